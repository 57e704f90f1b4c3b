/*
 * Handles purchases of five territory upgrades, slots 19 through 23, each as a button handler that
 * runs the same sequence on values saved in PlayerPrefs. A purchase first checks the saved score
 * against that slot's price. If the player can afford it, the handler subtracts the price,
 * refreshes the score label and raises the slot level, then runs mission, analytics and
 * first-purchase UI checks keyed by the new level. The slot's current benefit is added to the
 * shared territorytotal before that benefit grows by a fixed step, and then the price doubles.
 * Each affordable click ends by highlighting only its own slot and calling commonTerritories; an
 * unaffordable click only opens storePopUp.
 */
using System;
using System.Numerics;
using I2.Loc;
using Prime31;
using UnityEngine;
using UnityEngine.Advertisements;
using UnityEngine.Analytics;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Random = UnityEngine.Random;

public partial class GameManager : MonoBehaviour
{
    /// <summary>
    /// Buys one level of slot 19. Money, level and benefit values are all decimal strings in
    /// PlayerPrefs, parsed as BigInteger, so amounts past the range of long are kept exactly. Each
    /// key read here must already hold an integer string, or parsing throws. Example: a score of
    /// 5000 against a price of 1200 passes the check and leaves 3800.
    /// </summary>
    public void TijuanaMexicoClick()
    {
        // A score equal to the price is enough to buy and leaves exactly zero. Because the
        // subtraction only runs inside this branch, the stored score cannot go below zero here.
        if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >=
            BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice19")))
        {
            BigInteger _Value1 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) -
                                System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice19"));
            // The reduced score is saved before any label, mission or analytics code runs, so
            // everything below reads the amount after the purchase.
            PlayerPrefs.SetString("gamescore", _Value1.ToString());
            // Chooses the formatter by digit count. A score of 999999 (6 characters) goes to
            // CalculationBelow, while 1000000 (7 characters) goes to Calculations.
            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
            }
            else
            {
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
            }

            // The level is tested before it is incremented. As a result, commonCashMission runs on
            // the second and later purchases of this slot, never on the first one.
            if (BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel19")) >
                BigInteger.Parse("0")) //For World Cash Mission
            {
                commonCashMission();
            }

            // The level is stored as a string, like the money values. A first purchase turns 0
            // into 1.
            BigInteger territoriesbuildingslevel = BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel19")) +
                                                   System.Numerics.BigInteger.Parse("1");
            PlayerPrefs.SetString("territoriesLevel19", territoriesbuildingslevel.ToString());
            string mString = ((BigInteger) 10 + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel19"))).ToString();
            string[] mString2 = new string[mString.Length];
            for (int i = 0; i < mString.Length; i++)
            {
                mString2[i] = mString[i].ToString();
            }

            // The level label shows the raw stored string, while the money labels pass through a
            // formatter.
            territoriesLevel[19].text = PlayerPrefs.GetString("territoriesLevel19");

            // Completes task 2 of mission 19 once. All of these must hold: mission 18 is flagged
            // complete, the new level is at or above the stored target missiontocomplete192,
            // completed55 is still 0, and missionNexttimerbuffer is zero or below. Setting
            // completed55 at the end blocks any repeat on later purchases.
            if (PlayerPrefs.GetInt("completedmission18") == 1 &&
                BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel19")) >=
                PlayerPrefs.GetInt("missiontocomplete192")
                && PlayerPrefs.GetInt("completed55") == 0 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
            {
                PlayerPrefs.SetInt("completedmission19task2", 1);
                missionPopup.SetActive(true);
                // The popup text is set through an I2 Localize term rather than a literal string,
                // so the text shown comes from the localization data for the active language.
                missionPopupLabel.gameObject.GetComponent<Localize>().Term = "Mission/mission19task2";
                StartCoroutine(missionPopupClose(3f));
                PlayerPrefs.SetInt("completed55", 1);
            }

            // Sends each level of this slot to Unity Analytics at most once while its flag stays
            // saved. Reaching level 4 sends "T20.earth.lvl_4" and then sets that same key to 1.
            // The event prefix T20 is one above the array index 19.
            if (PlayerPrefs.GetInt("T20.earth.lvl_" + PlayerPrefs.GetString("territoriesLevel19")) == 0)
            {
                Analytics.CustomEvent("T20.earth.lvl_" + PlayerPrefs.GetString("territoriesLevel19"));
                PlayerPrefs.SetInt("T20.earth.lvl_" + PlayerPrefs.GetString("territoriesLevel19"), 1);
            }

            // Flurry events are sent only while prestigelevel is 1 or lower and only for levels 1
            // to 3. Level 4 and above send nothing here.
            if (PlayerPrefs.GetInt("prestigelevel") <= 1 && Int32.Parse(PlayerPrefs.GetString("territoriesLevel19")) <= 3)
            {
                FlurryAnalytics.logEvent("territories20_" + PlayerPrefs.GetString("territoriesLevel19"));
            }

            // Adds the slot's benefit as it stood before this purchase, because the benefit is
            // raised only further down. With a stored benefit of 500, territorytotal grows by 500,
            // and only afterward does the benefit become 500 plus 237000000000000. Moving the
            // increase above this line would count the new step at once.
            BigInteger territoriestotalValue = BigInteger.Parse(territorytotal) +
                                               BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit19"));
            PlayerPrefs.SetString("territorytotal", territoriestotalValue.ToString());
            // Reloads the field from the key just saved, so the in-memory territorytotal and the
            // stored one match before commonlabelterritoryvalues runs.
            territorytotal = PlayerPrefs.GetString("territorytotal");
           

            commonlabelterritoryvalues();

            // Slot 19's benefit rises by the same fixed amount on every level, so it grows
            // linearly while the price below grows geometrically.
            BigInteger territoriesbenifitValue =
                BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit19")) +
                BigInteger.Parse("237000000000000");
            PlayerPrefs.SetString("territoriesBenifit19", territoriesbenifitValue.ToString());
            territoriesBenifit[19].text = Calculations(PlayerPrefs.GetString("territoriesBenifit19"));

            // The price doubles after every purchase: 1200 becomes 2400, then 4800. The nth
            // purchase therefore costs the starting price times 2 to the power n minus 1.
            BigInteger territoriesPriceValue =
                BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice19")) * BigInteger.Parse("2");
            PlayerPrefs.SetString("territoriesPrice19", territoriesPriceValue.ToString());
            territoriesPrice[19].text = Calculations(PlayerPrefs.GetString("territoriesPrice19"));
            // A per-slot flag limits this switch to the territory tab to the first purchase of
            // this slot. TeritoryOnceBool is cleared just before TeritoryTabClick is called.
            if (PlayerPrefs.GetInt("TeritoryTabFirstLaunch19") == 0) //It is only for free go to territory tab while first touch territory
            {
                TeritoryOnceBool = false;
                TeritoryTabClick();
                PlayerPrefs.SetInt("TeritoryTabFirstLaunch19", 1);
            }

            //*************For new game popup first launch in territory tab***************

            if (PlayerPrefs.GetInt("territorienewicon19") == 0)
            {
                // On this slot's first purchase, the handler marks newGamePopupBool[19], sets the
                // CountDownTimer flag and stores 20 in ss_number. It then loads demo_Scene
                // additively, which keeps the current scene loaded, and hides mainPanel. The
                // territorienewicon19 flag stops this from happening again.
                newGamePopupBool[19] = true;
                CountDownTimer.instance.newGamePopupNoValue = true;
                PlayerPrefs.SetInt("ss_number", 20);
                SceneManager.LoadScene("demo_Scene", LoadSceneMode.Additive);
                mainPanel.SetActive(false);
                PlayerPrefs.SetInt("territorienewicon19", 1);
            }

            // Hides every transparent box from index 0 to 28 and then shows only index 19, so
            // exactly one slot is highlighted after a purchase. The array needs at least 29
            // entries.
            for (int i = 0; i < 29; i++)
            {
                territoriesTransperntBox[i].gameObject.SetActive(false);
            }

            territoriesTransperntBox[19].gameObject.SetActive(true);
            // commonTerritories runs last, after every saved value for this slot has reached its
            // new state.
            commonTerritories();
        }
        else
        {
            // When the score is short, nothing is deducted or saved; opening the store popup is
            // the only effect.
            storePopUp.SetActive(true);
        }
    }

    /// <summary>
    /// Buys one level of slot 20 with the same order of steps as slot 19. The keys, the array index
    /// 20, the mission chain and the benefit step are what change.
    /// </summary>
    public void KathmanduNepalClick()
    {
        if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >=
            BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice20")))
        {
            BigInteger _Value1 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) -
                                 System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice20"));
            PlayerPrefs.SetString("gamescore", _Value1.ToString());
            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
            }
            else
            {
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
            }

            // As in the other handlers, the level read here is the pre-purchase level, so
            // commonCashMission is skipped on the first purchase.
            if (BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel20")) >
                BigInteger.Parse("0")) //For World Cash Mission
            {
                commonCashMission();
            }

            BigInteger territoriesbuildingslevel = BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel20")) +
                                                   System.Numerics.BigInteger.Parse("1");
            PlayerPrefs.SetString("territoriesLevel20", territoriesbuildingslevel.ToString());
            // Nothing below reads this value.
            string mString = ((BigInteger) 10 + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel20"))).ToString();
            string[] mString2 = new string[mString.Length];
            for (int i = 0; i < mString.Length; i++)
            {
                mString2[i] = mString[i].ToString();
            }

            territoriesLevel[20].text = PlayerPrefs.GetString("territoriesLevel20");

            // Completes task 2 of mission 20 once. It needs mission 19 flagged complete, the new
            // level at or above missiontocomplete202, completed58 still 0, and
            // missionNexttimerbuffer at zero or below.
            if (PlayerPrefs.GetInt("completedmission19") == 1 &&
                BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel20")) >=
                PlayerPrefs.GetInt("missiontocomplete202")
                && PlayerPrefs.GetInt("completed58") == 0 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
            {
                PlayerPrefs.SetInt("completedmission20task2", 1);
                missionPopup.SetActive(true);
                missionPopupLabel.gameObject.GetComponent<Localize>().Term = "Mission/mission20task2";
                StartCoroutine(missionPopupClose(3f));
                PlayerPrefs.SetInt("completed58", 1);
            }

            // The once-per-level analytics key uses prefix T21 for index 20. For example, level 2
            // sends and flags "T21.earth.lvl_2".
            if (PlayerPrefs.GetInt("T21.earth.lvl_" + PlayerPrefs.GetString("territoriesLevel20")) == 0)
            {
                Analytics.CustomEvent("T21.earth.lvl_" + PlayerPrefs.GetString("territoriesLevel20"));
                PlayerPrefs.SetInt("T21.earth.lvl_" + PlayerPrefs.GetString("territoriesLevel20"), 1);
            }

            if (PlayerPrefs.GetInt("prestigelevel") <= 1 && Int32.Parse(PlayerPrefs.GetString("territoriesLevel20")) <= 3)
            {
                FlurryAnalytics.logEvent("territories21_" + PlayerPrefs.GetString("territoriesLevel20"));
            }

            // The pre-increase benefit goes into territorytotal. A stored benefit of 0 on the
            // first purchase adds nothing to the total.
            BigInteger territoriestotalValue = BigInteger.Parse(territorytotal) +
                                               BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit20"));
            PlayerPrefs.SetString("territorytotal", territoriestotalValue.ToString());
            territorytotal = PlayerPrefs.GetString("territorytotal");

          

            commonlabelterritoryvalues();

            // Slot 20's benefit grows by 12800000000000000 per level. That is about 54 times slot
            // 19's step.
            BigInteger territoriesbenifitValue =
                BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit20")) +
                BigInteger.Parse("12800000000000000");
            PlayerPrefs.SetString("territoriesBenifit20", territoriesbenifitValue.ToString());
            territoriesBenifit[20].text = Calculations(PlayerPrefs.GetString("territoriesBenifit20"));

            // Doubling here follows the same rule as the other slots: a price of 3000 becomes 6000
            // after this purchase.
            BigInteger territoriesPriceValue =
                BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice20")) * BigInteger.Parse("2");
            PlayerPrefs.SetString("territoriesPrice20", territoriesPriceValue.ToString());
            territoriesPrice[20].text = Calculations(PlayerPrefs.GetString("territoriesPrice20"));
            if (PlayerPrefs.GetInt("TeritoryTabFirstLaunch20") == 0) //It is only for free go to territory tab while first touch territory
            {
                TeritoryOnceBool = false;
                TeritoryTabClick();
                PlayerPrefs.SetInt("TeritoryTabFirstLaunch20", 1);
            }

            //*************For new game popup first launch in territory tab***************

            if (PlayerPrefs.GetInt("territorienewicon20") == 0)
            {
                // ss_number is set to 21, one more than the slot index, before demo_Scene is
                // loaded on top of the current scene.
                newGamePopupBool[20] = true;
                CountDownTimer.instance.newGamePopupNoValue = true;
                PlayerPrefs.SetInt("ss_number", 21);
                SceneManager.LoadScene("demo_Scene", LoadSceneMode.Additive);
                mainPanel.SetActive(false);
                PlayerPrefs.SetInt("territorienewicon20", 1);
            }

            // Only transparent box 20 is left visible after this loop and the line that follows
            // it.
            for (int i = 0; i < 29; i++)
            {
                territoriesTransperntBox[i].gameObject.SetActive(false);
            }

            territoriesTransperntBox[20].gameObject.SetActive(true);
            commonTerritories();
        }
        else
        {
            // An unaffordable click leaves score, level, benefit and price unchanged.
            storePopUp.SetActive(true);
        }
    }

    /// <summary>
    /// Buys one level of slot 21 with the same sequence of steps. Unlike slots 19 and 20, its
    /// mission check completes task 1 of mission 21 instead of task 2.
    /// </summary>
    public void KarachiPakistanClick()
    {
        if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >=
            BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice21")))
        {
            BigInteger _Value1 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) -
                                 System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice21"));
            PlayerPrefs.SetString("gamescore", _Value1.ToString());
            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
            }
            else
            {
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
            }

            // Cash mission progress is counted only for purchases made when the slot already has
            // at least one level.
            if (BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel21")) >
                BigInteger.Parse("0")) //For World Cash Mission
            {
                commonCashMission();
            }

            BigInteger territoriesbuildingslevel = BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel21")) +
                                                   System.Numerics.BigInteger.Parse("1");
            PlayerPrefs.SetString("territoriesLevel21", territoriesbuildingslevel.ToString());
            string mString = ((BigInteger) 10 + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel21"))).ToString();
            string[] mString2 = new string[mString.Length];
            for (int i = 0; i < mString.Length; i++)
            {
                mString2[i] = mString[i].ToString();
            }

            territoriesLevel[21].text = PlayerPrefs.GetString("territoriesLevel21");

            // Completes task 1 of mission 21 once. It requires mission 20 flagged complete, the
            // new level at or above missiontocomplete211, completed60 still 0, and
            // missionNexttimerbuffer at zero or below.
            if (PlayerPrefs.GetInt("completedmission20") == 1 &&
                BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel21")) >=
                PlayerPrefs.GetInt("missiontocomplete211")
                && PlayerPrefs.GetInt("completed60") == 0 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
            {
                PlayerPrefs.SetInt("completedmission21task1", 1);
                missionPopup.SetActive(true);
                missionPopupLabel.gameObject.GetComponent<Localize>().Term = "Mission/mission21task1";
                StartCoroutine(missionPopupClose(3f));
                PlayerPrefs.SetInt("completed60", 1);
            }

            // The analytics prefix is T22 for index 21. Each level is sent once, and a saved flag
            // under the same key blocks repeats.
            if (PlayerPrefs.GetInt("T22.earth.lvl_" + PlayerPrefs.GetString("territoriesLevel21")) == 0)
            {
                Analytics.CustomEvent("T22.earth.lvl_" + PlayerPrefs.GetString("territoriesLevel21"));
                PlayerPrefs.SetInt("T22.earth.lvl_" + PlayerPrefs.GetString("territoriesLevel21"), 1);
            }

            // Flurry logging stops after level 3 or once prestigelevel is above 1. For example,
            // level 2 at prestige 0 logs "territories22_2".
            if (PlayerPrefs.GetInt("prestigelevel") <= 1 && Int32.Parse(PlayerPrefs.GetString("territoriesLevel21")) <= 3)
            {
                FlurryAnalytics.logEvent("territories22_" + PlayerPrefs.GetString("territoriesLevel21"));
            }

            // territorytotal takes the benefit from before this level, and the increase is applied
            // a few lines later.
            BigInteger territoriestotalValue = BigInteger.Parse(territorytotal) +
                                               BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit21"));
            PlayerPrefs.SetString("territorytotal", territoriestotalValue.ToString());
            territorytotal = PlayerPrefs.GetString("territorytotal");

            

            commonlabelterritoryvalues();

            // Slot 21's benefit grows by a fixed 21600000000000000 per level.
            BigInteger territoriesbenifitValue =
                BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit21")) +
                BigInteger.Parse("21600000000000000");
            PlayerPrefs.SetString("territoriesBenifit21", territoriesbenifitValue.ToString());
            territoriesBenifit[21].text = Calculations(PlayerPrefs.GetString("territoriesBenifit21"));

            // The price doubles, so two more purchases from a price of 5000 would cost 10000 and
            // then 20000.
            BigInteger territoriesPriceValue =
                BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice21")) * BigInteger.Parse("2");
            PlayerPrefs.SetString("territoriesPrice21", territoriesPriceValue.ToString());
            territoriesPrice[21].text = Calculations(PlayerPrefs.GetString("territoriesPrice21"));
            if (PlayerPrefs.GetInt("TeritoryTabFirstLaunch21") == 0) //It is only for free go to territory tab while first touch territory
            {
                TeritoryOnceBool = false;
                TeritoryTabClick();
                PlayerPrefs.SetInt("TeritoryTabFirstLaunch21", 1);
            }

            //*************For new game popup first launch in territory tab***************

            if (PlayerPrefs.GetInt("territorienewicon21") == 0)
            {
                // Slot 21's first purchase stores 22 in ss_number and hides mainPanel while
                // demo_Scene is loaded additively.
                newGamePopupBool[21] = true;
                CountDownTimer.instance.newGamePopupNoValue = true;
                PlayerPrefs.SetInt("ss_number", 22);
                SceneManager.LoadScene("demo_Scene", LoadSceneMode.Additive);
                mainPanel.SetActive(false);
                PlayerPrefs.SetInt("territorienewicon21", 1);
            }

            // Resets the highlight across all 29 boxes so that only slot 21's box is visible
            // afterward.
            for (int i = 0; i < 29; i++)
            {
                territoriesTransperntBox[i].gameObject.SetActive(false);
            }

            territoriesTransperntBox[21].gameObject.SetActive(true);
            commonTerritories();
        }
        else
        {
            storePopUp.SetActive(true);
        }
    }

    /// <summary>
    /// Buys one level of slot 22. Its mission check completes task 3 of mission 22, and the rest
    /// follows the common purchase sequence.
    /// </summary>
    public void GranadaSpainClick()
    {
        if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >=
            BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice22")))
        {
            BigInteger _Value1 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) -
                                 System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice22"));
            PlayerPrefs.SetString("gamescore", _Value1.ToString());
            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
            }
            else
            {
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
            }

            // The pre-increment level decides whether commonCashMission runs, so the call happens
            // on purchases two and up.
            if (BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel22")) >
                BigInteger.Parse("0")) //For World Cash Mission
            {
                commonCashMission();
            }

            BigInteger territoriesbuildingslevel = BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel22")) +
                                                   System.Numerics.BigInteger.Parse("1");
            PlayerPrefs.SetString("territoriesLevel22", territoriesbuildingslevel.ToString());
            string mString = ((BigInteger) 10 + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel22"))).ToString();
            string[] mString2 = new string[mString.Length];
            for (int i = 0; i < mString.Length; i++)
            {
                mString2[i] = mString[i].ToString();
            }

            territoriesLevel[22].text = PlayerPrefs.GetString("territoriesLevel22");

            // Completes task 3 of mission 22 once. It needs mission 21 flagged complete, the new
            // level at or above missiontocomplete223, completed65 still 0, and
            // missionNexttimerbuffer at zero or below.
            if (PlayerPrefs.GetInt("completedmission21") == 1 &&
                BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel22")) >=
                PlayerPrefs.GetInt("missiontocomplete223")
                && PlayerPrefs.GetInt("completed65") == 0 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
            {
                PlayerPrefs.SetInt("completedmission22task3", 1);
                missionPopup.SetActive(true);
                missionPopupLabel.gameObject.GetComponent<Localize>().Term = "Mission/mission22task3";
                StartCoroutine(missionPopupClose(3f));
                PlayerPrefs.SetInt("completed65", 1);
            }

            // Uses analytics prefix T23 for index 22, with one event and one flag per level
            // reached.
            if (PlayerPrefs.GetInt("T23.earth.lvl_" + PlayerPrefs.GetString("territoriesLevel22")) == 0)
            {
                Analytics.CustomEvent("T23.earth.lvl_" + PlayerPrefs.GetString("territoriesLevel22"));
                PlayerPrefs.SetInt("T23.earth.lvl_" + PlayerPrefs.GetString("territoriesLevel22"), 1);
            }

            if (PlayerPrefs.GetInt("prestigelevel") <= 1 && Int32.Parse(PlayerPrefs.GetString("territoriesLevel22")) <= 3)
            {
                FlurryAnalytics.logEvent("territories23_" + PlayerPrefs.GetString("territoriesLevel22"));
            }

            // Adds the old benefit to territorytotal before that benefit is raised.
            BigInteger territoriestotalValue = BigInteger.Parse(territorytotal) +
                                               BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit22"));
            PlayerPrefs.SetString("territorytotal", territoriestotalValue.ToString());
            territorytotal = PlayerPrefs.GetString("territorytotal");

           

            commonlabelterritoryvalues();

            // Slot 22's benefit grows by 29200000000000000 per level. After three purchases from
            // 0, it would read 87600000000000000.
            BigInteger territoriesbenifitValue =
                BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit22")) +
                BigInteger.Parse("29200000000000000");
            PlayerPrefs.SetString("territoriesBenifit22", territoriesbenifitValue.ToString());
            territoriesBenifit[22].text = Calculations(PlayerPrefs.GetString("territoriesBenifit22"));

            // The doubling rule matches the other slots, so cost climbs much faster than the
            // linear benefit.
            BigInteger territoriesPriceValue =
                BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice22")) * BigInteger.Parse("2");
            PlayerPrefs.SetString("territoriesPrice22", territoriesPriceValue.ToString());
            territoriesPrice[22].text = Calculations(PlayerPrefs.GetString("territoriesPrice22"));
            if (PlayerPrefs.GetInt("TeritoryTabFirstLaunch22") == 0) //It is only for free go to territory tab while first touch territory
            {
                TeritoryOnceBool = false;
                TeritoryTabClick();
                PlayerPrefs.SetInt("TeritoryTabFirstLaunch22", 1);
            }

            //*************For new game popup first launch in territory tab***************

            if (PlayerPrefs.GetInt("territorienewicon22") == 0)
            {
                // Stores 23 in ss_number on slot 22's first purchase, and the territorienewicon22
                // flag keeps the additive scene load from happening again.
                newGamePopupBool[22] = true;
                CountDownTimer.instance.newGamePopupNoValue = true;
                PlayerPrefs.SetInt("ss_number", 23);
                SceneManager.LoadScene("demo_Scene", LoadSceneMode.Additive);
                mainPanel.SetActive(false);
                PlayerPrefs.SetInt("territorienewicon22", 1);
            }

            // Leaves only slot 22's box highlighted once the loop and the line after it have run.
            for (int i = 0; i < 29; i++)
            {
                territoriesTransperntBox[i].gameObject.SetActive(false);
            }

            territoriesTransperntBox[22].gameObject.SetActive(true);
            commonTerritories();
        }
        else
        {
            storePopUp.SetActive(true);
        }
    }

    /// <summary>
    /// Buys one level of slot 23, the last in this set. Its mission check completes task 3 of
    /// mission 23.
    /// </summary>
    public void PhuketThailandClick()
    {
        if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >=
            BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice23")))
        {
            BigInteger _Value1 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) -
                                 System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice23"));
            PlayerPrefs.SetString("gamescore", _Value1.ToString());
            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
            }
            else
            {
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
            }

            // commonCashMission is called only when the stored level was already above zero before
            // this purchase.
            if (BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel23")) >
                BigInteger.Parse("0")) //For World Cash Mission
            {
                commonCashMission();
            }

            BigInteger territoriesbuildingslevel = BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel23")) +
                                                   System.Numerics.BigInteger.Parse("1");
            PlayerPrefs.SetString("territoriesLevel23", territoriesbuildingslevel.ToString());
            string mString = ((BigInteger) 10 + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel23"))).ToString();
            string[] mString2 = new string[mString.Length];
            for (int i = 0; i < mString.Length; i++)
            {
                mString2[i] = mString[i].ToString();
            }

            territoriesLevel[23].text = PlayerPrefs.GetString("territoriesLevel23");

            // Completes task 3 of mission 23 once. It requires mission 22 flagged complete, the
            // new level at or above missiontocomplete233, completed68 still 0, and
            // missionNexttimerbuffer at zero or below.
            if (PlayerPrefs.GetInt("completedmission22") == 1 &&
                BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel23")) >=
                PlayerPrefs.GetInt("missiontocomplete233")
                && PlayerPrefs.GetInt("completed68") == 0 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
            {
                PlayerPrefs.SetInt("completedmission23task3", 1);
                missionPopup.SetActive(true);
                missionPopupLabel.gameObject.GetComponent<Localize>().Term = "Mission/mission23task3";
                StartCoroutine(missionPopupClose(3f));
                PlayerPrefs.SetInt("completed68", 1);
            }

            // Uses analytics prefix T24 for index 23. For example, level 1 sends and flags
            // "T24.earth.lvl_1".
            if (PlayerPrefs.GetInt("T24.earth.lvl_" + PlayerPrefs.GetString("territoriesLevel23")) == 0)
            {
                Analytics.CustomEvent("T24.earth.lvl_" + PlayerPrefs.GetString("territoriesLevel23"));
                PlayerPrefs.SetInt("T24.earth.lvl_" + PlayerPrefs.GetString("territoriesLevel23"), 1);
            }

            // Int32.Parse is used only for this comparison, which stops Flurry logging after level
            // 3.
            if (PlayerPrefs.GetInt("prestigelevel") <= 1 &&
                Int32.Parse(PlayerPrefs.GetString("territoriesLevel23")) <= 3)
            {
                FlurryAnalytics.logEvent("territories24_" + PlayerPrefs.GetString("territoriesLevel23"));
            }

            // The benefit from before this purchase is added to territorytotal, and the stored
            // total is then copied back into the field.
            BigInteger territoriestotalValue = BigInteger.Parse(territorytotal) +
                                               BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit23"));
            PlayerPrefs.SetString("territorytotal", territoriestotalValue.ToString());
            territorytotal = PlayerPrefs.GetString("territorytotal");

            

            commonlabelterritoryvalues();

            // Slot 23's benefit grows by 70700000000000000 per level, the largest step among these
            // five slots.
            BigInteger territoriesbenifitValue =
                BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit23")) +
                BigInteger.Parse("70700000000000000");
            PlayerPrefs.SetString("territoriesBenifit23", territoriesbenifitValue.ToString());
            territoriesBenifit[23].text = Calculations(PlayerPrefs.GetString("territoriesBenifit23"));

            // The price doubles after the purchase, so a price of 8000 becomes 16000 for the next
            // level.
            BigInteger territoriesPriceValue =
                BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice23")) * BigInteger.Parse("2");
            PlayerPrefs.SetString("territoriesPrice23", territoriesPriceValue.ToString());
            territoriesPrice[23].text = Calculations(PlayerPrefs.GetString("territoriesPrice23"));
            if (PlayerPrefs.GetInt("TeritoryTabFirstLaunch23") == 0) //It is only for free go to territory tab while first touch territory
            {
                TeritoryOnceBool = false;
                TeritoryTabClick();
                PlayerPrefs.SetInt("TeritoryTabFirstLaunch23", 1);
            }

            //*************For new game popup first launch in territory tab***************

            if (PlayerPrefs.GetInt("territorienewicon23") == 0)
            {
                newGamePopupBool[23] = true;
                CountDownTimer.instance.newGamePopupNoValue = true;
                // Stores 24 in ss_number for slot 23's one-time scene load, and mainPanel is
                // hidden while demo_Scene is loaded additively.
                PlayerPrefs.SetInt("ss_number", 24);
                SceneManager.LoadScene("demo_Scene", LoadSceneMode.Additive);
                mainPanel.SetActive(false);
                PlayerPrefs.SetInt("territorienewicon23", 1);
            }

            // Hides all 29 boxes so that the next line can leave only index 23 visible.
            for (int i = 0; i < 29; i++)
            {
                territoriesTransperntBox[i].gameObject.SetActive(false);
            }

            territoriesTransperntBox[23].gameObject.SetActive(true);
            commonTerritories();
        }
        else
        {
            // An unaffordable click on slot 23 only shows the store popup and saves nothing.
            storePopUp.SetActive(true);
        }
    }
}
