/*
 * Checks the scripts that react when an item is moved into the object that carries them: cauldron,
 * holders, stand, catchers, meteor, sarcophagus, key lock, rice, cafe sculpture, tower button and
 * jackalope trigger. Each test builds the target and its referenced objects by hand, runs a frame,
 * moves the item onto the target, runs a few frames and then checks renderers, bodies, particle
 * emitters, positions, static flags and the sounds played. Sounds are counted by their "object:
 * clip" entries in AudioSource.played, and every test ends by checking that no errors were logged.
 */
using System;
using System.Linq;
using UnityEngine;
using Xunit;

public class ObjectPuzzleTests : Scene
{
    /// <summary>
    /// Counts the played-sound entries equal to the given string, such as "cauldron: fire".
    /// </summary>
    static int Played(string sound) { return AudioSource.played.Count(p => p == sound); }

    /// <summary>
    /// A trigger box with its own AudioSource, for scripts that react to items entering.
    /// </summary>
    static GameObject Trigger(string name, Vector3 at)
    {
        GameObject go = Obj(name, "Untagged", at, typeof(BoxCollider), typeof(AudioSource));
        go.collider.isTrigger = true;
        return go;
    }

    /// <summary>A loose item that can be dropped on something: a solid box with a floating body and a renderer.</summary>
    static GameObject Item(string name, string tag, Vector3 at)
    {
        GameObject go = Obj(name, tag, at, typeof(BoxCollider), typeof(Renderer));
        go.AddComponent<Rigidbody>().useGravity = false;
        return go;
    }

    /// <summary>
    /// Emitters wait 100 units up, away from the items being moved.
    /// </summary>
    static GameObject Emitter(string name)
    {
        return Obj(name, "Untagged", new Vector3(0, 100, 0), typeof(ParticleEmitter));
    }

    [Fact]
    public void TheCauldronWithItsFourItemsFiresFireworksAndShowsTheReward()
    {
        GameObject cauldron = Obj("cauldron", "cauldron", Vector3.zero, typeof(BoxCollider), typeof(AudioSource));
        string[] tags = { "venom", "water_jar", "chunk1", "thermo1" };
        // The items start at x 10, 20, 30 and 40, so none of them touches the cauldron before it
        // is moved.
        GameObject[] items = tags.Select((t, i) => Item(t, t, new Vector3(10 * (i + 1), 0, 0))).ToArray();
        popuptest pot = cauldron.AddComponent<popuptest>();
        pot.ItemGuiTexture = Obj("itemIcon").AddComponent<GUITexture>();
        pot.rock = Obj("rock", "Untagged", new Vector3(0, 100, 0), typeof(Renderer)).transform;
        pot.fire3 = Emitter("fire");
        pot.fireworks = Emitter("fireworks");
        // Each clip field is set through reflection to a clip of the same name, so its sound is
        // recorded as "cauldron: " plus that name.
        foreach (string clip in new[] { "VoiceClip", "water", "rockSound", "themoSound", "fire", "magic" })
            typeof(popuptest).GetField(clip).SetValue(pot, new AudioClip(clip));
        // These carrying flags are set before the items arrive; after the last item all three must
        // be false.
        raycast2.picked_up15 = raycast2.picked_up44 = raycast2.item_picked = true;
        Engine.Frame();
        // The reward rock is hidden after the first frame.
        Assert.False(pot.rock.renderer.enabled);

        // The first three items go in one frame apart and do not light the fire.
        for (int i = 0; i < 3; i++) { items[i].transform.position = Vector3.zero; Engine.Frame(); }
        Assert.False(pot.fire3.particleEmitter.emit);
        items[3].transform.position = Vector3.zero;
        // The fourth item, thermo1, lights the fire within two frames and is destroyed together
        // with the chunk.
        Engine.Frames(2);
        Assert.True(items[2] == null && items[3] == null);  // the chunk and the thermo are used up
        Assert.False(raycast2.picked_up15 || raycast2.picked_up44 || raycast2.item_picked);
        Assert.True(pot.fire3.particleEmitter.emit);
        Assert.False(pot.fireworks.particleEmitter.emit);
        // The fireworks start 2.5 s later and the rock is shown; 2 s after that both emitters are
        // off and the rock stays.
        Engine.Seconds(2.5f);
        Assert.True(pot.fireworks.particleEmitter.emit);
        Assert.True(pot.rock.renderer.enabled);
        Engine.Seconds(2);
        Assert.False(pot.fireworks.particleEmitter.emit || pot.fire3.particleEmitter.emit);
        Assert.True(pot.rock.renderer.enabled);
        foreach (string clip in new[] { "VoiceClip", "water", "rockSound", "themoSound", "magic" })
            Assert.Equal(1, Played("cauldron: " + clip));
        // The fire clip plays twice and every other clip once.
        Assert.Equal(2, Played("cauldron: fire"));           // the venom's sizzle, then the burst
        Assert.Empty(Engine.errors);
    }

    [Fact]
    public void BothCubesInTheirHoldersOpenTheHolderDoor()
    {
        GameObject door = Obj("holderDoor", "holder1", new Vector3(0, 100, 0), typeof(Animation));
        hold0 holders = Obj("holders", "Untagged", Vector3.zero, typeof(AudioSource)).AddComponent<hold0>();
        holders.hit2 = new AudioClip("hit2");
        Trigger("holder1", new Vector3(10, 0, 0)).AddComponent<hold1>();
        Trigger("holder2", new Vector3(20, 0, 0)).AddComponent<hold2>();
        // The first cube starts inside holder1, the second 30 units away, so the door must not
        // open yet.
        Item("stepCube1", "step_cube1", new Vector3(10, 0, 0));
        GameObject cube2 = Item("stepCube2", "step_cube2", new Vector3(0, 0, 30));
        Engine.Frames(3);
        Assert.Empty(door.animation.playedClips);
        cube2.transform.position = new Vector3(20, 0, 0);
        Engine.Frames(3);
        // With both cubes in place the door tagged holder1 plays and hit2 sounds once.
        Assert.True(door.animation.isPlaying);
        Assert.Equal(1, Played("holders: hit2"));
        Assert.Empty(Engine.errors);
    }

    [Fact]
    public void TheThreeCubesOnTheStandShowTheKingsForNinetySeconds()
    {
        GameObject king1 = Obj("king1", "Untagged", new Vector3(0, 100, 0), typeof(Renderer));
        GameObject king2 = Obj("king2", "Untagged", new Vector3(0, 100, 5), typeof(Renderer));
        cubeTop top = Trigger("top", Vector3.zero).AddComponent<cubeTop>();
        top.king1 = king1;
        top.king2 = king2;
        Trigger("left", new Vector3(10, 0, 0)).AddComponent<cubeleft>();
        Trigger("right", new Vector3(20, 0, 0)).AddComponent<cuberight>();
        // The top and left cubes start on their spots and the right one is 30 units away from its
        // own.
        Item("cubeTop", "cube_top", Vector3.zero);
        Item("cubeLeft", "cube_left", new Vector3(10, 0, 0));
        GameObject right = Item("cubeRight", "cube_right", new Vector3(20, 0, 30));
        Engine.Frames(3);
        Assert.False(king1.renderer.enabled);
        right.transform.position = new Vector3(20, 0, 0);
        Engine.Frames(3);
        Assert.True(king1.renderer.enabled && king2.renderer.enabled);
        // The top trigger's sound is recorded under the bare "top: " entry, once.
        Assert.Equal(1, Played("top: "));
        // 180 frames of 0.5 s make ninety seconds, after which both kings are hidden and the sound
        // has not played again.
        Engine.Frames(180, 0.5f);
        Assert.False(king1.renderer.enabled || king2.renderer.enabled);
        Assert.Equal(1, Played("top: "));
        Assert.Empty(Engine.errors);
    }

    [Theory]
    [InlineData(typeof(CubeReplace1), "throw_cube3", "throwCube3", 30.05502f, -16.62402f, 563.1331f, "woosh1")]
    [InlineData(typeof(CubeReplace2), "throwCube7d", "throwCube7d", -61.57624f, 75.61452f, 1047.311f, "woosh2")]
    [InlineData(typeof(CubeReplace3), "throw_cube7e", "throwCube7e", -8.557684f, 125.5845f, 1040.122f, null)]  // silent
    public void AThrownCubeFallingOutIsPutBackOnItsSpot(Type type, string tag, string field, float x, float y, float z, string clip)
    {
        GameObject catcher = Trigger("catcher", Vector3.zero);
        Component replace = catcher.AddComponent(type);
        // The clip and the cube are set by field name; with no clip, as for CubeReplace3, no sound
        // may be played.
        if (clip != null) type.GetField(clip).SetValue(replace, new AudioClip(clip));
        GameObject cube = Item("cube", tag, new Vector3(0, 0, 20));
        type.GetField(field).SetValue(replace, cube.transform);
        Engine.Frame();
        // The cube starts 20 units away; moved into the catcher, it is put back at the exact point
        // given for that script.
        cube.transform.position = Vector3.zero;
        Engine.Frame();
        Assert.Equal(new Vector3(x, y, z), cube.transform.position);
        Assert.Equal(clip == null ? 0 : 1, AudioSource.played.Count);
        Assert.Empty(Engine.errors);
    }

    [Fact]
    public void TheHammerBreaksTheMeteorIntoItsChunks()
    {
        GameObject meteor = Obj("meteor", "meteor", Vector3.zero, typeof(BoxCollider), typeof(AudioSource));
        GameObject hammer = Item("hammer", "hammer", new Vector3(0, 0, 10));
        ObjectColl_meteor breaks = meteor.AddComponent<ObjectColl_meteor>();
        // The four chunks start at x 20, 40, 60 and 80 and are hidden after the first frame.
        GameObject[] chunks = Enumerable.Range(1, 4).Select(i => Item("chunk" + i, "chunk" + i, new Vector3(20 * i, 0, 0))).ToArray();
        breaks.chunk1 = chunks[0]; breaks.chunk2 = chunks[1]; breaks.chunk3 = chunks[2]; breaks.chunk4 = chunks[3];
        breaks.smash = new AudioClip("smash");
        Engine.Frame();
        Assert.All(chunks, c => Assert.False(c.renderer.enabled));
        hammer.transform.position = Vector3.zero;
        Engine.Frames(2);
        // The hammer's hit destroys the meteor and shows every chunk.
        Assert.True(meteor == null);
        Assert.All(chunks, c => Assert.True(c.renderer.enabled));
        // The first chunk flies left, the fourth right, and all of them upward.
        Assert.True(chunks[0].rigidbody.velocity.x < 0 && chunks[3].rigidbody.velocity.x > 0);
        Assert.All(chunks, c => Assert.True(c.rigidbody.velocity.y > 0));
        Assert.Equal(1, Played("meteor: smash"));
        Assert.Empty(Engine.errors);
    }

    [Fact]
    public void TheGoldOpensTheSarcophagus()
    {
        GameObject sarcophagus = Obj("sarcophagus", "box", Vector3.zero, typeof(BoxCollider), typeof(AudioSource));
        GameObject gold = Item("gold", "gold", new Vector3(0, 0, 10));
        // The target is tagged "box"; the lid is kinematic until the gold arrives.
        ObjectColl_sarc sarc = sarcophagus.AddComponent<ObjectColl_sarc>();
        GameObject lid = Obj("lid", "Untagged", new Vector3(0, 50, 0));
        lid.AddComponent<Rigidbody>().isKinematic = true;
        sarc.SarcophagusLid = lid.transform;
        sarc.skull = Obj("skull", "Untagged", new Vector3(0, 60, 0), typeof(Renderer)).transform;
        sarc.ArmPart = Obj("arm", "Untagged", new Vector3(0, 70, 0), typeof(Renderer)).transform;
        sarc.vo3 = new AudioClip("vo3");
        Engine.Frame();
        Assert.False(sarc.skull.renderer.enabled);
        gold.transform.position = Vector3.zero;
        Engine.Frames(2);
        Assert.False(lid.rigidbody.isKinematic);
        // Once the gold touches, the lid is freed and thrown up and toward negative z, and the
        // skull and arm appear.
        Assert.True(lid.rigidbody.velocity.y > 0 && lid.rigidbody.velocity.z < 0);
        Assert.True(sarc.skull.renderer.enabled && sarc.ArmPart.renderer.enabled);
        Assert.Equal(1, Played("sarcophagus: vo3"));
        Assert.Empty(Engine.errors);
    }

    [Fact]
    public void TheKeyInTheLockOpensTheTowerAndBringsTheJackalopes()
    {
        // The key puzzle reads and changes these static flags, so they are set here before the key
        // arrives.
        raycast2.power_off = raycast2.fire_on = raycast2.leak_on = false;
        raycast2.picked_up10 = raycast2.item_picked = true;
        GameObject keyLock = Obj("keyLock", "key_lock", Vector3.zero, typeof(BoxCollider), typeof(AudioSource));
        keyLock.audio.clip = new AudioClip("unlock");
        GameObject key = Item("key", "key", new Vector3(0, 0, 10));
        GameObject tower = Obj("towerDoor", "towerdoor1", new Vector3(0, 100, 0));
        GameObject record = Obj("record", "record", new Vector3(0, 200, 0), typeof(Animation));
        ObjectColl_lock unlock = keyLock.AddComponent<ObjectColl_lock>();
        unlock.gui2 = Obj("itemIcon").AddComponent<GUITexture>();
        unlock.smoke4 = Emitter("smoke");
        Transform[] jacks = Enumerable.Range(0, 5).Select(i => Obj("jackalope" + i, "Untagged", new Vector3(100 + 10 * i, 0, 0), typeof(Renderer), typeof(BoxCollider)).transform).ToArray();
        foreach (Transform j in jacks) j.renderer.enabled = false;
        // Only the first jackalope is a trigger; after unlocking it must be solid.
        jacks[0].collider.isTrigger = true;
        unlock.jackalope4a = jacks[0]; unlock.jackalope4b = jacks[1]; unlock.jackalope4c = jacks[2]; unlock.jackalope4d = jacks[3]; unlock.jackalope4e = jacks[4];
        unlock.dooroutside1 = Obj("doorOut1", "Untagged", new Vector3(0, 300, 0), typeof(Renderer));
        unlock.dooroutside2 = Obj("doorOut2", "Untagged", new Vector3(0, 310, 0), typeof(Renderer));
        unlock.dooroutside2.renderer.enabled = false;
        Engine.Frame();
        key.transform.position = Vector3.zero;
        Engine.Frames(2);
        Assert.True(key == null);
        // The tower door moves to this exact position when the key enters the lock.
        Assert.Equal(new Vector3(-3.160134f, 57.41148f, 77.96368f), tower.transform.position);
        Assert.True(raycast2.power_off && raycast2.fire_on && raycast2.leak_on);
        Assert.False(raycast2.picked_up10 || raycast2.item_picked);
        Assert.All(jacks, j => Assert.True(j.renderer.enabled));
        Assert.False(jacks[0].collider.isTrigger);
        Assert.False(unlock.dooroutside1.renderer.enabled);
        // The two outside doors swap: the first is hidden and the second shown.
        Assert.True(unlock.dooroutside2.renderer.enabled);
        Assert.Equal(1, Played("keyLock: unlock"));
        Assert.Empty(Engine.errors);
    }

    [Fact]
    public void TheScopeOnTheRiceZoomsInAndATapOnTheViewZoomsOut()
    {
        MainCamera();
        GameObject rice = Obj("rice", "Untagged", Vector3.zero, typeof(BoxCollider), typeof(AudioSource));
        GameObject scope = Item("scope", "scope2", new Vector3(0, 0, 10));
        ObjectCollRice zoom = rice.AddComponent<ObjectCollRice>();
        // The close-up sits at the viewport centre with a 200-pixel inset, so a touch in the
        // middle of the screen hits it and a touch at (10, 10) misses.
        zoom.magRice = Obj("magRice", "Untagged", new Vector3(0.5f, 0.5f, 0)).AddComponent<GUITexture>();
        zoom.magRice.pixelInset = new Rect(-100, -100, 200, 200);
        zoom.gui = Obj("crosshair").AddComponent<GUITexture>();
        zoom.gui2 = Obj("itemIcon").AddComponent<GUITexture>();
        zoom.pause = Obj("pauseButton").AddComponent<GUITexture>();
        zoom.scope2 = scope.transform;
        zoom.vo17 = new AudioClip("vo17");
        // The static zoom flag is cleared so a zoom left over from another test does not carry
        // over.
        ObjectCollRice.zoom_on = false;
        Engine.Frame();
        scope.transform.position = Vector3.zero;
        Engine.Frames(2);
        // Zooming in shows the close-up, hides the scope, stops time and plays vo17 once.
        Assert.Equal(1, zoom.magRice.color.a);
        Assert.False(scope.renderer.enabled);
        Assert.Equal(0, Time.timeScale);
        Assert.Equal(1, Played("rice: vo17"));

        Touch(10, 10);                                      // off the view: stays zoomed
        Engine.Frame();
        Assert.Equal(0, Time.timeScale);
        Touch(Screen.width / 2, Screen.height / 2);
        Engine.Frame();
        Assert.Equal(1, Time.timeScale);
        Assert.Equal(0, zoom.magRice.color.a);
        Assert.True(scope.renderer.enabled);
        // After zooming out the pause button is drawn at alpha 0.25.
        Assert.Equal(0.25f, zoom.pause.color.a);
        Assert.Empty(Engine.errors);
    }

    [Fact]
    public void TheOtherRiceStopsWalkingInsteadOfTimeAndAnyTapZoomsOut()
    {
        GameObject rice = Obj("rice", "Untagged", Vector3.zero, typeof(BoxCollider));
        GameObject scope = Item("scope", "scope2", new Vector3(0, 0, 10));
        ObjectColl_rice zoom = rice.AddComponent<ObjectColl_rice>();
        zoom.magRice = Obj("magRice").AddComponent<GUITexture>();
        zoom.gui = Obj("crosshair").AddComponent<GUITexture>();
        zoom.gui2 = Obj("itemIcon").AddComponent<GUITexture>();
        zoom.scope2 = scope.transform;
        FirstPersonControl.move_off = false;
        Engine.Frame();
        scope.transform.position = Vector3.zero;
        Engine.Frames(2);
        // This rice script locks walking instead of stopping time, so the time scale stays 1.
        Assert.True(FirstPersonControl.move_off);
        Assert.Equal(1, zoom.magRice.color.a);
        Assert.Equal(1, Time.timeScale);
        // Unlike the other rice script, a touch at (10, 10) away from the close-up is enough to
        // zoom out.
        Touch(10, 10);
        Engine.Frame();
        Assert.False(FirstPersonControl.move_off);
        Assert.Equal(0, zoom.magRice.color.a);
        Assert.True(scope.renderer.enabled);
        Assert.Empty(Engine.errors);
    }

    [Fact]
    public void TheBottleKnockedOverMakesTheCafeFloatThenFallAfterSeventySeconds()
    {
        GameObject cafe = Obj("cafe", "Untagged", Vector3.zero, typeof(BoxCollider), typeof(AudioSource));
        foreach (string tag in new[] { "trash_can1", "trash_can2", "food_box1", "food_box2" })
            Item(tag, tag, new Vector3(0, 50, 0));
        ObjectColl_scuplture sculpture = cafe.AddComponent<ObjectColl_scuplture>();
        int n = 0;
        // Every public field still null after the script is added is filled: GameObject and
        // Transform fields get an item named after the field, set 5 units apart from x 100;
        // GUITexture fields get a fresh texture, and AudioClip fields a clip named after the
        // field.
        foreach (var f in typeof(ObjectColl_scuplture).GetFields().Where(f => f.GetValue(sculpture) == null))
        {
            GameObject part = f.FieldType == typeof(GUITexture) ? null : Item(f.Name, f.Name, new Vector3(100 + 5 * n++, 0, 0));
            if (f.FieldType == typeof(GameObject)) f.SetValue(sculpture, part);
            else if (f.FieldType == typeof(Transform)) f.SetValue(sculpture, part.transform);
            else if (f.FieldType == typeof(GUITexture)) f.SetValue(sculpture, Obj("blind").AddComponent<GUITexture>());
            else if (f.FieldType == typeof(AudioClip)) f.SetValue(sculpture, new AudioClip(f.Name));
        }
        Engine.Frames(2);
        // Before the bottle arrives the stool falls under gravity and no crash has played.
        Assert.True(sculpture.stool1.rigidbody.useGravity);
        Assert.Equal(0, Played("cafe: crash"));
        sculpture.bottle3.position = Vector3.zero;         // the bottle is knocked into the cafe
        Engine.Frames(2);
        // The bottle's copy is destroyed, the bottle is freed, the texture is cleared to alpha 0,
        // the stool floats, the counter is freed and the breaking sound plays once.
        Assert.True(sculpture.bottle3a == null);
        Assert.False(sculpture.bottle3.rigidbody.isKinematic);
        Assert.Equal(0, sculpture.gui2.color.a);
        Assert.False(sculpture.stool1.rigidbody.useGravity);
        Assert.False(sculpture.counter1.rigidbody.isKinematic);
        Assert.Equal(1, Played("cafe: bottleBreak"));
        // 142 frames of 0.5 s make 71 s, just past the seventy seconds, after which gravity
        // returns and the crash plays once.
        Engine.Frames(142, 0.5f);
        Assert.True(sculpture.stool1.rigidbody.useGravity);
        Assert.Equal(1, Played("cafe: crash"));
        Assert.Empty(Engine.errors);
    }

    [Fact]
    public void TheTowerButtonFiresTheFireworksForAMomentOnEachTap()
    {
        MainCamera();
        // The button sits 3 units in front of the camera, and the prompt is centred with a
        // 100-pixel inset, so the centre tap reaches both.
        Obj("button", "button", new Vector3(0, 0, 3), typeof(BoxCollider));
        GUITexture prompt = Obj("prompt", "Untagged", new Vector3(0.5f, 0.5f, 0)).AddComponent<GUITexture>();
        prompt.pixelInset = new Rect(-50, -50, 100, 100);
        // The record and the second tower door are present, each with its own Animation.
        Obj("record", "record", new Vector3(0, 100, 0), typeof(Animation));
        Obj("towerDoor2", "towerdoor2", new Vector3(0, 110, 0), typeof(Animation));
        TowerPuzzleController tower = Obj("tower").AddComponent<TowerPuzzleController>();
        tower.gui = prompt;
        tower.fireworks_left = Emitter("left");
        tower.fireworks_top = Emitter("top");
        tower.fireworks_right = Emitter("right");
        Engine.Frame();
        // The loop runs twice to show that a second tap starts a new burst, which again stops
        // within about half a second.
        for (int tap = 0; tap < 2; tap++)
        {
            TapCentre();
            Engine.Frames(20);                              // a third of a second in: still bursting
            Assert.True(tower.fireworks_top.particleEmitter.emit, "burst " + (tap + 1) + " ended at once");
            Engine.Seconds(0.5f);
            Assert.False(tower.fireworks_left.particleEmitter.emit || tower.fireworks_top.particleEmitter.emit || tower.fireworks_right.particleEmitter.emit);
        }
        Assert.Empty(Engine.errors);
    }

    [Fact]
    public void TheJackalopeTalksOnceWhenThePlayerComes()
    {
        jacktrig1 talk = Trigger("jackTrigger", Vector3.zero).AddComponent<jacktrig1>();
        Transform[] jacks = Enumerable.Range(1, 5).Select(i => Obj("jack" + i, "Untagged", new Vector3(10 * i, 100, 0), typeof(Renderer)).transform).ToArray();
        foreach (Transform j in jacks) j.renderer.enabled = false;
        talk.jackalope1_camera = jacks[0]; talk.jackalope2_camera = jacks[1]; talk.jackalope3_camera = jacks[2]; talk.jackalope4_camera = jacks[3]; talk.jackalope5_camera = jacks[4];
        talk.gui = Obj("crosshair").AddComponent<GUITexture>();
        // The trigger is its own trig1, so the lift asserted below is applied to this object.
        talk.trig1 = talk.transform;
        talk.moveObject = Obj("animator", "Untagged", new Vector3(0, 0, 50)).transform;
        talk.fountain1 = Obj("fountain1", "Untagged", new Vector3(0, 200, 0), typeof(Renderer));
        talk.fountain2 = Obj("fountain2", "Untagged", new Vector3(0, 210, 0), typeof(Renderer));
        talk.smoke3 = Emitter("smoke");
        talk.vo23 = new AudioClip("vo23");
        talk.whoosh = new AudioClip("whoosh");
        GameObject player = Obj("Player", "Player", new Vector3(0, 0, 5), typeof(BoxCollider));
        Engine.Frame();
        // The player starts 5 units off and steps into the trigger after one frame.
        player.transform.position = Vector3.zero;
        Engine.Frames(2);
        Assert.All(jacks, j => Assert.True(j.renderer.enabled));
        Assert.False(talk.gui.enabled);
        // On entry the jackalopes show, the crosshair hides, the trigger rises to y 5000 and the
        // animator moves to (0, 500, 0).
        Assert.Equal(5000, talk.transform.position.y);
        Assert.Equal(new Vector3(0, 500, 0), talk.moveObject.position);
        Engine.Seconds(2.5f);
        // vo23 has played once 2.5 s after entry.
        Assert.Equal(1, Played("jackTrigger: vo23"));
        Engine.Seconds(6);
        // Six seconds later the jackalopes are hidden, the crosshair is back, the animator is at
        // the origin and the script has been destroyed, which is why it compares equal to null.
        Assert.All(jacks, j => Assert.False(j.renderer.enabled));
        Assert.True(talk.gui.enabled);
        Assert.Equal(Vector3.zero, talk.moveObject.position);
        Assert.True(talk == null);
        Assert.Equal(1, Played("jackTrigger: whoosh"));
        Assert.Empty(Engine.errors);
    }
}
