// Tap for cash, income per second, the score display, level-ups and the level gift.
using UnityEngine;
using Xunit;

public class IncomeTests : GameTest
{
    [Fact]
    public void TapOnThePacketEarnsThePerClickValue()
    {
        GameManager game = StartPlaying();
        Run("tap");
        // A tap adds the per-click value of 1 to the score, FBIscore and levelindicate alike. The
        // label formats six digits with a thousands separator.
        Assert.Equal("10001", Pref("gamescore"));
        Assert.Equal("1", Pref("FBIscore"));
        Assert.Equal("1", Pref("levelindicate"));
        Assert.Equal("$ 10,001", game.gameScoreLabel.text);
        // Each tap spawns a floating label clone under myobjectpos4.
        GameObject floating = Host.Find("labels[1](Clone)");
        Assert.True(floating.activeSelf);
        Assert.Same(game.myobjectpos4.transform, floating.transform.parent);

        // With the Reputation tab open, a tap earns nothing.
        Run("click ReputationTabClick", "tap");
        Assert.Equal("10001", Pref("gamescore"));
        Assert.Equal("1", Pref("levelindicate"));
        NoErrors();
    }

    [Fact]
    public void SavedDonutBoostRaisesTheTapAndTheAutoClicker()
    {
        StartPlaying();
        foreach ((int adReward, int bonus) in new[] { (0, 25), (1, 50) })
        {
            // A later session with more per click and the donut boosts saved with two hours to run.
            PlayerPrefs.SetString("tatalreput", "100");
            PlayerPrefs.SetString("gamescore", "10000");
            PlayerPrefs.SetInt("donutMatchmoneyperclicktwohours", 1);
            PlayerPrefs.SetInt("donutMatchperclicktwohoursmoney", 7200);
            PlayerPrefs.SetInt("donutMatchterrotriestwohoursmoney", 7200);
            PlayerPrefs.SetInt("donutmatchwatchadreward", adReward);
            // The app is started again so the saved boosts are loaded.
            Start();
            Run("tap");
            // The donut boost adds 25% to a tap (100 → 125), or 50% with the ad reward (100 →
            // 150).
            Assert.Equal((10000 + 100 + bonus).ToString(), Pref("gamescore"));

            // The auto clicker adds one, two or three clicks at a time, each with the boost.
            Run("click autoclickerOkayClick", "wait 1");
            int gained = int.Parse(Pref("gamescore")) - (10000 + 100 + bonus);
            // The gain must be a whole number of boosted clicks, that is, a multiple of 125 or
            // 150.
            Assert.True(gained > 0 && gained % (100 + bonus) == 0, "gained " + gained);
        }
        NoErrors();
    }

    [Fact]
    public void IncomeComesEverySecondThenEveryFourSecondsForSevenDigits()
    {
        StartPlaying();
        PlayerPrefs.SetString("territorytotal", "8");
        PlayerPrefs.SetInt("donutMatchmoneyterrotriestwohours", 1);
        PlayerPrefs.SetInt("donutMatchterrotriestwohoursmoney", 7200);
        GameManager game = Start();
        Run("wait 3");
        // A territory total of 8 with the 25% boost gives 10 a second, so three seconds give 30.
        // FBIscore and levelindicate rise by the same amount.
        Assert.Equal("10030", Pref("gamescore"));
        Assert.Equal("30", Pref("FBIscore"));
        Assert.Equal("30", Pref("levelindicate"));
        Assert.Equal("$ 10,030", game.gameScoreLabel.text);

        PlayerPrefs.SetString("gamescore", "1234567");
        game = Start();
        Run("wait 3.9");
        // A seven-digit score is paid every four seconds instead of every second. At 3.9 seconds
        // nothing has arrived; at 4.1 seconds it has.
        Assert.Equal("1234567", Pref("gamescore"));
        Run("wait 0.2");
        // One four-second payment is 4 × 10 = 40.
        Assert.Equal("1234607", Pref("gamescore"));
        Assert.Equal("70", Pref("FBIscore"));
        Assert.Equal("70", Pref("levelindicate"));
        Assert.Equal("$ 1.23M", game.gameScoreLabel.text);
        Run("wait 4");
        Assert.Equal("1234647", Pref("gamescore"));
        NoErrors();
    }

    [Fact]
    public void ScoreTextFollowsTheLengthOfTheScore()
    {
        // Below seven digits the plain form adds commas; from seven digits on it is the raw
        // string. The short form keeps three significant digits, truncated. The suffixes run K, M,
        // B, T, then aa, ab and so on, each worth three more digits.
        foreach ((string score, string below, string shortened) in new[]
        {
            ("999", "999", "999"),
            ("1000", "1,000", "1.00K"),
            ("12345", "12,345", "12.34K"),
            ("123456", "123,456", "123K"),
            ("1234567", "1234567", "1.23M"),
            ("123456789012", "123456789012", "123B"),
            ("1234567890123", "1234567890123", "1.23T"),
            ("123456789012345", "123456789012345", "123T"),
            ("1234567890123456", "1234567890123456", "1.23aa"),
            (new string('1', 93), new string('1', 93), "111az"),
            (new string('1', 94), new string('1', 94), "1.11ba"),
            (new string('2', 119), new string('2', 119), "22.22bi"),
            (new string('3', 120), new string('3', 120), "333bi"),
            (new string('4', 121), new string('4', 121), new string('4', 121)),
        })
        {
            Assert.Equal(below, GameManager.CalculationBelow(score));
            Assert.Equal(shortened, GameManager.Calculations(score));
        }
    }

    [Fact]
    public void LevelUpOpensTheGiftAndTheBarFollowsTheProgress()
    {
        GameManager game = StartPlaying();
        PlayerPrefs.SetString("levelindicate", "2500");
        Run("wait 1");
        // 2500 of the 5000 needed for level 2 gives a bar scale of 181, which fits a full bar of
        // 362.
        Assert.Equal(181f, game.levelIndicator.transform.localScale.x);

        PlayerPrefs.SetString("levelindicate", "4999");
        Run("tap", "wait 1");
        Assert.Equal(2, PlayerPrefs.GetInt("gamelevel"));
        Assert.Equal("2", game.gameLevelLabel.text);
        Assert.Equal("0", Pref("levelindicate"));
        Assert.Equal(0f, game.levelIndicator.transform.localScale.x);
        Assert.True(game.ClaimGift.activeSelf);
        // A level-up resets progress to 0, shows the gift and hides the packet, so the tap below
        // adds nothing.
        Assert.False(game.weedpacket.activeSelf);

        Run("tap");
        Assert.Equal("0", Pref("levelindicate"));
        Run("click ClaimRewardClick");
        Assert.False(game.ClaimGift.activeSelf);
        Assert.True(game.weedpacket.activeSelf);
        // Claiming the gift closes it, shows the packet again and sets tempCustBtn0. Two more
        // seconds bring no second gift.
        Assert.Equal(1, PlayerPrefs.GetInt("tempCustBtn0"));
        Run("wait 2");
        Assert.False(game.ClaimGift.activeSelf);
        NoErrors();
    }

    [Fact]
    public void RestartFromLevelThirtyFiveLetsTheHighLevelsComeAgain()
    {
        StartPlaying();
        for (int i = 1; i <= 35; i++)
        {
            PlayerPrefs.SetInt("maincurrentlevel" + i, 1);
            PlayerPrefs.SetInt("currentlevel" + i, 1);
            // Levels 1 to 35 are marked as reached, and mainonlyonelevel is set only for level 35.
            PlayerPrefs.SetInt("mainonlyonelevel" + i, i == 35 ? 1 : 0);
        }
        PlayerPrefs.SetInt("gamelevel", 35);
        GameManager game = Start();
        Run("click restart1Click", "click ResetYesClick");
        Assert.Equal(1, PlayerPrefs.GetInt("gamelevel"));

        // Progress in the range of level 31 takes the player there, gift and all.
        PlayerPrefs.SetString("levelindicate", "5060031582654955520000");
        // After the restart to level 1, progress this large is expected to jump straight to level
        // 31 and show the gift.
        Run("wait 1");
        Assert.Equal(31, PlayerPrefs.GetInt("gamelevel"));
        Assert.True(game.ClaimGift.activeSelf);
        NoErrors();
    }
}
