/// <summary>
/// Main-menu controller whose Initialize casts the view model to MainMenuViewModel for
/// InitializeMainMenu; GoToPlayScene and Test do nothing unless overridden.
/// </summary>
public abstract class MainMenuControllerBase : Controller
{
    public abstract void InitializeMainMenu(MainMenuViewModel mainMenu);

    public override void Initialize(ViewModel viewModel)
    {
        InitializeMainMenu((MainMenuViewModel)viewModel);
    }

    public virtual void GoToPlayScene(MainMenuViewModel mainMenu, string arg)
    {
    }

    public virtual void Test(MainMenuViewModel mainMenu)
    {
    }
}
