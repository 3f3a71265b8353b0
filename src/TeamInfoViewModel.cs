/*
 * Gives the team screen its public surface over the wrappers that TeamInfoViewModelBase.Bind
 * creates. For each wrapper there is an XProperty getter that returns the wrapper, and an X
 * accessor that reads or writes its Value. A view invokes a command, which WireCommands has bound
 * to the matching TeamInfoControllerBase handler with this view model as sender, and the handler
 * writes these properties back. Writes to CharacterIntention and TrainIntention also reach the
 * subscriptions Bind set up, which move the two state machines. Every accessor dereferences a base
 * field, so it works only after Bind has run.
 */
using System.Collections.Generic;

public class TeamInfoViewModel : TeamInfoViewModelBase
{
    #region Constructors
    public TeamInfoViewModel(TeamInfoControllerBase controller, bool initialize = true) : base(controller, initialize)
    {
    }

    public TeamInfoViewModel() : base()
    {
    }
    #endregion

    #region Properties
    /// <summary>
    /// Returns the wrapper itself, for callers that subscribe to changes rather than read a single
    /// value.
    /// </summary>
    public virtual P<CharacterIntention> CharacterIntentionProperty
    {
        get { return _CharacterIntentionProperty; }
    }

    /// <summary>
    /// Writing Green, for example, makes the subscription in Bind request the transition named
    /// Green on TeamInfoStateMachine. The controller's cmdRed, cmdPurple and cmdGreen are the
    /// writers shown.
    /// </summary>
    public virtual CharacterIntention CharacterIntention
    {
        get { return _CharacterIntentionProperty.Value; }
        set { _CharacterIntentionProperty.Value = value; }
    }

    public virtual P<TrainIntention> TrainIntentionProperty
    {
        get { return _TrainIntentionProperty; }
    }

    /// <summary>
    /// Selects the stat that cmdTrain raises. Writing it requests the TeamInfoTrainStateMachine
    /// transition of the same name, such as Reload.
    /// </summary>
    public virtual TrainIntention TrainIntention
    {
        get { return _TrainIntentionProperty.Value; }
        set { _TrainIntentionProperty.Value = value; }
    }

    public virtual P<float> DamageProperty
    {
        get { return _DamageProperty; }
    }

    /// <summary>
    /// The five unprefixed stats copy the chosen character's saved levels. Only cmdCheckUpdate
    /// refreshes them, so they lag behind a character change until it runs.
    /// </summary>
    public virtual float Damage
    {
        get { return _DamageProperty.Value; }
        set { _DamageProperty.Value = value; }
    }

    public virtual P<float> SpecialProperty
    {
        get { return _SpecialProperty; }
    }

    public virtual float Special
    {
        get { return _SpecialProperty.Value; }
        set { _SpecialProperty.Value = value; }
    }

    public virtual P<float> ReloadProperty
    {
        get { return _ReloadProperty; }
    }

    public virtual float Reload
    {
        get { return _ReloadProperty.Value; }
        set { _ReloadProperty.Value = value; }
    }

    public virtual P<float> ClipProperty
    {
        get { return _ClipProperty; }
    }

    public virtual float Clip
    {
        get { return _ClipProperty.Value; }
        set { _ClipProperty.Value = value; }
    }

    public virtual P<float> FirerateProperty
    {
        get { return _FirerateProperty; }
    }

    public virtual float Firerate
    {
        get { return _FirerateProperty.Value; }
        set { _FirerateProperty.Value = value; }
    }

    public virtual P<float> RedDamageProperty
    {
        get { return _RedDamageProperty; }
    }

    /// <summary>
    /// The Red, Purple and Green groups each hold one character's five saved levels. cmdCheckUpdate
    /// loads all of them regardless of CharacterIntention.
    /// </summary>
    public virtual float RedDamage
    {
        get { return _RedDamageProperty.Value; }
        set { _RedDamageProperty.Value = value; }
    }

    public virtual P<float> RedSpecialProperty
    {
        get { return _RedSpecialProperty; }
    }

    public virtual float RedSpecial
    {
        get { return _RedSpecialProperty.Value; }
        set { _RedSpecialProperty.Value = value; }
    }

    public virtual P<float> RedReloadProperty
    {
        get { return _RedReloadProperty; }
    }

    public virtual float RedReload
    {
        get { return _RedReloadProperty.Value; }
        set { _RedReloadProperty.Value = value; }
    }

    public virtual P<float> RedClipProperty
    {
        get { return _RedClipProperty; }
    }

    public virtual float RedClip
    {
        get { return _RedClipProperty.Value; }
        set { _RedClipProperty.Value = value; }
    }

    public virtual P<float> RedFirerateProperty
    {
        get { return _RedFirerateProperty; }
    }

    public virtual float RedFirerate
    {
        get { return _RedFirerateProperty.Value; }
        set { _RedFirerateProperty.Value = value; }
    }

    /// <summary>
    /// Purple levels, filled from the save keys PurpleDamage through PurpleFirerate.
    /// </summary>
    public virtual P<float> PurpleDamageProperty
    {
        get { return _PurpleDamageProperty; }
    }

    public virtual float PurpleDamage
    {
        get { return _PurpleDamageProperty.Value; }
        set { _PurpleDamageProperty.Value = value; }
    }

    public virtual P<float> PurpleSpecialProperty
    {
        get { return _PurpleSpecialProperty; }
    }

    public virtual float PurpleSpecial
    {
        get { return _PurpleSpecialProperty.Value; }
        set { _PurpleSpecialProperty.Value = value; }
    }

    public virtual P<float> PurpleReloadProperty
    {
        get { return _PurpleReloadProperty; }
    }

    public virtual float PurpleReload
    {
        get { return _PurpleReloadProperty.Value; }
        set { _PurpleReloadProperty.Value = value; }
    }

    public virtual P<float> PurpleClipProperty
    {
        get { return _PurpleClipProperty; }
    }

    public virtual float PurpleClip
    {
        get { return _PurpleClipProperty.Value; }
        set { _PurpleClipProperty.Value = value; }
    }

    public virtual P<float> PurpleFirerateProperty
    {
        get { return _PurpleFirerateProperty; }
    }

    public virtual float PurpleFirerate
    {
        get { return _PurpleFirerateProperty.Value; }
        set { _PurpleFirerateProperty.Value = value; }
    }

    /// <summary>
    /// Green levels, filled from the save keys GreenDamage through GreenFirerate.
    /// </summary>
    public virtual P<float> GreenDamageProperty
    {
        get { return _GreenDamageProperty; }
    }

    public virtual float GreenDamage
    {
        get { return _GreenDamageProperty.Value; }
        set { _GreenDamageProperty.Value = value; }
    }

    public virtual P<float> GreenSpecialProperty
    {
        get { return _GreenSpecialProperty; }
    }

    public virtual float GreenSpecial
    {
        get { return _GreenSpecialProperty.Value; }
        set { _GreenSpecialProperty.Value = value; }
    }

    public virtual P<float> GreenReloadProperty
    {
        get { return _GreenReloadProperty; }
    }

    public virtual float GreenReload
    {
        get { return _GreenReloadProperty.Value; }
        set { _GreenReloadProperty.Value = value; }
    }

    public virtual P<float> GreenClipProperty
    {
        get { return _GreenClipProperty; }
    }

    public virtual float GreenClip
    {
        get { return _GreenClipProperty.Value; }
        set { _GreenClipProperty.Value = value; }
    }

    public virtual P<float> GreenFirerateProperty
    {
        get { return _GreenFirerateProperty; }
    }

    public virtual float GreenFirerate
    {
        get { return _GreenFirerateProperty.Value; }
        set { _GreenFirerateProperty.Value = value; }
    }

    /// <summary>
    /// Returns the state machine object, which serves as this property's wrapper.
    /// </summary>
    public virtual TeamInfoStateMachine TeamInfoStateProperty
    {
        get { return _TeamInfoStateProperty; }
    }

    /// <summary>
    /// Reads or writes the machine's current state through its Value. Writing here does not change
    /// CharacterIntention, so the two can disagree.
    /// </summary>
    public virtual Invert.StateMachine.State TeamInfoState
    {
        get { return _TeamInfoStateProperty.Value; }
        set { _TeamInfoStateProperty.Value = value; }
    }

    /// <summary>
    /// Returns the stat machine object that TrainIntention drives.
    /// </summary>
    public virtual TeamInfoTrainStateMachine TeamInfoTrainStateProperty
    {
        get { return _TeamInfoTrainStateProperty; }
    }

    /// <summary>
    /// Current stat state; as with TeamInfoState, writing it leaves TrainIntention unchanged.
    /// </summary>
    public virtual Invert.StateMachine.State TeamInfoTrainState
    {
        get { return _TeamInfoTrainStateProperty.Value; }
        set { _TeamInfoTrainStateProperty.Value = value; }
    }

    /// <summary>
    /// Carries an int amount that the controller's cmdTrain adds to the selected save entry.
    /// </summary>
    public virtual CommandWithSenderAndArgument<TeamInfoViewModel, int> cmdTrain
    {
        get { return _cmdTrain; }
        set { _cmdTrain = value; }
    }

    /// <summary>
    /// Each character command sets CharacterIntention through the controller; none of them reloads
    /// stats.
    /// </summary>
    public virtual CommandWithSender<TeamInfoViewModel> cmdRed
    {
        get { return _cmdRed; }
        set { _cmdRed = value; }
    }

    public virtual CommandWithSender<TeamInfoViewModel> cmdPurple
    {
        get { return _cmdPurple; }
        set { _cmdPurple = value; }
    }

    public virtual CommandWithSender<TeamInfoViewModel> cmdGreen
    {
        get { return _cmdGreen; }
        set { _cmdGreen = value; }
    }

    /// <summary>
    /// Each stat command sets TrainIntention through the controller and changes no saved value.
    /// </summary>
    public virtual CommandWithSender<TeamInfoViewModel> cmdDamage
    {
        get { return _cmdDamage; }
        set { _cmdDamage = value; }
    }

    public virtual CommandWithSender<TeamInfoViewModel> cmdSpecial
    {
        get { return _cmdSpecial; }
        set { _cmdSpecial = value; }
    }

    public virtual CommandWithSender<TeamInfoViewModel> cmdReload
    {
        get { return _cmdReload; }
        set { _cmdReload = value; }
    }

    public virtual CommandWithSender<TeamInfoViewModel> cmdClip
    {
        get { return _cmdClip; }
        set { _cmdClip = value; }
    }

    public virtual CommandWithSender<TeamInfoViewModel> cmdFirerate
    {
        get { return _cmdFirerate; }
        set { _cmdFirerate = value; }
    }

    /// <summary>
    /// Reloads all twenty stat values from the save: five unprefixed plus fifteen per-character.
    /// </summary>
    public virtual CommandWithSender<TeamInfoViewModel> cmdCheckUpdate
    {
        get { return _cmdCheckUpdate; }
        set { _cmdCheckUpdate = value; }
    }
    #endregion

    #region Methods
    /// <summary>
    /// Runs after the base wiring and replaces each command with a new one bound to the given
    /// controller. Every command then routes to that controller's handler with this view model as
    /// sender.
    /// </summary>
    protected override void WireCommands(Controller controller)
    {
        base.WireCommands(controller);
        // Any controller that is not a TeamInfoControllerBase makes this null, and the first
        // command creation fails.
        TeamInfoControllerBase teamInfoController = controller as TeamInfoControllerBase;
        // cmdTrain needs the two-argument command type because its handler takes the int amount as
        // well as the sender.
        cmdTrain = new CommandWithSenderAndArgument<TeamInfoViewModel, int>(this, teamInfoController.cmdTrain);
        cmdRed = new CommandWithSender<TeamInfoViewModel>(this, teamInfoController.cmdRed);
        cmdPurple = new CommandWithSender<TeamInfoViewModel>(this, teamInfoController.cmdPurple);
        cmdGreen = new CommandWithSender<TeamInfoViewModel>(this, teamInfoController.cmdGreen);
        cmdDamage = new CommandWithSender<TeamInfoViewModel>(this, teamInfoController.cmdDamage);
        cmdSpecial = new CommandWithSender<TeamInfoViewModel>(this, teamInfoController.cmdSpecial);
        cmdReload = new CommandWithSender<TeamInfoViewModel>(this, teamInfoController.cmdReload);
        cmdClip = new CommandWithSender<TeamInfoViewModel>(this, teamInfoController.cmdClip);
        cmdFirerate = new CommandWithSender<TeamInfoViewModel>(this, teamInfoController.cmdFirerate);
        // cmdCheckUpdate is wired like the selection commands, so a view can reload stats without
        // training.
        cmdCheckUpdate = new CommandWithSender<TeamInfoViewModel>(this, teamInfoController.cmdCheckUpdate);
    }
    #endregion
}
