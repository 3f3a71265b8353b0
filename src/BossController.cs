using System;
using System.Collections.Generic;
using UniRx;

/// <summary>
/// Runs the boss's three skills, each on its own period in milliseconds: moving (TimeBossMove),
/// raising a tombstone (TimeTombStone) and calling an enemy wave (TimeEnemyWave). A skill whose
/// period is not above 0 does not run.
/// </summary>
public class BossController : BossControllerBase
{
	private const int Move = 0, TombStone = 1, EnemyWave = 2;

	/// <summary>
	/// The pending timer of each skill, by boss.
	/// </summary>
	private readonly Dictionary<BossViewModel, IDisposable[]> skills = new Dictionary<BossViewModel, IDisposable[]>();

	public override void InitializeBoss(BossViewModel boss)
	{
	}

	/// <summary>
	/// The argument of each StartBossSkill command is the time already served of the current period.
	/// </summary>
	public override void StartBossSkillMove(BossViewModel boss, float arg)
	{
		base.StartBossSkillMove(boss, arg);

		StartSkill(boss, Move, boss.TimeBossMove, arg, () => boss.ShouldMove = true);
	}

	public override void StartBossSkillTombStone(BossViewModel boss, float arg)
	{
		base.StartBossSkillTombStone(boss, arg);

		StartSkill(boss, TombStone, boss.TimeTombStone, arg, () => boss.ShouldCreateTombStone = true);
	}

	public override void StartBossSkillEnemyWave(BossViewModel boss, float arg)
	{
		base.StartBossSkillEnemyWave(boss, arg);

		StartSkill(boss, EnemyWave, boss.TimeEnemyWave, arg, () => boss.ShouldCreateEnemyWave = true);
	}

	/// <summary>
	/// Holds every skill until the view starts them again with the time they had served.
	/// </summary>
	public override void Stop(BossViewModel boss, float arg)
	{
		base.Stop(boss, arg);

		foreach (IDisposable skill in Skills(boss))
		{
			if (skill != null) skill.Dispose();
		}
		boss.TimeStop = arg;
	}

	public override void cmdNumbersMoveChange(BossViewModel boss, int arg)
	{
		base.cmdNumbersMoveChange(boss, arg);

		boss.NumbersMove += arg;
	}

	public override void PassLevel(BossViewModel boss)
	{
		base.PassLevel(boss);

		if (boss.PlaySystemLevelManager != null) boss.PlaySystemLevelManager.PassLevel.Execute();
	}

	public override void NotPassLevel(BossViewModel boss)
	{
		base.NotPassLevel(boss);

		if (boss.PlaySystemLevelManager != null) boss.PlaySystemLevelManager.NotPassLevel.Execute();
	}

	private IDisposable[] Skills(BossViewModel boss)
	{
		IDisposable[] timers;
		if (!skills.TryGetValue(boss, out timers))
		{
			timers = new IDisposable[3];
			skills[boss] = timers;
		}
		return timers;
	}

	/// <summary>
	/// Raises the skill when the rest of its period has passed, then starts its next period.
	/// </summary>
	private void StartSkill(BossViewModel boss, int skill, float period, float served, Action raise)
	{
		IDisposable[] timers = Skills(boss);
		if (timers[skill] != null) timers[skill].Dispose();
		if (period <= 0)
		{
			return;
		}
		timers[skill] = Observable.Timer(TimeSpan.FromMilliseconds(Math.Max(0, period - served))).Subscribe(l =>
		{
			raise();
			StartSkill(boss, skill, period, 0, raise);
		});
	}
}
