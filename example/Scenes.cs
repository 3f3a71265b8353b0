// The two scenes, built in code as a designer sets them up in the editor: objects, their
// components and inspector values, and the prefabs registered by name. Art is left blank.
using System;
using UnityEngine;

public static class Scenes
{
    /// <summary>
    /// Read once when the class is first used and shared by both scenes. It supplies the player's
    /// health, both guns' stats and the skill timings.
    /// </summary>
    private static readonly ZombieGameConfig config = ZombieGameConfig.Instance();

    /// <summary>A new object in the scene holding T, placed at (x, y), optionally under a parent.</summary>
    private static T Add<T>(string name, float x = 0, float y = 0, Component parent = null) where T : Component
    {
        var go = new GameObject(name);
        if (parent != null) go.transform.parent = parent.transform;
        // The position is set in world space even under a parent, so children below get absolute
        // coordinates, such as the Gun at -7.5 beside its Body at -8.
        go.transform.position = new Vector3(x, y, 0);
        // Every object is created with a Transform and a second one cannot be added, so for
        // Transform the existing one is returned.
        return typeof(T) == typeof(Transform) ? go.GetComponent<T>() : go.AddComponent<T>();
    }

    private static T Box<T>(T component, float width, float height) where T : Component
    {
        // The collider gets the given size and the same component comes back, so calls chain as
        // Box(Add<T>(...), w, h).
        component.gameObject.AddComponent<BoxCollider2D>().size = new Vector2(width, height);
        return component;
    }

    private static GameObject Prefab(Component component)
    {
        // Registers the object under its name so that a later Resources.Load of that name finds
        // it. The registration must come before such a Load, as Bullet comes before the gun, and
        // TombStone and Bomb come before the boss and the dragged bomb.
        return Resources.Add(component.name, component.gameObject);
    }

    private static GameObject Effect(string name)
    {
        // An empty object with only a Transform, registered under the name; it fills effect slots
        // whose art is blank.
        return Prefab(Add<Transform>(name));
    }

    public static void Play()
    {
        var camera = Add<Camera>("Main Camera");
        var enemies = Add<Transform>("Enemies");
        // The enemies container is the object list given to the manager, and it is also where
        // SpawnWave puts its enemies.
        Add<ZombieGameObjectManager>("GameObjectManager")._GameObject = new[] { enemies.gameObject };

        // Prefabs.
        var bullet = Box(Add<BulletView>("Bullet"), 0.2f, 0.2f);
        bullet.gameObject.AddComponent<Rigidbody2D>();
        bullet._Health = 10;
        bullet._Velocity = 10;
        bullet.CritChance = 10;
        bullet.MiniStun = Effect("MiniStun");
        bullet.EffectCrit = Effect("EffectCrit");
        // Registered here, before the gun loads it by name.
        Prefab(bullet);
        // Enemy returns an unregistered object, so a caller can add to it first, as the healer
        // does before it is registered.
        Prefab(Enemy("Enemy", 200));
        var healer = Enemy("EnemyHealer", 300);
        // Passing the healer as parent puts the skill inside the healer, so it becomes part of the
        // registered prefab.
        var heal = Add<EnemySkillView>("HealSkill", 0, 0, healer);
        heal.DetectorCollider = heal.gameObject.AddComponent<PolygonCollider2D>();
        heal.DetectorCollider.points = new[] { new Vector2(-2, -1), new Vector2(2, 1) };
        heal.HealthPrefab = Effect("Health");
        heal._Value = 25;
        heal._Duration = 1500;
        healer._Skill = true;
        healer._Cooldown = 6000;
        healer._EnemySkill = heal;
        Prefab(healer);
        var tombStone = Box(Add<TombStoneView>("TombStone"), 1, 1);
        tombStone._Health = 120;
        tombStone._LifeTime = 9000;
        tombStone._NumbersEnemy = 2;
        tombStone._ShouldCreateEnemy = true;
        tombStone._Cooldown = 4000;
        Prefab(tombStone);
        // The boss calls a wave every TimeEnemyWave ms: one prefab for each call in the level's time.
        const float timeToPassLevel = 60000, timeEnemyWave = 11000;
        // With 60000 and 11000 this is ceil(5.45) = 6 prefabs, EnemyWave0 to EnemyWave5.
        var waves = new GameObject[(int)Math.Ceiling(timeToPassLevel / timeEnemyWave)];
        for (int i = 0; i < waves.Length; i++)
        {
            var wave = Add<SpawnWaveView>("EnemyWave" + i);
            // Odd waves (1, 3, 5) send healers and the others send plain enemies.
            wave._ZombieName = i % 2 == 1 ? "EnemyHealer" : "Enemy";
            wave._IntervalMin = 0.5f;
            wave._IntervalMax = 1f;
            wave._ShouldCreateEnemy = true;
            waves[i] = Prefab(wave);
        }
        var bomb = Add<BombView>("Bomb");
        bomb.CircleColliderBomb = bomb.gameObject.AddComponent<CircleCollider2D>();
        bomb.CircleColliderBomb.radius = 1.5f;
        bomb.MiniStun = Effect("BombStun");
        Prefab(bomb);

        // The level, the player and the game.
        var level = Add<LevelView>("LevelManager");
        // The same constant sizes the wave array, so changing it changes both the level time and
        // the number of waves.
        level._TimeToPassLevel = timeToPassLevel;
        level._Level = 1;
        level._BonusMoney = 100;
        var player = Add<PlayerViewViewBase>("Player");
        player._Health = config.HealthPlayer;
        player._UpdateHealth = level;
        var spawn = Add<SpawnWaveView>("SpawnWave", 12, 0);
        spawn._ZombieName = "Enemy";
        spawn._IntervalMin = 2;
        spawn._IntervalMax = 4;
        spawn._StartDelay = 1;
        spawn._ShouldCreateEnemy = true;
        spawn._EnemyContainer = enemies;
        Add<PlaySystemGameViewViewBase>("PlaySystemGame")._Spawn = spawn;

        // The hand-aimed character: its body turns, and the gun on the body fires.
        var character = Add<CharacterView>("Character", -8, 0);
        character.cameraMain = camera;
        // The body sits at the character's position and the gun is its child half a unit ahead, so
        // turning the body carries the gun with it.
        character.BodyCharacter = Add<Transform>("Body", -8, 0, character).gameObject;
        var gun = Add<GunPlayerView>("Gun", -7.5f, 0, character.BodyCharacter.transform);
        // This finds the bullet only because it was registered above, and the sniper below shares
        // the same prefab.
        gun.BulletPrefab = Resources.Load("Bullet") as GameObject;
        gun._FireRate = config.RedFirerate;
        gun._ClipSize = config.RedClip;
        gun._TimeReload = config.RedRealoadTime;
        character._Gun = gun;

        // The auto character sweeps its detector along the lane.
        var auto = Add<AutoCharacterView>("AutoCharacter", -8, 3);
        auto.BoxColliderDetect = auto.gameObject.AddComponent<BoxCollider2D>();
        auto.BoxColliderDetect.size = new Vector2(1, 20);
        // Relative to the auto character at (-8, 3), the center (1, -3) puts the box at world (-7,
        // 0). With size 1 x 20 it spans x from -7.5 to -6.5 and y from -10 to 10.
        auto.BoxColliderDetect.center = new Vector2(1, -3);
        auto.RotationBody = Add<Transform>("AutoBody", -8, 3, auto).gameObject;
        var sniper = Add<GunSniperView>("AutoGun", -7.5f, 3, auto.RotationBody.transform);
        sniper.BulletPrefab = gun.BulletPrefab;
        sniper._FireRate = config.PurpleFirerate;
        sniper._ClipSize = config.PurpleClip;
        sniper._TimeReload = config.PurpleRedloadTime;
        auto._Gun = sniper;

        // The boss, with its health bar and the kill-all area it opens after its last move.
        var boss = Box(Add<BossView>("Boss", 16, 0), 2, 2);
        boss.gameObject.AddComponent<Animator>();
        Add<SpriteRenderer>("BossSprite", 16, 0, boss);
        boss.HealthBar = Add<UISlider>("BossHealthBar", 16, 2, boss);
        boss.KillAll = Box(Add<BossViewKillAll>("KillAll", 0, 0, boss), 60, 10).gameObject;
        // The 60 x 10 area sits under the boss at the world origin and starts inactive.
        boss.KillAll.SetActive(false);
        // Loads the tombstone registered above.
        boss.TombStonePrefab = Resources.Load("TombStone") as GameObject;
        boss.EnemyWave = waves;
        boss.TimeDestroyEnemyWave = 6;
        boss.NumbersMove = 3;
        boss._Health = 5000;
        boss._TimeBossMove = 5000;
        boss._TimeTombStone = 8000;
        // The wave period is the constant that sized the wave array, giving one wave prefab for
        // each period in the level time.
        boss._TimeEnemyWave = timeEnemyWave;
        boss._TimeMove = 1500;
        // The boss's reports of passing or failing the level reach the level view through this
        // link.
        boss._PlaySystemLevelManager = level;

        // The skill buttons and a bomb dragged onto the lane, dropped when the player lets go.
        Box(Add<StopTimeViewViewBase>("TimeStop", -6, 20), 1, 1)._TimeDuration = config.TimeStopDuration;
        var skillBomb = Box(Add<SkillsViewBombViewBase>("SkillBomb", -4, 20), 1, 1);
        skillBomb._CooldownTime = config.BombCooldown;
        var dragged = Add<ZombieTimeActiveBomb>("DraggedBomb", 4, 0);
        // Loads the bomb registered above, and the dragged bomb stays inactive until something
        // turns it on.
        dragged.BombPrefab = Resources.Load("Bomb") as GameObject;
        dragged.CountdownTime = 2;
        dragged.gameObject.SetActive(false);

        // Tutorials: the skill tutorial opens the shoot tutorial once, the bomb tutorial animates.
        var pause = Box(Add<Transform>("PauseButton", 8, 20), 1, 1);
        var background = Add<Transform>("TutBackground", 0, 20).gameObject;
        // One background shared by the two tutorials, hidden at the start.
        background.SetActive(false);
        var shoot = Box(Add<ZombieTuttorialShoot>("TutShoot", 0, 22), 1, 1);
        shoot.Background = background;
        // The shoot tutorial's own collider serves as its button.
        shoot.ButtonCollider = shoot.GetComponent<BoxCollider2D>();
        shoot.ColliderButtonPause = pause.GetComponent<BoxCollider2D>();
        shoot.gameObject.SetActive(false);
        var tutorial = Add<ZombieTuttorialSkill>("TutSkill", 0, 20);
        tutorial.KEYSave = "TutSkillBomb";
        tutorial.TimeToShowTut = 3;
        // The skill tutorial targets the bomb skill button's collider.
        tutorial.BoxColliderButton = skillBomb.GetComponent<BoxCollider2D>();
        tutorial.TutPrefab = shoot.gameObject;
        tutorial.Background = background;
        tutorial.ColliderButtonPause = shoot.ColliderButtonPause;
        var tutBomb = Box(Add<ZombieTutBomb>("TutBomb", 2, 20), 1, 1);
        tutBomb.Effect = Add<Transform>("TutBombEffect", 2, 20, tutBomb).gameObject;
        tutBomb.Bomb = Add<Transform>("TutBombBomb", 2, 20, tutBomb).gameObject;
        tutBomb.TweenSprite = tutBomb.gameObject.AddComponent<TweenPosition>();
        tutBomb.TweenScaleSprite = tutBomb.gameObject.AddComponent<TweenScale>();
        tutBomb.ButtonBombCollider = tutBomb.GetComponent<BoxCollider2D>();
        // The tutorial bomb button starts with its collider off.
        tutBomb.ButtonBombCollider.enabled = false;

        // false selects the play scene's sound-settings variant.
        Helpers(false);
        var effects = Add<ZombieSetSortingLayer>("Effects", 0, 30);
        effects.SortingLayerName = "Effects";
        Add<ParticleSystem>("Smoke", 0, 30, effects);
        Add<ParticleSystem>("Sparks", 0, 30, effects);
    }

    /// <summary>The level's result screen, which the host only reports.</summary>
    private class LevelView : PlaySystemLevelManagerViewViewBase
    {
        public override void TimePassLevelStateChanged(bool value)
        {
            // Only a change to true is logged, and a false is ignored.
            if (value) Loop.Log("level time is up: passed by time");
        }

        public override void PassLevelExecuted() { Loop.Log("level passed"); }

        public override void NotPassLevelExecuted() { Loop.Log("level not passed"); }
    }

    private static EnemyView Enemy(string name, float health)
    {
        var enemy = Box(Add<EnemyView>(name), 1, 1);
        // Every enemy prefab, plain or healer, carries the Enemy tag.
        enemy.tag = "Enemy";
        enemy._Health = health;
        enemy._Speed = 1;
        enemy._Money = 10;
        return enemy;
    }

    /// <summary>The daily popup, the sound settings and the shop, in either scene.</summary>
    private static void Helpers(bool menu)
    {
        var popup = Add<ZombiePopupDailyMoney>("Popup", 0, 40);
        popup.TweenAlphaBackground = popup.gameObject.AddComponent<TweenAlpha>();
        popup.TweenAlphaBackground.from = 0;
        popup.TweenScalePopup = popup.gameObject.AddComponent<TweenScale>();
        // The tweens start from alpha 0 and from zero scale.
        popup.TweenScalePopup.from = Vector3.zero;
        // The play scene uses the ZombiePlaySoundSetting variant, and everything below is set up
        // the same way for both scenes.
        ZombieMuteSetting sound = menu ? Add<ZombieMuteSetting>("SoundSettings", 0, 50) : Add<ZombiePlaySoundSetting>("SoundSettings", 0, 50);
        sound.BackgroundMusicButton = Add<UISprite>("MusicBackground", 0, 50, sound);
        sound.ForegroundMusicButton = Add<UISprite>("MusicForeground", 0, 50, sound);
        sound.BackgroundSoundButton = Add<UISprite>("SoundBackground", 0, 50, sound);
        sound.ForegroundSoundButton = Add<UISprite>("SoundForeground", 0, 50, sound);
        // The chained assignments give the music and sound buttons the same sprite names.
        sound.ActiveBackgroundMusicButtonSpriteName = sound.ActiveBackgroundSoundButtonSpriteName = "bg_on";
        sound.DeactiveBackgroundMusicButtonSpriteName = sound.DeactiveBackgroundSoundButtonSpriteName = "bg_off";
        sound.ActiveForegroundMusicButton = sound.ActiveForegroundSoundButton = "icon_on";
        sound.DeactiveForegroundMusicButton = sound.DeactiveForegroundSoundButton = "icon_off";
        Add<CoisPurchaseGamePlay>("Shop", 0, 60);
    }

    public static void Menu()
    {
        // Unlike the play scene, the menu does not keep its camera, since nothing here refers to
        // it.
        Add<Camera>("Main Camera");
        Add<MainMenuViewViewBase>("Menu");
        var teamInfo = Add<TeamInfoViewViewBase>("TeamInfo");
        var upgrade = Add<UpgradeView>("Upgrade");
        var prizes = Add<PrizesView>("Prizes");
        prizes._MoneyBomberMan = 500;
        prizes._DiamondsBomberMan = 5;
        prizes._MoneyZomHunter = 300;
        prizes._DiamondsZomHunter = 3;
        var map = Add<MapMenuViewViewBase>("MapMenu");
        // The map refers to the three panels created just above, so they must exist first.
        map._TeamInfo = teamInfo;
        map._Upgrade = upgrade;
        map._Prizes = prizes;
        // true selects the menu's ZombieMuteSetting.
        Helpers(true);
    }
}
