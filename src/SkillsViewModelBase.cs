/*
 * Declares the CooldownTime float and the UpdateCooldown and Command slots; Bind creates only the
 * float, named CooldownTime, after the base binds.
 */
using System;

public class SkillsViewModelBase : ViewModel {

    public P<float> _CooldownTimeProperty;

    protected CommandWithSenderAndArgument<SkillsViewModel, float> _UpdateCooldown;

    protected CommandWithSender<SkillsViewModel> _Command;

    public SkillsViewModelBase(SkillsControllerBase controller, bool initialize = true) : 
            base(controller, initialize) {
    }

    public SkillsViewModelBase() {
    }

    public override void Bind() {
        base.Bind();
        this._CooldownTimeProperty = new P<float>(this, "CooldownTime");
    }
}
