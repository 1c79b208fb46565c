/*
 * Walks IABUIManager4 through its chain of taps on scene items, checking its objective text, item
 * count, hint arrow and close-up texture. The first test follows the whole chain until level6c
 * loads, and the second asks for a hint partway through. The constructor gives every object the
 * manager refers to its tag and a body, adds four plain tapped objects, and runs one frame before
 * any test taps.
 */
using UnityEngine;
using Xunit;

public class MainExhibitTests : Scene
{
    readonly IABUIManager4 level;
    readonly GameObject rice, cauldron, keylock, cauldronPlaque;

    /// <summary>
    /// Builds a fresh level for each test; the tagging below uses the manager's fields right after
    /// Fill, so each of them must hold an object by then.
    /// </summary>
    public MainExhibitTests()
    {
        MainCamera();
        level = Obj("IABUIManager4", "Untagged", Vector3.zero, typeof(AudioSource)).AddComponent<IABUIManager4>();
        Fill(level);
        level.gun.tag = "gun";
        level.scope2.tag = "scope2";
        level.thermo3.tag = "thermo3";
        level.hammer.tag = "hammer";
        level.rock1.tag = "meteor";
        // The five chunks get the tags chunk1 to chunk5 and kinematic bodies, so they stay where
        // they are until tapped.
        GameObject[] chunks = { level.chunk1, level.chunk2, level.chunk3, level.chunk4, level.chunk5 };
        for (int i = 0; i < 5; i++)
        {
            chunks[i].tag = "chunk" + (i + 1);
            chunks[i].AddComponent<Rigidbody>().isKinematic = true;
        }
        level.scope2.gameObject.AddComponent<Rigidbody>().useGravity = false;
        level.lid.gameObject.AddComponent<Rigidbody>().isKinematic = true;
        level.wheel.tag = "wheel";
        level.jar.tag = "water_jar";
        level.sword1.tag = "sword";
        level.head1.tag = "head";
        level.venom.tag = "venom";
        level.gold.tag = "gold";
        level.lid.tag = "lid";
        level.arm2.tag = "bone2";
        level.skull.tag = "bone1";
        level.keyform_wheel.tag = "key_form";
        level.key1.tag = "key";
        level.ladder.tag = "ladder";
        // The close-up of the grain of rice: hidden, centred on the screen.
        level.magrice.enabled = false;
        level.magrice.pixelInset = new Rect(-300, -300, 600, 600);
        // These four objects have no field on the manager and are reached only through the local
        // fields of this class.
        rice = Obj("rice", "rice", new Vector3(0, 0, -10), typeof(BoxCollider));
        cauldron = Obj("cauldron", "cauldron", new Vector3(0, 0, -10), typeof(BoxCollider));
        keylock = Obj("keylock", "keylock", new Vector3(0, 0, -10), typeof(BoxCollider));
        cauldronPlaque = Obj("plaque", "button4", new Vector3(0, 0, -10), typeof(BoxCollider));
        Engine.Frame();
    }

    /// <summary>
    /// The two overloads let a list of steps mix components and game objects.
    /// </summary>
    static void Tap(Component target) { TapOn(target.gameObject); }
    static void Tap(GameObject target) { TapOn(target); }

    [Fact]
    public void TheChainOfItemsAndTheCauldronOpenTheTombAndLevel6cLoads()
    {
        Tap(cauldronPlaque);
        Assert.True(Shows("Witch's Cauldron?"));
        // The gun is tapped while the plaque's panel is open and still counts as the first item.
        Tap(level.gun);
        Assert.Equal(1, level.item_num);
        Press("CLOSE");
        // The extra frame is needed before the closed panel stops being drawn.
        Engine.Frame();
        Assert.False(Shows("Witch's Cauldron?"));

        // The second tap on the gun is the one that moves the objective on to the scope.
        Tap(level.gun);
        Assert.Equal("Pick up Scope", level.objective);
        Tap(level.scope2);
        Tap(rice);
        Assert.True(level.magrice.enabled);
        // The centre tap lands on the close-up and closes it, moving the objective on to the
        // thermometer.
        TapCentre();
        Assert.False(level.magrice.enabled);
        Assert.Equal("Find Thermometer", level.objective);
        Tap(level.thermo3);
        Tap(cauldron);
        Tap(level.hammer);
        Tap(level.rock1);
        Assert.Equal("Pick up Meteor Chunks", level.objective);
        foreach (GameObject chunk in new[] { level.chunk1, level.chunk2, level.chunk3, level.chunk4, level.chunk5 }) Tap(chunk);
        // A frame must pass after the last chunk before the objective reads "Use Meteor Chunks on
        // ??".
        Engine.Frame();
        Assert.Equal("Use Meteor Chunks on ??", level.objective);
        Tap(cauldron);
        Tap(level.wheel);
        Tap(level.jar);
        Tap(cauldron);
        Tap(level.sword1);
        Tap(level.head1);
        Tap(level.venom);
        Assert.Equal("Use a drop of venom on ??", level.objective);
        Tap(cauldron);
        // The gold appears only after the 4.1 s wait.
        Engine.Seconds(4.1f);
        Assert.True(level.gold.renderer.enabled);
        Assert.Equal("Pick up Gold", level.objective);
        Tap(level.gold);
        Tap(level.lid);
        // Exactly one clip is played on the platform's animation after the lid is tapped.
        Assert.Single(level.platAnim.animation.playedClips);
        Tap(level.arm2);
        Tap(level.skull);
        Engine.Frame();
        Assert.Equal("Use Bones on ??", level.objective);
        Tap(level.keyform_wheel);
        Assert.True(level.key1.renderer.enabled);
        Tap(level.key1);
        Tap(keylock);
        Assert.Equal("Enter Tomb", level.objective);
        Assert.Single(level.ladder.animation.playedClips);
        Tap(level.ladder);
        // The 3.1 s wait covers the time between tapping the ladder and the load of level6c.
        Engine.Seconds(3.1f);
        Assert.Equal("level6c", Application.loadedLevelName);
        Assert.Empty(Engine.errors);
    }

    [Fact]
    public void AHintAtTheMeteorShowsItsArrowAndTheChunksStillMoveTheChainOn()
    {
        // Repeats the first steps of the chain up to the hammer, so the meteor is the next target.
        foreach (Component step in new Component[] { level.gun, level.scope2, rice.transform }) Tap(step);
        TapCentre();
        foreach (Component step in new Component[] { level.thermo3, cauldron.transform, level.hammer }) Tap(step);
        // A touch near the top-right corner, then a frame, comes before the "GET HINT" press.
        Touch(1850, 50);
        Engine.Frame();
        Press("GET HINT");
        Assert.True(level.arrow7.renderer.enabled);
        Assert.Equal("Look for Meteor", level.objective);
        Tap(level.rock1);
        // Tapping the meteor hides the hint arrow again.
        Assert.False(level.arrow7.renderer.enabled);
        foreach (GameObject chunk in new[] { level.chunk1, level.chunk2, level.chunk3, level.chunk4, level.chunk5 }) Tap(chunk);
        Engine.Frame();
        // Nine items after the five chunks shows the hint did not break the count.
        Assert.Equal(9, level.item_num);
        Assert.Empty(Engine.errors);
    }
}
