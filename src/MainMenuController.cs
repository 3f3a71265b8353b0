/// <summary>
/// Empty initializer; going to a play scene loads the scene of that name.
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
