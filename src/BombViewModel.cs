/*
 * Holds a bomb's two float timings and three commands on top of BombViewModelBase. WireCommands
 * calls the base first and then binds each command to this instance and the matching controller
 * method. Write and Read persist both floats after the base state under fixed keys, and
 * FillProperties and FillCommands append the same members after the base entries.
 */
using System.Collections.Generic;

public class BombViewModel : BombViewModelBase
{
    #region Constructors
    public BombViewModel(BombControllerBase controller, bool initialize = true) : base(controller, initialize)
    {
    }

    public BombViewModel() : base()
    {
    }
    #endregion

    #region Properties
    public virtual P<float> TimeActiveProperty
    {
        get
        {
            return _TimeActiveProperty;
        }
    }

    /// <summary>
    /// Gets and sets through _TimeActiveProperty.Value, so the float and its container never
    /// disagree; Write stores it under "TimeActive".
    /// </summary>
    public virtual float TimeActive
    {
        get
        {
            return _TimeActiveProperty.Value;
        }
        set
        {
            _TimeActiveProperty.Value = value;
        }
    }

    public virtual P<float> TimeStunProperty
    {
        get
        {
            return _TimeStunProperty;
        }
    }

    public virtual float TimeStun
    {
        get
        {
            return _TimeStunProperty.Value;
        }
        set
        {
            _TimeStunProperty.Value = value;
        }
    }

    public virtual CommandWithSender<BombViewModel> MiniStun
    {
        get
        {
            return _MiniStun;
        }
        set
        {
            _MiniStun = value;
        }
    }

    public virtual CommandWithSenderAndArgument<BombViewModel, float> cmdTimeActive
    {
        get
        {
            return _cmdTimeActive;
        }
        set
        {
            _cmdTimeActive = value;
        }
    }

    public virtual CommandWithSenderAndArgument<BombViewModel, float> cmdTimeStun
    {
        get
        {
            return _cmdTimeStun;
        }
        set
        {
            _cmdTimeStun = value;
        }
    }
    #endregion

    #region Methods
    protected override void WireCommands(Controller controller)
    {
        // Base wiring runs before this class adds its own three commands.
        base.WireCommands(controller);
        // as gives null for a controller of another type, and the next line then throws
        // NullReferenceException.
        BombControllerBase bombController = controller as BombControllerBase;
        MiniStun = new CommandWithSender<BombViewModel>(this, bombController.MiniStun);
        cmdTimeActive = new CommandWithSenderAndArgument<BombViewModel, float>(this, bombController.cmdTimeActive);
        cmdTimeStun = new CommandWithSenderAndArgument<BombViewModel, float>(this, bombController.cmdTimeStun);
    }

    public override void Write(ISerializerStream stream)
    {
        // Base state goes first; Read consumes the same keys in the same order, so the two methods
        // change together.
        base.Write(stream);
        stream.SerializeFloat("TimeActive", TimeActive);
        stream.SerializeFloat("TimeStun", TimeStun);
    }

    public override void Read(ISerializerStream stream)
    {
        base.Read(stream);
        TimeActive = stream.DeserializeFloat("TimeActive");
        TimeStun = stream.DeserializeFloat("TimeStun");
    }

    public override void Unbind()
    {
        base.Unbind();
    }

    protected override void FillProperties(List<ViewModelPropertyInfo> list)
    {
        base.FillProperties(list);
        // Both timings are plain floats, so every flag is false; the entries land after the base
        // list.
        list.Add(new ViewModelPropertyInfo(_TimeActiveProperty, false, false, false, false));
        list.Add(new ViewModelPropertyInfo(_TimeStunProperty, false, false, false, false));
    }

    protected override void FillCommands(List<ViewModelCommandInfo> list)
    {
        base.FillCommands(list);
        // MiniStun takes no argument, hence typeof(void); both cmd entries take float, matching
        // their generic argument.
        ViewModelCommandInfo viewModelCommandInfo = new ViewModelCommandInfo("MiniStun", MiniStun);
        viewModelCommandInfo.ParameterType = typeof(void);
        list.Add(viewModelCommandInfo);
        viewModelCommandInfo = new ViewModelCommandInfo("cmdTimeActive", cmdTimeActive);
        viewModelCommandInfo.ParameterType = typeof(float);
        list.Add(viewModelCommandInfo);
        viewModelCommandInfo = new ViewModelCommandInfo("cmdTimeStun", cmdTimeStun);
        viewModelCommandInfo.ParameterType = typeof(float);
        list.Add(viewModelCommandInfo);
    }
    #endregion
}
