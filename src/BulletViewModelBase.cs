/*
 * Adds an integer Velocity property and two float-argument command slots to the damageable view
 * model. Bind creates the velocity holder after the base binding, and BulletViewModel wires the
 * commands.
 */
using System;

public class BulletViewModelBase : DamageadbleViewModel {

    public P<int> _VelocityProperty;

    protected CommandWithSenderAndArgument<BulletViewModel, float> _UpdateHealth;

    protected CommandWithSenderAndArgument<BulletViewModel, float> _UpdateDamage;

    public BulletViewModelBase(BulletControllerBase controller, bool initialize = true) : 
            base(controller, initialize) {
    }

    public BulletViewModelBase() {
    }

    public override void Bind() {
        base.Bind();
        this._VelocityProperty = new P<int>(this, "Velocity");
    }
}
