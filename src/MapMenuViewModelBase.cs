/*
 * Stores the map menu's state as four P fields holding child view models, and declares three
 * commands sent by a MapMenuViewModel.
 */
using System;

public class MapMenuViewModelBase : ViewModel {

    public P<TeamInfoViewModel> _TeamInfoProperty;

    public P<UpgradeViewModel> _UpgradeProperty;

    public P<PrizesViewModel> _PrizesProperty;

    public P<TutorialViewModel> _TutorialProperty;

    protected CommandWithSender<MapMenuViewModel> _cmdChangeMoney;

    protected CommandWithSender<MapMenuViewModel> _cmdChangeDiamonds;

    protected CommandWithSender<MapMenuViewModel> _cmdCheckTeamInfoandUpgrade;

    public MapMenuViewModelBase(MapMenuControllerBase controller, bool initialize = true) : 
            base(controller, initialize) {
    }

    public MapMenuViewModelBase() {
    }

    /// <summary>
    /// After base.Bind, creates each P with a name equal to the field name stripped of its
    /// underscore and Property suffix, e.g. _PrizesProperty gets "Prizes"; each new P replaces
    /// whatever the field held before.
    /// </summary>
    public override void Bind() {
        base.Bind();
        this._TeamInfoProperty = new P<TeamInfoViewModel>(this, "TeamInfo");
        this._UpgradeProperty = new P<UpgradeViewModel>(this, "Upgrade");
        this._PrizesProperty = new P<PrizesViewModel>(this, "Prizes");
        this._TutorialProperty = new P<TutorialViewModel>(this, "Tutorial");
    }
}
