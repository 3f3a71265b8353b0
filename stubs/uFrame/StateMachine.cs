// Replacement for the uFrame state machine (Invert.StateMachine): states, named transitions and a
// machine that is a P<State> moving only along a transition from its current state. Also the empty
// namespaces that the game's files import.
using System.Collections.Generic;
using System.Linq;

namespace Invert.StateMachine
{
    public abstract class State
    {
        public abstract string Name { get; }

        public StateMachine StateMachine { get; set; }

        public void Transition(StateTransition transition)
        {
            StateMachine.Transition(transition);
        }

        public override string ToString() { return Name; }
    }

    public class StateTransition
    {
        public StateTransition(string name, State from, State to)
        {
            Name = name;
            From = from;
            To = to;
        }

        public string Name { get; private set; }
        public State From { get; private set; }
        public State To { get; private set; }
    }

    public class StateMachine : P<State>
    {
        public readonly List<StateTransition> Transitions = new List<StateTransition>();

        public StateMachine(ViewModel owner, string propertyName) : base(owner, propertyName) { }

        /// <summary>Makes the states members of this machine; the first is where it starts.</summary>
        protected void Compose(params State[] states)
        {
            foreach (State s in states) s.StateMachine = this;
            base.Value = states[0];
        }

        /// <summary>Moves to the transition's target when it leaves the current state; otherwise nothing is set.</summary>
        public void Transition(StateTransition transition)
        {
            if (transition != null && transition.From == Value) Value = transition.To;
        }

        public void Transition(string name)
        {
            Transition(Transitions.FirstOrDefault(t => t.Name == name && t.From == Value));
        }
    }
}

// A namespace exists in a library only through a type, so each holds an empty one.
namespace Invert.Core { public static class Namespace { } }
namespace Invert.Data { public static class Namespace { } }
namespace Invert.MVVM { public static class Namespace { } }
