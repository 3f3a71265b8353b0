/// <summary>
/// Casts the model to DamageadbleViewModel for InitializeDamageadble; ApplyDamage receives the
/// amount as a float and does nothing here.
/// </summary>
public abstract class DamageadbleControllerBase : Controller
{
    public abstract void InitializeDamageadble(DamageadbleViewModel damageadble);

    public override void Initialize(ViewModel viewModel)
    {
        InitializeDamageadble((DamageadbleViewModel)viewModel);
    }

    public virtual void ApplyDamage(DamageadbleViewModel damageadble, float arg)
    {
    }
}
