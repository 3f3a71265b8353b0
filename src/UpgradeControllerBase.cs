/// <summary>
/// Abstract controller for the upgrade screen: Initialize narrows the general view model to
/// UpgradeViewModel and hands it to InitializeUpgrade, which each subclass must supply. Every
/// command method here is virtual and has an empty body. UpgradeViewModel.WireCommands binds its
/// command properties to these methods, so a command has no effect until a subclass overrides the
/// matching method.
/// </summary>
public abstract class UpgradeControllerBase : Controller
{
    public abstract void InitializeUpgrade(UpgradeViewModel upgrade);

    /// <summary>
    /// The cast throws InvalidCastException for any other view model type, while a null view model
    /// reaches InitializeUpgrade as null.
    /// </summary>
    public override void Initialize(ViewModel viewModel)
    {
        InitializeUpgrade((UpgradeViewModel)viewModel);
    }

    /// <summary>
    /// This is the only command with an argument besides the sender. It is bound through
    /// CommandWithSenderAndArgument&lt;UpgradeViewModel, int&gt;, and all the others through
    /// CommandWithSender.
    /// </summary>
    public virtual void cmdUpgrade(UpgradeViewModel upgrade, int arg)
    {
    }

    public virtual void cmdPlayMoneyDropAmount(UpgradeViewModel upgrade)
    {
    }

    public virtual void cmdPlayStateReward(UpgradeViewModel upgrade)
    {
    }

    public virtual void cmdPlayIncreaseCritChange(UpgradeViewModel upgrade)
    {
    }

    public virtual void cmdPlayIncreaseBaseHP(UpgradeViewModel upgrade)
    {
    }

    public virtual void cmdBombAOE(UpgradeViewModel upgrade)
    {
    }

    public virtual void cmdBombDamage(UpgradeViewModel upgrade)
    {
    }

    public virtual void cmdBombCooldown(UpgradeViewModel upgrade)
    {
    }

    public virtual void cmdBombMiniStun(UpgradeViewModel upgrade)
    {
    }

    public virtual void cmdRocketAOE(UpgradeViewModel upgrade)
    {
    }

    public virtual void cmdRocketDamage(UpgradeViewModel upgrade)
    {
    }

    public virtual void cmdRocketCooldown(UpgradeViewModel upgrade)
    {
    }

    public virtual void cmdRocketDuble(UpgradeViewModel upgrade)
    {
    }

    public virtual void cmdStopTimeFirtDuration(UpgradeViewModel upgrade)
    {
    }

    public virtual void cmdStopTimeFirtCooldown(UpgradeViewModel upgrade)
    {
    }

    public virtual void cmdStopTimeSecondDuration(UpgradeViewModel upgrade)
    {
    }

    public virtual void cmdStopTimeSecondCooldown(UpgradeViewModel upgrade)
    {
    }

    public virtual void cmdSprint(UpgradeViewModel upgrade)
    {
    }

    public virtual void cmdVanguard(UpgradeViewModel upgrade)
    {
    }

    public virtual void cmdCheckUpdate(UpgradeViewModel upgrade)
    {
    }

    public virtual void cmdCaptain(UpgradeViewModel upgrade)
    {
    }

    public virtual void cmdComeToUs(UpgradeViewModel upgrade)
    {
    }
}
