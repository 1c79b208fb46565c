/*
 * Drives the train station level through a simulated scene. The constructor builds the level
 * object, tags its word and button objects and runs one frame, then each test taps objects and
 * advances game time. A button sends a train; while it runs, only that button's word colliders are
 * live and other buttons play an error sound.
 */
using UnityEngine;
using Xunit;

public class TrainStationTests : Scene
{
    readonly IABUIManager1 level;

    public TrainStationTests()
    {
        MainCamera();
        level = Obj("IABUIManager1", "Untagged", Vector3.zero, typeof(AudioSource)).AddComponent<IABUIManager1>();
        Fill(level);
        // Cleared before the first frame so the level starts without its intro; the field is
        // static and shared by every test.
        IABUIManager1.intro_on = false;
        // Tags follow the field names, e.g. textColl3 gets tag texthit3.
        for (int i = 1; i <= 15; i++) Field("textColl" + i).tag = "texthit" + i;
        for (int i = 1; i <= 6; i++) Field("button" + i).tag = "button" + i;
        level.endlevel.tag = "endlevel";
        Engine.Frame();
    }

    GameObject Field(string name)
    {
        // Reads a public instance field by name through reflection; a misspelled name makes
        // GetField return null and the call throws.
        return (GameObject)typeof(IABUIManager1).GetField(name).GetValue(level);
    }

    static void TrainPasses()
    {
        // Advances 35 seconds of game time so a sent train finishes before the next tap.
        Engine.Seconds(35, 1);
    }

    [Fact]
    public void FoundWordsOpenTheMuseumDoorAndLevel2Loads()
    {
        TapOn(level.button6);
        TapOn(level.textColl1);
        Assert.Equal("Find ''shiver''", level.objective);
        TrainPasses();
        TapOn(level.button2);
        TapOn(level.textColl2);
        TrainPasses();
        TapOn(level.button5);
        TapOn(level.textColl3);
        TapOn(level.textColl4);
        TrainPasses();
        TapOn(level.button3);
        TapOn(level.textColl6);
        Assert.Equal("Enter Musem", level.objective);
        // The museum exit stays closed until the last train has passed.
        Assert.False(level.endlevel.collider.enabled);
        TrainPasses();
        Assert.Single(level.towerdoor.animation.playedClips);
        Assert.Equal(Color.black, level.button1.renderer.material.color);
        TapOn(level.endlevel);
        Engine.Seconds(3.5f, 1);
        Assert.Equal("level2", Application.loadedLevelName);
        Assert.Empty(Engine.errors);
    }

    [Fact]
    public void EachButtonSendsTheTrainOfItsOwnFolderAndOpensOnlyItsTwoWords()
    {
        // words[b - 1] lists the textColl numbers that button b opens, e.g. button 5 opens
        // textColl3 and textColl8.
        int[][] words = { new[] { 9, 15 }, new[] { 2, 14 }, new[] { 6, 13 }, new[] { 10, 12 }, new[] { 3, 8 }, new[] { 1, 5 } };
        for (int b = 1; b <= 6; b++)
        {
            TapOn(Field("button" + b));
            for (int f = 1; f <= 6; f++) Assert.Equal(f == b, Field("text" + f + "d").renderer.enabled);
            foreach (int w in new[] { 1, 2, 3, 5, 6, 8, 9, 10, 12, 13, 14, 15 })
                Assert.Equal(System.Array.IndexOf(words[b - 1], w) >= 0, Field("textColl" + w).collider.enabled);
            AudioSource.played.Clear();
            // b % 6 + 1 picks the next button, wrapping 6 back to 1, and taps it while the train
            // is still running.
            TapOn(Field("button" + (b % 6 + 1)));
            Assert.Equal(new[] { "IABUIManager1: error" }, AudioSource.played);
            TrainPasses();
            Assert.Equal(Color.green, level.button1.renderer.material.color);
        }
        // No word is tapped in this test, so item_num is expected to stay at 1.
        Assert.Equal(1, level.item_num);
        Assert.Empty(Engine.errors);
    }
}
