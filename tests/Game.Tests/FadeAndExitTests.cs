/*
 * Tests the full-screen fade cover and the ways a level is left. The alpha of the texture labelled
 * theTexture is read as the fade level: it goes from 1 to 0 over about three seconds on entry, and
 * from 0 to 1 before a load. WalkIntoExit builds the trigger scene that the exit tests share. Each
 * test then runs frames or engine seconds and checks the loaded level, the recorded sounds and the
 * engine errors. The end-screen tests press GUI buttons and check the level index or the quit
 * flag.
 */
using System;
using System.Linq;
using UnityEngine;
using Xunit;

public class FadeAndExitTests : FirstPersonScene
{
    /// <summary>
    /// Takes the first drawn texture labelled theTexture and returns its alpha. It returns 0 when
    /// no such texture was drawn, so an absent cover reads the same as a fully cleared one.
    /// </summary>
    static float Overlay()
    {
        GUI.Drawn cover = Engine.screen.FirstOrDefault(d => d.kind == "Texture" && d.text == "theTexture");
        return cover == null ? 0 : cover.color.a;
    }

    [Theory]
    [InlineData(typeof(fade))]
    [InlineData(typeof(raycast12))]
    [InlineData(typeof(raycast14))]
    public void TheLevelFadesInFromTheCoverOverThreeSeconds(Type script)
    {
        Level(script);
        Engine.Frame();
        Assert.InRange(Overlay(), 0.99f, 1);
        Engine.Seconds(1.5f);
        // Halfway through the three-second fade the alpha is 0.5 to one decimal place; the next
        // 1.6 s takes the total to 3.1 s, past the end, so the alpha reads exactly 0.
        Assert.Equal(0.5f, Overlay(), 1);
        Engine.Seconds(1.6f);
        Assert.Equal(0, Overlay());
        Assert.Empty(Engine.errors);
    }

    /// <summary>The exit trigger ahead of the player, who walks into it.</summary>
    GameObject WalkIntoExit(Type script)
    {
        MainCamera();
        GameObject exit = Obj("exit", "Untagged", new Vector3(0, 0, 10), typeof(BoxCollider), typeof(AudioSource), script);
        exit.collider.isTrigger = true;
        Fill(exit.GetComponent(script));
        GameObject walker = Obj("Player", "Player", Vector3.zero, typeof(BoxCollider));
        Engine.Frame();
        // Before the walk the cover is absent or clear, so any later 0.5 reading comes from the
        // exit fade alone.
        Assert.Equal(0, Overlay());
        walker.transform.position = new Vector3(0, 0, 10);
        Engine.Frame();
        return walker;
    }

    [Theory]
    [InlineData(typeof(loadlevel), "level2b")]
    [InlineData(typeof(loadlevel1), "level4b")]
    public void ThePlayerWalkingIntoTheExitFadesOutAndLoadsTheLevel(Type script, string next)
    {
        WalkIntoExit(script);
        Engine.Seconds(1.5f);
        Assert.Equal(0.5f, Overlay(), 1);
        // Mid-fade no level has loaded yet; the load waits until the fade-out finishes at about 3
        // s.
        Assert.Equal("", Application.loadedLevelName);
        Engine.Seconds(1.6f);
        Assert.Equal(next, Application.loadedLevelName);
        Assert.Empty(Engine.errors);
    }

    [Fact]
    public void Loadlevel1PlaysItsSoundOnlyOnTheFirstEntry()
    {
        GameObject walker = WalkIntoExit(typeof(loadlevel1));
        // Stepping back out and in again makes a second entry; only one sound may be recorded
        // across both.
        walker.transform.position = Vector3.zero;
        Engine.Frame();
        walker.transform.position = new Vector3(0, 0, 10);
        Engine.Frame();
        Assert.Single(AudioSource.played);
    }

    [Theory]
    [InlineData(typeof(raycast13))]
    [InlineData(typeof(raycast17))]
    public void TappingTheButtonWhileLookingAtTheEndFadesOutAndLoadsLevel4b(Type script)
    {
        Level(script);
        GameObject end = Ahead("wall");
        Engine.Seconds(3.1f);
        // This first tap comes after the 3 s fade-in and looks at an untagged object, so nothing
        // may load even 3.2 s later.
        TapCentre();
        Engine.Seconds(3.2f);
        Assert.Equal("", Application.loadedLevelName);

        // Retagging the same object as End makes the next tap start the fade-out.
        end.tag = "End";
        TapCentre();
        Engine.Seconds(1.5f);
        Assert.Equal(0.5f, Overlay(), 1);
        Engine.Seconds(1.6f);
        Assert.Equal("level4b", Application.loadedLevelName);
        // A single load shows that the earlier tap on the untagged object queued nothing.
        Assert.Single(Engine.loadedLevels);
        Assert.Empty(Engine.errors);
    }

    [Fact]
    public void EndScreen1ReplaysLevel12OrAsksBeforeQuitting()
    {
        Level<end_screen1>();
        Engine.Frame();
        Assert.True(Shows("You failed. You're doomed to"));
        Press("Re-Play");
        Assert.Equal(12, Application.loadedLevel);

        Level<end_screen1>();
        Engine.Frame();
        // Quit opens a confirmation that hides Re-Play; No closes it, and a second Quit followed
        // by Yes sets the quit flag.
        Press("Quit");
        Engine.Frame();
        Assert.True(Shows("Quit Game?"));
        Assert.False(Shows("Re-Play"));
        Press("No");
        Engine.Frame();
        Assert.False(Shows("Quit Game?"));
        Press("Quit");
        Engine.Frame();
        Press("Yes");
        Assert.True(Application.quit);
        Assert.Empty(Engine.errors);
    }

    [Fact]
    public void EndScreen2ContinueLoadsLevel14WithAClick()
    {
        Level<end_screen2>();
        Engine.Frame();
        Assert.True(Shows("The End."));
        Press("Continue");
        Assert.Equal(14, Application.loadedLevel);
        Assert.Contains("Player: btn_click", AudioSource.played);
        Assert.Empty(Engine.errors);
    }

    [Fact]
    public void End1PlatformSinksAtFifteenHundredthsPerSecond()
    {
        GameObject platform = Obj("platform", "Untagged", Vector3.zero, typeof(end1platform));
        Engine.Frame();
        Engine.Seconds(10);
        // 0.15 units a second for 10 s gives -1.5, checked to one decimal place.
        Assert.Equal(-1.5f, platform.transform.position.y, 1);
    }
}
