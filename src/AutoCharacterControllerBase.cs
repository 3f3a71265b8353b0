/// <summary>
/// Routes the framework's untyped Initialize to a typed InitializeAutoCharacter, which each
/// subclass must supply. The four command handlers are empty hooks, and AutoCharacterController
/// overrides them to store or forward their arguments.
/// </summary>
public abstract class AutoCharacterControllerBase : Controller
{
    public abstract void InitializeAutoCharacter(AutoCharacterViewModel autoCharacter);

    public override void Initialize(ViewModel viewModel)
    {
        InitializeAutoCharacter((AutoCharacterViewModel)viewModel);
    }

    public virtual void Fire(AutoCharacterViewModel autoCharacter)
    {
    }

    public virtual void cmdRotation(AutoCharacterViewModel autoCharacter, float arg)
    {
    }

    public virtual void cmdReload(AutoCharacterViewModel autoCharacter, bool arg)
    {
    }

    public virtual void cmdFireRate(AutoCharacterViewModel autoCharacter, bool arg)
    {
    }
}
