/*
 * Applies the saved mute flags at Start, so the volumes and button sprites match PlayerPrefs
 * before any press; the overrides only call the base methods.
 */
using UnityEngine;

public class ZombiePlaySoundSetting : ZombieMuteSetting {
    void Start()
    {
        // Only a stored 0 silences; a missing key defaults to 1, so audio plays.
        if (PlayerPrefs.GetInt("MuteMusic", 1) == 0)
            MuteMusic(false);
        else
            MuteMusic(true);

        if (PlayerPrefs.GetInt("MuteSound", 1) == 0)
            MuteSound(false);
        else
            MuteSound(true);
    }

    public override void ButtonMuteMusic()
    {
        base.ButtonMuteMusic();
    }

    public override void ButtonMuteSound()
    {
        base.ButtonMuteSound();
    }

    public override void MuteMusic(bool _active)
    {
        base.MuteMusic(_active);
    }

    public override void MuteSound(bool _active)
    {
        base.MuteSound(_active);
    }
}
