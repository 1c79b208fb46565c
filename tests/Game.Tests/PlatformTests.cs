/*
 * Checks the platform and trigger scripts by overlapping box colliders and stepping the engine.
 * The cases are riding a moving platform, hiding and restoring a jump cube, a jump sound that
 * plays once against one that re-arms, and landing sounds gated by tag and speed. Trigger<T>
 * builds the trigger objects used across the tests. Sounds are counted from AudioSource.played
 * entries of the form "object: clip".
 */
using System;
using System.Linq;
using UnityEngine;
using Xunit;

public class PlatformTests : Scene
{
    /// <summary>
    /// isTrigger makes the player's overlap count as a trigger entry. The AudioSource is there for
    /// scripts that play sounds on their own object.
    /// </summary>
    static GameObject Trigger<T>(string name, Vector3 at) where T : Component
    {
        GameObject go = Obj(name, "Untagged", at, typeof(BoxCollider), typeof(AudioSource));
        go.collider.isTrigger = true;
        go.AddComponent<T>();
        return go;
    }

    [Fact]
    public void ThePlayerRidesThePlatformUntilADetachTrigger()
    {
        GameObject player = Obj("Player", "Player", new Vector3(0, 5, 0), typeof(BoxCollider));
        GameObject platform = Obj("pcube1", "Untagged", Vector3.zero, typeof(platform1));
        // A platform scaled by 4 makes the lossyScale check meaningful: once parented, the player
        // must still be scale 1 and must not take on 4.
        platform.transform.localScale = new Vector3(4, 1, 4);
        // The attach trigger sits on the player's spot, so the first frames fire it.
        platf_trig1 attach = Trigger<platf_trig1>("attach", new Vector3(0, 5, 0)).GetComponent<platf_trig1>();
        attach.play1 = player.transform;
        attach.pcube1 = platform.transform;
        Engine.Seconds(1);
        Assert.Same(platform.transform, player.transform.parent);
        Assert.Equal(Vector3.one, player.transform.lossyScale);
        Assert.InRange(player.transform.position.x, platform.transform.position.x - 0.01f, platform.transform.position.x + 0.01f);
        // After one second the platform has carried the player to about x = -10, and the player
        // tracks the platform's x within 0.01.
        Assert.InRange(player.transform.position.x, -10.5f, -9.5f);

        // The detach trigger is placed where the player now is; two frames cover the entry and its
        // handling.
        platf_trig3 detach = Trigger<platf_trig3>("detach", player.transform.position).GetComponent<platf_trig3>();
        detach.play1 = player.transform;
        Engine.Frames(2);
        Assert.Null(player.transform.parent);
        float x = player.transform.position.x;
        Engine.Seconds(1);
        // Once unparented, a further second of platform motion must leave the player's x
        // unchanged.
        Assert.Equal(x, player.transform.position.x);
        Assert.Empty(Engine.errors);
    }

    [Fact]
    public void TheJumpCubeIsTakenAwayAndBroughtBackByItsTriggers()
    {
        GameObject player = Obj("Player", "Player", new Vector3(0, 0, 10), typeof(BoxCollider));
        // -142.58 is the height trigjump_on must put back; -5000 is where trigjump_off sends it.
        Transform cube = Obj("jumpCube", "Untagged", new Vector3(3, -142.58f, 7)).transform;
        Trigger<trigjump_off>("off", Vector3.zero).GetComponent<trigjump_off>().jumpCube = cube;
        Trigger<trigjump_on>("on", new Vector3(0, 0, 20)).GetComponent<trigjump_on>().jumpCube = cube;
        // The player starts at z 10, clear of both triggers, so nothing moves the cube yet.
        Engine.Frames(2);
        Assert.Equal(-142.58f, cube.position.y);
        player.transform.position = Vector3.zero;
        Engine.Frames(2);
        // Entering the off trigger drops only y to -5000; x = 3 and z = 7 are kept.
        Assert.Equal(new Vector3(3, -5000, 7), cube.position);
        player.transform.position = new Vector3(0, 0, 20);
        Engine.Frames(2);
        Assert.Equal(new Vector3(3, -142.58f, 7), cube.position);
    }

    [Theory]
    [InlineData(typeof(jump_trig1), 1)]   // once per scene
    [InlineData(typeof(jump_trig2), 2)]   // once per visit: leaving re-arms it
    public void TheJumpSoundPlaysOnceOrOncePerVisit(Type type, int plays)
    {
        // Each visit moves the player into the trigger for 10 frames and back out to z 10 for 2,
        // so two visits give two entries: jump_trig1 plays once and jump_trig2 plays twice.
        GameObject player = Obj("Player", "Player", new Vector3(0, 0, 10), typeof(BoxCollider));
        GameObject trigger = Obj("jumpTrigger", "Untagged", Vector3.zero, typeof(BoxCollider), typeof(AudioSource));
        trigger.collider.isTrigger = true;
        Component sound = trigger.AddComponent(type);
        // hit2 is set by reflection because the two script types share only that field name.
        type.GetField("hit2").SetValue(sound, new AudioClip("hit"));
        Engine.Frame();
        for (int visit = 0; visit < 2; visit++)
        {
            player.transform.position = Vector3.zero;
            Engine.Frames(10);
            player.transform.position = new Vector3(0, 0, 10);
            Engine.Frames(2);
        }
        Assert.Equal(plays, AudioSource.played.Count(p => p == "jumpTrigger: hit"));
    }

    [Theory]
    [InlineData(typeof(trigjump1), "Player", 5f, 1)]
    [InlineData(typeof(trigjump1), "Player", 1.5f, 0)]    // a soft landing, 2 or less, is silent
    [InlineData(typeof(trigjump1), "Untagged", 5f, 0)]
    [InlineData(typeof(sphereSound), "Untagged", 1.5f, 1)]  // any moving hit sounds
    public void AHardEnoughLandingPlaysTheCubesSound(Type type, string tag, float speed, int plays)
    {
        GameObject cube = Obj("cube", "Untagged", Vector3.zero, typeof(BoxCollider), typeof(AudioSource));
        cube.audio.clip = new AudioClip("thud");
        cube.AddComponent(type);
        // With unit boxes the faller starts 0.5 above contact, and gravity is off so its speed
        // stays fixed. At 1.5 it covers 0.75 in 0.5 s and at 5 it covers 2.5, so both speeds land.
        GameObject faller = Obj("faller", tag, new Vector3(0, 1.5f, 0), typeof(BoxCollider));
        Rigidbody body = faller.AddComponent<Rigidbody>();
        body.useGravity = false;
        // Impact speed picks the row: trigjump1 is silent at 1.5 and for an untagged faller, while
        // sphereSound plays at 1.5 with no tag.
        body.velocity = new Vector3(0, -speed, 0);
        Engine.Seconds(0.5f);
        Assert.Equal(plays, AudioSource.played.Count(p => p == "cube: thud"));
    }
}
