using UnityEngine;

/// <summary>
/// Saved progress, kept in PlayerPrefs: money and diamonds, the team's training levels, the bought
/// upgrade levels and the prize counters. Each group's keys start with the group's name, so
/// InstanceTeamInfo["RedDamage"] is stored under "TeamInfoRedDamage". A prize counter is negative
/// once its prize is claimed.
/// </summary>
public class ZombieSaveGame
{
    public static readonly TeamInfoSave InstanceTeamInfo = new TeamInfoSave();
    public static readonly UpgradeSave InstanceUpgrade = new UpgradeSave();
    public static readonly PrizesSave InstancePrizes = new PrizesSave();

    private readonly string group;

    protected ZombieSaveGame(string group)
    {
        this.group = group;
    }

    public int this[string key]
    {
        get { return PlayerPrefs.GetInt(group + key, 0); }
        set { PlayerPrefs.SetInt(group + key, value); }
    }

    public static int Money
    {
        get { return PlayerPrefs.GetInt("Money", 0); }
        set { PlayerPrefs.SetInt("Money", value); }
    }

    public static int Diamonds
    {
        get { return PlayerPrefs.GetInt("Diamonds", 0); }
        set { PlayerPrefs.SetInt("Diamonds", value); }
    }

    /// <summary>
    /// Training levels, by character and stat: RedDamage, PurpleClip, GreenFirerate...
    /// </summary>
    public class TeamInfoSave : ZombieSaveGame
    {
        public TeamInfoSave() : base("TeamInfo")
        {
        }

        public int RedDamage
        {
            get { return this["RedDamage"]; }
            set { this["RedDamage"] = value; }
        }

        public int RedSpecial
        {
            get { return this["RedSpecial"]; }
            set { this["RedSpecial"] = value; }
        }
    }

    /// <summary>
    /// Upgrade levels, by UpgradeIntention name.
    /// </summary>
    public class UpgradeSave : ZombieSaveGame
    {
        public UpgradeSave() : base("Upgrade")
        {
        }

        public int PlayIncreaseCritChange
        {
            get { return this["PlayIncreaseCritChange"]; }
            set { this["PlayIncreaseCritChange"] = value; }
        }

        public int BombDamage
        {
            get { return this["BombDamage"]; }
            set { this["BombDamage"] = value; }
        }

        public int BombAOE
        {
            get { return this["BombAOE"]; }
            set { this["BombAOE"] = value; }
        }

        public int BombMiniStun
        {
            get { return this["BombMiniStun"]; }
            set { this["BombMiniStun"] = value; }
        }
    }

    /// <summary>
    /// Prize counters, by prize name: BomberMan, Rocky...
    /// </summary>
    public class PrizesSave : ZombieSaveGame
    {
        public PrizesSave() : base("Prizes")
        {
        }

        public int PrizesBomberMan
        {
            get { return this["BomberMan"]; }
            set { this["BomberMan"] = value; }
        }
    }
}
