/*
 * Gives views and controllers typed access to the fields that UpgradeViewModelBase declares. Each
 * P<T> field appears twice: once as the property object and once as its Value, for direct reads
 * and writes. The state machine and one command property per button are exposed as well.
 * WireCommands fills every command property with a command bound to the UpgradeControllerBase
 * method of the same name. The property fields are created in UpgradeViewModelBase.Bind and the
 * commands in WireCommands, so a value accessor used before Bind throws NullReferenceException.
 */
using System.Collections.Generic;

public class UpgradeViewModel : UpgradeViewModelBase
{
    #region Constructors
    public UpgradeViewModel(UpgradeControllerBase controller, bool initialize = true) : base(controller, initialize)
    {
    }

    public UpgradeViewModel() : base()
    {
    }
    #endregion

    #region Properties
    /// <summary>
    /// This returns the property object itself, while UpgradeIntention below reads and writes only
    /// its Value.
    /// </summary>
    public virtual P<UpgradeIntention> UpgradeIntentionProperty
    {
        get { return _UpgradeIntentionProperty; }
    }

    /// <summary>
    /// Both accessors dereference _UpgradeIntentionProperty, so they throw NullReferenceException
    /// until Bind has created it.
    /// </summary>
    public virtual UpgradeIntention UpgradeIntention
    {
        get { return _UpgradeIntentionProperty.Value; }
        set { _UpgradeIntentionProperty.Value = value; }
    }

    /// <summary>
    /// Holds an int, and nothing in this class limits its range or says which values are used.
    /// </summary>
    public virtual P<int> EnableGameObjectProperty
    {
        get { return _EnableGameObjectProperty; }
    }

    public virtual int EnableGameObject
    {
        get { return _EnableGameObjectProperty.Value; }
        set { _EnableGameObjectProperty.Value = value; }
    }

    /// <summary>
    /// This returns the UpgradeStateMachine built with the Captain and ComeToUs states.
    /// UpgradeState below types its current value only as the general Invert.StateMachine.State.
    /// </summary>
    public virtual UpgradeStateMachine UpgradeStateProperty
    {
        get { return _UpgradeStateProperty; }
    }

    /// <summary>
    /// Like the other value accessors, this needs the machine that Bind creates, and it throws
    /// NullReferenceException before then.
    /// </summary>
    public virtual Invert.StateMachine.State UpgradeState
    {
        get { return _UpgradeStateProperty.Value; }
        set { _UpgradeStateProperty.Value = value; }
    }

    /// <summary>
    /// Every command property has a setter, so a caller can replace a command, but WireCommands
    /// assigns all 22 again and overwrites earlier replacements. This one alone carries an int
    /// beside the sender, to match UpgradeControllerBase.cmdUpgrade(UpgradeViewModel, int).
    /// </summary>
    public virtual CommandWithSenderAndArgument<UpgradeViewModel, int> cmdUpgrade
    {
        get { return _cmdUpgrade; }
        set { _cmdUpgrade = value; }
    }

    /// <summary>
    /// From here through cmdVanguard, each command carries only the sender. Its name matches both
    /// the controller method it reaches and one of the 18 UpgradeIntention members, in the same
    /// order.
    /// </summary>
    public virtual CommandWithSender<UpgradeViewModel> cmdPlayMoneyDropAmount
    {
        get { return _cmdPlayMoneyDropAmount; }
        set { _cmdPlayMoneyDropAmount = value; }
    }

    public virtual CommandWithSender<UpgradeViewModel> cmdPlayStateReward
    {
        get { return _cmdPlayStateReward; }
        set { _cmdPlayStateReward = value; }
    }

    public virtual CommandWithSender<UpgradeViewModel> cmdPlayIncreaseCritChange
    {
        get { return _cmdPlayIncreaseCritChange; }
        set { _cmdPlayIncreaseCritChange = value; }
    }

    public virtual CommandWithSender<UpgradeViewModel> cmdPlayIncreaseBaseHP
    {
        get { return _cmdPlayIncreaseBaseHP; }
        set { _cmdPlayIncreaseBaseHP = value; }
    }

    public virtual CommandWithSender<UpgradeViewModel> cmdBombAOE
    {
        get { return _cmdBombAOE; }
        set { _cmdBombAOE = value; }
    }

    public virtual CommandWithSender<UpgradeViewModel> cmdBombDamage
    {
        get { return _cmdBombDamage; }
        set { _cmdBombDamage = value; }
    }

    public virtual CommandWithSender<UpgradeViewModel> cmdBombCooldown
    {
        get { return _cmdBombCooldown; }
        set { _cmdBombCooldown = value; }
    }

    public virtual CommandWithSender<UpgradeViewModel> cmdBombMiniStun
    {
        get { return _cmdBombMiniStun; }
        set { _cmdBombMiniStun = value; }
    }

    public virtual CommandWithSender<UpgradeViewModel> cmdRocketAOE
    {
        get { return _cmdRocketAOE; }
        set { _cmdRocketAOE = value; }
    }

    public virtual CommandWithSender<UpgradeViewModel> cmdRocketDamage
    {
        get { return _cmdRocketDamage; }
        set { _cmdRocketDamage = value; }
    }

    public virtual CommandWithSender<UpgradeViewModel> cmdRocketCooldown
    {
        get { return _cmdRocketCooldown; }
        set { _cmdRocketCooldown = value; }
    }

    public virtual CommandWithSender<UpgradeViewModel> cmdRocketDuble
    {
        get { return _cmdRocketDuble; }
        set { _cmdRocketDuble = value; }
    }

    public virtual CommandWithSender<UpgradeViewModel> cmdStopTimeFirtDuration
    {
        get { return _cmdStopTimeFirtDuration; }
        set { _cmdStopTimeFirtDuration = value; }
    }

    public virtual CommandWithSender<UpgradeViewModel> cmdStopTimeFirtCooldown
    {
        get { return _cmdStopTimeFirtCooldown; }
        set { _cmdStopTimeFirtCooldown = value; }
    }

    public virtual CommandWithSender<UpgradeViewModel> cmdStopTimeSecondDuration
    {
        get { return _cmdStopTimeSecondDuration; }
        set { _cmdStopTimeSecondDuration = value; }
    }

    public virtual CommandWithSender<UpgradeViewModel> cmdStopTimeSecondCooldown
    {
        get { return _cmdStopTimeSecondCooldown; }
        set { _cmdStopTimeSecondCooldown = value; }
    }

    public virtual CommandWithSender<UpgradeViewModel> cmdSprint
    {
        get { return _cmdSprint; }
        set { _cmdSprint = value; }
    }

    public virtual CommandWithSender<UpgradeViewModel> cmdVanguard
    {
        get { return _cmdVanguard; }
        set { _cmdVanguard = value; }
    }

    /// <summary>
    /// CheckUpdate, Captain and ComeToUs have no UpgradeIntention member. Captain and ComeToUs
    /// share their names with the states and transitions of UpgradeStateMachine.
    /// </summary>
    public virtual CommandWithSender<UpgradeViewModel> cmdCheckUpdate
    {
        get { return _cmdCheckUpdate; }
        set { _cmdCheckUpdate = value; }
    }

    public virtual CommandWithSender<UpgradeViewModel> cmdCaptain
    {
        get { return _cmdCaptain; }
        set { _cmdCaptain = value; }
    }

    public virtual CommandWithSender<UpgradeViewModel> cmdComeToUs
    {
        get { return _cmdComeToUs; }
        set { _cmdComeToUs = value; }
    }
    #endregion

    #region Methods
    /// <summary>
    /// base.WireCommands runs first. Then each of the 22 command properties receives a new command
    /// bound to the controller method of the same name.
    /// </summary>
    protected override void WireCommands(Controller controller)
    {
        base.WireCommands(controller);
        // The as-cast yields null for a controller that is not an UpgradeControllerBase. The next
        // line then throws NullReferenceException when it reads a method from that null, before
        // any command here is set.
        UpgradeControllerBase upgradeController = controller as UpgradeControllerBase;
        // Each command pairs this view model with a controller method. Because those methods are
        // virtual, the delegate reaches the subclass override when one exists.
        cmdUpgrade = new CommandWithSenderAndArgument<UpgradeViewModel, int>(this, upgradeController.cmdUpgrade);
        cmdPlayMoneyDropAmount = new CommandWithSender<UpgradeViewModel>(this, upgradeController.cmdPlayMoneyDropAmount);
        cmdPlayStateReward = new CommandWithSender<UpgradeViewModel>(this, upgradeController.cmdPlayStateReward);
        cmdPlayIncreaseCritChange = new CommandWithSender<UpgradeViewModel>(this, upgradeController.cmdPlayIncreaseCritChange);
        cmdPlayIncreaseBaseHP = new CommandWithSender<UpgradeViewModel>(this, upgradeController.cmdPlayIncreaseBaseHP);
        cmdBombAOE = new CommandWithSender<UpgradeViewModel>(this, upgradeController.cmdBombAOE);
        cmdBombDamage = new CommandWithSender<UpgradeViewModel>(this, upgradeController.cmdBombDamage);
        cmdBombCooldown = new CommandWithSender<UpgradeViewModel>(this, upgradeController.cmdBombCooldown);
        cmdBombMiniStun = new CommandWithSender<UpgradeViewModel>(this, upgradeController.cmdBombMiniStun);
        cmdRocketAOE = new CommandWithSender<UpgradeViewModel>(this, upgradeController.cmdRocketAOE);
        cmdRocketDamage = new CommandWithSender<UpgradeViewModel>(this, upgradeController.cmdRocketDamage);
        cmdRocketCooldown = new CommandWithSender<UpgradeViewModel>(this, upgradeController.cmdRocketCooldown);
        cmdRocketDuble = new CommandWithSender<UpgradeViewModel>(this, upgradeController.cmdRocketDuble);
        cmdStopTimeFirtDuration = new CommandWithSender<UpgradeViewModel>(this, upgradeController.cmdStopTimeFirtDuration);
        cmdStopTimeFirtCooldown = new CommandWithSender<UpgradeViewModel>(this, upgradeController.cmdStopTimeFirtCooldown);
        cmdStopTimeSecondDuration = new CommandWithSender<UpgradeViewModel>(this, upgradeController.cmdStopTimeSecondDuration);
        cmdStopTimeSecondCooldown = new CommandWithSender<UpgradeViewModel>(this, upgradeController.cmdStopTimeSecondCooldown);
        cmdSprint = new CommandWithSender<UpgradeViewModel>(this, upgradeController.cmdSprint);
        cmdVanguard = new CommandWithSender<UpgradeViewModel>(this, upgradeController.cmdVanguard);
        cmdCheckUpdate = new CommandWithSender<UpgradeViewModel>(this, upgradeController.cmdCheckUpdate);
        cmdCaptain = new CommandWithSender<UpgradeViewModel>(this, upgradeController.cmdCaptain);
        cmdComeToUs = new CommandWithSender<UpgradeViewModel>(this, upgradeController.cmdComeToUs);
    }
    #endregion
}
