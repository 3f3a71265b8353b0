/*
 * Holds a money amount and a diamond amount for each of thirteen prize names, and declares one
 * command per prize name typed with PrizesViewModel as sender. The int fields stay null until Bind
 * runs. Bind first lets the base ViewModel bind, then creates all 26, each given this view model
 * and a name string. The constructors only forward to ViewModel, so this class touches no field at
 * construction.
 */
using System;

public class PrizesViewModelBase : ViewModel {

    /// <summary>
    /// Fields come in Money then Diamonds pairs, one pair per prize name, and Bind creates them in
    /// the same order.
    /// </summary>
    public P<int> _MoneyZomHunterProperty;

    public P<int> _DiamondsZomHunterProperty;

    public P<int> _MoneyTrueAssassinProperty;

    public P<int> _DiamondsTrueAssassinProperty;

    public P<int> _MoneyWolfHaterProperty;

    public P<int> _DiamondsWolfHaterProperty;

    public P<int> _MoneyPowerInMyHandsProperty;

    /// <summary>
    /// Its Bind name string is DiamondsPowerInMyHand, which differs from its Money partner's
    /// MoneyPowerInMyHands, so lookups by name must use each exact string.
    /// </summary>
    public P<int> _DiamondsPowerInMyHandProperty;

    public P<int> _MoneyBomberManProperty;

    public P<int> _DiamondsBomberManProperty;

    public P<int> _MoneyRockyProperty;

    public P<int> _DiamondsRockyProperty;

    public P<int> _MoneyTimeKeeperProperty;

    public P<int> _DiamondsTimeKeeperProperty;

    public P<int> _MoneyPerfectTeamProperty;

    public P<int> _DiamondsPerfectTeamProperty;

    public P<int> _MoneyMoneyCollectorProperty;

    public P<int> _DiamondsMoneyCollectorProperty;

    public P<int> _MoneyDiamondsCollectorProperty;

    public P<int> _DiamondsDiamondsCollectorProperty;

    public P<int> _MoneyTrueFriendProperty;

    public P<int> _DiamondsTrueFriendProperty;

    public P<int> _MoneyDestroyerProperty;

    public P<int> _DiamondsDestroyerProperty;

    public P<int> _MoneyBulletsHaveEyesProperty;

    public P<int> _DiamondsBulletsHaveEyesProperty;

    /// <summary>
    /// One command per prize name, typed with PrizesViewModel as sender rather than this base type.
    /// </summary>
    protected CommandWithSender<PrizesViewModel> _cmdZomHunter;

    protected CommandWithSender<PrizesViewModel> _cmdTrueAssassin;

    protected CommandWithSender<PrizesViewModel> _cmdWolfHater;

    protected CommandWithSender<PrizesViewModel> _cmdBulletsHaveEyes;

    protected CommandWithSender<PrizesViewModel> _cmdPowerInMyHands;

    protected CommandWithSender<PrizesViewModel> _cmdBomberMan;

    protected CommandWithSender<PrizesViewModel> _cmdRocky;

    protected CommandWithSender<PrizesViewModel> _cmdTimeKeeper;

    protected CommandWithSender<PrizesViewModel> _cmdPerfectTeam;

    protected CommandWithSender<PrizesViewModel> _cmdMoneyCollector;

    protected CommandWithSender<PrizesViewModel> _cmdDianomdsCollector;

    protected CommandWithSender<PrizesViewModel> _cmdTrueFriend;

    protected CommandWithSender<PrizesViewModel> _cmdDestroyer;

    /// <summary>
    /// Passes the controller and the initialize flag straight to ViewModel; any setup they trigger
    /// happens there, not here.
    /// </summary>
    public PrizesViewModelBase(PrizesControllerBase controller, bool initialize = true) : 
            base(controller, initialize) {
    }

    /// <summary>
    /// Parameterless form for creating the view model without a controller argument.
    /// </summary>
    public PrizesViewModelBase() {
    }

    /// <summary>
    /// Must run before any of the int fields is read, since until then each is null.
    /// </summary>
    public override void Bind() {
        // Calls the base Bind before creating these fields, so anything the base binds exists
        // first.
        base.Bind();
        // Each name string is the field name without its leading underscore and Property suffix:
        // _MoneyZomHunterProperty becomes MoneyZomHunter.
        this._MoneyZomHunterProperty = new P<int>(this, "MoneyZomHunter");
        this._DiamondsZomHunterProperty = new P<int>(this, "DiamondsZomHunter");
        this._MoneyTrueAssassinProperty = new P<int>(this, "MoneyTrueAssassin");
        this._DiamondsTrueAssassinProperty = new P<int>(this, "DiamondsTrueAssassin");
        this._MoneyWolfHaterProperty = new P<int>(this, "MoneyWolfHater");
        this._DiamondsWolfHaterProperty = new P<int>(this, "DiamondsWolfHater");
        this._MoneyPowerInMyHandsProperty = new P<int>(this, "MoneyPowerInMyHands");
        this._DiamondsPowerInMyHandProperty = new P<int>(this, "DiamondsPowerInMyHand");
        this._MoneyBomberManProperty = new P<int>(this, "MoneyBomberMan");
        this._DiamondsBomberManProperty = new P<int>(this, "DiamondsBomberMan");
        this._MoneyRockyProperty = new P<int>(this, "MoneyRocky");
        this._DiamondsRockyProperty = new P<int>(this, "DiamondsRocky");
        this._MoneyTimeKeeperProperty = new P<int>(this, "MoneyTimeKeeper");
        this._DiamondsTimeKeeperProperty = new P<int>(this, "DiamondsTimeKeeper");
        this._MoneyPerfectTeamProperty = new P<int>(this, "MoneyPerfectTeam");
        this._DiamondsPerfectTeamProperty = new P<int>(this, "DiamondsPerfectTeam");
        this._MoneyMoneyCollectorProperty = new P<int>(this, "MoneyMoneyCollector");
        this._DiamondsMoneyCollectorProperty = new P<int>(this, "DiamondsMoneyCollector");
        this._MoneyDiamondsCollectorProperty = new P<int>(this, "MoneyDiamondsCollector");
        this._DiamondsDiamondsCollectorProperty = new P<int>(this, "DiamondsDiamondsCollector");
        this._MoneyTrueFriendProperty = new P<int>(this, "MoneyTrueFriend");
        this._DiamondsTrueFriendProperty = new P<int>(this, "DiamondsTrueFriend");
        this._MoneyDestroyerProperty = new P<int>(this, "MoneyDestroyer");
        this._DiamondsDestroyerProperty = new P<int>(this, "DiamondsDestroyer");
        this._MoneyBulletsHaveEyesProperty = new P<int>(this, "MoneyBulletsHaveEyes");
        this._DiamondsBulletsHaveEyesProperty = new P<int>(this, "DiamondsBulletsHaveEyes");
    }
}
