/*
 * Wraps one or two Devices and turns text steps into input for them: key presses, look drags and
 * waits tick the device, and a named step calls public methods on the scene's scripts. After every
 * step Report compares a fresh snapshot of texts, panel visibility and PlayerPrefs with the
 * previous one and appends only the differences to Output. Device B is created on the first "b:"
 * step and from then on ticks and reports with A. Device logs are copied by count, so every log
 * line appears once.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;
using GooglePlayGames;

// Does the engine's part for the example and the tests: starts a device in a scene, takes the
// steps (buttons, waits, keys, look-pad drags, typing, the network, a second device) and reports
// after each what the devices logged, the texts and panels and PlayerPrefs that changed, and the
// scene.
public class Runner
{
    /// <summary>
    /// Grows for the Runner's whole life and is never cleared; Program prints it by index.
    /// </summary>
    public readonly List<string> Output = new List<string>();
    public Device A, B;
    readonly int seed;
    /// <summary>
    /// The last snapshot per device, which Report diffs against and then replaces.
    /// </summary>
    readonly Dictionary<Device, Dictionary<string, string>> seen = new Dictionary<Device, Dictionary<string, string>>();
    /// <summary>
    /// How many of each device's Log lines are already copied into Output.
    /// </summary>
    readonly Dictionary<Device, int> logged = new Dictionary<Device, int>();

    public Runner(int seed = 0, string scene = "MainMenu", IDictionary<string, string> prefs = null)
    {
        this.seed = seed;
        PlayGamesService.Start();
        A = Start(seed, "A", scene, prefs);
    }

    Device Start(int deviceSeed, string name, string scene, IDictionary<string, string> prefs)
    {
        Device d = Scenes.NewDevice(deviceSeed, name);
        foreach (var p in prefs ?? new Dictionary<string, string>())
            d.Prefs[p.Key] = int.TryParse(p.Value, NumberStyles.Integer, CultureInfo.InvariantCulture, out int i) ? i : (object)p.Value;
        seen[d] = new Dictionary<string, string>();
        logged[d] = 0;
        d.LoadScene(scene);
        // One tick and a report before any step, so Output opens with the scene's starting state.
        d.Tick();
        Report(d);
        return d;
    }

    IEnumerable<Device> Devices { get { return B == null ? new[] { A } : new[] { A, B }; } }

    public void Steps(params string[] steps) { foreach (string s in steps) Step(s); }

    public void Step(string step)
    {
        Device d = A;
        // The step is echoed before it runs, with "b> " in place of "> " for steps sent to device
        // B.
        Output.Add(step.StartsWith("b:") ? "b> " + step.Substring(2) : "> " + step);
        if (step.StartsWith("b:"))
        {
            // B starts lazily with seed + 1 in MainMenu and no prefs.
            if (B == null) B = Start(seed + 1, "B", "MainMenu", null);
            d = B;
            step = step.Substring(2);
        }
        if (step.StartsWith("wait:"))
        {
            float seconds = float.Parse(step.Substring(5), CultureInfo.InvariantCulture);
            // The frame count is rounded once from the seconds; every device that has not quit
            // ticks each frame, and the loop ends early if A quits.
            for (int f = 0; f < Math.Round(seconds / Device.FrameTime) && !A.Quit; f++)
                foreach (Device x in Devices) if (!x.Quit) x.Tick();
        }
        else if (step.StartsWith("key:"))
        {
            KeyCode key = (KeyCode)Enum.Parse(typeof(KeyCode), step.Substring(4), true);
            d.Keys.Add(key);
            d.Tick();
            // The key is held for exactly one tick.
            d.Keys.Remove(key);
        }
        else if (step.StartsWith("type:"))
        {
            string[] parts = step.Substring(5).Split(new[] { '=' }, 2);
            GameObject field = d.Find(parts[0]) ?? throw new ArgumentException("no active object " + parts[0]);
            d.Do(() => field.GetComponent<InputField>().text = parts[1]);
        }
        else if (step.StartsWith("drag:"))
        {
            string[] xy = step.Substring(5).Split(',');
            d.Axes["lookx"] = float.Parse(xy[0], CultureInfo.InvariantCulture);
            d.Axes["looky"] = float.Parse(xy[1], CultureInfo.InvariantCulture);
            d.GuiEvents.Enqueue(new UnityEngine.Event { type = EventType.MouseDrag });
            d.Tick();
            // Both look axes go back to 0 so the drag lasts a single tick.
            d.Axes["lookx"] = d.Axes["looky"] = 0;
        }
        else if (step == "offline") d.Reachability = NetworkReachability.NotReachable;
        else Press(d, step);
        foreach (Device x in Devices) Report(x);
    }

    // A button press: a public method of the scene's main script, or of a script on the named object,
    // and the others the scene joins to the same button.
    void Press(Device d, string step)
    {
        // "Panel.Method" splits at the last dot; with no dot, or a dot at index 0, the whole step
        // is the method name and only the main scripts are searched.
        int dot = step.LastIndexOf('.');
        string method = dot > 0 ? step.Substring(dot + 1) : step;
        GameObject named = dot > 0 ? d.Find(step.Substring(0, dot)) : null;
        if (dot > 0 && named == null) throw new ArgumentException("no active object " + step.Substring(0, dot));
        IEnumerable<MonoBehaviour> targets = named != null ? named.GetComponents<MonoBehaviour>()
            : d.Objects.SelectMany(g => g.GetComponents<MonoBehaviour>()).Where(b => b is ControllerForMainMenu || b is DiceSwipeControl);
        // Scenes.Buttons can join several method names to one button; an unlisted name is used as
        // it stands.
        string[] methods = Scenes.Buttons.TryGetValue(method, out string[] joined) ? joined : new[] { method };
        var calls = new List<Action>();
        foreach (string name in methods)
            foreach (MonoBehaviour b in targets)
            {
                // Only public, parameterless instance methods match; for each name the first
                // script that has one wins, and names with no match are skipped unless none match
                // at all.
                MethodInfo m = b.GetType().GetMethod(name, BindingFlags.Public | BindingFlags.Instance, null, System.Type.EmptyTypes, null);
                if (m == null) continue;
                calls.Add(() => m.Invoke(b, null));
                break;
            }
        if (calls.Count == 0) throw new ArgumentException("no button " + step + " in scene " + d.SceneName);
        foreach (Action call in calls)
            d.Do(() =>
            {
                try { call(); }
                catch (TargetInvocationException e) { System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(e.InnerException).Throw(); }
            });
    }

    // What a person would see change: the log, texts, panels shown or hidden, PlayerPrefs, the scene.
    void Report(Device d)
    {
        string prefix = d.Name == "B" ? "b: " : "";
        for (; logged[d] < d.Log.Count; logged[d]++) Output.Add(prefix + d.Log[logged[d]]);
        Dictionary<string, string> now = Snapshot(d), before = seen[d];
        foreach (var kv in now)
            if (before.TryGetValue(kv.Key, out string old) ? old != kv.Value : kv.Value != " hidden" && kv.Value != " = \"\"") Output.Add(prefix + kv.Key + kv.Value);
        foreach (var kv in before)
            if (!now.ContainsKey(kv.Key) && kv.Key.StartsWith("pref ")) Output.Add(prefix + kv.Key + " deleted");
        if (!before.TryGetValue("scene", out string scene) || scene != d.SceneName) Output.Add(prefix + "scene: " + d.SceneName);
        now["scene"] = d.SceneName;
        seen[d] = now;
    }

    static Dictionary<string, string> Snapshot(Device d)
    {
        var s = new Dictionary<string, string>();
        foreach (GameObject g in d.Objects)
        {
            string path = Path(g);
            Text t = g.GetComponent<Text>();
            if (t != null) Add(s, "text " + path, " = \"" + t.text + "\"");
            Transform p = g.transform.parent;
            // Only objects whose parent carries a Canvas count as panels.
            if (p != null && p.GetComponent<Canvas>() != null) Add(s, "panel " + path, Visible(g) ? " shown" : " hidden");
        }
        foreach (var p in d.Prefs) s["pref " + p.Key] = " = " + p.Value;
        return s;
    }

    // Active, and under no canvas that is switched off.
    static bool Visible(GameObject g)
    {
        if (!g.activeInHierarchy) return false;
        for (Transform t = g.transform; t != null; t = t.parent)
        {
            Canvas c = t.GetComponent<Canvas>();
            if (c != null && !c.enabled) return false;
        }
        return true;
    }

    static void Add(Dictionary<string, string> s, string key, string value)
    {
        string k = key;
        // Objects sharing a path get numbered keys: the third "text UI/Label" becomes "text
        // UI/Label#3".
        for (int i = 2; s.ContainsKey(k); i++) k = key + "#" + i;
        s[k] = value;
    }

    static string Path(GameObject g)
    {
        return g.transform.parent == null ? g.name : Path(g.transform.parent.gameObject) + "/" + g.name;
    }

    public T Main<T>(Device d = null) where T : MonoBehaviour
    {
        // Returns the first matching component in the device's object order, or null.
        return (d ?? A).Objects.Select(g => g.GetComponent<T>()).FirstOrDefault(t => t != null);
    }

    public string Text(string objectName, Device d = null) { return (d ?? A).Find(objectName).GetComponent<Text>().text; }
    /// <summary>
    /// Gives 0 both for a missing key and for a value stored as a string.
    /// </summary>
    public int Pref(string key, Device d = null) { return (d ?? A).Prefs.TryGetValue(key, out object v) && v is int i ? i : 0; }
}
