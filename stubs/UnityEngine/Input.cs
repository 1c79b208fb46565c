// A plain stand-in for Unity's touch and key input, so that the game's scripts run here. Not Unity.
using System.Collections.Generic;

namespace UnityEngine
{
    public enum TouchPhase { Began, Moved, Stationary, Ended, Canceled }

    public enum KeyCode { None, Escape, Space, Return, Menu, Home, Mouse0, Mouse1 }

    public struct Touch
    {
        public int fingerId { get; set; }
        public Vector2 position { get; set; }
        public Vector2 deltaPosition { get; set; }
        public float deltaTime { get; set; }
        public int tapCount { get; set; }
        public TouchPhase phase { get; set; }
    }

    public static class Input
    {
        internal static readonly List<Touch> next = new List<Touch>();
        internal static readonly HashSet<KeyCode> nextKeys = new HashSet<KeyCode>();
        static Touch[] current = new Touch[0];
        static HashSet<KeyCode> keys = new HashSet<KeyCode>();

        internal static void BeginFrame()
        {
            current = next.ToArray();
            next.Clear();
            keys = new HashSet<KeyCode>(nextKeys);
            nextKeys.Clear();
        }

        internal static void Clear()
        {
            next.Clear(); nextKeys.Clear(); current = new Touch[0]; keys.Clear();
        }

        public static int touchCount { get { return current.Length; } }
        public static Touch[] touches { get { return (Touch[])current.Clone(); } }
        public static Touch GetTouch(int index) { return index < current.Length ? current[index] : new Touch(); }
        public static bool GetKeyDown(KeyCode key) { return keys.Contains(key); }
        /// <summary>
        /// True only in the frame the key was given, like GetKeyDown, while Unity's GetKey stays
        /// true as long as the key is held.
        /// </summary>
        public static bool GetKey(KeyCode key) { return keys.Contains(key); }
    }
}
