/*
 * Checks the scripts that move or turn hazards and scenery on their own: each test adds the script
 * to a bare object, runs frames or seconds, and compares the resulting position or angle with a
 * range. The movers run sideways, wrap past an edge and may reroll their depth. The spinners turn
 * about z, the platform swings, the walls close in with a grinding sound, a block lands at random,
 * and the credits scroll and restart.
 */
using System;
using System.Linq;
using UnityEngine;
using Xunit;

public class MovingHazardTests : Scene
{
    /// <summary>
    /// The turn is applied before the script is added, so the script sees its final facing from the
    /// start.
    /// </summary>
    static Transform Mover(Type type, Vector3 at, float turnY = 0)
    {
        GameObject go = Obj(type.Name, "Untagged", at);
        go.transform.rotation = Quaternion.Euler(0, turnY, 0);
        go.AddComponent(type);
        return go.transform;
    }

    // A mover runs along its local x (turned half round for the left-going ones), then past its edge
    // jumps back to its restart x, rerolling its depth where the script does.
    [Theory]
    [InlineData(typeof(LeftDriftWrapper15), 180f, -15f, -52f, 52f, 0f, 50f)]
    [InlineData(typeof(RightDriftWrapper12), 0f, 12f, 45f, -45f, 55f, 70f)]
    [InlineData(typeof(SawLoopLeftSpeed18), 0f, -18f, -35f, 35f, 10f, 10f)]
    [InlineData(typeof(SawSlider15), 0f, 15f, 40f, -40f, 10f, 10f)]
    [InlineData(typeof(SawRandomDropRightSpeed16), 0f, 16f, 45f, -45f, 120f, 175f)]
    [InlineData(typeof(SawRandomDropRightWrap32), 180f, -18f, -30f, 32f, 95f, 120f)]
    [InlineData(typeof(SawLayeredDropLeftWrap40), 0f, 15f, 30f, -40f, 120f, 175f)]
    public void EachMoverRunsAtItsSpeedAndWrapsAtItsEdge(Type type, float turnY, float speed, float edge, float restart, float zMin, float zMax)
    {
        // After one second x is the signed speed in units a second, within half a unit; for
        // example RightDriftWrapper12 ends near x 12, and LeftDriftWrapper15, turned round, near x
        // -15.
        Transform mover = Mover(type, new Vector3(0, 5, 10), turnY);
        Engine.Seconds(1);
        Assert.InRange(mover.position.x, speed - 0.5f, speed + 0.5f);

        // Placed 0.1 short of the edge on its side of travel; for LeftDriftWrapper15, edge -52 and
        // sign -1 give x -51.9, which six frames at 15 a second carry past the edge, so x must
        // then be near 52.
        mover.position = new Vector3(edge - Math.Sign(speed) * 0.1f, 5, 10);
        Engine.Frames(6);                                   // 0.1 s: past the edge and back
        Assert.InRange(mover.position.x, restart - 2, restart + 2);
        // Equal bounds, as in 10 and 10, mean the depth stays as it was; wider bounds allow the
        // rerolled depth.
        Assert.InRange(mover.position.z, zMin, zMax);
        Assert.Empty(Engine.errors);
    }

    [Theory]
    [InlineData(typeof(ZRotatorNegativeA), -1)]
    [InlineData(typeof(ZRotatorPositive), 1)]
    [InlineData(typeof(RotatingSawBlade), -1)]
    [InlineData(typeof(RotatingSpinner), -1)]
    [InlineData(typeof(SawSpinnerSpeed133), -1)]
    public void EachSpinnerTurnsAbout133DegreesASecond(Type type, int sign)
    {
        Transform spinner = Mover(type, Vector3.zero);
        Engine.Seconds(0.5f);
        // The expected angle is (360 + sign × 66.5) mod 360, where 66.5 is 133 × 0.5; a sign of -1
        // gives 293.5, a sign of 1 gives 66.5, each within 1.5 degrees.
        Assert.InRange(spinner.eulerAngles.z, (360 + sign * 66.5f) % 360 - 1.5f, (360 + sign * 66.5f) % 360 + 1.5f);
    }

    [Fact]
    public void ThePlatformSwingsBetweenItsEnds()
    {
        Transform platform = Mover(typeof(platform1), Vector3.zero);
        Engine.Seconds(6);                                  // 4.5 s to -45 at 10 a second, then 1.5 s back
        Assert.InRange(platform.position.x, -31f, -29f);
        // After six seconds the platform is on its way back, so the flag reads false.
        Assert.False(platform.GetComponent<platform1>().move_right_on);
    }

    [Fact]
    public void TheWallsCloseInToTheirStopsAndTheRightOneGrindsAsItGoes()
    {
        GameObject left = Obj("wallLeft", "Untagged", new Vector3(-1, 0, 0));
        left.AddComponent<Rigidbody>().isKinematic = true;
        left.AddComponent<WallMoveLeft>();
        GameObject right = Obj("wallRight", "Untagged", new Vector3(1, 0, 0), typeof(AudioSource));
        right.AddComponent<Rigidbody>().isKinematic = true;
        right.AddComponent<wallMoveRight>();
        Engine.Seconds(2);
        // In two seconds each wall has moved only about 0.22 to 0.25 in from its start at 1 unit
        // out.
        Assert.InRange(left.transform.position.x, -0.79f, -0.76f);
        Assert.InRange(right.transform.position.x, 0.75f, 0.77f);
        Assert.Equal(3, AudioSource.played.Count);          // at start, then every 0.85 s

        Engine.Seconds(6);
        // By eight seconds both walls sit near 0.6 from the centre.
        Assert.InRange(left.transform.position.x, -0.6f, -0.59f);
        Assert.InRange(right.transform.position.x, 0.59f, 0.6f);
        int grinds = AudioSource.played.Count;
        Engine.Seconds(2);
        // No grind plays in two further seconds, so the sound ends once the wall stops.
        Assert.Equal(grinds, AudioSource.played.Count);
        Assert.Empty(Engine.errors);
    }

    [Fact]
    public void TheRandomBlockLandsInsideItsBox()
    {
        Transform block = Mover(typeof(random_block), Vector3.zero);
        Engine.Frame();
        // After a single frame the block lies in x -15 to 15, y 15 to 20 and z 20 to 170.
        Assert.InRange(block.position.x, -15, 15);
        Assert.InRange(block.position.y, 15, 20);
        Assert.InRange(block.position.z, 20, 170);
    }

    [Fact]
    public void TheScrollingCreditsRiseAndStartOverPastTheTop()
    {
        GameObject credits = Obj("credits", "Untagged", new Vector3(0, -100, 0));
        Obj("scroller").AddComponent<scrollmenu>().object1 = credits;
        Engine.Seconds(2);
        // Two seconds lift the credits from -100 to about -98.7, a bit over 0.6 a second.
        Assert.InRange(credits.transform.position.y, -98.8f, -98.6f);
        // Set just past -85, two frames later the credits are back down near -131.3.
        credits.transform.position = new Vector3(0, -85.005f, 0);
        Engine.Frames(2);
        Assert.InRange(credits.transform.position.y, -131.36f, -131.3f);
    }
}
