/// <summary>
/// Empty initializer; the main menu uses only generated base behaviour.
/// </summary>
public class MainMenuController : MainMenuControllerBase
{
	public override void InitializeMainMenu(MainMenuViewModel mainMenu)
	{
	}
}
