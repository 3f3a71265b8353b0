/// <summary>
/// Casts the model to DamageSkillsViewModel for InitializeDamageSkills, which subclasses must
/// supply. UpdateDamage and UpdateAOE take a float argument, Next and Command take none, and all
/// four do nothing unless overridden.
/// </summary>
public abstract class DamageSkillsControllerBase : Controller
{
    public abstract void InitializeDamageSkills(DamageSkillsViewModel damageSkills);

    public override void Initialize(ViewModel viewModel)
    {
        InitializeDamageSkills((DamageSkillsViewModel)viewModel);
    }

    public virtual void UpdateDamage(DamageSkillsViewModel damageSkills, float arg)
    {
    }

    public virtual void UpdateAOE(DamageSkillsViewModel damageSkills, float arg)
    {
    }

    public virtual void Next(DamageSkillsViewModel damageSkills)
    {
    }

    public virtual void Command(DamageSkillsViewModel damageSkills)
    {
    }
}
