using System;
using UniRx;

/// <summary>
/// While ShouldCreateEnemy is set, a tombstone creates NumbersEnemy enemies every Cooldown ms; its
/// life ends after LifeTime ms, and it creates no more.
/// </summary>
public class TombStoneController : TombStoneControllerBase
{
	public override void InitializeTombStone(TombStoneViewModel tombStone)
	{
		IDisposable spawning = Observable.Interval(TimeSpan.FromMilliseconds(tombStone.Cooldown)).Subscribe(l =>
		{
			if (tombStone.ShouldCreateEnemy)
			{
				tombStone.CreateEnemy.Execute();
			}
		});
		Observable.Timer(TimeSpan.FromMilliseconds(tombStone.LifeTime)).Subscribe(l =>
		{
			spawning.Dispose();
			tombStone.cmdLifeEnd.Execute();
		});
	}

	public override void CreateEnemy(TombStoneViewModel tombStone)
	{
		base.CreateEnemy(tombStone);

		for (int i = 0; i < tombStone.NumbersEnemy; i++)
		{
			tombStone.Enemy.Add(new EnemyViewModel(GameManager.Container.Resolve<EnemyController>()));
		}
	}

	public override void cmdLifeEnd(TombStoneViewModel tombStone)
	{
		base.cmdLifeEnd(tombStone);

		tombStone.ShouldCreateEnemy = false;
	}
}
