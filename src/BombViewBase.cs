/*
 * Abstract Unity view that binds a BombViewModel. The active and stun times set in the inspector
 * are copied into the model when it is initialized, and the Execute methods pass calls on to the
 * model's commands through ExecuteCommand.
 */
using UnityEngine;
using System;

[DiagramInfoAttribute("ZombieRising")]
public abstract class BombViewBase : DamageSkillsViewBase {
    #region Properties
    [UFGroup("View Model Properties")]
    [HideInInspector]
    public  float _TimeActive;
    [HideInInspector]
    [UFGroup("View Model Properties")]
    public  float _TimeStun;
    #endregion

    #region ViewModel preferences
    public override Type ViewModelType
    {
    	get { return typeof(BombViewModel); }
    }

    public BombViewModel Bomb
    {
    	// The explicit cast throws if ViewModelObject holds a model that is not a BombViewModel.
    	get { return (BombViewModel)ViewModelObject; }
    	set { ViewModelObject = value; }
    }
    #endregion

    #region ViewModel lifecycle
    public override ViewModel CreateModel()
    {
        return RequestViewModel(
            GameManager.Container.Resolve<BombController>());
    }

    protected override void InitializeViewModel(ViewModel viewModel)
    {
        // Base initialization runs first, so the two bomb timings below are applied after it.
        base.InitializeViewModel(viewModel);

    	BombViewModel model = (BombViewModel)viewModel;
    	model.TimeActive = _TimeActive;
    	model.TimeStun = _TimeStun;
    }
    #endregion

    #region Commands execution

    public virtual void ExecuteMiniStun()
    {
        ExecuteCommand(Bomb.MiniStun);
    }	
    
    public virtual void ExecutecmdTimeActive(float arg)
    {
        this.ExecuteCommand(Bomb.cmdTimeActive, arg);
    }	
    
    public virtual void ExecutecmdTimeStun(float arg)
    {
        this.ExecuteCommand(Bomb.cmdTimeStun, arg);
    }
    #endregion
}
