/*
 * Tests the combat views end to end: guns firing and reloading, characters aiming and auto-firing,
 * bullets, bombs and their saved upgrades. Each test builds views with the helpers below and
 * advances time with Loop.Frame and Loop.Run. It then checks model values, clone counts read from
 * the log, and whether objects still exist.
 */
using System.Collections.Generic;
using UniRx;
using UnityEngine;
using Xunit;

public class CombatTests : GameTest
{
    /// <summary>
    /// Lines reported through Loop.Logged, in order. xUnit makes a new instance for each test, so
    /// each test starts with an empty list.
    /// </summary>
    private readonly List<string> log = new List<string>();

    public CombatTests()
    {
        Loop.Logged += log.Add;
    }

    /// <summary>
    /// Counts exact entries of the form "made &lt;name&gt;(Clone)". Made("Bullet") matches "made
    /// Bullet(Clone)" but not "made Bullet", so only clones of the named prefab count.
    /// </summary>
    private int Made(string name)
    {
        return log.FindAll(l => l == "made " + name + "(Clone)").Count;
    }

    /// <summary>A bullet as a designer sets it: a trigger box, a body, health 10, speed 10, its effects.</summary>
    private static BulletView Bullet(float critChance = 0)
    {
        var bullet = Make<BulletView>("Bullet", b =>
        {
            b._Health = 10; b._Velocity = 10; b.CritChance = critChance;
            b.EffectCrit = Prefab<SpriteRenderer>("Crit"); b.MiniStun = Prefab<SpriteRenderer>("Stun");
        });
        bullet.gameObject.AddComponent<BoxCollider2D>().size = new Vector2(0.2f, 0.2f);
        bullet.gameObject.AddComponent<Rigidbody2D>();
        return bullet;
    }

    private static GameObject BulletPrefab()
    {
        // The bullet is registered under the name Bullet, and the clones made from it are what
        // Made("Bullet") counts.
        return Resources.Add("Bullet", Bullet().gameObject);
    }

    private static GunPlayerView Gun()
    {
        GameObject bullet = BulletPrefab();
        // The tests treat these timings as milliseconds: a shot every 250 ms and a 1000 ms reload.
        // That is why the gun tests run 0.26 s to clear the fire rate and 1.02 s to finish a
        // reload.
        return Make<GunPlayerView>("Gun", g => { g.BulletPrefab = bullet; g._FireRate = 250; g._ClipSize = 5; g._TimeReload = 1000; });
    }

    private static EnemyView Enemy(float x, float y, float health, string tag = "Enemy")
    {
        // The tag decides whether an enemy is targeted. The auto-character test passes "Untagged"
        // for the enemy the sweep must skip.
        var enemy = Make<EnemyView>("Enemy", e => { e._Health = health; e.tag = tag; }, x, y);
        enemy.gameObject.AddComponent<BoxCollider2D>();
        return enemy;
    }

    private static BombView Bomb()
    {
        var bomb = Make<BombView>("Bomb", b => b.MiniStun = Prefab<SpriteRenderer>("Stun"));
        // The radius starts at 1. The bomb upgrade test expects 1.5 once the AOE upgrade applies.
        bomb.CircleColliderBomb = bomb.gameObject.AddComponent<CircleCollider2D>();
        bomb.CircleColliderBomb.radius = 1;
        return bomb;
    }

    private static bool Faces(GameObject body, float degrees)
    {
        // Compares the body's right axis with the unit vector at the given angle. A gap under
        // 0.005 is about 0.29 degrees.
        return (body.transform.right - Quaternion.Euler(0, 0, degrees) * Vector3.right).magnitude < 0.005f;
    }

    [Theory, InlineData(false), InlineData(true)]
    public void GunFiresABulletTurnedAsTheGunIntoAnEnemyThenReloads(bool sniper)
    {
        GameObject bullet = BulletPrefab();
        GunViewBase gun = sniper
            ? (GunViewBase)Make<GunSniperView>("Gun", g => g.BulletPrefab = bullet)
            : Make<GunPlayerView>("Gun", g => g.BulletPrefab = bullet);
        gun._FireRate = 250; gun._ClipSize = 5; gun._TimeReload = 1000;
        // Turned 90 degrees at (2, 0), the gun points along +y, so the enemy at (2, 3) lies 3
        // units straight ahead.
        gun.transform.position = new Vector3(2, 0, 0);
        gun.transform.rotation = Quaternion.Euler(0, 0, 90);
        EnemyView enemy = Enemy(2, 3, 200);
        Loop.Frame(0.02f);

        gun.ExecuteFire();
        Loop.Run(0.5f);

        Assert.Equal(1, Made("Bullet"));
        Assert.Equal(200f - ZombieGameConfig.Instance().RedDamage, enemy.Enemy.Health);
        // Right after the shot the clip reads 0 and the reload is running. By 1.1 s in total, past
        // the 1000 ms reload, it reads 5.
        Assert.Equal(0, gun.Gun.BulletsRemaining);
        Assert.True(gun.Gun.ReloadState);
        Loop.Run(0.6f);
        Assert.Equal(5, gun.Gun.BulletsRemaining);
    }

    [Fact]
    public void HoldingTheButtonAimsAtTheMouseWithinLimitsAndFires()
    {
        GunPlayerView gun = Gun();
        var body = new GameObject("Body");
        var camera = Make<Camera>("Camera");
        var character = Make<CharacterView>("Character", c => { c._Gun = gun; c.BodyCharacter = body; c.cameraMain = camera; });
        // Screen centre (480, 320), 64 pixels a unit: the mouse at (-1, 1) is 135 degrees, held to 85; (-1, -1) to -100.
        Input.mousePosition = new Vector3(416, 384, 0);
        Loop.Frame(0.02f);
        var turns = new List<string>();
        character.Character.CharacterStateRotationProperty.Subscribe(s => turns.Add(s.Name));

        character.OnPressButton();
        Loop.Run(2f);

        Assert.IsType<ControlGun>(character.Character.CharacterStateMachine);
        Assert.True(Faces(body, 85));
        // During the hold, the rotation state reports Rotation and then Recaculator, each once.
        Assert.Equal(new[] { "Rotation", "Recaculator" }, turns);
        // One loaded bullet, the reload (1000 + 200 ms), then one shot each 250 ms.
        Assert.Equal(4, Made("Bullet"));
        // An offset of (-64, -64) pixels is (-1, -1) units, which is -135 degrees, held to -100.
        Input.mousePosition = new Vector3(416, 256, 0);
        Loop.Run(0.5f);
        Assert.True(Faces(body, -100));

        character.OnReleaseButton();
        Loop.Run(0.2f);
        // Snapshot taken after release; one second later no further bullet may have been made.
        int made = Made("Bullet");
        Loop.Run(1f);
        Assert.IsType<Stop>(character.Character.CharacterStateMachine);
        Assert.Equal(made, Made("Bullet"));
        // A reload can still be started directly after the machine has stopped.
        character.ExecuteReload();
        Assert.True(gun.Gun.ReloadState);
    }

    [Fact]
    public void AutoCharacterFiresAtAnEnemyEnteringItsDetectorOnlyWhenItsGunIsReady()
    {
        GunPlayerView gun = Gun();
        var body = new GameObject("Body");
        var auto = Make<AutoCharacterView>("Auto", a => { a._Gun = gun; a.RotationBody = body; });
        auto.BoxColliderDetect = auto.gameObject.AddComponent<BoxCollider2D>();
        auto.BoxColliderDetect.size = new Vector2(1, 20);
        // The detector is a 1 by 20 box. The untagged enemy at x = 3 lies nearer than the tagged
        // one at x = 5.
        Enemy(3, 0, 200, "Untagged");
        Enemy(5, 0, 200);
        Loop.Frame(0.02f);
        int fired = 0;
        auto.AutoCharacter.Fire.Subscribe(_ => fired++);

        // The sweep passes the untagged enemy and stops at the tagged one.
        Loop.Run(0.2f);
        Assert.Equal(1, fired);
        // Atan2(0.4, 5) is about 4.6 degrees.
        Assert.True(Faces(body, Mathf.Atan2(0.4f, 5) * Mathf.Rad2Deg));
        Assert.False(auto.AutoCharacter.ReloadState);

        // An enemy entering the reset detector while the gun reloads, past its fire rate, is not fired on.
        Loop.Run(0.3f);
        Enemy(-3, 0, 200);
        Loop.Run(0.5f);
        Assert.Equal(1, fired);

        // Ready again, the sweep finds the enemy; after that shot the one at -3 re-enters during the fire rate.
        Loop.Run(0.6f);
        Assert.Equal(2, fired);
        Assert.False(auto.AutoCharacter.FireRateState);
    }

    [Fact]
    public void SavedRedDamageLevelsCompoundTheBulletsDamage()
    {
        ZombieSaveGame.InstanceTeamInfo.RedDamage = 2;
        BulletView bullet = Bullet();
        Loop.Frame(0.02f);

        // 50 from the config, then +10% twice: 55, 60.5.
        Assert.Equal(60.5f, bullet.Bullet.Damage);
    }

    [Fact]
    public void BombUpgradesRaiseDamageAndRadiusAndStunAndTheBombCountsAndExpires()
    {
        // One level of each bomb upgrade.
        ZombieSaveGame.InstanceUpgrade.BombDamage = 1;
        ZombieSaveGame.InstanceUpgrade.BombAOE = 1;
        ZombieSaveGame.InstanceUpgrade.BombMiniStun = 1;
        // Its near edge is 1.2 away: outside the radius 1, inside 1.5 once the AOE upgrade adds 20 to its 30%.
        EnemyView enemy = Enemy(1.7f, 0, 500);
        BombView bomb = Bomb();
        bomb._Range = 30;
        Loop.Frame(0.02f);

        Assert.Equal(1.5f, bomb.CircleColliderBomb.radius, 4);
        // 110 raised by 15% is 126.5, leaving 373.5 of 500.
        Assert.Equal(500f - 110f * 1.15f, enemy.Enemy.Health, 3);
        Assert.IsType<Hit>(enemy.Enemy.StateEnemy);
        Assert.Equal(ZombieGameConfig.Instance().BombTimeStun, enemy.Enemy.StopTime);
        Assert.Equal(1, Made("Stun"));
        Assert.Equal(1, ZombieSaveGame.InstancePrizes.PrizesBomberMan);
        // The bomb still exists after 1.12 s and is gone by 1.22 s.
        Loop.Run(1.1f);
        Assert.True(bomb);
        Loop.Run(0.1f);
        Assert.False(bomb);
    }

    [Fact]
    public void DraggedBombBecomesABombAfterItsCountdownInScaledTime()
    {
        GameObject bomb = Resources.Add("Bomb", Bomb().gameObject);
        var drag = Make<ZombieTimeActiveBomb>("Drag", d => { d.BombPrefab = bomb; d.CountdownTime = 1; }, 2);
        // With the time scale at 0, two seconds pass without advancing the 1 s countdown.
        Time.timeScale = 0;
        Loop.Run(2f);
        Time.timeScale = 1;
        Loop.Run(0.9f);
        // 0.9 s of scaled time is short of the countdown. After 0.2 s more the bomb appears at the
        // drag's x of 2 and the drag is gone.
        Assert.Equal(0, Made("Bomb"));
        Assert.True(drag);

        Loop.Run(0.2f);

        Assert.Equal(2f, Loop.Find("Bomb(Clone)").transform.position.x);
        Assert.False(drag);
        Assert.Equal(new[] { "DragBombCountdown", "GreenHit" }, AudioController.Played);
    }

    [Fact]
    public void GunWaitsOutItsFireRateAndItsReloadWhichRefillsTheClip()
    {
        GunPlayerView gun = Gun();
        Loop.Frame(0.02f);
        // Sets the clip to 3, not 5 + 3; the last update test shows this command sets rather than
        // adds.
        gun.ExecuteUpdateBulletsRemaining(3);

        gun.ExecuteFire();
        // The second shot falls inside the 250 ms fire rate and is ignored, leaving 2.
        gun.ExecuteFire();
        Assert.Equal(2, gun.Gun.BulletsRemaining);
        Loop.Run(0.26f);
        gun.ExecuteFire();
        Assert.Equal(1, gun.Gun.BulletsRemaining);

        Loop.Run(0.26f);
        gun.ExecuteReload();
        // A shot while reloading is refused, so the count stays at 1.
        gun.ExecuteFire();
        Assert.Equal(1, gun.Gun.BulletsRemaining);
        Loop.Run(1.02f);
        Assert.Equal(5, gun.Gun.BulletsRemaining);
        Assert.False(gun.Gun.ReloadState);
        Loop.Run(0.1f);
        // A shot 0.12 s after the reload ends is refused. At 0.26 s after it, the shot goes and
        // takes the clip to 4.
        gun.ExecuteFire();
        Assert.Equal(5, gun.Gun.BulletsRemaining);
        Loop.Run(0.14f);
        gun.ExecuteFire();
        Assert.Equal(4, gun.Gun.BulletsRemaining);
    }

    [Fact]
    public void GunWhoseViewDoesNotReloadFiresNoMoreThanItsClip()
    {
        GunPlayerView gun = Gun();
        // With this off, the two shots 0.3 s apart produce only one bullet, and the clip stays at
        // 0.
        gun._BindBulletsRemaining = false;
        Loop.Frame(0.02f);

        gun.ExecuteFire();
        Loop.Run(0.3f);
        gun.ExecuteFire();
        Loop.Run(0.3f);

        Assert.Equal(0, gun.Gun.BulletsRemaining);
        Assert.Equal(1, Made("Bullet"));
    }

    [Fact]
    public void GunUpdateCommandsAddButBulletsRemainingIsSet()
    {
        GunPlayerView gun = Gun();
        Loop.Frame(0.02f);

        gun.ExecuteUpdateClip(2);
        gun.ExecuteUpdateFirerate(50);
        gun.ExecuteUpdateTImeReload(100);
        gun.ExecuteUpdateBulletsRemaining(4);

        // Clip 5 + 2 = 7, fire rate 250 + 50 = 300, and reload 1000 + 100 = 1100. Bullets
        // remaining is set to 4.
        Assert.Equal(7, gun.Gun.ClipSize);
        Assert.Equal(300f, gun.Gun.FireRate);
        Assert.Equal(1100f, gun.Gun.TimeReload);
        Assert.Equal(4, gun.Gun.BulletsRemaining);
    }

    [Fact]
    public void CritAndMiniStunRollsShowOnTheEnemyHit()
    {
        // The roll is 1..99: crit chance 100 always crits, and 30 red special levels lift the stun chance past 99.
        ZombieSaveGame.InstanceTeamInfo.RedSpecial = 30;
        Bullet(100);
        EnemyView enemy = Enemy(1, 0, 500);
        Loop.Run(0.2f);

        // A crit deals 2.5 times the configured red damage.
        Assert.Equal(500f - 2.5f * ZombieGameConfig.Instance().RedDamage, enemy.Enemy.Health);
        Assert.Equal(1, Made("Crit"));
        Assert.Equal(1, Made("Stun"));
        Assert.IsType<Hit>(enemy.Enemy.StateEnemy);
        Assert.Equal(500f, enemy.Enemy.StopTime);
        // 0.4 s later the stunned enemy is back to Move.
        Loop.Run(0.4f);
        Assert.IsType<Move>(enemy.Enemy.StateEnemy);
    }

    [Fact]
    public void BulletIsGoneAtHealthOneOrAfterFiveSeconds()
    {
        BulletView hurt = Bullet(), old = Bullet();
        Loop.Frame(0.02f);

        // Health 10 - 8.5 = 1.5, so the bullet survives. Another -0.5 takes it to 1, and it is
        // destroyed.
        hurt.ExecuteUpdateHealth(-8.5f);
        Loop.Frame(0.02f);
        Assert.True(hurt);
        hurt.ExecuteUpdateHealth(-0.5f);
        Loop.Frame(0.02f);
        Assert.False(hurt);

        // The old bullet still exists after 0.06 s + 4.9 s = 4.96 s and is gone at 5.06 s.
        Loop.Run(4.9f);
        Assert.True(old);
        Loop.Run(0.1f);
        Assert.False(old);
    }
}
