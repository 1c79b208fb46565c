/*
 * Drives the dialogue scripts on FirstPersonScene's player: a tap at the screen centre opens the
 * pages when the character is ahead, buttons are pressed by their text, and what is drawn is read
 * back from Engine.screen. Each test checks the static move_off switch and Time.timeScale as the
 * dialogue opens and closes.
 */
using System;
using UnityEngine;
using Xunit;

public class ConversationTests : FirstPersonScene
{
    /// <summary>The level with its character straight ahead, after the opening fade.</summary>
    MonoBehaviour Conversation(Type script, string ahead = "charc1")
    {
        MonoBehaviour level = Level(script);
        Ahead(ahead);
        // Waits 3.1 seconds, past the opening fade, before any test taps.
        Engine.Seconds(3.1f);
        return level;
    }

    /// <summary>A page switched to a lower number is drawn from the next pass on.</summary>
    static void Choose(string button)
    {
        // A frame first, so a page switched by the last press is drawn and its buttons exist
        // before Press looks for this one.
        Engine.Frame();
        Press(button);
    }

    [Theory]
    [InlineData(typeof(raycast6), "What kind of king were you?", "I was an unjust king. I craved power.", false)]
    [InlineData(typeof(raycast7), "Why under the city?", "I hoped that the tunnels would have", false)]
    [InlineData(typeof(raycast8), "What Fortress?", "During the last years of the war, the", false)]
    [InlineData(typeof(raycast9), "Tell me more about the vault.", "The book did not speak of unlocking", false)]
    [InlineData(typeof(raycast9b), "Did she do it?", "No. I couldn't leave the vault without", false)]
    [InlineData(typeof(raycast10), "How would you break the curse?", "Only the witch that created the curse", false)]
    [InlineData(typeof(raycast16), "You mean the war?", "With my victory complete, I returned to", false)]
    [InlineData(typeof(DialogueManager), "Tell me more about this place?", "This is another rigged gateway that", true)]
    [InlineData(typeof(DialogueManager2), "Tell me more about this place?", "This is the Witches' Fortress.", true)]
    [InlineData(typeof(CharacterDialogue), "Tell me more about this place?", "This is the underground ruins of a", true)]
    [InlineData(typeof(CastleVaultDialogue), "Tell me more about this place?", "This is the inner most chamber of my", true)]
    [InlineData(typeof(MagicSpringDialogue), "Tell me more about this place?", "This is the source of the Magic Spring", true)]
    public void ATapAtTheCharacterOpensThePagesAndXClosesThem(Type script, string choice, string nextPage, bool stopsTime)
    {
        Conversation(script);
        Assert.False(Shows("X"));
        TapCentre();
        Assert.True(Shows("X"));
        Assert.True(FirstPersonControl.move_off);
        // Only the dialogue scripts marked stopsTime pause the game with a time scale of 0; the
        // numbered raycast scripts keep it at 1.
        Assert.Equal(stopsTime ? 0 : 1, Time.timeScale);
        Assert.Contains("Player: btn_click", AudioSource.played);

        Choose(choice);
        Assert.True(Shows(nextPage));
        // A tap while the pages are open must not open a second set: exactly one X is drawn.
        TapCentre();
        Engine.Frame();
        Assert.Single(Engine.screen, d => d.text == "X");
        Choose("X");
        Engine.Frame();
        Assert.False(Shows("X"));
        // Closing with X gives movement back and restores the time scale to 1.
        Assert.False(FirstPersonControl.move_off);
        Assert.Equal(1, Time.timeScale);

        // A finger held on the walk pad does not hide a tap on the prompt.
        Touch(10, 10, TouchPhase.Stationary, finger: 1);
        TapCentre();
        Engine.Frame();
        Assert.True(Shows("X"));
        Assert.Empty(Engine.errors);
    }

    [Theory]
    [InlineData(typeof(raycast6), "level2", new[] { "What kind of king were you?", "What magic?", "How will we get there?", "Alright. Let's go.", "Thanks. Let's get going." })]
    [InlineData(typeof(raycast7), "level3", new[] { "Tell me more about the war?", "Was it worth it?", "Let's go already!" })]
    [InlineData(typeof(raycast8), "level4", new[] { "What Fortress?", "Tell me about the Fortress.", "Let's go to the next place." })]
    [InlineData(typeof(raycast9), "level5", new[] { "Tell me more about the vault.", "Let's go there." })]
    [InlineData(typeof(raycast9b), "level6b", new[] { "Did she do it?", "What happened next?", "Will I see the spring now?", "Yes. Let's do it." })]
    [InlineData(typeof(raycast10), "endscreen2", new[] { "How would you break the curse?", "So you regret what you did?", "So now what?", "Am I the king now?", "Thank you. Good Bye." })]
    [InlineData(typeof(raycast16), "level7", new[] { "You mean the war?", "What was it?", "Let's see it." })]
    public void TheStoryConversationEndsByFadingOutAndLoadingTheNextLevel(Type script, string next, string[] path)
    {
        Conversation(script);
        TapCentre();
        // Each story script's path is the chain of buttons from the first question to the last
        // page; the final button closes the pages itself.
        foreach (string button in path) Choose(button);
        Engine.Frame();
        Assert.False(FirstPersonControl.move_off);
        Assert.False(Shows("X"));
        // Once the conversation has ended, a tap at the character opens no pages again.
        TapCentre();
        Assert.False(Shows("X"));
        // 4.5 seconds of fade after the last choice, then the level named for the script has
        // loaded.
        Engine.Seconds(4.5f);
        Assert.Equal(next, Application.loadedLevelName);
        Assert.Empty(Engine.errors);
    }

    [Fact]
    public void TheKingsTitleClosesOnPlayGame()
    {
        Conversation(typeof(raycast6));
        // raycast6 opens with the Fallen Kingdom title, shown without a tap and closed by its Play
        // Game button.
        Assert.True(Shows("Fallen Kingdom"));
        Press("Play Game");
        Engine.Frame();
        Assert.False(Shows("Fallen Kingdom"));
    }

    [Theory]
    [InlineData(typeof(DialogueManager))]
    [InlineData(typeof(raycast6))]
    [InlineData(typeof(raycast7))]
    [InlineData(typeof(raycast8))]
    [InlineData(typeof(raycast9))]
    [InlineData(typeof(raycast9b))]
    [InlineData(typeof(raycast10))]
    [InlineData(typeof(raycast16))]
    public void ATapWhileTheRayIsOffTheCharacterOpensNoDialogue(Type script)
    {
        // A wall stands ahead in place of charc1, so the tap hits something but not the character.
        Conversation(script, "wall");
        TapCentre();
        Engine.Frame();
        Assert.False(Shows("X"));
        Assert.False(FirstPersonControl.move_off);
        Assert.Equal(1, Time.timeScale);
    }
}
