/*
 * Switches music and sound between audible and silent, saves the choice in PlayerPrefs and swaps
 * the button sprites to match. A button handler flips the stored MuteMusic or MuteSound flag and
 * then calls MuteMusic or MuteSound, which set the AudioController category volume and both
 * sprites of that button. A stored 1, or a missing key, means audible; 0 means silent. All four
 * methods are virtual so a subclass can hook each step.
 */
using UnityEngine;

public class ZombieMuteSetting : MonoBehaviour
{
    public UISprite BackgroundMusicButton;
    public UISprite ForegroundMusicButton;
    public UISprite BackgroundSoundButton;
    public UISprite ForegroundSoundButton;

    public string ActiveBackgroundMusicButtonSpriteName;
    public string DeactiveBackgroundMusicButtonSpriteName;

    public string ActiveForegroundMusicButton;
    public string DeactiveForegroundMusicButton;

    public string ActiveBackgroundSoundButtonSpriteName;
    public string DeactiveBackgroundSoundButtonSpriteName;

    public string ActiveForegroundSoundButton;
    public string DeactiveForegroundSoundButton;

    public virtual void ButtonMuteMusic()
    {
        // On the first press with no saved key, the read returns the default 1, so the handler
        // stores 0 and silences the music; the next press stores 1 and restores it.
        if (PlayerPrefs.GetInt("MuteMusic", 1) == 1)
        {
            PlayerPrefs.SetInt("MuteMusic", 0);
            MuteMusic(false);
        }
        else
        {
            PlayerPrefs.SetInt("MuteMusic", 1);
            MuteMusic(true);
        }
    }

    public virtual void ButtonMuteSound()
    {
        if (PlayerPrefs.GetInt("MuteSound", 1) == 1)
        {
            PlayerPrefs.SetInt("MuteSound", 0);
            MuteSound(false);
        }
        else
        {
            PlayerPrefs.SetInt("MuteSound", 1);
            MuteSound(true);
        }
    }

    /// <summary>
    /// When _active is true this restores the saved MusicVolume and shows the active sprites; when
    /// false it sets the volume to 0 and shows the deactive ones. It writes nothing to PlayerPrefs,
    /// so a direct call leaves the stored flag unchanged. Both UISprite fields it uses must be
    /// assigned.
    /// </summary>
    public virtual void MuteMusic(bool _active)
    {
        if (_active)
        {
            // If MusicVolume was never saved, music plays at full volume.
            AudioController.SetCategoryVolume("Music", PlayerPrefs.GetFloat("MusicVolume", 1));
            BackgroundMusicButton.spriteName = ActiveBackgroundMusicButtonSpriteName;
            ForegroundMusicButton.spriteName = ActiveForegroundMusicButton;
        }
        else
        {
            AudioController.SetCategoryVolume("Music", 0);
            BackgroundMusicButton.spriteName = DeactiveBackgroundMusicButtonSpriteName;
            ForegroundMusicButton.spriteName = DeactiveForegroundMusicButton;
        }
    }

    /// <summary>
    /// Works the same way as MuteMusic, using the Sound category, the SoundVolume key and the two
    /// sound sprites.
    /// </summary>
    public virtual void MuteSound(bool _active)
    {
        if (_active)
        {
            AudioController.SetCategoryVolume("Sound", PlayerPrefs.GetFloat("SoundVolume", 1));
            BackgroundSoundButton.spriteName = ActiveBackgroundSoundButtonSpriteName;
            ForegroundSoundButton.spriteName = ActiveForegroundSoundButton;
        }
        else
        {
            AudioController.SetCategoryVolume("Sound", 0);
            BackgroundSoundButton.spriteName = DeactiveBackgroundSoundButtonSpriteName;
            ForegroundSoundButton.spriteName = DeactiveForegroundSoundButton;
        }
    }

	
}
