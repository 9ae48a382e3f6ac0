// Stand-in for the iTween tweening plugin: MoveTo with the keys its callers pass, read without
// regard to case. After the delay the object travels the path (or to the position) over the time,
// at the even pace of the linear ease its callers ask for, turning along the way if orienttopath is
// set, then oncomplete is sent to it by SendMessage.
using System.Collections;
using UnityEngine;

public class iTween : MonoBehaviour
{
    public enum EaseType { linear }

    Vector3[] nodes;
    float duration, delay, elapsed;
    bool orient;
    string oncomplete;

    public static Hashtable Hash(params object[] args)
    {
        var h = new Hashtable(System.StringComparer.OrdinalIgnoreCase);
        for (int i = 0; i + 1 < args.Length; i += 2) h[args[i]] = args[i + 1];
        return h;
    }

    // A new move replaces one still running on the same object.
    public static void MoveTo(GameObject target, Hashtable args)
    {
        foreach (iTween old in target.GetComponents<iTween>())
        {
            old.nodes = null;
            Destroy(old);
        }
        iTween t = target.AddComponent<iTween>();
        Vector3[] path = args["path"] as Vector3[] ?? new[] { (Vector3)args["position"] };
        t.nodes = new Vector3[path.Length + 1];
        path.CopyTo(t.nodes, 1);
        t.duration = args.ContainsKey("time") ? System.Convert.ToSingle(args["time"]) : 1f;
        t.delay = args.ContainsKey("delay") ? System.Convert.ToSingle(args["delay"]) : 0f;
        t.orient = args.ContainsKey("orienttopath") && (bool)args["orienttopath"];
        t.oncomplete = args["oncomplete"] as string;
    }

    void Update()
    {
        if (nodes == null) return;
        if (delay > 0) { delay -= Time.deltaTime; return; }
        if (elapsed == 0) nodes[0] = transform.position;
        elapsed += Time.deltaTime;
        Vector3 before = transform.position;
        transform.position = PointAt(duration <= 0 ? 1 : Mathf.Clamp01(elapsed / duration));
        Vector3 step = transform.position - before;
        if (orient && step.sqrMagnitude > 1e-8f) transform.rotation = Quaternion.LookRotation(step);
        if (elapsed < duration) return;
        nodes = null;
        Destroy(this);
        if (oncomplete != null) gameObject.SendMessage(oncomplete);
    }

    // The point a fraction of the way along the path, by length.
    Vector3 PointAt(float fraction)
    {
        float total = 0;
        for (int i = 1; i < nodes.Length; i++) total += Vector3.Distance(nodes[i - 1], nodes[i]);
        float left = fraction * total;
        for (int i = 1; i < nodes.Length; i++)
        {
            float leg = Vector3.Distance(nodes[i - 1], nodes[i]);
            if (left <= leg && leg > 0) return Vector3.Lerp(nodes[i - 1], nodes[i], left / leg);
            left -= leg;
        }
        return nodes[nodes.Length - 1];
    }
}
