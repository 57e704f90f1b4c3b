// The FBI raid card game opens at the drawn threshold, settles each card and resumes.
using UnityEngine;
using Xunit;

/// <summary>
/// Raids are set up with 10000 cash and a territory total of 1000, so each card's cut or gain is
/// easy to read as a percentage.
/// </summary>
public class FbiTests : GameTest
{
    /// <summary>Seeds the engine's Random so the next card drawn is this one.</summary>
    static void Draw(int card)
    {
        // The loop tries seeds 1, 2, 3 and so on until Random.Range(1, 6) returns the card.
        // Range(1, 6) returns only 1 to 5, so a card outside that range never ends the loop.
        int seed = 0;
        do
        {
            Random.InitState(++seed);
        } while (Random.Range(1, 6) != card);
        // The winning seed is set again so the draw used in the search is repeated by the next
        // Random.Range(1, 6) call.
        Random.InitState(seed);
    }

    /// <summary>A saved player with this territory total and wildcards whose FBI score is at the first raid.</summary>
    static GameManager AtRaid(string territory = "1000", int wildcards = 0)
    {
        StartPlaying();
        PlayerPrefs.SetString("territorytotal", territory);
        PlayerPrefs.SetInt("wildcards", wildcards);
        // FBIscore is set to the first raid threshold that the start saved in fbiride1.
        PlayerPrefs.SetString("FBIscore", Pref("fbiride1"));
        // The prefs are saved and the app is started again, so the raid is found at start-up.
        Host.SavePrefs();
        return Start();
    }

    [Fact]
    public void RaidOpensAndAGuiltyCardCostsSeventyPercent()
    {
        GameManager game = AtRaid();
        Run("wait 0.5");
        Assert.True(game.fbi.activeSelf);
        Assert.True(game.FBIwaitPopUp.activeSelf);
        Assert.Equal(1, PlayerPrefs.GetInt("trackfbi"));
        // While the wait popup is open, picking a card does nothing.
        Run("click fbicard2click");
        Assert.False(game.fbiScene2.activeSelf);
        Run("click FBIwaitPopUpClick");
        Draw(1);
        Run("click fbicard2click");
        Assert.True(game.fbiScene2.activeSelf);
        // Card 1 takes 70%: 7000 of the 10000 cash and 700 of the 1000 territory.
        Assert.Equal("-7.00K\n\n\n-700", game.fbiPenalityLabel.text);
        Assert.Equal(1, PlayerPrefs.GetInt("trackfbi1"));
        Run("click fbicardRedBtnclick");
        // Paying leaves 3000 and 300, resets FBIscore to 0 and clears the card's trackfbi flag.
        Assert.Equal("3000", Pref("gamescore"));
        Assert.Equal("300", Pref("territorytotal"));
        Assert.Equal("0", Pref("FBIscore"));
        Assert.Equal(0, PlayerPrefs.GetInt("trackfbi1"));
        Assert.True(game.fbiRed.activeSelf);
        Run("click RedOkayClick", "wait 1");
        Assert.False(game.fbi.activeSelf);
        NoErrors();
    }

    [Fact]
    public void RaidOpensOnlyAtTheThresholdWithNoPurchasePending()
    {
        GameManager game = StartPlaying();
        string ride = Pref("fbiride1");
        // One below the threshold must not start a raid.
        string below = (System.Numerics.BigInteger.Parse(ride) - 1).ToString();
        PlayerPrefs.SetString("FBIscore", below);
        Run("wait 1");
        Assert.False(game.fbi.activeSelf);
        PlayerPrefs.SetString("FBIscore", ride);
        // noFbiOnpurchase holds the raid back even at the threshold.
        PlayerPrefs.SetInt("noFbiOnpurchase", 1);
        Run("wait 1");
        Assert.False(game.fbi.activeSelf);
        PlayerPrefs.SetString("FBIscore", below);
        // A tap adds 1 to FBIscore, which lifts it from one below to the threshold and starts the
        // raid. fbi1 is set as well.
        Run("tap", "wait 0.5");
        Assert.Equal(ride, Pref("FBIscore"));
        Assert.True(game.fbi.activeSelf);
        Assert.Equal(1, PlayerPrefs.GetInt("fbi1"));
        NoErrors();
    }

    [Fact]
    public void EachCardSettlesAsTheCodeSays()
    {
        var cases = new[]
        {
            (card: 1, wildcards: 5, button: "fbicardGreenBtnclick", score: "10000", territory: "1000", left: 0, shown: "fbiGreen", close: "greenOkayClick"),
            (card: 1, wildcards: 4, button: "fbicardGreenBtnclick", score: "10000", territory: "1000", left: 4, shown: "fbiScene3", close: "fbicardgobackclick"),
            (card: 2, wildcards: 0, button: "fbicardGreenBtnclick", score: "12500", territory: "1250", left: 0, shown: "fbiclaimReward", close: "greenOkayClaimClick"),
            (card: 3, wildcards: 0, button: "fbicardGreenBtnclick", score: "10000", territory: "1000", left: 0, shown: "fbi", close: null),
            (card: 4, wildcards: 3, button: "fbicardGreenBtnclick", score: "10000", territory: "1000", left: 1, shown: "fbiGreen", close: "greenOkayClick"),
            (card: 4, wildcards: 0, button: "fbicardRedBtnclick", score: "8000", territory: "800", left: 0, shown: "fbiRed", close: "RedOkayClick"),
            (card: 5, wildcards: 3, button: "fbicardGreenBtnclick", score: "10000", territory: "1000", left: 0, shown: "fbiGreen", close: "greenOkayClick"),
            (card: 5, wildcards: 0, button: "fbicardRedBtnclick", score: "6000", territory: "600", left: 0, shown: "fbiRed", close: "RedOkayClick"),
        };
        foreach (var c in cases)
        {
            PlayerPrefs.DeleteAll();
            GameManager game = AtRaid("1000", c.wildcards);
            Run("wait 0.5", "click FBIwaitPopUpClick");
            Draw(c.card);
            Run("click fbicard4click", "click " + c.button);
            Assert.Equal(c.score, Pref("gamescore"));
            Assert.Equal(c.territory, Pref("territorytotal"));
            Assert.Equal(c.left, PlayerPrefs.GetInt("wildcards"));
            Assert.Equal("0", Pref("FBIscore"));
            // The panel to check differs per case, so it is read from GameManager by field name
            // through reflection.
            GameObject shown = (GameObject)typeof(GameManager).GetField(c.shown).GetValue(game);
            Assert.Equal(c.close != null, shown.activeSelf);
            // The card's trackfbi flag stays 1 only when the raid is left waiting in scene 3 for
            // wildcards.
            Assert.Equal(c.shown == "fbiScene3" ? 1 : 0, PlayerPrefs.GetInt("trackfbi" + c.card));
            if (c.close == "fbicardgobackclick")
            {
                // Going back shows scene 2 with the wildcard pay panel. Paying with four wildcards
                // is still short, so the game returns to scene 3.
                Run("click " + c.close);
                Assert.True(game.fbiScene2.activeSelf);
                Assert.True(game.fbiWildcardsPAY.activeSelf);
                Run("click fbicardwildCardclick");
                Assert.True(game.fbiScene3.activeSelf);
                Assert.False(game.fbiScene2.activeSelf);
            }
            else if (c.close != null)
            {
                Run("click " + c.close);
                Assert.False(game.fbi.activeSelf);
                Assert.False(shown.activeSelf);
            }
        }
        NoErrors();
    }

    [Fact]
    public void VideoButtonsHalveThePenaltyAndDoubleTheReward()
    {
        var cases = new[]
        {
            (card: 1, video: "magicBallVideofbiearthReducedClick", button: "fbicardRedBtnclick", score: "6500", territory: "650", shown: "WatchAdRewardfbiReduced"),
            (card: 2, video: "magicBallVideofbiearthDoubleClick", button: "fbicardGreenBtnclick", score: "15000", territory: "1500", shown: "WatchAdRewardfbiDouble"),
        };
        foreach (var c in cases)
        {
            PlayerPrefs.DeleteAll();
            GameManager game = AtRaid();
            Run("wait 0.5", "click FBIwaitPopUpClick");
            Draw(c.card);
            // Any card position works here, because Draw fixes what the next pick reveals.
            Run("click fbicard3click", "click " + c.video);
            GameObject shown = (GameObject)typeof(GameManager).GetField(c.shown).GetValue(game);
            Assert.True(shown.activeSelf);
            Run("click " + c.button);
            Assert.Equal(c.score, Pref("gamescore"));
            Assert.Equal(c.territory, Pref("territorytotal"));
        }
        NoErrors();
    }

    [Fact]
    public void RaidLeftOpenResumesAtTheNextStart()
    {
        GameManager game = AtRaid();
        Run("wait 0.5");
        // Saving and restarting during the wait popup brings the raid back in scene 1 with the
        // popup still open.
        Host.SavePrefs();
        game = Start();
        Assert.True(game.fbi.activeSelf);
        Assert.True(game.fbiScene1.activeSelf);
        Assert.True(game.FBIwaitPopUp.activeSelf);
        Run("click FBIwaitPopUpClick");
        Draw(5);
        Run("click fbicard1click");
        Host.SavePrefs();
        game = Start();
        Assert.True(game.fbi.activeSelf);
        Assert.False(game.fbiScene1.activeSelf);
        Assert.True(game.fbiScene2.activeSelf);
        // After a card is picked, a restart resumes in scene 2 with card 5's 40%: 4000 of the cash
        // and 400 of the territory.
        Assert.Equal("-4.00K\n\n\n-400", game.fbiPenalityLabel.text);
        Run("click fbicardRedBtnclick");
        // Paying leaves 6000 and clears trackfbi5.
        Assert.Equal("6000", Pref("gamescore"));
        Assert.Equal(0, PlayerPrefs.GetInt("trackfbi5"));
        NoErrors();
    }

    [Fact]
    public void WildcardPurchasesAreRefusedUnlessBillingPays()
    {
        GameManager game = StartPlaying();
        PlayerPrefs.SetInt("wildcards", 1);
        foreach (string pack in new[] { "fbicard5pcsclick", "fbicard20pcsclick" })
        {
            // With IAP.answerPaid false, both packs are refused. The count stays at 1 and no wait
            // popup appears.
            Run("click " + pack);
            Assert.Equal(1, PlayerPrefs.GetInt("wildcards"));
            Assert.False(game.storewaitPopUp.activeSelf);
        }
        Prime31.IAP.answerPaid = true;
        Run("click fbicard20pcsclick");
        // Once billing answers paid, the 20-card pack lifts the count from 1 to 21.
        Assert.Equal(21, PlayerPrefs.GetInt("wildcards"));
        Assert.Equal("21", game.fbiWildcardsYouOwnLabel.text);
        Assert.True(game.fbiWildcardsPAY.activeSelf);
        NoErrors();
    }
}
