/*
 * Checks the scripts that end a level: each test builds an exit object carrying one of them, runs
 * frames, and reads back the level names recorded in Engine.loadedLevels, the drawn screen overlay
 * and any logged errors. One test tracks a full fade-out, load and fade-in. Another picks an
 * ending by the tag of a dropped sphere, and a third starts from a tap on the title.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class LevelExitTests : Scene
{
    /// <summary>
    /// Builds the exit at the origin with an AudioSource, the script T and a trigger BoxCollider;
    /// the trigger is added after T, so T is already present when the collider appears.
    /// </summary>
    static void Exit<T>() where T : MonoBehaviour
    {
        GameObject exit = Obj("exit", "Untagged", Vector3.zero, typeof(AudioSource), typeof(T));
        exit.AddComponent<BoxCollider>().isTrigger = true;
    }

    /// <summary>
    /// Returns the one drawn item whose kind is "Texture", or null when nothing of that kind is
    /// drawn; SingleOrDefault throws if two are drawn, so a doubled overlay fails the test.
    /// </summary>
    static GUI.Drawn Overlay()
    {
        return Engine.screen.SingleOrDefault(d => d.kind == "Texture");
    }

    [Fact]
    public void ThePlayerEnteringFadesToBlackLoadsTheLevelOnceAndFadesBackIn()
    {
        Exit<load1>();
        // The crate overlaps the exit from the start, and the player starts 10 units away, so for
        // the first five frames nothing may fade in.
        Obj("crate", "Untagged", Vector3.zero, typeof(BoxCollider));
        GameObject player = Obj("Player", "Player", new Vector3(10, 0, 0), typeof(BoxCollider));
        Engine.Frames(5);
        Assert.Null(Overlay());

        player.transform.position = Vector3.zero;
        // Thirty frames inside the trigger, then one frame out, so that the fade is already
        // running when the player steps back in.
        Engine.Frames(30);
        player.transform.position = new Vector3(10, 0, 0);
        Engine.Frame();
        player.transform.position = Vector3.zero;   // enters again during the fade
        while (Engine.loadedLevels.Count == 0 && Time.time < 5) Engine.Frame();
        // A single entry shows that entering again during the fade did not queue a second load.
        Assert.Equal(new[] { "level2b" }, Engine.loadedLevels);
        // The player entered after five frames, which is 5/60 s at the sixty frames a second this
        // arithmetic assumes, so the load must land about 2 s later, within 0.05 s either way.
        Assert.InRange(Time.time, 5 / 60f + 1.95f, 5 / 60f + 2.05f);
        Assert.Equal(new Color(0, 0, 0, 1), Overlay().color);

        Engine.Seconds(1);
        // One second after the load the overlay is about half faded back in, and 2.1 s after it
        // the overlay is gone.
        Assert.InRange(Overlay().color.a, 0.4f, 0.6f);
        Engine.Seconds(1.1f);
        Assert.Null(Overlay());
        Assert.Equal(new[] { "level2b" }, Engine.loadedLevels);
        Assert.Empty(Engine.errors);
    }

    [Theory]
    [InlineData("red_sphere", "ending1")]
    [InlineData("blue_sphere", "ending2")]
    [InlineData("Player", null)]
    public void TheSpheresTagPicksTheEnding(string tag, string ending)
    {
        Exit<load6>();
        // The sphere starts 3 units above the exit with a Rigidbody and falls into it; with the
        // "Player" tag no ending is loaded.
        Obj("sphere", tag, new Vector3(0, 3, 0), typeof(SphereCollider), typeof(Rigidbody));   // dropped into the goal
        Engine.Seconds(3);
        Assert.Equal(ending == null ? new string[0] : new[] { ending }, Engine.loadedLevels);
        Assert.Empty(Engine.errors);
    }

    [Fact]
    public void ATapOnTheTitleFadesToLevel2()
    {
        Obj("title", "Untagged", Vector3.zero, typeof(load00));
        Engine.Seconds(1);
        // Nothing loads without input, so the tap below is what starts the fade; the 2.1 s wait
        // covers the fade before "level2" is recorded.
        Assert.Empty(Engine.loadedLevels);
        Touch(300, 300);
        Engine.Seconds(2.1f);
        Assert.Equal(new[] { "level2" }, Engine.loadedLevels);
        Assert.Empty(Engine.errors);
    }
}
