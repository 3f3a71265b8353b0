/*
 * Aims and fires automatically at bosses and enemies that enter a sweeping detector collider, but
 * only while both the fire-rate and reload flags are true. The two state-changed overrides copy
 * those flags into fields. While both flags hold, Update slides BoxColliderDetect along x. The
 * trigger handlers registered in Bind turn RotationBody toward the target, fire, and level it
 * again 500 ms later.
 */
using System;
using UnityEngine;
using UniRx;

public class AutoCharacterView : AutoCharacterViewViewBase
{
	public GameObject RotationBody;
	public BoxCollider2D BoxColliderDetect;
	private bool ReadyFire = true;
	private bool reload;
	private bool firerate;
	private bool moveCollider;
	private Vector2 movement;
	private float angle;

	public AutoCharacterView ()
	{
	}

	public override void FireRateStateChanged (bool value)
	{
		base.FireRateStateChanged (value);
		firerate = value;
	}

	public override void ReloadStateChanged (bool value)
	{
		base.ReloadStateChanged (value);
		reload = value;
	}

	public override void Bind ()
	{
		base.Bind ();

		ExtendedCollisionBinding.BindViewTrigger2DWith<BossView> (this, CollisionEventType.Enter, (bossView) => {
			// On a hit the detector is parked at (-3, -8), and Update then moves it right again
			// from there.
			if (firerate && reload) {
				ReadyFire = false;
				moveCollider = false;
				BoxColliderDetect.center = new Vector2 (-3,-8);
				if (bossView) {
					movement = bossView.gameObject.transform.position - gameObject.transform.position;
					movement.Normalize ();
					// The 0.2 added to y tilts the aim upward: a boss straight to the right gives
					// atan2(0.2, 1), about 11.3 degrees.
					angle = Mathf.Atan2 (movement.y + 0.2f, movement.x) * Mathf.Rad2Deg;
					RotationBody.transform.rotation = Quaternion.Euler (0, 0, angle);
					
				}
				
				// Boss shots wait 10 ms before firing, while enemy shots below fire at once.
				Observable
					.Timer (TimeSpan.FromMilliseconds (10))
					.Subscribe (l => {
						ExecuteFire ();
						
						Observable.Timer (TimeSpan.FromMilliseconds (500)).Subscribe(x => {
							RotationBody.transform.rotation = Quaternion.Euler (0, 0, 0);
							
						}).DisposeWith (gameObject);
					}).DisposeWith (gameObject);
			}
		});
	
		ExtendedCollisionBinding.BindViewTrigger2DWith<EnemyView>(this, CollisionEventType.Enter, (enemyView) => {
			if (enemyView.tag == "Enemy" && firerate && reload) {
				ReadyFire = false;
				moveCollider = false;
				BoxColliderDetect.center = new Vector2 (-3,-8);
				if (enemyView) {
					// Aims from RotationBody rather than from this object, at a point 0.4 units
					// above the enemy.
					movement = new Vector3 (enemyView.gameObject.transform.position.x, enemyView.gameObject.transform.position.y + 0.4f, 0f) - RotationBody.gameObject.transform.position;
					movement.Normalize ();
					angle = Mathf.Atan2 (movement.y, movement.x) * Mathf.Rad2Deg;
					RotationBody.transform.rotation = Quaternion.Euler (0, 0, angle);
				}
				
				
				ExecuteFire ();
				
				Observable.Timer (TimeSpan.FromMilliseconds (500)).Subscribe(x => {
					RotationBody.transform.rotation = Quaternion.Euler (0, 0, 0);
					
				}).DisposeWith (gameObject);
			}
		});
	}

	public override void Update ()
	{
		if (firerate && reload) {
			// Moves one unit per frame, so the sweep speed follows the frame rate; from 46 the
			// next step reaches 47 and the center snaps back to 1.
			BoxColliderDetect.center = new Vector2 (BoxColliderDetect.center.x + 1f, BoxColliderDetect.center.y);
			if (BoxColliderDetect.center.x >= 47f) {
				BoxColliderDetect.center = new Vector2 (1, BoxColliderDetect.center.y);
			}
		}
		
		base.Update ();
	}
}
