/*
 * Drives a chain of UniRx timers per wave: one for StartDelay, then one per enemy, each scheduling
 * the next. Pause and Resume only toggle the flag those timers check.
 */
using System;
using UniRx;

/// <summary>
/// After StartDelay seconds, a wave creates an enemy every IntervalMin to IntervalMax seconds, chosen
/// at random each time, while ShouldCreateEnemy is set.
/// </summary>
public class SpawnWaveController : SpawnWaveControllerBase
{
	/// <summary>
	/// One generator per controller, shared by every wave this controller initializes.
	/// </summary>
	private readonly Random random = new Random();

	public override void InitializeSpawnWave(SpawnWaveViewModel spawnWave)
	{
		Observable.Timer(TimeSpan.FromSeconds(spawnWave.StartDelay)).Subscribe(l => NextEnemy(spawnWave));
	}

	private void NextEnemy(SpawnWaveViewModel spawnWave)
	{
		// Picks a wait in [IntervalMin, IntervalMax): with 2 and 5 and a draw of 0.4, the wait is
		// 2 + 0.4 × 3 = 3.2 seconds.
		double interval = spawnWave.IntervalMin + random.NextDouble() * (spawnWave.IntervalMax - spawnWave.IntervalMin);
		Observable.Timer(TimeSpan.FromSeconds(interval)).Subscribe(l =>
		{
			if (spawnWave.ShouldCreateEnemy)
			{
				spawnWave.CreateEnemy.Execute();
			}
			NextEnemy(spawnWave);
		});
	}

	public override void CreateEnemy(SpawnWaveViewModel spawnWave)
	{
		base.CreateEnemy(spawnWave);

		spawnWave.Enemy.Add(new EnemyViewModel(GameManager.Container.Resolve<EnemyController>()));
	}

	public override void PauseCreateEnemy(SpawnWaveViewModel spawnWave)
	{
		base.PauseCreateEnemy(spawnWave);

		spawnWave.ShouldCreateEnemy = false;
	}

	public override void ResumeCreateEnemy(SpawnWaveViewModel spawnWave)
	{
		base.ResumeCreateEnemy(spawnWave);

		spawnWave.ShouldCreateEnemy = true;
	}
}
