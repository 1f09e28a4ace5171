// Stand-in for the Unity engine, written from the callers in src/; not Unity's code.
// Time, input, storage, application, audio, sprites and the attributes that the scripts use.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    /// <summary>
    /// Game time, advanced by the host at the start of each frame.
    /// </summary>
    public static class Time
    {
        public static float time { get; internal set; }
    }

    public enum KeyCode
    {
        W,
        S,
        UpArrow,
        DownArrow,
        Escape
    }

    /// <summary>
    /// Keyboard, buttons and mouse, as the host sets them.
    /// </summary>
    public static class Input
    {
        internal static readonly HashSet<KeyCode> held = new HashSet<KeyCode>();
        internal static readonly HashSet<KeyCode> down = new HashSet<KeyCode>();
        internal static readonly HashSet<string> buttonsDown = new HashSet<string>();

        public static Vector3 mousePosition { get; internal set; }

        public static bool GetKey(KeyCode key) => held.Contains(key);

        /// <summary>
        /// True only in the frame in which the key went down.
        /// </summary>
        public static bool GetKeyDown(KeyCode key) => down.Contains(key);

        public static bool GetButtonDown(string buttonName) => buttonsDown.Contains(buttonName);
    }

    public static class Cursor
    {
        public static bool visible = true;
    }

    /// <summary>
    /// The one camera. Screen and world points are the same.
    /// </summary>
    public class Camera
    {
        public static Camera main { get; } = new Camera();

        public Vector3 ScreenToWorldPoint(Vector3 position) => position;
    }

    /// <summary>
    /// Saved settings, kept in memory for the life of the process.
    /// </summary>
    public static class PlayerPrefs
    {
        internal static readonly Dictionary<string, object> values = new Dictionary<string, object>();

        public static void SetInt(string key, int value) => values[key] = value;

        public static void SetFloat(string key, float value) => values[key] = value;

        public static int GetInt(string key) => values.TryGetValue(key, out var v) && v is int i ? i : 0;

        public static float GetFloat(string key, float defaultValue = 0f)
        {
            return values.TryGetValue(key, out var v) && v is float f ? f : defaultValue;
        }

        public static bool HasKey(string key) => values.ContainsKey(key);

        /// <summary>
        /// Nothing to write: the values live in memory only.
        /// </summary>
        public static void Save()
        {
        }
    }

    public static class Application
    {
        internal static bool quitRequested;
        internal static readonly List<string> openedUrls = new List<string>();

        /// <summary>
        /// Asks the host to stop its frame loop.
        /// </summary>
        public static void Quit() => quitRequested = true;

        /// <summary>
        /// Records the address; no browser is started.
        /// </summary>
        public static void OpenURL(string url) => openedUrls.Add(url);
    }

    public static class AudioListener
    {
        public static float volume = 1f;
    }

    public class AudioSource : Component
    {
        public float volume = 1f;
        public bool mute;
    }

    /// <summary>
    /// Art; here only a name.
    /// </summary>
    public class Sprite : Object
    {
    }

    [AttributeUsage(AttributeTargets.Field)]
    public class SerializeField : Attribute
    {
    }

    [AttributeUsage(AttributeTargets.Field, AllowMultiple = true)]
    public class HeaderAttribute : Attribute
    {
        public HeaderAttribute(string header)
        {
        }
    }

    [AttributeUsage(AttributeTargets.Field)]
    public class RangeAttribute : Attribute
    {
        public RangeAttribute(float min, float max)
        {
        }
    }
}
