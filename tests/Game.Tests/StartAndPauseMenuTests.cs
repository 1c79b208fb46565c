/*
 * Drives the start and pause menus of the first-person levels with simulated touches and frames.
 * It checks time scale, audio, saved preferences, loaded levels and whether the player can still
 * walk. Player builds the scene each test needs: the player, its camera, the corner pause button
 * and the given menu scripts, each handed the button through a public gui field when it has one.
 * StartMenu and TapPauseButton open the menus and Walk measures movement. The theories run one
 * check against several menu script types that share that behaviour.
 */
using System;
using UnityEngine;
using Xunit;

public class StartAndPauseMenuTests : Scene
{
    /// <summary>
    /// Touch point for TapPauseButton; it has to land inside the pause button's pixel inset set in
    /// Player, near the top-right corner where the button sits.
    /// </summary>
    const float ButtonX = 1860, ButtonY = 1020;

    /// <summary>The player as a first-person level holds it: audio, touch control and the menu script
    /// (with raycast2 in the museum), the camera as its child, the pause button a GUITexture in the corner.</summary>
    internal static GameObject Player(params Type[] scripts)
    {
        GameObject player = Obj("Player", "Player", Vector3.zero, typeof(AudioSource), typeof(FirstPersonControl));
        Obj("Main Camera", "MainCamera", new Vector3(0, 1, 0), typeof(Camera)).transform.parent = player.transform;
        GUITexture button = Obj("pause button", "Untagged", new Vector3(1, 1, 0), typeof(GUITexture)).GetComponent<GUITexture>();
        // The negative offsets draw the 100-pixel square left of and below the anchor at viewport
        // (1,1), so it stays on screen in the corner.
        button.pixelInset = new Rect(-110, -110, 100, 100);
        foreach (Type type in scripts)
        {
            // For raycast2, each of these tags gets its own object with an Animation, placed 100
            // units below the origin.
            if (type == typeof(raycast2)) foreach (string tag in new[] { "ticket1", "record", "towerdoor2", "towerdoor1", "trash_can1", "trash_can2", "trash_can3", "food_box1", "food_box2" })
                    Obj(tag, tag, new Vector3(0, -100, 0), typeof(Animation));
            // Scripts are added in the order given, after their tagged objects exist, so StartMenu
            // puts raycast2 on the player before pause0.
            Component script = player.AddComponent(type);
            // GetField returns null for a script with no public gui field, and the ?. then skips
            // the assignment.
            type.GetField("gui")?.SetValue(script, button);
            Fill(script);
        }
        return player;
    }

    /// <summary>The museum's start: pause0 with raycast2 and the touch control, its menu shown as the level opens.</summary>
    internal static pause0 StartMenu()
    {
        GameObject player = Player(typeof(raycast2), typeof(pause0));
        pause0 menu = player.GetComponent<pause0>();
        // These flags and the raised moveObject put pause0 in the state of a level that opens on
        // its menu. Play is later expected to lower moveObject to zero, and the pause button to
        // raise it back to 500.
        menu.menu_on = true;
        menu.pause_on = true;
        menu.moveObject.position = new Vector3(0, 500, 0);
        // One frame lets the menu draw before callers check its labels.
        Engine.Frame();
        return menu;
    }

    /// <summary>
    /// The frame after the touch lets the scripts read it.
    /// </summary>
    static void TapPauseButton() { Touch(ButtonX, ButtonY); Engine.Frame(); }

    /// <summary>Walks by a swipe on the bottom left; gives how far the player went.</summary>
    internal static float Walk(GameObject player)
    {
        // Begins a touch at (300,200), then sends ten Moved touches at (300,300) and an Ended
        // touch, one frame each. The result is the straight distance from the start, which the
        // pause test expects to be zero while paused.
        Vector3 from = player.transform.position;
        Touch(300, 200, TouchPhase.Began);
        Engine.Frame();
        for (int i = 0; i < 10; i++) { Touch(300, 300, TouchPhase.Moved, 0, 10); Engine.Frame(); }
        Touch(300, 300, TouchPhase.Ended);
        Engine.Frame();
        return Vector3.Distance(from, player.transform.position);
    }

    [Fact]
    public void StartMenuPlayClosesTheMenuAndThePauseButtonStopsTimeTillPlay()
    {
        pause0 menu = StartMenu();
        Assert.True(Shows("Tourist Trap"));
        Assert.False(Shows("Resume"));
        Press("Play");
        Engine.Frame();
        Assert.False(Shows("Play"));
        Assert.Equal(Vector3.zero, menu.moveObject.position);
        Assert.True(Walk(menu.gameObject) > 0.1f);

        TapPauseButton();
        Assert.Equal(0, Time.timeScale);
        Assert.Equal(new Vector3(0, 500, 0), menu.moveObject.position);
        Assert.True(Shows("Play"));
        // With timeScale at 0, Time.time must not advance over five frames.
        float stopped = Time.time;
        Engine.Frames(5);
        Assert.Equal(stopped, Time.time);

        Press("Play");
        Engine.Frames(5);
        Assert.Equal(1, Time.timeScale);
        Assert.True(Time.time > stopped);
        Assert.False(AudioListener.pause);
        Assert.Empty(Engine.errors);
    }

    [Fact]
    public void StartMenuResumeLoadsTheSavedLevel()
    {
        // With level 3 saved, the start menu offers Resume instead of Play, and Resume loads build
        // index 3.
        PlayerPrefs.SetInt("Mylevel", 3);
        StartMenu();
        Assert.False(Shows("Play"));
        Press("Resume");
        Assert.Equal(3, Application.loadedLevel);
        Assert.False(FirstPersonControl.move_off);
    }

    [Fact]
    public void StartMenuInvertYIsSavedAndTheGameGoesOn()
    {
        // Static flags outlive a single test, so each test that depends on them sets them first.
        FirstPersonControl.inverty_on = false;
        pause0 menu = StartMenu();
        Press("Settings");
        Press("Invert-Y: OFF");
        Engine.Frame();
        Assert.Equal(1, PlayerPrefs.GetInt("Invert Y"));
        Assert.True(FirstPersonControl.inverty_on);
        Assert.False(Shows("Setttings"));
        Assert.Equal(1, Time.timeScale);
        Assert.True(Walk(menu.gameObject) > 0.1f);
        Assert.Empty(Engine.errors);
    }

    [Fact]
    public void PauseButtonStopsTimeAndWalkingTillPlay()
    {
        FirstPersonControl.move_off = false;
        GameObject player = Player(typeof(pause));
        Engine.Frame();
        Assert.False(Shows("Play"));
        TapPauseButton();
        Assert.True(Shows("Play"));
        Assert.Equal(0, Time.timeScale);
        Assert.True(AudioListener.pause);
        Assert.Equal(0, Walk(player));

        Press("Play");
        Engine.Frame();
        Assert.False(Shows("Play"));
        Assert.Equal(1, Time.timeScale);
        Assert.False(AudioListener.pause);
        Assert.True(Walk(player) > 0.1f);
    }

    // pause1 differs from pause here: its Invert-Y left the menu open with no panel and the player locked.
    [Theory]
    [InlineData(typeof(pause))]
    [InlineData(typeof(pause1))]
    public void InvertYIsSavedAndLeavesTheGamePlayable(Type script)
    {
        // Both scripts must save Invert-Y as 1, set the static flag, and close the menu so that
        // time, audio and walking are back to normal.
        FirstPersonControl.move_off = false;
        FirstPersonControl.inverty_on = false;
        GameObject player = Player(script);
        Engine.Frame();
        TapPauseButton();
        Press("Settings");
        Press("Invert-Y: OFF");
        Engine.Frame();
        Assert.Equal(1, PlayerPrefs.GetInt("Invert Y"));
        Assert.True(FirstPersonControl.inverty_on);
        Assert.Equal(1, Time.timeScale);
        Assert.True(Walk(player) > 0.1f);
        Assert.False(AudioListener.pause);
        Assert.Equal(1, AudioListener.volume);

        // Opening the settings again shows the label as ON, and pressing it writes 0.
        TapPauseButton();
        Press("Settings");
        Press("Invert-Y: ON");
        Assert.Equal(0, PlayerPrefs.GetInt("Invert Y"));
        Assert.Empty(Engine.errors);
    }

    [Theory]
    [InlineData(typeof(pause))]
    [InlineData(typeof(pause1))]
    [InlineData(typeof(pause2))]
    [InlineData(typeof(pause3))]
    public void RestartGameLoadsTheFirstLevelAndClearsTheSave(Type script)
    {
        // A saved level of 4 must be cleared to 0 and the game sent to level1b, whichever script
        // handles the button.
        PlayerPrefs.SetInt("Mylevel", 4);
        FirstPersonControl.move_off = false;
        Player(script);
        Engine.Frame();
        TapPauseButton();
        Press("Settings");
        Press("Restart Game");
        Assert.Equal("level1b", Application.loadedLevelName);
        Assert.Equal(0, PlayerPrefs.GetInt("Mylevel"));
        Assert.Equal(1, Time.timeScale);
        Assert.False(AudioListener.pause);
        Assert.Equal(1, AudioListener.volume);
    }

    // pause2 differs from pause here: its Restart Level left walking off in the reloaded level.
    [Theory]
    [InlineData(typeof(pause))]
    [InlineData(typeof(pause2))]
    public void RestartLevelReloadsTheLevelAndThePlayerWalks(Type script)
    {
        // A named build list and a loaded level2 give Restart Level a level to reload;
        // loadedLevels then records level2 twice.
        Engine.levels = new[] { "level0", "level1b", "level2" };
        Application.LoadLevel("level2");
        Engine.Frame();
        FirstPersonControl.move_off = false;
        Player(script);
        Engine.Frame();
        TapPauseButton();
        Press("Settings");
        Press("Restart Level");
        Assert.Equal(new[] { "level2", "level2" }, Engine.loadedLevels);
        Assert.Equal(1, Time.timeScale);

        // The player is built again for the reloaded level. move_off is not reset here, so a
        // successful walk shows that Restart Level turned walking back on.
        GameObject player = Player(script);
        Engine.Frame();
        Assert.True(Walk(player) > 0.1f);
        TapPauseButton();
        Assert.True(Shows("Play"));
    }

    // pause3 differs from pause in its credits.
    [Theory]
    [InlineData(typeof(pause), "http://www.gamestudio.example")]
    [InlineData(typeof(pause3), "http://www.game-studio.example")]
    public void CreditsOpenTheirLinks(Type script, string website)
    {
        FirstPersonControl.move_off = false;
        Player(script);
        Engine.Frame();
        TapPauseButton();
        Press("Credits");
        // Taps the horizontal centre at half the height minus 300 plus 225, a net 75 pixels,
        // before View Website is pressed.
        Engine.Tap(new Vector2(Screen.width / 2, Screen.height / 2 - 300 + 225));
        Engine.Frame();
        Press("View Website");
        // Two links are expected in this order: the website passed in for the script, then the
        // second credits link.
        Assert.Equal(new[] { website, "http://www.jewelbeat.com" }, Application.openedURLs);
        Press("Back");
        Engine.Frame();
        Assert.True(Shows("Play"));
    }

    [Fact]
    public void Level0Quits()
    {
        // An object carrying level0 must quit the application on its first frame.
        Obj("level0", "Untagged", Vector3.zero, typeof(level0));
        Engine.Frame();
        Assert.True(Application.quit);
    }
}
