/// <summary>
/// Both updates add their argument to the bullet's value.
/// </summary>
public class BulletController : BulletControllerBase
{
	public override void InitializeBullet(BulletViewModel bullet)
	{
	}

	public override void UpdateHealth(BulletViewModel bullet, float arg)
	{
		base.UpdateHealth(bullet, arg);

		bullet.Health += arg;
	}

	public override void UpdateDamage(BulletViewModel bullet, float arg)
	{
		base.UpdateDamage(bullet, arg);

		bullet.Damage += arg;
	}
}
