/*
 * Creates the character's observable properties and state machines in Bind, then subscribes each
 * intention to its machine, so that assigning an intention moves the machine along the transition
 * of the same name. These fields stay null until Bind runs.
 */
using UniRx;

public class CharacterViewModelBase : ViewModel {

    public P<GunViewModel> _GunProperty;

    public P<ControlItention> _ControlIntentionProperty;

    public P<RotationIntention> _RotationIntentionProperty;

    public CharacterStateMachine _CharacterStateMachineProperty;

    public CharacterRotationStateMachine _CharacterStateRotationProperty;

    protected CommandWithSender<CharacterViewModel> _Fire;

    protected CommandWithSender<CharacterViewModel> _Reload;

    public CharacterViewModelBase(CharacterControllerBase controller, bool initialize = true) : 
            base(controller, initialize) {
    }

    public CharacterViewModelBase() {
    }

    public override void Bind() {
        base.Bind();
        this._GunProperty = new P<GunViewModel>(this, "Gun");
        this._ControlIntentionProperty = new P<ControlItention>(this, "ControlIntention");
        this._RotationIntentionProperty = new P<RotationIntention>(this, "RotationIntention");
        // Both machines are built before the subscriptions below, which capture these fields. Each
        // enum member's ToString matches a transition name exactly; for example,
        // RotationIntention.Recalculator gives "Recalculator", the transition from Rotation to
        // Recaculator.
        this._CharacterStateMachineProperty = new CharacterStateMachine(this, "CharacterStateMachine");
        this._CharacterStateRotationProperty = new CharacterRotationStateMachine(this, "CharacterStateRotation");
        // The machine moves along the transition named after each ControlIntention value.
        this._ControlIntentionProperty.Subscribe(value => this._CharacterStateMachineProperty.Transition(value.ToString()));
        // The machine moves along the transition named after each RotationIntention value.
        this._RotationIntentionProperty.Subscribe(value => this._CharacterStateRotationProperty.Transition(value.ToString()));
    }
}
