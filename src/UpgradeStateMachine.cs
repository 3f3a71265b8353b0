using Invert.StateMachine;

/// <summary>
/// The upgrade chosen on the upgrade screen; each value names the saved level it raises.
/// </summary>
public enum UpgradeIntention
{
    PlayMoneyDropAmount,
    PlayStateReward,
    PlayIncreaseCritChange,
    PlayIncreaseBaseHP,
    BombAOE,
    BombDamage,
    BombCooldown,
    BombMiniStun,
    RocketAOE,
    RocketDamage,
    RocketCooldown,
    RocketDuble,
    StopTimeFirtDuration,
    StopTimeFirtCooldown,
    StopTimeSecondDuration,
    StopTimeSecondCooldown,
    Sprint,
    Vanguard
}

/// <summary>
/// Starts in Captain; GoComeToUs leads to ComeToUs and GoCaptain back.
/// </summary>
public class UpgradeStateMachine : StateMachine
{
    public UpgradeStateMachine(ViewModel owner, string propertyName) : base(owner, propertyName)
    {
        Captain captain = new Captain();
        ComeToUs comeToUs = new ComeToUs();
        captain.GoComeToUs = new StateTransition("GoComeToUs", captain, comeToUs);
        comeToUs.GoCaptain = new StateTransition("GoCaptain", comeToUs, captain);
        Transitions.Add(captain.GoComeToUs);
        Transitions.Add(comeToUs.GoCaptain);
        Compose(captain, comeToUs);
    }
}
