/*
 * Sets up a short-lived bomb. Awake loads damage and stun time from the game config and applies
 * saved upgrades. Start widens the blast collider and schedules destruction after 1.2 seconds, and
 * the triggers registered in Bind damage any enemy or boss that enters the blast within that
 * window.
 */
using System;
using UnityEngine;
using UniRx;

public class BombView : BombViewViewBase
{
	public GameObject MiniStun;
	public CircleCollider2D CircleColliderBomb;

	public BombView ()
	{

	}

	public override void Awake ()
	{
		base.Awake ();
		ZombieGameConfig zombieGameConfig = ZombieGameConfig.Instance ();

		ExecuteUpdateDamage (zombieGameConfig.BombDamage);
		ExecutecmdTimeStun (zombieGameConfig.BombTimeStun);

		// The prize counter goes up only while it is non-negative.
		if (ZombieSaveGame.InstancePrizes.PrizesBomberMan >= 0) {
			ZombieSaveGame.InstancePrizes.PrizesBomberMan += 1;
		}

		if (ZombieSaveGame.InstanceUpgrade.BombDamage == 1) {
			// Reads Bomb.Damage after the config damage above has been applied.
			ExecuteUpdateDamage (Bomb.Damage * zombieGameConfig.ValueBombDamageUpgrade / 100f);
		}
		
		if (ZombieSaveGame.InstanceUpgrade.BombAOE == 1) {
			ExecuteUpdateAOE (zombieGameConfig.ValueBombAOEUpgrade);
		}

	}


	public override void Start ()
	{
		base.Start ();
		// Grows the radius by Range percent: radius 2 with Range 50 gives 2 + 2 × 50 / 100 = 3.
		CircleColliderBomb.radius = CircleColliderBomb.radius + (CircleColliderBomb.radius * Bomb.Range / 100);

		UnityEngine.Object.Destroy (gameObject, 1.2f);	
	}

	public override void Bind ()
	{
		base.Bind ();

		ExtendedCollisionBinding.BindViewTrigger2DWith <EnemyView> (this, CollisionEventType.Enter, (enemyView) => {
			EnemyView impactEnemyView = enemyView.collider2D.gameObject.GetView<EnemyView> ();
			impactEnemyView.ExecuteApplyDamage (Bomb.Damage);
			// Only enemies can be stunned; the boss handler below deals damage alone.
			if (ZombieSaveGame.InstanceUpgrade.BombMiniStun == 1) {
				impactEnemyView.ExecuteStop (Bomb.TimeStun);
				UnityEngine.Object.Instantiate (MiniStun, impactEnemyView.gameObject.transform.position, Quaternion.identity);
			}

		});

		ExtendedCollisionBinding.BindViewTrigger2DWith <BossView> (this, CollisionEventType.Enter, (bossView) => {
			BossView impactBossView = bossView.collider2D.gameObject.GetView<BossView> ();
			impactBossView.ExecuteApplyDamage (Bomb.Damage);
			
		});
	}

	
}
