/*
 * Checks how CameraMove2 turns the main camera for a swipe: the static switches invert_on and
 * rotate_off and the saved CamSlide speed are set before the component is added, and the turn
 * after each swipe is read back as one rotation.
 */
using UnityEngine;
using Xunit;

public class CameraLookTests : Scene
{
    [Fact]
    public void ASwipeTurnsTheCameraBySpeedTheOtherWayInYWhileInvertedAndNotWhileRotateOff()
    {
        CameraMove2.rotate_off = false;
        CameraMove2.invert_on = false;
        PlayerPrefs.SetFloat("CamSlide", 80);
        Transform cam = MainCamera().transform;
        cam.gameObject.AddComponent<CameraMove2>();
        Engine.Frame();

        // 100 px right and 50 px up at the saved speed 80: 20 degrees of yaw, 10 degrees of pitch up.
        Touch(960, 540, TouchPhase.Moved, 100, 50);
        Engine.Frame();
        Assert.True(cam.rotation == Quaternion.Euler(-10, 20, 0), cam.rotation.ToString());

        CameraMove2.invert_on = true;
        Touch(960, 540, TouchPhase.Moved, 100, 50);
        Engine.Frame();
        // Inverted, the same swipe adds 20 more degrees of yaw but pitches 10 down, undoing the
        // first pitch.
        Assert.True(cam.rotation == Quaternion.Euler(0, 40, 0), cam.rotation.ToString());

        CameraMove2.rotate_off = true;
        Touch(960, 540, TouchPhase.Moved, 100, 50);
        Engine.Frame();
        Assert.True(cam.rotation == Quaternion.Euler(0, 40, 0), cam.rotation.ToString());
        CameraMove2.rotate_off = false;
        Assert.Empty(Engine.errors);
    }
}
