/// <summary>
/// Controller for the tutorial view model; its initializer does nothing.
/// </summary>
public class PlaySystemTutorialFirstArmyController : PlaySystemTutorialFirstArmyControllerBase
{
	public override void InitializePlaySystemTutorialFirstArmy(PlaySystemTutorialFirstArmyViewModel playSystemTutorialFirstArmy)
	{
	}
}
