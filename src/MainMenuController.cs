/// <summary>
/// Empty initializer; the main menu uses only generated base behaviour.
/// GoToPlayScene loads the scene of that name.
/// </summary>
public class MainMenuController : MainMenuControllerBase
{
	public override void InitializeMainMenu(MainMenuViewModel mainMenu)
	{
	}

	public override void GoToPlayScene(MainMenuViewModel mainMenu, string arg)
	{
		base.GoToPlayScene(mainMenu, arg);
		UnityEngine.Application.LoadLevel(arg);
	}
}
