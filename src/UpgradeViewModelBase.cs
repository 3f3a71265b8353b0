/*
 * Backing storage for the upgrade view model. It holds public fields for the two P<T> properties
 * and the UpgradeStateMachine, and protected fields for the 22 commands. Bind creates the three
 * property objects, while the command fields stay null here until UpgradeViewModel.WireCommands
 * assigns them through its setters.
 */
using System;

public class UpgradeViewModelBase : ViewModel {

    public P<UpgradeIntention> _UpgradeIntentionProperty;

    public P<int> _EnableGameObjectProperty;

    public UpgradeStateMachine _UpgradeStateProperty;

    protected CommandWithSenderAndArgument<UpgradeViewModel, int> _cmdUpgrade;

    protected CommandWithSender<UpgradeViewModel> _cmdPlayMoneyDropAmount;

    protected CommandWithSender<UpgradeViewModel> _cmdPlayStateReward;

    protected CommandWithSender<UpgradeViewModel> _cmdPlayIncreaseCritChange;

    protected CommandWithSender<UpgradeViewModel> _cmdPlayIncreaseBaseHP;

    protected CommandWithSender<UpgradeViewModel> _cmdBombAOE;

    protected CommandWithSender<UpgradeViewModel> _cmdBombDamage;

    protected CommandWithSender<UpgradeViewModel> _cmdBombCooldown;

    protected CommandWithSender<UpgradeViewModel> _cmdBombMiniStun;

    protected CommandWithSender<UpgradeViewModel> _cmdRocketAOE;

    protected CommandWithSender<UpgradeViewModel> _cmdRocketDamage;

    protected CommandWithSender<UpgradeViewModel> _cmdRocketCooldown;

    protected CommandWithSender<UpgradeViewModel> _cmdRocketDuble;

    protected CommandWithSender<UpgradeViewModel> _cmdStopTimeFirtDuration;

    protected CommandWithSender<UpgradeViewModel> _cmdStopTimeFirtCooldown;

    protected CommandWithSender<UpgradeViewModel> _cmdStopTimeSecondDuration;

    protected CommandWithSender<UpgradeViewModel> _cmdStopTimeSecondCooldown;

    protected CommandWithSender<UpgradeViewModel> _cmdSprint;

    protected CommandWithSender<UpgradeViewModel> _cmdVanguard;

    protected CommandWithSender<UpgradeViewModel> _cmdCheckUpdate;

    protected CommandWithSender<UpgradeViewModel> _cmdCaptain;

    protected CommandWithSender<UpgradeViewModel> _cmdComeToUs;

    public UpgradeViewModelBase(UpgradeControllerBase controller, bool initialize = true) : 
            base(controller, initialize) {
    }

    public UpgradeViewModelBase() {
    }

    /// <summary>
    /// Each call replaces all three property objects with new ones, so values held by the earlier
    /// objects are no longer reachable through these fields. The names passed in match the property
    /// names that UpgradeViewModel exposes.
    /// </summary>
    public override void Bind() {
        // The base ViewModel binds first. Anything it does runs while these fields still hold
        // their previous objects, which are null on the first call.
        base.Bind();
        this._UpgradeIntentionProperty = new P<UpgradeIntention>(this, "UpgradeIntention");
        this._EnableGameObjectProperty = new P<int>(this, "EnableGameObject");
        this._UpgradeStateProperty = new UpgradeStateMachine(this, "UpgradeState");
    }
}
