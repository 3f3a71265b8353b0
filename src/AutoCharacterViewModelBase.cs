/*
 * Declares the auto character's observable properties and its four command slots on top of the
 * base view model. Bind runs the base binding first and then creates each property holder under
 * its name, so every holder is null until Bind has run.
 */
using System;
using UnityEngine;

public class AutoCharacterViewModelBase : ViewModel {

    public P<bool> _FireRateStateProperty;

    /// <summary>
    /// Holds another view model. AutoCharacterController subscribes to this gun's fire and reload
    /// timeouts, and skips all wiring if Gun is null at initialization.
    /// </summary>
    public P<GunViewModel> _GunProperty;

    public P<Vector2> _TargetPositionProperty;

    public P<bool> _ReloadStateProperty;

    public P<float> _FireRateProperty;

    public P<float> _RotationProperty;

    /// <summary>
    /// Nothing in this class assigns the command fields, so they stay null until something sets
    /// them, as BulletViewModel's WireCommands does for its own commands.
    /// </summary>
    protected CommandWithSender<AutoCharacterViewModel> _Fire;

    protected CommandWithSenderAndArgument<AutoCharacterViewModel, float> _cmdRotation;

    protected CommandWithSenderAndArgument<AutoCharacterViewModel, bool> _cmdReload;

    protected CommandWithSenderAndArgument<AutoCharacterViewModel, bool> _cmdFireRate;

    public AutoCharacterViewModelBase(AutoCharacterControllerBase controller, bool initialize = true) : 
            base(controller, initialize) {
    }

    public AutoCharacterViewModelBase() {
    }

    public override void Bind() {
        base.Bind();
        this._FireRateStateProperty = new P<bool>(this, "FireRateState");
        this._GunProperty = new P<GunViewModel>(this, "Gun");
        this._TargetPositionProperty = new P<Vector2>(this, "TargetPosition");
        this._ReloadStateProperty = new P<bool>(this, "ReloadState");
        this._FireRateProperty = new P<float>(this, "FireRate");
        this._RotationProperty = new P<float>(this, "Rotation");
    }
}
