/*
 * Holds an enemy's movement, reward, skill and stop values on top of the Health and Damage it
 * inherits, plus the EnemyIntention that drives its state machine. Each value is a wrapper created
 * in EnemyViewModelBase.Bind, with a plain accessor over its Value, and WireCommands binds seven
 * commands to an EnemyControllerBase. EnemyView reads Speed each frame. When Stop executes, it
 * sets EnemyIntention to Hit and then back to Move after StopTime, which is how the machine
 * changes state.
 */
using System.Collections.Generic;

public class EnemyViewModel : EnemyViewModelBase
{
    #region Constructors
    public EnemyViewModel(EnemyControllerBase controller, bool initialize = true) : base(controller, initialize)
    {
    }

    public EnemyViewModel() : base()
    {
    }
    #endregion

    #region Properties
    public virtual P<float> SpeedProperty
    {
        get { return _SpeedProperty; }
    }

    /// <summary>
    /// Distance per second: EnemyView moves the object left by Speed times the frame time, so a
    /// Speed of 2 with a 0.02 s frame moves it 0.04 units.
    /// </summary>
    public virtual float Speed
    {
        get { return _SpeedProperty.Value; }
        set { _SpeedProperty.Value = value; }
    }

    public virtual P<int> _idProperty
    {
        get { return __idProperty; }
    }

    public virtual int _id
    {
        get { return __idProperty.Value; }
        set { __idProperty.Value = value; }
    }

    public virtual P<float> CooldownProperty
    {
        get { return _CooldownProperty; }
    }

    public virtual float Cooldown
    {
        get { return _CooldownProperty.Value; }
        set { _CooldownProperty.Value = value; }
    }

    public virtual P<bool> SkillProperty
    {
        get { return _SkillProperty; }
    }

    public virtual bool Skill
    {
        get { return _SkillProperty.Value; }
        set { _SkillProperty.Value = value; }
    }

    public virtual P<EnemySkillViewModel> EnemySkillProperty
    {
        get { return _EnemySkillProperty; }
    }

    public virtual EnemySkillViewModel EnemySkill
    {
        get { return _EnemySkillProperty.Value; }
        set { _EnemySkillProperty.Value = value; }
    }

    public virtual P<bool> SkillStateProperty
    {
        get { return _SkillStateProperty; }
    }

    /// <summary>
    /// A separate wrapper from the SkillState of EnemySkillViewModel.
    /// </summary>
    public virtual bool SkillState
    {
        get { return _SkillStateProperty.Value; }
        set { _SkillStateProperty.Value = value; }
    }

    public virtual P<int> MoneyProperty
    {
        get { return _MoneyProperty; }
    }

    public virtual int Money
    {
        get { return _MoneyProperty.Value; }
        set { _MoneyProperty.Value = value; }
    }

    public virtual P<EnemyIntention> EnemyIntentionProperty
    {
        get { return _EnemyIntentionProperty; }
    }

    /// <summary>
    /// Assigning it runs the transition of the same name on StateEnemyProperty: Hit moves the
    /// machine from Move to Hit, and Move brings it back. EnemyView stops or resumes walking when
    /// it enters those states.
    /// </summary>
    public virtual EnemyIntention EnemyIntention
    {
        get { return _EnemyIntentionProperty.Value; }
        set { _EnemyIntentionProperty.Value = value; }
    }

    public virtual P<float> StopTimeProperty
    {
        get { return _StopTimeProperty; }
    }

    /// <summary>
    /// Milliseconds: EnemyView keeps the enemy in Hit for TimeSpan.FromMilliseconds(StopTime), so a
    /// value of 500 holds it for half a second, and a new Stop restarts that wait.
    /// </summary>
    public virtual float StopTime
    {
        get { return _StopTimeProperty.Value; }
        set { _StopTimeProperty.Value = value; }
    }

    public virtual EnemyStateMachine StateEnemyProperty
    {
        get { return _StateEnemyProperty; }
    }

    /// <summary>
    /// Typed only as a State; the machine that holds it is StateEnemyProperty.
    /// </summary>
    public virtual Invert.StateMachine.State StateEnemy
    {
        get { return _StateEnemyProperty.Value; }
        set { _StateEnemyProperty.Value = value; }
    }

    public virtual CommandWithSenderAndArgument<EnemyViewModel, float> HealthUp
    {
        get { return _HealthUp; }
        set { _HealthUp = value; }
    }

    /// <summary>
    /// Takes a float, but EnemyView.StopExecuted uses StopTime rather than an argument for the
    /// wait.
    /// </summary>
    public virtual CommandWithSenderAndArgument<EnemyViewModel, float> Stop
    {
        get { return _Stop; }
        set { _Stop = value; }
    }

    public virtual CommandWithSender<EnemyViewModel> ActiveSkill
    {
        get { return _ActiveSkill; }
        set { _ActiveSkill = value; }
    }

    public virtual CommandWithSender<EnemyViewModel> cmdUpdateEnemy
    {
        get { return _cmdUpdateEnemy; }
        set { _cmdUpdateEnemy = value; }
    }

    public virtual CommandWithSenderAndArgument<EnemyViewModel, float> SpeedChange
    {
        get { return _SpeedChange; }
        set { _SpeedChange = value; }
    }

    public virtual CommandWithSenderAndArgument<EnemyViewModel, float> HealthChange
    {
        get { return _HealthChange; }
        set { _HealthChange = value; }
    }

    public virtual CommandWithSenderAndArgument<EnemyViewModel, int> MoneyChange
    {
        get { return _MoneyChange; }
        set { _MoneyChange = value; }
    }
    #endregion

    #region Methods
    protected override void WireCommands(Controller controller)
    {
        base.WireCommands(controller);
        // The as cast needs an EnemyControllerBase; any other controller gives null. Each command
        // then calls the controller method of the same name with this model as sender, plus the
        // float or int argument where the command has one.
        EnemyControllerBase enemyController = controller as EnemyControllerBase;
        HealthUp = new CommandWithSenderAndArgument<EnemyViewModel, float>(this, enemyController.HealthUp);
        Stop = new CommandWithSenderAndArgument<EnemyViewModel, float>(this, enemyController.Stop);
        ActiveSkill = new CommandWithSender<EnemyViewModel>(this, enemyController.ActiveSkill);
        cmdUpdateEnemy = new CommandWithSender<EnemyViewModel>(this, enemyController.cmdUpdateEnemy);
        SpeedChange = new CommandWithSenderAndArgument<EnemyViewModel, float>(this, enemyController.SpeedChange);
        HealthChange = new CommandWithSenderAndArgument<EnemyViewModel, float>(this, enemyController.HealthChange);
        MoneyChange = new CommandWithSenderAndArgument<EnemyViewModel, int>(this, enemyController.MoneyChange);
    }
    #endregion
}
