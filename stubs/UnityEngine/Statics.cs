// Stand-in for the engine's static services (UnityEngine): Time, PlayerPrefs, Debug, Application,
// Input, Screen, SceneManager, GUI events and the inspector attributes. Each works on the current Device.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public static class Time
    {
        /// <summary>
        /// Every frame counts as the fixed Device.FrameTime scaled by timeScale, while Unity
        /// measures the real time the last frame took.
        /// </summary>
        public static float deltaTime { get { return Device.FrameTime * Device.Current.timeScale; } }
        public static float time { get { return Device.Current.time; } }
        public static int frameCount { get { return Device.Current.frameCount; } }
        public static float timeScale { get { return Device.Current.timeScale; } set { Device.Current.timeScale = value; } }
    }

    public static class PlayerPrefs
    {
        static Dictionary<string, object> Store { get { return Device.Current.Prefs; } }
        public static int GetInt(string key) { return GetInt(key, 0); }
        public static int GetInt(string key, int defaultValue) { return Store.TryGetValue(key, out object v) && v is int i ? i : defaultValue; }
        public static string GetString(string key) { return GetString(key, ""); }
        public static string GetString(string key, string defaultValue) { return Store.TryGetValue(key, out object v) && v is string s ? s : defaultValue; }
        public static void SetInt(string key, int value) { Store[key] = value; }
        public static void SetString(string key, string value) { Store[key] = value; }
        public static void DeleteAll() { Store.Clear(); }
    }

    public static class Debug
    {
        public static void Log(object message) { Device.Current.Log.Add(message == null ? "Null" : message.ToString()); }
    }

    public enum NetworkReachability { NotReachable, ReachableViaLocalAreaNetwork }

    public static class Application
    {
        public static NetworkReachability internetReachability { get { return Device.Current.Reachability; } }
        // Ends the device's run.
        public static void Quit() { Device.Current.Quit = true; Debug.Log("Application.Quit"); }
    }

    public enum KeyCode { Escape }

    public static class Input
    {
        public static bool GetKey(KeyCode key) { return Device.Current.Keys.Contains(key); }
        // By name, as the engine's key names ("escape").
        public static bool GetKey(string name) { return Enum.TryParse(name, true, out KeyCode k) && GetKey(k); }
    }

    public static class SleepTimeout { public const int NeverSleep = -1; }

    public static class Screen
    {
        public static int sleepTimeout { get; set; }
    }

    public enum EventType { MouseDrag, Repaint, Layout }

    public class Event
    {
        public EventType type;
        public static Event current { get; internal set; }
    }

    [AttributeUsage(AttributeTargets.Field, AllowMultiple = true)]
    public sealed class HeaderAttribute : Attribute { public HeaderAttribute(string header) { } }
    [AttributeUsage(AttributeTargets.Field, AllowMultiple = true)]
    public sealed class SpaceAttribute : Attribute { public SpaceAttribute(float height) { } }
    [AttributeUsage(AttributeTargets.Field)]
    public sealed class HideInInspector : Attribute { }
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class AddComponentMenu : Attribute { public AddComponentMenu(string menuName) { } }
}

namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        // As in the engine, the scene changes at the end of the frame.
        public static void LoadScene(string sceneName) { Device.Current.pendingScene = sceneName; }
    }
}
