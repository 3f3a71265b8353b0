/// <summary>
/// Level-flow controller: Initialize casts the view model to PlaySystemLevelManagerViewModel,
/// throwing InvalidCastException for any other type, and calls the abstract
/// InitializePlaySystemLevelManager. StartLevel, NotPassLevel, PassLevel and Command are empty
/// virtual handlers for subclasses to override.
/// </summary>
public abstract class PlaySystemLevelManagerControllerBase : Controller
{
    public abstract void InitializePlaySystemLevelManager(PlaySystemLevelManagerViewModel playSystemLevelManager);

    public override void Initialize(ViewModel viewModel)
    {
        InitializePlaySystemLevelManager((PlaySystemLevelManagerViewModel)viewModel);
    }

    public virtual void StartLevel(PlaySystemLevelManagerViewModel playSystemLevelManager)
    {
    }

    public virtual void NotPassLevel(PlaySystemLevelManagerViewModel playSystemLevelManager)
    {
    }

    public virtual void PassLevel(PlaySystemLevelManagerViewModel playSystemLevelManager)
    {
    }

    public virtual void Command(PlaySystemLevelManagerViewModel playSystemLevelManager)
    {
    }
}
