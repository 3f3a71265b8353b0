/*
 * Exposes the base's Spawn field, a P holding a SpawnWaveViewModel, through SpawnProperty and
 * Spawn. It also exposes two commands that WireCommands links to the controller's BackToMenu and
 * RestartScene, with this model as sender.
 */
using System.Collections.Generic;

public class PlaySystemGameViewModel : PlaySystemGameViewModelBase
{
    #region Constructors
    public PlaySystemGameViewModel(PlaySystemGameControllerBase controller, bool initialize = true) : base(controller, initialize)
    {
    }

    public PlaySystemGameViewModel() : base()
    {
    }
    #endregion

    #region Properties
    public virtual P<SpawnWaveViewModel> SpawnProperty
    {
        get { return _SpawnProperty; }
    }

    public virtual SpawnWaveViewModel Spawn
    {
        get { return _SpawnProperty.Value; }
        set { _SpawnProperty.Value = value; }
    }

    public virtual CommandWithSender<PlaySystemGameViewModel> BackToMenu
    {
        get { return _BackToMenu; }
        set { _BackToMenu = value; }
    }

    public virtual CommandWithSender<PlaySystemGameViewModel> RestartScene
    {
        get { return _RestartScene; }
        set { _RestartScene = value; }
    }
    #endregion

    #region Methods
    protected override void WireCommands(Controller controller)
    {
        base.WireCommands(controller);
        // Needs a PlaySystemGameControllerBase: for any other type the as-cast gives null and
        // creating the commands below throws. base.WireCommands has already run by this point.
        PlaySystemGameControllerBase playSystemGameController = controller as PlaySystemGameControllerBase;
        BackToMenu = new CommandWithSender<PlaySystemGameViewModel>(this, playSystemGameController.BackToMenu);
        RestartScene = new CommandWithSender<PlaySystemGameViewModel>(this, playSystemGameController.RestartScene);
    }
    #endregion
}
