using System.Reflection;
using System.Text.RegularExpressions;
using UnityEngine;
using Xunit;

public class TombTests : Scene
{
    // Every tappable object waits behind the camera; a tap brings its target in front of it.
    static readonly Vector3 Away = new Vector3(0, 0, -50);
    GameObject plaque;

    /// <summary>The tomb as the scene holds it: camera, the obituary plaque, and the manager with each public object, texture and clip filled.</summary>
    IABUIManager6 Level()
    {
        MainCamera();
        plaque = Obj("plaque", "plaque", Away, typeof(BoxCollider));
        IABUIManager6 m = Obj("IABUIManager", "Untagged", Vector3.zero, typeof(AudioSource)).AddComponent<IABUIManager6>();
        foreach (FieldInfo f in typeof(IABUIManager6).GetFields(BindingFlags.Public | BindingFlags.Instance))
        {
            string n = f.Name;
            if (f.GetValue(m) != null) continue;
            if (f.FieldType == typeof(AudioClip)) f.SetValue(m, new AudioClip(n));
            else if (f.FieldType == typeof(Transform)) f.SetValue(m, Obj(n).transform);
            else if (f.FieldType == typeof(GUITexture)) f.SetValue(m, Obj(n, "Untagged", new Vector3(0.5f, 0.5f, 0), typeof(GUITexture)).guiTexture);
            else if (f.FieldType == typeof(GameObject))
                f.SetValue(m, Obj(n, Tag(n), Away, typeof(Renderer), typeof(BoxCollider), typeof(Animation), typeof(ParticleEmitter)));
        }
        Engine.Frame();
        return m;
    }

    // Loose pieces are tagged "puz1a".."puz4d", built objects "puzzle1f".."puzzle4f", crates and covers by their names.
    static string Tag(string n)
    {
        if (Regex.IsMatch(n, @"^puzzle\d[a-d]2$")) return "puz" + n.Substring(6, 2);
        if (Regex.IsMatch(n, @"^puzzle\d$")) return n + "f";
        return Regex.IsMatch(n, @"^(crate|pipecover|extinguisher)") ? n : "Untagged";
    }

    static void Tap(params GameObject[] targets)
    {
        foreach (GameObject t in targets)
        {
            t.transform.position = new Vector3(0, 0, 5);
            TapCentre();
            t.transform.position = Away;
        }
    }

    [Fact]
    public void TapsPlayTheTombFromTheObituaryToLevelend()
    {
        IABUIManager6 m = Level();
        Assert.Equal("Read Obituary", m.objective);
        Tap(plaque);
        Assert.True(Shows("Stanley J. Dandy"));
        Press("CLOSE");
        Engine.Seconds(5.5f, 0.5f);
        Assert.True(m.fire4a.particleEmitter.emit);
        Assert.Equal("Put Out Fire", m.objective);
        Tap(m.extinguisher);
        Assert.False(m.fire4a.particleEmitter.emit);
        Assert.True(m.shape1.enabled);

        Tap(m.crate10, m.crate12, m.puzzle1a2, m.puzzle1b2, m.puzzle1c2, m.puzzle1d2, m.puzzle1);
        Assert.True(m.shape2.enabled);
        Tap(m.crate17, m.crate19, m.puzzle2a2, m.puzzle2b2, m.puzzle2c2, m.puzzle2d2, m.puzzle2);
        Tap(m.crate14, m.crate16, m.crate6, m.crate4, m.puzzle3a2, m.puzzle3b2, m.puzzle3c2, m.puzzle3d2, m.puzzle3);
        Tap(m.pipecover1, m.pipecover2, m.puzzle4a2, m.puzzle4b2, m.puzzle4c2, m.puzzle4d2, m.puzzle4);
        Assert.Equal(11, m.item_num);
        Assert.True(m.puzzle4d.renderer.enabled && m.puzzle4.animation.isPlaying);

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
        Tap(plaque);
        Press("CLOSE");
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
