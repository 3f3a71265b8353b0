/// <summary>
/// The team screen: cmdRed, cmdPurple and cmdGreen choose the character, cmdDamage to cmdFirerate
/// the stat, and cmdTrain raises that stat's saved level. cmdCheckUpdate loads the saved levels;
/// the unprefixed stats show the chosen character's.
/// </summary>
public class TeamInfoController : TeamInfoControllerBase
{
	/// <summary>
	/// Nothing is loaded here; the stat properties keep their defaults until cmdCheckUpdate or
	/// cmdTrain runs.
	/// </summary>
	public override void InitializeTeamInfo(TeamInfoViewModel teamInfo)
	{
	}

	/// <summary>
	/// Choosing a character only sets CharacterIntention, which the view model base turns into a
	/// TeamInfoStateMachine transition. The unprefixed stats keep the previous character's values
	/// until cmdCheckUpdate runs.
	/// </summary>
	public override void cmdRed(TeamInfoViewModel teamInfo)
	{
		base.cmdRed(teamInfo);
		teamInfo.CharacterIntention = CharacterIntention.Red;
	}

	public override void cmdPurple(TeamInfoViewModel teamInfo)
	{
		base.cmdPurple(teamInfo);
		teamInfo.CharacterIntention = CharacterIntention.Purple;
	}

	public override void cmdGreen(TeamInfoViewModel teamInfo)
	{
		base.cmdGreen(teamInfo);
		teamInfo.CharacterIntention = CharacterIntention.Green;
	}

	/// <summary>
	/// Choosing a stat only sets TrainIntention, which picks the entry cmdTrain adds to and moves
	/// TeamInfoTrainStateMachine.
	/// </summary>
	public override void cmdDamage(TeamInfoViewModel teamInfo)
	{
		base.cmdDamage(teamInfo);
		teamInfo.TrainIntention = TrainIntention.Damage;
	}

	public override void cmdSpecial(TeamInfoViewModel teamInfo)
	{
		base.cmdSpecial(teamInfo);
		teamInfo.TrainIntention = TrainIntention.Special;
	}

	public override void cmdReload(TeamInfoViewModel teamInfo)
	{
		base.cmdReload(teamInfo);
		teamInfo.TrainIntention = TrainIntention.Reload;
	}

	public override void cmdClip(TeamInfoViewModel teamInfo)
	{
		base.cmdClip(teamInfo);
		teamInfo.TrainIntention = TrainIntention.Clip;
	}

	public override void cmdFirerate(TeamInfoViewModel teamInfo)
	{
		base.cmdFirerate(teamInfo);
		teamInfo.TrainIntention = TrainIntention.Firerate;
	}

	/// <summary>
	/// The saved key joins the chosen character and stat, as in "RedDamage".
	/// </summary>
	public override void cmdTrain(TeamInfoViewModel teamInfo, int arg)
	{
		base.cmdTrain(teamInfo, arg);
		// Example: with Purple chosen, Clip selected, a saved PurpleClip of 3 and arg 2, the entry
		// becomes 5. The enum joins the key by its name.
		ZombieSaveGame.InstanceTeamInfo[teamInfo.CharacterIntention.ToString() + teamInfo.TrainIntention] += arg;
		// This calls the method directly rather than through the command, and reloads every stat,
		// so Clip and PurpleClip both show 5.
		cmdCheckUpdate(teamInfo);
	}

	public override void cmdCheckUpdate(TeamInfoViewModel teamInfo)
	{
		base.cmdCheckUpdate(teamInfo);
		ZombieSaveGame save = ZombieSaveGame.InstanceTeamInfo;
		string character = teamInfo.CharacterIntention.ToString();
		// The five unprefixed stats read the chosen character's entries, so the screen shows that
		// character's levels.
		teamInfo.Damage = save[character + "Damage"];
		teamInfo.Special = save[character + "Special"];
		teamInfo.Reload = save[character + "Reload"];
		teamInfo.Clip = save[character + "Clip"];
		teamInfo.Firerate = save[character + "Firerate"];
		// The fifteen prefixed stats load every character's entries, whatever character is chosen.
		teamInfo.RedDamage = save["RedDamage"];
		teamInfo.RedSpecial = save["RedSpecial"];
		teamInfo.RedReload = save["RedReload"];
		teamInfo.RedClip = save["RedClip"];
		teamInfo.RedFirerate = save["RedFirerate"];
		teamInfo.PurpleDamage = save["PurpleDamage"];
		teamInfo.PurpleSpecial = save["PurpleSpecial"];
		teamInfo.PurpleReload = save["PurpleReload"];
		teamInfo.PurpleClip = save["PurpleClip"];
		teamInfo.PurpleFirerate = save["PurpleFirerate"];
		teamInfo.GreenDamage = save["GreenDamage"];
		teamInfo.GreenSpecial = save["GreenSpecial"];
		teamInfo.GreenReload = save["GreenReload"];
		teamInfo.GreenClip = save["GreenClip"];
		teamInfo.GreenFirerate = save["GreenFirerate"];
	}
}
