using System;
using Invert.StateMachine;

/// <summary>
/// The stat chosen for training on the team screen.
/// </summary>
public enum TrainIntention
{
    Damage,
    Special,
    Reload,
    Clip,
    Firerate
}

public class TrainDamage : State
{
    public override string Name
    {
        get { return "TrainDamage"; }
    }
}

public class TrainSpecial : State
{
    public override string Name
    {
        get { return "TrainSpecial"; }
    }
}

public class TrainReload : State
{
    public override string Name
    {
        get { return "TrainReload"; }
    }
}

public class TrainClip : State
{
    public override string Name
    {
        get { return "TrainClip"; }
    }
}

public class TrainFirerate : State
{
    public override string Name
    {
        get { return "TrainFirerate"; }
    }
}

/// <summary>
/// Starts on damage. From each stat a transition named after a TrainIntention value leads to that
/// stat.
/// </summary>
public class TeamInfoTrainStateMachine : StateMachine
{
    public TeamInfoTrainStateMachine(ViewModel owner, string propertyName) : base(owner, propertyName)
    {
        State[] states = { new TrainDamage(), new TrainSpecial(), new TrainReload(), new TrainClip(), new TrainFirerate() };
        TeamInfoStateMachine.AddTransitions(this, states, Enum.GetNames(typeof(TrainIntention)));
        Compose(states);
    }
}
