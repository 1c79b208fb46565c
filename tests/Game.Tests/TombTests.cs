/*
 * Plays the tomb level. Level() builds the camera, a plaque behind it, and the manager, whose
 * fields Fill supplies with tags given by Tag. One test taps through the obituary, the fire and
 * four puzzles to levelend; the other waits in the fire until the death screen and retries.
 */
using System.Text.RegularExpressions;
using UnityEngine;
using Xunit;

public class TombTests : Scene
{
    GameObject plaque;

    /// <summary>The tomb as the scene holds it: camera, the obituary plaque, and the manager with each public object, texture and clip filled.</summary>
    IABUIManager6 Level()
    {
        MainCamera();
        // At z -50 the plaque is out of the tap ray until TapOn brings it forward.
        plaque = Obj("plaque", "plaque", new Vector3(0, 0, -50), typeof(BoxCollider));
        IABUIManager6 m = Obj("IABUIManager", "Untagged", Vector3.zero, typeof(AudioSource)).AddComponent<IABUIManager6>();
        Fill(m, Tag);
        Engine.Frame();
        return m;
    }

    // Loose pieces are tagged "puz1a".."puz4d", built objects "puzzle1f".."puzzle4f", crates and covers by their names.
    static string Tag(string n)
    {
        // Example: "puzzle3b2" becomes "puz" + Substring(6, 2) = "puz3b"; "puzzle2" becomes
        // "puzzle2f"; "crate10" keeps its name; anything else is Untagged.
        if (Regex.IsMatch(n, @"^puzzle\d[a-d]2$")) return "puz" + n.Substring(6, 2);
        if (Regex.IsMatch(n, @"^puzzle\d$")) return n + "f";
        return Regex.IsMatch(n, @"^(crate|pipecover|extinguisher)") ? n : "Untagged";
    }

    [Fact]
    public void TapsPlayTheTombFromTheObituaryToLevelend()
    {
        IABUIManager6 m = Level();
        Assert.Equal("Read Obituary", m.objective);
        TapOn(plaque);
        Assert.True(Shows("Stanley J. Dandy"));
        Press("CLOSE");
        // About 5.5 s after the obituary closes, the fire is emitting and the objective asks for
        // it to be put out.
        Engine.Seconds(5.5f, 0.5f);
        Assert.True(m.fire4a.particleEmitter.emit);
        Assert.Equal("Put Out Fire", m.objective);
        TapOn(m.extinguisher);
        Assert.False(m.fire4a.particleEmitter.emit);
        Assert.True(m.shape1.enabled);

        // Each puzzle is played the same way: open its crates or covers, tap the four loose
        // pieces, then the built object.
        TapOn(m.crate10, m.crate12, m.puzzle1a2, m.puzzle1b2, m.puzzle1c2, m.puzzle1d2, m.puzzle1);
        Assert.True(m.shape2.enabled);
        TapOn(m.crate17, m.crate19, m.puzzle2a2, m.puzzle2b2, m.puzzle2c2, m.puzzle2d2, m.puzzle2);
        TapOn(m.crate14, m.crate16, m.crate6, m.crate4, m.puzzle3a2, m.puzzle3b2, m.puzzle3c2, m.puzzle3d2, m.puzzle3);
        TapOn(m.pipecover1, m.pipecover2, m.puzzle4a2, m.puzzle4b2, m.puzzle4c2, m.puzzle4d2, m.puzzle4);
        Assert.Equal(11, m.item_num);
        Assert.True(m.puzzle4d.renderer.enabled && m.puzzle4.animation.isPlaying);

        // 16 s runs the ending: vo14 plays but not vo22, the death line, and levelend is the only
        // level loaded.
        Engine.Seconds(16, 0.5f);
        Assert.Contains("IABUIManager: vo14", AudioSource.played);
        Assert.DoesNotContain("IABUIManager: vo22", AudioSource.played);
        Assert.Equal(new[] { "levelend" }, Engine.loadedLevels);
        Assert.Empty(Engine.errors);
    }

    [Fact]
    public void ThirtySecondsInTheFireKillAndTryAgainReloadsTheTomb()
    {
        Level();
        TapOn(plaque);
        Press("CLOSE");
        // 29.5 s is still short of dying; Frame(1) then takes it past 30 s, bringing the death
        // screen, vo22 and rotate_off. TRY AGAIN reloads level6c and clears rotate_off.
        Engine.Seconds(29.5f, 0.5f);
        Assert.False(Shows("You have died!!"));
        Engine.Frame(1);
        Assert.True(Shows("You have died!!"));
        Assert.Contains("IABUIManager: vo22", AudioSource.played);
        Assert.True(CameraMove2.rotate_off);
        Press("TRY AGAIN");
        Assert.Equal("level6c", Application.loadedLevelName);
        Assert.False(CameraMove2.rotate_off);
        Assert.Empty(Engine.errors);
    }
}
