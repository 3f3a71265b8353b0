/// <summary>
/// Controller for the play scene: Initialize casts to PlaySystemGameViewModel and calls the
/// abstract InitializePlaySystemGame; BackToMenu and RestartScene are empty until overridden.
/// </summary>
public abstract class PlaySystemGameControllerBase : Controller
{
    public abstract void InitializePlaySystemGame(PlaySystemGameViewModel playSystemGame);

    public override void Initialize(ViewModel viewModel)
    {
        InitializePlaySystemGame((PlaySystemGameViewModel)viewModel);
    }

    public virtual void BackToMenu(PlaySystemGameViewModel playSystemGame)
    {
    }

    public virtual void RestartScene(PlaySystemGameViewModel playSystemGame)
    {
    }
}
