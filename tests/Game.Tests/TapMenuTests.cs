using System.Linq;
using UnityEngine;
using Xunit;

public class TapMenuTests : Scene
{
    /// <summary>
    /// A tap level as its scene holds it: the main camera, the manager with its AudioSource, and each
    /// unset public object field filled with a fresh object of its own name (GUITextures at the
    /// viewport centre, as the level places them), then the frame that starts it.
    /// </summary>
    internal static T Level<T>() where T : MonoBehaviour
    {
        if (Camera.main == null) MainCamera();
        T level = Obj(typeof(T).Name, "Untagged", Vector3.zero, typeof(AudioSource)).AddComponent<T>();
        Fill(level);
        Engine.Frame();
        return level;
    }

    /// <summary>A tap on the pause button: its inset puts it 94 px from the right, 21 px from the bottom.</summary>
    internal static void TapPause()
    {
        Touch(Screen.width - 62, 53);
        Engine.Frame();
    }

    static IABUIManager1 TrainStation()
    {
        IABUIManager1.intro_on = false;
        IABUIManager1.settings_on = false;
        CameraMove2.rotate_off = false;
        CameraMove2.invert_on = false;
        CameraMove2.xSpeed = CameraMove2.ySpeed = 40;
        return Level<IABUIManager1>();
    }

    [Fact]
    public void SettingsSaveTheSliderAsCamSlideAndInvertYAndHandThemToTheCameraOnBack()
    {
        IABUIManager1 level = TrainStation();
        Transform cam = Camera.main.transform;
        cam.gameObject.AddComponent<CameraMove2>();
        TapPause();
        Assert.True(Shows("Tourist Trap"));
        Assert.Equal(0, Time.timeScale);
        Assert.False(level.pause.enabled);

        Press("SETTINGS");
        Press("CAMERA SETTINGS");
        Rect slider = Engine.screen.Single(d => d.kind == "Slider").rect;
        Engine.Tap(new Vector2(slider.x + slider.width * 0.2f, slider.center.y));   // 10 + 0.2 * 250
        Engine.Frame();
        Press("INVERT-Y: OFF");
        Assert.Equal(1, PlayerPrefs.GetInt("Invert Y"));
        Assert.True(CameraMove2.invert_on);
        Assert.Equal(40, CameraMove2.xSpeed);

        Press("BACK");
        Assert.Equal(60, PlayerPrefs.GetFloat("CamSlide"));
        Assert.Equal(60, CameraMove2.xSpeed);
        Assert.Equal(60, CameraMove2.ySpeed);

        Engine.Frame();
        Press("PLAY");
        Assert.Equal(1, Time.timeScale);
        Assert.True(level.pause.enabled);
        Touch(960, 540, TouchPhase.Moved, 100, 50);
        Engine.Frame();
        Assert.True(cam.rotation == Quaternion.Euler(7.5f, 15, 0), cam.rotation.ToString());
        Assert.Empty(Engine.errors);
    }

    [Fact]
    public void GetHintShowsTheArrowAndEscapeAsksToQuitAndRestartLoadsTheLevel()
    {
        IABUIManager1 level = TrainStation();
        PlayerPrefs.SetInt("Mylevel", 3);
        TapPause();
        Press("GET HINT");
        Assert.True(level.arrow1b.renderer.enabled);
        Assert.Equal("Look for Green Button", level.objective);
        Assert.Equal(1, Time.timeScale);
        Assert.True(level.pause.enabled);

        Engine.Key(KeyCode.Escape);
        Engine.Frame();
        Assert.True(Shows("Quit Game?"));
        Assert.Equal(0, Time.timeScale);
        Assert.True(AudioListener.pause);
        Press("NO");
        Assert.Equal(1, Time.timeScale);
        Assert.False(AudioListener.pause);

        TapPause();
        Press("SETTINGS");
        Press("RESTART GAME");
        Assert.Equal(new[] { "level1" }, Engine.loadedLevels);
        Assert.Equal(0, PlayerPrefs.GetInt("Mylevel"));
        Assert.Equal(1, Time.timeScale);
        Assert.False(CameraMove2.rotate_off);
        Assert.Empty(Engine.errors);
    }
}
