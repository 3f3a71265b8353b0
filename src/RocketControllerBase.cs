/// <summary>
/// Initialize lets DamageSkillsController set up first, then casts to RocketViewModel and calls
/// InitializeRocket; Double is an empty hook.
/// </summary>
public abstract class RocketControllerBase : DamageSkillsController
{
    public abstract void InitializeRocket(RocketViewModel rocket);

    public override void Initialize(ViewModel viewModel)
    {
        base.Initialize(viewModel);
        InitializeRocket((RocketViewModel)viewModel);
    }

    public virtual void Double(RocketViewModel rocket)
    {
    }
}
