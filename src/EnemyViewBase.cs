/*
 * Abstract Unity view for an enemy, bound to an EnemyViewModel whose model is requested from a
 * controller resolved out of GameManager.Container. The serialized inspector fields seed the model
 * once in InitializeViewModel, after the base damageable setup. The Execute methods pass calls,
 * with their float or int arguments, to the matching model commands.
 */
using UnityEngine;
using System;

[DiagramInfoAttribute("ZombieRising")]
public abstract class EnemyViewBase : DamageadbleViewBase {
    #region Properties
    [UFGroup("View Model Properties")]
    [HideInInspector]
    public float _Speed;
    [UFGroup("View Model Properties")]
    [HideInInspector]
    public int __id;
    [HideInInspector]
    [UFGroup("View Model Properties")]
    public float _Cooldown;
    [UFGroup("View Model Properties")]
    [HideInInspector]
    public bool _Skill;
    [UFGroup("View Model Properties")]
    [HideInInspector]
    public ViewBase _EnemySkill;
    [HideInInspector]
    [UFGroup("View Model Properties")]
    public bool _SkillState;
    [UFGroup("View Model Properties")]
    [HideInInspector]
    public int _Money;
    [UFGroup("View Model Properties")]
    [HideInInspector]
    public EnemyIntention _EnemyIntention;
    [UFGroup("View Model Properties")]
    [HideInInspector]
    public float _StopTime;
    #endregion

    #region ViewModel preferences
    public override Type ViewModelType
    {
    	get { return typeof(EnemyViewModel); }
    }

    public EnemyViewModel Enemy
    {
    	// Unlike the as cast used for the skill, this explicit cast throws if the bound model is
    	// not an EnemyViewModel.
    	get { return (EnemyViewModel)ViewModelObject; }
    	set { ViewModelObject = value; }
    }
    #endregion

    #region ViewModel lifecycle
    public override ViewModel CreateModel()
    {
        return RequestViewModel(
            GameManager.Container.Resolve<EnemyController>());
    }

    protected override void InitializeViewModel(ViewModel viewModel)
    {
        base.InitializeViewModel(viewModel);

    	EnemyViewModel model = (EnemyViewModel)viewModel;
    	model.Speed = _Speed;
    	model._id = __id;
    	model.Cooldown = _Cooldown;
    	model.Skill = _Skill;
    	// A missing skill view gives null. The as cast also gives null, rather than throwing, when
    	// that view's model is not an EnemySkillViewModel.
    	model.EnemySkill = (_EnemySkill == null) ? null : _EnemySkill.ViewModelObject as EnemySkillViewModel;
    	model.SkillState = _SkillState;
    	model.Money = _Money;
    	model.EnemyIntention = _EnemyIntention;
    	model.StopTime = _StopTime;
    }
    #endregion

    #region Commands execution

    public virtual void ExecuteHealthUp(float arg)
    {
        this.ExecuteCommand(Enemy.HealthUp, arg);
    }	
    
    public virtual void ExecuteStop(float arg)
    {
        this.ExecuteCommand(Enemy.Stop, arg);
    }	
    
    public virtual void ExecuteActiveSkill()
    {
        ExecuteCommand(Enemy.ActiveSkill);
    }	
    
    public virtual void ExecutecmdUpdateEnemy()
    {
        ExecuteCommand(Enemy.cmdUpdateEnemy);
    }	
    
    public virtual void ExecuteSpeedChange(float arg)
    {
        this.ExecuteCommand(Enemy.SpeedChange, arg);
    }	
    
    public virtual void ExecuteHealthChange(float arg)
    {
        this.ExecuteCommand(Enemy.HealthChange, arg);
    }	
    
    /// <summary>
    /// MoneyChange is the only command here that takes an int argument; the others take a float or
    /// nothing.
    /// </summary>
    public virtual void ExecuteMoneyChange(int arg)
    {
        this.ExecuteCommand(Enemy.MoneyChange, arg);
    }
    #endregion
}
