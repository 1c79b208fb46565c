/*
 * Tests the hallway level. Its twenty shape icons are crossed off by tapping the matching shapes
 * in order, after which the objective changes and a tap on the exit loads level4 about three
 * seconds later. The constructor builds the level, the tagged shapes and the exit for each test
 * and runs one frame.
 */
using UnityEngine;
using Xunit;

public class HallwayTests : Scene
{
    readonly IABUIManager3 level;
    readonly GameObject[] shapes = new GameObject[21];
    readonly GameObject exit;

    public HallwayTests()
    {
        MainCamera();
        level = Obj("IABUIManager3", "Untagged", Vector3.zero, typeof(AudioSource)).AddComponent<IABUIManager3>();
        Fill(level);
        for (int i = 1; i <= 20; i++) shapes[i] = Obj("shape" + i, "shape" + i, new Vector3(0, 0, -10), typeof(BoxCollider));
        exit = Obj("exit", "endlevel", new Vector3(0, 0, -10), typeof(BoxCollider));
        Engine.Frame();
    }

    [Fact]
    public void TwentyShapesInTheIconsOrderOpenTheWayToLevel4()
    {
        // Index 0 is null so that icons[i] lines up with shapes[i] and the tags shape1 to shape20.
        GUITexture[] icons = { null, level.shape1, level.shape2, level.shape3, level.shape4, level.shape5, level.shape6, level.shape7, level.shape8, level.shape9, level.shape10,
            level.shape11, level.shape12, level.shape13, level.shape14, level.shape15, level.shape16, level.shape17, level.shape18, level.shape19, level.shape20 };
        for (int i = 1; i <= 20; i++)
        {
            Assert.True(icons[i].enabled);
            TapOn(shapes[i]);
            Assert.False(icons[i].enabled);
        }
        Assert.Equal("Enter Main Exhibit", level.objective);
        Assert.Contains("IABUIManager3: vo16", AudioSource.played);
        TapOn(exit);
        Engine.Seconds(3.1f);
        Assert.Equal("level4", Application.loadedLevelName);
        // 21 hit sounds means one for each of the twenty shapes and one for the exit.
        Assert.Equal(21, AudioSource.played.FindAll(p => p == "IABUIManager3: hitSound").Count);
        Assert.Empty(Engine.errors);
    }

    [Fact]
    public void AShapeOutOfTurnAndTheExitBeforeTheShapesAreIgnored()
    {
        TapOn(shapes[2]);
        TapOn(exit);
        Engine.Seconds(3.1f);
        // Only the current icon shows: shape1 stays enabled, shape2 stays hidden, and the count
        // stays at 1 after the out-of-turn tap.
        Assert.Equal(1, level.item_num);
        Assert.True(level.shape1.enabled);
        Assert.False(level.shape2.enabled);
        Assert.Equal("", Application.loadedLevelName);
        Assert.Empty(AudioSource.played);
    }
}
