/*
 * Checks the save scripts: each one placed in a level writes a level number to "Mylevel" on its
 * first frame. The start menu then offers Resume to that level, or Play when the stored number is
 * 0.
 */
using System;
using UnityEngine;
using Xunit;

public class SavingTests : Scene
{
    static void LevelWith(Type save)
    {
        Obj("save", "Untagged", Vector3.zero, save);
        Engine.Frame();
    }

    [Theory]
    [InlineData(typeof(save1), 0)]
    [InlineData(typeof(save2), 2)]
    [InlineData(typeof(save3), 3)]
    [InlineData(typeof(save4), 4)]
    [InlineData(typeof(save5), 4)]
    [InlineData(typeof(save6), 5)]
    [InlineData(typeof(save7), 11)]
    [InlineData(typeof(save8), 0)]
    public void TheLevelReachedIsSavedAndTheStartMenuResumesIt(Type save, int level)
    {
        // Presetting 7 makes a script that wrote nothing fail every row except none, since no row
        // expects 7.
        PlayerPrefs.SetInt("Mylevel", 7);
        LevelWith(save);
        Assert.Equal(level, PlayerPrefs.GetInt("Mylevel"));

        Application.LoadLevel("level1");
        Engine.Frame();
        StartAndPauseMenuTests.StartMenu();
        // A stored 0 means there is nothing to resume, so the menu shows Play and there is no
        // Resume to press.
        if (level == 0)
        {
            Assert.True(Shows("Play"));
            return;
        }
        Press("Resume");
        Assert.Equal(level, Application.loadedLevel);
    }

    [Fact]
    public void Save0WritesUnderSaveGame()
    {
        PlayerPrefs.SetInt("Mylevel", 7);
        LevelWith(typeof(save0));
        // The -1 default proves save0 actually wrote "Save Game" as 0, and "Mylevel" keeps its
        // preset 7.
        Assert.Equal(0, PlayerPrefs.GetInt("Save Game", -1));
        Assert.Equal(7, PlayerPrefs.GetInt("Mylevel"));
    }

    [Fact]
    public void Save7ShowsSavingForThreeSeconds()
    {
        LevelWith(typeof(save7));
        Assert.True(Shows("Saving..."));
        // 2.9 s and then 3.1 s bracket the three-second message.
        Engine.Seconds(2.9f);
        Assert.True(Shows("Saving..."));
        Engine.Seconds(0.2f);
        Assert.False(Shows("Saving..."));
    }
}
