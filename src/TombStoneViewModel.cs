/*
 * Exposes the tombstone's timing and spawn settings, its growing Enemy collection and its two
 * commands, all over fields that TombStoneViewModelBase.Bind creates. TombStoneController reads
 * LifeTime and Cooldown as milliseconds. It runs CreateEnemy on each interval while
 * ShouldCreateEnemy holds, and runs cmdLifeEnd once the life timer fires.
 */
using System.Collections.Generic;

public class TombStoneViewModel : TombStoneViewModelBase
{
    #region Constructors
    public TombStoneViewModel(TombStoneControllerBase controller, bool initialize = true) : base(controller, initialize)
    {
    }

    public TombStoneViewModel() : base()
    {
    }
    #endregion

    #region Properties
    public virtual P<float> LifeTimeProperty
    {
        get { return _LifeTimeProperty; }
    }

    /// <summary>
    /// Read once when the controller initializes, so a later change does not move the end of life.
    /// </summary>
    public virtual float LifeTime
    {
        get { return _LifeTimeProperty.Value; }
        set { _LifeTimeProperty.Value = value; }
    }

    public virtual P<int> NumbersEnemyProperty
    {
        get { return _NumbersEnemyProperty; }
    }

    /// <summary>
    /// Read on each creation: 3 adds three enemies per interval, while 0 or less adds none.
    /// </summary>
    public virtual int NumbersEnemy
    {
        get { return _NumbersEnemyProperty.Value; }
        set { _NumbersEnemyProperty.Value = value; }
    }

    public virtual P<bool> ShouldCreateEnemyProperty
    {
        get { return _ShouldCreateEnemyProperty; }
    }

    /// <summary>
    /// cmdLifeEnd sets this false, and the interval checks it before each creation.
    /// </summary>
    public virtual bool ShouldCreateEnemy
    {
        get { return _ShouldCreateEnemyProperty.Value; }
        set { _ShouldCreateEnemyProperty.Value = value; }
    }

    public virtual P<float> CooldownProperty
    {
        get { return _CooldownProperty; }
    }

    /// <summary>
    /// Also read only once at initialization, as the interval length.
    /// </summary>
    public virtual float Cooldown
    {
        get { return _CooldownProperty.Value; }
        set { _CooldownProperty.Value = value; }
    }

    /// <summary>
    /// Has no setter; the collection is the one Bind created.
    /// </summary>
    public virtual ModelCollection<EnemyViewModel> Enemy
    {
        get { return _EnemyProperty; }
    }

    public virtual CommandWithSender<TombStoneViewModel> CreateEnemy
    {
        get { return _CreateEnemy; }
        set { _CreateEnemy = value; }
    }

    public virtual CommandWithSender<TombStoneViewModel> cmdLifeEnd
    {
        get { return _cmdLifeEnd; }
        set { _cmdLifeEnd = value; }
    }
    #endregion

    #region Methods
    protected override void WireCommands(Controller controller)
    {
        base.WireCommands(controller);
        TombStoneControllerBase tombStoneController = controller as TombStoneControllerBase;
        CreateEnemy = new CommandWithSender<TombStoneViewModel>(this, tombStoneController.CreateEnemy);
        cmdLifeEnd = new CommandWithSender<TombStoneViewModel>(this, tombStoneController.cmdLifeEnd);
    }
    #endregion
}
