/*
 * Exposes a spawn wave's settings, its pause flag, its list of enemies and three commands over
 * fields created in SpawnWaveViewModelBase.Bind. SpawnWaveController reads the delay, the interval
 * bounds and the flag to time spawns. Its CreateEnemy appends to Enemy, which SpawnWaveView turns
 * into views named by ZombieName. WireCommands ties all three commands to the controller's
 * matching methods.
 */
using System.Collections.Generic;

public class SpawnWaveViewModel : SpawnWaveViewModelBase
{
    #region Constructors
    public SpawnWaveViewModel(SpawnWaveControllerBase controller, bool initialize = true) : base(controller, initialize)
    {
    }

    public SpawnWaveViewModel() : base()
    {
    }
    #endregion

    #region Properties
    public virtual P<string> ZombieNameProperty
    {
        get { return _ZombieNameProperty; }
    }

    /// <summary>
    /// Passed by SpawnWaveView to InstantiateView as the name for each enemy's view.
    /// </summary>
    public virtual string ZombieName
    {
        get { return _ZombieNameProperty.Value; }
        set { _ZombieNameProperty.Value = value; }
    }

    public virtual P<float> IntervalMinProperty
    {
        get { return _IntervalMinProperty; }
    }

    /// <summary>
    /// Seconds; read anew each time the controller schedules a spawn, so changes apply from the
    /// next wait on.
    /// </summary>
    public virtual float IntervalMin
    {
        get { return _IntervalMinProperty.Value; }
        set { _IntervalMinProperty.Value = value; }
    }

    public virtual P<float> IntervalMaxProperty
    {
        get { return _IntervalMaxProperty; }
    }

    public virtual float IntervalMax
    {
        get { return _IntervalMaxProperty.Value; }
        set { _IntervalMaxProperty.Value = value; }
    }

    public virtual P<float> StartDelayProperty
    {
        get { return _StartDelayProperty; }
    }

    /// <summary>
    /// Seconds before the first spawn wait begins; read once, when the controller initializes the
    /// wave.
    /// </summary>
    public virtual float StartDelay
    {
        get { return _StartDelayProperty.Value; }
        set { _StartDelayProperty.Value = value; }
    }

    public virtual P<bool> ShouldCreateEnemyProperty
    {
        get { return _ShouldCreateEnemyProperty; }
    }

    /// <summary>
    /// Checked at each timer tick; false skips that spawn, but the timers keep running.
    /// </summary>
    public virtual bool ShouldCreateEnemy
    {
        get { return _ShouldCreateEnemyProperty.Value; }
        set { _ShouldCreateEnemyProperty.Value = value; }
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

    /// <summary>
    /// No setter; the controller's CreateEnemy adds one EnemyViewModel per call.
    /// </summary>
    public virtual ModelCollection<EnemyViewModel> Enemy
    {
        get { return _EnemyProperty; }
    }

    public virtual CommandWithSender<SpawnWaveViewModel> CreateEnemy
    {
        get { return _CreateEnemy; }
        set { _CreateEnemy = value; }
    }

    public virtual CommandWithSender<SpawnWaveViewModel> PauseCreateEnemy
    {
        get { return _PauseCreateEnemy; }
        set { _PauseCreateEnemy = value; }
    }

    public virtual CommandWithSender<SpawnWaveViewModel> ResumeCreateEnemy
    {
        get { return _ResumeCreateEnemy; }
        set { _ResumeCreateEnemy = value; }
    }
    #endregion

    #region Methods
    protected override void WireCommands(Controller controller)
    {
        base.WireCommands(controller);
        // Must be a SpawnWaveControllerBase; otherwise the as-cast is null and all three
        // assignments fail.
        SpawnWaveControllerBase spawnWaveController = controller as SpawnWaveControllerBase;
        CreateEnemy = new CommandWithSender<SpawnWaveViewModel>(this, spawnWaveController.CreateEnemy);
        PauseCreateEnemy = new CommandWithSender<SpawnWaveViewModel>(this, spawnWaveController.PauseCreateEnemy);
        ResumeCreateEnemy = new CommandWithSender<SpawnWaveViewModel>(this, spawnWaveController.ResumeCreateEnemy);
    }
    #endregion
}
