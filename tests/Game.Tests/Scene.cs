// Test helpers: build a scene the way a level holds it, give input, read the screen.
using System;
using System.Linq;
using System.Reflection;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public abstract class Scene
{
    protected Scene()
    {
        Engine.Reset();
    }

    /// <summary>A named, tagged object at a place, with the given components.</summary>
    protected static GameObject Obj(string name, string tag = "Untagged", Vector3 position = default(Vector3), params Type[] components)
    {
        GameObject go = new GameObject(name) { tag = tag };
        go.transform.position = position;
        foreach (Type t in components) go.AddComponent(t);
        return go;
    }

    /// <summary>The main camera at the origin, looking along +z.</summary>
    protected static Camera MainCamera(Vector3 position = default(Vector3))
    {
        return Obj("Main Camera", "MainCamera", position, typeof(Camera)).camera;
    }

    protected static bool Shows(string text)
    {
        return Engine.screen.Any(d => d.text == text);
    }

    /// <summary>Taps the button drawn with this text and runs the frame.</summary>
    protected static void Press(string text)
    {
        GUI.Drawn button = Engine.screen.LastOrDefault(d => (d.kind == "Button" || d.kind == "Slider") && d.text == text);
        Assert.True(button != null, "no button " + text + " on screen: " + string.Join(", ", Engine.screen.Where(d => d.kind == "Button").Select(d => d.text)));
        Engine.Tap(button.rect.center);
        Engine.Frame();
    }

    /// <summary>One touch of the next frame at a screen point (bottom left origin).</summary>
    protected static void Touch(float x, float y, TouchPhase phase = TouchPhase.Began, float dx = 0, float dy = 0, int tapCount = 1, int finger = 0)
    {
        Engine.Touch(new UnityEngine.Touch { position = new Vector2(x, y), deltaPosition = new Vector2(dx, dy), phase = phase, tapCount = tapCount, fingerId = finger });
    }

    /// <summary>A tap at the screen's centre, where most scripts cast their ray, and the frame it falls in.</summary>
    protected static void TapCentre()
    {
        Touch(Screen.width / 2, Screen.height / 2);
        Engine.Frame();
    }

    static int spare;

    /// <summary>Gives every unset public field of a script a fresh thing, as the scene's inspector links them: sounds,
    /// textures and skins by the field's name; objects and components on an object of that name (tagged by tag(name))
    /// with renderer, box collider, sound, animation and particles, each at a spot of its own far off the view;
    /// GUITextures as 100 px squares to tap over the screen's centre.</summary>
    protected static void Fill(object script, Func<string, string> tag = null)
    {
        foreach (FieldInfo f in script.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance))
        {
            if (f.GetValue(script) != null) continue;
            Type t = f.FieldType;
            object value = null;
            if (t == typeof(AudioClip)) value = new AudioClip(f.Name);
            else if (t == typeof(Texture2D)) value = new Texture2D(1, 1) { name = f.Name };
            else if (t == typeof(GUISkin)) value = new GUISkin();
            else if (t == typeof(GUIStyle)) value = new GUIStyle();
            else if (t == typeof(Font)) value = new Font();
            else if (t == typeof(GUITexture))
            {
                GUITexture button = Obj(f.Name, "Untagged", new Vector3(0.5f, 0.5f, 0), typeof(GUITexture)).guiTexture;
                button.pixelInset = new Rect(-50, -50, 100, 100);
                value = button;
            }
            else if (t == typeof(GameObject) || typeof(Component).IsAssignableFrom(t))
            {
                GameObject go = Obj(f.Name, tag == null ? "Untagged" : tag(f.Name), new Vector3(1000 + 10 * spare++, 0, 0),
                    typeof(Renderer), typeof(BoxCollider), typeof(AudioSource), typeof(Animation), typeof(ParticleEmitter));
                value = t == typeof(GameObject) ? go : go.GetComponent(t) ?? go.AddComponent(t);
            }
            if (value != null) f.SetValue(script, value);
        }
    }

    /// <summary>Brings each object in turn before the camera, taps the screen's centre, runs the frame and puts it back.</summary>
    protected static void TapOn(params GameObject[] targets)
    {
        foreach (GameObject target in targets)
        {
            Vector3 was = target.transform.position;
            target.transform.position = new Vector3(0, 0, 5);
            if (target.rigidbody != null) target.rigidbody.velocity = Vector3.zero;
            TapCentre();
            target.transform.position = was;
        }
    }
}
