// Stand-in for the engine's player loop and its static services (UnityEngine): the host-only
// Engine class that plays frames, and Time, Input, KeyCode, Application, Screen, Debug, Physics,
// Resources, Random and Mathf. Scenes are not loaded and no physics world exists.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    /// <summary>Host: plays frames over the scene as the engine would, and empties it between runs.</summary>
    public static class Engine
    {
        internal static readonly List<GameObject> objects = new List<GameObject>();
        static readonly List<MonoBehaviour> pending = new List<MonoBehaviour>();
        static readonly List<Coroutine> coroutines = new List<Coroutine>();
        static readonly List<KeyValuePair<Object, float>> destroys = new List<KeyValuePair<Object, float>>();
        internal static int frame;

        public static void Reset()
        {
            objects.Clear();
            pending.Clear();
            coroutines.Clear();
            destroys.Clear();
            frame = 0;
            Time.time = Time.deltaTime = 0;
            Time.timeScale = 1;
            Input.Reset();
            GUI.Reset();
            GUI.skin = null;
            Application.Reset();
            Camera.current = null;
        }

        /// <summary>Plays one frame; none once the player has quit.</summary>
        public static void Frame(float deltaTime)
        {
            if (Application.hasQuit) return;
            frame++;
            Time.deltaTime = deltaTime * Time.timeScale;
            Time.time += Time.deltaTime;
            Wake();
            foreach (var behaviour in Running()) Send(behaviour, "Update");
            // Newest first, so that a nested coroutine that ends lets its caller go on in the same frame.
            coroutines.RemoveAll(c => c.done || !c.owner);
            foreach (var coroutine in Enumerable.Reverse(coroutines.ToList()))
                if (coroutine.Ready) coroutine.Step();
            DestroyDue();
            foreach (var camera in Live().SelectMany(o => o.components.OfType<Camera>()).Where(c => c.enabled).ToList())
            {
                Camera.current = camera;
                foreach (var rendered in Live().Where(o => o.renderer && o.renderer.enabled).ToList())
                    rendered.SendMessage("OnWillRenderObject");
            }
            Camera.current = null;
            GUI.Reset();
            foreach (var behaviour in Running()) Send(behaviour, "OnGUI");
            Input.EndFrame();
        }

        static IEnumerable<GameObject> Live() => objects.Where(o => o.activeSelf);

        static List<MonoBehaviour> Running() =>
            Live().SelectMany(o => o.components.OfType<MonoBehaviour>()).Where(b => b.started && b.enabled).ToList();

        internal static void Added(MonoBehaviour behaviour) => pending.Add(behaviour);

        /// <summary>Awake, OnEnable and Main (a converted script's code outside functions), then Start.</summary>
        static void Wake()
        {
            pending.RemoveAll(b => !b);
            var woken = pending.Where(b => b.gameObject.activeSelf).ToList();
            pending.RemoveAll(woken.Contains);
            foreach (var behaviour in woken)
            {
                Send(behaviour, "Awake");
                Send(behaviour, "OnEnable");
                Send(behaviour, "Main");
            }
            foreach (var behaviour in woken)
            {
                behaviour.started = true;
                Send(behaviour, "Start");
            }
        }

        /// <summary>Calls a message on a script, with the value where it takes one; an IEnumerator runs as a coroutine.</summary>
        internal static void Send(MonoBehaviour behaviour, string name, object value = null)
        {
            var methods = behaviour.GetType()
                .GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
                .Where(m => m.Name == name).ToList();
            var method = methods.FirstOrDefault(m => m.GetParameters().Length == 1 && value != null)
                ?? methods.FirstOrDefault(m => m.GetParameters().Length == 0);
            if (method == null) return;
            var args = method.GetParameters().Length == 0 ? null : new[] { value };
            if (method.Invoke(behaviour, BindingFlags.DoNotWrapExceptions, null, args, null) is IEnumerator routine)
                behaviour.StartCoroutine(routine);
        }

        /// <summary>Runs the routine to its first yield at once; the frame loop resumes it.</summary>
        internal static Coroutine StartCoroutine(MonoBehaviour owner, IEnumerator routine)
        {
            var coroutine = new Coroutine(owner, routine);
            coroutines.Add(coroutine);
            coroutine.Step();
            return coroutine;
        }

        internal static void ScheduleDestroy(Object target, float due) => destroys.Add(new KeyValuePair<Object, float>(target, due));

        static void DestroyDue()
        {
            var due = destroys.Where(d => Time.time >= d.Value).ToList();
            destroys.RemoveAll(due.Contains);
            foreach (var target in due.Select(d => d.Key))
            {
                target.destroyed = true;
                if (target is GameObject gameObject)
                {
                    objects.Remove(gameObject);
                    foreach (var component in gameObject.components) component.destroyed = true;
                }
                else if (target is Component component) component.gameObject.components.Remove(component);
            }
        }
    }

    public static class Time
    {
        public static float time { get; internal set; }
        public static float deltaTime { get; internal set; }
        public static float timeScale { get; set; } = 1;
        public static float fixedDeltaTime { get; set; } = 0.02f;
    }

    public enum KeyCode
    {
        Space,
        Escape
    }

    /// <summary>Keys by the engine's names ("up", "space", "q", ...); the host holds and releases them.</summary>
    public static class Input
    {
        static readonly HashSet<string> held = new HashSet<string>(), down = new HashSet<string>(), up = new HashSet<string>();

        /// <summary>Host: holds the key down or releases it.</summary>
        public static void SetKey(string name, bool pressed)
        {
            if (pressed && held.Add(name)) down.Add(name);
            if (!pressed && held.Remove(name)) up.Add(name);
        }

        public static bool GetKey(string name) => held.Contains(name);
        public static bool GetKeyDown(string name) => down.Contains(name);
        public static bool GetKeyDown(KeyCode key) => GetKeyDown(Name(key));
        public static bool GetKeyUp(KeyCode key) => up.Contains(Name(key));

        /// <summary>Vertical is up minus down held, Horizontal right minus left.</summary>
        public static float GetAxis(string axisName) => axisName == "Vertical" ? Held("up") - Held("down")
            : axisName == "Horizontal" ? Held("right") - Held("left") : 0;

        static float Held(string name) => GetKey(name) ? 1 : 0;
        static string Name(KeyCode key) => key.ToString().ToLowerInvariant();

        internal static void EndFrame()
        {
            down.Clear();
            up.Clear();
        }

        internal static void Reset()
        {
            held.Clear();
            EndFrame();
        }
    }

    public static class Application
    {
        public static string loadedLevelName { get; private set; } = "";
        public static int targetFrameRate { get; set; } = -1;

        /// <summary>Host: set once Quit closed the player; no frame plays after it.</summary>
        public static bool hasQuit { get; private set; }

        /// <summary>Scenes are not loaded: the name is kept for the host.</summary>
        public static void LoadLevel(string name) => loadedLevelName = name;

        public static void Quit() => hasQuit = true;

        internal static void Reset()
        {
            loadedLevelName = "";
            targetFrameRate = -1;
            hasQuit = false;
        }
    }

    public static class Screen
    {
        public static int width => 1024;
        public static int height => 768;
    }

    public static class Debug
    {
        public static void Log(object message) => Console.WriteLine(message);

        /// <summary>Nothing is drawn.</summary>
        public static void DrawRay(Vector3 start, Vector3 dir, Color color)
        {
        }
    }

    public static class Physics
    {
        /// <summary>There is no physics world, so nothing is hit.</summary>
        public static bool Raycast(Vector3 origin, Vector3 direction, out RaycastHit hitInfo, float maxDistance)
        {
            hitInfo = default;
            return false;
        }
    }

    public static class Resources
    {
        /// <summary>The art is missing: a blank placeholder named after the path, with a Rigidbody, outside the scene.</summary>
        public static Object Load(string path)
        {
            var placeholder = new GameObject(path, false);
            placeholder.AddComponent<Rigidbody>();
            return placeholder;
        }
    }

    public static class Random
    {
        static readonly System.Random source = new System.Random();

        /// <summary>From 0 to 1, both included.</summary>
        public static float value => (float)(source.Next() / (double)(int.MaxValue - 1));

        /// <summary>max excluded.</summary>
        public static int Range(int min, int max) => source.Next(min, max);

        /// <summary>max included.</summary>
        public static float Range(float min, float max) => min + value * (max - min);
    }

    public static class Mathf
    {
        public static float PingPong(float t, float length)
        {
            t -= (float)Math.Floor(t / (length * 2)) * length * 2;
            return length - Math.Abs(t - length);
        }

        public static float Round(float f) => (float)Math.Round(f);
    }
}
