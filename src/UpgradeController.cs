/// <summary>
/// The upgrade screen: each cmdX chooses upgrade X, cmdUpgrade raises its saved level, and
/// cmdCheckUpdate loads that level into EnableGameObject. cmdCaptain and cmdComeToUs move between
/// the Captain and ComeToUs states.
/// </summary>
public class UpgradeController : UpgradeControllerBase
{
	/// <summary>
	/// Nothing is loaded here; EnableGameObject stays at its default until cmdCheckUpdate or
	/// cmdUpgrade runs.
	/// </summary>
	public override void InitializeUpgrade(UpgradeViewModel upgrade)
	{
	}

	/// <summary>
	/// The save key is the name of the chosen upgrade.
	/// </summary>
	public override void cmdUpgrade(UpgradeViewModel upgrade, int arg)
	{
		base.cmdUpgrade(upgrade, arg);
		// Example: with BombAOE chosen, a stored level of 2 and arg 1, the entry becomes 3.
		ZombieSaveGame.InstanceUpgrade[upgrade.UpgradeIntention.ToString()] += arg;
		// Reading the entry back after the addition makes EnableGameObject show the stored total,
		// 3 in that example.
		upgrade.EnableGameObject = ZombieSaveGame.InstanceUpgrade[upgrade.UpgradeIntention.ToString()];
	}

	public override void cmdCheckUpdate(UpgradeViewModel upgrade)
	{
		base.cmdCheckUpdate(upgrade);
		// Shows the stored level of whichever upgrade is currently chosen.
		upgrade.EnableGameObject = ZombieSaveGame.InstanceUpgrade[upgrade.UpgradeIntention.ToString()];
	}

	public override void cmdCaptain(UpgradeViewModel upgrade)
	{
		base.cmdCaptain(upgrade);
		// Moves the upgrade state machine directly by transition name, rather than through an
		// intention property.
		upgrade.UpgradeStateProperty.Transition("GoCaptain");
	}

	public override void cmdComeToUs(UpgradeViewModel upgrade)
	{
		base.cmdComeToUs(upgrade);
		// Makes the same kind of direct transition, by the name GoComeToUs.
		upgrade.UpgradeStateProperty.Transition("GoComeToUs");
	}

	public override void cmdPlayMoneyDropAmount(UpgradeViewModel upgrade)
	{
		base.cmdPlayMoneyDropAmount(upgrade);
		// Each selection command only sets UpgradeIntention. EnableGameObject keeps the previous
		// upgrade's level until cmdCheckUpdate or cmdUpgrade runs.
		upgrade.UpgradeIntention = UpgradeIntention.PlayMoneyDropAmount;
	}

	public override void cmdPlayStateReward(UpgradeViewModel upgrade)
	{
		base.cmdPlayStateReward(upgrade);
		upgrade.UpgradeIntention = UpgradeIntention.PlayStateReward;
	}

	public override void cmdPlayIncreaseCritChange(UpgradeViewModel upgrade)
	{
		base.cmdPlayIncreaseCritChange(upgrade);
		upgrade.UpgradeIntention = UpgradeIntention.PlayIncreaseCritChange;
	}

	public override void cmdPlayIncreaseBaseHP(UpgradeViewModel upgrade)
	{
		base.cmdPlayIncreaseBaseHP(upgrade);
		upgrade.UpgradeIntention = UpgradeIntention.PlayIncreaseBaseHP;
	}

	/// <summary>
	/// The Bomb selections follow the same pattern, with one enum value per command.
	/// </summary>
	public override void cmdBombAOE(UpgradeViewModel upgrade)
	{
		base.cmdBombAOE(upgrade);
		upgrade.UpgradeIntention = UpgradeIntention.BombAOE;
	}

	public override void cmdBombDamage(UpgradeViewModel upgrade)
	{
		base.cmdBombDamage(upgrade);
		upgrade.UpgradeIntention = UpgradeIntention.BombDamage;
	}

	public override void cmdBombCooldown(UpgradeViewModel upgrade)
	{
		base.cmdBombCooldown(upgrade);
		upgrade.UpgradeIntention = UpgradeIntention.BombCooldown;
	}

	public override void cmdBombMiniStun(UpgradeViewModel upgrade)
	{
		base.cmdBombMiniStun(upgrade);
		upgrade.UpgradeIntention = UpgradeIntention.BombMiniStun;
	}

	/// <summary>
	/// Rocket selections, one enum value per command; cmdUpgrade uses each value's name as its save
	/// key.
	/// </summary>
	public override void cmdRocketAOE(UpgradeViewModel upgrade)
	{
		base.cmdRocketAOE(upgrade);
		upgrade.UpgradeIntention = UpgradeIntention.RocketAOE;
	}

	public override void cmdRocketDamage(UpgradeViewModel upgrade)
	{
		base.cmdRocketDamage(upgrade);
		upgrade.UpgradeIntention = UpgradeIntention.RocketDamage;
	}

	public override void cmdRocketCooldown(UpgradeViewModel upgrade)
	{
		base.cmdRocketCooldown(upgrade);
		upgrade.UpgradeIntention = UpgradeIntention.RocketCooldown;
	}

	public override void cmdRocketDuble(UpgradeViewModel upgrade)
	{
		base.cmdRocketDuble(upgrade);
		upgrade.UpgradeIntention = UpgradeIntention.RocketDuble;
	}

	/// <summary>
	/// StopTime selections; each value's name is the save key that cmdUpgrade adds to.
	/// </summary>
	public override void cmdStopTimeFirtDuration(UpgradeViewModel upgrade)
	{
		base.cmdStopTimeFirtDuration(upgrade);
		upgrade.UpgradeIntention = UpgradeIntention.StopTimeFirtDuration;
	}

	public override void cmdStopTimeFirtCooldown(UpgradeViewModel upgrade)
	{
		base.cmdStopTimeFirtCooldown(upgrade);
		upgrade.UpgradeIntention = UpgradeIntention.StopTimeFirtCooldown;
	}

	public override void cmdStopTimeSecondDuration(UpgradeViewModel upgrade)
	{
		base.cmdStopTimeSecondDuration(upgrade);
		upgrade.UpgradeIntention = UpgradeIntention.StopTimeSecondDuration;
	}

	public override void cmdStopTimeSecondCooldown(UpgradeViewModel upgrade)
	{
		base.cmdStopTimeSecondCooldown(upgrade);
		upgrade.UpgradeIntention = UpgradeIntention.StopTimeSecondCooldown;
	}

	/// <summary>
	/// The last two selections, Sprint and Vanguard, work the same way.
	/// </summary>
	public override void cmdSprint(UpgradeViewModel upgrade)
	{
		base.cmdSprint(upgrade);
		upgrade.UpgradeIntention = UpgradeIntention.Sprint;
	}

	public override void cmdVanguard(UpgradeViewModel upgrade)
	{
		base.cmdVanguard(upgrade);
		upgrade.UpgradeIntention = UpgradeIntention.Vanguard;
	}
}
