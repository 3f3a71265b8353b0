/*
 * Tests the play-scene game objects: enemies walking and stopping, an enemy's healing skill, the
 * boss's timed skills, kill-all and death, time stop, spawners, tomb stones, level pass and fail,
 * and scene loading. Each test builds its objects with Make or Prefab, drives frames through Loop
 * and asserts on positions, health, animator triggers and hook counts. The Level subclass counts
 * pass and fail calls, and Boss wires a boss the way the scene would, with a hidden kill-all
 * child. Some boss timing tests mix RunInRealTime with Loop.Run, so both the wall clock and frame
 * time move forward.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using UnityEngine;
using Xunit;

public class EnemyBossLevelTests : GameTest
{
    /// <summary>A level view whose pass and fail hooks count their calls.</summary>
    public class Level : PlaySystemLevelManagerViewViewBase
    {
        /// <summary>
        /// Counters let a test check that a pass or fail happens exactly once, and not before its
        /// delay.
        /// </summary>
        public int Passed, Failed;
        public override void PassLevelExecuted() { Passed++; }
        public override void NotPassLevelExecuted() { Failed++; }
    }

    /// <summary>
    /// The enemy is tagged "Enemy" and gets a BoxCollider2D after setup. With speed 0 by default it
    /// stays at x, and its health defaults to 10.
    /// </summary>
    private static EnemyView Enemy(float x, float speed = 0, float health = 10)
    {
        var enemy = Make<EnemyView>("Enemy", e => { e._Health = health; e._Speed = speed; e.tag = "Enemy"; }, x);
        enemy.gameObject.AddComponent<BoxCollider2D>();
        return enemy;
    }

    /// <summary>
    /// Spawners load this prefab by name. The count of 0 at the start of the spawn test shows that
    /// the registered prefab itself is not counted by Enemies.
    /// </summary>
    private static void EnemyPrefab(string name)
    {
        Prefab<EnemyView>(name, e => { e._Health = 10; e.tag = "Enemy"; }).AddComponent<BoxCollider2D>();
    }

    /// <summary>
    /// Counts every object Loop holds that has an EnemyView, live spawns included.
    /// </summary>
    private static int Enemies()
    {
        return Loop.Objects.Count(o => o.GetComponent<EnemyView>() != null);
    }

    /// <summary>A boss as the designer sets it, with its bar, animator and a hidden kill-all child.</summary>
    private static BossView Boss(float move, float tomb, float wave, float timeMove = 500, int moves = 5, Level level = null)
    {
        // The slider shows health as a fraction: the boss starts at 100, so 40 damage leaves the
        // bar at 0.6.
        var bar = Make<UISlider>("Bar");
        // The wave array holds two prefabs, and the boss test expects a clone of the first one,
        // "Wave(Clone)", after the wave skill fires.
        GameObject stone = Prefab<SpriteRenderer>("Tomb"), enemies = Prefab<SpriteRenderer>("Wave"), later = Prefab<SpriteRenderer>("LaterWave");
        var boss = Make<BossView>("Boss", b =>
        {
            b.gameObject.AddComponent<Animator>();
            b._Health = 100; b._TimeMove = timeMove; b._TimeBossMove = move; b._TimeTombStone = tomb; b._TimeEnemyWave = wave;
            b.NumbersMove = moves; b.HealthBar = bar; b._PlaySystemLevelManager = level;
            b.TombStonePrefab = stone; b.EnemyWave = new[] { enemies, later }; b.TimeDestroyEnemyWave = 1;
        }, 5);
        var kill = Make<BossViewKillAll>("KillAll");
        // A 20 by 20 box is large enough to reach an enemy at x 0 while the boss stands near x 5,
        // so an active kill-all destroys it.
        kill.gameObject.AddComponent<BoxCollider2D>().size = new Vector2(20, 20);
        kill.transform.parent = boss.transform;
        // Starts inactive, so no enemy is killed until the boss sets off its kill-all.
        kill.gameObject.SetActive(false);
        boss.KillAll = kill.gameObject;
        return boss;
    }

    private static List<string> Triggers(BossView boss)
    {
        // The animator records trigger names in the order they were set, so tests can compare
        // whole sequences.
        return boss.GetComponent<Animator>().triggers;
    }

    /// <summary>Runs frames as the wall clock goes, which the boss reads to time its stops and moves.</summary>
    private static void RunInRealTime(float seconds)
    {
        // Each step sleeps 20 ms before a 0.02 s frame, so 0.42 s gives about 21 frames and
        // roughly the same wall time.
        for (float t = 0; t < seconds; t += 0.02f)
        {
            Thread.Sleep(20);
            Loop.Frame(0.02f);
        }
    }

    [Fact]
    public void EnemyWalksLeftHaltsForItsStopTimeAndDiesAtZeroHealth()
    {
        // Speed 2 from x 5 puts the enemy at x 3 after one second.
        EnemyView enemy = Enemy(5, 2);
        Loop.Run(1f);
        Assert.Equal(3f, enemy.transform.position.x, 2);

        // A 500 ms stop holds x at 3 through 0.4 s; by 0.7 s the stop is over and the enemy has
        // moved on below 2.9.
        enemy.ExecuteStop(500);
        Loop.Run(0.4f);
        Assert.Equal(3f, enemy.transform.position.x, 2);
        Loop.Run(0.3f);
        Assert.True(enemy.transform.position.x < 2.9f);

        // Damage equal to the 10 health destroys the enemy after one frame, and the destroyed
        // component then tests false.
        enemy.ExecuteApplyDamage(10);
        Loop.Frame(0.02f);
        Assert.False(enemy);
    }

    [Fact]
    public void ASecondStopReplacesTheRestOfTheFirst()
    {
        EnemyView enemy = Enemy(5, 1);
        Loop.Frame(0.02f);
        // If the 100 ms left of the 200 ms stop had run on, the enemy would move within the 0.9 s
        // check. It stays still, so the second stop counts its full 1000 ms from its own call.
        enemy.ExecuteStop(200);
        Loop.Run(0.1f);
        enemy.ExecuteStop(1000);
        float x = enemy.transform.position.x;
        Loop.Run(0.9f);
        Assert.Equal(x, enemy.transform.position.x);
        Loop.Run(0.2f);
        Assert.True(enemy.transform.position.x < x);
    }

    [Fact]
    public void EnemySkillHealsEnemiesInItsDetectorForItsDuration()
    {
        Prefab<SpriteRenderer>("Heal");
        var skill = Make<EnemySkillView>("Skill", s =>
        {
            // The skill heals by 5 for 300 ms. The enemy's 500 ms cooldown means there is no heal
            // at 0.5 s and health 15 by 0.7 s.
            s._Value = 5; s._Duration = 300; s.HealthPrefab = (GameObject)Resources.Load("Heal");
            s.DetectorCollider = s.gameObject.AddComponent<PolygonCollider2D>();
        });
        EnemyView enemy = Make<EnemyView>("Enemy", e => { e._Health = 10; e._Skill = true; e._Cooldown = 500; e._EnemySkill = skill; });
        enemy.gameObject.AddComponent<BoxCollider2D>();
        // By 0.5 s the 500 ms cooldown has not yet let the skill fire, so health stays 10.
        Loop.Run(0.5f);
        Assert.Equal(10f, enemy.Enemy.Health);

        Loop.Run(0.2f);
        Assert.Equal(15f, enemy.Enemy.Health);
        Assert.True(skill.EnemySkill.SkillState && skill.DetectorCollider.enabled);
        Assert.NotNull(Loop.Find("Heal(Clone)"));

        // At about 1.0 s the 300 ms duration is over: the state and detector are off, and an enemy
        // added now gets no heal.
        Loop.Run(0.3f);
        Assert.False(skill.EnemySkill.SkillState || skill.DetectorCollider.enabled);
        EnemyView late = Enemy(0);
        Loop.Run(0.05f);
        Assert.Equal(10f, late.Enemy.Health);

        // A destroyed enemy uses its skill no more.
        Object.Destroy(enemy.gameObject);
        Loop.Run(0.1f);
        Assert.False(skill.EnemySkill.SkillState);
    }

    [Fact]
    public void BossRunsItsSkillsShowsItsHealthAndPassesTheLevelWhenItDies()
    {
        var level = Make<Level>("Level");
        // Move every 1000 ms, tomb stone at 1300 ms and enemy wave at 1700 ms, so only "Move"
        // fires by 1.2 s. By 1.9 s all three have fired, with "Idle" after the tomb stone call.
        BossView boss = Boss(1000, 1300, 1700, level: level);
        Loop.Run(1.2f);
        Assert.Equal(new[] { "Move" }, Triggers(boss));

        Loop.Run(0.7f);
        Assert.Equal(1, boss.Boss.NumbersMove);
        Assert.Equal(4.5f, boss.transform.position.x, 1);
        Assert.Equal(new[] { "Move", "CallTombStone", "Idle", "CallEnemy" }, Triggers(boss));
        Assert.NotNull(Loop.Find("Wave(Clone)"));
        // The wave clone is there at once, but the tomb stone appears later, 3 units left of the
        // boss.
        Assert.Null(Loop.Find("Tomb(Clone)"));
        Loop.Run(0.5f);
        Assert.Equal(boss.transform.position.x - 3, Loop.Find("Tomb(Clone)").transform.position.x, 1);

        boss.ExecuteApplyDamage(40);
        Assert.Equal(0.6f, boss.HealthBar.value, 3);
        Assert.DoesNotContain("Die", Triggers(boss));
        // The second hit sets "Die". The level's pass hook then runs between 1.9 s and 2.1 s
        // later, once and no earlier.
        boss.ExecuteApplyDamage(59);
        Assert.Contains("Die", Triggers(boss));
        Loop.Run(1.9f);
        Assert.Equal(0, level.Passed);
        Loop.Run(0.2f);
        Assert.Equal(1, level.Passed);
    }

    [Fact]
    public void BossThatMovesItsNumberOfMovesKillsAllAndFailsTheLevel()
    {
        var level = Make<Level>("Level");
        // With 2 moves allowed at 1000 ms each, the enemy at x 0 survives 2.5 s. By 2.7 s the
        // second move is counted, "KillAll" has fired and the enemy is gone; about 2 s later the
        // level fails and never passes.
        BossView boss = Boss(1000, 0, 0, moves: 2, level: level);
        EnemyView enemy = Enemy(0, 0, 100);
        Loop.Run(2.5f);
        Assert.True(enemy);

        Loop.Run(0.2f);
        Assert.Equal(2, boss.Boss.NumbersMove);
        Assert.Contains("KillAll", Triggers(boss));
        Assert.False(enemy);
        Loop.Run(2f);
        Assert.Equal(1, level.Failed);
        Assert.Equal(0, level.Passed);
    }

    [Fact]
    public void TimeStopHoldsEveryEnemyAndTheBossForItsDuration()
    {
        // A 1000 ms time stop. The fourth Boss argument makes each move last 800 ms, so by 1.3 s
        // the boss is already left of 5.
        var stop = Make<StopTimeViewViewBase>("StopTime", s => s._TimeDuration = 1000);
        BossView boss = Boss(1000, 0, 0, 800);
        EnemyView enemy = Enemy(0, 1);
        Loop.Run(1.3f);
        float bossX = boss.transform.position.x, enemyX = enemy.transform.position.x;
        Assert.True(bossX < 5);

        // During the stop both positions are frozen and the boss's animator is disabled. By 1.1 s
        // both move again and the animator is back on.
        stop.ExecuteCommand();
        Loop.Run(0.9f);
        Assert.Equal(bossX, boss.transform.position.x);
        Assert.Equal(enemyX, enemy.transform.position.x);
        Assert.False(boss.GetComponent<Animator>().enabled);

        Loop.Run(0.2f);
        Assert.True(boss.transform.position.x < bossX);
        Assert.True(enemy.transform.position.x < enemyX);
        Assert.True(boss.GetComponent<Animator>().enabled);
    }

    [Fact]
    public void TimeStopBeforeTheBossFirstMoveHoldsItsSkills()
    {
        var stop = Make<StopTimeViewViewBase>("StopTime", s => s._TimeDuration = 1000);
        BossView boss = Boss(1000, 0, 0);
        Loop.Run(0.5f);

        // The stop comes 0.5 s into the first 1000 ms period and pushes the move back by the
        // stop's 1000 ms, to about 2.0 s. So nothing fires by 1.4 s and "Move" has fired by 2.7 s.
        stop.ExecuteCommand();
        Loop.Run(0.9f);
        Assert.Empty(Triggers(boss));
        Loop.Run(1.3f);
        Assert.Equal(new[] { "Move" }, Triggers(boss));
    }

    [Fact]
    public void StoppedBossCountsTheStopOnceWhenItResumesItsSkills()
    {
        BossView boss = Boss(2000, 0, 0);
        Loop.Run(0.5f);

        // Frame time reaches about 2.22 s with no move and 2.72 s with one. The 2000 ms period
        // plus this 400 ms stop counted once puts the move near 2.4 s; counted twice it would fall
        // at 2.8 s and the last check would fail.
        boss.ExecuteStop(400);
        RunInRealTime(0.42f);
        Loop.Run(1.3f);
        Assert.Empty(Triggers(boss));
        Loop.Run(0.5f);
        Assert.Equal(new[] { "Move" }, Triggers(boss));
    }

    [Fact]
    public void BossStoppedMidMoveMovesOnlyWhatIsLeftOfItsMove()
    {
        BossView boss = Boss(1000, 0, 0, 800);
        // Period 1000 ms, with each move lasting 800 ms, so "Move" has fired after about 1.62 s
        // and the boss is part way through the move.
        Loop.Run(0.98f);
        RunInRealTime(0.64f);
        Assert.Equal(new[] { "Move" }, Triggers(boss));

        // About 0.62 s of the 800 ms move has run. "Idle" shows up within 0.45 s after the 100 ms
        // stop, which a full restarted move would not reach.
        boss.ExecuteStop(100);
        RunInRealTime(0.12f);
        Loop.Run(0.45f);
        Assert.Equal(new[] { "Move", "Idle" }, Triggers(boss));
    }

    [Fact]
    public void BossSkillStartedWithTimeServedRunsTheRestOfItsPeriod()
    {
        BossView boss = Boss(1000, 0, 0);
        Loop.Frame(0.02f);

        // With 900 ms already served of the 1000 ms period, only 100 ms remain, so "Move" fires
        // within 0.15 s.
        boss.ExecuteStartBossSkillMove(900);
        Loop.Run(0.15f);
        Assert.Equal(new[] { "Move" }, Triggers(boss));
    }

    [Fact]
    public void BossSkillWithNoPeriodDoesNotRunAndDiesWithoutALevel()
    {
        // All periods are 0, so no skill trigger fires in 3 s. The boss has no level manager, and
        // after "Die" the 2.1 s that would pass a level run with no other trigger.
        BossView boss = Boss(0, 0, 0);
        Loop.Run(3f);
        Assert.Empty(Triggers(boss));

        boss.ExecuteApplyDamage(99);
        Loop.Run(2.1f);
        Assert.Equal(new[] { "Die" }, Triggers(boss));
    }

    [Fact]
    public void SpawnWaveMakesEnemiesBetweenItsIntervalBoundsUntilPaused()
    {
        EnemyPrefab("Zombie");
        // A 1 s start delay plus a 1 to 1.5 s interval gives no enemy by 2 s and one by 2.8 s. The
        // spawn has the prefab's 10 health.
        var wave = Make<SpawnWaveView>("Wave", w => { w._ZombieName = "Zombie"; w._StartDelay = 1; w._IntervalMin = 1; w._IntervalMax = 1.5f; w._ShouldCreateEnemy = true; });
        Loop.Run(2f);
        Assert.Equal(0, Enemies());
        Loop.Run(0.8f);
        Assert.Equal(1, Enemies());
        Assert.Equal(10f, Object.FindObjectsOfType<EnemyView>()[0].Enemy.Health);

        // While paused, 3 s pass with no new enemy. After resuming, the random interval allows one
        // or two more in 1.6 s, and the wave's own list matches the scene count.
        wave.ExecutePauseCreateEnemy();
        Loop.Run(3f);
        Assert.Equal(1, Enemies());
        wave.ExecuteResumeCreateEnemy();
        Loop.Run(1.6f);
        Assert.InRange(Enemies(), 2, 3);
        Assert.Equal(Enemies(), wave.SpawnWave.Enemy.Count);
    }

    [Fact]
    public void TombStoneSpawnsEveryCooldownUntilItsLifeEndsOrItsHealthIsGone()
    {
        EnemyPrefab("Enemy");
        // Spawns 2 enemies every 500 ms over a 1200 ms life: 2 by 0.6 s and 4 by 1.1 s. The life
        // ends before the 1.5 s spawn, so the count stays 4 and the stone is gone.
        var stone = Make<TombStoneView>("Stone", t => { t._Health = 10; t._NumbersEnemy = 2; t._Cooldown = 500; t._LifeTime = 1200; t._ShouldCreateEnemy = true; });
        Loop.Run(0.6f);
        Assert.Equal(2, Enemies());
        Loop.Run(0.5f);
        Assert.Equal(4, Enemies());
        Assert.True(stone);
        Loop.Run(1f);
        Assert.Equal(4, Enemies());
        Assert.False(stone);

        var other = Make<TombStoneView>("Other", t => { t._Health = 10; t._Cooldown = 500; t._LifeTime = 5000; });
        Loop.Frame(0.02f);
        // Damage equal to the stone's 10 health destroys it within a frame.
        other.ExecuteApplyDamage(10);
        Loop.Frame(0.02f);
        Assert.False(other);
    }

    [Fact]
    public void LevelPassesByTimeAndThePlayerFailsItsLevel()
    {
        var level = Make<Level>("Level", l => l._TimeToPassLevel = 1000);
        // The player reports to the level through _UpdateHealth.
        var player = Make<PlayerViewViewBase>("Player", p => { p._Health = 20; p._UpdateHealth = level; });
        Loop.Frame(0.02f);

        // With a 1000 ms pass time, the pass state is still off at 0.9 s and on at 1.1 s.
        level.ExecuteStartLevel();
        Loop.Run(0.9f);
        Assert.False(level.PlaySystemLevelManager.TimePassLevelState);
        Loop.Run(0.2f);
        Assert.True(level.PlaySystemLevelManager.TimePassLevelState);

        // A player's fail goes through to the level's fail hook once. The health command adds 5 to
        // the starting 20.
        player.ExecuteNotPassLevel();
        player.ExecutecmdUpdateHealth(5);
        Assert.Equal(1, level.Failed);
        Assert.Equal(25f, player.Player.Health);
    }

    [Fact]
    public void RestartAndLeaveLoadTheirScenes()
    {
        var loaded = new List<string>();
        // Every scene load is recorded in this list by name, and the current scene is named
        // "Play".
        Application.sceneBuilder = loaded.Add;
        Application.loadedLevelName = "Play";
        var game = Make<PlaySystemGameViewViewBase>("Game");
        Loop.Frame(0.02f);

        Time.timeScale = 0;
        // Restart puts the time scale back to 1 at once, but the load of the current scene and the
        // game object's removal only happen on the next frame.
        game.ExecuteRestartScene();
        Assert.Equal(1f, Time.timeScale);
        Assert.Empty(loaded);
        Loop.Frame(0.02f);
        Assert.False(game);
        Assert.Equal(new[] { "Play" }, loaded);

        game = Make<PlaySystemGameViewViewBase>("Game");
        Loop.Frame(0.02f);
        game.ExecuteBackToMenu();
        Loop.Frame(0.02f);
        var menu = Make<MainMenuViewViewBase>("Menu");
        Loop.Frame(0.02f);
        // Back-to-menu loads "Menu", and the menu loads whatever scene name it is given.
        menu.ExecuteGoToPlayScene("Level2");
        Loop.Frame(0.02f);
        Assert.Equal(new[] { "Play", "Menu", "Level2" }, loaded);
    }
}
