// Automatically generated

using System;
using UnityEngine;

/// <summary>
/// Links a Unity view to an EnemySkillViewModel. It seeds the model's AOE, value, state and
/// duration from inspector-hidden fields and exposes two methods that run the model's commands.
/// </summary>
[DiagramInfo("ZombieRising")]
public abstract class EnemySkillViewBase : ViewBase
{
    [UFGroup("View Model Properties")]
    [HideInInspector]
    public float _AOE;
    [UFGroup("View Model Properties")]
    [HideInInspector]
    public float _Value;
    [UFGroup("View Model Properties")]
    [HideInInspector]
    public bool _SkillState;
    [HideInInspector]
    [UFGroup("View Model Properties")]
    public float _Duration;

    public override Type ViewModelType
    {
        get 
        {
            return typeof(EnemySkillViewModel);
        }
    }
    public EnemySkillViewModel EnemySkill
    {
        get
        {
            return (EnemySkillViewModel)ViewModelObject;
        }
        set
        {
            ViewModelObject = value;
        }
    }

    public override ViewModel CreateModel()
    {
        return RequestViewModel(GameManager.Container.Resolve<EnemySkillController>());
    }

    /// <summary>
    /// There is no base call here, so this method sets only these four properties.
    /// </summary>
    protected override void InitializeViewModel(ViewModel viewModel)
    {
        var t = (EnemySkillViewModel)viewModel;
        t.AOE = this._AOE;
        t.Value = this._Value;
        t.SkillState = this._SkillState;
        t.Duration = this._Duration;
    }
    
    public virtual void ExecuteActiveSkill()
    {
        ExecuteCommand(EnemySkill.ActiveSkill);
    }
    /// <summary>
    /// The inner call passes one argument, so overload resolution picks the inherited one-argument
    /// ExecuteCommand rather than this parameterless method, and no recursion occurs.
    /// </summary>
    public virtual void ExecuteCommand()
    {
        ExecuteCommand(EnemySkill.Command);
    }
}
