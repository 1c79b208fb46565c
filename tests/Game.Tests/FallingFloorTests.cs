/*
 * Tests falling floor tiles, triggers that release groups of bodies, and a rising wall. Each tile
 * or body starts kinematic so that it hangs until a script frees it. The player is a plain
 * collider moved by hand between frames to enter and leave triggers. Sounds are counted from
 * AudioSource.played entries made of the object name, a colon and the clip name. Removal is
 * checked by looking the object up by name.
 */
using System;
using System.Linq;
using UnityEngine;
using Xunit;

public class FallingFloorTests : Scene
{
    static GameObject Player(Vector3 at)
    {
        return Obj("Player", "Player", at, typeof(BoxCollider));
    }

    /// <summary>A body held in the air, kinematic as the level keeps it until it is released.</summary>
    static GameObject Held(string name, Vector3 at, params Type[] more)
    {
        GameObject go = Obj(name, "Untagged", at, more);
        go.AddComponent<Rigidbody>().isKinematic = true;
        return go;
    }

    static void GiveClip(Component script, string clip)
    {
        // Sets the script's first public AudioClip field, whatever its name, so one helper serves
        // every tile and group type; First throws if the type has no such field.
        script.GetType().GetFields().First(f => f.FieldType == typeof(AudioClip)).SetValue(script, new AudioClip(clip));
    }

    /// <summary>A floor tile named as its script, with its trigger, sound and body; the script finds it by name in Main.</summary>
    static Component Tile(Type type, Vector3 at)
    {
        GameObject tile = Held(type.Name, at, typeof(AudioSource));
        // This trigger is the volume the player's collider enters to set the tile off.
        tile.AddComponent<BoxCollider>().isTrigger = true;
        Component script = tile.AddComponent(type);
        GiveClip(script, "crash");
        return script;
    }

    [Theory]
    [InlineData(typeof(dropfloor1a), 1, true)]    // crash once, removed below -33
    [InlineData(typeof(dropfloor3c), 1, true)]
    [InlineData(typeof(dropfloor17b), 2, true)]   // no once-only flag: crash on each entry
    [InlineData(typeof(dropfloor12a), 1, false)]  // no height check: stays however far it falls
    public void TheStepCrashesReleasesTheTileAndRemovesItBelowItsLine(Type type, int crashes, bool removed)
    {
        GameObject player = Player(new Vector3(0, 0, 5));
        Component tile = Tile(type, Vector3.zero);
        // Five frames with the player 5 units away must leave the tile in place and silent.
        Engine.Frames(5);
        Assert.Equal(0, tile.transform.position.y);
        Assert.Empty(AudioSource.played);

        player.transform.position = Vector3.zero;          // steps on, off and on again
        Engine.Frame();
        player.transform.position = new Vector3(0, 0, 5);
        Engine.Frame();
        player.transform.position = Vector3.zero;
        Engine.Frame();
        // The expected count comes from the InlineData: 1 where the script plays only on the first
        // entry, 2 where each of the two entries plays.
        Assert.Equal(crashes, AudioSource.played.Count(p => p == type.Name + ": crash"));
        Assert.False(tile.rigidbody.isKinematic);

        Engine.Seconds(3);                                  // 0.5 g t² passes 33 m in about 2.6 s
        // When removed is true the tile must be gone by name; otherwise it must still exist and
        // have sunk past -33, which shows it fell that far without being removed.
        Assert.Equal(removed, GameObject.Find(type.Name) == null);
        if (!removed) Assert.True(tile.transform.position.y < -33);
        Assert.Empty(Engine.errors);
    }

    [Fact]
    public void ADeadCubeDisarmsTheTileSoThePlayerNoLongerDropsIt()
    {
        GameObject player = Player(new Vector3(0, 0, 5));
        Component tile = Tile(typeof(dropfloor6a), Vector3.zero);
        // A collider tagged dead_cube sits on the tile before the player steps on it; after 30
        // frames the tile must still be held and silent.
        Obj("deadCube", "dead_cube", Vector3.zero, typeof(BoxCollider));
        Engine.Frames(2);
        player.transform.position = Vector3.zero;
        Engine.Frames(30);
        Assert.True(tile.rigidbody.isKinematic);
        Assert.Empty(AudioSource.played);
        Assert.Empty(Engine.errors);
    }

    [Fact]
    public void TheCatcherBelowRemovesTheFirstTileAsItFallsIn()
    {
        GameObject player = Player(new Vector3(0, 0, 5));
        Component tile = Tile(typeof(dropfloor1a), Vector3.zero);
        // The catcher is a trigger 5 below the tile, so the falling tile passes through it long
        // before the -33 line; a removal here can only come from the catcher.
        GameObject catcher = Obj("catcher", "Untagged", new Vector3(0, -5, 0), typeof(BoxCollider));
        catcher.collider.isTrigger = true;
        catcher.AddComponent<drop_coll1>();
        Engine.Frame();
        player.transform.position = Vector3.zero;
        Engine.Seconds(1.2f);                               // about 7 m down: through the catcher, far above -33
        Assert.True(GameObject.Find("dropfloor1a") == null);
        Assert.Empty(Engine.errors);
    }

    [Theory]
    [InlineData(typeof(Kinematic), "rigid{0}_group1", 1, 22)]
    [InlineData(typeof(Kinematic2), "rigid{0}_group2", 1, 40)]
    [InlineData(typeof(Kinematic4), "rigid{0}_group4", 1, 22)]
    [InlineData(typeof(Kinematic9), "rigid{0}_group9", 1, 22)]
    [InlineData(typeof(Kinematic10), "rigid{0}_group10", 1, 40)]
    [InlineData(typeof(Kinematic11), "rigidSphere{0}", 4, 15)]
    [InlineData(typeof(Kinematic13), "doorsphere{0}", 1, 4)]
    public void ThePlayerEnteringAGroupsTriggerReleasesAllOfItsBodies(Type type, string names, int first, int count)
    {
        // Bodies sit at y 10, 2 apart from x 100 upward, well away from the trigger; names take
        // the indices first to first+count-1, for example rigidSphere4 to rigidSphere18 for first
        // 4 and count 15.
        GameObject[] bodies = Enumerable.Range(first, count).Select(i => Held(string.Format(names, i), new Vector3(100 + i * 2, 10, 0))).ToArray();
        GameObject trigger = Obj("trigger", "Untagged", Vector3.zero, typeof(BoxCollider), typeof(AudioSource));
        trigger.collider.isTrigger = true;
        Component group = trigger.AddComponent(type);
        // A group type without an AudioClip field is expected to stay silent; one with a field
        // must not sound a second time on the later re-entry.
        bool sounds = type.GetFields().Any(f => f.FieldType == typeof(AudioClip));
        if (sounds) GiveClip(group, "crash");
        GameObject player = Player(new Vector3(0, 0, 5));
        Engine.Frames(3);
        Assert.All(bodies, b => Assert.Equal(10, b.transform.position.y));

        player.transform.position = Vector3.zero;
        Engine.Frames(30);
        Assert.All(bodies, b => Assert.False(b.rigidbody.isKinematic));
        // Being below 9.5 after 30 frames shows that gravity moved each body, not only that its
        // kinematic flag was cleared.
        Assert.All(bodies, b => Assert.True(b.transform.position.y < 9.5f, b.name + " did not fall"));
        player.transform.position = new Vector3(0, 0, 5);
        Engine.Frame();
        player.transform.position = Vector3.zero;
        Engine.Frame();
        Assert.Equal(sounds ? 1 : 0, AudioSource.played.Count(p => p == "trigger: crash"));
        Assert.Empty(Engine.errors);
    }

    [Fact]
    public void TheDroppingWallRisesSlowly()
    {
        GameObject wall = Held("wall", Vector3.zero);
        wall.AddComponent<wallDrop>();
        Engine.Seconds(2);
        // Between 0.19 and 0.21 after 2 s means a rise of about 0.1 units a second.
        Assert.InRange(wall.transform.position.y, 0.19f, 0.21f);
    }
}
