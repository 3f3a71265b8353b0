public class MapMenuController : MapMenuControllerBase
{
	public override void InitializeMapMenu(MapMenuViewModel mapMenu)
	{
	}
	
	/// <summary>
	/// Runs the team info and upgrade checks after the base command, team info first; a child that
	/// is not linked is skipped.
	/// </summary>
	public override void cmdCheckTeamInfoandUpgrade(MapMenuViewModel mapMenu)
	{
		base.cmdCheckTeamInfoandUpgrade(mapMenu);
		if (mapMenu.TeamInfo != null) mapMenu.TeamInfo.cmdCheckUpdate.Execute();
		if (mapMenu.Upgrade != null) mapMenu.Upgrade.cmdCheckUpdate.Execute();
	}
}
