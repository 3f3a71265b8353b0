/*
 * Holds a gun's observable state as eleven named P fields (fire rate, clip size, reload timing,
 * remaining bullets and several boolean state flags) plus six command fields typed to send a
 * GunViewModel. Bind is where each property field gets its P. The command fields are only declared
 * here and are not assigned anywhere in this class.
 */
using System;

public class GunViewModelBase : ViewModel {

    public P<float> _FireRateProperty;

    public P<int> _ClipSizeProperty;

    public P<float> _TimeReloadProperty;

    public P<bool> _ShouldFireProperty;

    public P<int> _BulletsRemainingProperty;

    public P<float> _TimeReloadRemainingProperty;

    public P<bool> _FireTimeOutElapsedProperty;

    public P<bool> _TimeReloadOutElapsedProperty;

    public P<bool> _ReloadStateProperty;

    public P<bool> _FireStateProperty;

    public P<bool> _InstantiatePrefabProperty;

    protected CommandWithSender<GunViewModel> _Fire;

    protected CommandWithSender<GunViewModel> _Reload;

    protected CommandWithSenderAndArgument<GunViewModel, float> _UpdateFirerate;

    protected CommandWithSenderAndArgument<GunViewModel, int> _UpdateClip;

    protected CommandWithSenderAndArgument<GunViewModel, float> _UpdateTImeReload;

    protected CommandWithSenderAndArgument<GunViewModel, int> _UpdateBulletsRemaining;

    public GunViewModelBase(GunControllerBase controller, bool initialize = true) : 
            base(controller, initialize) {
    }

    public GunViewModelBase() {
    }

    /// <summary>
    /// Runs base.Bind first, then gives each property a new P owned by this model and named after
    /// the field without its underscore and Property suffix, e.g. _ClipSizeProperty gets
    /// "ClipSize". Calling Bind again swaps in fresh P objects, so anything still holding the old
    /// ones keeps stale instances.
    /// </summary>
    public override void Bind() {
        base.Bind();
        this._FireRateProperty = new P<float>(this, "FireRate");
        this._ClipSizeProperty = new P<int>(this, "ClipSize");
        this._TimeReloadProperty = new P<float>(this, "TimeReload");
        this._ShouldFireProperty = new P<bool>(this, "ShouldFire");
        this._BulletsRemainingProperty = new P<int>(this, "BulletsRemaining");
        this._TimeReloadRemainingProperty = new P<float>(this, "TimeReloadRemaining");
        this._FireTimeOutElapsedProperty = new P<bool>(this, "FireTimeOutElapsed");
        this._TimeReloadOutElapsedProperty = new P<bool>(this, "TimeReloadOutElapsed");
        this._ReloadStateProperty = new P<bool>(this, "ReloadState");
        this._FireStateProperty = new P<bool>(this, "FireState");
        this._InstantiatePrefabProperty = new P<bool>(this, "InstantiatePrefab");
    }
}
