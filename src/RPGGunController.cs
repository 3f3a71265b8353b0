/// <summary>
/// Required initialization hook left empty, so no RPG-specific setup happens.
/// </summary>
public class RPGGunController : RPGGunControllerBase
{
	public override void InitializeRPGGun(RPGGunViewModel rPGGun)
	{
	}
}
