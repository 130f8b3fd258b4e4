// Stand-in for the Unity engine (not Unity's code): the static services the scripts call: saved
// settings, levels, time, input, screen, GUI, gizmos and the log.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public static class PlayerPrefs
    {
        /// <summary>
        /// Values stay in this in-memory dictionary for the run and only ints are kept, while
        /// Unity's PlayerPrefs also holds floats and strings and writes them to disk.
        /// </summary>
        internal static readonly Dictionary<string, int> ints = new Dictionary<string, int>();
        public static int GetInt(string key) => ints.TryGetValue(key, out int v) ? v : 0;
        public static void SetInt(string key, int value) => ints[key] = value;
        public static bool HasKey(string key) => ints.ContainsKey(key);
        public static void DeleteAll() => ints.Clear();
    }

    public static class Application
    {
        internal static string pendingLevel;
        public static int targetFrameRate = -1;
        public static string loadedLevelName { get; internal set; }
        public static int loadedLevel => Engine.Levels.IndexOf(loadedLevelName);

        /// <summary>Loads at the end of the frame, or at once outside a frame.</summary>
        public static void LoadLevel(string name)
        {
            if (Engine.inFrame) pendingLevel = name;
            else Engine.Load(name);
        }

        public static void LoadLevel(int index) => LoadLevel(Engine.Levels[index]);

        /// <summary>
        /// Only records the address, where Unity hands it to the system to open.
        /// </summary>
        public static void OpenURL(string url) => Engine.OpenedUrls.Add(url);
    }

    public static class Time
    {
        internal static double now;
        public static float time => (float)now;
        public static float deltaTime { get; internal set; }
        public static float timeScale = 1f;
    }

    public enum TouchPhase { Began, Moved, Stationary, Ended }

    public class Touch
    {
        public TouchPhase phase;
        public Vector2 position, deltaPosition;
    }

    public static class Input
    {
        public static Vector3 mousePosition { get; set; }
        public static int touchCount => Engine.Touches.Count;
        public static Touch GetTouch(int index) => Engine.Touches[index];
        public static bool GetButtonDown(string buttonName) => Engine.pressed.Contains(buttonName);
        public static float GetAxis(string axisName) => Engine.Axes.TryGetValue(axisName, out float v) ? v : 0f;
    }

    public static class Screen
    {
        public static int width { get; private set; } = 960;
        public static int height { get; private set; } = 640;
        public static bool showCursor = true;

        /// <summary>
        /// The fullscreen argument is ignored, while Unity also switches fullscreen mode.
        /// </summary>
        public static void SetResolution(int width, int height, bool fullscreen)
        {
            Screen.width = width;
            Screen.height = height;
        }
    }

    public class Event
    {
        public static Event current => new Event();
        public Vector2 mousePosition => new Vector2(Input.mousePosition.x, Screen.height - Input.mousePosition.y);
    }

    public static class GUI
    {
        public static void DrawTexture(Rect position, Texture image) => Engine.DrawnTextures.Add((position, image));
    }

    public static class Gizmos
    {
        public static void DrawIcon(Vector3 center, string name) => Engine.Icons.Add((center, name));
    }

    public static class Debug
    {
        public static void Log(object message) => Console.WriteLine(message);
    }
}
