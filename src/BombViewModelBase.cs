/*
 * Adds the bomb's two time properties and three command slots to the damage-skill view model, and
 * Bind runs the base binding before it creates the two holders.
 */
using System;

public class BombViewModelBase : DamageSkillsViewModel {

    public P<float> _TimeActiveProperty;

    public P<float> _TimeStunProperty;

    protected CommandWithSender<BombViewModel> _MiniStun;

    protected CommandWithSenderAndArgument<BombViewModel, float> _cmdTimeActive;

    protected CommandWithSenderAndArgument<BombViewModel, float> _cmdTimeStun;

    public BombViewModelBase(BombControllerBase controller, bool initialize = true) : 
            base(controller, initialize) {
    }

    public BombViewModelBase() {
    }

    public override void Bind() {
        base.Bind();
        // TimeActive and TimeStun hold the values that BombController's two time commands store.
        this._TimeActiveProperty = new P<float>(this, "TimeActive");
        this._TimeStunProperty = new P<float>(this, "TimeStun");
    }
}
