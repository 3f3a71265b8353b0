using Invert.StateMachine;

/// <summary>
/// Whether the character's gun is under control: ControlItention.Control while the fire button is
/// held, Stop otherwise.
/// </summary>
public enum ControlItention
{
    Control,
    Stop
}

public class ControlGun : State
{
    public override string Name
    {
        get { return "ControlGun"; }
    }
}

public class Stop : State
{
    public override string Name
    {
        get { return "Stop"; }
    }
}

/// <summary>
/// Starts in Stop; the Control transition leads to ControlGun and the Stop transition back.
/// </summary>
public class CharacterStateMachine : StateMachine
{
    public CharacterStateMachine(ViewModel owner, string propertyName) : base(owner, propertyName)
    {
        Stop stop = new Stop();
        ControlGun controlGun = new ControlGun();
        Transitions.Add(new StateTransition("Control", stop, controlGun));
        Transitions.Add(new StateTransition("Stop", controlGun, stop));
        Compose(stop, controlGun);
    }
}
