/// <summary>
/// Casts the view model to TutorialViewModel for InitializeTutorial; Command does nothing unless
/// overridden.
/// </summary>
public abstract class TutorialControllerBase : Controller
{
    public abstract void InitializeTutorial(TutorialViewModel tutorial);

    public override void Initialize(ViewModel viewModel)
    {
        InitializeTutorial((TutorialViewModel)viewModel);
    }

    public virtual void Command(TutorialViewModel tutorial)
    {
    }
}
