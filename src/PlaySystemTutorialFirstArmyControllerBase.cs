/// <summary>
/// Controller whose Initialize only casts the view model to PlaySystemTutorialFirstArmyViewModel
/// and hands it to the abstract InitializePlaySystemTutorialFirstArmy.
/// </summary>
public abstract class PlaySystemTutorialFirstArmyControllerBase : Controller
{
    public abstract void InitializePlaySystemTutorialFirstArmy(PlaySystemTutorialFirstArmyViewModel playSystemTutorialFirstArmy);

    public override void Initialize(ViewModel viewModel)
    {
        InitializePlaySystemTutorialFirstArmy((PlaySystemTutorialFirstArmyViewModel)viewModel);
    }
}
