/*
 * Checks the trigger scripts that open doors, gates and vaults when a tagged cube, key or the
 * player enters them, mostly by object position, by the clips an Animation has played and by the
 * sounds recorded in AudioSource.played. Trigger builds each trigger volume; KeyLevel builds the
 * vault level in which raycast15 carries the three step keys, and PickUp carries one to the hand.
 * The carried-key flags and the front door lock flags are statics, so tests reset them before use,
 * and Dispose clears the key flags after each test.
 */
using System;
using System.Linq;
using UnityEngine;
using Xunit;

public class DoorAndVaultTests : Scene, IDisposable
{
    /// <summary>The carried keys are statics: leave none set for the tests that run after.</summary>
    public void Dispose()
    {
        // xUnit makes a new instance for each test and disposes it afterward, so this runs after
        // every test in the class.
        raycast15.picked_key1 = raycast15.picked_key2 = raycast15.picked_key3 = false;
    }

    static GameObject Trigger(string name, Vector3 at)
    {
        // The AudioSource records the trigger's sounds under its name, as in "doorTrigger: door",
        // which Played counts.
        GameObject go = Obj(name, "Untagged", at, typeof(BoxCollider), typeof(AudioSource));
        go.collider.isTrigger = true;
        return go;
    }

    /// <summary>
    /// Counts exact matches, so a sound played once per frame instead of once would show as more
    /// than 1.
    /// </summary>
    static int Played(string sound) { return AudioSource.played.Count(p => p == sound); }

    // ----- doors opened by a thrown cube -----

    [Theory]
    [InlineData(typeof(door_open1), "l5mplatform", "throw_cube2b", "door")]
    [InlineData(typeof(door_open3), "draw_bridge1", "throwCube7c", "crank2a")]
    [InlineData(typeof(door_open4), "draw_bridge2", "throw_cube3d", "crank2b")]
    public void ACubeInTheTriggerPlaysTheDoorsAnimationAndSoundOnce(Type type, string doorTag, string cubeTag, string clip)
    {
        GameObject door = Obj("gate", doorTag, new Vector3(0, 20, 0), typeof(Animation));
        GameObject trigger = Trigger("doorTrigger", Vector3.zero);
        Component opener = trigger.AddComponent(type);
        // Each opener names its clip field differently, so the clip is set through reflection by
        // the clip name.
        type.GetField(clip).SetValue(opener, new AudioClip(clip));
        GameObject cube = Obj("cube", "Untagged", new Vector3(0, 0, 5), typeof(BoxCollider));
        GameObject other = Obj("other", "throw_cube1b", new Vector3(0, 0, -5), typeof(BoxCollider));
        // Three frames with the cube untagged and outside the trigger: the door must stay still.
        Engine.Frames(3);
        Assert.Empty(door.animation.playedClips);

        // Tagged and moved inside, the cube starts the door's animation.
        cube.tag = cubeTag;
        cube.transform.position = Vector3.zero;
        Engine.Frames(3);
        other.transform.position = Vector3.zero;            // a second cube changes nothing
        Engine.Frames(3);
        Assert.Single(door.animation.playedClips);
        Assert.True(door.animation.isPlaying);
        Assert.Equal(1, Played("doorTrigger: " + clip));
        Assert.Empty(Engine.errors);
    }

    [Fact]
    public void TheCubeDoorIsMovedOpenByTheFirstCube()
    {
        GameObject door = Obj("cubeDoor", "cube_door1", new Vector3(0, 20, 0));
        door_open2 opener = Trigger("doorTrigger", Vector3.zero).AddComponent<door_open2>();
        opener.door = new AudioClip("door");
        Obj("cube", "throw_cube4", Vector3.zero, typeof(BoxCollider));
        Engine.Frames(3);
        // The first cube moves the door to this fixed spot and sets door_opened.
        Assert.Equal(new Vector3(-280.11f, -158, 529.8f), door.transform.position);
        Assert.True(opener.door_opened);
        Assert.Empty(Engine.errors);
    }

    [Fact]
    public void TheFourCubesInTheFrontDoorLocksOpenTheFrontDoor()
    {
        // The lock flags are statics, so earlier tests could have left them set.
        fdoor_lock1.cube1_on = fdoor_lock1.cube2_on = false;
        fdoor_lock2.cube5_on = fdoor_lock2.cube6_on = false;
        GameObject door = Obj("door", "Untagged", new Vector3(0, 10, 50));
        door.AddComponent<fdoor_open>();
        Trigger("lock1", Vector3.zero).AddComponent<fdoor_lock1>();
        Trigger("lock2", new Vector3(10, 0, 0)).AddComponent<fdoor_lock2>();
        Obj("cube1", "carryable_cube1", Vector3.zero, typeof(BoxCollider));
        Obj("cube2", "carryable_cube2", Vector3.zero, typeof(BoxCollider));
        Obj("cube4", "carryable_cube4", new Vector3(10, 0, 0), typeof(BoxCollider));
        GameObject last = Obj("cube5", "carryable_cube5", new Vector3(10, 0, 20), typeof(BoxCollider));
        Engine.Frames(3);
        // With only three of the four cubes in, the door stays at its height of 10; the fourth
        // sends it to -365.
        Assert.Equal(10, door.transform.position.y);
        last.transform.position = new Vector3(10, 0, 0);
        Engine.Frames(3);
        Assert.Equal(-365, door.transform.position.y);
        Assert.Empty(Engine.errors);
    }

    [Fact]
    public void TheBookSinksTheScaleEachTimeAndSoundsTheDoorOnce()
    {
        GameObject scale = Obj("bookScale", "book_scale", new Vector3(1, 2, 3));
        book_trig book = Trigger("bookTrigger", Vector3.zero).AddComponent<book_trig>();
        book.door = new AudioClip("door");
        GameObject player = Obj("Player", "Player", new Vector3(0, 0, 5), typeof(BoxCollider));
        Engine.Frame();
        // Two visits: each entry of the player sinks the scale to y -39.944, but the door sound
        // plays only on the first.
        for (int visit = 0; visit < 2; visit++)
        {
            player.transform.position = Vector3.zero;
            Engine.Frames(2);
            Assert.Equal(new Vector3(1, -39.944f, 3), scale.transform.position);
            // The scale is put back after each visit, so the second visit shows it sinks again.
            scale.transform.position = new Vector3(1, 2, 3);
            player.transform.position = new Vector3(0, 0, 5);
            Engine.Frames(2);
        }
        Assert.Equal(1, Played("bookTrigger: door"));
    }

    // ----- vaults -----

    [Fact]
    public void TheVaultDoorsSlideApartWhileItStandsInItsBandAndSoundOnce()
    {
        GameObject left = Obj("left"), right = Obj("right");
        GameObject vault = Obj("vault", "Untagged", new Vector3(0, 0, 1000), typeof(AudioSource));
        vault_open open = vault.AddComponent<vault_open>();
        open.cube1 = left;
        open.cube2 = right;
        open.door = new AudioClip("door");
        Engine.Seconds(2);
        // After two seconds the two doors have slid about 3.25 apart on each side.
        Assert.InRange(left.transform.position.x, -3.3f, -3.2f);
        Assert.InRange(right.transform.position.x, 3.2f, 3.3f);
        // Moved to z 1100 the vault leaves its band, and the doors hold their positions without
        // sounding again.
        vault.transform.position = new Vector3(0, 0, 1100);
        Engine.Seconds(1);
        Assert.InRange(left.transform.position.x, -3.3f, -3.2f);
        Assert.Equal(1, Played("vault: door"));
    }

    // The step keys of the vault level are carried by raycast15: picked up with a tap on the
    // crosshair, snapped to the hand each frame while its flag is set.
    GameObject camera, hand;
    raycast15 level;
    Transform[] keys;

    void KeyLevel()
    {
        // Cleared here as well, since Dispose only runs after a test.
        raycast15.picked_key1 = raycast15.picked_key2 = raycast15.picked_key3 = false;
        camera = MainCamera().gameObject;
        hand = Obj("CubePos", "Untagged", new Vector3(0, 0, 1.5f));
        hand.transform.parent = camera.transform;
        GUITexture crosshair = Obj("crosshair", "Untagged", new Vector3(0.5f, 0.5f, 0)).AddComponent<GUITexture>();
        // A 100 by 100 inset centred on the middle of the screen, where TapCentre taps.
        crosshair.pixelInset = new Rect(-50, -50, 100, 100);
        // Four slots so keys[i] matches step_key i; slot 0 stays empty.
        keys = new Transform[4];
        for (int i = 1; i <= 3; i++)
        {
            // Keys sit 20 apart along -x at z 5, one gate per key at x 110, 120 and 130.
            GameObject key = Obj("stepkey" + i, "step_key" + i, new Vector3(-20 * (i - 1), 0, 5), typeof(BoxCollider), typeof(Renderer));
            // No gravity, so each key stays at its height until carried.
            key.AddComponent<Rigidbody>().useGravity = false;
            keys[i] = key.transform;
            Obj("gate" + i, "gate_door" + i, new Vector3(100 + 10 * i, 0, 0));
        }
        level = Obj("Player", "Player", Vector3.zero, typeof(AudioSource)).AddComponent<raycast15>();
        level.gui = crosshair;
        level.CubePos = hand.transform;
        level.stepkey1 = keys[1];
        level.stepkey2 = keys[2];
        level.stepkey3 = keys[3];
        level.theTexture = new Texture2D(1, 1);
    }

    void PickUp(Transform key)
    {
        // The camera is put 3 behind the key so the centre tap hits it.
        camera.transform.position = key.position - new Vector3(0, 0, 3);
        Engine.Frame();
        TapCentre();
        Engine.Frame();
        // Carried means on the hand's position and parented to it.
        Assert.Equal(hand.transform.position, key.position);
        Assert.Same(hand.transform, key.parent);
    }

    [Theory]
    [InlineData(typeof(vault_open2), 1, 2)]
    [InlineData(typeof(vault_open3), 2, 3)]
    [InlineData(typeof(vault_open4), 3, 1)]
    public void AKeyCarriedIntoItsVaultOpensTheGateAndTheNextKeyIsCarried(Type vaultType, int key, int next)
    {
        KeyLevel();
        GameObject vault = Trigger("vault", new Vector3(30, 0, 0));
        Component open = vault.AddComponent(vaultType);
        vaultType.GetField("door").SetValue(open, new AudioClip("door"));
        vaultType.GetField("crank").SetValue(open, new AudioClip("crank"));
        Engine.Seconds(2.1f);                                // past raycast15's first tap window

        PickUp(keys[key]);
        camera.transform.position = new Vector3(30, 0, -1.5f);   // walks the key into the vault
        Engine.Frames(3);
        // The key's Transform now compares equal to null: the vault has destroyed it, lowered its
        // gate to -140 and played door and crank once each.
        Assert.True(keys[key] == null);
        Assert.Equal(-140, GameObject.Find("gate" + key).transform.position.y);
        Assert.Equal(1, Played("vault: door"));
        Assert.Equal(1, Played("vault: crank"));

        // Another 2.1 seconds so the next tap counts, then the next key, wrapping from 3 back to
        // 1, must still be carried without errors.
        Engine.Seconds(2.1f);
        Assert.Empty(Engine.errors);
        PickUp(keys[next]);
        Assert.Empty(Engine.errors);
    }

    [Fact]
    public void TheSecondKeyInTheMachineVaultStartsTheMachinesOnce()
    {
        GameObject right = Obj("machineR", "machine_r", new Vector3(20, 0, 0), typeof(Animation));
        GameObject left = Obj("machineL", "machine_l", new Vector3(-20, 0, 0), typeof(Animation));
        Obj("gate2", "gate_door2", new Vector3(100, 0, 0));
        GameObject key = Obj("stepkey2", "step_key2", new Vector3(0, 0, 5), typeof(BoxCollider));
        vault_open3b open = Trigger("vault", Vector3.zero).AddComponent<vault_open3b>();
        open.door = new AudioClip("door");
        // Before the key enters, neither machine has played a clip.
        Engine.Frames(3);
        Assert.Empty(right.animation.playedClips);
        key.transform.position = Vector3.zero;
        // After the second key enters, each machine plays exactly one clip and the door sounds
        // once, over five frames.
        Engine.Frames(5);
        Assert.Single(right.animation.playedClips);
        Assert.Single(left.animation.playedClips);
        Assert.Equal(1, Played("vault: door"));
        Assert.Empty(Engine.errors);
    }

    [Fact]
    public void ThePlayerAtTheEndVaultStartsTheMachinesAndTheEndPlatformSinks()
    {
        GameObject right = Obj("machineR", "machine_r", new Vector3(20, 0, 0), typeof(Animation));
        GameObject left = Obj("machineL", "machine_l", new Vector3(-20, 0, 0), typeof(Animation));
        Obj("stepkey1", "step_key1", new Vector3(0, 50, 0));
        GameObject platform = Obj("endPlatform", "platform_end1", new Vector3(0, 10, 0));
        GameObject vault = Trigger("vault", Vector3.zero);
        vault.AddComponent<vault_open6>().door = new AudioClip("door");
        vault.AddComponent<vault_open5>();
        GameObject player = Obj("Player", "Player", new Vector3(0, 0, 5), typeof(BoxCollider));
        // Two seconds before the player arrives, the end platform has sunk from 10 to about 9.7.
        Engine.Seconds(2);
        Assert.InRange(platform.transform.position.y, 9.69f, 9.71f);
        player.transform.position = Vector3.zero;
        Engine.Frames(2);
        Assert.NotEmpty(right.animation.playedClips);
        Assert.NotEmpty(left.animation.playedClips);
        // Entering moves the right machine to a fixed spot and starts both machines; the door
        // sound is recorded once over the next frames.
        Assert.Equal(new Vector3(-280.11f, -158, 529.8f), right.transform.position);
        Engine.Frames(2);
        Assert.Single(AudioSource.played, "vault: door");
        Assert.Empty(Engine.errors);
    }
}
