public class MapMenuController : MapMenuControllerBase
{
	public override void InitializeMapMenu(MapMenuViewModel mapMenu)
	{
	}
	
	/// <summary>
	/// Runs both team info and upgrade checks after the base command, team info first.
	/// </summary>
	public override void cmdCheckTeamInfoandUpgrade(MapMenuViewModel mapMenu)
	{
		base.cmdCheckTeamInfoandUpgrade(mapMenu);
		mapMenu.TeamInfo.cmdCheckUpdate.Execute();
		mapMenu.Upgrade.cmdCheckUpdate.Execute();
	}
}
