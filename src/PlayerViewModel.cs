/*
 * Exposes the base's UpdateHealth field, a P typed to hold a PlaySystemLevelManagerViewModel, and
 * seven commands that WireCommands binds to the PlayerControllerBase handlers of the same names.
 * Six of the commands take only the sending model. cmdUpdateHealth is built over a handler that
 * takes the player and an int.
 */
using System.Collections.Generic;

public class PlayerViewModel : PlayerViewModelBase
{
    #region Constructors
    public PlayerViewModel(PlayerControllerBase controller, bool initialize = true) : base(controller, initialize)
    {
    }

    public PlayerViewModel() : base()
    {
    }
    #endregion

    #region Properties
    public virtual P<PlaySystemLevelManagerViewModel> UpdateHealthProperty
    {
        get { return _UpdateHealthProperty; }
    }

    /// <summary>
    /// Holds a PlaySystemLevelManagerViewModel, read and written through
    /// _UpdateHealthProperty.Value, so the P must exist before either accessor is used.
    /// </summary>
    public virtual PlaySystemLevelManagerViewModel UpdateHealth
    {
        get { return _UpdateHealthProperty.Value; }
        set { _UpdateHealthProperty.Value = value; }
    }

    public virtual CommandWithSender<PlayerViewModel> cmdBomb
    {
        get { return _cmdBomb; }
        set { _cmdBomb = value; }
    }

    public virtual CommandWithSender<PlayerViewModel> cmdRocket
    {
        get { return _cmdRocket; }
        set { _cmdRocket = value; }
    }

    public virtual CommandWithSender<PlayerViewModel> cmdStopTime
    {
        get { return _cmdStopTime; }
        set { _cmdStopTime = value; }
    }

    public virtual CommandWithSender<PlayerViewModel> Reload
    {
        get { return _Reload; }
        set { _Reload = value; }
    }

    public virtual CommandWithSender<PlayerViewModel> Fire
    {
        get { return _Fire; }
        set { _Fire = value; }
    }

    public virtual CommandWithSender<PlayerViewModel> NotPassLevel
    {
        get { return _NotPassLevel; }
        set { _NotPassLevel = value; }
    }

    public virtual CommandWithSenderAndArgument<PlayerViewModel, int> cmdUpdateHealth
    {
        get { return _cmdUpdateHealth; }
        set { _cmdUpdateHealth = value; }
    }
    #endregion

    #region Methods
    /// <summary>
    /// Calls base.WireCommands first, so whatever the damageable base wires is set before these
    /// seven. The as-cast gives null unless the controller is a PlayerControllerBase, and the
    /// command creations below would then throw.
    /// </summary>
    protected override void WireCommands(Controller controller)
    {
        base.WireCommands(controller);
        PlayerControllerBase playerController = controller as PlayerControllerBase;
        cmdBomb = new CommandWithSender<PlayerViewModel>(this, playerController.cmdBomb);
        cmdRocket = new CommandWithSender<PlayerViewModel>(this, playerController.cmdRocket);
        cmdStopTime = new CommandWithSender<PlayerViewModel>(this, playerController.cmdStopTime);
        Reload = new CommandWithSender<PlayerViewModel>(this, playerController.Reload);
        Fire = new CommandWithSender<PlayerViewModel>(this, playerController.Fire);
        NotPassLevel = new CommandWithSender<PlayerViewModel>(this, playerController.NotPassLevel);
        cmdUpdateHealth = new CommandWithSenderAndArgument<PlayerViewModel, int>(this, playerController.cmdUpdateHealth);
    }
    #endregion
}
