/*
 * Tests the menu commands: team training and upgrades that are saved to PlayerPrefs and read back
 * by the next bullet or bomb, upgrade state transitions, the map menu's reload and hooks, and a
 * prize that pays once. A Loop.Reset call in the middle of a test stands for a new run, so values
 * must survive through saved prefs rather than live objects.
 */
using UniRx;
using UnityEngine;
using Xunit;

public class MenuTests : GameTest
{
    /// <summary>
    /// Records the order in which the money and diamond hooks are reached.
    /// </summary>
    private class MapMenuView : MapMenuViewViewBase
    {
        public string Hooks = "";
        public override void cmdChangeMoneyExecuted() { Hooks += "money "; }
        public override void cmdChangeDiamondsExecuted() { Hooks += "diamonds "; }
    }

    private static BombView Bomb()
    {
        // The bomb's circle collider is assigned to its CircleColliderBomb field in setup.
        return Make<BombView>("Bomb", b => b.CircleColliderBomb = b.gameObject.AddComponent<CircleCollider2D>());
    }

    [Fact]
    public void TrainingRaisesTheSavedLevelThatTheNextBulletUses()
    {
        var team = Make<TeamInfoViewViewBase>("TeamInfo");
        Loop.Frame(0.02f);

        // Selecting the character, then the stat, then training sets that stat's level: red damage
        // becomes 2 and green clip becomes 1.
        team.ExecutecmdRed();
        team.ExecutecmdDamage();
        team.ExecutecmdTrain(2);

        Assert.IsType<RedCharacter>(team.TeamInfo.TeamInfoState);
        Assert.IsType<TrainDamage>(team.TeamInfo.TeamInfoTrainState);
        Assert.Equal(2f, team.TeamInfo.Damage);
        team.ExecutecmdGreen();
        team.ExecutecmdClip();
        team.ExecutecmdTrain(1);
        Assert.IsType<GreenCharacter>(team.TeamInfo.TeamInfoState);
        Assert.IsType<TrainClip>(team.TeamInfo.TeamInfoTrainState);
        Assert.Equal(1f, team.TeamInfo.GreenClip);

        Loop.Reset(); // a new run: PlayerPrefs are read again from their file
        var bullet = Make<BulletView>("Bullet", b => b.gameObject.AddComponent<Rigidbody2D>());
        Loop.Frame(0.02f);

        ZombieGameConfig config = ZombieGameConfig.Instance();
        // The upgrade percentage makes the per-level factor, applied once for each of the two
        // saved levels.
        float level = 1 + config.ValueRedDamageUpgrade / 100;
        Assert.Equal(2, ZombieSaveGame.InstanceTeamInfo.RedDamage);
        Assert.Equal(config.RedDamage * level * level, bullet.Bullet.Damage, 3);
    }

    [Fact]
    public void AnUpgradeIsSavedAndTheNextBombUsesIt()
    {
        var upgrade = Make<UpgradeView>("Upgrade");
        Loop.Frame(0.02f);

        // Each upgrade applies to whichever stat was selected last; EnableGameObject shows the
        // selected stat's level.
        upgrade.ExecutecmdBombDamage();
        upgrade.ExecutecmdUpgrade(1);
        upgrade.ExecutecmdBombAOE();
        upgrade.ExecutecmdUpgrade(1);
        Assert.Equal(1, upgrade.Upgrade.EnableGameObject);

        Loop.Reset(); // a new run: PlayerPrefs are read again from their file
        BombView bomb = Bomb();
        Loop.Frame(0.02f);

        ZombieGameConfig config = ZombieGameConfig.Instance();
        // One damage level applies the percentage factor once, and one area level sets the range
        // to the upgrade value.
        Assert.Equal(config.BombDamage * (1 + config.ValueBombDamageUpgrade / 100), bomb.Bomb.Damage, 3);
        Assert.Equal(config.ValueBombAOEUpgrade, bomb.Bomb.Range);
    }

    [Fact]
    public void CaptainAndComeToUsMoveOnlyAlongTheirTransitions()
    {
        var upgrade = Make<UpgradeView>("Upgrade");
        Loop.Frame(0.02f);
        int moves = 0;
        upgrade.Upgrade.UpgradeStateProperty.Subscribe(s => moves++);

        // A second ComeToUs does not change the state again; Captain, reached from ComeToUs, does.
        upgrade.ExecutecmdComeToUs();
        Assert.IsType<ComeToUs>(upgrade.Upgrade.UpgradeState);
        upgrade.ExecutecmdComeToUs();
        Assert.Equal(1, moves);
        upgrade.ExecutecmdCaptain();
        Assert.IsType<Captain>(upgrade.Upgrade.UpgradeState);
        Assert.Equal(2, moves);
    }

    [Fact]
    public void MapMenuReloadsSavedLevelsAndReachesItsHooks()
    {
        // Saved values are set before the views exist, and the check command loads them into the
        // linked views.
        ZombieSaveGame.InstanceTeamInfo.RedDamage = 3;
        ZombieSaveGame.InstanceUpgrade.BombAOE = 2;
        var team = Make<TeamInfoViewViewBase>("TeamInfo");
        // The BombAOE intention picks which saved upgrade level EnableGameObject reports.
        var upgrade = Make<UpgradeView>("Upgrade", u => u._UpgradeIntention = UpgradeIntention.BombAOE);
        var menu = Make<MapMenuView>("MapMenu", m => { m._TeamInfo = team; m._Upgrade = upgrade; });
        Loop.Frame(0.02f);

        menu.ExecutecmdCheckTeamInfoandUpgrade();
        menu.ExecutecmdChangeMoney();
        menu.ExecutecmdChangeDiamonds();

        Assert.Equal(3f, team.TeamInfo.RedDamage);
        Assert.Equal(3f, team.TeamInfo.Damage);
        Assert.Equal(2, upgrade.Upgrade.EnableGameObject);
        Assert.Equal("money diamonds ", menu.Hooks);

        // A map menu with no team info or upgrade linked skips their checks.
        var lone = Make<MapMenuView>("LoneMapMenu");
        Loop.Frame(0.02f);
        lone.ExecutecmdCheckTeamInfoandUpgrade();
    }

    [Fact]
    public void AClaimedPrizePaysOnceAndStopsTheBombCounter()
    {
        var prizes = Make<PrizesView>("Prizes", p => { p._MoneyBomberMan = 300; p._DiamondsBomberMan = 5; });
        Bomb();
        Loop.Frame(0.02f);
        // Each new bomb adds to the saved bomber-man prize counter.
        Assert.Equal(1, ZombieSaveGame.InstancePrizes.PrizesBomberMan);

        // Claiming twice still pays only once. The counter then goes negative, and a later bomb
        // leaves it below zero.
        prizes.ExecutecmdBomberMan();
        prizes.ExecutecmdBomberMan();
        Bomb();
        Loop.Frame(0.02f);

        Assert.True(ZombieSaveGame.InstancePrizes.PrizesBomberMan < 0);
        Loop.Reset(); // a new run: PlayerPrefs are read again from their file
        // After the reset the saved 300 money and 5 diamonds are read back.
        Assert.Equal(300, ZombieSaveGame.Money);
        Assert.Equal(5, ZombieSaveGame.Diamonds);
    }
}
