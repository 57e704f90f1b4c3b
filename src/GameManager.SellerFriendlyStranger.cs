/*
 * Runs one purchase step for reputation row 13, which has three levels tracked by the PlayerPrefs
 * counter "FriendlyStrangerClick" (0, 1, 2, then 3 when finished). Each step checks that the
 * big-integer "gamescore" covers "reputationPrice13", deducts the price, refreshes the score label
 * and logs analytics. It then raises or clears the price, writes the benefit text with a bonus
 * suffix chosen by "bongBarValue0", moves the row highlight and stores a fixed "tatalreput" before
 * calling commonlabelterrotriesvalues(). The first level also ticks a mission task and plays a
 * one-time character reveal. The third level unlocks row 14.
 */
using System;
using System.Linq;
using System.Numerics;
using UnityEngine;
using Prime31;
using I2.Loc;

public partial class GameManager : MonoBehaviour
{



    #region functions
    /// <summary>
    /// The stored counter selects exactly one branch, so each click advances at most one level. A
    /// counter of 3, or any value outside 0–2, matches no branch and the click changes nothing.
    /// </summary>
    public void FriendlyStrangerClick()
    {
        // Row 13 must carry the unlock flag 1. GetInt returns 0 for a missing key, so on a fresh
        // save clicks here are ignored until the flag is written, as this method does for row 14
        // at its last level.
        if (PlayerPrefs.GetInt("reputationlock13") == 1)
        {
            // First purchase, level 0 to 1. It is the only branch that shows the character, ticks
            // the mission task and scrolls the list.
            if (PlayerPrefs.GetInt("FriendlyStrangerClick") == 0)
            {
                // Score and price are kept as decimal strings and compared as BigInteger, so
                // amounts far beyond long range still compare exactly. BigInteger.Parse throws
                // FormatException if either key holds a non-integer string.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice13")))
                {
                    // Called before the deduction below, so at that moment "gamescore" still holds
                    // the pre-purchase amount.
                    commonCashMission();

                    // The affordability test above keeps the result at zero or more. For example,
                    // a score of 5000 and a price of 1200 leave 3800.
                    BigInteger gamescoreAfterDeduction = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice13"));
                    PlayerPrefs.SetString("gamescore", gamescoreAfterDeduction.ToString());
                    // Scores of up to six characters (0 to 999999) are formatted by
                    // CalculationBelow, and 1000000 and above by Calculations. The score can't be
                    // negative here, so no minus sign adds to the length.
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }

                    // The level is stored as text and copied unchanged into the row's level label.
                    PlayerPrefs.SetString("reputationLevel13", "1");
                    reputationLevel[13].text = PlayerPrefs.GetString("reputationLevel13");

                    // The per-level flag lets this custom analytics event fire only the first time
                    // level 1 is reached in this PlayerPrefs store.
                    if (PlayerPrefs.GetInt("R14.earth.lvl_1") == 0)
                    {
                        UnityEngine.Analytics.Analytics.CustomEvent("R14.earth.lvl_1");
                        PlayerPrefs.SetInt("R14.earth.lvl_1", 1);
                    }

                    // Flurry logging happens only at prestige level 1 or below. A missing key
                    // reads as 0, so it also logs then.
                    if (PlayerPrefs.GetInt("prestigelevel") <= 1)
                    {
                        Prime31.FlurryAnalytics.logEvent("reputation14_01");
                    }

                    // The next price is twice the one just paid, for example 1200 becomes 2400.
                    BigInteger newReputationPrice = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice13")) * 2;
                    PlayerPrefs.SetString("reputationPrice13", newReputationPrice.ToString());
                    // The price label always goes through Calculations, without the six-digit
                    // split used for the score label.
                    reputationPrice[13].text = Calculations(PlayerPrefs.GetString("reputationPrice13"));

                    // The level-1 benefit is a fixed string. The branches below only append a
                    // bonus suffix to it for display.
                    PlayerPrefs.SetString("reputationBenifit13", "20T");
                    // The row's game character becomes visible from the first level on. Levels 2
                    // and 3 don't touch it.
                    AllGameCharacters[13].SetActive(true);
                    // bongBarValue0 picks the suffix: 4 gives " + 20 %", 3 gives " + 15 %", 2
                    // gives " + 10 %", 1 gives " + 5 %", and anything else gives none. "20T" was
                    // just written, so the "Completed" test fails in every arm here and only the
                    // text line runs.
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        // This arm switches the label to the localized "Mission/completed" term
                        // and hides the per-click label. It is reached only when the stored
                        // benefit contains "Completed", as it does after level 3.
                        if (PlayerPrefs.GetString("reputationBenifit13").Contains("Completed"))
                        {
                            reputationBenifit[13].gameObject.GetComponent<I2.Loc.Localize>().Term = "Mission/completed";
                            reputationBenifitPerClick[13].gameObject.SetActive(false);
                        }
                        else
                        {
                            // With bongBarValue0 = 4 the label reads "20T + 20 %".
                            reputationBenifit[13].text = PlayerPrefs.GetString("reputationBenifit13") + " + 20 %";

                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit13").Contains("Completed"))
                        {
                            reputationBenifit[13].gameObject.GetComponent<I2.Loc.Localize>().Term = "Mission/completed";
                            reputationBenifitPerClick[13].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[13].text = PlayerPrefs.GetString("reputationBenifit13") + " + 15 %";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit13").Contains("Completed"))
                        {
                            reputationBenifit[13].gameObject.GetComponent<I2.Loc.Localize>().Term = "Mission/completed";
                            reputationBenifitPerClick[13].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[13].text = PlayerPrefs.GetString("reputationBenifit13") + " + 10 %";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit13").Contains("Completed"))
                        {
                            reputationBenifit[13].gameObject.GetComponent<I2.Loc.Localize>().Term = "Mission/completed";
                            reputationBenifitPerClick[13].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[13].text = PlayerPrefs.GetString("reputationBenifit13") + " + 5 %";
                        }
                    }
                    else
                    {
                        if (PlayerPrefs.GetString("reputationBenifit13").Contains("Completed"))
                        {
                            reputationBenifit[13].gameObject.GetComponent<I2.Loc.Localize>().Term = "Mission/completed";
                            reputationBenifitPerClick[13].gameObject.SetActive(false);
                        }
                        else
                        {
                            // Used for 0, a missing key, negatives or values above 4: the bare
                            // benefit string with no bonus.
                            reputationBenifit[13].text = PlayerPrefs.GetString("reputationBenifit13");
                        }
                    }

                    // completed54 makes this mission step run once. The task flag on the next line
                    // is set whether or not the popup conditions below hold.
                    if (PlayerPrefs.GetInt("completed54") == 0)
                    {
                        PlayerPrefs.SetInt("completedmission19task1", 1);
                        // The popup appears only while mission 19 is still open, missions 1–18 are
                        // all done, and the mission timer buffer is 0 or below. Otherwise the task
                        // is recorded without a popup.
                        if (PlayerPrefs.GetInt("completedmission19") == 0
                            && PlayerPrefs.GetInt("completedmission18") == 1
                            && PlayerPrefs.GetInt("completedmission17") == 1
                            && PlayerPrefs.GetInt("completedmission16") == 1
                            && PlayerPrefs.GetInt("completedmission15") == 1
                            && PlayerPrefs.GetInt("completedmission14") == 1
                            && PlayerPrefs.GetInt("completedmission13") == 1
                            && PlayerPrefs.GetInt("completedmission12") == 1
                            && PlayerPrefs.GetInt("completedmission11") == 1
                            && PlayerPrefs.GetInt("completedmission10") == 1
                            && PlayerPrefs.GetInt("completedmission9") == 1
                            && PlayerPrefs.GetInt("completedmission8") == 1
                            && PlayerPrefs.GetInt("completedmission7") == 1
                            && PlayerPrefs.GetInt("completedmission6") == 1
                            && PlayerPrefs.GetInt("completedmission5") == 1
                            && PlayerPrefs.GetInt("completedmission4") == 1
                            && PlayerPrefs.GetInt("completedmission3") == 1
                            && PlayerPrefs.GetInt("completedmission2") == 1
                            && PlayerPrefs.GetInt("completedmission1") == 1
                        && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
                        {
                            missionPopup.SetActive(true);
                            // The localization term is set before the popup is shown to the
                            // player, so the label displays this task's text.
                            missionPopupLabel.gameObject.GetComponent<I2.Loc.Localize>().Term = "Mission/mission19task1";
                            // Starts the closing coroutine with argument 3. The popup is closed
                            // there, not in this method.
                            StartCoroutine(missionPopupClose(3));
                        }

                        // Written after the check, so a later click at this level can't raise the
                        // popup a second time.
                        PlayerPrefs.SetInt("completed54", 1);
                    }

                    // Hides highlight boxes 0–28 so that only one stays visible. The array must
                    // hold at least 29 entries or this throws IndexOutOfRangeException.
                    for (int j = 0; j < 29; j++)
                    {
                        reputationTransperntBox[j].gameObject.SetActive(false);
                    }
                    // The highlight stays on row 13 while levels of this row remain to buy.
                    reputationTransperntBox[13].gameObject.SetActive(true);

                    // The total is overwritten with a fixed literal for this level, not added to
                    // the current value.
                    PlayerPrefs.SetString("tatalreput", "10000000000000");
                    // Advancing the counter makes the next click take the level-2 branch.
                    PlayerPrefs.SetInt("FriendlyStrangerClick", 1);
                    // The field is refreshed from PlayerPrefs before commonlabelterrotriesvalues()
                    // runs. If that call reads the field, it sees the new total.
                    tatalreput = PlayerPrefs.GetString("tatalreput");
                    commonlabelterrotriesvalues();

                    // The clip offset and the panel position get equal and opposite y values
                    // (817.5 and −817.5), scrolling the main list to this row. Keep the two values
                    // paired when changing them.
                    mainScrollViewSetValuesUP.clipOffset = new UnityEngine.Vector2(0, 817.5f);
                    mainScrollViewSetValues.transform.localPosition = new UnityEngine.Vector3(0, -817.5f, 0);


                    // This one-time reveal closes the reputation panel and opens the character
                    // movement view with only entry 13 active. It hides the child object of row
                    // 13's character, and the flag keeps it from running again.
                    if (PlayerPrefs.GetInt("reputationShowOnce13") == 0)
                    {
                        ReputationClose();
                        charactermovement.SetActive(true);
                        // Loops over the whole charactermovementEach array, so its length is
                        // independent of the 29 highlight boxes.
                        for (int i = 0; i < charactermovementEach.Length; i++)
                        {
                            charactermovementEach[i].SetActive(false);
                        }
                        charactermovementEach[13].SetActive(true);
                        // Hides the child object of row 13's character while the movement view
                        // shows entry 13.
                        AllGameCharactersChildObject[13].SetActive(false);
                        PlayerPrefs.SetInt("reputationShowOnce13", 1);
                    }
                }
                else
                {
                    // When money is short, the store popup opens, and nothing is deducted, logged
                    // or advanced.
                    storePopUp.SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("FriendlyStrangerClick") == 1)
            {
                // Second purchase, level 1 to 2, tested against the price doubled at level 1.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice13")))
                {
                    // As at level 1, this runs while the score still holds the pre-purchase
                    // amount.
                    commonCashMission();

                    BigInteger gamescoreAfterDeduction = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice13"));
                    PlayerPrefs.SetString("gamescore", gamescoreAfterDeduction.ToString());
                    // Same six-character split: for example 950000 uses CalculationBelow, and
                    // 1500000 uses Calculations.
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }

                    // Level label moves to "2".
                    PlayerPrefs.SetString("reputationLevel13", "2");
                    reputationLevel[13].text = PlayerPrefs.GetString("reputationLevel13");

                    // Each level has its own flag, so the level-2 event fires once, independently
                    // of level 1's.
                    if (PlayerPrefs.GetInt("R14.earth.lvl_2") == 0)
                    {
                        UnityEngine.Analytics.Analytics.CustomEvent("R14.earth.lvl_2");
                        PlayerPrefs.SetInt("R14.earth.lvl_2", 1);
                    }

                    // Same prestige filter as level 1. Only the event name differs.
                    if (PlayerPrefs.GetInt("prestigelevel") <= 1)
                    {
                        Prime31.FlurryAnalytics.logEvent("reputation14_02");
                    }

                    // The price grows by 2.5 times using integer math: multiply by 25, then divide
                    // by 10 with truncation. For example, 2400 becomes 60000 and then 6000, while
                    // 2401 becomes 60025 and then 6002.
                    BigInteger reputationPricebeforemultiplication = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice13")), BigInteger.Parse("25"));
                    BigInteger newReputationPrice = BigInteger.Divide(reputationPricebeforemultiplication, BigInteger.Parse("10"));
                    PlayerPrefs.SetString("reputationPrice13", newReputationPrice.ToString());
                    // The new price is shown through Calculations. This level has no one-time
                    // reveal or mission step.
                    reputationPrice[13].text = Calculations(PlayerPrefs.GetString("reputationPrice13"));

                    // Level-2 benefit string. The branches below append the bonus suffix for
                    // display only.
                    PlayerPrefs.SetString("reputationBenifit13", "50T");

                    // Same bonus table as level 1. "50T" never contains "Completed", so only the
                    // text lines run here.
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit13").Contains("Completed"))
                        {
                            reputationBenifit[13].gameObject.GetComponent<I2.Loc.Localize>().Term = "Mission/completed";
                            reputationBenifitPerClick[13].gameObject.SetActive(false);
                        }
                        else
                        {
                            // With bongBarValue0 = 4 the label reads "50T + 20 %".
                            reputationBenifit[13].text = PlayerPrefs.GetString("reputationBenifit13") + " + 20 %";

                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit13").Contains("Completed"))
                        {
                            reputationBenifit[13].gameObject.GetComponent<I2.Loc.Localize>().Term = "Mission/completed";
                            reputationBenifitPerClick[13].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[13].text = PlayerPrefs.GetString("reputationBenifit13") + " + 15 %";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit13").Contains("Completed"))
                        {
                            reputationBenifit[13].gameObject.GetComponent<I2.Loc.Localize>().Term = "Mission/completed";
                            reputationBenifitPerClick[13].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[13].text = PlayerPrefs.GetString("reputationBenifit13") + " + 10 %";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit13").Contains("Completed"))
                        {
                            reputationBenifit[13].gameObject.GetComponent<I2.Loc.Localize>().Term = "Mission/completed";
                            reputationBenifitPerClick[13].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[13].text = PlayerPrefs.GetString("reputationBenifit13") + " + 5 %";
                        }
                    }
                    else
                    {
                        if (PlayerPrefs.GetString("reputationBenifit13").Contains("Completed"))
                        {
                            reputationBenifit[13].gameObject.GetComponent<I2.Loc.Localize>().Term = "Mission/completed";
                            reputationBenifitPerClick[13].gameObject.SetActive(false);
                        }
                        else
                        {
                            // No bonus suffix for a bongBarValue0 outside 1–4.
                            reputationBenifit[13].text = PlayerPrefs.GetString("reputationBenifit13");
                        }
                    }

                    // Clears every highlight. Row 13 is re-selected below because its final level
                    // is still to buy.
                    for (int j = 0; j < 29; j++)
                    {
                        reputationTransperntBox[j].gameObject.SetActive(false);
                    }
                    reputationTransperntBox[13].gameObject.SetActive(true);

                    // A fixed literal again, replacing rather than adding to the previous total.
                    PlayerPrefs.SetString("tatalreput", "20000000000000");
                    // Counter 2 sends the next click to the final branch.
                    PlayerPrefs.SetInt("FriendlyStrangerClick", 2);
                    // Field refresh precedes the label recalculation, in the same order as at
                    // level 1. No scroll change happens at this level.
                    tatalreput = PlayerPrefs.GetString("tatalreput");
                    commonlabelterrotriesvalues();
                }
                else
                {
                    // Store popup on insufficient funds, with no state written.
                    storePopUp.SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("FriendlyStrangerClick") == 2)
            {
                // Final purchase, level 2 to 3, priced at 2.5 times the level-2 price.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice13")))
                {
                    commonCashMission();

                    // Deducts the final price. The score stays at zero or above because of the
                    // test just made.
                    BigInteger gamescoreAfterDeduction = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice13"));
                    PlayerPrefs.SetString("gamescore", gamescoreAfterDeduction.ToString());
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }

                    // Level label shows "3", the last level of this row.
                    PlayerPrefs.SetString("reputationLevel13", "3");
                    reputationLevel[13].text = PlayerPrefs.GetString("reputationLevel13");

                    // Level-3 analytics flag, set once like the others.
                    if (PlayerPrefs.GetInt("R14.earth.lvl_3") == 0)
                    {
                        UnityEngine.Analytics.Analytics.CustomEvent("R14.earth.lvl_3");
                        PlayerPrefs.SetInt("R14.earth.lvl_3", 1);
                    }

                    if (PlayerPrefs.GetInt("prestigelevel") <= 1)
                    {
                        Prime31.FlurryAnalytics.logEvent("reputation14_03");
                    }

                    // "-" replaces the numeric price. The counter becomes 3 below, so no branch
                    // here parses it again.
                    PlayerPrefs.SetString("reputationPrice13", "-");
                    // Shown raw, bypassing Calculations.
                    reputationPrice[13].text = PlayerPrefs.GetString("reputationPrice13");

                    // "Completed" sends every arm of the branches below to the completed label,
                    // whatever bongBarValue0 holds.
                    PlayerPrefs.SetString("reputationBenifit13", "Completed");

                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit13").Contains("Completed"))
                        {
                            // The I2 Localize term supplies the label text, and the per-click
                            // label is hidden for the finished row.
                            reputationBenifit[13].gameObject.GetComponent<I2.Loc.Localize>().Term = "Mission/completed";
                            reputationBenifitPerClick[13].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[13].text = PlayerPrefs.GetString("reputationBenifit13") + " + 20 %";

                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit13").Contains("Completed"))
                        {
                            reputationBenifit[13].gameObject.GetComponent<I2.Loc.Localize>().Term = "Mission/completed";
                            reputationBenifitPerClick[13].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[13].text = PlayerPrefs.GetString("reputationBenifit13") + " + 15 %";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit13").Contains("Completed"))
                        {
                            reputationBenifit[13].gameObject.GetComponent<I2.Loc.Localize>().Term = "Mission/completed";
                            reputationBenifitPerClick[13].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[13].text = PlayerPrefs.GetString("reputationBenifit13") + " + 10 %";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit13").Contains("Completed"))
                        {
                            reputationBenifit[13].gameObject.GetComponent<I2.Loc.Localize>().Term = "Mission/completed";
                            reputationBenifitPerClick[13].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[13].text = PlayerPrefs.GetString("reputationBenifit13") + " + 5 %";
                        }
                    }
                    else
                    {
                        if (PlayerPrefs.GetString("reputationBenifit13").Contains("Completed"))
                        {
                            reputationBenifit[13].gameObject.GetComponent<I2.Loc.Localize>().Term = "Mission/completed";
                            reputationBenifitPerClick[13].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[13].text = PlayerPrefs.GetString("reputationBenifit13");
                        }
                    }

                    // Clears all highlights before moving the highlight to the newly unlocked row.
                    for (int j = 0; j < 29; j++)
                    {
                        reputationTransperntBox[j].gameObject.SetActive(false);
                    }
                    // The highlight moves to row 14, the row this level opens.
                    reputationTransperntBox[14].gameObject.SetActive(true);

                    // The final fixed total for this row.
                    PlayerPrefs.SetString("tatalreput", "50000000000000");
                    // Counter 3 matches no branch, so later clicks on this row do nothing.
                    PlayerPrefs.SetInt("FriendlyStrangerClick", 3);

                    // Sets row 14's unlock flag, the same kind of flag this method checks for row
                    // 13.
                    PlayerPrefs.SetInt("reputationlock14", 1);

                    // Field refresh and label recalculation happen after the counter and the
                    // unlock flag are written.
                    tatalreput = PlayerPrefs.GetString("tatalreput");
                    commonlabelterrotriesvalues();

                    // Row 14 starts at level "0".
                    PlayerPrefs.SetString("reputationLevel14", "0");
                    reputationLevel[14].text = PlayerPrefs.GetString("reputationLevel14");

                    // Row 14's stored price is parsed and written back unchanged.
                    // "reputationPrice14" must already hold an integer string, or Parse throws
                    // FormatException.
                    BigInteger nextReputationPrice = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice14"));
                    PlayerPrefs.SetString("reputationPrice14", nextReputationPrice.ToString());
                    // Row 14's price label is formatted the same way as row 13's.
                    reputationPrice[14].text = Calculations(PlayerPrefs.GetString("reputationPrice14"));

                    // Row 14's starting benefit string.
                    PlayerPrefs.SetString("reputationBenifit14", "100T");
                    // Applies the bonus suffix to row 14. "100T" never contains "Completed", so
                    // only the text lines run, for example "100T + 10 %" when bongBarValue0 is 2.
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit14").Contains("Completed"))
                        {
                            reputationBenifit[14].gameObject.GetComponent<I2.Loc.Localize>().Term = "Mission/completed";
                            reputationBenifitPerClick[14].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[14].text = PlayerPrefs.GetString("reputationBenifit14") + " + 20 %";

                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit14").Contains("Completed"))
                        {
                            reputationBenifit[14].gameObject.GetComponent<I2.Loc.Localize>().Term = "Mission/completed";
                            reputationBenifitPerClick[14].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[14].text = PlayerPrefs.GetString("reputationBenifit14") + " + 15 %";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit14").Contains("Completed"))
                        {
                            reputationBenifit[14].gameObject.GetComponent<I2.Loc.Localize>().Term = "Mission/completed";
                            reputationBenifitPerClick[14].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[14].text = PlayerPrefs.GetString("reputationBenifit14") + " + 10 %";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit14").Contains("Completed"))
                        {
                            reputationBenifit[14].gameObject.GetComponent<I2.Loc.Localize>().Term = "Mission/completed";
                            reputationBenifitPerClick[14].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[14].text = PlayerPrefs.GetString("reputationBenifit14") + " + 5 %";
                        }
                    }
                    else
                    {
                        if (PlayerPrefs.GetString("reputationBenifit14").Contains("Completed"))
                        {
                            reputationBenifit[14].gameObject.GetComponent<I2.Loc.Localize>().Term = "Mission/completed";
                            reputationBenifitPerClick[14].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[14].text = PlayerPrefs.GetString("reputationBenifit14");
                        }
                    }
                    // Reveals row 14 by hiding its lock overlay and showing its info object and
                    // benefit label.
                    reputationLock[14].gameObject.SetActive(false);
                    reputationInfo[14].SetActive(true);
                    reputationBenifit[14].gameObject.SetActive(true);
                }

                else
                {
                    // Store popup when the final level can't be afforded. The counter stays at 2.
                    storePopUp.SetActive(true);
                }
            }
        }
    }
    #endregion
}
