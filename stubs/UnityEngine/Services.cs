/*
 * Stand-in for the Unity engine's services (not Unity's code): Time, Input, Application,
 * SystemInfo, PlayerPrefs (kept in a file), Resources, Debug and GUI, set and read by the host.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace UnityEngine
{
    public static class Time
    {
        public static float time => (float)Engine.clock;
        public static float deltaTime { get; internal set; }
    }

    public enum TouchPhase { Began, Moved, Stationary, Ended, Canceled }

    public enum KeyCode { None, Space, LeftArrow, RightArrow }

    public struct Touch
    {
        public int fingerId;
        public Vector2 position;
        public TouchPhase phase;
        public int tapCount;
    }

    /// <summary>The touches and keys of this frame, as the host sets them.</summary>
    public static class Input
    {
        static readonly List<Touch> current = new List<Touch>();
        static readonly HashSet<KeyCode> held = new HashSet<KeyCode>();

        public static Touch[] touches => current.ToArray();
        public static int touchCount => current.Count;
        public static Touch GetTouch(int index) => current[index];
        public static Vector3 mousePosition { get; set; }
        public static bool GetKey(KeyCode key) => held.Contains(key);

        public static void SetTouch(Touch touch) { current.Clear(); current.Add(touch); }
        public static void SetKey(KeyCode key, bool down) { if (down) held.Add(key); else held.Remove(key); }

        // A touch that ended is gone next frame; one that began or moved stands still until moved again.
        internal static void EndFrame()
        {
            for (int i = current.Count - 1; i >= 0; i--)
            {
                var t = current[i];
                if (t.phase == TouchPhase.Ended || t.phase == TouchPhase.Canceled) current.RemoveAt(i);
                else { t.phase = TouchPhase.Stationary; current[i] = t; }
            }
        }

        internal static void Clear() { current.Clear(); held.Clear(); }
    }

    public static class Application
    {
        public static int targetFrameRate { get; set; } = -1;
        public static void Quit() { Engine.Log("[quit]"); Engine.Quit = true; }
    }

    public static class SystemInfo
    {
        /// <summary>This machine's memory in MB unless the host gives the device's.</summary>
        public static int systemMemorySize { get; set; } =
            (int)(GC.GetGCMemoryInfo().TotalAvailableMemoryBytes / (1024 * 1024));
        public static bool supportsImageEffects { get; set; } = true;
    }

    /// <summary>Key-value settings kept in a file, one "key<tab>value" line each, so they last between runs.</summary>
    public static class PlayerPrefs
    {
        static readonly Dictionary<string, string> values = new Dictionary<string, string>();
        static string file;

        public static string Path
        {
            get => file;
            set
            {
                file = value;
                values.Clear();
                if (file == null || !File.Exists(file)) return;
                foreach (var line in File.ReadAllLines(file))
                {
                    var parts = line.Split('\t');
                    if (parts.Length == 2) values[Unescape(parts[0])] = Unescape(parts[1]);
                }
            }
        }

        public static bool HasKey(string key) => values.ContainsKey(key);
        public static string GetString(string key) => values.TryGetValue(key, out var v) ? v : "";
        public static int GetInt(string key) => int.TryParse(GetString(key), out var v) ? v : 0;
        public static void SetString(string key, string value) { values[key] = value; Save(); }
        public static void SetInt(string key, int value) => SetString(key, value.ToString());

        static void Save()
        {
            if (file != null) File.WriteAllLines(file, values.Select(p => Escape(p.Key) + "\t" + Escape(p.Value)));
        }

        static string Escape(string s) => s.Replace("\\", "\\\\").Replace("\t", "\\t").Replace("\n", "\\n");
        static string Unescape(string s) => s.Replace("\\n", "\n").Replace("\\t", "\t").Replace("\\\\", "\\");
    }

    public static class Resources
    {
        /// <summary>The folder that holds the game's Resources, beside the program unless set.</summary>
        public static string Root { get; set; } = System.IO.Path.Combine(AppContext.BaseDirectory, "Resources");

        public static T[] LoadAll<T>(string path) where T : Object, new()
        {
            var dir = System.IO.Path.Combine(Root, path);
            if (!Directory.Exists(dir)) return new T[0];
            return Directory.GetFiles(dir).OrderBy(f => f, StringComparer.Ordinal)
                .Select(f => new T { name = System.IO.Path.GetFileNameWithoutExtension(f) }).ToArray();
        }
    }

    public static class Debug
    {
        public static void Log(object message) => Engine.Log("[log] " + message);
    }

    public enum TextAnchor { UpperLeft, MiddleCenter }

    public class GUIStyle
    {
        public TextAnchor alignment { get; set; }
    }

    public class GUISkin : Object { }

    public class GUIContent
    {
        public string text;
        public GUIContent(string text, Texture image) { this.text = text; }
    }

    public static class GUI
    {
        /// <summary>The boxes drawn in the last OnGUI pass, for the host to show.</summary>
        public static List<string> Drawn { get; } = new List<string>();
        public static void Box(Rect position, string text, GUIStyle style) => Drawn.Add(text);
        public static void Box(Rect position, GUIContent content, GUIStyle style) => Drawn.Add(content.text);
    }
}
