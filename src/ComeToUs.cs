/*
 * Defines the state named "ComeToUs", a State whose layout matches Captain's, except that its
 * nineteenth slot leads to Captain rather than to itself. Callers fill the StateTransition slots
 * through the public properties, and each private command method later forwards its slot's current
 * value to the inherited Transition. Nothing is set in the constructor, so a command run before
 * its property is assigned passes null to Transition. Each of the two states holds a transition to
 * the other, so a machine can go back and forth between them.
 */
using Invert.Core;
using Invert.StateMachine;
using UnityEngine;

/// <summary>
/// Holds no data beyond its set of transition targets; choosing the next state means choosing which
/// command method runs.
/// </summary>
public class ComeToUs : State
{
    /// <summary>
    /// One backing field per outgoing transition, all null until assigned through the matching
    /// property.
    /// </summary>
    private StateTransition _GoMoneyDropAmount;
    private StateTransition _GoStateReward;
    private StateTransition _GoIncreaseCritChange;
    private StateTransition _GoIncreaseBaseHP;
    private StateTransition _GoBombAOE;
    private StateTransition _GoBombDamage;
    private StateTransition _GoBombCooldown;
    private StateTransition _GoBombMiniStun;
    private StateTransition _GoRocketAOE;
    private StateTransition _GoRocketDamage;
    private StateTransition _GoRocketCooldown;
    private StateTransition _GoRocketDouble;
    private StateTransition _GoStopTimeFirtDuration;
    private StateTransition _GoStopTimeFirtCooldown;
    private StateTransition _GoStopTimeSecondDuration;
    private StateTransition _GoStopTimeSecondCooldown;
    private StateTransition _GoSprint;
    private StateTransition _GoVanguard;
    private StateTransition _GoCaptain;

    /// <summary>
    /// Plain virtual get/set with no validation. The commands read the property, not the field, so
    /// an override in a subclass changes the command's target as well.
    /// </summary>
    public virtual StateTransition GoMoneyDropAmount
    {
        get
        {
            return this._GoMoneyDropAmount;
        }
        set
        {
            this._GoMoneyDropAmount = value;
        }
    }
    public virtual StateTransition GoStateReward
    {
        get
        {
            return this._GoStateReward;
        }
        set
        {
            this._GoStateReward = value;
        }
    }
    public virtual StateTransition GoIncreaseCritChange
    {
        get
        {
            return this._GoIncreaseCritChange;
        }
        set
        {
            this._GoIncreaseCritChange = value;
        }
    }
    public virtual StateTransition GoIncreaseBaseHP
    {
        get
        {
            return this._GoIncreaseBaseHP;
        }
        set
        {
            this._GoIncreaseBaseHP = value;
        }
    }
    public virtual StateTransition GoBombAOE
    {
        get
        {
            return this._GoBombAOE;
        }
        set
        {
            this._GoBombAOE = value;
        }
    }

    /// <summary>
    /// The bomb and rocket slots follow the same pattern; each keeps whatever value was last
    /// assigned, null included.
    /// </summary>
    public virtual StateTransition GoBombDamage
    {
        get
        {
            return this._GoBombDamage;
        }
        set
        {
            this._GoBombDamage = value;
        }
    }
    public virtual StateTransition GoBombCooldown
    {
        get
        {
            return this._GoBombCooldown;
        }
        set
        {
            this._GoBombCooldown = value;
        }
    }
    public virtual StateTransition GoBombMiniStun
    {
        get
        {
            return this._GoBombMiniStun;
        }
        set
        {
            this._GoBombMiniStun = value;
        }
    }

    public virtual StateTransition GoRocketAOE
    {
        get
        {
            return this._GoRocketAOE;
        }
        set
        {
            this._GoRocketAOE = value;
        }
    }
    public virtual StateTransition GoRocketDamage
    {
        get
        {
            return this._GoRocketDamage;
        }
        set
        {
            this._GoRocketDamage = value;
        }
    }
    public virtual StateTransition GoRocketCooldown
    {
        get
        {
            return this._GoRocketCooldown;
        }
        set
        {
            this._GoRocketCooldown = value;
        }
    }
    public virtual StateTransition GoRocketDouble
    {
        get
        {
            return this._GoRocketDouble;
        }
        set
        {
            this._GoRocketDouble = value;
        }
    }

    /// <summary>
    /// First and second stop-time pairs are kept in four distinct slots, so duration and cooldown
    /// for each pair can point at different states.
    /// </summary>
    public virtual StateTransition GoStopTimeFirtDuration
    {
        get
        {
            return this._GoStopTimeFirtDuration;
        }
        set
        {
            this._GoStopTimeFirtDuration = value;
        }
    }
    public virtual StateTransition GoStopTimeFirtCooldown
    {
        get
        {
            return this._GoStopTimeFirtCooldown;
        }
        set
        {
            this._GoStopTimeFirtCooldown = value;
        }
    }
    public virtual StateTransition GoStopTimeSecondDuration
    {
        get
        {
            return this._GoStopTimeSecondDuration;
        }
        set
        {
            this._GoStopTimeSecondDuration = value;
        }
    }
    public virtual StateTransition GoStopTimeSecondCooldown
    {
        get
        {
            return this._GoStopTimeSecondCooldown;
        }
        set
        {
            this._GoStopTimeSecondCooldown = value;
        }
    }

    public virtual StateTransition GoSprint
    {
        get
        {
            return this._GoSprint;
        }
        set
        {
            this._GoSprint = value;
        }
    }
    public virtual StateTransition GoVanguard
    {
        get
        {
            return this._GoVanguard;
        }
        set
        {
            this._GoVanguard = value;
        }
    }
    /// <summary>
    /// The slot that takes the place of Captain's GoComeToUs; its setter behaves like the others
    /// and accepts null.
    /// </summary>
    public virtual StateTransition GoCaptain
    {
        get
        {
            return this._GoCaptain;
        }
        set
        {
            this._GoCaptain = value;
        }
    }

    /// <summary>
    /// Leaves every slot null; the machine that owns this state must assign the transitions it
    /// needs.
    /// </summary>
    public ComeToUs()
    {
    }
    /// <summary>
    /// Constant name for this state, the same for every instance.
    /// </summary>
    public override string Name
    {
        get
        {
            return "ComeToUs";
        }
    }
    #region Commands
    /// <summary>
    /// Every command forwards the current value of one property to Transition, so the target is
    /// decided at call time rather than at construction.
    /// </summary>
    private void GoMoneyDropAmountTransition()
    {
        this.Transition(GoMoneyDropAmount);
    }
    private void GoStateRewardTransition()
    {
        this.Transition(GoStateReward);
    }
    private void GoIncreaseCritChangeTransition()
    {
        this.Transition(GoIncreaseCritChange);
    }
    private void GoIncreaseBaseHPTransition()
    {
        this.Transition(GoIncreaseBaseHP);
    }
    private void GoBombAOETransition()
    {
        this.Transition(GoBombAOE);
    }
    private void GoBombDamageTransition()
    {
        this.Transition(GoBombDamage);
    }
    private void GoBombCooldownTransition()
    {
        this.Transition(GoBombCooldown);
    }
    private void GoBombMiniStunTransition()
    {
        this.Transition(GoBombMiniStun);
    }
    private void GoRocketAOETransition()
    {
        this.Transition(GoRocketAOE);
    }
    private void GoRocketDamageTransition()
    {
        this.Transition(GoRocketDamage);
    }
    private void GoRocketCooldownTransition()
    {
        this.Transition(GoRocketCooldown);
    }
    private void GoRocketDoubleTransition()
    {
        this.Transition(GoRocketDouble);
    }
    private void GoStopTimeFirtDurationTransition()
    {
        this.Transition(GoStopTimeFirtDuration);
    }
    private void GoStopTimeFirtCooldownTransition()
    {
        this.Transition(GoStopTimeFirtCooldown);
    }
    private void GoStopTimeSecondDurationTransition()
    {
        this.Transition(GoStopTimeSecondDuration);
    }
    private void GoStopTimeSecondCooldownTransition()
    {
        this.Transition(GoStopTimeSecondCooldown);
    }
    private void GoSprintTransition()
    {
        this.Transition(GoSprint);
    }
    private void GoVanguardTransition()
    {
        this.Transition(GoVanguard);
    }
    /// <summary>
    /// Leads to Captain, the counterpart state that holds a GoComeToUs slot back to this one.
    /// </summary>
    private void GoCaptainTransition()
    {
        this.Transition(GoCaptain);
    }
    #endregion
}
