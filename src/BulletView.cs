/*
 * Builds a bullet's damage, stun and critical roll at spawn from the config and saved upgrade
 * levels. It launches the bullet along its right axis with a 5 second lifetime and applies its
 * damage to any enemy, boss or tomb stone it enters. A bullet is destroyed once its health is 1 or
 * less, which BossView's hit handler brings about.
 */
using System;
using UnityEngine;
using System.Collections;

public class BulletView : BulletViewViewBase
{
	public GameObject MiniStun;
	public GameObject EffectCrit;
	private bool checkEffectCrit;
	private bool miniStun;
	public float CritChance;
	// One generator for every bullet, so bullets made in the same moment roll apart.
	private static readonly System.Random random = new System.Random ();

	public BulletView ()
	{
	}

	public override void HealthChanged (float value)
	{
		base.HealthChanged (value);

		if (value <= 1f) {
			UnityEngine.Object.Destroy (gameObject);
		}
	}

	public override void Awake ()
	{
		base.Awake ();
		
		ZombieGameConfig zombieGameConfig = ZombieGameConfig.Instance ();

		ExecuteUpdateDamage (zombieGameConfig.RedDamage);

		// Each pass reads Damage afresh, so the upgrade is applied once per level on the current
		// value.
		if (ZombieSaveGame.InstanceTeamInfo.RedDamage >= 1) {
			for (int i = 1; i <= ZombieSaveGame.InstanceTeamInfo.RedDamage; i++) {
				ExecuteUpdateDamage (Damageadble.Damage * zombieGameConfig.ValueRedDamageUpgrade / 100);
			}
		}

		if (ZombieSaveGame.InstanceTeamInfo.RedSpecial >= 1) {

			// Next(1, 100) excludes 100, so the roll is 1 to 99, and a chance of 99 or more always
			// stuns.
			int checkStun = random.Next (1, 100);	
			int checkValue = zombieGameConfig.RedSpecialPercent;
			for (int i = 1; i <= ZombieSaveGame.InstanceTeamInfo.RedSpecial; i++) {				
				// Integer math compounds the chance per level: 20 with a 10 percent step gives 22,
				// then 24.
				checkValue += checkValue * zombieGameConfig.ValueRedSpecialPercentUpgrade / 100;			
			}
			if (checkStun <= checkValue) {				
				miniStun = true;
			} 

		}

		int checkCrit = random.Next (1, 100);	
		// Example: CritChance 10, upgrade level 1 and step 5 add 5 × 12 / 100 = 0.6, so rolls 1 to
		// 10 crit.
		if (checkCrit <= CritChance + (ZombieSaveGame.InstanceUpgrade.PlayIncreaseCritChange * zombieGameConfig.ValueIncreseCritChangeUpgrade * 12f / 100f )) {
			// Passes 1.5 times the current damage, which already includes the upgrades above:
			// Damage 10 gives 15.
			ExecuteUpdateDamage (Bullet.Damage * 2.5f - Bullet.Damage);
			checkEffectCrit = true;
		}

	}

	public override void Start ()
	{
		base.Start ();

		rigidbody2D.velocity = transform.right * _Velocity;
		
		UnityEngine.Object.Destroy (gameObject, 5.0f);

	}

	public override void Bind ()
	{
		base.Bind ();

		ExtendedCollisionBinding.BindViewTrigger2DWith<EnemyView> (this, CollisionEventType.Enter, (enemyView) => {
			DamageadbleViewBase Impact = enemyView.collider2D.gameObject.GetView<DamageadbleViewBase> ();
			Impact.ExecuteApplyDamage (Damageadble.Damage);
			if (miniStun) {
				EnemyView impactEnemyView = enemyView.collider2D.gameObject.GetView<EnemyView> ();
				// Stun and its effect apply only to enemies, and the effect spawns at the bullet,
				// not at the enemy.
				impactEnemyView.ExecuteStop (500);
				UnityEngine.Object.Instantiate (MiniStun, gameObject.transform.position, Quaternion.identity);
			}
			if (checkEffectCrit) {
				UnityEngine.Object.Instantiate (EffectCrit, gameObject.transform.position, Quaternion.identity);
			}
		});

		ExtendedCollisionBinding.BindViewTrigger2DWith<BossView> (this, CollisionEventType.Enter, (bossView) => {
			DamageadbleViewBase Impact = bossView.collider2D.gameObject.GetView<DamageadbleViewBase> ();
			Impact.ExecuteApplyDamage (Damageadble.Damage);
		});


		ExtendedCollisionBinding.BindViewTrigger2DWith<TombStoneView> (this, CollisionEventType.Enter, (tombStonView) => {
			DamageadbleViewBase Impact = tombStonView.collider2D.gameObject.GetView<DamageadbleViewBase> ();
			Impact.ExecuteApplyDamage (Damageadble.Damage);
		});



	}

	private IEnumerator WaitForDirection ()
	{
		// The same launch and 5 s lifetime as Start, after a 0.01 s wait.
		yield return new WaitForSeconds (0.01f);
		rigidbody2D.velocity = transform.right * _Velocity;
		UnityEngine.Object.Destroy (gameObject, 5.0f);
		
	}
}
