// The game starts on a new save and continues a saved one.
using UnityEngine;
using Xunit;

public class StartTests : GameTest
{
    /// <summary>
    /// Start with no save opens the language choice, marks runonlyonce, seeds 10000 cash and writes
    /// a first price for reputation, territories and operations.
    /// </summary>
    [Fact]
    public void NewGameOpensTheLanguageChoiceWithSeededPrices()
    {
        GameManager game = Start();
        Assert.True(game.languagePopUp.activeSelf);
        Assert.Equal(1, PlayerPrefs.GetInt("runonlyonce"));
        Assert.Equal("10000", Pref("gamescore"));
        Assert.Equal("$ 10,000", game.gameScoreLabel.text);
        Assert.NotEqual("", Pref("reputationPrice1"));
        Assert.NotEqual("", Pref("territoriesPrice1"));
        Assert.NotEqual("", Pref("operationsPrice1"));
        // Three seconds of play must pass with no error reported.
        Host.Run(3f);
        NoErrors();
    }

    [Fact]
    public void SecondStartContinuesTheSave()
    {
        StartPlaying("123456");
        // SavePrefs keeps the first game's prefs, so the second Start reads them and skips the
        // language choice.
        Host.SavePrefs();
        GameManager game = Start();
        Assert.Equal("123456", Pref("gamescore"));
        Assert.Equal("$ 123,456", game.gameScoreLabel.text);
        Assert.False(game.languagePopUp.activeSelf);
        Host.Run(3f);
        NoErrors();
    }
}
