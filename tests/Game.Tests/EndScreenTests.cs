/*
 * Checks the final credits screen with settings off and a saved level of 6: the credits text and
 * REPLAY stay hidden through 8 s and appear by 8.2 s. Pressing REPLAY loads level0 and resets the
 * saved level to 0.
 */
using UnityEngine;
using Xunit;

public class EndScreenTests : Scene
{
    [Fact]
    public void TheCreditsAppearAfterTheirDelayAndReplayLoadsLevel0AndResetsTheSave()
    {
        IABUIManager0.settings_on = false;
        PlayerPrefs.SetInt("Mylevel", 6);
        TapMenuTests.Level<IABUIManager0>();
        Engine.Seconds(8);
        Assert.False(Shows("The jackalope has been defeated for now."));
        Assert.False(Shows("REPLAY"));

        Engine.Seconds(0.2f);
        Assert.True(Shows("The jackalope has been defeated for now."));
        Assert.True(Shows("Tourist Trap created by Brarevan Taltario"));
        Press("REPLAY");
        Assert.Equal(new[] { "level0" }, Engine.loadedLevels);
        Assert.Equal(0, PlayerPrefs.GetInt("Mylevel"));
        Assert.Empty(Engine.errors);
    }
}
