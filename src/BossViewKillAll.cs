/// <summary>
/// Deals 5000 damage to every enemy that enters its trigger.
/// </summary>
public class BossViewKillAll : BossViewKillAllViewBase
{
	public BossViewKillAll ()
	{
	}

	public override void Bind ()
	{
		base.Bind ();

		ExtendedCollisionBinding.BindViewTrigger2DWith<EnemyView> (this, CollisionEventType.Enter, (enemyView) => {
			// Hits the damageable view on the enemy's own object.
			DamageadbleViewBase Impact = enemyView.collider2D.gameObject.GetView<DamageadbleViewBase> ();
			Impact.ExecuteApplyDamage (5000);
		});
	}
}
