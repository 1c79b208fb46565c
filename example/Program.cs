// The start: builds the opening scene in code as the scene holds it, runs it through the stand-in
// engine, prints the story screen, taps PLAY and prints the level that loads.
using System;
using UnityEngine;

static class Program
{
    static void Main()
    {
        GameObject camera = new GameObject("Main Camera") { tag = "MainCamera" };
        camera.AddComponent<Camera>();

        GameObject manager = new GameObject("IABUIManager");
        manager.AddComponent<AudioSource>();
        IABUIManager story = manager.AddComponent<IABUIManager>();
        story.newSkin = new GUISkin();
        story.theTexture = new Texture2D(1, 1) { name = "black" };
        story.click = new AudioClip("click");

        Engine.Frame();
        foreach (GUI.Drawn d in Engine.screen)
            if (d.text != "" && d.kind != "Texture") Console.WriteLine(d.kind + ": " + d.text);

        GUI.Drawn play = Engine.screen.Find(d => d.kind == "Button" && d.text == "PLAY");
        Console.WriteLine("tap PLAY");
        Engine.Tap(play.rect.center);
        Engine.Frame();
        Console.WriteLine("level loaded: " + Application.loadedLevelName);
    }
}
