// Stand-in for the engine's player loop (UnityEngine): a Device is one running copy of the game,
// with its own objects, scenes, time, PlayerPrefs, random numbers, log, keys and network setting,
// so that two devices can run in one process. This host API is the stand-in's own.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public sealed class Device
    {
        /// <summary>
        /// Every frame advances exactly 0.02 s of game time, scaled by timeScale, whereas the
        /// engine's frame time follows the real frame rate.
        /// </summary>
        public const float FrameTime = 0.02f;
        [ThreadStatic] public static Device Current;

        internal readonly List<GameObject> objects = new List<GameObject>();
        internal readonly List<Object> destroyQueue = new List<Object>();
        readonly Dictionary<string, Action> scenes = new Dictionary<string, Action>();
        readonly HashSet<(Collider, Collider)> touching = new HashSet<(Collider, Collider)>();
        internal System.Random random;
        internal float time, timeScale = 1;
        internal int frameCount;
        internal string pendingScene;
        bool building;

        public string SceneName { get; private set; }
        public readonly List<string> Log = new List<string>();
        public readonly List<string> Errors = new List<string>();
        public readonly Dictionary<string, object> Prefs = new Dictionary<string, object>();
        // What a plugin stand-in keeps for this device (an ad service's state, say).
        public readonly Dictionary<string, object> Services = new Dictionary<string, object>();
        public readonly HashSet<KeyCode> Keys = new HashSet<KeyCode>();
        public readonly Dictionary<string, float> Axes = new Dictionary<string, float>();
        public readonly Queue<Event> GuiEvents = new Queue<Event>();
        public NetworkReachability Reachability = NetworkReachability.ReachableViaLocalAreaNetwork;
        public bool Quit;
        public string Name;

        public Device(int seed = 0, string name = "A")
        {
            random = new System.Random(seed);
            Name = name;
        }

        public void AddScene(string sceneName, Action build) { scenes[sceneName] = build; }

        public IEnumerable<GameObject> Objects { get { return objects.Where(g => !g.destroyed); } }
        // What is live changes only when objects come, go, move or switch; the lists are kept till then.
        internal int version;
        int activeVersion = -1, behavioursVersion = -1;
        List<GameObject> active;
        List<MonoBehaviour> activeBehaviours, allBehaviours;

        internal List<GameObject> Active()
        {
            if (activeVersion != version)
            {
                active = objects.Where(g => !g.destroyed && g.activeInHierarchy).ToList();
                activeVersion = version;
            }
            return active;
        }
        /// <summary>
        /// Only exact names match; the engine's GameObject.Find also accepts a hierarchy path with
        /// slashes.
        /// </summary>
        public GameObject Find(string n) { return Active().FirstOrDefault(g => g.name == n); }

        // Marks an object tree as a prefab: kept out of the scene, found by nobody, only copied.
        public static GameObject Prefab(GameObject root)
        {
            foreach (GameObject g in Tree(root)) { g.prefab = true; g.device.objects.Remove(g); g.device.version++; }
            return root;
        }

        internal static IEnumerable<GameObject> Tree(GameObject root)
        {
            yield return root;
            foreach (Transform c in root.transform.children.ToList())
                foreach (GameObject g in Tree(c.gameObject)) yield return g;
        }

        // Runs host code (a button press, say) with this device current.
        public void Do(Action action)
        {
            Device previous = Current;
            Current = this;
            try { Guard(action); }
            finally { Current = previous; }
        }

        // Builds a scene now: the current scene's objects go, except those kept with DontDestroyOnLoad.
        public void LoadScene(string sceneName)
        {
            Do(() =>
            {
                foreach (GameObject g in objects.Where(g => g.transform.parent == null && !g.transform.root.gameObject.persistent).ToList())
                    DestroyNow(g);
                touching.Clear();
                if (!scenes.TryGetValue(sceneName, out Action build))
                    throw new ArgumentException("Scene '" + sceneName + "' couldn't be loaded: no builder for it.");
                SceneName = sceneName;
                building = true;
                try { build(); }
                finally { building = false; }
                foreach (GameObject g in objects.ToList())
                    if (!g.destroyed && g.activeInHierarchy)
                        foreach (MonoBehaviour b in g.components.OfType<MonoBehaviour>().ToList()) Awake(b);
            });
        }

        public void Run(float seconds)
        {
            for (int i = 0, n = (int)Math.Round(seconds / FrameTime); i < n && !Quit; i++) Tick();
        }

        // One frame: physics triggers, Start, Update, invokes, coroutines, GUI, then destroys and a scene load.
        public void Tick()
        {
            Do(() =>
            {
                frameCount++;
                time += FrameTime * timeScale;
                Triggers();
                // Besides Invoke targets and coroutines, this loop calls only Awake, Start,
                // Update, OnGUI and the trigger enter and exit messages; it sends no FixedUpdate
                // or LateUpdate as the engine does.
                List<MonoBehaviour> live = Behaviours(true);
                foreach (MonoBehaviour b in live)
                    if (b.awoken && !b.started && b.isActiveAndEnabled && !b.destroyed)
                    {
                        b.started = true;
                        Guard(() => { if (b.Call("Start") is System.Collections.IEnumerator e) b.StartCoroutine(e); });
                    }
                foreach (MonoBehaviour b in live)
                    if (b.started && b.isActiveAndEnabled && !b.destroyed) Guard(() => b.Call("Update"));
                foreach (GameObject g in Active())
                    foreach (Component c in g.components.ToList())
                        if (!(c is Behaviour bh) || bh.enabled) Guard(c.EngineUpdate);
                foreach (MonoBehaviour b in Behaviours(false))
                    foreach (Invocation i in b.invokes.ToList())
                        if (!b.destroyed && b.invokes.Contains(i) && time >= i.due)
                        {
                            if (i.rate < 0) b.invokes.Remove(i);
                            else i.due += i.rate;
                            Guard(() => b.Call(i.method));
                        }
                foreach (MonoBehaviour b in Behaviours(true))
                    foreach (Coroutine c in b.coroutines.ToList())
                        if (!b.destroyed) Guard(() => c.Step(b));
                // As in the engine, each event comes after a Layout pass, and the frame ends with a Repaint.
                GuiEvents.Enqueue(new Event { type = EventType.Repaint });
                while (GuiEvents.Count > 0)
                {
                    Event e = GuiEvents.Dequeue();
                    foreach (Event current in new[] { new Event { type = EventType.Layout }, e })
                    {
                        Event.current = current;
                        foreach (MonoBehaviour b in Behaviours(true))
                            if (b.isActiveAndEnabled) Guard(() => b.Call("OnGUI"));
                    }
                }
                EndOfFrame();
            });
        }

        void EndOfFrame()
        {
            foreach (Object o in destroyQueue.ToList())
            {
                if (o is GameObject g) DestroyNow(g);
                else if (o is Component c && !c.destroyed) { c.destroyed = true; c.gameObject.components.Remove(c); version++; }
            }
            destroyQueue.Clear();
            if (pendingScene != null)
            {
                string s = pendingScene;
                pendingScene = null;
                LoadScene(s);
            }
        }

        void DestroyNow(GameObject root)
        {
            if (root.destroyed) return;
            if (root.transform.parent != null) root.transform.parent.children.Remove(root.transform);
            foreach (GameObject g in Tree(root).ToList())
            {
                g.destroyed = true;
                foreach (Component c in g.components) c.destroyed = true;
                objects.Remove(g);
                version++;
            }
        }

        List<MonoBehaviour> Behaviours(bool activeOnly)
        {
            if (behavioursVersion != version)
            {
                activeBehaviours = Active().SelectMany(g => g.components.OfType<MonoBehaviour>()).ToList();
                allBehaviours = Objects.SelectMany(g => g.components.OfType<MonoBehaviour>()).ToList();
                behavioursVersion = version;
            }
            return activeOnly ? activeBehaviours : allBehaviours;
        }

        // A script's exception is logged, as the engine does, and the frame goes on.
        internal void Guard(Action a)
        {
            try { a(); }
            catch (Exception e)
            {
                string line = e.GetType().Name + ": " + e.Message + " " + (e.StackTrace ?? "").Split('\n').FirstOrDefault()?.Trim();
                Errors.Add(line);
                Log.Add(line);
            }
        }

        void Awake(MonoBehaviour b)
        {
            if (b.awoken || b.destroyed) return;
            b.awoken = true;
            Guard(() => b.Call("Awake"));
        }

        internal void Added(Component c)
        {
            if (c is MonoBehaviour b && !c.gameObject.prefab && !building && c.gameObject.activeInHierarchy) Awake(b);
        }

        internal void Activated(GameObject root)
        {
            if (building || root.prefab) return;
            foreach (GameObject g in Tree(root))
                if (g.activeInHierarchy)
                    foreach (MonoBehaviour b in g.components.OfType<MonoBehaviour>().ToList()) Awake(b);
        }

        // Coroutines stop when their object is deactivated, as in the engine.
        internal void Deactivated(GameObject root)
        {
            foreach (GameObject g in Tree(root))
                foreach (MonoBehaviour b in g.components.OfType<MonoBehaviour>()) b.StopAllCoroutines();
        }

        // Instantiate: copies the whole tree with its components' fields; references inside the
        // tree point at the copies.
        internal Object Clone(Object original, Vector3? position, Quaternion? rotation)
        {
            GameObject src = Object.GameObjectOf(original);
            var map = new Dictionary<object, object>();
            GameObject copy = CopyTree(src, null, map);
            copy.name = src.name + "(Clone)";
            if (position.HasValue) copy.transform.position = position.Value;
            else copy.transform.position = src.transform.position;
            if (rotation.HasValue) copy.transform.rotation = rotation.Value;
            else copy.transform.rotation = src.transform.rotation;
            foreach (var pair in map)
                if (pair.Key is Component from && !(from is Transform))
                    foreach (FieldInfo f in Fields(from.GetType()))
                        f.SetValue(pair.Value, Remap(f.GetValue(from), map));
            if (!building)
                foreach (GameObject g in Tree(copy))
                    if (g.activeInHierarchy)
                        foreach (MonoBehaviour b in g.components.OfType<MonoBehaviour>().ToList()) Awake(b);
            return (Object)map[original];
        }

        GameObject CopyTree(GameObject src, Transform parent, Dictionary<object, object> map)
        {
            var g = new GameObject(src.name, src.transform is RectTransform ? new[] { typeof(RectTransform) } : new Type[0]);
            map[src] = g;
            map[src.transform] = g.transform;
            g.tag = src.tag;
            g.active = src.active;
            version++;
            if (parent != null) g.transform.SetParent(parent, false);
            g.transform.localPosition = src.transform.localPosition;
            g.transform.localRotation = src.transform.localRotation;
            g.transform.localScale = src.transform.localScale;
            if (src.transform is RectTransform rs)
                foreach (FieldInfo f in typeof(RectTransform).GetFields()) f.SetValue(g.transform, f.GetValue(rs));
            foreach (Component c in src.components)
                if (!(c is Transform))
                {
                    var nc = (Component)Activator.CreateInstance(c.GetType());
                    nc.gameObject = g;
                    g.components.Add(nc);
                    version++;
                    map[c] = nc;
                }
            foreach (Transform child in src.transform.children) CopyTree(child.gameObject, g.transform, map);
            return g;
        }

        static readonly Dictionary<Type, FieldInfo[]> fieldCache = new Dictionary<Type, FieldInfo[]>();
        static FieldInfo[] Fields(Type t)
        {
            lock (fieldCache)
            {
                if (fieldCache.TryGetValue(t, out FieldInfo[] fs)) return fs;
                var list = new List<FieldInfo>();
                // Private and non-serialized fields are gathered too, so a copy keeps values that
                // the engine's Instantiate would leave at their defaults, since the engine copies
                // only serialized fields. Readonly reference fields are dropped and keep what the
                // copy's constructor gave them.
                for (Type k = t; k != typeof(MonoBehaviour) && k != typeof(Component) && k != typeof(Transform); k = k.BaseType)
                    list.AddRange(k.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly));
                if (typeof(Behaviour).IsAssignableFrom(t)) list.Add(typeof(Behaviour).GetField("enabled"));
                return fieldCache[t] = list.Where(f => !f.IsInitOnly || f.FieldType.IsValueType).ToArray();
            }
        }

        static object Remap(object v, Dictionary<object, object> map)
        {
            if (v == null) return null;
            if (map.TryGetValue(v, out object m)) return m;
            if (v is Material mat) return new Material(mat);
            if (v is Array a && typeof(Object).IsAssignableFrom(a.GetType().GetElementType()))
            {
                Array copy = (Array)a.Clone();
                for (int i = 0; i < copy.Length; i++) copy.SetValue(Remap(copy.GetValue(i), map), i);
                return copy;
            }
            return v;
        }

        // Triggers: enabled colliders on active objects that overlap, one of them a trigger.
        void Triggers()
        {
            List<Collider> all = Active().SelectMany(g => g.components.OfType<Collider>()).Where(c => c.enabled).ToList();
            var now = new HashSet<(Collider, Collider)>();
            for (int i = 0; i < all.Count; i++)
                for (int j = i + 1; j < all.Count; j++)
                {
                    Collider a = all[i], b = all[j];
                    // Unlike the engine, neither collider needs a Rigidbody for a trigger here,
                    // and this loop never sends OnTriggerStay or any collision message.
                    if (a.gameObject == b.gameObject || !(a.isTrigger || b.isTrigger) || !a.Overlaps(b)) continue;
                    now.Add((a, b));
                    if (!touching.Contains((a, b))) Send(a, b, "OnTriggerEnter");
                }
            // As in the engine, a collider that went away or was switched off sends no exit.
            var live = new HashSet<Collider>(all);
            foreach (var pair in touching.Where(p => !now.Contains(p) && live.Contains(p.Item1) && live.Contains(p.Item2)).ToList())
                Send(pair.Item1, pair.Item2, "OnTriggerExit");
            touching.Clear();
            touching.UnionWith(now);
        }

        void Send(Collider a, Collider b, string message)
        {
            foreach (MonoBehaviour m in a.gameObject.components.OfType<MonoBehaviour>().ToList())
                if (!a.destroyed && m.isActiveAndEnabled) Guard(() => m.Call(message, b));
            foreach (MonoBehaviour m in b.gameObject.components.OfType<MonoBehaviour>().ToList())
                if (!b.destroyed && m.isActiveAndEnabled) Guard(() => m.Call(message, a));
        }
    }
}
