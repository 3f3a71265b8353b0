/*
 * Declares the velocity and damage float fields and the UpdateDamage command slot; Bind creates
 * the two fields, named Velocity and Damage, after the base binds.
 */
using System;

public class RPGBulletViewModelBase : ViewModel {

    public P<float> _VelocityProperty;

    public P<float> _DamageProperty;

    protected CommandWithSenderAndArgument<RPGBulletViewModel, float> _UpdateDamage;

    public RPGBulletViewModelBase(RPGBulletControllerBase controller, bool initialize = true) : 
            base(controller, initialize) {
    }

    public RPGBulletViewModelBase() {
    }

    public override void Bind() {
        base.Bind();
        this._VelocityProperty = new P<float>(this, "Velocity");
        this._DamageProperty = new P<float>(this, "Damage");
    }
}
