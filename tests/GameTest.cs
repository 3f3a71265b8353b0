using System;
using System.IO;
using UnityEngine;
using Xunit;

// The engine stand-in's state is static, so tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Each test starts from an empty scene, with PlayerPrefs in a folder of its own.
/// </summary>
public abstract class GameTest : IDisposable
{
    private readonly string folder = Path.Combine(Path.GetTempPath(), "game-tests-" + Guid.NewGuid().ToString("N"));

    protected GameTest()
    {
        Loop.Reset();
        Application.persistentDataPath = folder;
    }

    public void Dispose()
    {
        Loop.Reset();
        if (Directory.Exists(folder)) Directory.Delete(folder, true);
    }

    /// <summary>A new object in the scene holding T, set up before its first frame as a designer would.</summary>
    protected static T Make<T>(string name, Action<T> setup = null, float x = 0, float y = 0) where T : Component
    {
        var go = new GameObject(name);
        go.transform.position = new Vector3(x, y, 0);
        var component = go.AddComponent<T>();
        if (setup != null) setup(component);
        return component;
    }

    /// <summary>Registers a prefab under its name: an object kept out of the scene.</summary>
    protected static GameObject Prefab<T>(string name, Action<T> setup = null) where T : Component
    {
        var component = Make(name, setup);
        return Resources.Add(name, component.gameObject);
    }
}
