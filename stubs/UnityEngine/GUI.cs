// A plain stand-in for Unity's immediate-mode GUI, so that the game's scripts run here. Not Unity.
// Each OnGUI pass records what it draws (kind, text, screen rectangle); a tap given to the engine
// makes the first Button (or slider) drawn under it answer, once.
using System.Collections.Generic;

namespace UnityEngine
{
    public class Texture : Object
    {
        public int width, height;
    }

    public class Texture2D : Texture
    {
        public Texture2D() { }
        public Texture2D(int width, int height) { this.width = width; this.height = height; }
    }

    public class Font : Object { }

    public class GUIStyleState
    {
        public Texture2D background;
        public Color textColor = Color.black;
    }

    public class GUIStyle
    {
        public string name = "";
        public Font font;
        public bool wordWrap;
        public GUIStyleState normal = new GUIStyleState();
        public GUIStyle() { }
        /// <summary>
        /// The copy keeps only name, font and wordWrap and starts a fresh normal state, unlike
        /// Unity's copy, which takes every setting.
        /// </summary>
        public GUIStyle(GUIStyle other) { if (other != null) { name = other.name; font = other.font; wordWrap = other.wordWrap; } }
        /// <summary>
        /// A string gives a new blank style with that name here, while Unity looks the name up in
        /// the current skin.
        /// </summary>
        public static implicit operator GUIStyle(string name) { return new GUIStyle { name = name }; }
    }

    public class GUISkin : Object
    {
        public Font font;
        public GUIStyle box = new GUIStyle { name = "box" };
        public GUIStyle button = new GUIStyle { name = "button" };
        public GUIStyle label = new GUIStyle { name = "label" };
    }

    public class GUILayoutOption
    {
        internal readonly bool isWidth;
        internal readonly float value;
        internal GUILayoutOption(bool isWidth, float value) { this.isWidth = isWidth; this.value = value; }
    }

    public static class GUI
    {
        /// <summary>One thing an OnGUI pass drew, in screen coordinates (top left origin).</summary>
        public class Drawn
        {
            public string kind;
            public string text;
            public Rect rect;
            public Color color;
            public override string ToString() { return kind + " \"" + text + "\" " + rect; }
        }

        internal static List<Drawn> drawn = new List<Drawn>();
        static List<Drawn> drawing = new List<Drawn>();
        static readonly Stack<Vector2> offsets = new Stack<Vector2>();
        static Vector2 offset;
        internal static Vector2? nextTap;
        static Vector2? tap;
        static readonly GUISkin defaultSkin = new GUISkin();
        static GUISkin currentSkin;

        public static Color color = Color.white;
        public static bool enabled = true;
        /// <summary>
        /// depth is stored but never read, so it orders nothing; in Unity it sets which scripts'
        /// GUI lies on top.
        /// </summary>
        public static int depth;

        public static GUISkin skin
        {
            get { return currentSkin ?? defaultSkin; }
            set { currentSkin = value; }
        }

        internal static void Reset()
        {
            drawn = new List<Drawn>(); drawing = new List<Drawn>(); nextTap = null; tap = null;
            offsets.Clear(); offset = Vector2.zero; currentSkin = null; color = Color.white;
            GUILayout.Reset();
        }

        internal static void BeginPass()
        {
            drawing = new List<Drawn>();
            tap = nextTap;
            nextTap = null;
            offsets.Clear();
            offset = Vector2.zero;
            currentSkin = null;
            color = Color.white;
            GUILayout.Reset();
        }

        internal static void EndPass() { drawn = drawing; tap = null; }

        internal static Rect Record(string kind, Rect r, string text)
        {
            Rect screen = new Rect(r.x + offset.x, r.y + offset.y, r.width, r.height);
            drawing.Add(new Drawn { kind = kind, text = text ?? "", rect = screen, color = color });
            return screen;
        }

        internal static bool Tapped(Rect screen)
        {
            if (tap == null || !screen.Contains(tap.Value)) return false;
            tap = null;
            return true;
        }

        internal static void Push(Rect r)
        {
            offsets.Push(offset);
            offset = new Vector2(offset.x + r.x, offset.y + r.y);
        }

        internal static void Pop() { if (offsets.Count > 0) offset = offsets.Pop(); }

        static string Text(Texture t) { return t == null ? "" : t.name; }

        public static void BeginGroup(Rect position) { Record("Group", position, ""); Push(position); }
        public static void EndGroup() { Pop(); }

        public static void Label(Rect position, string text) { Record("Label", position, text); }
        /// <summary>
        /// Styles are ignored here, while Unity draws with them.
        /// </summary>
        public static void Label(Rect position, string text, GUIStyle style) { Label(position, text); }
        public static void Label(Rect position, Texture image) { Record("Label", position, Text(image)); }
        public static void Box(Rect position, string text) { Record("Box", position, text); }
        public static void Box(Rect position, string text, GUIStyle style) { Box(position, text); }
        public static void Box(Rect position, Texture image) { Record("Box", position, Text(image)); }
        public static void DrawTexture(Rect position, Texture image) { Record("Texture", position, Text(image)); }

        /// <summary>
        /// While GUI.enabled is false a button is not even recorded here, unlike Unity, which still
        /// draws it.
        /// </summary>
        public static bool Button(Rect position, string text) { return enabled && Tapped(Record("Button", position, text)); }
        public static bool Button(Rect position, string text, GUIStyle style) { return Button(position, text); }
        public static bool Button(Rect position, Texture image) { return enabled && Tapped(Record("Button", position, Text(image))); }
        public static bool Button(Rect position, Texture image, GUIStyle style) { return Button(position, image); }

        /// <summary>A tap on the slider sets its value at the tapped point of its length.</summary>
        public static float HorizontalSlider(Rect position, float value, float leftValue, float rightValue)
        {
            Rect screen = Record("Slider", position, value.ToString());
            Vector2? at = tap;
            if (!Tapped(screen)) return value;
            return leftValue + (at.Value.x - screen.x) / screen.width * (rightValue - leftValue);
        }
    }

    public static class GUILayout
    {
        static Vector2 cursor;
        static readonly Stack<Vector2> cursors = new Stack<Vector2>();
        static float areaWidth;

        internal static void Reset() { cursor = Vector2.zero; cursors.Clear(); areaWidth = Screen.width; }

        public static GUILayoutOption Width(float width) { return new GUILayoutOption(true, width); }
        public static GUILayoutOption Height(float height) { return new GUILayoutOption(false, height); }

        static Rect Next(GUILayoutOption[] options)
        {
            // Each layout element takes its area's width and a height of 30 unless options say
            // otherwise, while Unity sizes it by content and style.
            float w = areaWidth, h = 30;
            foreach (GUILayoutOption o in options ?? new GUILayoutOption[0]) { if (o.isWidth) w = o.value; else h = o.value; }
            Rect r = new Rect(cursor.x, cursor.y, w, h);
            cursor.y += h;
            return r;
        }

        public static void BeginArea(Rect screenRect)
        {
            GUI.Record("Area", screenRect, "");
            GUI.Push(screenRect);
            cursors.Push(cursor);
            cursor = Vector2.zero;
            areaWidth = screenRect.width;
        }
        public static void EndArea() { GUI.Pop(); if (cursors.Count > 0) cursor = cursors.Pop(); areaWidth = Screen.width; }

        public static Vector2 BeginScrollView(Vector2 scrollPosition, params GUILayoutOption[] options)
        {
            Rect r = Next(options);
            GUI.Record("ScrollView", r, "");
            // The scroll position is never changed and the content is not clipped here, unlike
            // Unity.
            GUI.Push(new Rect(r.x - scrollPosition.x, r.y - scrollPosition.y, 0, 0));
            cursors.Push(cursor);
            cursor = Vector2.zero;
            return scrollPosition;
        }
        public static void EndScrollView() { GUI.Pop(); if (cursors.Count > 0) cursor = cursors.Pop(); }

        public static void Box(string text, params GUILayoutOption[] options) { GUI.Record("Box", Next(options), text); }
    }
}
