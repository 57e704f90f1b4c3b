// The prestige restart and the bong upgrades bought with its bongs.
using System.Numerics;
using UnityEngine;
using Xunit;

public class PrestigeTests : GameTest
{
    [Fact]
    public void RestartAtTwoTiersGivesTheirBongsAndResetsTheEconomy()
    {
        GameManager game = StartPlaying("2000000000000");
        PlayerPrefs.SetInt("tutorialHand", 1);
        // Buying one of each doubles its price from 400 to 800. These are the seeded prices the
        // reset later restores.
        Run("click StudentClick", "click CarTrunkBlueberryHazeClick");
        Assert.Equal("800", Pref("reputationPrice0"));
        Assert.Equal("800", Pref("operationsPrice0"));

        Run("click PersitageClick");
        Assert.True(game.bongPrestiage.activeSelf);
        Run("click PersitageClose", "click promtAtBongPopup");
        Assert.True(game.presstigePopUP.activeSelf);
        // With 2000000000000 the offered tier is restart35, which is active object index 34 and
        // worth 10 bongs. finalprestigebongvalue9 is read before the reset because it becomes the
        // new score.
        Assert.Equal("10", game.bongsYouget.text);
        Assert.True(game.restartGameActive[34].activeSelf);
        string bonus = Pref("finalprestigebongvalue9");
        Run("click restart35Click");
        Assert.True(game.restartGameYesNoPopUp.activeSelf);
        Run("click ResetYesClick");
        // Confirming adds 10 bongs and marks restart35Click. It raises prestigelevel to 2 and
        // resets prices, the operations level and tatalreput.
        Assert.Equal(10, PlayerPrefs.GetInt("totalbongs"));
        Assert.Equal(1, PlayerPrefs.GetInt("restart35Click"));
        Assert.Equal(2, PlayerPrefs.GetInt("prestigelevel"));
        Assert.Equal(bonus, Pref("gamescore"));
        Assert.Equal("400", Pref("reputationPrice0"));
        Assert.Equal("80", Pref("territoriesPrice0"));
        Assert.Equal("400", Pref("operationsPrice0"));
        Assert.Equal("0", Pref("operationsLevel0"));
        Assert.Equal("1", Pref("tatalreput"));
        Assert.False(game.presstigePopUP.activeSelf);
        Assert.True(game.resetgamepopUp.activeSelf);
        Run("click resetgamepopUpClose");
        Assert.False(game.resetgamepopUp.activeSelf);

        // At 3000000000000000 the offered tier is restart20, index 19, worth 15. The running total
        // becomes 10 + 15 = 25, and BongsEarnedLabel shows only the last grant.
        PlayerPrefs.SetString("gamescore", "3000000000000000");
        Run("click promtAtBongPopup");
        Assert.Equal("15", game.bongsYouget.text);
        Assert.True(game.restartGameActive[19].activeSelf);
        bonus = Pref("finalprestigebongvalue12");
        Run("click restart20Click", "click ResetYesClick");
        Assert.Equal(25, PlayerPrefs.GetInt("totalbongs"));
        Assert.Equal("15", game.BongsEarnedLabel.text);
        Assert.Equal(bonus, Pref("gamescore"));
        Assert.Equal(3, PlayerPrefs.GetInt("prestigelevel"));
        NoErrors();
    }

    [Fact]
    public void ARestartLeftOpenAtQuitIsNotGrantedWithTheNextOne()
    {
        StartPlaying("2000000000000");
        PlayerPrefs.SetInt("tutorialHand", 1);
        // restart35 is opened but never confirmed before quitting. After the restart, the next
        // confirmed tier grants only its own 15, and restart35Click stays 0.
        Run("click promtAtBongPopup", "click restart35Click", "quit");
        Start();
        PlayerPrefs.SetString("gamescore", "3000000000000000");
        Run("click promtAtBongPopup", "click restart20Click", "click ResetYesClick");
        Assert.Equal(15, PlayerPrefs.GetInt("totalbongs"));
        Assert.Equal(0, PlayerPrefs.GetInt("restart35Click"));
        NoErrors();
    }

    [Fact]
    public void PanelLocksBelowTheTargetOffersClaimedTiersLastAndCancelResetsNothing()
    {
        // 500000000000 is below the lowest tier's target. The 10-bong tier is shown locked through
        // restartGameDactive, and its active object stays hidden.
        GameManager game = StartPlaying("500000000000");
        PlayerPrefs.SetInt("tutorialHand", 1);
        Run("click promtAtBongPopup");
        Assert.Equal("10", game.bongsYouget.text);
        Assert.True(game.restartGameDactive.activeSelf);
        Assert.False(game.restartGameActive[34].activeSelf);

        // The lowest tier claimed: the next one up is offered.
        PlayerPrefs.SetInt("restart35Click", 1);
        Run("click presstigePopUPClose", "click promtAtBongPopup");
        Assert.Equal("15", game.bongsYouget.text);

        // Past every tier's ceiling with the top tier claimed: the highest unclaimed tier, unlocked.
        PlayerPrefs.SetString("gamescore", "50000000000000000000000000000000000000000");
        PlayerPrefs.SetInt("restart1Click", 1);
        Run("click presstigePopUPClose", "click promtAtBongPopup");
        Assert.Equal("55", game.bongsYouget.text);
        Assert.True(game.restartGameActive[22].activeSelf);

        // ResetNoClick closes the confirmation without writing restartYes23Click, bongs or score.
        Run("click restart23Click", "click ResetNoClick");
        Assert.False(game.restartGameYesNoPopUp.activeSelf);
        Assert.Equal(0, PlayerPrefs.GetInt("restartYes23Click"));
        Assert.Equal("50000000000000000000000000000000000000000", Pref("gamescore"));
        Assert.Equal(0, PlayerPrefs.GetInt("totalbongs"));

        // With these ten tiers claimed, opening the prestige popup shows the completion popup.
        // Closing it leaves both popups shut.
        foreach (int tier in new[] { 1, 2, 5, 11, 17, 20, 23, 26, 32, 35 })
        {
            PlayerPrefs.SetInt("restart" + tier + "Click", 1);
        }
        Run("click presstigePopUPClose", "click promtAtBongPopup");
        Assert.True(game.prestigeCompletePopup.activeSelf);
        Run("click prestigeCompletePopupClose");
        Assert.False(game.prestigeCompletePopup.activeSelf);
        Assert.False(game.presstigePopUP.activeSelf);
        NoErrors();
    }

    [Fact]
    public void EachUpgradeChangesWhatItNames()
    {
        StartPlaying("10000");
        PlayerPrefs.SetString("tatalreput", "200");
        PlayerPrefs.SetInt("totalbongs", 100);
        PlayerPrefs.SetInt("tutorialHand", 1);
        // SavePrefs followed by Start makes the new game load the seeded reputation and bongs.
        Host.SavePrefs();
        GameManager game = Start();

        // Per click: a tap earns the per-click value plus 5%.
        Run("click PersitageClick", "click FriendsWithTheBoss", "click BongMenuYesClick", "click PersitageClose");
        // The first level of each upgrade here costs 5 bongs, so 100 becomes 95. The label then
        // shows 10, this upgrade's next-level price.
        Assert.Equal(95, PlayerPrefs.GetInt("totalbongs"));
        Assert.Equal("95", game.bongTotalValueLabel.text);
        Assert.Equal("10", game.PrestigePrice[0].text);
        BigInteger before = BigInteger.Parse(Pref("gamescore"));
        Run("tap");
        // A tap on 200 per click pays 200 + 5% = 210.
        Assert.Equal(before + 210, BigInteger.Parse(Pref("gamescore")));

        // Per second: the territories' income plus 5%.
        PlayerPrefs.SetString("territorytotal", "200");
        Host.SavePrefs();
        game = Start();
        Run("click HighDemand", "click BongMenuYesClick");
        before = BigInteger.Parse(Pref("gamescore"));
        Run("wait 1");
        // A territory total of 200 pays 210 after one second.
        Assert.Equal(before + 210, BigInteger.Parse(Pref("gamescore")));

        // Prices: 5% off the seeded price, doubled for each level already bought.
        Run("click StudentClick", "click CarTrunkBlueberryHazeClick");
        Run("click GoodRelationshipWithTheGangs", "click BongMenuYesClick");
        // Territories have no level bought, so the price is 80 × 0.95 = 76. Reputation and
        // operations were doubled once to 800, so each becomes 760. The four upgrades at 5 bongs
        // each take 95 down to 75.
        Assert.Equal("76", Pref("territoriesPrice0"));
        Run("click PowerOfBosssGirl", "click BongMenuYesClick");
        Assert.Equal("760", Pref("reputationPrice0"));
        Run("click FriendsInTheGovernment", "click BongMenuYesClick");
        Assert.Equal("760", Pref("operationsPrice0"));
        Assert.Equal(75, PlayerPrefs.GetInt("totalbongs"));
        NoErrors();
    }

    [Fact]
    public void UpgradeIsRefusedWithTooFewBongsOrWhenCancelled()
    {
        GameManager game = StartPlaying();
        PlayerPrefs.SetInt("tutorialHand", 1);
        PlayerPrefs.SetInt("totalbongs", 4);
        Run("click PersitageClick", "click FriendsWithTheBoss");
        // With 4 bongs, one short of the 5 price, the confirmation popup never opens.
        Assert.False(game.bongmenupopup.activeSelf);

        PlayerPrefs.SetInt("totalbongs", 5);
        Run("click FriendsInTheGovernment");
        Assert.True(game.bongmenupopup.activeSelf);
        // No closes the popup, so the following Yes click buys nothing. The bongs, bongBarValue6
        // and the operations price stay unchanged.
        Run("click BongMenuNoClick", "click BongMenuYesClick");
        Assert.False(game.bongmenupopup.activeSelf);
        Assert.Equal(5, PlayerPrefs.GetInt("totalbongs"));
        Assert.Equal(0, PlayerPrefs.GetInt("bongBarValue6"));
        Assert.Equal("400", Pref("operationsPrice0"));

        // At the top level the upgrade's price is taken off instead.
        PlayerPrefs.SetInt("bongBarValue6", 4);
        Run("click FriendsInTheGovernment");
        Assert.False(game.bongmenupopup.activeSelf);
        Assert.False(game.PrestigepriceObjects[6].activeSelf);
        NoErrors();
    }
}
