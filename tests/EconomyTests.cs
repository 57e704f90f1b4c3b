// Sellers, territories, operations and the farm.
using System;
using UnityEngine;
using Xunit;

public class EconomyTests : GameTest
{
    [Fact]
    public void HiringASellerPaysLevelsUpShowsTheArrivalAndTheLastStageUnlocksTheNext()
    {
        PlayerPrefs.SetInt("tutorialHand", 1);
        GameManager game = StartPlaying("100000");
        Run("click ReputationClick");
        Assert.True(game.Reputation.activeSelf);
        // Seller 1 starts locked, so the Junkie click below changes nothing and the score stays at
        // 100000.
        Assert.True(game.reputationLock[1].gameObject.activeSelf);
        Run("click JunkieClick");
        Assert.Equal("100000", Pref("gamescore"));
        Run("click StudentClick", "click StudentClick");
        // Two Student hires cost 1200 in all (100000 → 98800). The price then reads "-", meaning
        // the stage is done, and tatalreput reaches 5.
        Assert.Equal("98800", Pref("gamescore"));
        Assert.Equal("-", Pref("reputationPrice0"));
        Assert.Equal("5", Pref("tatalreput"));
        // Finishing seller 0's stage sets reputationlock1 and hides seller 1's lock.
        Assert.Equal(1, PlayerPrefs.GetInt("reputationlock1"));
        Assert.False(game.reputationLock[1].gameObject.activeSelf);

        Run("click JunkieClick");
        // The first Junkie hire costs 98800 − 92520 = 6280, and the next price doubles to 12560.
        // tatalreput goes from 5 to 10.
        Assert.Equal("92520", Pref("gamescore"));
        Assert.Equal("1", game.reputationLevel[1].text);
        Assert.Equal("12560", Pref("reputationPrice1"));
        Assert.Equal("20", game.reputationBenifit[1].text);
        Assert.Equal("10", Pref("tatalreput"));
        // The first hire of a seller shows its character and closes the seller panel to play the
        // arrival.
        Assert.True(game.AllGameCharacters[1].activeSelf);
        Assert.False(game.Reputation.activeSelf);
        Assert.True(game.charactermovement.activeSelf && game.charactermovementEach[1].activeSelf);
        Run("wait 1", "click charactermovementClose", "wait 1");
        Assert.False(game.charactermovement.activeSelf);
        Assert.True(game.AllGameCharactersChildObject[1].activeSelf);

        Run("click ReputationClick", "click JunkieClick", "click JunkieClick");
        // The next two hires cost 92520 − 48560 = 43960: 12560 and then 31400. That completes
        // seller 1's stage, sets its price to "-", lifts tatalreput to 50 and unlocks seller 2.
        Assert.Equal("48560", Pref("gamescore"));
        Assert.Equal("-", Pref("reputationPrice1"));
        Assert.Equal("50", Pref("tatalreput"));
        Assert.Equal(1, PlayerPrefs.GetInt("reputationlock2"));
        Assert.True(game.reputationBenifit[2].gameObject.activeSelf);
        Run("click ReputationClose");
        Assert.False(game.Reputation.activeSelf);
        NoErrors();
    }

    [Fact]
    public void SellerStagesWriteTheSeededBenefitSteps()
    {
        // A 1 followed by forty zeros is enough cash for any seller here.
        GameManager game = StartPlaying("1" + new string('0', 40));
        // Setting reputationlock5 directly unlocks that seller without buying the earlier stages.
        // The click then writes the stage's benefit step, shown as 200K.
        PlayerPrefs.SetInt("reputationlock5", 1);
        Run("click ThrusterClick");
        Assert.Equal("200K", game.reputationBenifit[5].text);
        PlayerPrefs.SetInt("reputationlock23", 1);
        // With reputationlock23 set and the DrugTraffickerClick pref at 2, one click is expected
        // to unlock seller 24 and show its benefit as 1ad.
        PlayerPrefs.SetInt("DrugTraffickerClick", 2);
        Run("click DrugTraffickerClick");
        Assert.Equal(1, PlayerPrefs.GetInt("reputationlock24"));
        Assert.Equal("1ad", game.reputationBenifit[24].text);
    }

    [Fact]
    public void BuyingACityPaysRaisesTheIncomeAndOpensThePhoneMockupOnce()
    {
        GameManager game = StartPlaying("1000");
        Run("click TeritoryClick");
        Assert.True(game.Territory.activeSelf);
        Run("click MoscowRussiaClick");
        // The first city costs 80 (1000 → 920), and its next price doubles to 160. The territory
        // total of 1 is shown as "$ 1".
        Assert.Equal("920", Pref("gamescore"));
        Assert.Equal("1", game.territoriesLevel[0].text);
        Assert.Equal("160", Pref("territoriesPrice0"));
        Assert.Equal("1", Pref("territorytotal"));
        Assert.Equal("$ 1", game.territoryLabel.text);
        phoneCustomizeScript phone = Loader.Phone;
        Assert.NotNull(phone);
        // The first city purchase opens the phone mockup and hides the main panel.
        Assert.False(game.mainPanel.activeSelf);

        Run("click MoscowRussiaClick");
        // The second purchase costs 160 and raises the total from 1 to 3. It opens no new phone,
        // because the loader keeps the same instance.
        Assert.Same(phone, Loader.Phone);
        Assert.Equal("3", Pref("territorytotal"));
        string score = Pref("gamescore");
        Run("wait 2");
        // Two seconds at 3 per second add 6.
        Assert.Equal(int.Parse(score) + 6, int.Parse(Pref("gamescore")));
        Run("click TeritoryClose");
        Assert.False(game.Territory.activeSelf);
        NoErrors();
    }

    [Fact]
    public void TerritoryLabelShowsThePerSecondBoosts()
    {
        GameManager game = StartPlaying();
        // donut per second, magic per second, donut per click, magic per click, donut ad reward -> bonus shown
        var cases = new (int, int, int, int, int, string)[]
        {
            (1, 1, 0, 0, 0, " + 50%"),
            (1, 1, 0, 0, 1, " + 75%"),
            (1, 0, 0, 0, 0, " + 25%"),
            (0, 1, 0, 0, 0, " + 25%"),
            (0, 0, 1, 1, 1, ""),
        };
        // Every case sets all five flags, so nothing from the case before leaks in. Cash stays at
        // the default 10000, so each click buys Moscow again; the label is therefore checked
        // against the saved total rather than a fixed number.
        foreach (var (donut, magic, donutClick, magicClick, adReward, bonus) in cases)
        {
            PlayerPrefs.SetInt("donutMatchmoneyterrotriestwohours", donut);
            PlayerPrefs.SetInt("magicmoneyterrotriestwohours", magic);
            PlayerPrefs.SetInt("donutMatchmoneyperclicktwohours", donutClick);
            PlayerPrefs.SetInt("magicmoneyperclicktwohours", magicClick);
            PlayerPrefs.SetInt("donutmatchwatchadreward", adReward);
            Run("click MoscowRussiaClick");
            // Each per-second boost adds 25%. The ad reward adds another 25% when a per-second
            // boost is on. Per-click boosts, alone or with the ad reward, add nothing to this
            // label.
            Assert.Equal("$ " + Pref("territorytotal") + bonus, game.territoryLabel.text);
        }
    }

    [Fact]
    public void OperationsRaiseProductionAndCapacityAndTheFarmLabelsFollow()
    {
        GameManager game = StartPlaying("10000");
        Run("click OperationsClick");
        Assert.True(game.Operations.activeSelf);
        Run("click CarTrunkBlueberryHazeClick");
        // The first operation costs 400, its price doubles to 800, and it adds 260 to totalhrs.
        // The farm's hours label shows that total.
        Assert.Equal("9600", Pref("gamescore"));
        Assert.Equal("1", game.OperationsLevel[0].text);
        Assert.Equal("800", Pref("operationsPrice0"));
        Assert.Equal("260", Pref("totalhrs"));
        Assert.Equal("$ 260", game.farmTotalHours.text);
        Run("click CabineCinderella99Click");
        Assert.Equal("8400", Pref("gamescore"));
        Assert.Equal("1600", Pref("totalcapacity"));
        // The second operation costs 1200 (9600 → 8400) and sets capacity to 1600. The label pairs
        // the 0 earned so far with the capacity shortened by the score rules (1600 → 1.60K).
        Assert.Equal("$ 0 / 1.60K", game.farmTotalCapacity.text);
        Run("click OperationsClose");
        Assert.False(game.Operations.activeSelf);
        NoErrors();
    }

    [Fact]
    public void PurchasesWithoutTheCashOpenTheStoreAndChangeNothing()
    {
        // Fifty is below each first price seen here: 80 for the first city and 400 for the first
        // operation.
        GameManager game = StartPlaying("50");
        foreach (var (handler, level) in new[] { ("StudentClick", "reputationLevel0"), ("MoscowRussiaClick", "territoriesLevel0"), ("CarTrunkBlueberryHazeClick", "operationsLevel0") })
        {
            string before = Pref(level);
            Run("click " + handler);
            Assert.True(game.storePopUp.activeSelf);
            Assert.Equal("50", Pref("gamescore"));
            Assert.Equal(before, Pref(level));
            // The store popup is closed before the next handler so each check sees the popup
            // opened afresh.
            Run("click StorePopUPClose");
        }
        NoErrors();
    }

    [Fact]
    public void BackFromThePhoneShowsTheGameThatEarnsAndCatchesUpAgain()
    {
        GameManager game = StartPlaying("1000");
        // The 61-second wait lets the farm earn its first unit before the round trip through the
        // phone.
        Run("wait 61", "click TeritoryClick", "click MoscowRussiaClick", "click BackToGame_func", "click TeritoryClose");
        Assert.True(game.mainPanel.activeSelf);
        int score = int.Parse(Pref("gamescore"));
        Run("tap");
        // A tap adding exactly 1 shows the main game is live again after the phone.
        Assert.Equal(score + 1, int.Parse(Pref("gamescore")));
        Run("pause");
        // sysString holds the pause time as DateTime.ToBinary. Moving it ten minutes back makes
        // the resume count ten minutes away, so 1 + 10 = 11.
        PlayerPrefs.SetString("sysString", DateTime.Now.AddMinutes(-10).ToBinary().ToString());
        Run("resume");
        Assert.Equal("11", Pref("earnedvalue"));
        NoErrors();
    }

    [Fact]
    public void FarmFillsEachMinuteCatchesUpTheTimeAwayAndIsCollected()
    {
        GameManager game = StartPlaying("1000");
        Run("wait 61");
        // One full minute fills the farm by 1.
        Assert.Equal("1", Pref("earnedvalue"));
        Run("pause");
        PlayerPrefs.SetString("sysString", DateTime.Now.AddSeconds(-30).ToBinary().ToString());
        Run("resume");
        // Thirty seconds away is less than a minute, so nothing is added.
        Assert.Equal("1", Pref("earnedvalue"));
        Run("pause");
        PlayerPrefs.SetString("sysString", DateTime.Now.AddMinutes(-10).ToBinary().ToString());
        Run("resume");
        Assert.Equal("11", Pref("earnedvalue"));
        // Two minutes counted by the farm, then focus lost and regained without a pause.
        Run("wait 120");
        PlayerPrefs.SetString("sysString", DateTime.Now.AddMinutes(-2).ToBinary().ToString());
        Host.Focus(false);
        Host.Focus(true);
        // 13 is 11 plus the two minutes the farm counted while running. The two minutes written to
        // sysString are not added again when focus returns without a pause.
        Assert.Equal("13", Pref("earnedvalue"));

        Run("click FarmClick");
        Assert.True(game.farm.activeSelf);
        // With no operations bought, the capacity is 100.
        Assert.Equal("$ 13 / 100", game.farmTotalCapacity.text);
        Run("click collectFarmClick");
        Assert.False(game.farm.activeSelf);
        // Collecting adds the 13 earned to the 1000 cash, empties the farm and closes it.
        Assert.Equal("1013", Pref("gamescore"));
        Assert.Equal("0", Pref("earnedvalue"));
        NoErrors();
    }

    [Fact]
    public void AFullFarmStopsAtCapacityAndAWatchedVideoPaysItTwice()
    {
        GameManager game = StartPlaying("1000");
        PlayerPrefs.SetString("earnedvalue", "500");
        Run("wait 1");
        // An earned value of 500 is cut down to the capacity of 100 within a second, and a full
        // farm shows its notification.
        Assert.Equal("100", Pref("earnedvalue"));
        Assert.True(game.farmNotification.activeSelf);
        Run("click FarmClick");
        Assert.True(game.watchAnAdFarm.activeSelf);
        Run("click magicBallVideoFarmClick");
        // The video pays the farm twice: 1000 + 2 × 100 = 1200. The popup shows the 200 paid.
        Assert.Equal("1200", Pref("gamescore"));
        Assert.Equal("0", Pref("earnedvalue"));
        Assert.False(game.farm.activeSelf);
        Assert.True(game.watchAdpopup.activeSelf);
        Assert.Equal("$ 200", game.watchAdpopupLabel.text);
        NoErrors();
    }

    [Fact]
    public void MenuTabsSwitchBetweenThePanels()
    {
        GameManager game = StartPlaying();
        Run("click ReputationClick", "click TeritoryTabClick");
        Assert.True(game.Territory.activeSelf && !game.Reputation.activeSelf);
        Run("click OperationsTabClick");
        Assert.True(game.Operations.activeSelf && !game.Territory.activeSelf);
        Run("click ReputationTabClick");
        Assert.True(game.Reputation.activeSelf && !game.Operations.activeSelf);
        Run("click ReputationClose", "click FarmClick", "click increaseFarmClick");
        // The farm's increase button leaves the farm for the Operations panel.
        Assert.True(game.Operations.activeSelf && !game.farm.activeSelf);
        NoErrors();
    }
}
