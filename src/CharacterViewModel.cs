/*
 * Holds a character's gun, its two intentions and the two state machines those intentions drive,
 * each as a wrapper plus a plain accessor over its Value. The wrappers are created in
 * CharacterViewModelBase.Bind. WireCommands binds Fire and Reload to the controller's methods, and
 * CharacterController passes those on to the gun's own commands.
 */
using System.Collections.Generic;

public class CharacterViewModel : CharacterViewModelBase
{
    #region Constructors
    public CharacterViewModel(CharacterControllerBase controller, bool initialize = true) : base(controller, initialize)
    {
    }

    public CharacterViewModel() : base()
    {
    }
    #endregion

    #region Properties
    public virtual P<GunViewModel> GunProperty
    {
        get { return _GunProperty; }
    }

    /// <summary>
    /// CharacterController.Fire and Reload go through this value to reach the gun's commands, so it
    /// must be set before either command runs.
    /// </summary>
    public virtual GunViewModel Gun
    {
        get { return _GunProperty.Value; }
        set { _GunProperty.Value = value; }
    }

    public virtual P<ControlItention> ControlIntentionProperty
    {
        get { return _ControlIntentionProperty; }
    }

    /// <summary>
    /// Assigning it feeds the subscription made in Bind: Control moves CharacterStateMachine from
    /// Stop to ControlGun, and Stop moves it back.
    /// </summary>
    public virtual ControlItention ControlIntention
    {
        get { return _ControlIntentionProperty.Value; }
        set { _ControlIntentionProperty.Value = value; }
    }

    public virtual P<RotationIntention> RotationIntentionProperty
    {
        get { return _RotationIntentionProperty; }
    }

    public virtual RotationIntention RotationIntention
    {
        get { return _RotationIntentionProperty.Value; }
        set { _RotationIntentionProperty.Value = value; }
    }

    public virtual CharacterStateMachine CharacterStateMachineProperty
    {
        get { return _CharacterStateMachineProperty; }
    }

    /// <summary>
    /// Reads and writes the Value of the machine held in CharacterStateMachineProperty, typed only
    /// as a State.
    /// </summary>
    public virtual Invert.StateMachine.State CharacterStateMachine
    {
        get { return _CharacterStateMachineProperty.Value; }
        set { _CharacterStateMachineProperty.Value = value; }
    }

    public virtual CharacterRotationStateMachine CharacterStateRotationProperty
    {
        get { return _CharacterStateRotationProperty; }
    }

    public virtual Invert.StateMachine.State CharacterStateRotation
    {
        get { return _CharacterStateRotationProperty.Value; }
        set { _CharacterStateRotationProperty.Value = value; }
    }

    public virtual CommandWithSender<CharacterViewModel> Fire
    {
        get { return _Fire; }
        set { _Fire = value; }
    }

    public virtual CommandWithSender<CharacterViewModel> Reload
    {
        get { return _Reload; }
        set { _Reload = value; }
    }
    #endregion

    #region Methods
    protected override void WireCommands(Controller controller)
    {
        base.WireCommands(controller);
        // The as cast yields null for any controller that is not a CharacterControllerBase, so
        // this model must be wired to one; each command then calls the controller with this model
        // as sender.
        CharacterControllerBase characterController = controller as CharacterControllerBase;
        Fire = new CommandWithSender<CharacterViewModel>(this, characterController.Fire);
        Reload = new CommandWithSender<CharacterViewModel>(this, characterController.Reload);
    }
    #endregion
}
