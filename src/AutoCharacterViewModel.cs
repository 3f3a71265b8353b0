/*
 * Holds an auto character's state as six property containers plus four commands, on top of
 * AutoCharacterViewModelBase, which declares the backing fields. WireCommands builds each command
 * from this instance and a method of the given controller. Write and Read persist the state under
 * fixed keys in one shared order. FillProperties and FillCommands list the same members for code
 * that walks the view model generically. Values always pass through each container's Value, and
 * assigning Gun links the gun back to this character, so state read from a stream is wired the
 * same way as state set in code.
 */
using System.Collections.Generic;
using UnityEngine;

public class AutoCharacterViewModel : AutoCharacterViewModelBase
{
    #region Constructors
    /// <summary>
    /// Forwards the controller and the initialize flag unchanged to the base constructor; this
    /// class adds no setup of its own.
    /// </summary>
    public AutoCharacterViewModel(AutoCharacterControllerBase controller, bool initialize = true) : base(controller, initialize)
    {
    }

    public AutoCharacterViewModel() : base()
    {
    }
    #endregion

    #region Properties
    /// <summary>
    /// Returns the container itself rather than its value, the same field that FillProperties
    /// registers.
    /// </summary>
    public virtual P<bool> FireRateStateProperty
    {
        get
        {
            return _FireRateStateProperty;
        }
    }

    /// <summary>
    /// Gets and sets through _FireRateStateProperty.Value, so this bool and its container never
    /// disagree.
    /// </summary>
    public virtual bool FireRateState
    {
        get
        {
            return _FireRateStateProperty.Value;
        }
        set
        {
            _FireRateStateProperty.Value = value;
        }
    }

    public virtual P<GunViewModel> GunProperty
    {
        get
        {
            return _GunProperty;
        }
    }

    public virtual GunViewModel Gun
    {
        get
        {
            return _GunProperty.Value;
        }
        set
        {
            _GunProperty.Value = value;
            // Links the assigned gun back to this character; assigning null stores null and skips
            // the link, and the gun held before is left untouched.
            if (value != null) value.ParentAutoCharacter = this;
        }
    }

    public virtual P<Vector2> TargetPositionProperty
    {
        get
        {
            return _TargetPositionProperty;
        }
    }

    /// <summary>
    /// Stored as a Vector2 and persisted with SerializeVector2 under the key "TargetPosition".
    /// </summary>
    public virtual Vector2 TargetPosition
    {
        get
        {
            return _TargetPositionProperty.Value;
        }
        set
        {
            _TargetPositionProperty.Value = value;
        }
    }

    public virtual P<bool> ReloadStateProperty
    {
        get
        {
            return _ReloadStateProperty;
        }
    }

    public virtual bool ReloadState
    {
        get
        {
            return _ReloadStateProperty.Value;
        }
        set
        {
            _ReloadStateProperty.Value = value;
        }
    }

    public virtual P<float> FireRateProperty
    {
        get
        {
            return _FireRateProperty;
        }
    }

    /// <summary>
    /// A float kept apart from the bool FireRateState, with its own container and its own
    /// serialized key.
    /// </summary>
    public virtual float FireRate
    {
        get
        {
            return _FireRateProperty.Value;
        }
        set
        {
            _FireRateProperty.Value = value;
        }
    }

    public virtual P<float> RotationProperty
    {
        get
        {
            return _RotationProperty;
        }
    }

    public virtual float Rotation
    {
        get
        {
            return _RotationProperty.Value;
        }
        set
        {
            _RotationProperty.Value = value;
        }
    }

    /// <summary>
    /// Settable so WireCommands can install an instance bound to the controller.
    /// </summary>
    public virtual CommandWithSender<AutoCharacterViewModel> Fire
    {
        get
        {
            return _Fire;
        }
        set
        {
            _Fire = value;
        }
    }

    public virtual CommandWithSenderAndArgument<AutoCharacterViewModel, float> cmdRotation
    {
        get
        {
            return _cmdRotation;
        }
        set
        {
            _cmdRotation = value;
        }
    }

    public virtual CommandWithSenderAndArgument<AutoCharacterViewModel, bool> cmdReload
    {
        get
        {
            return _cmdReload;
        }
        set
        {
            _cmdReload = value;
        }
    }

    public virtual CommandWithSenderAndArgument<AutoCharacterViewModel, bool> cmdFireRate
    {
        get
        {
            return _cmdFireRate;
        }
        set
        {
            _cmdFireRate = value;
        }
    }
    #endregion

    #region Methods
    protected override void WireCommands(Controller controller)
    {
        // The cast uses as, so a controller of another type gives null and the next line throws
        // NullReferenceException.
        AutoCharacterControllerBase autoCharacterController = controller as AutoCharacterControllerBase;
        // Each command pairs this view model as sender with the controller method of the same
        // name; the generic argument fixes the argument type that method must accept.
        Fire = new CommandWithSender<AutoCharacterViewModel>(this, autoCharacterController.Fire);
        cmdRotation = new CommandWithSenderAndArgument<AutoCharacterViewModel, float>(this, autoCharacterController.cmdRotation);
        cmdReload = new CommandWithSenderAndArgument<AutoCharacterViewModel, bool>(this, autoCharacterController.cmdReload);
        cmdFireRate = new CommandWithSenderAndArgument<AutoCharacterViewModel, bool>(this, autoCharacterController.cmdFireRate);
    }

    public override void Write(ISerializerStream stream)
    {
        // Base state is written first; Read also calls base first, so both sides consume it in the
        // same order.
        base.Write(stream);
        stream.SerializeBool("FireRateState", FireRateState);
        // The nested gun is written only for a deep stream; otherwise no "Gun" entry exists, and
        // Read skips it under the same test.
        if (stream.DeepSerialize) stream.SerializeObject("Gun", Gun);
        stream.SerializeVector2("TargetPosition", TargetPosition);
        stream.SerializeBool("ReloadState", ReloadState);
        stream.SerializeFloat("FireRate", FireRate);
        stream.SerializeFloat("Rotation", Rotation);
    }

    public override void Read(ISerializerStream stream)
    {
        // Mirrors Write key for key and in the same order, so a field added to one method must be
        // added to the other.
        base.Read(stream);
        FireRateState = stream.DeserializeBool("FireRateState");
        // Assigning through the Gun setter rather than the field also sets the deserialized gun's
        // ParentAutoCharacter.
        if (stream.DeepSerialize) Gun = stream.DeserializeObject<GunViewModel>("Gun");
        TargetPosition = stream.DeserializeVector2("TargetPosition");
        ReloadState = stream.DeserializeBool("ReloadState");
        FireRate = stream.DeserializeFloat("FireRate");
        Rotation = stream.DeserializeFloat("Rotation");
    }

    public override void Unbind()
    {
        base.Unbind();
    }

    protected override void FillProperties(List<ViewModelPropertyInfo> list)
    {
        // Entries follow the order of the properties above; the second flag is true only for Gun,
        // the one container holding another view model.
        base.FillProperties(list);
        list.Add(new ViewModelPropertyInfo(_FireRateStateProperty, false, false, false, false));
        list.Add(new ViewModelPropertyInfo(_GunProperty, true, false, false, false));
        list.Add(new ViewModelPropertyInfo(_TargetPositionProperty, false, false, false, false));
        list.Add(new ViewModelPropertyInfo(_ReloadStateProperty, false, false, false, false));
        list.Add(new ViewModelPropertyInfo(_FireRateProperty, false, false, false, false));
        list.Add(new ViewModelPropertyInfo(_RotationProperty, false, false, false, false));
    }

    protected override void FillCommands(List<ViewModelCommandInfo> list)
    {
        base.FillCommands(list);
        // ParameterType records what each command takes: void for the sender-only Fire, and float
        // or bool matching the generic argument of the other three.
        ViewModelCommandInfo viewModelCommandInfo = new ViewModelCommandInfo("Fire", Fire);
        viewModelCommandInfo.ParameterType = typeof(void);
        list.Add(viewModelCommandInfo);
        viewModelCommandInfo = new ViewModelCommandInfo("cmdRotation", cmdRotation);
        viewModelCommandInfo.ParameterType = typeof(float);
        list.Add(viewModelCommandInfo);
        viewModelCommandInfo = new ViewModelCommandInfo("cmdReload", cmdReload);
        viewModelCommandInfo.ParameterType = typeof(bool);
        list.Add(viewModelCommandInfo);
        viewModelCommandInfo = new ViewModelCommandInfo("cmdFireRate", cmdFireRate);
        viewModelCommandInfo.ParameterType = typeof(bool);
        list.Add(viewModelCommandInfo);
    }
    #endregion
}
