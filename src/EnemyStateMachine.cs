using Invert.StateMachine;

/// <summary>
/// An enemy moves, or is hit and halts.
/// </summary>
public enum EnemyIntention
{
    Move,
    Hit
}

public class Move : State
{
    public override string Name
    {
        get { return "Move"; }
    }
}

public class Hit : State
{
    public override string Name
    {
        get { return "Hit"; }
    }
}

/// <summary>
/// Starts in Move; the Hit transition leads to Hit and the Move transition back.
/// </summary>
public class EnemyStateMachine : StateMachine
{
    public EnemyStateMachine(ViewModel owner, string propertyName) : base(owner, propertyName)
    {
        Move move = new Move();
        Hit hit = new Hit();
        Transitions.Add(new StateTransition("Hit", move, hit));
        Transitions.Add(new StateTransition("Move", hit, move));
        Compose(move, hit);
    }
}
