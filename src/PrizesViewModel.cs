/*
 * Carries the prize screen's rewards: for each of thirteen prizes, a Money int and a Diamonds int,
 * each kept in an inherited P field and exposed both as the P (…Property) and as its plain Value.
 * It also carries one command per prize. WireCommands ties every command to the
 * PrizesControllerBase handler of the same name, with this model as sender. PrizesController reads
 * the two amounts of the claimed prize from here when it pays out, so whatever sets these
 * properties decides the reward. Every value accessor dereferences its P field, so a field that is
 * still null makes the access throw NullReferenceException.
 */
using System.Collections.Generic;

public class PrizesViewModel : PrizesViewModelBase
{
    #region Constructors
    public PrizesViewModel(PrizesControllerBase controller, bool initialize = true) : base(controller, initialize)
    {
    }

    public PrizesViewModel() : base()
    {
    }
    #endregion

    #region Properties
    /// <summary>
    /// Returns the P itself rather than its value, for code that needs the wrapper object; the same
    /// pattern repeats for every amount below.
    /// </summary>
    public virtual P<int> MoneyZomHunterProperty
    {
        get { return _MoneyZomHunterProperty; }
    }

    /// <summary>
    /// PrizesController.cmdZomHunter passes this value to Claim as the money paid for ZomHunter.
    /// For example, 250 here adds 250 to ZombieSaveGame.Money on the first claim and nothing on
    /// later ones.
    /// </summary>
    public virtual int MoneyZomHunter
    {
        get { return _MoneyZomHunterProperty.Value; }
        set { _MoneyZomHunterProperty.Value = value; }
    }

    public virtual P<int> DiamondsZomHunterProperty
    {
        get { return _DiamondsZomHunterProperty; }
    }

    /// <summary>
    /// The diamonds half of the ZomHunter pair, added to ZombieSaveGame.Diamonds by the same claim.
    /// A zero here pays no diamonds but still marks the prize claimed.
    /// </summary>
    public virtual int DiamondsZomHunter
    {
        get { return _DiamondsZomHunterProperty.Value; }
        set { _DiamondsZomHunterProperty.Value = value; }
    }

    public virtual P<int> MoneyTrueAssassinProperty
    {
        get { return _MoneyTrueAssassinProperty; }
    }

    /// <summary>
    /// Claim adds this value as it is, with no range check, so a negative amount lowers the saved
    /// Money, e.g. -50 takes 50 away.
    /// </summary>
    public virtual int MoneyTrueAssassin
    {
        get { return _MoneyTrueAssassinProperty.Value; }
        set { _MoneyTrueAssassinProperty.Value = value; }
    }

    public virtual P<int> DiamondsTrueAssassinProperty
    {
        get { return _DiamondsTrueAssassinProperty; }
    }

    public virtual int DiamondsTrueAssassin
    {
        get { return _DiamondsTrueAssassinProperty.Value; }
        set { _DiamondsTrueAssassinProperty.Value = value; }
    }

    public virtual P<int> MoneyWolfHaterProperty
    {
        get { return _MoneyWolfHaterProperty; }
    }

    public virtual int MoneyWolfHater
    {
        get { return _MoneyWolfHaterProperty.Value; }
        set { _MoneyWolfHaterProperty.Value = value; }
    }

    public virtual P<int> DiamondsWolfHaterProperty
    {
        get { return _DiamondsWolfHaterProperty; }
    }

    public virtual int DiamondsWolfHater
    {
        get { return _DiamondsWolfHaterProperty.Value; }
        set { _DiamondsWolfHaterProperty.Value = value; }
    }

    /// <summary>
    /// PowerInMyHands pairs this money value with DiamondsPowerInMyHand below, whose name lacks the
    /// s; PrizesController uses exactly these two names.
    /// </summary>
    public virtual P<int> MoneyPowerInMyHandsProperty
    {
        get { return _MoneyPowerInMyHandsProperty; }
    }

    public virtual int MoneyPowerInMyHands
    {
        get { return _MoneyPowerInMyHandsProperty.Value; }
        set { _MoneyPowerInMyHandsProperty.Value = value; }
    }

    public virtual P<int> DiamondsPowerInMyHandProperty
    {
        get { return _DiamondsPowerInMyHandProperty; }
    }

    public virtual int DiamondsPowerInMyHand
    {
        get { return _DiamondsPowerInMyHandProperty.Value; }
        set { _DiamondsPowerInMyHandProperty.Value = value; }
    }

    public virtual P<int> MoneyBomberManProperty
    {
        get { return _MoneyBomberManProperty; }
    }

    public virtual int MoneyBomberMan
    {
        get { return _MoneyBomberManProperty.Value; }
        set { _MoneyBomberManProperty.Value = value; }
    }

    public virtual P<int> DiamondsBomberManProperty
    {
        get { return _DiamondsBomberManProperty; }
    }

    public virtual int DiamondsBomberMan
    {
        get { return _DiamondsBomberManProperty.Value; }
        set { _DiamondsBomberManProperty.Value = value; }
    }

    public virtual P<int> MoneyRockyProperty
    {
        get { return _MoneyRockyProperty; }
    }

    public virtual int MoneyRocky
    {
        get { return _MoneyRockyProperty.Value; }
        set { _MoneyRockyProperty.Value = value; }
    }

    public virtual P<int> DiamondsRockyProperty
    {
        get { return _DiamondsRockyProperty; }
    }

    public virtual int DiamondsRocky
    {
        get { return _DiamondsRockyProperty.Value; }
        set { _DiamondsRockyProperty.Value = value; }
    }

    public virtual P<int> MoneyTimeKeeperProperty
    {
        get { return _MoneyTimeKeeperProperty; }
    }

    public virtual int MoneyTimeKeeper
    {
        get { return _MoneyTimeKeeperProperty.Value; }
        set { _MoneyTimeKeeperProperty.Value = value; }
    }

    public virtual P<int> DiamondsTimeKeeperProperty
    {
        get { return _DiamondsTimeKeeperProperty; }
    }

    public virtual int DiamondsTimeKeeper
    {
        get { return _DiamondsTimeKeeperProperty.Value; }
        set { _DiamondsTimeKeeperProperty.Value = value; }
    }

    /// <summary>
    /// Changing the PerfectTeam amounts after its claim has no effect, because Claim returns at the
    /// -1 check before adding anything.
    /// </summary>
    public virtual P<int> MoneyPerfectTeamProperty
    {
        get { return _MoneyPerfectTeamProperty; }
    }

    public virtual int MoneyPerfectTeam
    {
        get { return _MoneyPerfectTeamProperty.Value; }
        set { _MoneyPerfectTeamProperty.Value = value; }
    }

    public virtual P<int> DiamondsPerfectTeamProperty
    {
        get { return _DiamondsPerfectTeamProperty; }
    }

    public virtual int DiamondsPerfectTeam
    {
        get { return _DiamondsPerfectTeamProperty.Value; }
        set { _DiamondsPerfectTeamProperty.Value = value; }
    }

    public virtual P<int> MoneyMoneyCollectorProperty
    {
        get { return _MoneyMoneyCollectorProperty; }
    }

    public virtual int MoneyMoneyCollector
    {
        get { return _MoneyMoneyCollectorProperty.Value; }
        set { _MoneyMoneyCollectorProperty.Value = value; }
    }

    public virtual P<int> DiamondsMoneyCollectorProperty
    {
        get { return _DiamondsMoneyCollectorProperty; }
    }

    public virtual int DiamondsMoneyCollector
    {
        get { return _DiamondsMoneyCollectorProperty.Value; }
        set { _DiamondsMoneyCollectorProperty.Value = value; }
    }

    /// <summary>
    /// Money paid for the prize saved under the key "DiamondsCollector", whose command is
    /// cmdDianomdsCollector.
    /// </summary>
    public virtual P<int> MoneyDiamondsCollectorProperty
    {
        get { return _MoneyDiamondsCollectorProperty; }
    }

    public virtual int MoneyDiamondsCollector
    {
        get { return _MoneyDiamondsCollectorProperty.Value; }
        set { _MoneyDiamondsCollectorProperty.Value = value; }
    }

    public virtual P<int> DiamondsDiamondsCollectorProperty
    {
        get { return _DiamondsDiamondsCollectorProperty; }
    }

    public virtual int DiamondsDiamondsCollector
    {
        get { return _DiamondsDiamondsCollectorProperty.Value; }
        set { _DiamondsDiamondsCollectorProperty.Value = value; }
    }

    /// <summary>
    /// Zero in both TrueFriend amounts still lets a claim flip the save counter to -1, so the prize
    /// cannot be claimed again later for a larger reward.
    /// </summary>
    public virtual P<int> MoneyTrueFriendProperty
    {
        get { return _MoneyTrueFriendProperty; }
    }

    public virtual int MoneyTrueFriend
    {
        get { return _MoneyTrueFriendProperty.Value; }
        set { _MoneyTrueFriendProperty.Value = value; }
    }

    public virtual P<int> DiamondsTrueFriendProperty
    {
        get { return _DiamondsTrueFriendProperty; }
    }

    public virtual int DiamondsTrueFriend
    {
        get { return _DiamondsTrueFriendProperty.Value; }
        set { _DiamondsTrueFriendProperty.Value = value; }
    }

    /// <summary>
    /// Like every pair, the Destroyer amounts are read only when cmdDestroyer runs in the
    /// controller, not when the commands are wired.
    /// </summary>
    public virtual P<int> MoneyDestroyerProperty
    {
        get { return _MoneyDestroyerProperty; }
    }

    public virtual int MoneyDestroyer
    {
        get { return _MoneyDestroyerProperty.Value; }
        set { _MoneyDestroyerProperty.Value = value; }
    }

    public virtual P<int> DiamondsDestroyerProperty
    {
        get { return _DiamondsDestroyerProperty; }
    }

    public virtual int DiamondsDestroyer
    {
        get { return _DiamondsDestroyerProperty.Value; }
        set { _DiamondsDestroyerProperty.Value = value; }
    }

    /// <summary>
    /// The BulletsHaveEyes pair is declared after Destroyer here, unlike its place among the
    /// commands; declaration order has no effect on how the properties are used.
    /// </summary>
    public virtual P<int> MoneyBulletsHaveEyesProperty
    {
        get { return _MoneyBulletsHaveEyesProperty; }
    }

    public virtual int MoneyBulletsHaveEyes
    {
        get { return _MoneyBulletsHaveEyesProperty.Value; }
        set { _MoneyBulletsHaveEyesProperty.Value = value; }
    }

    public virtual P<int> DiamondsBulletsHaveEyesProperty
    {
        get { return _DiamondsBulletsHaveEyesProperty; }
    }

    public virtual int DiamondsBulletsHaveEyes
    {
        get { return _DiamondsBulletsHaveEyesProperty.Value; }
        set { _DiamondsBulletsHaveEyesProperty.Value = value; }
    }

    /// <summary>
    /// Each command property is a settable holder: WireCommands assigns it, and code that sets it
    /// later replaces the wiring for that prize.
    /// </summary>
    public virtual CommandWithSender<PrizesViewModel> cmdZomHunter
    {
        get { return _cmdZomHunter; }
        set { _cmdZomHunter = value; }
    }

    public virtual CommandWithSender<PrizesViewModel> cmdTrueAssassin
    {
        get { return _cmdTrueAssassin; }
        set { _cmdTrueAssassin = value; }
    }

    public virtual CommandWithSender<PrizesViewModel> cmdWolfHater
    {
        get { return _cmdWolfHater; }
        set { _cmdWolfHater = value; }
    }

    public virtual CommandWithSender<PrizesViewModel> cmdBulletsHaveEyes
    {
        get { return _cmdBulletsHaveEyes; }
        set { _cmdBulletsHaveEyes = value; }
    }

    public virtual CommandWithSender<PrizesViewModel> cmdPowerInMyHands
    {
        get { return _cmdPowerInMyHands; }
        set { _cmdPowerInMyHands = value; }
    }

    public virtual CommandWithSender<PrizesViewModel> cmdBomberMan
    {
        get { return _cmdBomberMan; }
        set { _cmdBomberMan = value; }
    }

    public virtual CommandWithSender<PrizesViewModel> cmdRocky
    {
        get { return _cmdRocky; }
        set { _cmdRocky = value; }
    }

    public virtual CommandWithSender<PrizesViewModel> cmdTimeKeeper
    {
        get { return _cmdTimeKeeper; }
        set { _cmdTimeKeeper = value; }
    }

    public virtual CommandWithSender<PrizesViewModel> cmdPerfectTeam
    {
        get { return _cmdPerfectTeam; }
        set { _cmdPerfectTeam = value; }
    }

    public virtual CommandWithSender<PrizesViewModel> cmdMoneyCollector
    {
        get { return _cmdMoneyCollector; }
        set { _cmdMoneyCollector = value; }
    }

    /// <summary>
    /// Named cmdDianomdsCollector as it stands; WireCommands binds it to the controller method of
    /// that exact name.
    /// </summary>
    public virtual CommandWithSender<PrizesViewModel> cmdDianomdsCollector
    {
        get { return _cmdDianomdsCollector; }
        set { _cmdDianomdsCollector = value; }
    }

    public virtual CommandWithSender<PrizesViewModel> cmdTrueFriend
    {
        get { return _cmdTrueFriend; }
        set { _cmdTrueFriend = value; }
    }

    public virtual CommandWithSender<PrizesViewModel> cmdDestroyer
    {
        get { return _cmdDestroyer; }
        set { _cmdDestroyer = value; }
    }
    #endregion

    #region Methods
    /// <summary>
    /// Calls base.WireCommands, then builds all thirteen commands in the same order as the
    /// controller's handlers, each created with this model as its sender.
    /// </summary>
    protected override void WireCommands(Controller controller)
    {
        base.WireCommands(controller);
        // The as-cast needs a PrizesControllerBase. For any other controller it gives null, and
        // the first command creation below throws NullReferenceException, leaving none of these
        // thirteen commands assigned.
        PrizesControllerBase prizesController = controller as PrizesControllerBase;
        cmdZomHunter = new CommandWithSender<PrizesViewModel>(this, prizesController.cmdZomHunter);
        cmdTrueAssassin = new CommandWithSender<PrizesViewModel>(this, prizesController.cmdTrueAssassin);
        cmdWolfHater = new CommandWithSender<PrizesViewModel>(this, prizesController.cmdWolfHater);
        cmdBulletsHaveEyes = new CommandWithSender<PrizesViewModel>(this, prizesController.cmdBulletsHaveEyes);
        cmdPowerInMyHands = new CommandWithSender<PrizesViewModel>(this, prizesController.cmdPowerInMyHands);
        cmdBomberMan = new CommandWithSender<PrizesViewModel>(this, prizesController.cmdBomberMan);
        cmdRocky = new CommandWithSender<PrizesViewModel>(this, prizesController.cmdRocky);
        cmdTimeKeeper = new CommandWithSender<PrizesViewModel>(this, prizesController.cmdTimeKeeper);
        cmdPerfectTeam = new CommandWithSender<PrizesViewModel>(this, prizesController.cmdPerfectTeam);
        cmdMoneyCollector = new CommandWithSender<PrizesViewModel>(this, prizesController.cmdMoneyCollector);
        // Binds to the controller's cmdDianomdsCollector, which in PrizesController claims the
        // "DiamondsCollector" save entry.
        cmdDianomdsCollector = new CommandWithSender<PrizesViewModel>(this, prizesController.cmdDianomdsCollector);
        cmdTrueFriend = new CommandWithSender<PrizesViewModel>(this, prizesController.cmdTrueFriend);
        cmdDestroyer = new CommandWithSender<PrizesViewModel>(this, prizesController.cmdDestroyer);
    }
    #endregion
}
