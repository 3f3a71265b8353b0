/// <summary>
/// Casts the model to EnemySkillViewModel for InitializeEnemySkill; the ActiveSkill and Command
/// handlers take no argument and do nothing here.
/// </summary>
public abstract class EnemySkillControllerBase : Controller
{
    public abstract void InitializeEnemySkill(EnemySkillViewModel enemySkill);

    public override void Initialize(ViewModel viewModel)
    {
        InitializeEnemySkill((EnemySkillViewModel)viewModel);
    }

    public virtual void ActiveSkill(EnemySkillViewModel enemySkill)
    {
    }

    public virtual void Command(EnemySkillViewModel enemySkill)
    {
    }
}
