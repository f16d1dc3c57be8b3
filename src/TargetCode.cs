/// <summary>
/// Target classes, numbered from 0: each is an index into TargetController.Colors.
/// </summary>
public enum TargetCode
{
	Friendly = 0,
	Enemy
}
