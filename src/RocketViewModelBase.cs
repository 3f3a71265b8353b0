/*
 * Extends DamageSkillsViewModel with the NumbersRocket int field and the Double slot; Bind creates
 * the field, named NumbersRocket, after the base binds.
 */
using System;

public class RocketViewModelBase : DamageSkillsViewModel {

    public P<int> _NumbersRocketProperty;

    protected CommandWithSender<RocketViewModel> _Double;

    public RocketViewModelBase(RocketControllerBase controller, bool initialize = true) : 
            base(controller, initialize) {
    }

    public RocketViewModelBase() {
    }

    public override void Bind() {
        base.Bind();
        this._NumbersRocketProperty = new P<int>(this, "NumbersRocket");
    }
}
