/*
 * Creates the team screen's reactive state in Bind, in three steps. First comes one named wrapper
 * per stat and intention, then the character and stat state machines. Last come two subscriptions
 * that turn each new intention value into a transition of the same name. The names line up because
 * both machines name their transitions with Enum.GetNames over the matching enum, in the same
 * order as their states. The command fields are stored here but assigned by the subclass's
 * WireCommands.
 */
using UniRx;

public class TeamInfoViewModelBase : ViewModel {

    /// <summary>
    /// Public, so the subclass accessors and the subscriptions in Bind can reach it; it is null
    /// until Bind assigns it.
    /// </summary>
    public P<CharacterIntention> _CharacterIntentionProperty;

    public P<TrainIntention> _TrainIntentionProperty;

    /// <summary>
    /// The chosen character's five levels, filled by the controller's cmdCheckUpdate.
    /// </summary>
    public P<float> _DamageProperty;

    public P<float> _SpecialProperty;

    public P<float> _ReloadProperty;

    public P<float> _ClipProperty;

    public P<float> _FirerateProperty;

    /// <summary>
    /// Per-character levels, five for each of Red, Purple and Green, read from save keys of the
    /// same names.
    /// </summary>
    public P<float> _RedDamageProperty;

    public P<float> _RedSpecialProperty;

    public P<float> _RedReloadProperty;

    public P<float> _RedClipProperty;

    public P<float> _RedFirerateProperty;

    public P<float> _PurpleDamageProperty;

    public P<float> _PurpleSpecialProperty;

    public P<float> _PurpleReloadProperty;

    public P<float> _PurpleClipProperty;

    public P<float> _PurpleFirerateProperty;

    public P<float> _GreenDamageProperty;

    public P<float> _GreenSpecialProperty;

    public P<float> _GreenReloadProperty;

    public P<float> _GreenClipProperty;

    public P<float> _GreenFirerateProperty;

    /// <summary>
    /// The machine is its own property wrapper; its Value is the current state.
    /// </summary>
    public TeamInfoStateMachine _TeamInfoStateProperty;

    public TeamInfoTrainStateMachine _TeamInfoTrainStateProperty;

    /// <summary>
    /// The command fields are protected and are set through the subclass's command properties.
    /// </summary>
    protected CommandWithSenderAndArgument<TeamInfoViewModel, int> _cmdTrain;

    protected CommandWithSender<TeamInfoViewModel> _cmdRed;

    protected CommandWithSender<TeamInfoViewModel> _cmdPurple;

    protected CommandWithSender<TeamInfoViewModel> _cmdGreen;

    protected CommandWithSender<TeamInfoViewModel> _cmdDamage;

    protected CommandWithSender<TeamInfoViewModel> _cmdSpecial;

    protected CommandWithSender<TeamInfoViewModel> _cmdReload;

    protected CommandWithSender<TeamInfoViewModel> _cmdClip;

    protected CommandWithSender<TeamInfoViewModel> _cmdFirerate;

    protected CommandWithSender<TeamInfoViewModel> _cmdCheckUpdate;

    public TeamInfoViewModelBase(TeamInfoControllerBase controller, bool initialize = true) : 
            base(controller, initialize) {
    }

    public TeamInfoViewModelBase() {
    }

    public override void Bind() {
        // Runs the base Bind before creating these wrappers.
        base.Bind();
        // Each wrapper gets the same name as the accessor that exposes it, such as
        // CharacterIntention.
        this._CharacterIntentionProperty = new P<CharacterIntention>(this, "CharacterIntention");
        this._TrainIntentionProperty = new P<TrainIntention>(this, "TrainIntention");
        this._DamageProperty = new P<float>(this, "Damage");
        this._SpecialProperty = new P<float>(this, "Special");
        this._ReloadProperty = new P<float>(this, "Reload");
        this._ClipProperty = new P<float>(this, "Clip");
        this._FirerateProperty = new P<float>(this, "Firerate");
        this._RedDamageProperty = new P<float>(this, "RedDamage");
        this._RedSpecialProperty = new P<float>(this, "RedSpecial");
        this._RedReloadProperty = new P<float>(this, "RedReload");
        this._RedClipProperty = new P<float>(this, "RedClip");
        this._RedFirerateProperty = new P<float>(this, "RedFirerate");
        this._PurpleDamageProperty = new P<float>(this, "PurpleDamage");
        this._PurpleSpecialProperty = new P<float>(this, "PurpleSpecial");
        this._PurpleReloadProperty = new P<float>(this, "PurpleReload");
        this._PurpleClipProperty = new P<float>(this, "PurpleClip");
        this._PurpleFirerateProperty = new P<float>(this, "PurpleFirerate");
        this._GreenDamageProperty = new P<float>(this, "GreenDamage");
        this._GreenSpecialProperty = new P<float>(this, "GreenSpecial");
        this._GreenReloadProperty = new P<float>(this, "GreenReload");
        this._GreenClipProperty = new P<float>(this, "GreenClip");
        this._GreenFirerateProperty = new P<float>(this, "GreenFirerate");
        // The machines are built before the subscriptions, so the callbacks find both fields
        // assigned. Example: setting CharacterIntention to Purple while on RedCharacter calls
        // Transition with Purple, which AddTransitions linked from RedCharacter to
        // PurpleCharacter. No transition leads from a state back to itself.
        this._TeamInfoStateProperty = new TeamInfoStateMachine(this, "TeamInfoState");
        this._TeamInfoTrainStateProperty = new TeamInfoTrainStateMachine(this, "TeamInfoTrainState");
        // The machine moves along the transition named after each CharacterIntention value.
        this._CharacterIntentionProperty.Subscribe(value => this._TeamInfoStateProperty.Transition(value.ToString()));
        // The machine moves along the transition named after each TrainIntention value.
        this._TrainIntentionProperty.Subscribe(value => this._TeamInfoTrainStateProperty.Transition(value.ToString()));
    }
}
