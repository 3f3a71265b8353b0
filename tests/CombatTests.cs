using UnityEngine;
using Xunit;

public class CombatTests : GameTest
{
    /// <summary>A bullet prefab as a designer sets it: a trigger box, a body, health 10, speed 10.</summary>
    private static GameObject BulletPrefab()
    {
        var prefab = Prefab<BulletView>("Bullet", b => { b._Health = 10; b._Velocity = 10; });
        prefab.AddComponent<BoxCollider2D>().size = new Vector2(0.2f, 0.2f);
        prefab.AddComponent<Rigidbody2D>();
        return prefab;
    }

    private static EnemyView Enemy(float x, float health)
    {
        var enemy = Make<EnemyView>("Enemy", e => { e._Health = health; e.tag = "Enemy"; }, x);
        enemy.gameObject.AddComponent<BoxCollider2D>();
        return enemy;
    }

    [Fact]
    public void GunFiresABulletThatHitsAnEnemy()
    {
        GameObject bullet = BulletPrefab();
        var gun = Make<GunPlayerView>("Gun", g => { g.BulletPrefab = bullet; g._FireRate = 250; g._ClipSize = 5; g._TimeReload = 1000; });
        EnemyView enemy = Enemy(3, 200);
        Loop.Frame(0.02f);

        gun.ExecuteFire();
        Loop.Run(1f);

        Assert.Equal(0, gun.Gun.BulletsRemaining);
        Assert.Equal(200f - ZombieGameConfig.Instance().RedDamage, enemy.Enemy.Health);
    }
}
