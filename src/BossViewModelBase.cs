/*
 * Holds the boss's observable state on top of the damageable view model: skill periods, the flags
 * that BossController raises when a skill period ends, a link to the level manager, and eleven
 * command slots. Bind runs the base binding first and then creates all eighteen property holders,
 * so none of them exists before Bind.
 */
using System;

public class BossViewModelBase : DamageadbleViewModel {

    public P<float> _DelayMoveProperty;

    public P<float> _SpeedProperty;

    public P<float> _CooldownEnemyWaveProperty;

    public P<float> _CooldownTombStoneProperty;

    /// <summary>
    /// BossController only ever sets these three flags to true when a skill's period runs out, so
    /// resetting them is left to whatever reacts to them.
    /// </summary>
    public P<bool> _ShouldCreateEnemyWaveProperty;

    public P<bool> _ShouldCreateTombStoneProperty;

    public P<bool> _ShouldMoveProperty;

    /// <summary>
    /// BossController forwards PassLevel and NotPassLevel to this manager's commands and skips the
    /// call when the link is null.
    /// </summary>
    public P<PlaySystemLevelManagerViewModel> _PlaySystemLevelManagerProperty;

    /// <summary>
    /// cmdNumbersMoveChange adds its argument to this count, so an argument of -1 takes one move
    /// off: 3 becomes 2.
    /// </summary>
    public P<int> _NumbersMoveProperty;

    public P<bool> _NotPassLevelChangeProperty;

    public P<float> _TimeMoveProperty;

    /// <summary>
    /// Stop stores its argument here after it disposes every pending skill timer of this boss.
    /// </summary>
    public P<float> _TimeStopProperty;

    /// <summary>
    /// These three are the skill periods in milliseconds as BossController's StartSkill reads them,
    /// and a period of 0 or less keeps that skill from running.
    /// </summary>
    public P<float> _TimeTombStoneProperty;

    public P<float> _TimeEnemyWaveProperty;

    public P<float> _TimeBossMoveProperty;

    public P<bool> _StopCheckProperty;

    public P<bool> _CheckCreateEnemyWaveProperty;

    public P<bool> _ChekcBossMoveProperty;

    protected CommandWithSender<BossViewModel> _CreateEnemyWave;

    protected CommandWithSender<BossViewModel> _CreateTombStone;

    protected CommandWithSender<BossViewModel> _PassLevel;

    protected CommandWithSenderAndArgument<BossViewModel, int> _cmdNumbersMoveChange;

    protected CommandWithSender<BossViewModel> _NotPassLevel;

    /// <summary>
    /// The float argument of each StartBossSkill command is the time already served of the period.
    /// With TimeBossMove 5000 and 2000 served, the next move comes after 3000 ms and later ones
    /// every 5000 ms.
    /// </summary>
    protected CommandWithSenderAndArgument<BossViewModel, float> _StartBossSkill;

    protected CommandWithSenderAndArgument<BossViewModel, float> _Stop;

    protected CommandWithSenderAndArgument<BossViewModel, float> _StartBossSkillTombStone;

    protected CommandWithSenderAndArgument<BossViewModel, float> _StartBossSkillEnemyWave;

    protected CommandWithSenderAndArgument<BossViewModel, float> _StartBossSkillMove;

    protected CommandWithSender<BossViewModel> _cmdEndScene;

    public BossViewModelBase(BossControllerBase controller, bool initialize = true) : 
            base(controller, initialize) {
    }

    public BossViewModelBase() {
    }

    public override void Bind() {
        base.Bind();
        this._DelayMoveProperty = new P<float>(this, "DelayMove");
        this._SpeedProperty = new P<float>(this, "Speed");
        this._CooldownEnemyWaveProperty = new P<float>(this, "CooldownEnemyWave");
        this._CooldownTombStoneProperty = new P<float>(this, "CooldownTombStone");
        this._ShouldCreateEnemyWaveProperty = new P<bool>(this, "ShouldCreateEnemyWave");
        this._ShouldCreateTombStoneProperty = new P<bool>(this, "ShouldCreateTombStone");
        this._ShouldMoveProperty = new P<bool>(this, "ShouldMove");
        this._PlaySystemLevelManagerProperty = new P<PlaySystemLevelManagerViewModel>(this, "PlaySystemLevelManager");
        this._NumbersMoveProperty = new P<int>(this, "NumbersMove");
        this._NotPassLevelChangeProperty = new P<bool>(this, "NotPassLevelChange");
        this._TimeMoveProperty = new P<float>(this, "TimeMove");
        this._TimeStopProperty = new P<float>(this, "TimeStop");
        this._TimeTombStoneProperty = new P<float>(this, "TimeTombStone");
        this._TimeEnemyWaveProperty = new P<float>(this, "TimeEnemyWave");
        this._TimeBossMoveProperty = new P<float>(this, "TimeBossMove");
        this._StopCheckProperty = new P<bool>(this, "StopCheck");
        this._CheckCreateEnemyWaveProperty = new P<bool>(this, "CheckCreateEnemyWave");
        this._ChekcBossMoveProperty = new P<bool>(this, "ChekcBossMove");
    }
}
