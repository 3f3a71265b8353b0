/// <summary>
/// Prize-screen controller: Initialize casts the view model to PrizesViewModel and calls the
/// abstract InitializePrizes, and thirteen virtual handlers, one per prize, each take the
/// PrizesViewModel and do nothing here. PrizesViewModel.WireCommands binds its commands to these
/// handlers, so only subclass overrides such as PrizesController's give a command any effect.
/// </summary>
public abstract class PrizesControllerBase : Controller
{
    public abstract void InitializePrizes(PrizesViewModel prizes);

    public override void Initialize(ViewModel viewModel)
    {
        InitializePrizes((PrizesViewModel)viewModel);
    }

    public virtual void cmdZomHunter(PrizesViewModel prizes)
    {
    }

    public virtual void cmdTrueAssassin(PrizesViewModel prizes)
    {
    }

    public virtual void cmdWolfHater(PrizesViewModel prizes)
    {
    }

    public virtual void cmdBulletsHaveEyes(PrizesViewModel prizes)
    {
    }

    public virtual void cmdPowerInMyHands(PrizesViewModel prizes)
    {
    }

    public virtual void cmdBomberMan(PrizesViewModel prizes)
    {
    }

    public virtual void cmdRocky(PrizesViewModel prizes)
    {
    }

    public virtual void cmdTimeKeeper(PrizesViewModel prizes)
    {
    }

    public virtual void cmdPerfectTeam(PrizesViewModel prizes)
    {
    }

    public virtual void cmdMoneyCollector(PrizesViewModel prizes)
    {
    }

    public virtual void cmdDianomdsCollector(PrizesViewModel prizes)
    {
    }

    public virtual void cmdTrueFriend(PrizesViewModel prizes)
    {
    }

    public virtual void cmdDestroyer(PrizesViewModel prizes)
    {
    }
}
