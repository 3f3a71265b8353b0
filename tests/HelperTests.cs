/*
 * Tests the helper components. Sound mute settings keep PlayerPrefs, AudioController category
 * volumes and button sprite names in step, the daily popup fades and closes on tweens, and the
 * skill, shoot and bomb tutorials freeze play, toggle colliders and show once. Other tests cover
 * particle sorting layers, store requests, analytics hits and the shared getter-setter singleton.
 * Each test wires its objects with Make as the scene would, then runs frames through Loop before
 * checking state.
 */
using System.Collections.Generic;
using UnityEngine;
using Xunit;

public class HelperTests : GameTest
{
    /// <summary>Sound settings with their four button sprites and sprite names as a designer sets them.</summary>
    private static T Settings<T>() where T : ZombieMuteSetting
    {
        return Make<T>("Settings", s =>
        {
            s.BackgroundMusicButton = Make<UISprite>("MusicBg"); s.ForegroundMusicButton = Make<UISprite>("MusicFg");
            s.BackgroundSoundButton = Make<UISprite>("SoundBg"); s.ForegroundSoundButton = Make<UISprite>("SoundFg");
            s.ActiveBackgroundMusicButtonSpriteName = "musicOn"; s.DeactiveBackgroundMusicButtonSpriteName = "musicOff";
            s.ActiveForegroundMusicButton = "noteOn"; s.DeactiveForegroundMusicButton = "noteOff";
            s.ActiveBackgroundSoundButtonSpriteName = "soundOn"; s.DeactiveBackgroundSoundButtonSpriteName = "soundOff";
            s.ActiveForegroundSoundButton = "speakerOn"; s.DeactiveForegroundSoundButton = "speakerOff";
        });
    }

    [Fact]
    public void MuteButtonsFlipSaveAndShowTheirState()
    {
        // These saved volumes are what unmuting restores later in the test.
        PlayerPrefs.SetFloat("MusicVolume", 0.7f);
        PlayerPrefs.SetFloat("SoundVolume", 0.4f);
        var settings = Settings<ZombieMuteSetting>();
        Loop.Frame(0.02f);

        // The first press mutes: each flag is saved as 0, its category volume drops to 0 and its
        // buttons switch to the "off" sprites.
        settings.ButtonMuteMusic();
        settings.ButtonMuteSound();
        Assert.Equal(0, PlayerPrefs.GetInt("MuteMusic"));
        Assert.Equal(0f, AudioController.GetCategoryVolume("Music"));
        Assert.Equal("musicOff", settings.BackgroundMusicButton.spriteName);
        Assert.Equal("noteOff", settings.ForegroundMusicButton.spriteName);
        Assert.Equal(0, PlayerPrefs.GetInt("MuteSound"));
        Assert.Equal(0f, AudioController.GetCategoryVolume("Sound"));
        Assert.Equal("speakerOff", settings.ForegroundSoundButton.spriteName);

        // The second press saves 1 and restores the saved 0.7 and 0.4 volumes along with the "on"
        // sprites.
        settings.ButtonMuteMusic();
        settings.ButtonMuteSound();
        Assert.Equal(1, PlayerPrefs.GetInt("MuteMusic"));
        Assert.Equal(0.7f, AudioController.GetCategoryVolume("Music"));
        Assert.Equal("musicOn", settings.BackgroundMusicButton.spriteName);
        Assert.Equal(1, PlayerPrefs.GetInt("MuteSound"));
        Assert.Equal(0.4f, AudioController.GetCategoryVolume("Sound"));
        Assert.Equal("soundOn", settings.BackgroundSoundButton.spriteName);
    }

    [Fact]
    public void FreshInstallPlaysMusicAndSoundAtFullVolume()
    {
        // With no saved prefs, both categories start at volume 1.
        Settings<ZombiePlaySoundSetting>();
        Loop.Frame(0.02f);

        Assert.Equal(1f, AudioController.GetCategoryVolume("Music"));
        Assert.Equal(1f, AudioController.GetCategoryVolume("Sound"));
    }

    [Fact]
    public void PlaySceneSettingsApplyTheSavedStateAtStart()
    {
        // A saved 0 for MuteMusic mutes music and shows its off sprite at start. Sound has no
        // saved flag, plays at its saved 0.4 and shows its on sprite.
        PlayerPrefs.SetInt("MuteMusic", 0);
        PlayerPrefs.SetFloat("SoundVolume", 0.4f);
        var settings = Settings<ZombiePlaySoundSetting>();
        Loop.Frame(0.02f);

        Assert.Equal(0f, AudioController.GetCategoryVolume("Music"));
        Assert.Equal("noteOff", settings.ForegroundMusicButton.spriteName);
        Assert.Equal(0.4f, AudioController.GetCategoryVolume("Sound"));
        Assert.Equal("speakerOn", settings.ForegroundSoundButton.spriteName);
    }

    [Fact]
    public void DailyPopupFadesAfterFiveSecondsAndClosesInHalfASecond()
    {
        var alpha = Make<TweenAlpha>("Fade", t => { t.tweenFactor = 1; t.duration = 0.4f; });
        var scale = Make<TweenScale>("Zoom", t => { t.tweenFactor = 1; t.duration = 0.4f; });
        var popup = Make<ZombiePopupDailyMoney>("Popup", p => { p.TweenAlphaBackground = alpha; p.TweenScalePopup = scale; });
        // The tweens stay at factor 1 through 4.9 s and reach 0 by 5.5 s. The popup object itself
        // is kept.
        Loop.Run(4.9f);
        Assert.Equal(1f, alpha.tweenFactor);
        Loop.Run(0.6f);
        Assert.Equal(0f, alpha.tweenFactor);
        Assert.Equal(0f, scale.tweenFactor);
        Assert.NotNull(Loop.Find("Popup"));

        alpha.tweenFactor = scale.tweenFactor = 1;
        // After ClosePopup both tweens are running down at 0.4 s with the popup still there, and
        // by 0.6 s it has been removed.
        popup.ClosePopup();
        Loop.Run(0.4f);
        Assert.True(alpha.tweenFactor < 1 && scale.tweenFactor < 1);
        Assert.NotNull(Loop.Find("Popup"));
        Loop.Run(0.2f);
        Assert.Null(Loop.Find("Popup"));
    }

    private static ZombieTuttorialSkill SkillTutorial(GameObject tut, BoxCollider2D pause, BoxCollider2D button)
    {
        // The background starts hidden and the tutorial shows it. KEYSave is the key under which
        // having been shown is saved, so a second tutorial with the same key does not show.
        var background = new GameObject("Background");
        background.SetActive(false);
        return Make<ZombieTuttorialSkill>("TutSkill", t =>
        {
            t.KEYSave = "TutSkill"; t.TimeToShowTut = 2; t.TutPrefab = tut; t.Background = background;
            t.ColliderButtonPause = pause; t.BoxColliderButton = button;
        });
    }

    [Fact]
    public void SkillTutorialShowsOnceAfterItsDelayAndFreezesPlay()
    {
        var tut = new GameObject("Tut");
        tut.SetActive(false);
        var pause = Make<BoxCollider2D>("Pause");
        var button = Make<BoxCollider2D>("SkillButton");
        var first = SkillTutorial(tut, pause, button);
        // Before the 2 s delay the skill button's collider is already disabled and the tutorial is
        // still hidden.
        Loop.Run(1.9f);
        Assert.False(button.enabled);
        Assert.False(tut.activeSelf);

        Loop.Run(0.2f);
        Assert.True(tut.activeSelf && first.Background.activeSelf);
        // Showing the tutorial sets the time scale to 0 and disables the pause button's collider.
        Assert.Equal(0f, Time.timeScale);
        Assert.False(pause.enabled);

        var again = new GameObject("Tut2");
        // A second tutorial with the already used key removes its own object on the first frame
        // and leaves the first one in place.
        SkillTutorial(again, pause, button);
        Loop.Frame(0.02f);
        Assert.False(again);
        Assert.True(tut);
    }

    [Fact]
    public void ShootTutorialRestoresPlayAndRemovesItself()
    {
        // Starts in the frozen state a tutorial leaves behind: time scale 0, pause and fire
        // colliders off.
        Time.timeScale = 0;
        var pause = Make<BoxCollider2D>("Pause", c => c.enabled = false);
        var fire = Make<BoxCollider2D>("FireButton", c => c.enabled = false);
        var shoot = Make<ZombieTuttorialShoot>("TutShoot", s => { s.Background = new GameObject("Background"); s.ColliderButtonPause = pause; s.ButtonCollider = fire; });
        Loop.Frame(0.02f);

        // Together these enable the fire collider, restore time scale and the pause collider, hide
        // the background and remove the tutorial object after one frame.
        shoot.EnableCollider();
        shoot.DestroyGameObj();
        Loop.Frame(0.02f);
        Assert.True(fire.enabled);
        Assert.Equal(1f, Time.timeScale);
        Assert.True(pause.enabled);
        Assert.False(shoot.Background.activeSelf);
        Assert.Null(Loop.Find("TutShoot"));
    }

    [Fact]
    public void BombTutorialShowsHidesAndReplays()
    {
        var move = Make<TweenPosition>("Sprite", t => t.to = new Vector3(2, 0, 0));
        var grow = Make<TweenScale>("Grow", t => t.to = new Vector3(2, 2, 1));
        var tut = Make<ZombieTutBomb>("TutBomb", t =>
        {
            t.Effect = new GameObject("Effect"); t.Bomb = new GameObject("Bomb"); t.TweenSprite = move; t.TweenScaleSprite = grow;
            t.ButtonBombCollider = Make<BoxCollider2D>("BombButton", c => c.enabled = false);
        });
        // Within 1.1 s the tutorial enables the bomb button's collider.
        Loop.Run(1.1f);
        Assert.True(tut.ButtonBombCollider.enabled);

        tut.HideEffect();
        tut.ShowBomb();
        Assert.False(tut.Effect.activeSelf);
        Assert.True(tut.Bomb.activeSelf);
        tut.HideBomb();
        tut.ShowEffect();
        Assert.False(tut.Bomb.activeSelf);
        Assert.True(tut.Effect.activeSelf);

        tut.ShowBomb();
        tut.HideEffect();
        // Reset puts the sprite back at local zero and the scale tween's value at 1 and re-enables
        // both tweens. It also shows the effect and hides the bomb, undoing the two calls just
        // before it.
        tut.ResetTween();
        Assert.Equal(Vector3.zero, move.transform.localPosition);
        Assert.Equal(new Vector3(1, 1, 1), grow.value);
        Assert.True(move.enabled && grow.enabled);
        Assert.True(tut.Effect.activeSelf);
        Assert.False(tut.Bomb.activeSelf);
    }

    [Fact]
    public void ParticleLayerIsSetOnEveryChildParticleSystem()
    {
        // After one frame the layer name is set on a particle system's renderer at every depth,
        // child and grandchild alike.
        var layer = Make<ZombieSetSortingLayer>("Effects", l => l.SortingLayerName = "Front");
        var smoke = Make<ParticleSystem>("Smoke");
        smoke.transform.parent = layer.transform;
        var spark = Make<ParticleSystem>("Spark");
        spark.transform.parent = smoke.transform;
        Loop.Frame(0.02f);

        Assert.Equal("Front", smoke.renderer.sortingLayerName);
        Assert.Equal("Front", spark.renderer.sortingLayerName);
    }

    [Fact]
    public void PurchaseButtonsAskTheStoreWhichGrantsNothing()
    {
        var shop = Make<CoisPurchaseGamePlay>("Shop");
        Loop.Frame(0.02f);

        // Each button sends one request, in call order, with Boost asking for "remove_ads". The
        // store is initialized, but nothing is marked as purchased.
        shop.AddCoinPackOne(); shop.AddCoinPackTwo(); shop.AddCoinPackThree();
        shop.AddDiamondPackOne(); shop.AddDiamondPackTwo(); shop.AddDiamondPackThree(); shop.Boost();
        Assert.True(GameBillingManagerExample.IsInited);
        Assert.Equal(new[] { "coinpack1", "coinpack2", "coinpack3", "daimondpack1", "daimondpack2", "daimondpack3", "remove_ads" },
            CoinsPurchaseController.Requests);
        Assert.Empty(CoinsPurchaseController.Purchased);
    }

    [Fact]
    public void AnalyticsSendsEventAndScreenHits()
    {
        // The event hit is recorded with an empty field and -1 after the category and action.
        ZombieGoogleAnalyticsEvent.GoogleAnalyticsEventHit("Level", "Win");
        ZombieGoogleAnalyticsEvent.GoogleAnalyticsScreenHit("Menu");
        Assert.Equal(new[] { "event Level/Win//-1", "screen Menu" }, GoogleAnalytics.Client.Hits);
    }

    [Fact]
    public void SharedStateRaisesDragsAndKeepsTheEnemyContainer()
    {
        var seen = new List<bool>();
        ZombieGetterandSetter.dragedChange handler = seen.Add;
        ZombieGetterandSetter.Instance.dragedChangeNotification += handler;
        // The notification fires on every set, even when the value repeats.
        ZombieGetterandSetter.Instance.Draged = true;
        ZombieGetterandSetter.Instance.Draged = true;
        ZombieGetterandSetter.Instance.Draged = false;
        // Once removed, the handler records no further sets.
        ZombieGetterandSetter.Instance.dragedChangeNotification -= handler;
        Assert.Equal(new[] { true, true, false }, seen);

        var container = new GameObject("Enemies");
        // After a frame, the first object of the manager's array is exposed as the enemy
        // container.
        Make<ZombieGameObjectManager>("Manager", m => m._GameObject = new[] { container });
        Loop.Frame(0.02f);
        Assert.Same(container, ZombieGetterandSetter.EnemyContainer);
        Assert.Same(ZombieGameConfig.Instance(), ZombieGameConfig.Instance());
    }
}
