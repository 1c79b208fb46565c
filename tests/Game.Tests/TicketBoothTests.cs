/*
 * Plays the ticket booth level from end to end by tapping objects in story order. The constructor
 * builds the scene: Fill gives every public field of the manager an object, and tags are then set
 * by hand, since Fill leaves them Untagged. Loose pieces get rigidbodies with gravity off. The
 * test checks the objective text after each stage, the item count, and that level3 loads last.
 */
using UnityEngine;
using Xunit;

public class TicketBoothTests : Scene
{
    readonly IABUIManager2 level;
    readonly GameObject booth, exit;

    public TicketBoothTests()
    {
        MainCamera();
        level = Obj("IABUIManager2", "Untagged", Vector3.zero, typeof(AudioSource)).AddComponent<IABUIManager2>();
        Fill(level);
        level.sign1.tag = "sign1";
        GameObject[] lids = { level.lbox1a, level.lbox2a, level.lbox3a, level.lbox4a, level.lbox5a, level.lbox6a };
        for (int i = 0; i < 6; i++) lids[i].tag = "lbox" + (i + 1);
        // Gravity stays off so the pieces hold still until the level turns it on, as checked for
        // lbox3cc after all six lids.
        foreach (GameObject piece in new[] { level.lbox1aa, level.lbox2aa, level.lbox2bb, level.lbox3aa, level.lbox3bb, level.lbox3cc, level.lbox4aa, level.lbox5aa, level.lbox6aa })
            piece.AddComponent<Rigidbody>().useGravity = false;
        GameObject[] coins = { level.coin1a, level.coin2a, level.coin3a, level.coin4a };
        for (int i = 0; i < 4; i++) coins[i].tag = "coin" + (i + 1);
        level.toolbox1.tag = "toolbox_top";
        level.driver1.tag = "screwd2";
        level.bucket1.tag = "bucket";
        level.brush1.tag = "brush";
        level.part1.tag = "part1a";
        level.part2.tag = "part1b";
        level.part3.tag = "part2a";
        level.ticket.tag = "ticket1";
        // Booth and exit sit behind the camera at z -10, so only TapOn, which moves them to z 5,
        // can hit them.
        booth = Obj("booth", "booth1", new Vector3(0, 0, -10), typeof(BoxCollider));
        exit = Obj("exit", "endlevel", new Vector3(0, 0, -10), typeof(BoxCollider));
        Engine.Frame();
    }

    [Fact]
    public void TheTicketAndTheJackalopesTalkOpenTheWayToLevel3()
    {
        TapOn(level.sign1);
        // The count starts at "0 of 6"; after all six lids the objective moves on to the tokens.
        Assert.Equal("Find ''02'' (0 of 6)", level.objective);
        foreach (GameObject lid in new[] { level.lbox1a, level.lbox2a, level.lbox3a, level.lbox4a, level.lbox5a, level.lbox6a }) TapOn(lid);
        Engine.Frame();
        Assert.True(level.lbox3cc.rigidbody.useGravity);
        Assert.Equal("Find Tokens (0 of 4)", level.objective);
        foreach (GameObject coin in new[] { level.coin1a, level.coin2a, level.coin3a, level.coin4a }) TapOn(coin);
        Engine.Frame();
        Assert.Equal("Find Screwdriver", level.objective);
        TapOn(level.toolbox1);
        TapOn(level.driver1);
        TapOn(level.bucket1);
        TapOn(level.brush1);
        Assert.Equal("Use Screwdriver on ???", level.objective);
        TapOn(level.part1);
        TapOn(level.part2);
        Assert.True(level.part3.renderer.enabled);
        TapOn(level.part3);
        TapOn(booth);
        Assert.Equal("Take Ticket", level.objective);
        TapOn(level.ticket);
        Assert.True(level.jackalope1_camera.renderer.enabled);
        TapOn(exit);
        // item_num must already be 12 by the first tap on the exit.
        Assert.Equal(12, level.item_num);
        // 6.5 s lets the jackalope sequence finish, hiding its camera object and changing the
        // objective; only the second exit tap then leads to level3.
        Engine.Seconds(6.5f, 0.5f);
        Assert.False(level.jackalope1_camera.renderer.enabled);
        Assert.Equal("Enter Hallway", level.objective);
        TapOn(exit);
        Engine.Seconds(3.5f, 0.5f);
        Assert.Equal("level3", Application.loadedLevelName);
        Assert.Empty(Engine.errors);
    }
}
