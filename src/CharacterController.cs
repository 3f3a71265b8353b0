/// <summary>
/// The character fires and reloads through its gun.
/// </summary>
public class CharacterController : CharacterControllerBase
{
	public override void InitializeCharacter(CharacterViewModel character)
	{
	}

	public override void Fire(CharacterViewModel character)
	{
		base.Fire(character);

		character.Gun.Fire.Execute();
	}

	public override void Reload(CharacterViewModel character)
	{
		base.Reload(character);

		character.Gun.Reload.Execute();
	}
}
