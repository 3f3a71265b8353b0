/// <summary>
/// Subtracts each applied damage amount from Health after the base command; the initializer does
/// nothing.
/// </summary>
public class DamageadbleController : DamageadbleControllerBase
{
	public override void InitializeDamageadble(DamageadbleViewModel damageadble)
	{
	}
	
	public override void ApplyDamage(DamageadbleViewModel damageadble, float arg)
	{
		base.ApplyDamage(damageadble, arg);

		damageadble.Health -= arg;
	}
}
