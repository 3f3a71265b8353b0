// Stand-in for the Unity engine's built-in components and services that the game calls: 2D
// colliders and bodies, Animator, renderers, particle systems, the camera, Time, Input, PlayerPrefs,
// Application, Resources and coroutine waits. No rendering and no sound: state is kept and logged.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;

namespace UnityEngine
{
    public class Collider2D : Behaviour
    {
        public bool isTrigger = true;

        /// <summary>Boxes overlap by their bounds; a circle tests its distance to the other's bounds.</summary>
        internal virtual bool Overlaps(Collider2D other)
        {
            var circle = other as CircleCollider2D;
            if (circle != null && !(this is CircleCollider2D)) return circle.Overlaps(this);
            float[] a = Bounds(), b = other.Bounds();
            return a[0] <= b[2] && b[0] <= a[2] && a[1] <= b[3] && b[1] <= a[3];
        }

        /// <summary>World-space bounds: min x, min y, max x, max y.</summary>
        internal virtual float[] Bounds()
        {
            Vector3 p = transform.position;
            return new[] { p.x, p.y, p.x, p.y };
        }
    }

    public class BoxCollider2D : Collider2D
    {
        public Vector2 center;
        public Vector2 size = new Vector2(1, 1);

        internal override float[] Bounds()
        {
            Vector3 p = transform.position;
            float cx = p.x + center.x, cy = p.y + center.y;
            return new[] { cx - size.x / 2, cy - size.y / 2, cx + size.x / 2, cy + size.y / 2 };
        }
    }

    public class CircleCollider2D : Collider2D
    {
        public Vector2 center;
        public float radius = 0.5f;

        internal override bool Overlaps(Collider2D other)
        {
            Vector3 p = transform.position;
            float cx = p.x + center.x, cy = p.y + center.y;
            var circle = other as CircleCollider2D;
            if (circle != null)
            {
                Vector3 q = circle.transform.position;
                float dx = q.x + circle.center.x - cx, dy = q.y + circle.center.y - cy, r = radius + circle.radius;
                return dx * dx + dy * dy <= r * r;
            }
            float[] b = other.Bounds();
            float nx = Math.Max(b[0], Math.Min(cx, b[2])), ny = Math.Max(b[1], Math.Min(cy, b[3]));
            return (nx - cx) * (nx - cx) + (ny - cy) * (ny - cy) <= radius * radius;
        }

        internal override float[] Bounds()
        {
            Vector3 p = transform.position;
            return new[] { p.x + center.x - radius, p.y + center.y - radius, p.x + center.x + radius, p.y + center.y + radius };
        }
    }

    /// <summary>Overlaps are tested on the bounding box of its points.</summary>
    public class PolygonCollider2D : Collider2D
    {
        public Vector2[] points = { new Vector2(-0.5f, -0.5f), new Vector2(0.5f, 0.5f) };

        internal override float[] Bounds()
        {
            Vector3 p = transform.position;
            return new[] { p.x + points.Min(v => v.x), p.y + points.Min(v => v.y), p.x + points.Max(v => v.x), p.y + points.Max(v => v.y) };
        }
    }

    public class Rigidbody2D : Component
    {
        public Vector2 velocity;
    }

    public class Animator : Behaviour
    {
        public readonly List<string> triggers = new List<string>();

        public void SetTrigger(string name)
        {
            triggers.Add(name);
            Loop.Log("animator " + gameObject.name + ": " + name);
        }
    }

    public class Renderer : Component
    {
        public string sortingLayerName = "Default";
    }

    public class SpriteRenderer : Renderer
    {
        public Color color = Color.white;
    }

    public class ParticleSystem : Component
    {
        /// <summary>Unity 4's shortcut; the stand-in adds the renderer when it is first asked for.</summary>
        public new Renderer renderer
        {
            get { return GetComponent<Renderer>() ?? gameObject.AddComponent<Renderer>(); }
        }
    }

    public class Camera : Behaviour
    {
        public float nearClipPlane = 0.3f;
        public float orthographicSize = 5f;

        /// <summary>An orthographic camera centred on its position, Screen.height pixels spanning twice orthographicSize.</summary>
        public Vector3 ScreenToWorldPoint(Vector3 p)
        {
            float unitsPerPixel = 2 * orthographicSize / Screen.height;
            Vector3 c = transform.position;
            return new Vector3(c.x + (p.x - Screen.width / 2f) * unitsPerPixel, c.y + (p.y - Screen.height / 2f) * unitsPerPixel, p.z);
        }
    }

    public static class Screen
    {
        public static int width = 960;
        public static int height = 640;
    }

    public static class Time
    {
        public static float timeScale = 1f;
        public static float fixedDeltaTime = 0.02f;
        public static float time { get { return (float)Loop.time; } }
        public static float deltaTime { get; internal set; }
        public static float unscaledDeltaTime { get; internal set; }
    }

    public static class Input
    {
        /// <summary>Settable here: the stand-in's host moves the mouse.</summary>
        public static Vector3 mousePosition;
    }

    public class YieldInstruction { }

    public class WaitForSeconds : YieldInstruction
    {
        internal readonly float seconds;
        public WaitForSeconds(float seconds) { this.seconds = seconds; }
    }

    public class Coroutine : YieldInstruction
    {
        internal MonoBehaviour owner;
        internal IEnumerator routine;
        internal double resumeAt;
        internal bool done;

        internal void Step()
        {
            if (!owner || !routine.MoveNext()) { done = true; return; }
            var wait = routine.Current as WaitForSeconds;
            resumeAt = Loop.time + (wait != null ? wait.seconds : 0);
            if (wait == null) resumeAt += 1e-9;
        }
    }

    /// <summary>Kept in a file "PlayerPrefs.txt" under Application.persistentDataPath, one key a line.</summary>
    public static class PlayerPrefs
    {
        private static Dictionary<string, string> values;
        private static string loadedFrom;

        private static string FilePath { get { return Path.Combine(Application.persistentDataPath, "PlayerPrefs.txt"); } }

        private static Dictionary<string, string> Values
        {
            get
            {
                if (values == null || loadedFrom != FilePath)
                {
                    loadedFrom = FilePath;
                    values = new Dictionary<string, string>();
                    if (File.Exists(loadedFrom))
                    {
                        foreach (string line in File.ReadAllLines(loadedFrom))
                        {
                            int tab = line.IndexOf('\t');
                            if (tab > 0) values[line.Substring(0, tab)] = line.Substring(tab + 1);
                        }
                    }
                }
                return values;
            }
        }

        /// <summary>Forgets what was read, so the next call reads the file again.</summary>
        internal static void Unload() { values = null; }

        public static int GetInt(string key, int defaultValue = 0)
        {
            string v;
            return Values.TryGetValue(key, out v) ? int.Parse(v, CultureInfo.InvariantCulture) : defaultValue;
        }

        public static float GetFloat(string key, float defaultValue = 0f)
        {
            string v;
            return Values.TryGetValue(key, out v) ? float.Parse(v, CultureInfo.InvariantCulture) : defaultValue;
        }

        public static void SetInt(string key, int value) { Set(key, value.ToString(CultureInfo.InvariantCulture)); }

        public static void SetFloat(string key, float value) { Set(key, value.ToString("R", CultureInfo.InvariantCulture)); }

        private static void Set(string key, string value)
        {
            Values[key] = value;
            Directory.CreateDirectory(Application.persistentDataPath);
            File.WriteAllLines(FilePath, Values.Select(p => p.Key + "\t" + p.Value));
            Loop.Log("saved " + key + " = " + value);
        }
    }

    public static class Application
    {
        public static string persistentDataPath = Path.Combine(Path.GetTempPath(), "game-prefs");
        public static string loadedLevelName = "";

        /// <summary>The stand-in's host builds a scene by name; set by the host, not by Unity.</summary>
        public static Action<string> sceneBuilder;

        /// <summary>As in Unity, the scene changes at the end of the frame: every object is destroyed, then the new scene is built.</summary>
        public static void LoadLevel(string name)
        {
            Loop.Log("load scene " + name);
            Loop.pendingLevel = name;
        }
    }

    /// <summary>Prefabs: GameObjects kept out of the scene, found by name.</summary>
    public static class Resources
    {
        internal static readonly Dictionary<string, GameObject> prefabs = new Dictionary<string, GameObject>();

        /// <summary>The stand-in's own call: takes the object out of the scene and registers it as a prefab.</summary>
        public static GameObject Add(string name, GameObject prefab)
        {
            prefab.inScene = false;
            Loop.objects.Remove(prefab);
            foreach (GameObject go in prefab.Descendants()) Loop.objects.Remove(go);
            prefabs[name] = prefab;
            return prefab;
        }

        public static Object Load(string name)
        {
            GameObject prefab;
            return prefabs.TryGetValue(name, out prefab) ? prefab : null;
        }
    }
}

// Only imported by the game; a namespace exists in a library only through a type.
namespace UnityEngine.EventSystems { public static class Namespace { } }
