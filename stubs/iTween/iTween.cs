// Stand-in for the iTween tweening plugin (skeleton: MoveTo along a path comes with the board's work).
using System.Collections;

public class iTween : UnityEngine.MonoBehaviour
{
    public enum EaseType { linear }

    public static Hashtable Hash(params object[] args)
    {
        var h = new Hashtable(System.StringComparer.OrdinalIgnoreCase);
        for (int i = 0; i + 1 < args.Length; i += 2) h[args[i]] = args[i + 1];
        return h;
    }

    public static void MoveTo(UnityEngine.GameObject target, Hashtable args) { }
}
