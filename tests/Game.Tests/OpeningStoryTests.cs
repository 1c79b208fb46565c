/*
 * Tests the opening story screen: each test builds the manager next to a main camera, runs a
 * frame, taps its buttons or presses keys, and checks which level loads, the quit flag, the time
 * scale and the camera's rotate_off flag. Story() is the shared setup and runs before any Shows or
 * Press call.
 */
using UnityEngine;
using Xunit;

public class OpeningStoryTests : Scene
{
    /// <summary>
    /// Skin and texture are set before the first frame so the manager has them when its code first
    /// runs; the frame then draws the buttons that Press and Shows look for.
    /// </summary>
    IABUIManager Story()
    {
        MainCamera();
        GameObject manager = Obj("IABUIManager", "Untagged", Vector3.zero, typeof(AudioSource));
        IABUIManager story = manager.AddComponent<IABUIManager>();
        story.newSkin = new GUISkin();
        story.theTexture = new Texture2D(1, 1);
        Engine.Frame();
        return story;
    }

    [Fact]
    public void PlayLoadsLevel2WhenNothingIsSaved()
    {
        Story();
        Assert.True(Shows("satisfy your curiosity by following the map..."));
        Press("PLAY");
        Assert.Equal("level2", Application.loadedLevelName);
        Assert.False(CameraMove2.rotate_off);
    }

    [Fact]
    public void ContinueLoadsTheSavedLevel()
    {
        // Saving level 4 before Story means the manager finds a saved level on its first frame, so
        // CONTINUE is drawn in place of PLAY.
        PlayerPrefs.SetInt("Mylevel", 4);
        Story();
        Assert.False(Shows("PLAY"));
        Press("CONTINUE");
        Assert.Equal(4, Application.loadedLevel);
    }

    [Fact]
    public void EscapeAsksToQuitAndNoBringsTheStoryBack()
    {
        Story();
        // The key needs its own frame to be handled; the quit prompt sets timeScale to 0 and hides
        // the story's PLAY button.
        Engine.Key(KeyCode.Escape);
        Engine.Frame();
        Assert.True(Shows("Quit Game?"));
        Assert.False(Shows("PLAY"));
        Assert.Equal(0, Time.timeScale);
        Press("NO");
        Engine.Frame();
        Assert.True(Shows("PLAY"));
        Assert.Equal(1, Time.timeScale);
        // Escape is pressed a second time to reopen the prompt, so YES can be checked after NO has
        // closed it.
        Engine.Key(KeyCode.Escape);
        Engine.Frame();
        Press("YES");
        Assert.True(Application.quit);
    }

    [Fact]
    public void TheOverlayFadesToBlackAndLoadsLevel2()
    {
        IABUIManager story = Story();
        // Setting fade_end directly starts the fade without any button, and 3.1 s of frames lets
        // it run through to loading level2.
        story.fade_end = true;
        Engine.Seconds(3.1f);
        Assert.Equal("level2", Application.loadedLevelName);
    }
}
