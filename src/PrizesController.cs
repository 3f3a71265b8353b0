/// <summary>
/// Claiming a prize pays its money and diamonds into the save once, and marks it claimed with a
/// negative counter.
/// </summary>
public class PrizesController : PrizesControllerBase
{
	/// <summary>
	/// Required by the abstract base; PrizesControllerBase.Initialize casts the view model and
	/// calls this method, which sets nothing up.
	/// </summary>
	public override void InitializePrizes(PrizesViewModel prizes)
	{
	}

	/// <summary>
	/// Shared by all thirteen command overrides: prize is the key into
	/// ZombieSaveGame.InstancePrizes, and money and diamonds are the amounts read from the view
	/// model at the moment of the claim.
	/// </summary>
	private void Claim(string prize, int money, int diamonds)
	{
		// Example: with the counter at 0 or 4, money 100 and diamonds 2, Money rises by 100,
		// Diamonds rises by 2 and the counter becomes -1. A second claim then sees -1 and returns
		// without paying anything.
		if (ZombieSaveGame.InstancePrizes[prize] < 0)
		{
			return;
		}
		ZombieSaveGame.Money += money;
		ZombieSaveGame.Diamonds += diamonds;
		ZombieSaveGame.InstancePrizes[prize] = -1;
	}

	public override void cmdZomHunter(PrizesViewModel prizes)
	{
		// The base handler is empty, so this call adds nothing before the claim.
		base.cmdZomHunter(prizes);
		Claim("ZomHunter", prizes.MoneyZomHunter, prizes.DiamondsZomHunter);
	}

	public override void cmdTrueAssassin(PrizesViewModel prizes)
	{
		base.cmdTrueAssassin(prizes);
		Claim("TrueAssassin", prizes.MoneyTrueAssassin, prizes.DiamondsTrueAssassin);
	}

	public override void cmdWolfHater(PrizesViewModel prizes)
	{
		base.cmdWolfHater(prizes);
		Claim("WolfHater", prizes.MoneyWolfHater, prizes.DiamondsWolfHater);
	}

	public override void cmdBulletsHaveEyes(PrizesViewModel prizes)
	{
		base.cmdBulletsHaveEyes(prizes);
		Claim("BulletsHaveEyes", prizes.MoneyBulletsHaveEyes, prizes.DiamondsBulletsHaveEyes);
	}

	public override void cmdPowerInMyHands(PrizesViewModel prizes)
	{
		base.cmdPowerInMyHands(prizes);
		// The diamonds amount comes from DiamondsPowerInMyHand, without the trailing s of the
		// money property.
		Claim("PowerInMyHands", prizes.MoneyPowerInMyHands, prizes.DiamondsPowerInMyHand);
	}

	public override void cmdBomberMan(PrizesViewModel prizes)
	{
		base.cmdBomberMan(prizes);
		Claim("BomberMan", prizes.MoneyBomberMan, prizes.DiamondsBomberMan);
	}

	public override void cmdRocky(PrizesViewModel prizes)
	{
		base.cmdRocky(prizes);
		Claim("Rocky", prizes.MoneyRocky, prizes.DiamondsRocky);
	}

	public override void cmdTimeKeeper(PrizesViewModel prizes)
	{
		base.cmdTimeKeeper(prizes);
		Claim("TimeKeeper", prizes.MoneyTimeKeeper, prizes.DiamondsTimeKeeper);
	}

	public override void cmdPerfectTeam(PrizesViewModel prizes)
	{
		base.cmdPerfectTeam(prizes);
		Claim("PerfectTeam", prizes.MoneyPerfectTeam, prizes.DiamondsPerfectTeam);
	}

	public override void cmdMoneyCollector(PrizesViewModel prizes)
	{
		base.cmdMoneyCollector(prizes);
		Claim("MoneyCollector", prizes.MoneyMoneyCollector, prizes.DiamondsMoneyCollector);
	}

	public override void cmdDianomdsCollector(PrizesViewModel prizes)
	{
		base.cmdDianomdsCollector(prizes);
		// The save key is "DiamondsCollector", spelled differently from the command name
		// cmdDianomdsCollector, so anything reading this prize's counter must use the key.
		Claim("DiamondsCollector", prizes.MoneyDiamondsCollector, prizes.DiamondsDiamondsCollector);
	}

	public override void cmdTrueFriend(PrizesViewModel prizes)
	{
		base.cmdTrueFriend(prizes);
		Claim("TrueFriend", prizes.MoneyTrueFriend, prizes.DiamondsTrueFriend);
	}

	public override void cmdDestroyer(PrizesViewModel prizes)
	{
		base.cmdDestroyer(prizes);
		Claim("Destroyer", prizes.MoneyDestroyer, prizes.DiamondsDestroyer);
	}
}
