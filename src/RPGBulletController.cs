/// <summary>
/// Fills the required hook with an empty body; no setup happens.
/// </summary>
public class RPGBulletController : RPGBulletControllerBase
{
	public override void InitializeRPGBullet(RPGBulletViewModel rPGBullet)
	{
	}
}
