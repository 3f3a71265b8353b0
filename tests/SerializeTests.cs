using Xunit;

public class SerializeTests : GameTest
{
    [Fact]
    public void BossWithItsLevelManagerSurvivesWriteAndRead()
    {
        var boss = new BossViewModel(new BossController()) { TimeBossMove = 4000, NumbersMove = 2, ChekcBossMove = true };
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
        Assert.Same(read, read.PlaySystemLevelManager.ParentBoss);
    }
}
