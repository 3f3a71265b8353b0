/*
 * Exposes a level's timer, pass-state flag, level number and bonus money as typed properties over
 * the base's P fields, wires four commands to PlaySystemLevelManagerControllerBase, and saves and
 * restores those four values through Write and Read. The value properties go through P.Value, so
 * Bind must have run before any of them is used, including by Read. ParentBoss is a plain
 * auto-property outside this P scheme.
 */
using System.Collections.Generic;

public class PlaySystemLevelManagerViewModel : PlaySystemLevelManagerViewModelBase
{
    #region Constructors
    public PlaySystemLevelManagerViewModel(PlaySystemLevelManagerControllerBase controller, bool initialize = true) : base(controller, initialize)
    {
    }

    public PlaySystemLevelManagerViewModel() : base()
    {
    }
    #endregion

    #region Properties
    public virtual P<float> TimeToPassLevelProperty
    {
        get { return _TimeToPassLevelProperty; }
    }

    public virtual float TimeToPassLevel
    {
        get { return _TimeToPassLevelProperty.Value; }
        set { _TimeToPassLevelProperty.Value = value; }
    }

    public virtual P<bool> TimePassLevelStateProperty
    {
        get { return _TimePassLevelStateProperty; }
    }

    public virtual bool TimePassLevelState
    {
        get { return _TimePassLevelStateProperty.Value; }
        set { _TimePassLevelStateProperty.Value = value; }
    }

    public virtual P<int> LevelProperty
    {
        get { return _LevelProperty; }
    }

    public virtual int Level
    {
        get { return _LevelProperty.Value; }
        set { _LevelProperty.Value = value; }
    }

    public virtual P<int> BonusMoneyProperty
    {
        get { return _BonusMoneyProperty; }
    }

    public virtual int BonusMoney
    {
        get { return _BonusMoneyProperty.Value; }
        set { _BonusMoneyProperty.Value = value; }
    }

    /// <summary>
    /// Set by the Boss that links this model, when it does.
    /// </summary>
    public virtual BossViewModel ParentBoss { get; set; }

    public virtual CommandWithSender<PlaySystemLevelManagerViewModel> StartLevel
    {
        get { return _StartLevel; }
        set { _StartLevel = value; }
    }

    public virtual CommandWithSender<PlaySystemLevelManagerViewModel> NotPassLevel
    {
        get { return _NotPassLevel; }
        set { _NotPassLevel = value; }
    }

    public virtual CommandWithSender<PlaySystemLevelManagerViewModel> PassLevel
    {
        get { return _PassLevel; }
        set { _PassLevel = value; }
    }

    public virtual CommandWithSender<PlaySystemLevelManagerViewModel> Command
    {
        get { return _Command; }
        set { _Command = value; }
    }
    #endregion

    #region Methods
    protected override void WireCommands(Controller controller)
    {
        base.WireCommands(controller);
        // The as-cast yields null unless the controller is a PlaySystemLevelManagerControllerBase,
        // and the four command creations below would then throw. Each command passes this model to
        // the handler of the same name.
        PlaySystemLevelManagerControllerBase playSystemLevelManagerController = controller as PlaySystemLevelManagerControllerBase;
        StartLevel = new CommandWithSender<PlaySystemLevelManagerViewModel>(this, playSystemLevelManagerController.StartLevel);
        NotPassLevel = new CommandWithSender<PlaySystemLevelManagerViewModel>(this, playSystemLevelManagerController.NotPassLevel);
        PassLevel = new CommandWithSender<PlaySystemLevelManagerViewModel>(this, playSystemLevelManagerController.PassLevel);
        Command = new CommandWithSender<PlaySystemLevelManagerViewModel>(this, playSystemLevelManagerController.Command);
    }

    /// <summary>
    /// Writes the base's data first, then the four values under keys that match the names given in
    /// Bind. For example, Level 3 with BonusMoney 50 goes out as int 3 under "Level" and int 50
    /// under "BonusMoney". ParentBoss is not written.
    /// </summary>
    public override void Write(ISerializerStream stream)
    {
        base.Write(stream);
        stream.SerializeFloat("TimeToPassLevel", TimeToPassLevel);
        stream.SerializeBool("TimePassLevelState", TimePassLevelState);
        stream.SerializeInt("Level", Level);
        stream.SerializeInt("BonusMoney", BonusMoney);
    }

    /// <summary>
    /// Mirrors Write: base data first, then the same four keys with the same types, assigned
    /// through the property setters so that each P gets its new Value. A key renamed in only one of
    /// the two methods breaks the round trip.
    /// </summary>
    public override void Read(ISerializerStream stream)
    {
        base.Read(stream);
        TimeToPassLevel = stream.DeserializeFloat("TimeToPassLevel");
        TimePassLevelState = stream.DeserializeBool("TimePassLevelState");
        Level = stream.DeserializeInt("Level");
        BonusMoney = stream.DeserializeInt("BonusMoney");
    }
    #endregion
}
