// A plain stand-in for Unity's player loop, so that the game's scripts run here. Not Unity API:
// the stand-in's own way to build a scene, give the next frame's input and run frames.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public static class Engine
    {
        internal static readonly List<GameObject> objects = new List<GameObject>();
        static readonly List<Component> starting = new List<Component>();
        static readonly List<Component> started = new List<Component>();
        static readonly List<Coroutine> coroutines = new List<Coroutine>();
        static readonly List<KeyValuePair<Object, float>> destroying = new List<KeyValuePair<Object, float>>();
        static readonly Dictionary<string, MethodInfo> methods = new Dictionary<string, MethodInfo>();
        internal static string levelToLoad;
        internal static int levelIndexToLoad;

        /// <summary>What the scripts logged; exceptions that a message threw are logged too, as Unity does.</summary>
        public static readonly List<string> log = new List<string>();
        public static readonly List<Exception> errors = new List<Exception>();
        /// <summary>Each level that a load reached, in order.</summary>
        public static readonly List<string> loadedLevels = new List<string>();
        /// <summary>The build settings' scene names, by index, for loads by index or name.</summary>
        public static string[] levels = new string[0];

        /// <summary>Empties the scene and the stand-in's own state (not the scripts' statics).</summary>
        public static void Reset()
        {
            foreach (GameObject go in objects)
            {
                go.destroyed = true;
                foreach (Component c in go.components) c.destroyed = true;
            }
            objects.Clear(); starting.Clear(); started.Clear(); coroutines.Clear(); destroying.Clear();
            log.Clear(); errors.Clear(); loadedLevels.Clear(); levels = new string[0];
            levelToLoad = null;
            Time.timeScale = 1; Time.time = 0; Time.frameCount = 0; Time.unscaledDeltaTime = 0;
            Screen.width = 1920; Screen.height = 1080;
            Application.loadedLevelName = ""; Application.loadedLevel = 0; Application.quit = false; Application.openedURLs.Clear();
            PlayerPrefs.DeleteAll();
            AudioListener.pause = false; AudioListener.volume = 1;
            AudioSource.played.Clear();
            Input.Clear();
            GUI.Reset();
            Physics.Reset();
        }

        // ----- input of the next frame -----
        public static void Touch(params Touch[] touches) { Input.next.AddRange(touches); }
        public static void Key(KeyCode key) { Input.nextKeys.Add(key); }
        /// <summary>A tap at a point of the IMGUI screen (top left origin), read by the next OnGUI pass.</summary>
        public static void Tap(Vector2 guiPoint) { GUI.nextTap = guiPoint; }
        /// <summary>What the last OnGUI pass drew.</summary>
        public static List<GUI.Drawn> screen { get { return GUI.drawn; } }

        /// <summary>Runs one frame of dt seconds (unscaled).</summary>
        public static void Frame(float dt = 1 / 60f)
        {
            Time.unscaledDeltaTime = dt;
            Time.time += Time.deltaTime;
            Time.frameCount++;
            Input.BeginFrame();

            foreach (Component c in starting.ToArray())
            {
                if (c.destroyed || !c.gameObject.activeInHierarchy) continue;
                starting.Remove(c);
                Send(c, "Awake");
                Send(c, "Main");
                started.Add(c);
                c.running = true;
                // A component that starts disabled is marked running but gets neither OnEnable nor
                // Start here, even once it is enabled later, unlike Unity, which calls both when
                // it is first enabled.
                if (c is Behaviour && !((Behaviour)c).enabled) continue;
                Send(c, "OnEnable");
                Send(c, "Start");
            }

            // FixedUpdate runs exactly once per frame with the frame's delta here, and not at all
            // while paused, unlike Unity, which runs it at a fixed step zero or more times a
            // frame.
            if (Time.timeScale > 0)
            {
                Each("FixedUpdate");
                Physics.Step(Time.deltaTime);
            }
            Each("Update");
            RunCoroutines();
            Each("LateUpdate");
            GUI.BeginPass();
            Each("OnGUI");
            GUI.EndPass();
            EndOfFrame();
        }

        public static void Frames(int count, float dt = 1 / 60f) { for (int i = 0; i < count; i++) Frame(dt); }
        public static void Seconds(float seconds, float dt = 1 / 60f) { for (float t = 0; t < seconds; t += dt) Frame(dt); }

        static void Each(string message)
        {
            foreach (Component c in started.ToArray())
                if (Live(c)) Send(c, message);
        }

        internal static bool Live(Component c)
        {
            return !c.destroyed && c.gameObject.activeInHierarchy && (!(c is Behaviour) || ((Behaviour)c).enabled) && c.running;
        }

        internal static void Added(Component c)
        {
            if (!(c is Transform)) starting.Add(c);
        }

        /// <summary>Calls a message by name on one component, public or private, as Unity does.</summary>
        public static bool Send(Component c, string message, params object[] args)
        {
            MethodInfo m = Find(c.GetType(), message, args.Length);
            if (m == null) return false;
            try
            {
                object result = m.Invoke(c, m.GetParameters().Length == 0 ? null : args);
                if (result is IEnumerator && c is MonoBehaviour) StartCoroutine((MonoBehaviour)c, (IEnumerator)result);
            }
            catch (TargetInvocationException e)
            {
                Error(e.InnerException);
            }
            return true;
        }

        /// <summary>Sends a message to every live script of an object.</summary>
        public static void SendToObject(GameObject go, string message, params object[] args)
        {
            foreach (Component c in go.components.ToArray())
                if (c is MonoBehaviour && Live(c)) Send(c, message, args);
        }

        static MethodInfo Find(Type type, string name, int argCount)
        {
            string key = type.FullName + "." + name + "/" + argCount;
            MethodInfo found;
            if (methods.TryGetValue(key, out found)) return found;
            for (Type t = type; found == null && t != null && t != typeof(MonoBehaviour); t = t.BaseType)
            {
                foreach (MethodInfo m in t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                    if (m.Name == name && (m.GetParameters().Length == argCount || m.GetParameters().Length == 0)) { found = m; break; }
            }
            methods[key] = found;
            return found;
        }

        static void Error(Exception e)
        {
            errors.Add(e);
            log.Add(e.ToString());
        }

        // ----- coroutines -----
        internal static Coroutine StartCoroutine(MonoBehaviour owner, IEnumerator routine)
        {
            Coroutine co = new Coroutine { owner = owner };
            co.stack.Push(routine);
            coroutines.Add(co);
            Step(co);
            return co;
        }

        internal static void StopCoroutines(MonoBehaviour owner)
        {
            foreach (Coroutine co in coroutines) if (co.owner == (object)owner) co.done = true;
        }

        static void RunCoroutines()
        {
            foreach (Coroutine co in coroutines.ToArray())
            {
                if (co.done || co.owner.destroyed) { co.done = true; continue; }
                // Coroutines of an inactive object wait here and go on once it is active again,
                // unlike Unity, which stops them when the object is deactivated.
                if (!co.owner.gameObject.activeInHierarchy || Time.time < co.resumeAt) continue;
                if (co.stack.Peek() is WaitingFor && !((WaitingFor)co.stack.Peek()).other.done) continue;
                Step(co);
            }
            coroutines.RemoveAll(c => c.done);
        }

        class WaitingFor : IEnumerator
        {
            public Coroutine other;
            public object Current { get { return null; } }
            public bool MoveNext() { return false; }
            public void Reset() { }
        }

        static void Step(Coroutine co)
        {
            while (co.stack.Count > 0)
            {
                IEnumerator top = co.stack.Peek();
                bool more;
                try { more = top.MoveNext(); }
                catch (Exception e) { Error(e); co.done = true; return; }
                if (!more) { co.stack.Pop(); continue; }
                object y = top.Current;
                if (y is WaitForSeconds) co.resumeAt = Time.time + ((WaitForSeconds)y).seconds;
                else if (y is Coroutine) co.stack.Push(new WaitingFor { other = (Coroutine)y });
                else if (y is IEnumerator) { co.stack.Push((IEnumerator)y); continue; }
                return;
            }
            co.done = true;
        }

        // ----- destroying and loading, at the end of the frame -----
        internal static void Destroy(Object obj, float t)
        {
            if (!ReferenceEquals(obj, null)) destroying.Add(new KeyValuePair<Object, float>(obj, Time.time + t));
        }

        internal static void DestroyNow(Object obj)
        {
            if (ReferenceEquals(obj, null) || obj.destroyed) return;
            if (obj is GameObject)
            {
                GameObject go = (GameObject)obj;
                foreach (Transform child in go.transform.children.ToArray()) DestroyNow(child.gameObject);
                foreach (Component c in go.components.ToArray()) { if (c.running) Send(c, "OnDestroy"); c.destroyed = true; }
                if (go.transform.parent != null) go.transform.parent.children.Remove(go.transform);
                go.destroyed = true;
                objects.Remove(go);
            }
            else if (obj is Component && !(obj is Transform))
            {
                // A script destroyed on its own gets no OnDestroy here, unlike Unity, which calls
                // OnDestroy on a destroyed MonoBehaviour.
                Component c = (Component)obj;
                c.destroyed = true;
                c.gameObject.components.Remove(c);
            }
            else obj.destroyed = true;
        }

        static void EndOfFrame()
        {
            foreach (KeyValuePair<Object, float> d in destroying.ToArray())
            {
                if (d.Value > Time.time) continue;
                destroying.Remove(d);
                DestroyNow(d.Key);
            }
            started.RemoveAll(c => c.destroyed);
            starting.RemoveAll(c => c.destroyed);
            if (levelToLoad == null) return;
            string level = levelToLoad;
            levelToLoad = null;
            // Loading here only removes the root objects not kept and builds nothing, unlike
            // Unity, which then creates the named scene's objects.
            foreach (GameObject go in objects.ToArray())
                if (go.transform.parent == null && !go.keepOnLoad) DestroyNow(go);
            started.RemoveAll(c => c.destroyed);
            starting.RemoveAll(c => c.destroyed);
            Application.loadedLevelName = level;
            Application.loadedLevel = levelIndexToLoad;
            loadedLevels.Add(level);
            Physics.Reset();
            Each("OnLevelWasLoaded");
        }

        internal static void Load(string name, int index)
        {
            levelToLoad = name;
            levelIndexToLoad = index;
        }
    }
}
