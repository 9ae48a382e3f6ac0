// Stand-in for the engine's built-in components (UnityEngine): Animator, AudioSource,
// ParticleSystem, renderers and materials, Camera, Canvas, colliders, Sprite, NavMeshAgent.
using System.Collections.Generic;

namespace UnityEngine
{
    public sealed class Sprite : Object
    {
        /// <summary>
        /// Unity's Sprite has no public constructor; this one takes only a name and holds no
        /// texture.
        /// </summary>
        public Sprite(string name) { this.name = name; }
    }

    public class AudioSource : Behaviour
    {
        public float volume = 1;
        public bool isPlaying { get; private set; }
        /// <summary>
        /// No clip is played, so isPlaying stays true until Stop, whereas the engine clears it when
        /// the clip ends.
        /// </summary>
        public void Play() { isPlaying = true; }
        public void Stop() { isPlaying = false; }
    }

    public class ParticleSystem : Component
    {
        public bool isPlaying { get; private set; }
        public void Play() { isPlaying = true; }
        public void Stop() { isPlaying = false; }
    }

    public class Material : Object
    {
        public Color color = Color.white;
        readonly Dictionary<string, float> floats = new Dictionary<string, float>();
        readonly Dictionary<string, Color> colors = new Dictionary<string, Color>();
        public Material() { }
        public Material(Material source)
        {
            name = source.name;
            color = source.color;
            floats = new Dictionary<string, float>(source.floats);
            colors = new Dictionary<string, Color>(source.colors);
        }
        public void SetFloat(string n, float v) { floats[n] = v; }
        public float GetFloat(string n) { return floats.TryGetValue(n, out float v) ? v : 0; }
        public void SetColor(string n, Color c) { colors[n] = c; if (n == "_Color") color = c; }
    }

    public class Renderer : Component
    {
        public bool enabled = true;
        Material mat;
        public Material material { get { return mat ?? (mat = new Material()); } set { mat = value; } }
    }

    public class MeshRenderer : Renderer { }
    public class SkinnedMeshRenderer : Renderer { }

    public class Camera : Behaviour
    {
    }

    public class Canvas : Behaviour { }

    public class Collider : Component
    {
        public bool enabled = true, isTrigger;
        internal virtual Vector3 Extents { get { return Vector3.zero; } }

        /// <summary>
        /// Each collider is tested as an axis-aligned box of its scaled extents, with rotation
        /// ignored, whereas the engine tests the true shapes.
        /// </summary>
        internal bool Overlaps(Collider o)
        {
            Vector3 a = transform.position, b = o.transform.position;
            Vector3 ea = Abs(Vector3.Scale(transform.lossyScale, Extents)), eb = Abs(Vector3.Scale(o.transform.lossyScale, o.Extents));
            return Mathf.Abs(a.x - b.x) <= ea.x + eb.x && Mathf.Abs(a.y - b.y) <= ea.y + eb.y && Mathf.Abs(a.z - b.z) <= ea.z + eb.z;
        }

        static Vector3 Abs(Vector3 v) { return new Vector3(Mathf.Abs(v.x), Mathf.Abs(v.y), Mathf.Abs(v.z)); }
    }

    public class BoxCollider : Collider
    {
        public Vector3 size = Vector3.one;
        internal override Vector3 Extents { get { return size / 2; } }
    }

    public class CapsuleCollider : Collider
    {
        // The engine's default capsule (radius 0.5, height 2): no scene changes its size.
        internal override Vector3 Extents { get { return new Vector3(0.5f, 1, 0.5f); } }
    }

    public class Collision { public GameObject gameObject; }

    public struct AnimatorStateInfo
    {
        readonly string state;
        internal AnimatorStateInfo(string state) { this.state = state; }
        public bool IsName(string n) { return state == n || (state != null && state.EndsWith("." + n)); }
    }

    public class Animator : Behaviour
    {
        string state;
        readonly Dictionary<string, object> parameters = new Dictionary<string, object>();
        public void Play(string stateName) { state = stateName; }
        public AnimatorStateInfo GetCurrentAnimatorStateInfo(int layer) { return new AnimatorStateInfo(state); }
        /// <summary>
        /// Parameters are only stored here, and no transition ever follows from them, unlike with
        /// the engine's controller.
        /// </summary>
        public void SetBool(string n, bool v) { parameters[n] = v; }
        public void SetFloat(string n, float v) { parameters[n] = v; }
        public static int StringToHash(string n)
        {
            unchecked
            {
                int h = (int)2166136261;
                foreach (char c in n) h = (h ^ c) * 16777619;
                return h;
            }
        }
    }
}

namespace UnityEngine.AI
{
    // Walks its object toward the destination at speed units a second while enabled.
    public class NavMeshAgent : Behaviour
    {
        public float speed = 3.5f;
        Vector3 dest;
        bool hasDest;
        int destFrame, lastFrame;
        public Vector3 destination { get { return hasDest ? dest : transform.position; } set { dest = value; hasDest = true; destFrame = Time.frameCount; } }
        /// <summary>
        /// Always false here, because the agent walks straight at its destination and has no
        /// navmesh path to compute.
        /// </summary>
        public bool pathPending { get { return false; } }
        public float remainingDistance { get { return hasDest ? Vector3.Distance(transform.position, dest) : 0; } }

        internal override void EngineUpdate()
        {
            // Switched off (or its object hidden) since its last frame: as in the engine, the
            // path it had then is gone.
            if (lastFrame > 0 && lastFrame < Time.frameCount - 1 && destFrame <= lastFrame) hasDest = false;
            lastFrame = Time.frameCount;
            if (!hasDest) return;
            Vector3 pos = transform.position;
            Vector3 next = Vector3.MoveTowards(pos, dest, speed * Time.deltaTime);
            if ((next - pos).sqrMagnitude > 1e-8f) transform.rotation = Quaternion.LookRotation(new Vector3(next.x - pos.x, 0, next.z - pos.z));
            transform.position = next;
        }
    }
}
