/*
 * Extends DamageadbleViewModel with the enemy's value wrappers, its EnemyStateMachine and seven
 * command fields. Bind first runs the inherited binding, which creates Health and Damage. It then
 * creates this class's wrappers and the machine, and finally subscribes EnemyIntention so that
 * each assigned value moves the machine.
 */
using UniRx;

public class EnemyViewModelBase : DamageadbleViewModel {

    public P<float> _SpeedProperty;

    public P<int> __idProperty;

    public P<float> _CooldownProperty;

    public P<bool> _SkillProperty;

    public P<EnemySkillViewModel> _EnemySkillProperty;

    public P<bool> _SkillStateProperty;

    public P<int> _MoneyProperty;

    /// <summary>
    /// Drives _StateEnemyProperty through the subscription made in Bind.
    /// </summary>
    public P<EnemyIntention> _EnemyIntentionProperty;

    public P<float> _StopTimeProperty;

    public EnemyStateMachine _StateEnemyProperty;

    protected CommandWithSenderAndArgument<EnemyViewModel, float> _HealthUp;

    protected CommandWithSenderAndArgument<EnemyViewModel, float> _Stop;

    protected CommandWithSender<EnemyViewModel> _ActiveSkill;

    protected CommandWithSender<EnemyViewModel> _cmdUpdateEnemy;

    protected CommandWithSenderAndArgument<EnemyViewModel, float> _SpeedChange;

    protected CommandWithSenderAndArgument<EnemyViewModel, float> _HealthChange;

    protected CommandWithSenderAndArgument<EnemyViewModel, int> _MoneyChange;

    public EnemyViewModelBase(EnemyControllerBase controller, bool initialize = true) : 
            base(controller, initialize) {
    }

    public EnemyViewModelBase() {
    }

    public override void Bind() {
        base.Bind();
        this._SpeedProperty = new P<float>(this, "Speed");
        this.__idProperty = new P<int>(this, "_id");
        this._CooldownProperty = new P<float>(this, "Cooldown");
        this._SkillProperty = new P<bool>(this, "Skill");
        this._EnemySkillProperty = new P<EnemySkillViewModel>(this, "EnemySkill");
        this._SkillStateProperty = new P<bool>(this, "SkillState");
        this._MoneyProperty = new P<int>(this, "Money");
        this._EnemyIntentionProperty = new P<EnemyIntention>(this, "EnemyIntention");
        this._StopTimeProperty = new P<float>(this, "StopTime");
        // The machine must exist before the subscription below, which captures this field. It
        // starts in Move, and EnemyIntention.Hit.ToString() gives "Hit", the transition from Move
        // to Hit.
        this._StateEnemyProperty = new EnemyStateMachine(this, "StateEnemy");
        // The machine moves along the transition named after each EnemyIntention value.
        this._EnemyIntentionProperty.Subscribe(value => this._StateEnemyProperty.Transition(value.ToString()));
    }
}
