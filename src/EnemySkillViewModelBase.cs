/*
 * Declares the skill's four value wrappers and two command fields, and creates the wrappers in
 * Bind after the base binding. Only EnemySkillViewModel.WireCommands fills the command fields, and
 * the wrappers stay null until Bind runs, so the accessors must not be used before then.
 */
using System;

public class EnemySkillViewModelBase : ViewModel {

    public P<float> _AOEProperty;

    public P<float> _ValueProperty;

    public P<bool> _SkillStateProperty;

    public P<float> _DurationProperty;

    protected CommandWithSender<EnemySkillViewModel> _ActiveSkill;

    protected CommandWithSender<EnemySkillViewModel> _Command;

    public EnemySkillViewModelBase(EnemySkillControllerBase controller, bool initialize = true) : 
            base(controller, initialize) {
    }

    public EnemySkillViewModelBase() {
    }

    public override void Bind() {
        base.Bind();
        this._AOEProperty = new P<float>(this, "AOE");
        this._ValueProperty = new P<float>(this, "Value");
        this._SkillStateProperty = new P<bool>(this, "SkillState");
        this._DurationProperty = new P<float>(this, "Duration");
    }
}
