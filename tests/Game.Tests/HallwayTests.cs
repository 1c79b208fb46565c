using System.Reflection;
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

    /// <summary>Fills every public object field of a level with a fresh object behind the camera, as the scene links them.</summary>
    internal static void Fill(MonoBehaviour script)
    {
        foreach (FieldInfo f in script.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance))
        {
            if (f.GetValue(script) != null) continue;
            if (f.FieldType == typeof(AudioClip)) f.SetValue(script, new AudioClip(f.Name));
            else if (f.FieldType == typeof(GUITexture)) f.SetValue(script, Obj(f.Name, "Untagged", new Vector3(0.5f, 0.5f, 0), typeof(GUITexture)).GetComponent<GUITexture>());
            else if (f.FieldType == typeof(GameObject) || f.FieldType == typeof(Transform))
            {
                GameObject go = Obj(f.Name, "Untagged", new Vector3(0, 0, -10), typeof(Renderer), typeof(BoxCollider), typeof(Animation), typeof(ParticleEmitter));
                f.SetValue(script, f.FieldType == typeof(GameObject) ? (object)go : go.transform);
            }
            else if (f.FieldType == typeof(GUISkin)) f.SetValue(script, new GUISkin());
            else if (f.FieldType == typeof(Texture2D)) f.SetValue(script, new Texture2D(1, 1));
        }
    }

    /// <summary>Brings an object in front of the camera, taps the screen's centre, and puts it back.</summary>
    internal static void TapOn(Component target)
    {
        Vector3 was = target.transform.position;
        target.transform.position = new Vector3(0, 0, 5);
        if (target.GetComponent<Rigidbody>() != null) target.GetComponent<Rigidbody>().velocity = Vector3.zero;
        TapCentre();
        target.transform.position = was;
    }

    [Fact]
    public void TwentyShapesInTheIconsOrderOpenTheWayToLevel4()
    {
        GUITexture[] icons = { null, level.shape1, level.shape2, level.shape3, level.shape4, level.shape5, level.shape6, level.shape7, level.shape8, level.shape9, level.shape10,
            level.shape11, level.shape12, level.shape13, level.shape14, level.shape15, level.shape16, level.shape17, level.shape18, level.shape19, level.shape20 };
        for (int i = 1; i <= 20; i++)
        {
            Assert.True(icons[i].enabled);
            TapOn(shapes[i].transform);
            Assert.False(icons[i].enabled);
        }
        Assert.Equal("Enter Main Exhibit", level.objective);
        Assert.Contains("IABUIManager3: vo16", AudioSource.played);
        TapOn(exit.transform);
        Engine.Seconds(3.1f);
        Assert.Equal("level4", Application.loadedLevelName);
        Assert.Equal(21, AudioSource.played.FindAll(p => p == "IABUIManager3: hitSound").Count);
        Assert.Empty(Engine.errors);
    }

    [Fact]
    public void AShapeOutOfTurnAndTheExitBeforeTheShapesAreIgnored()
    {
        TapOn(shapes[2].transform);
        TapOn(exit.transform);
        Engine.Seconds(3.1f);
        Assert.Equal(1, level.item_num);
        Assert.True(level.shape1.enabled);
        Assert.False(level.shape2.enabled);
        Assert.Equal("", Application.loadedLevelName);
        Assert.Empty(AudioSource.played);
    }
}
