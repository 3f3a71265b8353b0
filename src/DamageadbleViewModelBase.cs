/*
 * Creates the Health and Damage wrappers in Bind, after the base binding. Until Bind runs, both
 * fields are null, and the Health and Damage accessors in the subclass would throw.
 */
using System;

public class DamageadbleViewModelBase : ViewModel {

    public P<float> _HealthProperty;

    public P<float> _DamageProperty;

    protected CommandWithSenderAndArgument<DamageadbleViewModel, float> _ApplyDamage;

    public DamageadbleViewModelBase(DamageadbleControllerBase controller, bool initialize = true) : 
            base(controller, initialize) {
    }

    public DamageadbleViewModelBase() {
    }

    public override void Bind() {
        base.Bind();
        this._HealthProperty = new P<float>(this, "Health");
        this._DamageProperty = new P<float>(this, "Damage");
    }
}
