// Stand-in for the audio toolkit's AudioController: no sound device; it logs what would play and
// keeps each category's volume where it can be read.
using System.Collections.Generic;
using UnityEngine;

public static class AudioController
{
    internal static readonly Dictionary<string, float> volumes = new Dictionary<string, float>();
    public static readonly List<string> Played = new List<string>();

    public static void Play(string audioID)
    {
        Played.Add(audioID);
        Loop.Log("sound " + audioID);
    }

    public static void SetCategoryVolume(string name, float volume)
    {
        volumes[name] = volume;
        Loop.Log("volume " + name + " = " + volume);
    }

    public static float GetCategoryVolume(string name)
    {
        float v;
        return volumes.TryGetValue(name, out v) ? v : 1f;
    }
}
