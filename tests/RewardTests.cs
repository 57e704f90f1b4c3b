// The magic ball, the watch-ad rewards and pop-ups, the customization unlocks and the
// countdown timers that run the boosts and cooldowns.
using System.Linq;
using I2.Loc;
using UnityEngine;
using Xunit;

public class RewardTests : GameTest
{
    /// <summary>
    /// Writes the time `seconds` before now as a DateTime.ToBinary value in decimal, so a resume
    /// reads that much time as already passed.
    /// </summary>
    static void SetOlderTime(string key, int seconds)
    {
        PlayerPrefs.SetString(key, System.DateTime.Now.AddSeconds(-seconds).ToBinary().ToString());
    }

    /// <summary>
    /// Ten magic ball videos are traced in the order they pay: the auto clicker, five boosts, then
    /// four cash shares. After that the ball hides until its 300-second watchadtimer runs out.
    /// </summary>
    [Fact]
    public void BallPaysEachRewardKindInTurnThenCoolsDown()
    {
        GameManager game = StartPlaying("1000");
        Run("click MagicBallClick");
        Assert.True(game.MagicBallPopUp.activeSelf);
        // Before any video, the pop-up's label carries the auto click term, which is the first
        // reward in the cycle.
        Assert.Equal("AdPopUps/watchadautoclick30sec", game.magicballLabel.GetComponent<Localize>().Term);
        Run("click magicBallVideoClick");
        Assert.False(game.MagicBallPopUp.activeSelf);
        Assert.True(game.autoclickerPopUpAuto.activeSelf);
        Assert.Equal(86400, PlayerPrefs.GetInt("autoactivateclicker"));

        // Each row holds a boost's pop-up, its close button's name, the PlayerPrefs flag set to 1,
        // the label that shows the boosted figure, and that label's expected text. The rows follow
        // the order the ball pays them, so reordering them breaks the test. The double balance row
        // reads "$ 2,000" because the 1000 start balance doubles.
        var boosts = new (GameObject popUp, string close, string flag, UILabel label, string shown)[]
        {
            (game.watchAdpopupperSec, "watchAdpopupperSecClose", "magicmoneyterrotriestwohours", game.territoryLabel, "$ 0 + 25%"),
            (game.watchAdpopupperClick, "watchAdpopupperClickClose", "magicmoneyperclicktwohours", game.terrotoryLabel, "$ 1 + 25%"),
            (game.watchAdpopupdoubleBalance, "watchAdpopupdoubleBalanceClose", "magicdoublebalanceAd", game.gameScoreLabel, "$ 2,000"),
            (game.watchAdpopupOperationCapacity, "watchAdpopupOperationCapacityClose", "magicmoneyoperationcapacitytwohours", game.farmTotalCapacity, "$ 0 / 100 + 25 % "),
            (game.watchAdpopupOperationHour, "watchAdpopupOperationHourClose", "magicmoneyoperationhourtwohours", game.farmTotalHours, "$ 60 + 25 %"),
        };
        foreach (var boost in boosts)
        {
            Run("click magicBallVideoClick");
            Assert.True(boost.popUp.activeSelf);
            Assert.Equal(1, PlayerPrefs.GetInt(boost.flag));
            Assert.Equal(boost.shown, boost.label.text);
            // Each pop-up is closed before the next video, so the next assertion sees only the new
            // one.
            Run("click " + boost.close);
            Assert.False(boost.popUp.activeSelf);
        }
        // The territory boost's countdown is stored as 7200 seconds, the two hours its keys name.
        Assert.Equal(7200, PlayerPrefs.GetInt("magicterrotriestwohoursmoney"));

        // Then 30, 10, 20 and 40 percent of the balance.
        foreach (string score in new[] { "2600", "2860", "3432", "4804" })
        {
            Run("click magicBallVideoClick");
            // Each share is taken of the balance after the last one: 2000 × 1.3 = 2600, × 1.1 =
            // 2860, × 1.2 = 3432, and × 1.4 = 4804.8, which is stored as 4804 with the fraction
            // dropped.
            Assert.Equal(score, Pref("gamescore"));
            Assert.True(game.watchAdpopup.activeSelf);
            Run("click watchAdpopupClose");
            Assert.False(game.watchAdpopup.activeSelf);
        }
        // After the tenth video the ball is marked shown, magicautoclickonce is back to 0, and the
        // 300-second cooldown is set.
        Assert.Equal(1, PlayerPrefs.GetInt("magicballshow"));
        Assert.Equal(0, PlayerPrefs.GetInt("magicautoclickonce"));
        Assert.Equal(300, PlayerPrefs.GetInt("watchadtimer"));
        // The short wait lets the ball hide. The clicks that follow open nothing and pay nothing,
        // so the balance stays at 4804.
        Run("wait 0.3", "click MagicBallClick", "click magicBallVideoClick");
        Assert.False(game.magicBallIcon.activeSelf);
        Assert.False(game.MagicBallPopUp.activeSelf);
        Assert.Equal("4804", Pref("gamescore"));
        // 302 seconds outlasts the 300-second timer with a margin; by then the flag has cleared
        // and the icon is back.
        Run("wait 302");
        Assert.Equal(0, PlayerPrefs.GetInt("magicballshow"));
        Assert.True(game.magicBallIcon.activeSelf);
        NoErrors();
    }

    /// <summary>
    /// A second round of videos, started while the first round's boosts still run, pays cash shares
    /// in place of repeating them.
    /// </summary>
    [Fact]
    public void BoostAlreadyTakenPaysACashShareInstead()
    {
        StartPlaying("1000");
        // Ten videos use up a whole first round, as in the test above, and the wait clears the
        // ball's cooldown.
        for (int video = 0; video < 10; video++) Run("click magicBallVideoClick");
        Run("wait 302");
        // The boosts of the first round still run: 40 percent in place of the auto clicker, then
        // 10 percent for each boost already taken.
        foreach (int percent in new[] { 40, 10, 10, 10, 10, 10 })
        {
            // BigInteger keeps the expected figure exact. Integer division drops any fraction, so
            // a balance of 4804 at 40 percent gains 192160 / 100 = 1921.
            System.Numerics.BigInteger score = System.Numerics.BigInteger.Parse(Pref("gamescore"));
            Run("click magicBallVideoClick", "click watchAdpopupClose");
            Assert.Equal((score + score * percent / 100).ToString(), Pref("gamescore"));
        }
        NoErrors();
    }

    [Fact]
    public void QuarterBonusesPayFromTheRewardOnAndEndWithTheirTimer()
    {
        // With 100 in territorytotal and tatalreput, the balance gains 100 a second, and the
        // quarter boosts raise that to 125.
        StartPlaying("1000");
        PlayerPrefs.SetString("territorytotal", "100");
        PlayerPrefs.SetString("tatalreput", "100");
        PlayerPrefs.SetInt("magicautoclickonce", 1);
        // Start runs again so the game picks up the prefs set above. magicautoclickonce at 1 makes
        // the first video skip the auto clicker.
        Start();

        // +25 % per second: one second pays 125.
        Run("click magicBallVideoClick");
        long before = long.Parse(Pref("gamescore"));
        Run("wait 1");
        Assert.Equal(before + 125, long.Parse(Pref("gamescore")));

        // +25 % per click: a tap and one second pay 125 each.
        Run("click magicBallVideoClick");
        before = long.Parse(Pref("gamescore"));
        // The expected 250 needs exactly one per-second payment during the 0.9 s wait, besides the
        // tap.
        Run("tap", "wait 0.9");
        Assert.Equal(before + 250, long.Parse(Pref("gamescore")));

        // The two-hour timer runs out: its flag and the per-second bonus go.
        CountDownTimer8.instance.counterValue = 1;
        Run("wait 2.1");
        Assert.Equal(0, PlayerPrefs.GetInt("magicmoneyterrotriestwohours"));
        Assert.Equal(0, PlayerPrefs.GetInt("magicterrotriestwohoursmoney"));
        before = long.Parse(Pref("gamescore"));
        Run("wait 1");
        // Only the per-second boost has ended, so the gain falls back to the base 100.
        Assert.Equal(before + 100, long.Parse(Pref("gamescore")));
        NoErrors();
    }

    /// <summary>
    /// After a video the ball hides behind magicballshowadbuffer, and clicks on it do nothing. Once
    /// the 300-second cooldown clears the flag, the pop-up opens and closes again.
    /// </summary>
    [Fact]
    public void BallHidesForItsCooldownAndComesBack()
    {
        GameManager game = StartPlaying();
        Run("click magicBallVideoClick", "wait 0.3");
        Assert.Equal(1, PlayerPrefs.GetInt("magicballshowadbuffer"));
        Assert.False(game.magicBallIcon.activeSelf);
        Run("click MagicBallClick");
        Assert.False(game.MagicBallPopUp.activeSelf);
        Run("wait 302");
        Assert.Equal(0, PlayerPrefs.GetInt("magicballshowadbuffer"));
        Assert.True(game.magicBallIcon.activeSelf);
        Run("click MagicBallClick");
        Assert.True(game.MagicBallPopUp.activeSelf);
        Run("click MagicBallVideoClose");
        Assert.False(game.MagicBallPopUp.activeSelf);
        NoErrors();
    }

    /// <summary>
    /// The skip button counts its uses as "n/2". The second use locks it, and a resume lifts the
    /// lock from the time elapsed since a saved timestamp.
    /// </summary>
    [Fact]
    public void TwoSkipsLockTheSkipForSixHoursCaughtUpOnResume()
    {
        GameManager game = StartPlaying();
        Run("click MagicBallClick", "click magicBallSkipTheRewardClick");
        Assert.Equal("1/2", game.skipAdmagicballLabel.text);
        Assert.Equal("AdPopUps/magicballad01", game.magicballLabel.GetComponent<Localize>().Term);
        Run("click magicBallSkipTheRewardClick", "wait 1.5");
        Assert.Equal(1, PlayerPrefs.GetInt("magicAdsLimitAd"));
        Assert.False(game.skipAdmagicball.activeSelf);
        Assert.True(game.skipAdmagicballGray.activeSelf);
        // The gray label reads six hours less one second, 21600 − 1 = 21599 s = 5 h 59 m 59 s,
        // because one tick passed during the 1.5 s wait.
        Assert.Equal("05 H : 59 M : 59 S", CountDownTimer18.instance.skipAdmagicballGrayLabel.text);

        // Six hours away from the app.
        Run("pause");
        // Pushing the saved timestamp back by 21600 seconds while paused makes the resume count
        // the full six hours as gone.
        SetOlderTime("sysStringmagicAdsLimit", 21600);
        Run("resume", "click MagicBallClick");
        Assert.Equal(0, PlayerPrefs.GetInt("magicAdsLimitAd"));
        Assert.True(game.skipAdmagicball.activeSelf);
        Assert.Equal("0/2", game.skipAdmagicballLabel.text);
        NoErrors();
    }

    /// <summary>
    /// Levels 2 to 4 are marked reached. Opening customize marks slot 2 unlocked and offers a video
    /// on the first locked slot, index 3; the video then unlocks that slot and marks level 5.
    /// </summary>
    [Fact]
    public void CustomizeUnlocksReachedLevelsAndAVideoUnlocksTheNext()
    {
        GameManager game = StartPlaying();
        for (int level = 2; level <= 4; level++)
        {
            PlayerPrefs.SetInt("currentlevel" + level, 1);
        }
        PlayerPrefs.SetInt("customizeShowAdBtn", 1);
        Run("click CustomizeClick");
        Assert.True(game.customization.activeSelf);
        Assert.Equal(1, PlayerPrefs.GetInt("tempCustBtn2"));
        Assert.Equal(0, PlayerPrefs.GetInt("tempCustBtn3"));
        // All 64 ad objects are checked, so the assertion proves that index 3 is the only one
        // shown.
        Assert.Equal(new[] { 3 }, Enumerable.Range(0, 64).Where(i => game.customizeShowAdObjects[i].activeSelf));

        Run("click CustomizeVideoClick");
        Assert.Equal(1, PlayerPrefs.GetInt("tempCustBtn3"));
        Assert.Equal(1, PlayerPrefs.GetInt("currentlevel5"));
        Assert.Equal(0, PlayerPrefs.GetInt("customizeShowAdBtn"));
        // The video also clears customizeShowAdBtn and starts an 1800 customizewatchadtimer.
        Assert.Equal(1800, PlayerPrefs.GetInt("customizewatchadtimer"));
        Assert.True(game.customizePopup.activeSelf);
        Assert.False(game.customizeShowAdObjects[3].activeSelf);
        Run("click customizePopupClose");
        Assert.False(game.customizePopup.activeSelf || game.customization.activeSelf);
        NoErrors();
    }

    /// <summary>
    /// After the first video both no-ad pop-ups are set active directly. Closing them hides both
    /// and leaves both auto click flags at 0.
    /// </summary>
    [Fact]
    public void NoAdPopUpsCloseAndTheBallStepIsUndone()
    {
        GameManager game = StartPlaying();
        Run("click magicBallVideoClick");
        game.noAdPopUp.SetActive(true);
        game.noAdPopUpCust.SetActive(true);
        Run("click noAdPopUpClose", "click noAdPopUpCustClose");
        Assert.False(game.noAdPopUp.activeSelf || game.noAdPopUpCust.activeSelf);
        Assert.Equal(0, PlayerPrefs.GetInt("magicautoclickonce"));
        Assert.Equal(0, PlayerPrefs.GetInt("magicautoclick"));
        NoErrors();
    }
}
