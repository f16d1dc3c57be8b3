/// <summary>
/// How a target shows. Invisible is 0, so a new target starts invisible.
/// </summary>
public enum TargetState
{
	Invisible = 0,
	Visible,
	Selected
}
