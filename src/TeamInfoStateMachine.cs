using System;
using Invert.StateMachine;

/// <summary>
/// The character chosen on the team screen.
/// </summary>
public enum CharacterIntention
{
    Red,
    Purple,
    Green
}

public class RedCharacter : State
{
    public override string Name
    {
        get { return "RedCharacter"; }
    }
}

public class PurpleCharacter : State
{
    public override string Name
    {
        get { return "PurpleCharacter"; }
    }
}

public class GreenCharacter : State
{
    public override string Name
    {
        get { return "GreenCharacter"; }
    }
}

/// <summary>
/// Starts on the red character. From each character a transition named after a CharacterIntention
/// value leads to that character.
/// </summary>
public class TeamInfoStateMachine : StateMachine
{
    public TeamInfoStateMachine(ViewModel owner, string propertyName) : base(owner, propertyName)
    {
        State[] states = { new RedCharacter(), new PurpleCharacter(), new GreenCharacter() };
        AddTransitions(this, states, Enum.GetNames(typeof(CharacterIntention)));
        Compose(states);
    }

    /// <summary>
    /// Links every state to every other one; the transition to states[i] is named names[i].
    /// </summary>
    public static void AddTransitions(StateMachine machine, State[] states, string[] names)
    {
        foreach (State from in states)
        {
            for (int i = 0; i < states.Length; i++)
            {
                if (states[i] != from) machine.Transitions.Add(new StateTransition(names[i], from, states[i]));
            }
        }
    }
}
