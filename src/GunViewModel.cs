/*
 * Holds a gun's settings and firing state as wrappers with plain accessors, six commands bound to
 * a GunControllerBase, and Write and Read methods that store all eleven values.
 * CharacterController reaches this model's Fire and Reload commands through the character's Gun.
 * The gun views react to its values: a change of InstantiatePrefab to true spawns a bullet, and
 * BulletsRemaining reaching 0 executes a reload.
 */
using System.Collections.Generic;

public class GunViewModel : GunViewModelBase
{
    #region Constructors
    public GunViewModel(GunControllerBase controller, bool initialize = true) : base(controller, initialize)
    {
    }

    public GunViewModel() : base()
    {
    }
    #endregion

    #region Properties
    public virtual P<float> FireRateProperty
    {
        get { return _FireRateProperty; }
    }

    public virtual float FireRate
    {
        get { return _FireRateProperty.Value; }
        set { _FireRateProperty.Value = value; }
    }

    public virtual P<int> ClipSizeProperty
    {
        get { return _ClipSizeProperty; }
    }

    /// <summary>
    /// An int, stored with SerializeInt; the views watch BulletsRemaining, not this value.
    /// </summary>
    public virtual int ClipSize
    {
        get { return _ClipSizeProperty.Value; }
        set { _ClipSizeProperty.Value = value; }
    }

    public virtual P<float> TimeReloadProperty
    {
        get { return _TimeReloadProperty; }
    }

    public virtual float TimeReload
    {
        get { return _TimeReloadProperty.Value; }
        set { _TimeReloadProperty.Value = value; }
    }

    public virtual P<bool> ShouldFireProperty
    {
        get { return _ShouldFireProperty; }
    }

    /// <summary>
    /// A stored bool separate from InstantiatePrefab; only changes to InstantiatePrefab spawn
    /// bullets in the views.
    /// </summary>
    public virtual bool ShouldFire
    {
        get { return _ShouldFireProperty.Value; }
        set { _ShouldFireProperty.Value = value; }
    }

    public virtual P<int> BulletsRemainingProperty
    {
        get { return _BulletsRemainingProperty; }
    }

    /// <summary>
    /// GunPlayerView and GunSniperView call ExecuteReload when this changes to exactly 0; a
    /// negative count does not trigger a reload.
    /// </summary>
    public virtual int BulletsRemaining
    {
        get { return _BulletsRemainingProperty.Value; }
        set { _BulletsRemainingProperty.Value = value; }
    }

    public virtual P<float> TimeReloadRemainingProperty
    {
        get { return _TimeReloadRemainingProperty; }
    }

    /// <summary>
    /// Saved and restored along with the settings, as are the two Elapsed flags.
    /// </summary>
    public virtual float TimeReloadRemaining
    {
        get { return _TimeReloadRemainingProperty.Value; }
        set { _TimeReloadRemainingProperty.Value = value; }
    }

    public virtual P<bool> FireTimeOutElapsedProperty
    {
        get { return _FireTimeOutElapsedProperty; }
    }

    public virtual bool FireTimeOutElapsed
    {
        get { return _FireTimeOutElapsedProperty.Value; }
        set { _FireTimeOutElapsedProperty.Value = value; }
    }

    public virtual P<bool> TimeReloadOutElapsedProperty
    {
        get { return _TimeReloadOutElapsedProperty; }
    }

    public virtual bool TimeReloadOutElapsed
    {
        get { return _TimeReloadOutElapsedProperty.Value; }
        set { _TimeReloadOutElapsedProperty.Value = value; }
    }

    public virtual P<bool> ReloadStateProperty
    {
        get { return _ReloadStateProperty; }
    }

    public virtual bool ReloadState
    {
        get { return _ReloadStateProperty.Value; }
        set { _ReloadStateProperty.Value = value; }
    }

    public virtual P<bool> FireStateProperty
    {
        get { return _FireStateProperty; }
    }

    public virtual bool FireState
    {
        get { return _FireStateProperty.Value; }
        set { _FireStateProperty.Value = value; }
    }

    public virtual P<bool> InstantiatePrefabProperty
    {
        get { return _InstantiatePrefabProperty; }
    }

    /// <summary>
    /// Used as a pulse: each time the value changes to true, the views spawn one bullet at the
    /// gun's position and rotation, and they do nothing when it changes to false.
    /// </summary>
    public virtual bool InstantiatePrefab
    {
        get { return _InstantiatePrefabProperty.Value; }
        set { _InstantiatePrefabProperty.Value = value; }
    }

    /// <summary>
    /// Set by the AutoCharacter that links this model, when it does.
    /// </summary>
    public virtual AutoCharacterViewModel ParentAutoCharacter { get; set; }

    /// <summary>
    /// CharacterController.Fire executes this through the character's Gun after its own base call.
    /// </summary>
    public virtual CommandWithSender<GunViewModel> Fire
    {
        get { return _Fire; }
        set { _Fire = value; }
    }

    public virtual CommandWithSender<GunViewModel> Reload
    {
        get { return _Reload; }
        set { _Reload = value; }
    }

    public virtual CommandWithSenderAndArgument<GunViewModel, float> UpdateFirerate
    {
        get { return _UpdateFirerate; }
        set { _UpdateFirerate = value; }
    }

    public virtual CommandWithSenderAndArgument<GunViewModel, int> UpdateClip
    {
        get { return _UpdateClip; }
        set { _UpdateClip = value; }
    }

    public virtual CommandWithSenderAndArgument<GunViewModel, float> UpdateTImeReload
    {
        get { return _UpdateTImeReload; }
        set { _UpdateTImeReload = value; }
    }

    public virtual CommandWithSenderAndArgument<GunViewModel, int> UpdateBulletsRemaining
    {
        get { return _UpdateBulletsRemaining; }
        set { _UpdateBulletsRemaining = value; }
    }
    #endregion

    #region Methods
    protected override void WireCommands(Controller controller)
    {
        base.WireCommands(controller);
        // The as cast needs a GunControllerBase; any other controller gives null. Each command
        // then calls the controller method of the same name with this model as sender, and the
        // four Update commands also pass their float or int value.
        GunControllerBase gunController = controller as GunControllerBase;
        Fire = new CommandWithSender<GunViewModel>(this, gunController.Fire);
        Reload = new CommandWithSender<GunViewModel>(this, gunController.Reload);
        UpdateFirerate = new CommandWithSenderAndArgument<GunViewModel, float>(this, gunController.UpdateFirerate);
        UpdateClip = new CommandWithSenderAndArgument<GunViewModel, int>(this, gunController.UpdateClip);
        UpdateTImeReload = new CommandWithSenderAndArgument<GunViewModel, float>(this, gunController.UpdateTImeReload);
        UpdateBulletsRemaining = new CommandWithSenderAndArgument<GunViewModel, int>(this, gunController.UpdateBulletsRemaining);
    }

    public override void Write(ISerializerStream stream)
    {
        base.Write(stream);
        // Each key and typed call must match its counterpart in Read; for example, ClipSize is
        // written with SerializeInt and read back with DeserializeInt. ParentAutoCharacter is not
        // stored.
        stream.SerializeFloat("FireRate", FireRate);
        stream.SerializeInt("ClipSize", ClipSize);
        stream.SerializeFloat("TimeReload", TimeReload);
        stream.SerializeBool("ShouldFire", ShouldFire);
        stream.SerializeInt("BulletsRemaining", BulletsRemaining);
        stream.SerializeFloat("TimeReloadRemaining", TimeReloadRemaining);
        stream.SerializeBool("FireTimeOutElapsed", FireTimeOutElapsed);
        stream.SerializeBool("TimeReloadOutElapsed", TimeReloadOutElapsed);
        stream.SerializeBool("ReloadState", ReloadState);
        stream.SerializeBool("FireState", FireState);
        stream.SerializeBool("InstantiatePrefab", InstantiatePrefab);
    }

    public override void Read(ISerializerStream stream)
    {
        base.Read(stream);
        // Restores all eleven values in the order Write stored them, assigning through the plain
        // accessors, the same path other code uses to change them.
        FireRate = stream.DeserializeFloat("FireRate");
        ClipSize = stream.DeserializeInt("ClipSize");
        TimeReload = stream.DeserializeFloat("TimeReload");
        ShouldFire = stream.DeserializeBool("ShouldFire");
        // Loaded after ClipSize; a restored count of 0 is what the views treat as an empty clip.
        BulletsRemaining = stream.DeserializeInt("BulletsRemaining");
        TimeReloadRemaining = stream.DeserializeFloat("TimeReloadRemaining");
        FireTimeOutElapsed = stream.DeserializeBool("FireTimeOutElapsed");
        TimeReloadOutElapsed = stream.DeserializeBool("TimeReloadOutElapsed");
        ReloadState = stream.DeserializeBool("ReloadState");
        FireState = stream.DeserializeBool("FireState");
        InstantiatePrefab = stream.DeserializeBool("InstantiatePrefab");
    }
    #endregion
}
