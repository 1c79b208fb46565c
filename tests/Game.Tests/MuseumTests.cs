/*
 * Drives raycast2, the player's look-and-tap script, through the museum: an exhibit is put in
 * front of the camera, a frame runs, a centre tap opens its panel, and named buttons are pressed.
 * The tests check panel text, time scale, the player's movement lock, carried items, animations,
 * sounds and loaded levels. raycast2's static flags carry over from one test to the next, so the
 * constructor resets them before building the player, camera, hold point and tagged scene objects.
 */
using UnityEngine;
using Xunit;

public class MuseumTests : Scene
{
    /// <summary>
    /// The raycast2 on this test's player.
    /// </summary>
    raycast2 museum;
    GameObject player;

    /// <summary>
    /// Hint textures are compared exactly against these: the same grey, fully opaque or fully
    /// transparent.
    /// </summary>
    static readonly Color Shown = new Color(0.5f, 0.5f, 0.5f, 1), Hidden = new Color(0.5f, 0.5f, 0.5f, 0);

    /// <summary>The museum as its scene holds it: the player with raycast2, pause0 and FirstPersonControl,
    /// the camera and the hold point CubePos in front of it, the hint textures over the screen centre.</summary>
    public MuseumTests()
    {
        // Static fields outlive each test instance, so they are set back to false before every
        // test.
        raycast2.item_picked = false;
        raycast2.picked_up10 = false;
        player = Obj("Player", "Player", Vector3.zero, typeof(AudioSource));
        Camera cam = MainCamera();
        cam.transform.parent = player.transform;
        GameObject cubePos = Obj("CubePos", "Untagged", new Vector3(0, 0, 2));
        cubePos.transform.parent = cam.transform;
        // These tagged objects wait at x 100, out of the camera's line; the ticket test finds
        // ticket1 again by its tag.
        foreach (string tag in new[] { "ticket1", "record", "towerdoor1", "towerdoor2", "trash_can1", "trash_can2", "trash_can3", "food_box1", "food_box2" })
            Obj(tag, tag, new Vector3(100, 0, 0), typeof(Animation), typeof(Renderer), typeof(BoxCollider));
        museum = player.AddComponent<raycast2>();
        museum.CubePos = cubePos.transform;
        // Named "fade" so the first test can see it drawn through Shows("fade").
        museum.theTexture = new Texture2D(1, 1) { name = "fade" };
        Fill(museum);
        Fill(player.AddComponent<pause0>());
        player.AddComponent<FirstPersonControl>();
        Engine.Frame();
    }

    /// <summary>A tagged exhibit with a collider, resting where it stands.</summary>
    static Transform Exhibit(string tag)
    {
        GameObject go = Obj(tag, tag, new Vector3(100, 0, 0), typeof(Renderer), typeof(BoxCollider), typeof(Rigidbody));
        // Put to sleep so the exhibit stays where it is placed.
        go.rigidbody.Sleep();
        return go.transform;
    }

    /// <summary>Puts the thing 3 units in front of the camera and runs the frame the player looks at it.</summary>
    static void Look(Transform thing)
    {
        thing.position = Camera.main.transform.position + new Vector3(0, 0, 3);
        Engine.Frame();
    }

    /// <summary>
    /// Sends the thing back to x 100, out of the camera's line, so the next look does not hit it.
    /// </summary>
    static void Away(Transform thing) { thing.position = new Vector3(100, 0, 0); }

    [Fact]
    public void ALookShowsTheHintAndATapOpensThePanelAndStopsTime()
    {
        Assert.True(Shows("fade"));
        Engine.Seconds(3.1f);
        // After 3.1 s the fade value has dropped below 0.01.
        Assert.True(museum.fade < 0.01f);

        Look(Exhibit("power"));
        // Looking at the exhibit shows the dimmed hint and hides the cross.
        Assert.Equal(Shown, museum.dimmedHintTexture.color);
        Assert.Equal(Hidden, museum.cross.color);
        TapCentre();
        Assert.True(Shows("Power Cell"));
        // The open panel stops time and the player's movement; "Do Nothing" then needs one frame
        // to close it and restore the time scale.
        Assert.Equal(0, Time.timeScale);
        Assert.True(FirstPersonControl.move_off);
        Press("Do Nothing");
        Engine.Frame();
        Assert.False(Shows("Power Cell"));
        Assert.Equal(1, Time.timeScale);
        Assert.Empty(Engine.errors);
    }

    [Fact]
    public void PickupCarriesTheItemAndATapDropsIt()
    {
        Engine.Seconds(2.1f);
        Transform hammer = museum.hammer = Exhibit("hammer");
        Look(hammer);
        TapCentre();
        Press("Pickup Object");
        // A picked item is parented to the hold point, made kinematic and moved to layer 11, and
        // the pickup sound plays.
        Assert.Same(museum.CubePos, hammer.parent);
        Assert.True(hammer.rigidbody.isKinematic);
        Assert.Equal(11, hammer.gameObject.layer);
        Assert.Contains("Player: pickup_sound", AudioSource.played);
        Engine.Frame();
        Assert.Equal(Shown, museum.HighlightTexture.color);

        // The next centre tap drops the item; the tap after that must not open its panel, since
        // nothing is in view.
        TapCentre();
        Assert.Null(hammer.parent);
        Assert.False(hammer.rigidbody.isKinematic);
        Assert.False(raycast2.item_picked);
        TapCentre();
        Assert.False(Shows("Resonator Hammer"));
        Assert.Empty(Engine.errors);
    }

    [Fact]
    public void TheBoothGivesATicketThatOpensTheTowerAndTheJackalopesHaunt()
    {
        // The arm starts at x -3.139 and at z 50.
        museum.booth_arm.transform.position = new Vector3(-3.139f, 0, 50);
        Transform booth = Exhibit("booth1");
        Look(booth);
        TapCentre();
        Assert.True(Shows("Welcome to the Tower of Mystery!"));
        Press("Get Ticket");
        Engine.Seconds(1);
        // One second after "Get Ticket" the arm has moved out to at least x -2.458.
        Assert.True(museum.booth_arm.transform.position.x >= -2.458f);
        Away(booth);

        GameObject ticket = GameObject.FindWithTag("ticket1");
        Look(ticket.transform);
        TapCentre();
        Press("Take Ticket");
        // The taken ticket compares equal to null once it is destroyed.
        Assert.True(ticket == null);
        Assert.True(raycast2.ticket_taken);
        Assert.Contains("default", museum.door1Anim.animation.playedClips);
        Assert.True(player.audio.isPlaying);
        Engine.Seconds(1);
        // The arm is back at x -3.139 or below one second after the ticket is taken, and the arm
        // sound has played once each way.
        Assert.True(museum.booth_arm.transform.position.x <= -3.139f);
        Assert.Equal(2, AudioSource.played.FindAll(p => p == "Player: armSound").Count);
        Assert.Equal(Shown, museum.jack.color);

        Look(booth);
        TapCentre();
        // Once the ticket is taken the booth panel no longer offers "Get Ticket".
        Assert.False(Shows("Get Ticket"));
        Press("Do Nothing");

        // After fifty seconds the second jackalope is showing and the first is hidden.
        Engine.Seconds(50);
        Assert.True(museum.jackalope2a.renderer.enabled);
        Assert.False(museum.jackalope1a.renderer.enabled);
        Assert.Empty(Engine.errors);
    }

    [Fact]
    public void TheQuizEndsOnAWrongAnswerAndAllTenRightOpenTheTombDoor()
    {
        Look(Exhibit("quiz_booth"));
        TapCentre();
        Press("Start Quiz");
        Press("England");
        Engine.Frame();
        // A wrong first answer closes the quiz, restores the time scale and plays the error sound.
        Assert.False(Shows("Question #1"));
        Assert.Equal(1, Time.timeScale);
        Assert.Contains("Player: error", AudioSource.played);

        // The booth is still in view, so the centre tap reopens its panel.
        TapCentre();
        Press("Start Quiz");
        foreach (string answer in new[] { "Antarctica", "Death Skull", "South Dakota", "President Elliott", "An Alchemist", "Johnny Plate", "Banshee", "1873", "Friday", "Thomas Edison" })
            Press(answer);
        Assert.True(Shows("YOU WIN!!"));
        Press("End Quiz");
        // Ending the quiz puts the tomb door at this exact z and plays the door sound.
        Assert.Equal(271.8693f, museum.tombdoor.position.z);
        Assert.Contains("Player: doorAudio", AudioSource.played);
        Assert.Equal(1, Time.timeScale);
        Assert.Empty(Engine.errors);
    }

    [Fact]
    public void TheKeyInTheLockTurnsThePowerOffAndLeaveAtTheExitDoorLoadsLevel3b()
    {
        Engine.Seconds(3.1f);
        // With the music flag set, looking at the door starts the player's audio.
        raycast2.music_on = true;
        Transform door = Exhibit("dooroutside2");
        Look(door);
        Assert.True(player.audio.isPlaying);
        TapCentre();
        Assert.True(Shows("Exit Door"));
        // While the power is on, the exit door's panel has no "Leave" button.
        Assert.False(Shows("Leave"));
        Press("Do Nothing");
        Away(door);

        Transform key = Exhibit("key");
        museum.key = key;
        GameObject slot = Obj("key_lock", "key_lock", new Vector3(0, 0, 152.5f), typeof(BoxCollider), typeof(AudioSource));
        ObjectColl_lock lockScript = slot.AddComponent<ObjectColl_lock>();
        lockScript.dooroutside2 = door.gameObject;
        Fill(lockScript);
        Look(key);
        TapCentre();
        Press("Pickup Object");
        // Moving the player to z 150 brings the held key, in front of the camera, to the lock slot
        // at z 152.5.
        player.transform.position = new Vector3(0, 0, 150);
        Engine.Frames(2);
        // Two frames later the power is off, the key is used up and the player's audio has
        // stopped.
        Assert.True(raycast2.power_off);
        Assert.True(key == null);
        Assert.False(player.audio.isPlaying);

        player.transform.position = Vector3.zero;
        Look(door);
        TapCentre();
        // With the power off the door offers "Leave"; the fade is about halfway at 1.5 s, and by
        // 3.1 s level3b has loaded.
        Press("Leave");
        Engine.Seconds(1.5f);
        Assert.InRange(museum.fade, 0.4f, 0.6f);
        Engine.Seconds(1.6f);
        Assert.Equal("level3b", Application.loadedLevelName);
        Assert.Empty(Engine.errors);
    }
}
