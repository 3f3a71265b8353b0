/// <summary>
/// Runs the inherited Initialize first and then InitializeEnemy on the same model, so the model
/// must be an EnemyViewModel or the cast throws. Its seven command handlers match EnemyViewModel's
/// commands and do nothing unless overridden.
/// </summary>
public abstract class EnemyControllerBase : DamageadbleController
{
    public abstract void InitializeEnemy(EnemyViewModel enemy);

    public override void Initialize(ViewModel viewModel)
    {
        base.Initialize(viewModel);
        InitializeEnemy((EnemyViewModel)viewModel);
    }

    public virtual void HealthUp(EnemyViewModel enemy, float arg)
    {
    }

    public virtual void Stop(EnemyViewModel enemy, float arg)
    {
    }

    public virtual void ActiveSkill(EnemyViewModel enemy)
    {
    }

    public virtual void cmdUpdateEnemy(EnemyViewModel enemy)
    {
    }

    public virtual void SpeedChange(EnemyViewModel enemy, float arg)
    {
    }

    public virtual void HealthChange(EnemyViewModel enemy, float arg)
    {
    }

    public virtual void MoneyChange(EnemyViewModel enemy, int arg)
    {
    }
}
