using System;
using UnityEngine;
using UniRx;

/// <summary>
/// An enemy, tagged "Enemy" on its prefab. It walks left at Speed while in Move, is held in Hit for
/// StopTime ms after each Stop, and is destroyed when its health falls to 0.
/// </summary>
public class EnemyView : EnemyViewViewBase
{
	private bool moving;
	private IDisposable resume;

	public EnemyView ()
	{
	}

	public override void OnMove ()
	{
		base.OnMove ();
		moving = true;
	}

	public override void OnHit ()
	{
		base.OnHit ();
		moving = false;
	}

	/// <summary>
	/// A new stop replaces the rest of an earlier one.
	/// </summary>
	public override void StopExecuted ()
	{
		base.StopExecuted ();
		Enemy.EnemyIntention = EnemyIntention.Hit;
		if (resume != null) {
			resume.Dispose ();
		}
		resume = Observable.Timer (TimeSpan.FromMilliseconds (Enemy.StopTime)).Subscribe (l => {
			Enemy.EnemyIntention = EnemyIntention.Move;
		}).DisposeWith (gameObject);
	}

	public override void HealthChanged (float value)
	{
		base.HealthChanged (value);

		if (value <= 0) {
			UnityEngine.Object.Destroy (gameObject);
		}
	}

	public override void Update ()
	{
		base.Update ();

		if (moving) {
			transform.Translate (-Vector3.right * Enemy.Speed * Time.deltaTime);
		}
	}
}
