// Stand-in for the Unity engine's player loop. Not Unity's API: the stand-in's own static class that
// runs frames (Awake/Start, fixed steps with bodies and trigger overlaps, Update, coroutines, timers,
// tickers such as tweens, then due destroys and scene loads) on scaled time.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public static class Loop
    {
        internal static readonly List<GameObject> objects = new List<GameObject>();
        internal static readonly List<Coroutine> coroutines = new List<Coroutine>();
        internal static string pendingLevel;
        internal static double time;

        private static readonly List<Timer> timers = new List<Timer>();
        private static readonly List<KeyValuePair<double, Object>> destroys = new List<KeyValuePair<double, Object>>();
        private static readonly HashSet<Tuple<Collider2D, Collider2D>> overlapping = new HashSet<Tuple<Collider2D, Collider2D>>();
        private static readonly Dictionary<Tuple<Type, string>, MethodInfo> methods = new Dictionary<Tuple<Type, string>, MethodInfo>();
        private static double fixedTime;
        private static long timerCount;

        /// <summary>Called each fixed step, after FixedUpdate (UniRx's EveryFixedUpdate).</summary>
        public static event Action FixedStep;
        /// <summary>Called each frame after Update, with the scaled frame length (tweens).</summary>
        public static event Action<float> Tick;
        /// <summary>What happens in the scene, one line an event, for a host to print.</summary>
        public static event Action<string> Logged;

        public static void Log(string line)
        {
            if (Logged != null) Logged(line);
        }

        /// <summary>Every live object in the scene.</summary>
        public static IEnumerable<GameObject> Objects { get { return objects.Where(o => o && o.inScene).ToList(); } }

        public static GameObject Find(string name) { return Objects.FirstOrDefault(o => o.name == name); }

        /// <summary>Empties the scene and all the stand-ins' state, for a new run or test.</summary>
        public static void Reset()
        {
            objects.Clear();
            coroutines.Clear();
            timers.Clear();
            destroys.Clear();
            overlapping.Clear();
            Resources.prefabs.Clear();
            PlayerPrefs.Unload();
            FixedStep = null;
            Tick = null;
            Logged = null;
            time = fixedTime = 0;
            Time.timeScale = 1f;
            Time.deltaTime = 0f;
            Input.mousePosition = Vector3.zero;
            pendingLevel = null;
            Application.loadedLevelName = "";
            Application.sceneBuilder = null;
            GameManager.Reset();
            AudioController.Played.Clear();
            AudioController.volumes.Clear();
            GameBillingManagerExample.IsInited = false;
            GoogleAnalytics.Client.Hits.Clear();
            CoinsPurchaseController.Requests.Clear();
            CoinsPurchaseController.Purchased.Clear();
            CoinsPurchaseController.StoreAnswersPurchased = false;
        }

        /// <summary>Runs frames of the given length until seconds of real time have passed.</summary>
        public static void Run(float seconds, float frame = 0.02f)
        {
            for (double t = 0; t < seconds - 1e-6; t += frame) Frame(frame);
        }

        /// <summary>Runs one frame of the given real length, scaled by Time.timeScale.</summary>
        public static void Frame(float length)
        {
            float scaled = length * Time.timeScale;
            Time.unscaledDeltaTime = length;
            // Awake and Start run only here, at the start of the next Frame, for any behaviour not
            // yet woken. So a behaviour made by AddComponent or Instantiate gets its Awake one
            // frame later. Unity calls Awake at once, inside Instantiate or AddComponent, when the
            // object is active.
            AwakeAndStart();
            double end = time + scaled;
            while (fixedTime + Time.fixedDeltaTime <= end + 1e-9)
            {
                fixedTime += Time.fixedDeltaTime;
                time = fixedTime;
                Time.deltaTime = Time.fixedDeltaTime;
                foreach (MonoBehaviour b in Running()) Send(b, "FixedUpdate");
                if (FixedStep != null) FixedStep();
                MoveBodies();
                Triggers();
            }
            time = end;
            Time.deltaTime = scaled;
            foreach (MonoBehaviour b in Running()) Send(b, "Update");
            foreach (Coroutine c in coroutines.ToList())
            {
                if (!c.done && c.resumeAt <= time + 1e-9) c.Step();
            }
            coroutines.RemoveAll(c => c.done);
            RunTimers();
            if (Tick != null) Tick(scaled);
            DestroyDue();
            LoadPendingLevel();
        }

        private static void AwakeAndStart()
        {
            foreach (MonoBehaviour b in Behaviours(false).Where(x => !x.awoken))
            {
                b.awoken = true;
                Send(b, "Awake");
            }
            foreach (MonoBehaviour b in Running().Where(x => !x.started))
            {
                b.started = true;
                Send(b, "Start");
            }
        }

        private static List<MonoBehaviour> Behaviours(bool enabledOnly)
        {
            return Object.FindObjectsOfType<MonoBehaviour>().Where(b => !enabledOnly || b.enabled).ToList();
        }

        private static IEnumerable<MonoBehaviour> Running()
        {
            return Behaviours(true).Where(b => b.awoken && b.gameObject.activeInHierarchy && !b.destroyed);
        }

        /// <summary>Calls a message method by name, public or private, as Unity does.</summary>
        internal static void Send(Component target, string message, params object[] args)
        {
            var key = Tuple.Create(target.GetType(), message);
            MethodInfo m;
            if (!methods.TryGetValue(key, out m))
            {
                for (Type t = target.GetType(); t != null && m == null; t = t.BaseType)
                {
                    m = t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)
                        .FirstOrDefault(x => x.Name == message && x.GetParameters().Length == args.Length);
                }
                methods[key] = m;
            }
            if (m == null) return;
            try { m.Invoke(target, args); }
            catch (TargetInvocationException e) { System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(e.InnerException).Throw(); }
        }

        private static void MoveBodies()
        {
            foreach (Rigidbody2D body in Object.FindObjectsOfType<Rigidbody2D>())
            {
                // A body moves here only by its velocity times the fixed step, and the velocity
                // never changes. Unity's physics also applies gravity and collisions to a
                // Rigidbody2D.
                body.transform.position = body.transform.position + (Vector3)(body.velocity * Time.fixedDeltaTime);
            }
        }

        /// <summary>Each new overlap of two enabled colliders sends OnTriggerEnter2D to both objects.</summary>
        private static void Triggers()
        {
            var colliders = Object.FindObjectsOfType<Collider2D>().Where(c => c.enabled).ToList();
            var now = new HashSet<Tuple<Collider2D, Collider2D>>();
            for (int i = 0; i < colliders.Count; i++)
            {
                for (int j = i + 1; j < colliders.Count; j++)
                {
                    Collider2D a = colliders[i], b = colliders[j];
                    // Here, any two enabled colliders on different objects count once Overlaps
                    // says so, and no Rigidbody2D is checked. Unity sends trigger messages only
                    // when at least one of the pair has a Rigidbody2D.
                    if (a.gameObject != b.gameObject && a.Overlaps(b)) now.Add(Tuple.Create(a, b));
                }
            }
            // Only OnTriggerEnter2D is sent here. Unity also sends OnTriggerStay2D each step and
            // OnTriggerExit2D when a pair separates.
            foreach (var pair in now.Where(p => !overlapping.Contains(p)).ToList())
            {
                Enter(pair.Item1, pair.Item2);
                Enter(pair.Item2, pair.Item1);
            }
            overlapping.Clear();
            overlapping.UnionWith(now);
        }

        private static void Enter(Collider2D self, Collider2D other)
        {
            foreach (MonoBehaviour m in self.gameObject.components.OfType<MonoBehaviour>().ToList())
            {
                if (m.enabled && self.gameObject.activeInHierarchy) Send(m, "OnTriggerEnter2D", other);
            }
        }

        private class Timer : IDisposable
        {
            public double due;
            public long order;
            public Action action;
            public bool disposed;
            public void Dispose() { disposed = true; }
        }

        /// <summary>Runs the action once the scaled time reaches due, in the timers phase of a frame.</summary>
        public static IDisposable Schedule(double delaySeconds, Action action)
        {
            var t = new Timer { due = time + Math.Max(0, delaySeconds), order = ++timerCount, action = action };
            timers.Add(t);
            return t;
        }

        private static void RunTimers()
        {
            long last = timerCount;
            while (true)
            {
                Timer next = timers.Where(t => !t.disposed && t.order <= last && t.due <= time + 1e-9).OrderBy(t => t.due).ThenBy(t => t.order).FirstOrDefault();
                if (next == null) break;
                timers.Remove(next);
                next.action();
            }
            timers.RemoveAll(t => t.disposed);
        }

        internal static void ScheduleDestroy(Object obj, float delay)
        {
            destroys.Add(new KeyValuePair<double, Object>(time + delay, obj));
        }

        private static void DestroyDue()
        {
            var due = destroys.Where(d => d.Key <= time + 1e-9).ToList();
            destroys.RemoveAll(due.Contains);
            foreach (var d in due) DestroyNow(d.Value);
        }

        private static void DestroyNow(Object obj)
        {
            if (!obj) return;
            var go = obj as GameObject;
            if (go == null)
            {
                var c = (Component)obj;
                if (c is MonoBehaviour && ((MonoBehaviour)c).awoken) Send(c, "OnDestroy");
                c.destroyed = true;
                c.gameObject.components.Remove(c);
                return;
            }
            Log("destroyed " + go.name);
            foreach (GameObject o in go.Descendants().ToList())
            {
                foreach (MonoBehaviour b in o.components.OfType<MonoBehaviour>().ToList())
                {
                    if (b.awoken) Send(b, "OnDestroy");
                    b.destroyed = true;
                }
                o.destroyed = true;
                foreach (IDisposable d in o.disposables.ToList()) d.Dispose();
                o.disposables.Clear();
                objects.Remove(o);
            }
            if (go.transform.parent != null) go.transform.parent.children.Remove(go.transform);
        }

        private static void LoadPendingLevel()
        {
            if (pendingLevel == null) return;
            string level = pendingLevel;
            pendingLevel = null;
            foreach (GameObject o in objects.Where(x => x.transform.parent == null).ToList()) DestroyNow(o);
            coroutines.Clear();
            timers.Clear();
            destroys.Clear();
            overlapping.Clear();
            FixedStep = null;
            Application.loadedLevelName = level;
            if (Application.sceneBuilder != null) Application.sceneBuilder(level);
        }
    }
}
