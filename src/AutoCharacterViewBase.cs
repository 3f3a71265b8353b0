// Automatically generated

using System;
using UnityEngine;

/// <summary>
/// Binds a Unity view to an AutoCharacterViewModel. Inspector-hidden serialized fields supply its
/// starting values, and the Execute methods forward calls to the model's commands. CreateModel
/// resolves the controller from the game container and passes it to RequestViewModel.
/// InitializeViewModel copies the field values into the model it is handed.
/// </summary>
[DiagramInfo("ZombieRising")]
public abstract class AutoCharacterViewBase : ViewBase
{
    [UFGroup("View Model Properties")]
    [HideInInspector]
    
    public bool _FireRateState;
    [UFGroup("View Model Properties")]
    [HideInInspector]
    public ViewBase _Gun;
    [UFGroup("View Model Properties")]
    [HideInInspector]
    public Vector2 _TargetPosition;
    [UFGroup("View Model Properties")]
    [HideInInspector]
    public bool _ReloadState;
    [UFGroup("View Model Properties")]
    [HideInInspector]
    public float _FireRate;
    [UFGroup("View Model Properties")]
    [HideInInspector]
    public float _Rotation;

    public override Type ViewModelType
    {
        get 
        {
            return typeof(AutoCharacterViewModel);
        }
    }
    /// <summary>
    /// This is a direct cast: an unset model gives null, and a model of another type throws
    /// InvalidCastException.
    /// </summary>
    public AutoCharacterViewModel AutoCharacter
    {
        get
        {
            return (AutoCharacterViewModel)ViewModelObject;
        }
        set
        {
            ViewModelObject = value;
        }
    }

    public override ViewModel CreateModel()
    {
        return RequestViewModel(GameManager.Container.Resolve<AutoCharacterController>());
    }

    protected override void InitializeViewModel(ViewModel viewModel)
    {
        var t = (AutoCharacterViewModel)viewModel;
        t.FireRateState = this._FireRateState;
        // The linked view supplies its model only if that model is a GunViewModel. An empty link
        // or another model type leaves Gun null instead of throwing.
        t.Gun = this._Gun != null ? this._Gun.ViewModelObject as GunViewModel : null;
        t.TargetPosition = this._TargetPosition;
        t.ReloadState = this._ReloadState;
        t.FireRate = this._FireRate;
        t.Rotation = this._Rotation;
    }
    
    /// <summary>
    /// Each Execute method reads AutoCharacter first, so a model must be assigned before calling,
    /// or the member access throws NullReferenceException.
    /// </summary>
    public virtual void ExecuteFire()
    {
        ExecuteCommand(AutoCharacter.Fire);
    }
    public virtual void ExecutecmdRotation(float arg)
    {
        ExecuteCommand(AutoCharacter.cmdRotation, arg);
    }
    public virtual void ExecutecmdReload(bool arg)
    {
        ExecuteCommand(AutoCharacter.cmdReload, arg);
    }
    public virtual void ExecutecmdFireRate(bool arg)
    {
        ExecuteCommand(AutoCharacter.cmdFireRate, arg);
    }
}
