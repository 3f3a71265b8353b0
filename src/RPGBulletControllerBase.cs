/// <summary>
/// Initialize casts to RPGBulletViewModel, throwing on other types, then calls InitializeRPGBullet;
/// UpdateDamage does nothing unless overridden.
/// </summary>
public abstract class RPGBulletControllerBase : Controller
{
    public abstract void InitializeRPGBullet(RPGBulletViewModel rPGBullet);

    public override void Initialize(ViewModel viewModel)
    {
        InitializeRPGBullet((RPGBulletViewModel)viewModel);
    }

    public virtual void UpdateDamage(RPGBulletViewModel rPGBullet, float arg)
    {
    }
}
