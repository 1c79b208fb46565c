/*
 * Tests traps that damage the player's HealthController, with hitDamage 5 against a starting
 * health of 100. Trap makes a trigger with an audio source, adds the script and, when given a
 * health controller, writes it into the script's healthcontroller field by reflection. Tests move
 * the player or the trap between frames, sometimes with a fixed frame time, and then count damage
 * steps and sound entries.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class HazardTests : Scene
{
    /// <summary>The player with its collider and health, hitDamage 5, at a place.</summary>
    static HealthController Player(Vector3 at)
    {
        HealthController health = Obj("Player", "Player", at, typeof(BoxCollider)).AddComponent<HealthController>();
        health.hitDamage = 5;
        return health;
    }

    /// <summary>
    /// When health is passed, T must have a public field named healthcontroller; otherwise GetField
    /// returns null and the SetValue call throws.
    /// </summary>
    static T Trap<T>(string name, Vector3 at, HealthController health = null) where T : MonoBehaviour
    {
        GameObject trap = Obj(name, "Untagged", at, typeof(AudioSource));
        trap.AddComponent<BoxCollider>().isTrigger = true;
        T script = trap.AddComponent<T>();
        if (health != null) typeof(T).GetField("healthcontroller").SetValue(script, health);
        return script;
    }

    /// <summary>
    /// Matches whole entries such as "jumpbox: spirit", so a clip name alone does not match.
    /// </summary>
    static int Played(string sound)
    {
        return AudioSource.played.Count(p => p == sound);
    }

    [Fact]
    public void TheCrusherHurtsThePlayerEachStepUnderItAndRemovesTheTilesOfItsRow()
    {
        HealthController health = Player(new Vector3(0, 0, 0));
        trigtest3 crusher = Trap<trigtest3>("crusher", new Vector3(0, 5, 0), health);
        GameObject reached = Obj("dropfloor1a", "Untagged", new Vector3(0, 0, 1), typeof(BoxCollider));
        GameObject beside = Obj("dropfloor2a", "Untagged", new Vector3(5, 0, 0), typeof(BoxCollider));
        crusher.dFloor1a = reached;
        crusher.dFloor2a = beside;
        Engine.Frames(3);
        Assert.Equal(100, health.health);

        crusher.transform.position = Vector3.zero;   // comes down on the player and the tile
        Engine.Frames(4);
        // Only the tile assigned as dFloor1a, at 1 from the crusher's landing spot, is destroyed;
        // dFloor2a, 5 away, survives.
        Assert.True(reached == null);
        Assert.False(beside == null);
        Assert.Equal(100 - 3 * 5, health.health);   // the first step is the enter, each stay takes hitDamage

        crusher.transform.position = new Vector3(0, 5, 0);
        Engine.Frames(3);
        // Raised again, the crusher deals no further damage.
        Assert.Equal(85, health.health);
        Assert.Empty(Engine.errors);
    }

    [Fact]
    public void TheJumpBoxHitsForItsFirstFifthOfASecondThenParksOutOfReach()
    {
        HealthController health = Player(Vector3.zero);
        trig_jump box = Trap<trig_jump>("jumpbox", Vector3.zero, health);
        box.audio.clip = new AudioClip("spirit");
        // Twenty frames of 0.03 s cover 0.6 s, so the damage and sounds stopping early show the
        // box cuts itself off in time.
        Engine.Frames(20, 0.03f);
        Assert.Equal(100 - 6 * 5, health.health);   // stays at 0.03 ... 0.18 s
        Assert.Equal(3, Played("jumpbox: spirit"));   // stays before 0.1 s
        // Parked at y -5000, the box is far below any reachable point.
        Assert.Equal(-5000, box.transform.position.y);
        Assert.Empty(Engine.errors);
    }

    [Fact]
    public void TheSpiritHurtsInAShortBurstWhileNearAndNotWhileAway()
    {
        HealthController health = Player(new Vector3(5, 0, 0));
        trigtest spirit = Trap<trigtest>("spirit", Vector3.zero, health);
        spirit.target = health.transform;
        // Five units away, the spirit does nothing over half a second.
        Engine.Frames(10, 0.05f);
        Assert.Equal(100, health.health);

        health.transform.position = new Vector3(1, 0, 0);
        Engine.Frames(10, 0.05f);
        Assert.Equal(100 - 2 * 5, health.health);   // 0.05 and 0.1 s fall in the burst of at least 0.12 s
        // trigtest is given no clip here, so each entry is the source name followed by an empty
        // clip name.
        Assert.Equal(2, Played("spirit: "));

        health.transform.position = new Vector3(5, 0, 0);
        Engine.Frames(40, 0.05f);
        // Away again for 2 s, the player stays at 90.
        Assert.Equal(90, health.health);
        Assert.Empty(Engine.errors);
    }

    [Fact]
    public void TheClosingWallHurtsEachFrameOnlyOnceClosedAndWhileThePlayerIsBeforeItsLine()
    {
        HealthController health = Player(new Vector3(0, 0, 1000));
        GameObject wall = Obj("wallLeft", "Untagged", new Vector3(-3, 0, 1000));
        trigtest4 trap = Obj("walltrap").AddComponent<trigtest4>();
        trap.healthcontroller = health;
        trap.wallLeftPos = wall.transform;
        // While the wall stands 3 to the player's left nothing happens; moving it to x 0 counts as
        // closed.
        Engine.Frames(5);
        Assert.Equal(100, health.health);

        wall.transform.position = new Vector3(0, 0, 1000);
        Engine.Frames(4);
        // Four frames while closed cost 4 × 5 = 20, one hit per frame.
        Assert.Equal(100 - 4 * 5, health.health);

        health.transform.position = new Vector3(0, 0, 1050);
        Engine.Frames(4);
        // At z 1050 the player is past the line and takes no more damage.
        Assert.Equal(80, health.health);
        Assert.Empty(Engine.errors);
    }

    [Fact]
    public void TheFireTrapSoundsWhileBurningAndHurtsOnceASecond()
    {
        HealthController health = Player(new Vector3(50, 0, 0));
        GameObject fire = Obj("fire4a", "Untagged", Vector3.zero, typeof(ParticleEmitter));
        fire.particleEmitter.emit = false;
        trigtest9 trap = Trap<trigtest9>("firesound", Vector3.zero, health);
        trap.fire4a = fire;
        trap.audio.clip = new AudioClip("fire");
        // Five 0.3 s frames with the emitter off bring no damage and no sound.
        Engine.Frames(5, 0.3f);
        Assert.Equal(100, health.health);
        Assert.False(trap.audio.isPlaying);

        fire.particleEmitter.emit = true;
        Engine.Frames(8, 0.3f);
        Assert.Equal(100 - 2 * 5, health.health);   // at 1.2 s and 2.4 s
        // The sound starts once and keeps playing rather than restarting each frame.
        Assert.Equal(1, Played("firesound: fire"));
        Assert.True(trap.audio.isPlaying);

        fire.particleEmitter.emit = false;
        Engine.Frames(8, 0.3f);
        Assert.False(trap.audio.isPlaying);
        // After emission stops the sound stops, and the damage ends at 90.
        Assert.Equal(90, health.health);
        Assert.Empty(Engine.errors);
    }

    [Fact]
    public void TheDoorBlockDropsAndTheTrapSoundsPlayOnceWhileThePlayerStays()
    {
        Player(Vector3.zero);
        GameObject door = Obj("cube_door1", "Untagged", new Vector3(0, 50, 0));
        GameObject wallDrop = Obj("walldrop", "Untagged", new Vector3(0, 60, 0), typeof(Animation));
        Trap<trigtest6>("doortrig", Vector3.zero);
        Trap<trigtest7>("walltrig", Vector3.zero).door = new AudioClip("door");
        Trap<trigtest10>("hittrig", Vector3.zero).hit = new AudioClip("hit");
        Engine.Frames(10);
        // The block is set to a fixed far position, not dropped by gravity.
        Assert.True(door.transform.position == new Vector3(-280.11f, -158f, 529.8f));
        // walldrop's default animation plays exactly once.
        Assert.Equal(new[] { "default" }, wallDrop.animation.playedClips);
        // Ten frames with the player staying inside sound each trap only once.
        Assert.Equal(1, Played("walltrig: door"));
        Assert.Equal(1, Played("hittrig: hit"));
        Assert.Empty(Engine.errors);
    }
}
