/*
 * Runs the boss's animations, health bar and the timing of three skills: summoning a tomb stone,
 * calling an enemy wave and walking left. When one skill is called, it sets a wait on the other
 * two so their animations do not overlap, and it clears that wait once its own wait ends. A stop
 * freezes the animator and speed and records the moment. The next TimeStop change resumes after
 * the given milliseconds, adds the paused time to the skill counters and finishes any move that
 * was cut short. Reaching NumbersMove moves calls NotPassLevel, and health of 1 or less calls
 * PassLevel.
 */
using System;
using UnityEngine;
using UniRx;
using DG.Tweening;

public class BossView : BossViewViewBase
{
	public GameObject KillAll;
	public GameObject TombStone;
	public GameObject TombStonePrefab;
	public GameObject[] EnemyWave;
	public UISlider HealthBar;
	public float TimeDestroyEnemyWave;
	public int NumbersMove;

	protected Animator animator;
	private GameObject enemyWave;
	private int numbersCreateEnemyWave;
	private float timeWaitNextAnimationCallEnemyWave;
	private float timeWaitNextAnimationCallTombStone;
	private float timeWaitNextAnimationMove;
	/// <summary>
	/// The 10 ms walking loop; StopMove disposes it when the move ends.
	/// </summary>
	private IDisposable intervalMove;
	private IDisposable timerStop;
	private double tickStop;
	private double tickMove;
	private float moveLeft;
	private float speed = 1f;
	private bool moved;
	private bool moving;
	private float timeTombStone;
	private float timeEnemyWave;
	private float timeMove;

	public BossView ()
	{

	}

	private void ChangeColorSprite ()
	{
		foreach (SpriteRenderer spriteRender in GetComponentsInChildren<SpriteRenderer>()) {
			// Every child sprite tweens to red over 0.2 s, and each finished tween calls
			// DefaulValueColor, which tweens all of them back to white.
			spriteRender.DOColor (new Color (1, 0, 0, 1), 0.2f).OnComplete (DefaulValueColor);
		}
	}

	private void DefaulValueColor ()
	{
		foreach (SpriteRenderer spriteRender in GetComponentsInChildren<SpriteRenderer>()) {
			spriteRender.DOColor (new Color (1, 1, 1, 1), 0.2f);
		}
		
	}


	public override void NumbersMoveChanged (int value)
	{
		base.NumbersMoveChanged (value);

		// StopMove sends cmdNumbersMoveChange(1) after each finished move; this compares the
		// result with the NumbersMove limit set in the inspector.
		if (value == NumbersMove) {
			animator.SetTrigger ("KillAll");
			KillAll.SetActive (true);
			Observable.Timer (TimeSpan.FromSeconds (2)).Subscribe (l => {
				ExecuteNotPassLevel ();
			});
		}
	}

	public override void OnDestroy ()
	{
		base.OnDestroy ();
		ExecutecmdEndScene ();
	}

	public override void TimeTombStoneChanged (float value)
	{
		base.TimeTombStoneChanged (value);	
		// A new skill time restarts the skill from 0 and clears the paused time collected for it;
		// the enemy-wave and move handlers below do the same.
		ExecuteStartBossSkillTombStone (0);
		timeTombStone = 0;
		
	}

	public override void TimeEnemyWaveChanged (float value)
	{
		base.TimeEnemyWaveChanged (value);
		ExecuteStartBossSkillEnemyWave (0);
		timeEnemyWave = 0;
	}

	public override void TimeBossMoveChanged (float value)
	{
		base.TimeBossMoveChanged (value);
		ExecuteStartBossSkillMove (0);
		timeMove = 0;
	}

	public override void TimeStopChanged (float value)
	{	
		base.TimeStopChanged (value);
		// A resume is scheduled only once moved is true, which an earlier TimeStop change or a
		// StopExecuted call sets.
		if (moved) {
			Observable.Timer (TimeSpan.FromMilliseconds (value)).Subscribe (l => {
				speed = 1;
				animator.enabled = true;
				// Ticks are 100 ns, so dividing by 10000 gives milliseconds: a 1.5 s pause is
				// 15,000,000 ticks, or 1500 ms.
				float time = (float)((DateTime.Now.Ticks - tickStop) / 10000d);

				timeTombStone += time;
				timeEnemyWave += time;
				timeMove += time;

				// Example: a 3000 ms move stopped 1000 ms after it began resumes with 2000 ms.
				if (moving) {
					// Goes on with what is left of the move: its length less the time already moved.
					StopMove (moveLeft - (float)((tickStop - tickMove) / 10000d));
				}
				ExecuteStartBossSkillTombStone (timeTombStone);
				ExecuteStartBossSkillEnemyWave (timeEnemyWave);
				ExecuteStartBossSkillMove (timeMove);
			}).DisposeWith (gameObject);
		}
		moved = true;

	}

	public override void StopExecuted ()
	{
		base.StopExecuted ();
		animator.enabled = false;
		// Disposes the pending end-of-move timer. The walking interval keeps ticking but moves
		// nothing while speed is 0.
		timerStop?.Dispose ();
		speed = 0;
		tickStop = DateTime.Now.Ticks;
		moved = true;
	}


	

	

	public override void ShouldMoveChanged (bool value)
	{
		base.ShouldMoveChanged (value);

		
	
		if (value) {
			// Holds off the other two skills' animations for 7 s if either is called before this
			// move's wait ends.
			timeWaitNextAnimationCallEnemyWave = 7;
			timeWaitNextAnimationCallTombStone = 7;
			// Both timers read timeWaitNextAnimationMove now, as it was last set by another
			// skill's call.
			Observable
				.Timer (TimeSpan.FromSeconds (timeWaitNextAnimationMove))
				.Subscribe (_ => {
				timeWaitNextAnimationCallEnemyWave = 0;
				timeWaitNextAnimationCallTombStone = 0;
			}).DisposeWith (gameObject);
			
			Observable
				.Timer (TimeSpan.FromSeconds (timeWaitNextAnimationMove))
				.Subscribe (_ => {

				moving = true;
				animator.SetTrigger ("Move");
				intervalMove = Observable.Interval (TimeSpan.FromMilliseconds (10))
					.Subscribe (l => {
					// Runs every 10 ms but moves left by speed times the last frame's deltaTime.
					gameObject.transform.Translate ((-Vector3.right * speed) * Time.deltaTime);
				});
				
				intervalMove.DisposeWith (gameObject);
				
				// _TimeMove is taken as milliseconds, since StopMove passes it to
				// TimeSpan.FromMilliseconds.
				StopMove (_TimeMove);
				
			}).DisposeWith (gameObject);
		}
	}

	private void StopMove (float time)
	{
		// When this stretch of the move began and how long it was to last, for a stop to cut short.
		tickMove = DateTime.Now.Ticks;
		moveLeft = time;
		timerStop = Observable
						.Timer (TimeSpan.FromMilliseconds (time))
						.Subscribe (x => {
			moving = false;
			ExecutecmdNumbersMoveChange (1);
			timeMove = 0;
			// Ends the walk; the count sent just above can end the level through
			// NumbersMoveChanged.
			intervalMove.Dispose ();
			animator.SetTrigger ("Idle");
		}).DisposeWith (gameObject);
	}
	
	public override void Bind ()
	{
		base.Bind ();

		ExtendedCollisionBinding.BindViewTrigger2DWith <BulletView> (this, CollisionEventType.Enter, (bulletView) => {
			// The damage goes to the view on the bullet's own object, so each hit costs the bullet
			// 1 health, and BulletView destroys itself at 1 or less.
			DamageadbleViewBase Impact = bulletView.collider2D.gameObject.GetView<DamageadbleViewBase> ();
			Impact.ExecuteApplyDamage (1f);
		
		});

		ExtendedCollisionBinding.BindViewTrigger2DWith <PurpleBulletView> (this, CollisionEventType.Enter, (_purpleBulletView) => {
			DamageadbleViewBase Impact = _purpleBulletView.collider2D.gameObject.GetView<DamageadbleViewBase> ();
			Impact.ExecuteApplyDamage (1f);
		
		});

		
	}

	

	public override void ShouldCreateEnemyWaveChanged (bool value)
	{
		base.ShouldCreateEnemyWaveChanged (value);

		if (value) {
			// Counts the waves; the first wave spawned is EnemyWave[0].
			numbersCreateEnemyWave = numbersCreateEnemyWave + 1;
			timeWaitNextAnimationCallTombStone = 5;
			timeWaitNextAnimationMove = 5;
			Observable
				.Timer (TimeSpan.FromSeconds (timeWaitNextAnimationCallEnemyWave))
				.Subscribe (_ => {
				timeWaitNextAnimationCallTombStone = 0;
				timeWaitNextAnimationMove = 0;
				
			}).DisposeWith (gameObject);
			
			Observable
				.Timer (TimeSpan.FromSeconds (timeWaitNextAnimationCallEnemyWave))
				.Subscribe (_ => {
				animator.SetTrigger ("CallEnemy");
				// The index is read when the timer fires, so two calls made within one wait both
				// spawn the newer wave.
				enemyWave = (GameObject)Instantiate (EnemyWave [numbersCreateEnemyWave - 1], Vector3.zero, Quaternion.identity);
				// The wave is spawned at the world origin and removed after TimeDestroyEnemyWave
				// seconds.
				Destroy (enemyWave, TimeDestroyEnemyWave);
			}).DisposeWith (gameObject);
		}
	}

	public override void ShouldCreateTombStoneChanged (bool value)
	{
		
		
		 if (value) {
			timeWaitNextAnimationCallEnemyWave = 3;
			timeWaitNextAnimationMove = 3;
			Observable
				.Timer (TimeSpan.FromSeconds (timeWaitNextAnimationCallTombStone))
				.Subscribe (_ => {
				timeWaitNextAnimationCallEnemyWave = 0;
				timeWaitNextAnimationMove = 0;
				
			}).DisposeWith (gameObject);

			Observable
				.Timer (TimeSpan.FromSeconds (timeWaitNextAnimationCallTombStone))
				.Subscribe (_ => {

				animator.SetTrigger ("CallTombStone");
				Observable
					.Timer (TimeSpan.FromMilliseconds (1000))
					.Subscribe (l => {
					// One second after the animation starts, the stone appears 3 units to the left
					// of the boss.
					UnityEngine.Object.Instantiate (TombStonePrefab, new Vector3 (transform.position.x - 3, transform.position.y, transform.position.z), Quaternion.identity);
				}).DisposeWith (gameObject);
			}).DisposeWith (gameObject);
		}
		base.ShouldCreateTombStoneChanged (value);



	}

	public override void Awake ()
	{
		base.Awake ();

		// Cached here because every skill, move and health handler triggers animations through it.
		animator = GetComponent<Animator> ();
	}

	public override void HealthChanged (float value)
	{
		base.HealthChanged (value);
		ChangeColorSprite ();	

		// Shows health as a fraction of _Health. Every change, gain or loss, also flashes the
		// sprites red.
		HealthBar.value =  value / _Health;

		if (value <= 1) {
			animator.SetTrigger ("Die");
			Observable.Timer (TimeSpan.FromSeconds (2)).Subscribe (_ => {
				ExecutePassLevel ();
			}).DisposeWith (gameObject);
		}
	}



}
