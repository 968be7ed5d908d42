// Stand-in for UnityEngine.Input, KeyCode, Touch and TouchPhase: the host sets the state through
// Runtime.SetKey / SetMouseButton / SetButton / SetAxis / SetMousePosition / MoveTouch; a
// press is "Down" and a moved finger is seen for the next frame only.
using System.Collections.Generic;

namespace UnityEngine
{
    /// <summary>
    /// Holds only None, D, E and O, where Unity's KeyCode lists every key.
    /// </summary>
    public enum KeyCode
    {
        None = 0,
        D = 100,
        E = 101,
        O = 111
    }

    public enum TouchPhase
    {
        Moved = 1
    }

    public struct Touch
    {
        public Vector2 position { get; set; }
        public TouchPhase phase { get; set; }
    }

    public static class Input
    {
        internal static readonly HashSet<KeyCode> keys = new HashSet<KeyCode>();
        internal static readonly HashSet<KeyCode> keysDown = new HashSet<KeyCode>();
        internal static readonly HashSet<int> mouse = new HashSet<int>();
        internal static readonly HashSet<int> mouseDown = new HashSet<int>();
        internal static readonly HashSet<string> buttons = new HashSet<string>();
        internal static readonly HashSet<string> buttonsDown = new HashSet<string>();
        internal static readonly Dictionary<string, float> axes = new Dictionary<string, float>();
        internal static readonly List<Touch> touches = new List<Touch>();

        internal static void Set<T>(HashSet<T> held, HashSet<T> down, T key, bool pressed)
        {
            if (pressed && held.Add(key))
            {
                down.Add(key);
            }
            else if (!pressed)
            {
                held.Remove(key);
            }
        }

        internal static void EndFrame()
        {
            keysDown.Clear();
            mouseDown.Clear();
            buttonsDown.Clear();
            touches.Clear();
        }

        public static bool GetKeyDown(KeyCode key) { return keysDown.Contains(key); }
        public static bool GetMouseButtonDown(int button) { return mouseDown.Contains(button); }
        /// <summary>
        /// An unknown name gives false here and GetAxis below gives 0, where Unity throws
        /// ArgumentException for a button or axis not set up.
        /// </summary>
        public static bool GetButton(string buttonName) { return buttons.Contains(buttonName); }

        public static float GetAxis(string axisName)
        {
            float v;
            return axes.TryGetValue(axisName, out v) ? v : 0f;
        }

        public static Vector3 mousePosition { get; internal set; }

        public static int touchCount { get { return touches.Count; } }
        public static Touch GetTouch(int index) { return touches[index]; }
    }
}
