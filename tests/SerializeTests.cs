/*
 * Round-trips view models through JsonStream with deep serialization and checks their fields,
 * child models and parent links. RoundTrip writes a model, parses the text into a fresh instance
 * of the same type and returns that instance.
 */
using UnityEngine;
using Xunit;

public class SerializeTests : GameTest
{
    [Fact]
    public void BossWithItsLevelManagerSurvivesWriteAndRead()
    {
        var boss = new BossViewModel(new BossController()) { TimeBossMove = 4000, NumbersMove = 2, ChekcBossMove = true };
        // With DeepSerialize the child level manager is written inside the boss.
        boss.PlaySystemLevelManager = new PlaySystemLevelManagerViewModel(new PlaySystemLevelManagerController()) { Level = 3, TimeToPassLevel = 60000 };
        var stream = new JsonStream { DeepSerialize = true };
        boss.Write(stream);

        var read = new BossViewModel();
        read.Read(new JsonStream(stream.ToString()) { DeepSerialize = true });

        Assert.Equal(4000f, read.TimeBossMove);
        Assert.Equal(2, read.NumbersMove);
        Assert.True(read.ChekcBossMove);
        Assert.Equal(3, read.PlaySystemLevelManager.Level);
        Assert.Equal(60000f, read.PlaySystemLevelManager.TimeToPassLevel);
        // The child read back points to the boss it was read into.
        Assert.Same(read, read.PlaySystemLevelManager.ParentBoss);
    }

    private static T RoundTrip<T>(T model) where T : ViewModel, new()
    {
        // Both sides need DeepSerialize so that child models such as the gun are written and read.
        var stream = new JsonStream { DeepSerialize = true };
        model.Write(stream);
        var read = new T();
        read.Read(new JsonStream(stream.ToString()) { DeepSerialize = true });
        return read;
    }

    [Fact]
    public void AutoCharacterWithItsGunSurvivesWriteAndRead()
    {
        var auto = new AutoCharacterViewModel(new AutoCharacterController()) { FireRateState = true, TargetPosition = new Vector2(3, -1), FireRate = 600, Rotation = 45 };
        auto.Gun = new GunViewModel(new GunController()) { ClipSize = 8, BulletsRemaining = 5, TimeReload = 3000, ReloadState = true };

        var read = RoundTrip(auto);

        Assert.True(read.FireRateState);
        // The character's own ReloadState was never set, so it reads back false, while the gun's
        // reload state stays true.
        Assert.False(read.ReloadState);
        Assert.Equal(new Vector2(3, -1), read.TargetPosition);
        Assert.Equal(600f, read.FireRate);
        Assert.Equal(45f, read.Rotation);
        Assert.Equal(8, read.Gun.ClipSize);
        Assert.Equal(5, read.Gun.BulletsRemaining);
        Assert.Equal(3000f, read.Gun.TimeReload);
        Assert.True(read.Gun.ReloadState);
        Assert.Same(read, read.Gun.ParentAutoCharacter);
    }

    [Fact]
    public void BombSurvivesWriteAndRead()
    {
        // Only plain fields here, with no child model.
        var read = RoundTrip(new BombViewModel(new BombController()) { Damage = 110, Range = 2.4f, TimeActive = 1200, TimeStun = 2000 });

        Assert.Equal(110f, read.Damage);
        Assert.Equal(2.4f, read.Range);
        Assert.Equal(1200f, read.TimeActive);
        Assert.Equal(2000f, read.TimeStun);
    }
}
