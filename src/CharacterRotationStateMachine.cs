using Invert.StateMachine;

/// <summary>
/// Rotation while the body does not yet face the aim, Recalculator once it does.
/// </summary>
public enum RotationIntention
{
    Rotation,
    Recalculator
}

public class Rotation : State
{
    public override string Name
    {
        get { return "Rotation"; }
    }
}

public class Recaculator : State
{
    public override string Name
    {
        get { return "Recaculator"; }
    }
}

/// <summary>
/// Starts in Recaculator, since a body at rest faces its aim; the Rotation transition leads to
/// Rotation and the Recalculator transition back.
/// </summary>
public class CharacterRotationStateMachine : StateMachine
{
    public CharacterRotationStateMachine(ViewModel owner, string propertyName) : base(owner, propertyName)
    {
        Recaculator recaculator = new Recaculator();
        Rotation rotation = new Rotation();
        Transitions.Add(new StateTransition("Rotation", recaculator, rotation));
        Transitions.Add(new StateTransition("Recalculator", rotation, recaculator));
        Compose(recaculator, rotation);
    }
}
