/*
 * Heals enemies that enter a detector collider, which is switched on only while the skill state is
 * true.
 */
using System;
using UnityEngine;

public class EnemySkillView : EnemySkillViewViewBase
{
	public PolygonCollider2D DetectorCollider;
	public GameObject HealthPrefab;
	
	public EnemySkillView ()
	{
	}

	public override void SkillStateChanged (bool value)
	{
		if (value) {
			DetectorCollider.enabled = true;
		} else {
			DetectorCollider.enabled = false;
		}
		base.SkillStateChanged (value);
	}

	public override void Bind ()
	{
		// Registered before base.Bind. Each enemy that enters heals by _Value and gets a health
		// effect at its position and a sound.
		ExtendedCollisionBinding.BindViewTrigger2DWith<EnemyView> (this, CollisionEventType.Enter, (enemyView) => {
			EnemyView impactEnemyView = enemyView.collider2D.gameObject.GetView<EnemyView> ();
			impactEnemyView.ExecuteHealthUp (_Value);
			UnityEngine.Object.Instantiate (HealthPrefab, impactEnemyView.gameObject.transform.position, Quaternion.identity);
			AudioController.Play("z3");
		});
		base.Bind ();
	}
}
