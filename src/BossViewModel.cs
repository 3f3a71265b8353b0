/*
 * Holds a boss's state in eighteen property containers (nine floats, seven bools, one int and a
 * nested PlaySystemLevelManagerViewModel) and eleven commands, on top of BossViewModelBase.
 * WireCommands calls the base and then binds each command to this instance and the controller
 * method of the same name. Write and Read persist every property after the base state under keys
 * equal to the property names, reading and writing the nested level manager only when the stream's
 * DeepSerialize flag is set. FillProperties and FillCommands append the same members in
 * declaration order. Assigning PlaySystemLevelManager sets its ParentBoss back to this boss.
 */
using System.Collections.Generic;

public class BossViewModel : BossViewModelBase
{
    #region Constructors
    /// <summary>
    /// Forwards both arguments unchanged to BossViewModelBase; nothing is added here.
    /// </summary>
    public BossViewModel(BossControllerBase controller, bool initialize = true) : base(controller, initialize)
    {
    }

    public BossViewModel() : base()
    {
    }
    #endregion

    #region Properties
    /// <summary>
    /// Returns the container itself, not its value; FillProperties registers this same field.
    /// </summary>
    public virtual P<float> DelayMoveProperty
    {
        get
        {
            return _DelayMoveProperty;
        }
    }

    /// <summary>
    /// Reads and writes _DelayMoveProperty.Value, so the float and its container never disagree;
    /// Write stores it as the first float under "DelayMove".
    /// </summary>
    public virtual float DelayMove
    {
        get
        {
            return _DelayMoveProperty.Value;
        }
        set
        {
            _DelayMoveProperty.Value = value;
        }
    }

    public virtual P<float> SpeedProperty
    {
        get
        {
            return _SpeedProperty;
        }
    }

    /// <summary>
    /// Another float routed through its container's Value; Write stores it under "Speed" right
    /// after DelayMove.
    /// </summary>
    public virtual float Speed
    {
        get
        {
            return _SpeedProperty.Value;
        }
        set
        {
            _SpeedProperty.Value = value;
        }
    }

    public virtual P<float> CooldownEnemyWaveProperty
    {
        get
        {
            return _CooldownEnemyWaveProperty;
        }
    }

    /// <summary>
    /// A float kept apart from TimeEnemyWave, each with its own container and serialized key;
    /// nothing in this class ties them together.
    /// </summary>
    public virtual float CooldownEnemyWave
    {
        get
        {
            return _CooldownEnemyWaveProperty.Value;
        }
        set
        {
            _CooldownEnemyWaveProperty.Value = value;
        }
    }

    public virtual P<float> CooldownTombStoneProperty
    {
        get
        {
            return _CooldownTombStoneProperty;
        }
    }

    /// <summary>
    /// A float kept apart from TimeTombStone; the two are written and read independently.
    /// </summary>
    public virtual float CooldownTombStone
    {
        get
        {
            return _CooldownTombStoneProperty.Value;
        }
        set
        {
            _CooldownTombStoneProperty.Value = value;
        }
    }

    public virtual P<bool> ShouldCreateEnemyWaveProperty
    {
        get
        {
            return _ShouldCreateEnemyWaveProperty;
        }
    }

    /// <summary>
    /// A bool stored and serialized independently of CheckCreateEnemyWave; setting one never
    /// changes the other here.
    /// </summary>
    public virtual bool ShouldCreateEnemyWave
    {
        get
        {
            return _ShouldCreateEnemyWaveProperty.Value;
        }
        set
        {
            _ShouldCreateEnemyWaveProperty.Value = value;
        }
    }

    public virtual P<bool> ShouldCreateTombStoneProperty
    {
        get
        {
            return _ShouldCreateTombStoneProperty;
        }
    }

    /// <summary>
    /// A bool routed through its container and written with SerializeBool under
    /// "ShouldCreateTombStone".
    /// </summary>
    public virtual bool ShouldCreateTombStone
    {
        get
        {
            return _ShouldCreateTombStoneProperty.Value;
        }
        set
        {
            _ShouldCreateTombStoneProperty.Value = value;
        }
    }

    public virtual P<bool> ShouldMoveProperty
    {
        get
        {
            return _ShouldMoveProperty;
        }
    }

    /// <summary>
    /// The last field Write emits before the nested level manager, so in a shallow stream it is
    /// followed directly by NumbersMove.
    /// </summary>
    public virtual bool ShouldMove
    {
        get
        {
            return _ShouldMoveProperty.Value;
        }
        set
        {
            _ShouldMoveProperty.Value = value;
        }
    }

    public virtual P<PlaySystemLevelManagerViewModel> PlaySystemLevelManagerProperty
    {
        get
        {
            return _PlaySystemLevelManagerProperty;
        }
    }

    public virtual PlaySystemLevelManagerViewModel PlaySystemLevelManager
    {
        get
        {
            return _PlaySystemLevelManagerProperty.Value;
        }
        set
        {
            _PlaySystemLevelManagerProperty.Value = value;
            // Links the assigned manager back to this boss through ParentBoss; assigning null
            // stores null and skips that link.
            if (value != null) value.ParentBoss = this;
        }
    }

    public virtual P<int> NumbersMoveProperty
    {
        get
        {
            return _NumbersMoveProperty;
        }
    }

    /// <summary>
    /// The only int among these properties, matching the int argument of cmdNumbersMoveChange; it
    /// is persisted with SerializeInt and DeserializeInt.
    /// </summary>
    public virtual int NumbersMove
    {
        get
        {
            return _NumbersMoveProperty.Value;
        }
        set
        {
            _NumbersMoveProperty.Value = value;
        }
    }

    public virtual P<bool> NotPassLevelChangeProperty
    {
        get
        {
            return _NotPassLevelChangeProperty;
        }
    }

    /// <summary>
    /// A bool container separate from the NotPassLevel command; setting it runs no command.
    /// </summary>
    public virtual bool NotPassLevelChange
    {
        get
        {
            return _NotPassLevelChangeProperty.Value;
        }
        set
        {
            _NotPassLevelChangeProperty.Value = value;
        }
    }

    public virtual P<float> TimeMoveProperty
    {
        get
        {
            return _TimeMoveProperty;
        }
    }

    /// <summary>
    /// A float routed through _TimeMoveProperty.Value and stored under "TimeMove".
    /// </summary>
    public virtual float TimeMove
    {
        get
        {
            return _TimeMoveProperty.Value;
        }
        set
        {
            _TimeMoveProperty.Value = value;
        }
    }

    public virtual P<float> TimeStopProperty
    {
        get
        {
            return _TimeStopProperty;
        }
    }

    /// <summary>
    /// A plain float, separate from the float argument of the Stop command; assigning it runs no
    /// command.
    /// </summary>
    public virtual float TimeStop
    {
        get
        {
            return _TimeStopProperty.Value;
        }
        set
        {
            _TimeStopProperty.Value = value;
        }
    }

    public virtual P<float> TimeTombStoneProperty
    {
        get
        {
            return _TimeTombStoneProperty;
        }
    }

    /// <summary>
    /// A float stored under "TimeTombStone", independent of CooldownTombStone.
    /// </summary>
    public virtual float TimeTombStone
    {
        get
        {
            return _TimeTombStoneProperty.Value;
        }
        set
        {
            _TimeTombStoneProperty.Value = value;
        }
    }

    public virtual P<float> TimeEnemyWaveProperty
    {
        get
        {
            return _TimeEnemyWaveProperty;
        }
    }

    /// <summary>
    /// A float stored under "TimeEnemyWave", independent of CooldownEnemyWave.
    /// </summary>
    public virtual float TimeEnemyWave
    {
        get
        {
            return _TimeEnemyWaveProperty.Value;
        }
        set
        {
            _TimeEnemyWaveProperty.Value = value;
        }
    }

    public virtual P<float> TimeBossMoveProperty
    {
        get
        {
            return _TimeBossMoveProperty;
        }
    }

    /// <summary>
    /// The last float Write emits, just before the three trailing bools.
    /// </summary>
    public virtual float TimeBossMove
    {
        get
        {
            return _TimeBossMoveProperty.Value;
        }
        set
        {
            _TimeBossMoveProperty.Value = value;
        }
    }

    public virtual P<bool> StopCheckProperty
    {
        get
        {
            return _StopCheckProperty;
        }
    }

    /// <summary>
    /// A bool serialized under "StopCheck"; it is separate from both TimeStop and the Stop command.
    /// </summary>
    public virtual bool StopCheck
    {
        get
        {
            return _StopCheckProperty.Value;
        }
        set
        {
            _StopCheckProperty.Value = value;
        }
    }

    public virtual P<bool> CheckCreateEnemyWaveProperty
    {
        get
        {
            return _CheckCreateEnemyWaveProperty;
        }
    }

    /// <summary>
    /// A bool serialized under "CheckCreateEnemyWave", the second of the three trailing bools.
    /// </summary>
    public virtual bool CheckCreateEnemyWave
    {
        get
        {
            return _CheckCreateEnemyWaveProperty.Value;
        }
        set
        {
            _CheckCreateEnemyWaveProperty.Value = value;
        }
    }

    /// <summary>
    /// The property, its backing field and its serialized key all share this spelling; a rename
    /// must keep the key string "ChekcBossMove", or streams written earlier will not read back into
    /// it.
    /// </summary>
    public virtual P<bool> ChekcBossMoveProperty
    {
        get
        {
            return _ChekcBossMoveProperty;
        }
    }

    public virtual bool ChekcBossMove
    {
        get
        {
            return _ChekcBossMoveProperty.Value;
        }
        set
        {
            _ChekcBossMoveProperty.Value = value;
        }
    }

    /// <summary>
    /// A sender-only command: once WireCommands has bound it, it passes this view model and no
    /// argument to the controller.
    /// </summary>
    public virtual CommandWithSender<BossViewModel> CreateEnemyWave
    {
        get
        {
            return _CreateEnemyWave;
        }
        set
        {
            _CreateEnemyWave = value;
        }
    }

    /// <summary>
    /// Sender-only, bound to the controller's CreateTombStone.
    /// </summary>
    public virtual CommandWithSender<BossViewModel> CreateTombStone
    {
        get
        {
            return _CreateTombStone;
        }
        set
        {
            _CreateTombStone = value;
        }
    }

    /// <summary>
    /// Sender-only; FillCommands lists it with ParameterType void.
    /// </summary>
    public virtual CommandWithSender<BossViewModel> PassLevel
    {
        get
        {
            return _PassLevel;
        }
        set
        {
            _PassLevel = value;
        }
    }

    /// <summary>
    /// Carries an int argument to the controller; it is the only int-argument command here.
    /// </summary>
    public virtual CommandWithSenderAndArgument<BossViewModel, int> cmdNumbersMoveChange
    {
        get
        {
            return _cmdNumbersMoveChange;
        }
        set
        {
            _cmdNumbersMoveChange = value;
        }
    }

    /// <summary>
    /// Sender-only command, separate from the NotPassLevelChange bool above.
    /// </summary>
    public virtual CommandWithSender<BossViewModel> NotPassLevel
    {
        get
        {
            return _NotPassLevel;
        }
        set
        {
            _NotPassLevel = value;
        }
    }

    /// <summary>
    /// This command and the four after it (Stop and the three StartBossSkill variants) all carry a
    /// float argument to their controller method.
    /// </summary>
    public virtual CommandWithSenderAndArgument<BossViewModel, float> StartBossSkill
    {
        get
        {
            return _StartBossSkill;
        }
        set
        {
            _StartBossSkill = value;
        }
    }

    public virtual CommandWithSenderAndArgument<BossViewModel, float> Stop
    {
        get
        {
            return _Stop;
        }
        set
        {
            _Stop = value;
        }
    }

    public virtual CommandWithSenderAndArgument<BossViewModel, float> StartBossSkillTombStone
    {
        get
        {
            return _StartBossSkillTombStone;
        }
        set
        {
            _StartBossSkillTombStone = value;
        }
    }

    public virtual CommandWithSenderAndArgument<BossViewModel, float> StartBossSkillEnemyWave
    {
        get
        {
            return _StartBossSkillEnemyWave;
        }
        set
        {
            _StartBossSkillEnemyWave = value;
        }
    }

    public virtual CommandWithSenderAndArgument<BossViewModel, float> StartBossSkillMove
    {
        get
        {
            return _StartBossSkillMove;
        }
        set
        {
            _StartBossSkillMove = value;
        }
    }

    /// <summary>
    /// Sender-only like CreateEnemyWave; FillCommands lists it last.
    /// </summary>
    public virtual CommandWithSender<BossViewModel> cmdEndScene
    {
        get
        {
            return _cmdEndScene;
        }
        set
        {
            _cmdEndScene = value;
        }
    }
    #endregion

    #region Methods
    protected override void WireCommands(Controller controller)
    {
        // Base commands are wired before these eleven.
        base.WireCommands(controller);
        // as gives null for a controller of another type, and the first member access below then
        // throws NullReferenceException.
        BossControllerBase bossController = controller as BossControllerBase;
        // Each command captures this view model as sender and the controller method of the same
        // name; the generic argument fixes the argument type that method takes.
        CreateEnemyWave = new CommandWithSender<BossViewModel>(this, bossController.CreateEnemyWave);
        CreateTombStone = new CommandWithSender<BossViewModel>(this, bossController.CreateTombStone);
        PassLevel = new CommandWithSender<BossViewModel>(this, bossController.PassLevel);
        cmdNumbersMoveChange = new CommandWithSenderAndArgument<BossViewModel, int>(this, bossController.cmdNumbersMoveChange);
        NotPassLevel = new CommandWithSender<BossViewModel>(this, bossController.NotPassLevel);
        StartBossSkill = new CommandWithSenderAndArgument<BossViewModel, float>(this, bossController.StartBossSkill);
        Stop = new CommandWithSenderAndArgument<BossViewModel, float>(this, bossController.Stop);
        StartBossSkillTombStone = new CommandWithSenderAndArgument<BossViewModel, float>(this, bossController.StartBossSkillTombStone);
        StartBossSkillEnemyWave = new CommandWithSenderAndArgument<BossViewModel, float>(this, bossController.StartBossSkillEnemyWave);
        StartBossSkillMove = new CommandWithSenderAndArgument<BossViewModel, float>(this, bossController.StartBossSkillMove);
        cmdEndScene = new CommandWithSender<BossViewModel>(this, bossController.cmdEndScene);
    }

    public override void Write(ISerializerStream stream)
    {
        // Base state first, then every field in declaration order under a key equal to its
        // property name.
        base.Write(stream);
        stream.SerializeFloat("DelayMove", DelayMove);
        stream.SerializeFloat("Speed", Speed);
        stream.SerializeFloat("CooldownEnemyWave", CooldownEnemyWave);
        stream.SerializeFloat("CooldownTombStone", CooldownTombStone);
        stream.SerializeBool("ShouldCreateEnemyWave", ShouldCreateEnemyWave);
        stream.SerializeBool("ShouldCreateTombStone", ShouldCreateTombStone);
        stream.SerializeBool("ShouldMove", ShouldMove);
        // The nested manager is written only for a deep stream; Read tests the same flag, so a
        // shallow stream never looks for this key.
        if (stream.DeepSerialize) stream.SerializeObject("PlaySystemLevelManager", PlaySystemLevelManager);
        stream.SerializeInt("NumbersMove", NumbersMove);
        stream.SerializeBool("NotPassLevelChange", NotPassLevelChange);
        stream.SerializeFloat("TimeMove", TimeMove);
        stream.SerializeFloat("TimeStop", TimeStop);
        stream.SerializeFloat("TimeTombStone", TimeTombStone);
        stream.SerializeFloat("TimeEnemyWave", TimeEnemyWave);
        stream.SerializeFloat("TimeBossMove", TimeBossMove);
        stream.SerializeBool("StopCheck", StopCheck);
        stream.SerializeBool("CheckCreateEnemyWave", CheckCreateEnemyWave);
        stream.SerializeBool("ChekcBossMove", ChekcBossMove);
    }

    public override void Read(ISerializerStream stream)
    {
        // Reads the same keys in the same order as Write, so a field added to one method must be
        // added to the other.
        base.Read(stream);
        DelayMove = stream.DeserializeFloat("DelayMove");
        Speed = stream.DeserializeFloat("Speed");
        CooldownEnemyWave = stream.DeserializeFloat("CooldownEnemyWave");
        CooldownTombStone = stream.DeserializeFloat("CooldownTombStone");
        ShouldCreateEnemyWave = stream.DeserializeBool("ShouldCreateEnemyWave");
        ShouldCreateTombStone = stream.DeserializeBool("ShouldCreateTombStone");
        ShouldMove = stream.DeserializeBool("ShouldMove");
        // Goes through the setter, so a deserialized manager also gets ParentBoss set to this
        // boss; on a shallow stream the current manager is kept.
        if (stream.DeepSerialize) PlaySystemLevelManager = stream.DeserializeObject<PlaySystemLevelManagerViewModel>("PlaySystemLevelManager");
        // DeserializeInt pairs with the SerializeInt Write uses for NumbersMove; every other field
        // uses the float or bool call matching its Write line.
        NumbersMove = stream.DeserializeInt("NumbersMove");
        NotPassLevelChange = stream.DeserializeBool("NotPassLevelChange");
        TimeMove = stream.DeserializeFloat("TimeMove");
        TimeStop = stream.DeserializeFloat("TimeStop");
        TimeTombStone = stream.DeserializeFloat("TimeTombStone");
        TimeEnemyWave = stream.DeserializeFloat("TimeEnemyWave");
        TimeBossMove = stream.DeserializeFloat("TimeBossMove");
        StopCheck = stream.DeserializeBool("StopCheck");
        CheckCreateEnemyWave = stream.DeserializeBool("CheckCreateEnemyWave");
        ChekcBossMove = stream.DeserializeBool("ChekcBossMove");
    }

    public override void Unbind()
    {
        base.Unbind();
    }

    protected override void FillProperties(List<ViewModelPropertyInfo> list)
    {
        // Base entries come first, then these in declaration order.
        base.FillProperties(list);
        list.Add(new ViewModelPropertyInfo(_DelayMoveProperty, false, false, false, false));
        list.Add(new ViewModelPropertyInfo(_SpeedProperty, false, false, false, false));
        list.Add(new ViewModelPropertyInfo(_CooldownEnemyWaveProperty, false, false, false, false));
        list.Add(new ViewModelPropertyInfo(_CooldownTombStoneProperty, false, false, false, false));
        list.Add(new ViewModelPropertyInfo(_ShouldCreateEnemyWaveProperty, false, false, false, false));
        list.Add(new ViewModelPropertyInfo(_ShouldCreateTombStoneProperty, false, false, false, false));
        list.Add(new ViewModelPropertyInfo(_ShouldMoveProperty, false, false, false, false));
        // The second flag is true only for this entry, the one container that holds another view
        // model.
        list.Add(new ViewModelPropertyInfo(_PlaySystemLevelManagerProperty, true, false, false, false));
        list.Add(new ViewModelPropertyInfo(_NumbersMoveProperty, false, false, false, false));
        list.Add(new ViewModelPropertyInfo(_NotPassLevelChangeProperty, false, false, false, false));
        list.Add(new ViewModelPropertyInfo(_TimeMoveProperty, false, false, false, false));
        list.Add(new ViewModelPropertyInfo(_TimeStopProperty, false, false, false, false));
        list.Add(new ViewModelPropertyInfo(_TimeTombStoneProperty, false, false, false, false));
        list.Add(new ViewModelPropertyInfo(_TimeEnemyWaveProperty, false, false, false, false));
        list.Add(new ViewModelPropertyInfo(_TimeBossMoveProperty, false, false, false, false));
        list.Add(new ViewModelPropertyInfo(_StopCheckProperty, false, false, false, false));
        list.Add(new ViewModelPropertyInfo(_CheckCreateEnemyWaveProperty, false, false, false, false));
        list.Add(new ViewModelPropertyInfo(_ChekcBossMoveProperty, false, false, false, false));
    }

    protected override void FillCommands(List<ViewModelCommandInfo> list)
    {
        base.FillCommands(list);
        // Each entry names the command by the same string as its property and records the argument
        // type it takes.
        ViewModelCommandInfo viewModelCommandInfo = new ViewModelCommandInfo("CreateEnemyWave", CreateEnemyWave);
        // Sender-only commands are marked typeof(void).
        viewModelCommandInfo.ParameterType = typeof(void);
        list.Add(viewModelCommandInfo);
        viewModelCommandInfo = new ViewModelCommandInfo("CreateTombStone", CreateTombStone);
        viewModelCommandInfo.ParameterType = typeof(void);
        list.Add(viewModelCommandInfo);
        viewModelCommandInfo = new ViewModelCommandInfo("PassLevel", PassLevel);
        viewModelCommandInfo.ParameterType = typeof(void);
        list.Add(viewModelCommandInfo);
        viewModelCommandInfo = new ViewModelCommandInfo("cmdNumbersMoveChange", cmdNumbersMoveChange);
        // int matches the generic argument of cmdNumbersMoveChange.
        viewModelCommandInfo.ParameterType = typeof(int);
        list.Add(viewModelCommandInfo);
        viewModelCommandInfo = new ViewModelCommandInfo("NotPassLevel", NotPassLevel);
        viewModelCommandInfo.ParameterType = typeof(void);
        list.Add(viewModelCommandInfo);
        viewModelCommandInfo = new ViewModelCommandInfo("StartBossSkill", StartBossSkill);
        // The five float commands, from StartBossSkill through StartBossSkillMove, are all marked
        // typeof(float).
        viewModelCommandInfo.ParameterType = typeof(float);
        list.Add(viewModelCommandInfo);
        viewModelCommandInfo = new ViewModelCommandInfo("Stop", Stop);
        viewModelCommandInfo.ParameterType = typeof(float);
        list.Add(viewModelCommandInfo);
        viewModelCommandInfo = new ViewModelCommandInfo("StartBossSkillTombStone", StartBossSkillTombStone);
        viewModelCommandInfo.ParameterType = typeof(float);
        list.Add(viewModelCommandInfo);
        viewModelCommandInfo = new ViewModelCommandInfo("StartBossSkillEnemyWave", StartBossSkillEnemyWave);
        viewModelCommandInfo.ParameterType = typeof(float);
        list.Add(viewModelCommandInfo);
        viewModelCommandInfo = new ViewModelCommandInfo("StartBossSkillMove", StartBossSkillMove);
        viewModelCommandInfo.ParameterType = typeof(float);
        list.Add(viewModelCommandInfo);
        viewModelCommandInfo = new ViewModelCommandInfo("cmdEndScene", cmdEndScene);
        viewModelCommandInfo.ParameterType = typeof(void);
        list.Add(viewModelCommandInfo);
    }
    #endregion
}
