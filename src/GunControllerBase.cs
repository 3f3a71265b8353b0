/// <summary>
/// Casts the model to GunViewModel for InitializeGun; CharacterController reaches Fire and Reload
/// through the character's gun commands. All six handlers do nothing unless overridden, and four of
/// them take the new float or int value.
/// </summary>
public abstract class GunControllerBase : Controller
{
    public abstract void InitializeGun(GunViewModel gun);

    public override void Initialize(ViewModel viewModel)
    {
        InitializeGun((GunViewModel)viewModel);
    }

    public virtual void Fire(GunViewModel gun)
    {
    }

    public virtual void Reload(GunViewModel gun)
    {
    }

    public virtual void UpdateFirerate(GunViewModel gun, float arg)
    {
    }

    public virtual void UpdateClip(GunViewModel gun, int arg)
    {
    }

    public virtual void UpdateTImeReload(GunViewModel gun, float arg)
    {
    }

    public virtual void UpdateBulletsRemaining(GunViewModel gun, int arg)
    {
    }
}
