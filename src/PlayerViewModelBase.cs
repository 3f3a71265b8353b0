/*
 * Extends DamageadbleViewModel with one P field, UpdateHealth, holding a
 * PlaySystemLevelManagerViewModel, plus seven player command fields. Bind runs the damageable
 * base's Bind before creating that P under the name "UpdateHealth".
 */
using System;

public class PlayerViewModelBase : DamageadbleViewModel {

    public P<PlaySystemLevelManagerViewModel> _UpdateHealthProperty;

    protected CommandWithSender<PlayerViewModel> _cmdBomb;

    protected CommandWithSender<PlayerViewModel> _cmdRocket;

    protected CommandWithSender<PlayerViewModel> _cmdStopTime;

    protected CommandWithSender<PlayerViewModel> _Reload;

    protected CommandWithSender<PlayerViewModel> _Fire;

    protected CommandWithSender<PlayerViewModel> _NotPassLevel;

    /// <summary>
    /// The only player command with an argument: an int travels alongside the sending
    /// PlayerViewModel.
    /// </summary>
    protected CommandWithSenderAndArgument<PlayerViewModel, int> _cmdUpdateHealth;

    public PlayerViewModelBase(PlayerControllerBase controller, bool initialize = true) : 
            base(controller, initialize) {
    }

    public PlayerViewModelBase() {
    }

    public override void Bind() {
        base.Bind();
        this._UpdateHealthProperty = new P<PlaySystemLevelManagerViewModel>(this, "UpdateHealth");
    }
}
