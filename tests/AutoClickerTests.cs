// The auto clickers.
using System.Numerics;
using UnityEngine;
using Xunit;

/// <summary>
/// Each test sets territorytotal to "0" after starting, because the income tests tie per-second
/// income to that total; with it at zero, only the clickers move the score.
/// </summary>
public class AutoClickerTests : GameTest
{
    /// <summary>
    /// The score is saved as a decimal string and can run to more than a hundred digits, so it is
    /// parsed as a BigInteger rather than a fixed-size integer.
    /// </summary>
    static BigInteger Score() => BigInteger.Parse(Pref("gamescore"));

    [Fact]
    public void SixtySecondClickerEarnsAtItsRateAndStopsOnTime()
    {
        GameManager game = StartPlaying();
        PlayerPrefs.SetString("territorytotal", "0");
        Run("wait 1");
        BigInteger before = Score();
        Run("click autoclickerOkayClick");
        Assert.True(game.autoclickertime.activeSelf);
        // Thirty seconds in, the countdown label is expected to read 31. The next 31 seconds take
        // the clicker past its minute, and by then the autoclicker pref is back at 0.
        Run("wait 30");
        Assert.Equal("31", game.autoClickerTimmerLabel.text);
        Run("wait 31");
        Assert.Equal(0, PlayerPrefs.GetInt("autoclicker"));
        // Ten clicks a second for a minute, each worth one to three times the per-click value.
        BigInteger earned = Score() - before;
        // At the starting per-click value of 1, a minute gives 10 × 60 = 600 clicks, so the bounds
        // are 600 × 1 and 600 × 3.
        Assert.InRange(earned, new BigInteger(600), new BigInteger(1800));
        BigInteger stopped = Score();
        // Five more seconds with no change in the score show that the clicker really stopped, and
        // did not just hide its timer.
        Run("wait 5");
        Assert.Equal(stopped, Score());
        Assert.False(game.autoclickertime.activeSelf);
        NoErrors();
    }

    [Fact]
    public void LifetimeClickerRunsWhileSwitchedOn()
    {
        GameManager game = StartPlaying();
        PlayerPrefs.SetString("territorytotal", "0");
        // With autoclickerlifeonce set, the off button switches the lifetime clicker on, which
        // shows autoClickLifeOn. The on button then switches it off.
        PlayerPrefs.SetInt("autoclickerlifeonce", 1);
        Run("click autoClickerOffClick", "wait 2");
        Assert.True(game.autoClickLifeOn.activeSelf);
        BigInteger on = Score();
        Run("wait 2");
        // Two seconds at ten clicks a second, each worth at least 1, give at least 20.
        Assert.True(Score() >= on + 20);
        Run("click autoClickerOnClick", "wait 1");
        Assert.False(game.autoClickLifeOn.activeSelf);
        BigInteger off = Score();
        Run("wait 2");
        Assert.Equal(off, Score());
        NoErrors();
    }

    [Fact]
    public void TenSecondClickersStartOnATapAndEarnOnceOrTwicePerTick()
    {
        // The double-tap clicker after a mission claim, and its one-times twin.
        foreach ((string okay, string flag, int perTick) in new[] { ("autoclickerthreeOkayClick", "autoclickerthree", 2), ("autoclickerfourOkayClick", "autoclickerfour", 1) })
        {
            // Prefs are cleared between the two variants so the first clicker's flag and score do
            // not carry into the second.
            PlayerPrefs.DeleteAll();
            GameManager game = StartPlaying();
            PlayerPrefs.SetString("territorytotal", "0");
            Run("click " + okay);
            // Only the double variant (perTick 2) shows the 2x timer image.
            Assert.Equal(perTick == 2, game.Label2xTimerImage.activeSelf);
            Run("tap", "tap", "tap");
            // The baseline is read after the three taps, so the taps' own earnings are left out of
            // the per-tick check.
            BigInteger started = Score();
            Run("wait 1");
            // Ten ticks in a second, allowing one tick either way for frame timing. For the double
            // clicker this is 18 to 22, and for the single one 9 to 11.
            Assert.InRange(Score() - started, new BigInteger(9 * perTick), new BigInteger(11 * perTick));
            Run("wait 10");
            Assert.Equal(0, PlayerPrefs.GetInt(flag));
            BigInteger ended = Score();
            Run("wait 1");
            Assert.Equal(ended, Score());
            NoErrors();
        }
    }
}
