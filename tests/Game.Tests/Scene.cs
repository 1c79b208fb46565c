// Test helpers: build a scene the way a level holds it, give input, read the screen.
using System;
using System.Linq;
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
}
