/// <summary>
/// Runs the damageable base initialization before the typed InitializeBullet. UpdateHealth and
/// UpdateDamage are empty hooks that BulletController overrides to add their argument.
/// </summary>
public abstract class BulletControllerBase : DamageadbleController
{
    public abstract void InitializeBullet(BulletViewModel bullet);

    public override void Initialize(ViewModel viewModel)
    {
        base.Initialize(viewModel);
        InitializeBullet((BulletViewModel)viewModel);
    }

    public virtual void UpdateHealth(BulletViewModel bullet, float arg)
    {
    }

    public virtual void UpdateDamage(BulletViewModel bullet, float arg)
    {
    }
}
