// A plain stand-in for the rest of Unity that the game's scripts use (levels, saved preferences, audio,
// rendering, camera, animation, particles, GUITexture), so that they run here. Not Unity: what would be
// seen or heard is recorded for a caller to read.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public static class Application
    {
        public static string loadedLevelName { get; internal set; }
        public static int loadedLevel { get; internal set; }
        public static bool quit { get; internal set; }
        public static readonly List<string> openedURLs = new List<string>();

        /// <summary>
        /// An unknown name still loads here, with index -1, while Unity logs an error and loads
        /// nothing.
        /// </summary>
        public static void LoadLevel(string name) { Engine.Load(name, Array.IndexOf(Engine.levels, name)); }
        public static void LoadLevel(int index)
        {
            Engine.Load(index >= 0 && index < Engine.levels.Length ? Engine.levels[index] : index.ToString(), index);
        }
        public static void Quit() { quit = true; }
        public static void OpenURL(string url) { openedURLs.Add(url); }
    }

    public static class PlayerPrefs
    {
        static readonly Dictionary<string, object> prefs = new Dictionary<string, object>();
        public static void SetInt(string key, int value) { prefs[key] = value; }
        public static void SetFloat(string key, float value) { prefs[key] = value; }
                public static int GetInt(string key) { return GetInt(key, 0); }
        public static int GetInt(string key, int defaultValue) { object v; return prefs.TryGetValue(key, out v) && v is int ? (int)v : defaultValue; }
        public static float GetFloat(string key) { return GetFloat(key, 0); }
        public static float GetFloat(string key, float defaultValue) { object v; return prefs.TryGetValue(key, out v) && v is float ? (float)v : defaultValue; }
        public static void DeleteAll() { prefs.Clear(); }
        /// <summary>
        /// Preferences live only in memory here, while Unity keeps them between runs.
        /// </summary>
        public static void Save() { }
    }

    public class AudioClip : Object
    {
        public AudioClip() { }
        public AudioClip(string name) { this.name = name; }
    }

    public static class AudioListener
    {
        public static bool pause;
        public static float volume = 1;
    }

    public class AudioSource : Behaviour
    {
        /// <summary>Every clip started, as "object: clip".</summary>
        public static readonly List<string> played = new List<string>();
        public AudioClip clip;
        public float volume = 1;
        public bool loop;
        bool playing;

        /// <summary>
        /// Stays true until Pause or Stop, since no clip ever ends here, unlike Unity.
        /// </summary>
        public bool isPlaying { get { return playing; } }
        public void Play() { playing = true; played.Add(name + ": " + (clip == null ? "" : clip.name)); }
        public void PlayOneShot(AudioClip clip) { played.Add(name + ": " + (clip == null ? "" : clip.name)); }
        public void PlayOneShot(AudioClip clip, float volumeScale) { PlayOneShot(clip); }
        public void Pause() { playing = false; }
        public void Stop() { playing = false; }
    }

    public class Shader : Object
    {
        /// <summary>
        /// Any name gives a shader here, while Unity gives null for one it can't find.
        /// </summary>
        public static Shader Find(string name) { return new Shader { name = name }; }
    }

    public class Material : Object
    {
        public Color color = Color.white;
        public Shader shader;
    }

    public class Renderer : Component
    {
        public bool enabled = true;
        public Material material = new Material();
    }

    public class MeshRenderer : Renderer { }

    public class Animation : Behaviour
    {
        string current;
        /// <summary>
        /// A played animation counts as playing until Stop, since none ever ends here, unlike
        /// Unity.
        /// </summary>
        public bool isPlaying { get { return current != null; } }
        /// <summary>Each animation played, in order.</summary>
        public readonly List<string> playedClips = new List<string>();
        public bool Play() { return Play("default"); }
        public bool Play(string animation) { current = animation; playedClips.Add(animation); return true; }
        public void Stop() { current = null; }
        public void Stop(string animation) { if (current == animation) current = null; }
    }

    public class ParticleEmitter : Component
    {
        public bool emit = true;
    }

    public class Camera : Behaviour
    {
        public float fieldOfView = 60;

        public static Camera main
        {
            get
            {
                GameObject go = GameObject.FindWithTag("MainCamera");
                return go == null ? null : go.camera;
            }
        }

        /// <summary>A ray from the camera through a screen point (bottom left origin), by its field of view.</summary>
        public Ray ScreenPointToRay(Vector3 position)
        {
            float h = Mathf.Tan(fieldOfView * Mathf.Deg2Rad / 2), aspect = (float)Screen.width / Screen.height;
            float sx = (position.x / Screen.width * 2 - 1) * h * aspect, sy = (position.y / Screen.height * 2 - 1) * h;
            return new Ray(transform.position, transform.rotation * new Vector3(sx, sy, 1));
        }
    }

    public class GUIElement : Behaviour
    {
        public virtual bool HitTest(Vector3 screenPosition) { return false; }
    }

    public class GUITexture : GUIElement
    {
        public Color color = new Color(0.5f, 0.5f, 0.5f, 0.5f);
        public Texture texture;
        public Rect pixelInset;

        /// <summary>Whether a screen point (bottom left origin) falls on the texture: its viewport position plus pixelInset.</summary>
        public override bool HitTest(Vector3 screenPosition)
        {
            Vector3 p = transform.position;
            Rect r = new Rect(p.x * Screen.width + pixelInset.x, p.y * Screen.height + pixelInset.y, pixelInset.width, pixelInset.height);
            return enabled && r.Contains(screenPosition);
        }
    }

    [AttributeUsage(AttributeTargets.Field)]
    public class SerializeField : Attribute { }

    /// <summary>A component that AddComponent adds first where the object lacks it.</summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public class RequireComponent : Attribute
    {
        internal readonly Type required;
        public RequireComponent(Type requiredComponent) { required = requiredComponent; }
    }
}
