/*
 * Extends GunViewModel with the FireStateRPG flag, the RPGBullets collection and the RPGFire slot;
 * Bind creates the flag and collection after GunViewModel has bound.
 */
using System;

public class RPGGunViewModelBase : GunViewModel {

    public P<bool> _FireStateRPGProperty;

    public ModelCollection<RPGBulletViewModel> _RPGBulletsProperty;

    protected CommandWithSender<RPGGunViewModel> _RPGFire;

    public RPGGunViewModelBase(RPGGunControllerBase controller, bool initialize = true) : 
            base(controller, initialize) {
    }

    public RPGGunViewModelBase() {
    }

    public override void Bind() {
        base.Bind();
        this._FireStateRPGProperty = new P<bool>(this, "FireStateRPG");
        this._RPGBulletsProperty = new ModelCollection<RPGBulletViewModel>(this, "RPGBullets");
    }
}
