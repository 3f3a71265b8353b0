/// <summary>
/// Central store of fixed tuning numbers: base values and upgrade amounts for three colour sets
/// (red, purple and green), a bomb, a time stop and a rocket, plus more upgrade amounts, player
/// health and daily gift rewards. Every field is readonly with an inline initializer, and every
/// property is a getter-only pass-through, so the values never change at run time. Callers reach
/// them through Instance(), which lazily creates the one object. Any arithmetic that combines base
/// values with upgrade amounts happens in the caller.
/// </summary>
public sealed class ZombieGameConfig
{
    private static ZombieGameConfig instance;

    /// <summary>
    /// Base values for the red set. Clip and special percent are int and the rest are float, and
    /// the properties keep these types, so if a caller adds RedClip 8 and ValueRedClipUpgrade 4 the
    /// result stays an int (12), while damage sums such as 50 + 10 are float.
    /// </summary>
    private readonly float redDamage = 50f; private readonly int redClip = 8; private readonly float redFirerate = 600f;
    private readonly float redRealoadTime = 3000f; private readonly int redSpecialPercent = 15;

    /// <summary>
    /// Upgrade amounts for the red set. Nothing in this class applies them to the base values
    /// above; whatever they do to those values is worked out where they are read.
    /// </summary>
    private readonly float valueRedDamageUpgrade = 10f; private readonly int valueRedClipUpgrade = 4;
    private readonly float valueRedFirerateUpgrade = 16.06f; private readonly float valueRedReloadTimeUpgrade = 12.94f;
    private readonly int valueRedSpecialPercentUpgrade = 10;


    /// <summary>
    /// The purple set uses the same five-value layout as red, so code can handle the three sets
    /// through parallel properties.
    /// </summary>
    private readonly float purpleDamage = 90f; private readonly int purpleClip = 4; private readonly float purpleFirerate = 3000f;
    private readonly float purpleRedloadTime = 6000f; private readonly int purpleSpecialPercent = 25;

    /// <summary>
    /// Unlike the red ones, the purple fire rate and special percent fields and properties have no
    /// Upgrade suffix, so look them up by their exact property names.
    /// </summary>
    private readonly float valuePurpleDamageUpgrade = 10f; private readonly int valuePurpleClipUpgrade = 1;
    private readonly float valuePurpleFirerate = 13f; private readonly float valuePurpleReloadTimeUpgrade = 8f;
    private readonly int valuePurpleSpecialPercent = 10;

    /// <summary>
    /// The green set uses the same layout as red and purple.
    /// </summary>
    private readonly float greenDamage = 60f; private readonly int greenClip = 3; private readonly float greenFirerate = 5000f;
    private readonly float greenReloadTime = 10000f; private readonly int greenSpecialPercent = 25;

    /// <summary>
    /// These are the same numbers as purple's upgrade amounts (10, 1, 13, 8, 10), but they are
    /// separate fields, so editing one set leaves the other unchanged.
    /// </summary>
    private readonly float valueGreenDamageUpgrade = 10f; private readonly int valueGreenClipUpgrade = 1;
    private readonly float valueGreenFirerate = 13f; private readonly float valueGreenReloadTime = 8f;
    private readonly int valueGreenSpecialPercent = 10;

    /// <summary>
    /// The bomb has damage, cooldown and stun time, and no clip or reload values like the colour
    /// sets.
    /// </summary>
    private readonly float bombDamage = 110f; private readonly float bombCooldown = 10000f; private readonly float bombTimeStun = 2000f;

    private readonly float valueBombDamageUpgrade = 15f; private readonly float valueBombCooldownUpgrade = 15f;
    private readonly float valueBombAOEUpgrade = 20f;

    /// <summary>
    /// This field has no initializer, and the constructor does not assign it, so this readonly
    /// field keeps float's default of 0 and BombAOE returns 0.
    /// </summary>
    private readonly float bombAOE;

    /// <summary>
    /// The time stop has no damage value; its duration and its cooldown each get two separate
    /// upgrade amounts, each with its own property.
    /// </summary>
    private readonly float timeStopDuration = 5000f; private readonly float timeStopCooldown = 30000f;
    private readonly float valueTimeStopDurationFirtUpgrade = 15f; private readonly float valueTimeStopDurationSecondUpgrade = 15f;
    private readonly float valueTimeStopCooldownFirtUpgrade = 5f; private readonly float vaulueTimeStopCooldownSecondUpgrade = 5f;

    /// <summary>
    /// Base rocket damage and cooldown; its upgrade amounts cover damage, cooldown and area.
    /// </summary>
    private readonly float rocketDamage = 175f; private readonly float rocketCooldown = 85000f;
    private readonly float valueRocketDamageUpgrade = 20f; private readonly float valueRocketCooldownUpgrade = 15f;
    private readonly float valueRocketAOEUpgrade = 20f;

    /// <summary>
    /// Like bombAOE, this field is never assigned, so RocketAOE returns 0.
    /// </summary>
    private readonly float rocketAOE;

    /// <summary>
    /// Upgrade amounts not tied to any one set above; each is exposed by a property of matching
    /// name in the Inform region.
    /// </summary>
    private readonly float valueGoldDropAmountUpgrade = 200f;
    private readonly float valueStateRewardUpgrade = 15f;
    private readonly float valueIncreseCritChangeUpgrade = 50f;
    private readonly float valueIncreaseBaseHPChangeUpgrade = 25f;

    private readonly float valueSprintUpgrade = 20f;
    private readonly float valueVanguardUpgrade = 200f;

    private readonly float valueCaptainUpgrade = 200f;

    private readonly float valueComToUsUpgrade = 30f;

    /// <summary>
    /// Player health is an int, unlike most of the stats; HealthPlayer returns 20.
    /// </summary>
    private readonly int healthPlayer = 20;


    // DAILY GIFT
    private readonly long timeWaitDailyGiftTime = 60;
    /// <summary>
    /// The wait value above is a long while the reward amounts are int, so TimeWaitDailyGiftTime
    /// returns a long.
    /// </summary>
    private readonly int moneyBonusDailyGiftTime = 50;

    /// <summary>
    /// Rewards for days one to seven: 500 for each of days one to five and 1000 for days six and
    /// seven, which gives 5×500 + 2×1000 = 4500 over a full week.
    /// </summary>
    private readonly int moneyBonusDailyGiftDay_1 = 500;
    private readonly int moneyBonusDailyGiftDay_2 = 500;
    private readonly int moneyBonusDailyGiftDay_3 = 500;
    private readonly int moneyBonusDailyGiftDay_4 = 500;
    private readonly int moneyBonusDailyGiftDay_5 = 500;
    private readonly int moneyBonusDailyGiftDay_6 = 1000;
    private readonly int moneyBonusDailyGiftDay_7 = 1000;

    /// <summary>
    /// The constructor is private and empty: only Instance() can create an object, and every value
    /// comes from the field initializers.
    /// </summary>
    private ZombieGameConfig()
    {

    }


    #region Inform

    public int HealthPlayer { get { return healthPlayer; } }

    public float ValueComToUsUpgrade { get { return valueComToUsUpgrade; } }

    public float ValueCaptainUpgrade { get { return valueCaptainUpgrade; } }

    public float ValueVanguardUpgrade { get { return valueVanguardUpgrade; } }

    public float ValueSprintUpgrade { get { return valueSprintUpgrade; } }

    public float ValueIncreaseBaseHPChangeUpgrade { get { return valueIncreaseBaseHPChangeUpgrade; } }

    public float ValueIncreseCritChangeUpgrade { get { return valueIncreseCritChangeUpgrade; } }

    public float ValueStateRewardUpgrade { get { return valueStateRewardUpgrade; } }

    public float ValueGoldDropAmountUpgrade { get { return valueGoldDropAmountUpgrade; } }

    public float RocketDamage { get { return rocketDamage; } }

    public float ValueRocketAOEUpgrade { get { return valueRocketAOEUpgrade; } }

    public float ValueRocketCooldownUpgrade { get { return valueRocketCooldownUpgrade; } }

    public float ValueRocketDamageUpgrade { get { return valueRocketDamageUpgrade; } }

    public float RocketAOE { get { return rocketAOE; } }

    public float RocketCooldown { get { return rocketCooldown; } }

    public float TimeStopDuration { get { return timeStopDuration; } }

    public float ValueTimeStopCooldownFirtUpgrade { get { return valueTimeStopCooldownFirtUpgrade; } }

    public float VaulueTimeStopCooldownSecondUpgrade { get { return vaulueTimeStopCooldownSecondUpgrade; } }

    public float ValueTimeStopDurationSecondUpgrade { get { return valueTimeStopDurationSecondUpgrade; } }

    public float TimeStopCooldown { get { return timeStopCooldown; } }

    public float ValueTimeStopDurationFirtUpgrade { get { return valueTimeStopDurationFirtUpgrade; } }

    public float BombDamage { get { return bombDamage; } }

    public float BombTimeStun { get { return bombTimeStun; } }

    public float ValueBombAOEUpgrade { get { return valueBombAOEUpgrade; } }

    public float ValueBombCooldownUpgrade { get { return valueBombCooldownUpgrade; } }

    public float ValueBombDamageUpgrade { get { return valueBombDamageUpgrade; } }

    public float BombAOE { get { return bombAOE; } }

    public float BombCooldown { get { return bombCooldown; } }

    public int GreenSpecialPercent { get { return greenSpecialPercent; } }

    public int ValueGreenSpecialPercent { get { return valueGreenSpecialPercent; } }

    public float ValueGreenReloadTime { get { return valueGreenReloadTime; } }

    public float ValueGreenFirerate { get { return valueGreenFirerate; } }

    public int ValueGreenClipUpgrade { get { return valueGreenClipUpgrade; } }

    public float ValueGreenDamageUpgrade { get { return valueGreenDamageUpgrade; } }

    public float GreenReloadTime { get { return greenReloadTime; } }

    public float GreenFirerate { get { return greenFirerate; } }

    public int GreenClip { get { return greenClip; } }

    public float GreenDamage { get { return greenDamage; } }

    public float PurpleDamage { get { return purpleDamage; } }

    public int ValuePurpleSpecialPercent { get { return valuePurpleSpecialPercent; } }

    public float ValuePurpleReloadTimeUpgrade { get { return valuePurpleReloadTimeUpgrade; } }

    public float ValuePurpleFirerate { get { return valuePurpleFirerate; } }

    public int ValuePurpleClipUpgrade { get { return valuePurpleClipUpgrade; } }

    public float ValuePurpleDamageUpgrade { get { return valuePurpleDamageUpgrade; } }

    public int PurpleSpecialPercent { get { return purpleSpecialPercent; } }

    public float PurpleRedloadTime { get { return purpleRedloadTime; } }

    public float PurpleFirerate { get { return purpleFirerate; } }

    public int PurpleClip { get { return purpleClip; } }

    public int RedClip { get { return redClip; } }

    public int ValueRedSpecialPercentUpgrade { get { return valueRedSpecialPercentUpgrade; } }

    public float ValueRedReloadTimeUpgrade { get { return valueRedReloadTimeUpgrade; } }

    public float ValueRedFirerateUpgrade { get { return valueRedFirerateUpgrade; } }

    public int ValueRedClipUpgrade { get { return valueRedClipUpgrade; } }

    public float ValueRedDamageUpgrade { get { return valueRedDamageUpgrade; } }

    public int RedSpecialPercent { get { return redSpecialPercent; } }

    public float RedRealoadTime { get { return redRealoadTime; } }

    public float RedFirerate { get { return redFirerate; } }

    public float RedDamage { get { return redDamage; } }
    #endregion


    /// <summary>
    /// Creates the object on the first call and returns that same object on every later call.
    /// </summary>
    public static ZombieGameConfig Instance()
    {
        if (instance == null)
        {
            instance = new ZombieGameConfig();
        }
        return instance;
    }

    #region DAILY GIFT

    /// <summary>
    /// Getter-only, like the Inform properties, so these rewards can only be changed by editing the
    /// initializers.
    /// </summary>
    public long TimeWaitDailyGiftTime { get { return timeWaitDailyGiftTime; } }
    public int MoneyBonusDailyGiftTime { get { return moneyBonusDailyGiftTime; } }

    public int MoneyBonusDailyGiftDay_1 { get { return moneyBonusDailyGiftDay_1; } }
    public int MoneyBonusDailyGiftDay_2 { get { return moneyBonusDailyGiftDay_2; } }
    public int MoneyBonusDailyGiftDay_3 { get { return moneyBonusDailyGiftDay_3; } }
    public int MoneyBonusDailyGiftDay_4 { get { return moneyBonusDailyGiftDay_4; } }
    public int MoneyBonusDailyGiftDay_5 { get { return moneyBonusDailyGiftDay_5; } }
    public int MoneyBonusDailyGiftDay_6 { get { return moneyBonusDailyGiftDay_6; } }
    public int MoneyBonusDailyGiftDay_7 { get { return moneyBonusDailyGiftDay_7; } }
    #endregion
}
