/// <summary>
/// Initialize runs GunController's setup before casting to RPGGunViewModel and calling
/// InitializeRPGGun; RPGFire is an empty hook.
/// </summary>
public abstract class RPGGunControllerBase : GunController
{
    public abstract void InitializeRPGGun(RPGGunViewModel rPGGun);

    public override void Initialize(ViewModel viewModel)
    {
        base.Initialize(viewModel);
        InitializeRPGGun((RPGGunViewModel)viewModel);
    }

    public virtual void RPGFire(RPGGunViewModel rPGGun)
    {
    }
}
