// The store, its deals and boosts; billing answers unpaid unless a test makes it answer paid.
using System;
using UnityEngine;
using Xunit;

public class StoreTests : GameTest
{
    /// <summary>
    /// The button names clicked by the unpaid purchase test, one for each store product or deal it
    /// covers.
    /// </summary>
    static readonly string[] purchases =
    {
        "cashBoostClick", "extraBoostClick", "crazyBoostClick", "superCrazyBoostClick", "autoClickerClick", "doubleBalanceClick",
        "doubleMoneyPerSecondClick", "removeAdsClick", "autoclickerlifeClick", "doublefarmproductionvideogametycoonClick", "CheatDeathClick",
        "Deal1Click", "Deal2Click", "Deal150OFFClick", "Deal250OFFClick", "Deal1NoAutoClickerClick", "Deal2NoAutoClickerClick",
        "Deal150OFFNoAutoClickerClick", "Deal250OFFNoAutoClickerClick", "ultradoubleDealNoAutoClickerClick", "sweetDealeClick",
        "crazyDealeClick", "EasyBoostDealClick", "EasyBoostDealNoAutoClick", "HolidaySpecialClick", "CoolChristmasDealClick",
        "SuperBoostDealClick", "Double5XSpecialClick", "HolidaySpecial50OFFClick", "CoolChristmasDeal50OFFClick",
        "SuperBoostDeal50OFFClick", "Double5XSpecial50OFFClick", "HolidayBoost50OFFClick",
    };

    public StoreTests()
    {
        // xUnit builds a new instance for each test, so this clears the shared owned products
        // before every test; without it, a restore could return products bought in an earlier
        // test.
        Prime31.IAP.ownedProducts.Clear();
    }

    /// <summary>
    /// True only when a call string recorded by Host matches exactly.
    /// </summary>
    static bool Called(string call) => Host.Calls.Contains(call);

    /// <summary>A player past the tutorial, whose first earnings no longer bring up its hand.</summary>
    static GameManager StartRich(string cash)
    {
        // Set before StartPlaying so the start already reads it.
        PlayerPrefs.SetInt("tutorialHand", 1);
        return StartPlaying(cash);
    }

    /// <summary>
    /// At the start the game asks billing for 38 SKUs. The store opens on the coins tab, while
    /// GemsClick opens it on the gems tab instead.
    /// </summary>
    [Fact]
    public void StorePanelOpensItsTabsAndCloses()
    {
        GameManager game = StartPlaying();
        Assert.True(Called("IAP.requestProductData 38 skus"));
        Run("click StoreClick");
        Assert.True(game.store.activeSelf);
        Assert.True(game.storeCoinsScroll.activeSelf);
        // With the 10000 start balance, the cash boost is labelled 2M and the super crazy boost
        // 10B.
        Assert.Equal("2M", game.storeCashBoost.text);
        Assert.Equal("10B", game.storeSuperCrazyBoost.text);
        Run("click StoreSubGemsClick");
        Assert.False(game.storeCoinsScroll.activeSelf);
        Run("click StoreSubCoinsClick");
        Assert.True(game.storeCoinsScroll.activeSelf);
        Run("click StoreClose", "click GemsClick");
        Assert.True(game.store.activeSelf);
        Assert.False(game.storeCoinsScroll.activeSelf);
        Run("click StoreTabClick");
        Assert.True(game.storeCoinsScroll.activeSelf);
        Run("click StoreClose");
        Assert.False(game.store.activeSelf);
        NoErrors();
    }

    /// <summary>
    /// The store refuses to open over the Reputation panel. firsttime3 at 1 shows a notice once and
    /// steps to 2, so later openings skip it.
    /// </summary>
    [Fact]
    public void StoreStaysShutBehindAnOpenPanelAndShowsANoticeOnce()
    {
        GameManager game = StartPlaying();
        game.Reputation.SetActive(true);
        Run("click StoreClick");
        Assert.False(game.store.activeSelf);
        game.Reputation.SetActive(false);

        PlayerPrefs.SetInt("firsttime3", 1);
        Run("click StoreClick");
        Assert.True(game.storeNofificationIconPopup.activeSelf);
        Assert.Equal(2, PlayerPrefs.GetInt("firsttime3"));
        Run("click storeNofificationIconPopupClose", "click StoreClose", "click StoreClick");
        Assert.False(game.storeNofificationIconPopup.activeSelf);
        NoErrors();
    }

    /// <summary>
    /// With 10 cash and a 1000 mission reward, the skip brings up the store pop-up instead. Its
    /// button opens the store on the coins tab without spending anything.
    /// </summary>
    [Fact]
    public void StorePopUpFromAShortMissionSkipOpensTheStore()
    {
        GameManager game = StartPlaying("10");
        PlayerPrefs.SetString("missionrewardtext1", "1000");
        Run("click missions1skipbuttonclick");
        Assert.True(game.storePopUp.activeSelf);
        Run("click StorePopUPClose");
        Assert.False(game.storePopUp.activeSelf);
        Run("click missions1skipbuttonclick", "click StorePopUPClick");
        Assert.False(game.storePopUp.activeSelf);
        Assert.True(game.store.activeSelf);
        Assert.True(game.storeCoinsScroll.activeSelf);
        Assert.Equal("10", Pref("gamescore"));
        NoErrors();
    }

    /// <summary>
    /// With billing answering unpaid, every button must call IAP.purchase, log an analytics event
    /// ending in ".unsuccess", leave no wait or purchase pop-up open, and grant nothing.
    /// </summary>
    [Fact]
    public void EveryPurchaseFailsUnpaidAndGrantsNothing()
    {
        GameManager game = StartPlaying();
        foreach (string purchase in purchases)
        {
            // Clearing the call log for each button keeps each check to that button's own calls.
            Host.Calls.Clear();
            Run("click " + purchase);
            Assert.False(game.storewaitPopUp.activeSelf, purchase);
            Assert.False(game.commonIAPPopup.activeSelf, purchase);
            Assert.Contains(Host.Calls, c => c.StartsWith("IAP.purchase"));
            Assert.Contains(Host.Calls, c => c.StartsWith("Analytics.CustomEvent ") && c.EndsWith(".unsuccess"));
        }
        // The unchanged balance, flags, prestige level and first territory benefit show that no
        // product was granted.
        Assert.Equal("10000", Pref("gamescore"));
        Assert.Equal(0, PlayerPrefs.GetInt("purchasednoads"));
        Assert.Equal(0, PlayerPrefs.GetInt("autoclickerlifeonce"));
        Assert.Equal(0, PlayerPrefs.GetInt("magicautoclick60Sec"));
        Assert.Equal(1, PlayerPrefs.GetInt("prestigelevel"));
        Assert.Equal("1", Pref("territoriesBenifit0"));
        NoErrors();
    }

    /// <summary>
    /// With billing answering paid, each kind of product is bought in turn and its grant checked.
    /// </summary>
    [Fact]
    public void PaidPurchasesGrantWhatEachKindGives()
    {
        GameManager game = StartRich("10000");
        Prime31.IAP.answerPaid = true;

        Run("click cashBoostClick");
        // The cash boost adds 2,000,000 to 10000. The double balance then takes 2010000 to
        // 4020000, and the deal adds 10,000,000,000 to make 10004020000.
        Assert.Equal("2010000", Pref("gamescore"));
        Assert.Equal("$ 2.01M", game.gameScoreLabel.text);
        Assert.True(game.commonIAPPopupLables[0].activeSelf);
        Assert.False(game.storewaitPopUp.activeSelf);
        Run("click doubleBalanceClick");
        Assert.Equal("4020000", Pref("gamescore"));
        // A deal pays its cash once; buying it again only keeps the ads removed.
        Run("click crazyDealeClick");
        Assert.Equal("10004020000", Pref("gamescore"));
        Assert.Equal(1, PlayerPrefs.GetInt("crazydealsmartphonetycoon"));
        Run("click crazyDealeClick");
        Assert.Equal("10004020000", Pref("gamescore"));
        // The repeat buy pays no cash, but purchasednoads is set.
        Assert.Equal(1, PlayerPrefs.GetInt("purchasednoads"));
        Run("click doubleMoneyPerSecondClick");
        // Doubling the money per second raises territoriesBenifit0 from 1 to 2.
        Assert.Equal("2", Pref("territoriesBenifit0"));
        Assert.Equal("1666", Pref("doubleterritoriesBenifit6"));

        // Cheat death: the prestige offered is taken without restarting the game.
        PlayerPrefs.SetString("gamescore", "2000000000000");
        Run("click promtAtBongPopup");
        Assert.True(game.restartGameActive[34].activeSelf);
        // The reward is read before buying so the expected balance can add it.
        string reward = Pref("finalprestigebongvalue9");
        Run("click CheatDeathClick");
        Assert.Equal(5, PlayerPrefs.GetInt("totalbongs"));
        Assert.Equal(2, PlayerPrefs.GetInt("prestigelevel"));
        // Restart index 34 is the 35th, hence restart35Click. Prestige goes from 1 to 2, and the
        // balance keeps its 2000000000000 plus the reward.
        Assert.Equal(1, PlayerPrefs.GetInt("restart35Click"));
        Assert.Equal((System.Numerics.BigInteger.Parse("2000000000000") + System.Numerics.BigInteger.Parse(reward)).ToString(), Pref("gamescore"));
        Assert.True(game.resetgameCheatdeathpopUp.activeSelf);
        Assert.False(game.presstigePopUP.activeSelf);

        Run("click autoClickerClick");
        Assert.Equal(1, PlayerPrefs.GetInt("magicautoclick60Sec"));
        Assert.True(game.autoclickerPopUp.activeSelf);
        // Reset because the deal bought earlier already set purchasednoads, which would hide
        // whether removeAds sets it.
        PlayerPrefs.SetInt("purchasednoads", 0);
        Host.Calls.Clear();
        Run("click removeAdsClick");
        Assert.Equal(1, PlayerPrefs.GetInt("purchasednoads"));
        // removeAds also destroys the AdMob banner.
        Assert.True(Called("AdMob.destroyBanner"));
        // The half second lets the lifetime auto clicker's display turn on.
        Run("click autoclickerlifeClick", "wait 0.5");
        Assert.Equal(1, PlayerPrefs.GetInt("autoclickerlifeonce"));
        Assert.True(game.autoClickLife.activeSelf);
        Assert.True(game.autoClickLifeOn.activeSelf);
        NoErrors();
    }

    /// <summary>
    /// Each tier sets a balance, reopens the store so the four boost labels follow it, and buys
    /// every boost from that same balance.
    /// </summary>
    [Fact]
    public void BoostsPayWhatTheStoreLabelsShowForEachBalance()
    {
        GameManager game = StartRich("10000");
        Prime31.IAP.answerPaid = true;
        (string cash, string[] labels, string[] paid)[] tiers =
        {
            ("10000", new[] { "2M", "6M", "1B", "10B" }, new[] { "2000000", "6000000", "1000000000", "10000000000" }),
            ("30000000000", new[] { "200B", "600B", "1aa", "10aa" }, new[] { "2e11", "6e11", "1e15", "1e16" }),
            ("30000000000000000", new[] { "200aa", "600aa", "100ab", "1ad" }, new[] { "2e17", "6e17", "1e20", "1e24" }),
            ("30000000000000000000000", new[] { "200ac", "600ac", "100ad", "1ae" }, new[] { "2e23", "6e23", "1e26", "1e27" }),
            ("30000000000000000000000000000", new[] { "200ae", "600ae", "100af", "1ag" }, new[] { "2e29", "6e29", "1e32", "1e33" }),
        };
        // The labels and payments pair up: "1aa" is 1e15, and each later suffix is a thousand
        // times the one before, so "100ab" is 1e20 and "1ad" is 1e24.
        string[] boosts = { "cashBoostClick", "extraBoostClick", "crazyBoostClick", "superCrazyBoostClick" };
        foreach (var tier in tiers)
        {
            PlayerPrefs.SetString("gamescore", tier.cash);
            // Closing and reopening the store makes its labels follow the new balance.
            Run("click StoreClose", "click StoreClick");
            Assert.Equal(tier.labels, new[] { game.storeCashBoost.text, game.storeExtraBoost.text, game.storeCrazyBoost.text, game.storeSuperCrazyBoost.text });
            for (int i = 0; i < boosts.Length; i++)
            {
                // The balance is reset before each boost, so every payment is measured from the
                // tier's cash.
                PlayerPrefs.SetString("gamescore", tier.cash);
                Run("click " + boosts[i]);
                // NumberStyles.Float lets BigInteger.Parse read exponent forms such as "2e11".
                Assert.Equal(System.Numerics.BigInteger.Parse(tier.cash) + System.Numerics.BigInteger.Parse(tier.paid[i], System.Globalization.NumberStyles.Float), System.Numerics.BigInteger.Parse(Pref("gamescore")));
            }
        }
        NoErrors();
    }

    /// <summary>A player out of the Christmas weeks, so the tests do not hang on the date.</summary>
    static GameManager StartOutOfChristmas()
    {
        // Set before StartPlaying so the start reads it.
        PlayerPrefs.SetInt("excuteOnceshowchristmasdeal", 1);
        GameManager game = StartPlaying();
        // Written after the start, so it replaces any value the start stored.
        PlayerPrefs.SetInt("showchristmasdeal", 0);
        return game;
    }

    static void Backdate(string key, int days)
    {
        // The timestamp is the time `days` before now in DateTime.ToBinary form, which a resume
        // reads as elapsed time.
        PlayerPrefs.SetString(key, DateTime.Now.AddDays(-days).ToBinary().ToString());
    }

    /// <summary>
    /// The first opening marks the offer shown. Closing it starts a 24-hour countdown and a
    /// specialtwofoodtimer one second short of 172800.
    /// </summary>
    [Fact]
    public void DealPopUpShowsTheDealOfItsStageAndClosingStartsItsTimer()
    {
        GameManager game = StartOutOfChristmas();
        Run("click specialDealPopupClick");
        Assert.True(game.specialDealPopup.activeSelf);
        Assert.Equal(1, PlayerPrefs.GetInt("specialdealofferonetime"));
        Run("click specialDealPopupClose", "wait 1.5");
        Assert.False(game.specialDealPopup.activeSelf);
        Assert.True(game.specialDealObject.activeSelf);
        Assert.Equal(1, PlayerPrefs.GetInt("specialdealoffercloseonce"));
        // One second has been counted after the 1.5 s wait, giving 24 h − 1 s.
        Assert.Equal("00:23:59:59", CountDownTimerRoom2.instance.submarinePopUpLabel.text);
        Assert.Equal(172799, PlayerPrefs.GetInt("specialtwofoodtimer"));

        (string stage, int value, string bought, Func<bool> shown)[] stages =
        {
            ("specialdealoffercloseonce", 1, "", () => game.deal1.activeSelf && game.deal1normal.activeSelf),
            ("specialdealoffercloseonce", 2, "bestdealBrought", () => game.deal2.activeSelf && game.deal21normal.activeSelf && !game.deal22normal.activeSelf),
            ("specialdealoffercloseonce", 3, "bestdealBrought", () => game.deal3.activeSelf && game.deal32.activeSelf && !game.deal31.activeSelf),
            ("specialdealoffercloseonce", 4, "", () => game.deal4.activeSelf && !game.deal3.activeSelf),
            ("specialdealoffercloseoncechristmas", 1, "", () => game.deal5.activeSelf && !game.deal4.activeSelf),
            ("specialdealoffercloseoncechristmas", 4, "holidayspecialdeal", () => game.deal8.activeSelf && game.deal82.activeSelf && !game.deal81.activeSelf),
            ("specialdealoffercloseoncechristmas", 6, "coolchristmasdeal", () => game.deal10.activeSelf && game.deal102.activeSelf && !game.deal101.activeSelf),
        };
        // Each row sets a stage key, its value and an optional bought flag, then opens the pop-up.
        // Flags set by earlier rows are never cleared, so the rows must stay in order.
        foreach (var s in stages)
        {
            // showchristmasdeal is on only for rows whose key ends in "christmas".
            PlayerPrefs.SetInt("showchristmasdeal", s.stage.EndsWith("christmas") ? 1 : 0);
            PlayerPrefs.SetInt(s.stage, s.value);
            if (s.bought != "") PlayerPrefs.SetInt(s.bought, 1);
            Run("click specialDealPopupClick");
            Assert.True(s.shown(), s.stage + " " + s.value);
        }
        NoErrors();
    }

    /// <summary>
    /// Backdating the saved timers while paused makes the resume count them out. Two days end the
    /// first timer and hide the deal object; three days end the second and clear the offer flags.
    /// </summary>
    [Fact]
    public void DealTimersRunOutAndLaterLaunchesOfferTheNextDeal()
    {
        GameManager game = StartOutOfChristmas();
        Run("click specialDealPopupClick", "click specialDealPopupClose", "pause");
        Backdate("sysStringSpecialfood", 2);
        Run("resume");
        Assert.False(game.specialDealObject.activeSelf);
        Assert.Equal(0, PlayerPrefs.GetInt("specialfoodtimer"));
        Assert.Equal(1, PlayerPrefs.GetInt("specialdealofferonetime"));
        Run("pause");
        Backdate("sysStringspecialtwofood", 3);
        Run("resume");
        Assert.Equal(0, PlayerPrefs.GetInt("specialdealofferonetime"));
        Assert.Equal(0, PlayerPrefs.GetInt("specialdealoffer"));

        // The game relaunches on the saved prefs: the first relaunch shows no deal, and the second
        // shows deal2.
        Host.SavePrefs();
        game = Start();
        Assert.False(game.specialDealPopup.activeSelf);
        Host.SavePrefs();
        game = Start();
        Assert.True(game.specialDealPopup.activeSelf);
        Assert.True(game.deal2.activeSelf && game.deal2normal.activeSelf);

        // The Christmas deal has a timer of its own; after the last stage the Christmas deals end.
        PlayerPrefs.SetInt("showchristmasdeal", 1);
        PlayerPrefs.SetInt("specialdealoffercloseoncechristmas", 5);
        PlayerPrefs.SetInt("specialtwofoodtimerchristmas", 0);
        // Closing at Christmas stage 5 steps it to 6 and starts an 86400 Christmas timer.
        // Backdating that timer two days ends the Christmas deals.
        Run("click specialDealPopupClose");
        Assert.Equal(6, PlayerPrefs.GetInt("specialdealoffercloseoncechristmas"));
        Assert.Equal(86400, PlayerPrefs.GetInt("specialtwofoodtimerchristmas"));
        Run("pause");
        Backdate("sysStringspecialtwofoodchristmas", 2);
        Run("resume");
        Assert.False(game.specialDealObject.activeSelf);
        Assert.Equal(0, PlayerPrefs.GetInt("showchristmasdeal"));
        Assert.Equal(1, PlayerPrefs.GetInt("dealOncechristmas"));
        NoErrors();
    }

    /// <summary>
    /// A restore with nothing bought shows storeTransperntBox[11] and grants nothing.
    /// </summary>
    [Fact]
    public void RestoreGivesBackWhatTheStoreReportsBought()
    {
        GameManager game = StartPlaying();
        Run("click Restoreclick");
        Assert.True(game.storeTransperntBox[11].gameObject.activeSelf);
        Assert.Equal(0, PlayerPrefs.GetInt("purchasednoads"));

        // Bought, then the game is installed afresh: a restore gives back each non-consumable.
        Prime31.IAP.answerPaid = true;
        Run("click removeAdsClick", "click cashBoostClick");
        Prime31.IAP.answerPaid = false;
        // DeleteAll wipes the save while billing still reports the purchases, as after a fresh
        // install.
        PlayerPrefs.DeleteAll();
        StartPlaying();
        Run("click Restoreclick");
        Assert.Equal(1, PlayerPrefs.GetInt("purchasednoads"));
        // Only removeAds comes back; the cash boost is not returned.
        Assert.Equal(0, PlayerPrefs.GetInt("autoclickerlifeonce"));

        Prime31.IAP.answerPaid = true;
        Run("click sweetDealeClick", "click SuperBoostDealClick");
        Prime31.IAP.answerPaid = false;
        PlayerPrefs.DeleteAll();
        StartPlaying();
        Run("click Restoreclick");
        // The deals give back their lifetime auto clicker and the superboostdeal flag, while the
        // balance stays at the starting 10000, so no cash is returned.
        Assert.Equal(1, PlayerPrefs.GetInt("autoclickerlifeonce"));
        Assert.Equal(1, PlayerPrefs.GetInt("superboostdeal"));
        Assert.Equal("10000", Pref("gamescore"));
        NoErrors();
    }
}
