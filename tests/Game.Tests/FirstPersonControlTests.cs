/*
 * Tests touch control of the first-person player: a swipe at the bottom left walks, a swipe at the
 * bottom right turns the body's yaw and the camera's pitch, and a double tap there jumps. Player
 * clears the static move and rotate flags first, because static values carry over between tests,
 * and hangs the main camera one unit above the body.
 */
using UnityEngine;
using Xunit;

public class FirstPersonControlTests : Scene
{
    static GameObject Player()
    {
        FirstPersonControl.move_off = false;
        FirstPersonControl.rotate_off = false;
        GameObject player = Obj("Player", "Player", Vector3.zero, typeof(FirstPersonControl));
        Obj("Main Camera", "MainCamera", new Vector3(0, 1, 0), typeof(Camera)).transform.parent = player.transform;
        Engine.Frame();
        return player;
    }

    [Fact]
    public void SwipeBottomLeftWalksButNotWhileMoveOff()
    {
        GameObject player = Player();
        Assert.True(StartAndPauseMenuTests.Walk(player) > 0.1f);
        Assert.True(player.transform.position.z > 0.1f);
        Assert.Equal(0, player.transform.position.x, 3);

        FirstPersonControl.move_off = true;
        Assert.Equal(0, StartAndPauseMenuTests.Walk(player));
    }

    [Theory]
    [InlineData(0, -2f)]
    [InlineData(1, 2f)]
    public void SwipeBottomRightTurnsTheLookAndInvertYTurnsItTheOtherWay(int savedInvertY, float pitch)
    {
        PlayerPrefs.SetInt("Invert Y", savedInvertY);
        GameObject player = Player();
        Transform camera = Camera.main.transform;
        Touch(1500, 200, TouchPhase.Moved, 50, 20);
        Engine.Frame();
        // A 50 by 20 swipe sets the yaw to 10 degrees and the pitch to -2 or +2; the mod 360 turns
        // -2 into 358, the form localEulerAngles reports.
        Assert.Equal(10f, player.transform.eulerAngles.y, 2);
        Assert.Equal((pitch + 360) % 360, camera.localEulerAngles.x, 2);
    }

    [Fact]
    public void DoubleTapBottomRightJumpsAndLands()
    {
        GameObject player = Player();
        Touch(1500, 200, TouchPhase.Began, 0, 0, 2);
        Engine.Frames(10);
        Assert.True(player.transform.position.y > 0.5f);
        Engine.Seconds(2);
        Assert.Equal(0, player.transform.position.y, 3);
    }
}
