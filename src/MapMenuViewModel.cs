/*
 * Exposes four child view models (TeamInfo, Upgrade, Prizes, Tutorial) held in the base's P
 * fields, and three commands that WireCommands binds to MapMenuControllerBase handlers. Each value
 * property reads and writes through the matching P's Value, so it works only after Bind has
 * created that P. The ...Property getters return the P itself, for code that needs the wrapper
 * rather than its value.
 */
using System.Collections.Generic;

public class MapMenuViewModel : MapMenuViewModelBase
{
    #region Constructors
    public MapMenuViewModel(MapMenuControllerBase controller, bool initialize = true) : base(controller, initialize)
    {
    }

    public MapMenuViewModel() : base()
    {
    }
    #endregion

    #region Properties
    public virtual P<TeamInfoViewModel> TeamInfoProperty
    {
        get { return _TeamInfoProperty; }
    }

    public virtual TeamInfoViewModel TeamInfo
    {
        get { return _TeamInfoProperty.Value; }
        set { _TeamInfoProperty.Value = value; }
    }

    public virtual P<UpgradeViewModel> UpgradeProperty
    {
        get { return _UpgradeProperty; }
    }

    public virtual UpgradeViewModel Upgrade
    {
        get { return _UpgradeProperty.Value; }
        set { _UpgradeProperty.Value = value; }
    }

    public virtual P<PrizesViewModel> PrizesProperty
    {
        get { return _PrizesProperty; }
    }

    public virtual PrizesViewModel Prizes
    {
        get { return _PrizesProperty.Value; }
        set { _PrizesProperty.Value = value; }
    }

    public virtual P<TutorialViewModel> TutorialProperty
    {
        get { return _TutorialProperty; }
    }

    public virtual TutorialViewModel Tutorial
    {
        get { return _TutorialProperty.Value; }
        set { _TutorialProperty.Value = value; }
    }

    public virtual CommandWithSender<MapMenuViewModel> cmdChangeMoney
    {
        get { return _cmdChangeMoney; }
        set { _cmdChangeMoney = value; }
    }

    public virtual CommandWithSender<MapMenuViewModel> cmdChangeDiamonds
    {
        get { return _cmdChangeDiamonds; }
        set { _cmdChangeDiamonds = value; }
    }

    public virtual CommandWithSender<MapMenuViewModel> cmdCheckTeamInfoandUpgrade
    {
        get { return _cmdCheckTeamInfoandUpgrade; }
        set { _cmdCheckTeamInfoandUpgrade = value; }
    }
    #endregion

    #region Methods
    /// <summary>
    /// Calls base.WireCommands first, then replaces all three command properties with new commands
    /// that pass this model to the controller handler of the same name. The as-cast gives null for
    /// other controller types, which makes the delegate creation below throw.
    /// </summary>
    protected override void WireCommands(Controller controller)
    {
        base.WireCommands(controller);
        MapMenuControllerBase mapMenuController = controller as MapMenuControllerBase;
        cmdChangeMoney = new CommandWithSender<MapMenuViewModel>(this, mapMenuController.cmdChangeMoney);
        cmdChangeDiamonds = new CommandWithSender<MapMenuViewModel>(this, mapMenuController.cmdChangeDiamonds);
        cmdCheckTeamInfoandUpgrade = new CommandWithSender<MapMenuViewModel>(this, mapMenuController.cmdCheckTeamInfoandUpgrade);
    }
    #endregion
}
