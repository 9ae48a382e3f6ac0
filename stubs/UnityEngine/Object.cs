// Stand-in for the engine's object model (UnityEngine): Object, GameObject, Component, Behaviour,
// MonoBehaviour and Transform, with the engine's life cycle run by the current Device.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        internal bool destroyed;
        public virtual string name { get; set; }

        // As in the engine, a destroyed object compares equal to null.
        public static bool operator ==(Object a, Object b)
        {
            bool an = (object)a == null || a.destroyed, bn = (object)b == null || b.destroyed;
            if (an || bn) return an && bn;
            return ReferenceEquals(a, b);
        }
        public static bool operator !=(Object a, Object b) { return !(a == b); }
        public static implicit operator bool(Object o) { return o != null; }
        public override bool Equals(object o) { return ReferenceEquals(this, o); }
        public override int GetHashCode() { return base.GetHashCode(); }
        /// <summary>
        /// The result uses the short type name, as "Cube (GameObject)", where Unity writes the full
        /// one, as "Cube (UnityEngine.GameObject)".
        /// </summary>
        public override string ToString() { return name + " (" + GetType().Name + ")"; }

        public static T Instantiate<T>(T original) where T : Object { return (T)Device.Current.Clone(original, null, null); }
        public static T Instantiate<T>(T original, Vector3 position, Quaternion rotation) where T : Object
        {
            return (T)Device.Current.Clone(original, position, rotation);
        }

        public static void Destroy(Object o) { if (o != null) Device.Current.destroyQueue.Add(o); }
        public static void DontDestroyOnLoad(Object o) { GameObjectOf(o).transform.root.gameObject.persistent = true; }

        public static T FindObjectOfType<T>() where T : Object
        {
            foreach (GameObject g in Device.Current.Active())
                foreach (Component c in g.components)
                    if (c is T t) return t;
            return null;
        }

        internal static GameObject GameObjectOf(Object o) { return o as GameObject ?? ((Component)o).gameObject; }
    }

    public sealed class GameObject : Object
    {
        internal readonly List<Component> components = new List<Component>();
        internal bool active = true, persistent, prefab;
        internal Device device;
        public string tag = "Untagged";
        public Transform transform { get; internal set; }

        // As in the engine, a RectTransform among the types takes the place of the Transform.
        public GameObject(string name, params Type[] types)
        {
            this.name = name;
            device = Device.Current;
            transform = types.Contains(typeof(RectTransform)) ? new RectTransform() : new Transform();
            transform.gameObject = this;
            components.Add(transform);
            if (device != null) { device.objects.Add(this); device.version++; }
            foreach (Type t in types.Where(t => !typeof(Transform).IsAssignableFrom(t))) AddComponent(t);
        }

        public GameObject gameObject { get { return this; } }
        public bool activeSelf { get { return active; } }
        public bool activeInHierarchy
        {
            get { return active && (transform.parent == null || transform.parent.gameObject.activeInHierarchy); }
        }

        public void SetActive(bool value)
        {
            if (active == value) return;
            bool was = activeInHierarchy;
            active = value;
            device.version++;
            if (!was && activeInHierarchy) device.Activated(this);
            if (was && !activeInHierarchy) device.Deactivated(this);
        }

        public T AddComponent<T>() where T : Component { return (T)AddComponent(typeof(T)); }
        public Component AddComponent(Type type)
        {
            Component c = (Component)Activator.CreateInstance(type);
            c.gameObject = this;
            components.Add(c);
            device.version++;
            device.Added(c);
            return c;
        }

        public T GetComponent<T>() { return components.OfType<T>().FirstOrDefault(); }
        public T[] GetComponents<T>() { return components.OfType<T>().ToArray(); }

        /// <summary>
        /// A message that no script on the object has is skipped here without a word, while Unity's
        /// SendMessage, with its default RequireReceiver option, logs an error when nothing
        /// receives it.
        /// </summary>
        public void SendMessage(string method)
        {
            foreach (MonoBehaviour b in components.OfType<MonoBehaviour>().ToList())
                b.Call(method);
        }

        public static GameObject Find(string name) { return Device.Current.Find(name); }
        /// <summary>
        /// A tag that matches no active object gives null here, and no tag is ever checked against
        /// a list of defined tags; Unity throws a UnityException when asked for a tag it does not
        /// define.
        /// </summary>
        public static GameObject FindGameObjectWithTag(string tag) { return Device.Current.Active().FirstOrDefault(g => g.tag == tag); }
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }
        public Transform transform { get { return gameObject.transform; } }
        public override string name { get { return gameObject.name; } set { gameObject.name = value; } }
        public string tag { get { return gameObject.tag; } set { gameObject.tag = value; } }
        public T GetComponent<T>() { return gameObject.GetComponent<T>(); }
        // Built-in components that work each frame (an agent walking, say) override this.
        internal virtual void EngineUpdate() { }
    }

    public class Behaviour : Component
    {
        public bool enabled = true;
        public bool isActiveAndEnabled { get { return enabled && gameObject.activeInHierarchy; } }
    }

    public class MonoBehaviour : Behaviour
    {
        internal bool awoken, started;
        internal readonly List<Coroutine> coroutines = new List<Coroutine>();
        internal readonly List<Invocation> invokes = new List<Invocation>();

        // Calls a message method (public or not, declared here or in a base class) if the script has it.
        internal object Call(string method, object arg = null)
        {
            MethodInfo m = Find(GetType(), method);
            if (m == null) return null;
            object[] args = m.GetParameters().Length == 0 ? null : new[] { arg };
            try { return m.Invoke(this, args); }
            catch (TargetInvocationException e) { System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(e.InnerException).Throw(); throw; }
        }

        static readonly Dictionary<(Type, string), MethodInfo> methods = new Dictionary<(Type, string), MethodInfo>();
        internal static MethodInfo Find(Type t, string name)
        {
            lock (methods)
            {
                if (methods.TryGetValue((t, name), out MethodInfo m)) return m;
                for (Type k = t; k != null && m == null; k = k.BaseType)
                    m = k.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)
                        .Where(x => x.Name == name && x.GetParameters().Length <= 1).OrderBy(x => x.GetParameters().Length).FirstOrDefault();
                return methods[(t, name)] = m;
            }
        }

        public void Invoke(string method, float time) { invokes.Add(new Invocation(method, Time.time + time, -1)); }
        public void InvokeRepeating(string method, float time, float repeatRate)
        {
            invokes.Add(new Invocation(method, Time.time + time, repeatRate));
        }
        public void CancelInvoke() { invokes.Clear(); }
        public void CancelInvoke(string method) { invokes.RemoveAll(i => i.method == method); }

        public Coroutine StartCoroutine(IEnumerator routine)
        {
            Coroutine c = new Coroutine(routine);
            coroutines.Add(c);
            c.Step(this);
            return c;
        }
        public void StopAllCoroutines() { foreach (Coroutine c in coroutines) c.done = true; coroutines.Clear(); }
    }

    internal sealed class Invocation
    {
        public readonly string method;
        public float due;
        public readonly float rate;
        public Invocation(string method, float due, float rate) { this.method = method; this.due = due; this.rate = rate; }
    }

    public class YieldInstruction { }

    public sealed class WaitForSeconds : YieldInstruction
    {
        internal readonly float seconds;
        public WaitForSeconds(float seconds) { this.seconds = seconds; }
    }

    public sealed class Coroutine : YieldInstruction
    {
        readonly IEnumerator routine;
        internal bool done;
        float resumeAt;
        int steppedFrame = -1;
        Coroutine waitingOn;
        internal Coroutine(IEnumerator routine) { this.routine = routine; }

        // Runs the routine to its next yield, unless what it waits for has not come yet.
        internal void Step(MonoBehaviour owner)
        {
            if (done || Time.frameCount == steppedFrame || Time.time < resumeAt || (waitingOn != null && !waitingOn.done)) return;
            steppedFrame = Time.frameCount;
            waitingOn = null;
            if (routine == null || !routine.MoveNext()) { done = true; owner.coroutines.Remove(this); return; }
            object y = routine.Current;
            if (y is WaitForSeconds w) resumeAt = Time.time + w.seconds;
            else if (y is Coroutine c) waitingOn = c;
            else if (y is IEnumerator e) waitingOn = owner.StartCoroutine(e);
        }
    }

    public class Transform : Component
    {
        internal readonly List<Transform> children = new List<Transform>();
        Transform parentT;
        Vector3 localPos;
        Quaternion localRot = Quaternion.identity;
        public Vector3 localScale = Vector3.one;

        public Transform parent
        {
            get { return parentT; }
            set { SetParent(value, true); }
        }

        public void SetParent(Transform p) { SetParent(p, true); }
        public void SetParent(Transform p, bool worldPositionStays)
        {
            Vector3 pos = position;
            Quaternion rot = rotation;
            bool was = gameObject.activeInHierarchy;
            if (parentT != null) parentT.children.Remove(this);
            parentT = p;
            if (p != null) p.children.Add(this);
            if (gameObject.device != null) gameObject.device.version++;
            if (worldPositionStays) { position = pos; rotation = rot; }
            Device d = gameObject.device;
            if (d != null && !was && gameObject.activeInHierarchy) d.Activated(gameObject);
            if (d != null && was && !gameObject.activeInHierarchy) d.Deactivated(gameObject);
        }

        public Transform root { get { return parentT == null ? this : parentT.root; } }
        public int childCount { get { return children.Count; } }
        /// <summary>
        /// An index out of range throws the list's ArgumentOutOfRangeException here, where Unity
        /// throws a UnityException reporting that the child is out of bounds.
        /// </summary>
        public Transform GetChild(int index) { return children[index]; }

        public Vector3 lossyScale
        {
            get { return parentT == null ? localScale : Vector3.Scale(parentT.lossyScale, localScale); }
        }

        public Vector3 localPosition { get { return localPos; } set { localPos = value; } }
        public Quaternion localRotation { get { return localRot; } set { localRot = value; } }

        public Vector3 position
        {
            get { return parentT == null ? localPos : parentT.position + parentT.rotation * Vector3.Scale(parentT.lossyScale, localPos); }
            set
            {
                if (parentT == null) { localPos = value; return; }
                Vector3 s = parentT.lossyScale;
                Vector3 l = Quaternion.Inverse(parentT.rotation) * (value - parentT.position);
                localPos = new Vector3(s.x == 0 ? 0 : l.x / s.x, s.y == 0 ? 0 : l.y / s.y, s.z == 0 ? 0 : l.z / s.z);
            }
        }

        public Quaternion rotation
        {
            get { return parentT == null ? localRot : parentT.rotation * localRot; }
            set { localRot = parentT == null ? value : Quaternion.Inverse(parentT.rotation) * value; }
        }

        public Vector3 eulerAngles { get { return rotation.eulerAngles; } }

        public void LookAt(Transform target) { LookAt(target.position); }
        public void LookAt(Vector3 point)
        {
            Vector3 d = point - position;
            if (d.sqrMagnitude > 0) rotation = Quaternion.LookRotation(d);
        }
    }

    public sealed class RectTransform : Transform
    {
        public Vector2 anchorMin, anchorMax = Vector2.one, sizeDelta;
    }
}
