/*
 * Holds damage-skill view state: two float properties, Damage and Range, and four command fields
 * that take a DamageSkillsViewModel sender, two of them also taking a float.
 */
using System;
using UnityEngine;

[DiagramInfo("ZombieRising")]
public class DamageSkillsViewModelBase : ViewModel {

    public P<float> _DamageProperty;    

    public P<float> _RangeProperty;    

    protected CommandWithSenderAndArgument<DamageSkillsViewModel, float> _UpdateDamage;    

    protected CommandWithSenderAndArgument<DamageSkillsViewModel, float> _UpdateAOE;    

    protected CommandWithSender<DamageSkillsViewModel> _Next;    

    protected CommandWithSender<DamageSkillsViewModel> _Command;    

    public DamageSkillsViewModelBase(DamageSkillsControllerBase controller, bool initialize = true) : 
            base(controller, initialize) {
    }

    public DamageSkillsViewModelBase() {
    }

    public override void Bind() {
        base.Bind();
        // This class creates both properties only here, after base.Bind() has run, so they stay
        // unassigned until Bind is called.
        this._DamageProperty = new P<float>(this, "Damage");
        this._RangeProperty = new P<float>(this, "Range");
    }
}
