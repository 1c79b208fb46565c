/*
 * Tests the spear fight. A tap on the spear button swings only when the player is close to the
 * ghost, and each swing plays a sound and a spear animation. Enough hits destroy the ghost with a
 * scream and remove the button. Fight builds the shared scene and sets the script's fields by name
 * through reflection, so every tested type must declare public gui, target, swing_sound,
 * scream_sound and num.
 */
using System;
using System.Linq;
using UnityEngine;
using Xunit;

public class GhostSpearTests : Scene
{
    GameObject player, ghost, spear;

    /// <summary>The fight as the level holds it: camera, spear, player, ghost, and the spear button over the screen's centre.</summary>
    Component Fight(Type type, string ghostTag, float playerDistance)
    {
        MainCamera();
        spear = Obj("spear", "spear", Vector3.zero, typeof(Animation));
        player = Obj("Player", "Player", new Vector3(0, 0, playerDistance), typeof(BoxCollider));
        ghost = Obj("ghost", ghostTag, new Vector3(0, 0, 3));
        GUITexture button = Obj("spearButton", "Untagged", new Vector3(0.5f, 0.5f, 0)).AddComponent<GUITexture>();
        button.pixelInset = new Rect(-50, -50, 100, 100);
        GameObject host = Obj("ghostTrigger", "Untagged", Vector3.zero, typeof(AudioSource));
        Component fight = host.AddComponent(type);
        type.GetField("gui").SetValue(fight, button);
        type.GetField("target").SetValue(fight, player.transform);
        type.GetField("swing_sound").SetValue(fight, new AudioClip("swing"));
        type.GetField("scream_sound").SetValue(fight, new AudioClip("scream"));
        Engine.Frame();
        // Setting num after the first frame replaces whatever Start drew, so each test needs a
        // fixed number of taps.
        type.GetField("num").SetValue(fight, 2);   // Start draws 2, 3 or 4 hits
        return fight;
    }

    static void TapButton()
    {
        Touch(Screen.width / 2, Screen.height / 2);
        Engine.Seconds(1.2f);   // the swing's cool-down
    }

    static int Played(string clip) { return AudioSource.played.Count(p => p == "ghostTrigger: " + clip); }

    // The first accepted tap only arms the counter; each later one counts a hit, so num 2 takes three taps.
    [Theory]
    [InlineData(typeof(GhostSpear2), "ghost2")]
    [InlineData(typeof(GhostSpear3), "ghost3")]
    [InlineData(typeof(GhostSpear4), "ghost4")]
    [InlineData(typeof(GhostSpear5), "ghost5")]
    [InlineData(typeof(GhostSpear6), "ghost6")]
    [InlineData(typeof(GhostSpearTrap), "ghost")]
    public void TapsOnTheSpearButtonNearTheGhostDestroyItWithItsScream(Type type, string ghostTag)
    {
        Fight(type, ghostTag, 1);
        TapButton();
        TapButton();
        Assert.Equal(2, Played("swing"));
        // Each swing also plays one clip on the spear's animation.
        Assert.Equal(2, spear.animation.playedClips.Count);
        Assert.False(ghost == null);
        TapButton();
        Assert.True(ghost == null);
        Assert.Equal(3, Played("swing"));
        Assert.Equal(1, Played("scream"));
        TapButton();                                       // the button is gone for good
        Assert.Equal(3, Played("swing"));
        Assert.Empty(Engine.errors);
    }

    [Fact]
    public void TapsAwayFromTheGhostOrDuringTheSwingAreIgnored()
    {
        // At 2.2 from the ghost the player is too far to swing, and at 1 he is close enough; the
        // two taps one frame apart fall inside the cool-down, so only one swings.
        Fight(typeof(GhostSpear2), "ghost2", 2.2f);
        Touch(Screen.width / 2, Screen.height / 2);
        Engine.Frame();
        Assert.Equal(0, Played("swing"));

        player.transform.position = new Vector3(0, 0, 1);
        Engine.Frame();
        Touch(Screen.width / 2, Screen.height / 2);
        Engine.Frame();
        Touch(Screen.width / 2, Screen.height / 2);
        Engine.Frame();
        Assert.Equal(1, Played("swing"));
        Assert.Empty(Engine.errors);
    }
}
