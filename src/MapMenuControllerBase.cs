/// <summary>
/// Map-menu controller: Initialize casts the view model to MapMenuViewModel and passes it to the
/// abstract InitializeMapMenu; the three command handlers do nothing unless overridden.
/// </summary>
public abstract class MapMenuControllerBase : Controller
{
    public abstract void InitializeMapMenu(MapMenuViewModel mapMenu);

    public override void Initialize(ViewModel viewModel)
    {
        InitializeMapMenu((MapMenuViewModel)viewModel);
    }

    public virtual void cmdChangeMoney(MapMenuViewModel mapMenu)
    {
    }

    public virtual void cmdChangeDiamonds(MapMenuViewModel mapMenu)
    {
    }

    public virtual void cmdCheckTeamInfoandUpgrade(MapMenuViewModel mapMenu)
    {
    }
}
