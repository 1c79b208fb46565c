/*
 * Tests scripts that turn toward or follow a target, keep the player between walls, push bodies
 * and link controllers. Heading measures how far an object's facing is from a target in the
 * horizontal plane. Most tests place objects, run the engine for a few seconds and then check
 * angles, distances or positions against bands rather than exact values.
 */
using System;
using System.Linq;
using System.Reflection;
using UnityEngine;
using Xunit;

public class FollowerTests : Scene
{
    /// <summary>
    /// Returns the angle in degrees between the object's forward vector and the direction to the
    /// target, with the height difference removed. The dot product is clamped so that rounding just
    /// past 1 cannot make Acos return NaN. Example: facing +z with the target at (1, 0, 1) gives
    /// 45.
    /// </summary>
    static float Heading(Transform t, Vector3 to)
    {
        Vector3 d = to - t.position;
        d.y = 0;
        return (float)(Math.Acos(Mathf.Clamp(Vector3.Dot(t.forward.normalized, d.normalized), -1, 1)) * 180 / Math.PI);
    }

    [Fact]
    public void TheFollowerTurnsToThePlayerAndWalksAfterHim()
    {
        GameObject player = Obj("Player", "Player", new Vector3(20, 3, 0));
        GameObject ghost = Obj("ghost", "Untagged", Vector3.zero, typeof(follow));
        Engine.Seconds(3);
        Assert.True(Heading(ghost.transform, player.transform.position) < 5);
        // The player starts about 20 away; ending between 11 and 15 shows the follower closed in
        // but did not reach him.
        Assert.InRange(Vector3.Distance(ghost.transform.position, player.transform.position), 11, 15);
        Assert.Equal(0, ghost.transform.position.y, 3);    // turns about the vertical only
    }

    [Fact]
    public void TheTurnersFaceTheirTargetsAndTheCameraKeepsToThePlayersHead()
    {
        GameObject player = Obj("Player", "Player", new Vector3(-10, 0, 0));
        GameObject statue = Obj("statue", "Untagged", new Vector3(0, 0, 0), typeof(char_turn));
        camturn look = Obj("lookout", "Untagged", new Vector3(0, 5, 10)).AddComponent<camturn>();
        look.target = player.transform;
        campos cam = Obj("cam", "Untagged", Vector3.zero).AddComponent<campos>();
        cam.player1 = player.transform;
        Engine.Seconds(3);
        Assert.True(Heading(statue.transform, player.transform.position) < 5);
        Assert.True(Heading(look.transform, player.transform.position) < 0.5f);
        Assert.Equal(0, look.transform.forward.y, 3);      // level: looks at the target's x and z only
        player.transform.position = new Vector3(4, 2, 7);
        Engine.Frame();
        // One frame after the player moves, campos places the camera 1.6 above the player's
        // position.
        Assert.Equal(new Vector3(4, 3.6f, 7), cam.transform.position);
    }

    [Fact]
    public void TheSmoothFollowerClosesInOnXAndYAndKeepsItsDepth()
    {
        Transform target = Obj("target", "Untagged", new Vector3(10, 5, 40)).transform;
        SmoothFollow2D cam = Obj("cam", "Untagged", new Vector3(0, 0, -10)).AddComponent<SmoothFollow2D>();
        cam.target = target;
        Engine.Seconds(0.3f);
        // After 0.3 s x lies somewhere between 3 and 8, partway to 10, which shows a smoothed
        // approach rather than a jump.
        Assert.InRange(cam.transform.position.x, 3, 8);
        Engine.Seconds(2);
        Assert.Equal(10, cam.transform.position.x, 1);
        Assert.Equal(5, cam.transform.position.y, 1);
        // Depth stays at exactly -10 even though the target sits at z 40.
        Assert.Equal(-10, cam.transform.position.z);
    }

    [Theory]
    [InlineData(2000f, 6f)]     // the trap's trigger raised: it comes on and stops 6 from the player
    [InlineData(0f, 9f)]        // the trigger still low: it only looks
    public void TheChaserComesOnWithinRangeAndStopsCloseBy(float triggerY, float distance)
    {
        GameObject player = Obj("Player", "Player", new Vector3(0, 0, 9));
        ChaseAndAttack chaser = Obj("chaser").AddComponent<ChaseAndAttack>();
        chaser.target = player.transform;
        chaser.trig1 = Obj("trig1", "Untagged", new Vector3(0, triggerY, 0)).transform;
        // Turned 90 degrees, the chaser starts facing +x while the player lies along +z, so
        // passing the heading check proves that it turned.
        chaser.transform.rotation = Quaternion.Euler(0, 90, 0);
        Engine.Seconds(3);
        Assert.True(Heading(chaser.transform, player.transform.position) < 1);
        // The band allows up to 0.1 short of the stop distance and 0.01 beyond it; 9 is the
        // player's starting offset, so with the trigger low the chaser only turns.
        Assert.InRange(Vector3.Distance(chaser.transform.position, player.transform.position), distance - 0.1f, distance + 0.01f);
    }

    [Fact]
    public void ThePlayerIsKeptBetweenTheWallsUntilTheEnd()
    {
        playerStopTest stop = Obj("Player", "Player", new Vector3(0, 0, 0)).AddComponent<playerStopTest>();
        stop.wallLeftPos = Obj("wallLeft", "Untagged", new Vector3(-3, 0, 0)).transform;
        stop.wallRightPos = Obj("wallRight", "Untagged", new Vector3(3, 0, 0)).transform;
        Engine.Frame();
        stop.transform.position = new Vector3(-5, 1, 100);
        Engine.Frame();
        // Past a wall's x the player is put back on that wall's x, with y and z kept.
        Assert.Equal(new Vector3(-3, 1, 100), stop.transform.position);
        stop.transform.position = new Vector3(7, 1, 200);
        Engine.Frame();
        Assert.Equal(new Vector3(3, 1, 200), stop.transform.position);
        stop.transform.position = new Vector3(7, 1, 1050);
        Engine.Frame();
        // At z 1050 no clamp applies, so the walls stop holding the player somewhere between z 200
        // and 1050.
        Assert.Equal(new Vector3(7, 1, 1050), stop.transform.position);
    }

    [Fact]
    public void ThePlayerPushesLooseBodiesAlongAndTheCrashSoundsNowAndThen()
    {
        FirstPersonControl.move_off = false;
        GameObject player = Obj("Player", "Player", Vector3.zero, typeof(AudioSource), typeof(FirstPersonControl), typeof(RigidbodyPusher));
        player.GetComponent<RigidbodyPusher>().crash = new AudioClip("crash");
        GameObject crate = Obj("crate", "Untagged", new Vector3(0, 0, 2), typeof(BoxCollider));
        crate.AddComponent<Rigidbody>().useGravity = false;
        GameObject pillar = Obj("pillar", "Untagged", new Vector3(0, 0, 6), typeof(BoxCollider));
        pillar.AddComponent<Rigidbody>().isKinematic = true;
        Touch(300, 200);
        Engine.Frame();
        for (int i = 0; i < 120; i++) { Touch(300, 300, TouchPhase.Moved); Engine.Frame(); }   // 2 s forward, through both
        Assert.Equal(new Vector3(0, 0, 2), crate.rigidbody.velocity);   // pushPower along the walk
        // The kinematic pillar is neither moved nor given a velocity.
        Assert.Equal(new Vector3(0, 0, 6), pillar.transform.position);
        Assert.Equal(Vector3.zero, pillar.rigidbody.velocity);
        Assert.Equal(1, AudioSource.played.Count(p => p == "Player: crash"));   // after 0.7 s of pushing
    }

    [Fact]
    public void TheForcedBodyRushesOnAndTheGhostBallPassesThroughThePlayer()
    {
        GameObject player = Obj("Player", "Player", new Vector3(0, 0, 20), typeof(BoxCollider));
        GameObject rock = Obj("rock", "Untagged", new Vector3(50, 0, 0), typeof(force_test));
        rock.AddComponent<Rigidbody>().useGravity = false;
        GameObject ball = Obj("ball", "Untagged", Vector3.zero, typeof(BoxCollider), typeof(AudioSource), typeof(ignore_coll), typeof(sphereSound));
        ball.AddComponent<Rigidbody>().useGravity = false;
        ball.audio.clip = new AudioClip("bounce");
        GameObject box = Obj("box", "Untagged", new Vector3(0, 0, -20), typeof(BoxCollider));
        Engine.Frame();
        // Moving toward +z, the ball reaches the player at z 20 within the first second.
        ball.rigidbody.velocity = new Vector3(0, 0, 30);
        Engine.Seconds(1);
        Assert.Empty(AudioSource.played);                   // through the player without a hit
        Assert.InRange(rock.transform.position.z, 100, 105);   // 100 a second
        ball.rigidbody.velocity = new Vector3(0, 0, -60);
        Engine.Seconds(1);
        Assert.Single(AudioSource.played);                  // the box is hit
        Assert.Empty(Engine.errors);
    }

    [Fact]
    public void ThePlayerControllerFindsThePickupControllerOnItsSpawnPoints()
    {
        PickupController pickups = Obj("PickupSpawnPoints").AddComponent<PickupController>();
        PlayerController player = Obj("Player", "Player").AddComponent<PlayerController>();
        Engine.Frame();
        // The field is private, so reflection reads it; Same requires it to be the very
        // PickupController on the PickupSpawnPoints object.
        Assert.Same(pickups, typeof(PlayerController).GetField("pickupController", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(player));
        Assert.Equal(Color.white, player.guistyle.normal.textColor);
        Assert.Empty(Engine.errors);
    }
}
