/// <summary>
/// Player controller built on DamageadbleController: Initialize runs the base Initialize before
/// casting the view model to PlayerViewModel for InitializePlayer, so the base's setup precedes
/// InitializePlayer. The seven command handlers, one of which takes an int, do nothing unless
/// overridden.
/// </summary>
public abstract class PlayerControllerBase : DamageadbleController
{
    public abstract void InitializePlayer(PlayerViewModel player);

    public override void Initialize(ViewModel viewModel)
    {
        base.Initialize(viewModel);
        InitializePlayer((PlayerViewModel)viewModel);
    }

    public virtual void cmdBomb(PlayerViewModel player)
    {
    }

    public virtual void cmdRocket(PlayerViewModel player)
    {
    }

    public virtual void cmdStopTime(PlayerViewModel player)
    {
    }

    public virtual void Reload(PlayerViewModel player)
    {
    }

    public virtual void Fire(PlayerViewModel player)
    {
    }

    public virtual void NotPassLevel(PlayerViewModel player)
    {
    }

    public virtual void cmdUpdateHealth(PlayerViewModel player, int arg)
    {
    }
}
