/// <summary>
/// Runs the DamageSkillsController initialization before the typed InitializeBomb. The three
/// command handlers are empty hooks, and BombController overrides only the two time setters, so
/// MiniStun stays a no-op there.
/// </summary>
public abstract class BombControllerBase : DamageSkillsController
{
    public abstract void InitializeBomb(BombViewModel bomb);

    public override void Initialize(ViewModel viewModel)
    {
        base.Initialize(viewModel);
        InitializeBomb((BombViewModel)viewModel);
    }

    public virtual void MiniStun(BombViewModel bomb)
    {
    }

    public virtual void cmdTimeActive(BombViewModel bomb, float arg)
    {
    }

    public virtual void cmdTimeStun(BombViewModel bomb, float arg)
    {
    }
}
