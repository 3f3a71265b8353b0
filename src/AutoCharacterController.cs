using UniRx;

public class AutoCharacterController : AutoCharacterControllerBase
{
	/// <summary>
	/// FireRateState follows the gun's fire-rate timeout (ready to fire) and ReloadState its reload
	/// timeout (not reloading), so the character fires only when its gun can.
	/// </summary>
	public override void InitializeAutoCharacter(AutoCharacterViewModel autoCharacter)
	{
		GunViewModel gun = autoCharacter.Gun;
		if (gun == null)
		{
			return;
		}
		autoCharacter.cmdFireRate.Execute(gun.FireTimeOutElapsed);
		autoCharacter.cmdReload.Execute(gun.TimeReloadOutElapsed);
		gun.FireTimeOutElapsedProperty.Subscribe(value => autoCharacter.cmdFireRate.Execute(value));
		gun.TimeReloadOutElapsedProperty.Subscribe(value => autoCharacter.cmdReload.Execute(value));
	}

	public override void Fire(AutoCharacterViewModel autoCharacter)
	{
		base.Fire(autoCharacter);

		autoCharacter.Gun.Fire.Execute();
	}

	public override void cmdRotation(AutoCharacterViewModel autoCharacter, float arg)
	{
		base.cmdRotation(autoCharacter, arg);

		autoCharacter.Rotation = arg;
	}

	public override void cmdReload(AutoCharacterViewModel autoCharacter, bool arg)
	{
		base.cmdReload(autoCharacter, arg);

		autoCharacter.ReloadState = arg;
	}

	public override void cmdFireRate(AutoCharacterViewModel autoCharacter, bool arg)
	{
		base.cmdFireRate(autoCharacter, arg);

		autoCharacter.FireRateState = arg;
	}
}
