/// <summary>
/// Initialize casts to SkillsViewModel, throwing on other types, and calls InitializeSkills;
/// UpdateCooldown and Command are empty hooks for subclasses.
/// </summary>
public abstract class SkillsControllerBase : Controller
{
    public abstract void InitializeSkills(SkillsViewModel skills);

    public override void Initialize(ViewModel viewModel)
    {
        InitializeSkills((SkillsViewModel)viewModel);
    }

    public virtual void UpdateCooldown(SkillsViewModel skills, float arg)
    {
    }

    public virtual void Command(SkillsViewModel skills)
    {
    }
}
