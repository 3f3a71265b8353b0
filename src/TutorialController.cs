/// <summary>
/// Leaves initialization empty and keeps the base's empty Command handler.
/// </summary>
public class TutorialController : TutorialControllerBase
{
	public override void InitializeTutorial(TutorialViewModel tutorial)
	{
	}
}
