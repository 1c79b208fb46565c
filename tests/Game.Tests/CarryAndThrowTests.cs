/*
 * Drives the first-person levels' carry, throw, goal and key scripts with touches and elapsed
 * time, then checks what they moved, loaded or played. FirstPersonScene builds each level the same
 * way: the camera, the pickup spawn points and the player carrying the level script, whose public
 * fields tests then set and read by name. The carry tests add a hold point under the camera and an
 * item ahead of it, tap the screen centre and compare the item with the hold point after each
 * step.
 */
using System;
using UnityEngine;
using Xunit;

/// <summary>
/// A first-person level as its scene holds it: the main camera at the origin looking along +z, and the
/// player object carrying the level's script beside FirstPersonControl, PlayerController and an AudioSource.
/// </summary>
public abstract class FirstPersonScene : Scene
{
    protected GameObject player;

    protected T Level<T>() where T : MonoBehaviour { return (T)Level(typeof(T)); }

    protected MonoBehaviour Level(Type script)
    {
        // move_off is a static, so it is cleared here in case an earlier test left it set.
        FirstPersonControl.move_off = false;
        MainCamera();
        Obj("PickupSpawnPoints", "Untagged", Vector3.zero, typeof(PickupController));
        player = Obj("Player", "Player", Vector3.zero, typeof(AudioSource), typeof(FirstPersonControl), typeof(PlayerController));
        MonoBehaviour level = (MonoBehaviour)player.AddComponent(script);
        Fill(level);
        return level;
    }

    /// <summary>A still object with renderer, box collider, body, sound and animation.</summary>
    protected static GameObject Thing(string name, string tag, Vector3 position)
    {
        GameObject go = Obj(name, tag, position, typeof(Renderer), typeof(BoxCollider), typeof(Rigidbody), typeof(AudioSource), typeof(Animation));
        // Starts kinematic, the state AssertHeld expects while carried and AssertLetGo expects to
        // be cleared on release.
        go.rigidbody.isKinematic = true;
        return go;
    }

    /// <summary>A tagged object straight ahead of the camera, as far as z.</summary>
    protected static GameObject Ahead(string tag, float z = 3) { return Thing(tag, tag, new Vector3(0, 0, z)); }

    /// <summary>
    /// Sets a public field by name through reflection; a misspelt or non-public name makes GetField
    /// return null and the call throw NullReferenceException, which fails the test.
    /// </summary>
    protected static void Set(object script, string field, object value) { script.GetType().GetField(field).SetValue(script, value); }

    protected static T Get<T>(object script, string field) { return (T)script.GetType().GetField(field).GetValue(script); }
}

public class CarryAndThrowTests : FirstPersonScene
{
    /// <summary>The level's script with its hold point a child of the camera, 2 ahead, and the named item ahead.</summary>
    MonoBehaviour WithItem(Type script, string field, string tag, out Transform item, out Transform hold)
    {
        MonoBehaviour level = Level(script);
        // The hold point is a child of the camera, so moving the camera or its parent moves the
        // hold point, and a held item must follow it.
        hold = Obj("CubePos", "Untagged", new Vector3(0, 0, 2)).transform;
        hold.parent = Camera.main.transform;
        Set(level, "CubePos", hold);
        // The item starts at z 4, past the hold point at z 2, so a passing AssertHeld shows it was
        // moved onto the hold point.
        item = Ahead(tag, 4).transform;
        Set(level, field, item);
        Engine.Frame();
        return level;
    }

    /// <summary>
    /// Held means all four at once: on the hold point, kinematic, layer 11 and alpha 0.4;
    /// AssertLetGo checks the released state of the same things and more.
    /// </summary>
    static void AssertHeld(Transform item, Transform hold)
    {
        Assert.Equal(hold.position, item.position);
        Assert.True(item.rigidbody.isKinematic);
        Assert.Equal(11, item.gameObject.layer);
        Assert.Equal(0.4f, item.renderer.material.color.a);
    }

    static void AssertLetGo(Transform item)
    {
        Assert.Null(item.parent);
        Assert.False(item.rigidbody.isKinematic);
        Assert.False(item.collider.isTrigger);
        Assert.Equal(0, item.gameObject.layer);
        Assert.Equal(1f, item.renderer.material.color.a);
    }

    [Fact]
    public void Raycast1TapOnTheButtonHangsTheCubeOnTheCamera()
    {
        // raycast1 is checked on its own: its cube ends up parented to the camera and faded to 0.1
        // alpha, not the 0.4 AssertHeld expects.
        raycast1 level = Level<raycast1>();
        level.throwCube1.gameObject.AddComponent<Rigidbody>();
        Engine.Frame();
        TapCentre();
        Assert.True(level.picked_up1);
        Assert.Equal(Camera.main.transform, level.throwCube1.parent);
        Assert.True(level.throwCube1.rigidbody.isKinematic);
        Assert.Equal(0.1f, level.throwCube1.renderer.material.color.a, 3);
        Assert.Equal(11, level.throwCube1.gameObject.layer);
        Assert.Empty(Engine.errors);
    }

    [Theory]
    [InlineData(typeof(raycast3), "puzCube1", "carryable_cube1", "picked_up1")]
    [InlineData(typeof(raycast11), "stepCube1", "step_cube1", "picked_up1")]
    [InlineData(typeof(raycast15), "stepCube1", "step_cube1", "picked_up1")]
    public void ACubeIsPickedUpCarriedAndDroppedWithAPushBack(Type script, string field, string tag, string flag)
    {
        Transform cube, hold;
        MonoBehaviour level = WithItem(script, field, tag, out cube, out hold);
        TapCentre();
        Engine.Frame();
        Assert.True(Get<bool>(level, flag));
        AssertHeld(cube, hold);

        // Parenting the camera to the player and moving the player to (5, 0, 5) shows the held
        // cube follows the hold point wherever the player goes.
        Camera.main.transform.parent = player.transform;
        player.transform.position = new Vector3(5, 0, 5);
        Engine.Frame();
        AssertHeld(cube, hold);

        TapCentre();
        Assert.True(Get<bool>(level, flag), "a tap within the first window does not drop");
        // 2.1 seconds puts the next tap past the window in which a tap does not drop.
        Engine.Seconds(2.1f);
        Touch(Screen.width / 2, Screen.height / 2);
        // A second finger resting in a corner, as on a walk pad, must not turn the drop tap into a
        // fresh pickup.
        Touch(10, 10, TouchPhase.Stationary, finger: 1);
        Engine.Frame();
        Assert.False(Get<bool>(level, flag), "a finger resting elsewhere does not pick it up again");
        AssertLetGo(cube);
        // Negative z velocity: the dropped cube is pushed back toward the camera, not forward.
        Assert.True(cube.rigidbody.velocity.z < 0);
        Assert.Empty(Engine.errors);
    }

    [Theory]
    [InlineData(typeof(raycast4), "throwCube1", "throw_cube1", "picked_up1")]
    [InlineData(typeof(raycast5), "redSphere", "red_sphere", "picked_up1")]
    [InlineData(typeof(raycast5), "blueSphere", "blue_sphere", "picked_up2")]
    public void AnItemIsPickedUpCarriedAndThrownForwardAndUp(Type script, string field, string tag, string flag)
    {
        Transform item, hold;
        MonoBehaviour level = WithItem(script, field, tag, out item, out hold);
        TapCentre();
        Engine.Frame();
        Assert.True(Get<bool>(level, flag));
        AssertHeld(item, hold);
        // Unlike the dropped cubes, a thrown item is a child of the hold point while carried;
        // AssertLetGo later checks it is unparented.
        Assert.Equal(hold, item.parent);

        Engine.Seconds(2.1f);
        Touch(Screen.width / 2, Screen.height / 2);
        Touch(10, 10, TouchPhase.Stationary, finger: 1);
        Engine.Frame();
        Assert.False(Get<bool>(level, flag), "a finger resting elsewhere does not pick it up again");
        AssertLetGo(item);
        // Both components above 5 mean the throw goes forward and up at once.
        Assert.True(item.rigidbody.velocity.z > 5 && item.rigidbody.velocity.y > 5);
        Engine.Seconds(0.5f);
        Assert.True(item.position.z > 4);
        Assert.Empty(Engine.errors);
    }

    [Fact]
    public void Raycast4PlaysThePickupSoundOnceAndBarsARepickForACooldownAfterAThrow()
    {
        Transform cube, hold;
        raycast4 level = (raycast4)WithItem(typeof(raycast4), "throwCube1", "throw_cube1", out cube, out hold);
        TapCentre();
        // Ten frames of carrying, yet the pickup sound is recorded once, and the carried cube is a
        // trigger.
        Engine.Frames(10);
        Assert.True(cube.collider.isTrigger);
        Assert.Single(AudioSource.played, "Player: pickup_sound");
        Engine.Seconds(2.1f);
        TapCentre();
        // After the throw the cube is put back, kinematic, at its starting spot, so only the
        // cooldown can refuse the next tap.
        cube.rigidbody.isKinematic = true;
        cube.position = new Vector3(0, 0, 4);
        TapCentre();
        Assert.False(level.picked_up1);
        // 1.6 more seconds ends the cooldown, and the same tap picks the cube up again.
        Engine.Seconds(1.6f);
        TapCentre();
        Assert.True(level.picked_up1);
    }

    [Theory]
    [InlineData(typeof(raycast4), "orb2", "level5b", "RayEnabled")]
    [InlineData(typeof(raycast15), "queen", "levelend", "ray_on")]
    public void TappingTheGoalFadesOutAndLoadsTheNextLevel(Type script, string tag, string next, string ray)
    {
        MonoBehaviour level = Level(script);
        Ahead(tag);
        Engine.Seconds(3.1f);
        TapCentre();
        Assert.False(Get<bool>(level, ray));
        Engine.Seconds(1.5f);
        // Halfway through: 1.5 seconds after the tap, fade reads 0.5 to one decimal place and no
        // level has loaded yet.
        Assert.Equal(0.5f, Get<float>(level, "fade"), 1);
        Assert.Equal("", Application.loadedLevelName);
        Engine.Seconds(1.6f);
        Assert.Equal(next, Application.loadedLevelName);
        Assert.Empty(Engine.errors);
    }

    [Fact]
    public void Raycast11DrinkingFromTheSpringWidensTheViewThenLoadsLevel6bb()
    {
        raycast11 level = Level<raycast11>();
        Ahead("Spring");
        Engine.Frame();
        TapCentre();
        Assert.Contains("Player: sip_sound", AudioSource.played);
        Assert.False(level.ray_on);
        // Ten seconds after the sip the field of view lies between 110 and 125; seven more, 17 in
        // all, and level6bb loads.
        Engine.Seconds(10);
        Assert.InRange(Camera.main.fieldOfView, 110, 125);
        Engine.Seconds(7);
        Assert.Equal("level6bb", Application.loadedLevelName);
        Assert.Empty(Engine.errors);
    }

    [Fact]
    public void Raycast15OrbTeleportsThePlayerUpWhileThePlatformStandsAndDownOnceItHasFallen()
    {
        raycast15 level = Level<raycast15>();
        level.play1 = player.transform;
        // At height 31 the platform counts as standing and the orb sends the player up to y 35.5;
        // lowered to 30 below, it counts as fallen and the orb sends the player to y 5.
        level.platf_drop.position = new Vector3(1000, 31, 0);
        Ahead("orb2");
        Engine.Frame();
        TapCentre();
        Assert.Equal(new Vector3(0, 35.5f, 45), player.transform.position);
        Assert.Equal(new Vector3(0, -5.22f, 47.6f), level.jump_object.position);
        Assert.Contains("Player: woosh_sound", AudioSource.played);

        player.transform.position = Vector3.zero;
        level.platf_drop.position = new Vector3(1000, 30, 0);
        TapCentre();
        Assert.Equal(new Vector3(0, 5, 45), player.transform.position);
        Assert.Empty(Engine.errors);
    }

    [Fact]
    public void Raycast15RoamingKeyHopsUntilCarriedAndThenOpensTheBarsOnThePlatform()
    {
        GameObject bars = Thing("bars", "platf_drop", new Vector3(2000, 0, 0));
        raycast15 level = Level<raycast15>();
        level.stepkey2.gameObject.AddComponent<Rigidbody>().isKinematic = true;
        // The player stands at y -50 with a box collider, off the trigger platform at y -80, until
        // stepOnPlatform moves it on.
        player.transform.position = new Vector3(0, -50, 0);
        player.AddComponent<BoxCollider>();
        GameObject platform = Obj("platform", "Untagged", new Vector3(0, -80, 0), typeof(BoxCollider), typeof(AudioSource), typeof(platf_trig1b));
        platform.collider.isTrigger = true;
        platf_trig1b trig = platform.GetComponent<platf_trig1b>();
        Fill(trig);
        trig.play1 = player.transform;
        Engine.Seconds(5.1f);
        Assert.Equal(36.07f, level.stepkey2.position.y, 2);
        Assert.Contains("Player: ", AudioSource.played);

        // Steps the player onto the trigger, checks it is carried by pcube1, then unparents it and
        // steps it back off.
        Action stepOnPlatform = () =>
        {
            player.transform.position = new Vector3(0, -80, 0);
            Engine.Frame();
            Assert.Equal(trig.pcube1, player.transform.parent);
            player.transform.parent = null;
            player.transform.position = new Vector3(0, -50, 0);
            Engine.Frame();
        };
        stepOnPlatform();
        Assert.Empty(bars.animation.playedClips);

        Transform key = level.stepkey2;
        key.tag = "step_key2";
        Camera.main.transform.position = key.position - new Vector3(0, 0, 3);
        TapCentre();
        Assert.True(raycast15.picked_key2);
        Assert.True(level.randomkey_off);
        // Six seconds, more than the five-second hop, and the carried key still sits on CubePos.
        Engine.Seconds(6);
        Assert.Equal(level.CubePos.position, key.position);

        stepOnPlatform();
        // Now the bars play their default clip, the platform sounds its door and jump_object2
        // drops to -5000; a third step plays the bars no more.
        Assert.Equal(new[] { "default" }, bars.animation.playedClips);
        Assert.Contains("platform: door", AudioSource.played);
        Assert.Equal(-5000, trig.jump_object2.position.y);
        stepOnPlatform();
        Assert.Single(bars.animation.playedClips);
        Assert.Empty(Engine.errors);
    }

    [Fact]
    public void RndmKeyHopsBetweenItsTenSpotsEveryFiveSecondsWithASound()
    {
        // rndmKey alone on a tagged object: after one frame it has jumped to height 36.07
        // silently, and each hop after five seconds plays one sound.
        GameObject key = Obj("key", "step_key2", Vector3.zero, typeof(AudioSource), typeof(rndmKey));
        Engine.Frame();
        Assert.Equal(36.07f, key.transform.position.y, 2);
        Assert.Empty(AudioSource.played);
        Engine.Seconds(5.1f);
        Assert.Single(AudioSource.played);
        key.GetComponent<rndmKey>().randomkey_off = true;
        key.transform.position = Vector3.zero;
        Engine.Seconds(6);
        Assert.Equal(Vector3.zero, key.transform.position);
        Assert.Single(AudioSource.played);
    }
}
