/// <summary>
/// How a target shows. Invisible must stay 0: EnemyEngage reads any other value as seen.
/// </summary>
public enum TargetState
{
	Invisible = 0,
	Visible,
	Selected
}
