/// <summary>
/// Casts the model to CharacterViewModel for InitializeCharacter; Fire and Reload do nothing here,
/// and CharacterController forwards both to the gun.
/// </summary>
public abstract class CharacterControllerBase : Controller
{
    public abstract void InitializeCharacter(CharacterViewModel character);

    public override void Initialize(ViewModel viewModel)
    {
        InitializeCharacter((CharacterViewModel)viewModel);
    }

    public virtual void Fire(CharacterViewModel character)
    {
    }

    public virtual void Reload(CharacterViewModel character)
    {
    }
}
