/*
 * Runs one purchase step for reputation row 25, which has three levels counted by the PlayerPrefs
 * key "FullTimeSupplierClick" (0, 1, 2, then 3 when done). Each step checks that the BigInteger
 * "gamescore" covers "reputationPrice25", deducts it, relabels the score and logs analytics. It
 * then grows or clears the price, writes the benefit text with a "bongBarValue0" bonus suffix,
 * moves the highlight and stores a fixed "tatalreput" before commonlabelterrotriesvalues(). The
 * first level also ticks mission 34's task, scrolls the list and plays a one-time character
 * reveal. The third level unlocks row 26.
 */
using System;
using System.Numerics;
using UnityEngine;
using Vector2 = UnityEngine.Vector2;
using Vector3 = UnityEngine.Vector3;
using UnityEngine.Analytics;
using UnityEngine.UI;

public partial class GameManager : MonoBehaviour
{
    /// <summary>
    /// The step counter picks a single branch, so one click buys at most one level. Once the
    /// counter reaches 3, or holds any value outside 0–2, clicks change nothing.
    /// </summary>
    public void FullTimeSupplierClick()
    {
        // Row 25 must be unlocked with flag 1. A missing key reads as 0, so the click is ignored
        // until the flag is written, for example by a final-level purchase such as the one here
        // that unlocks row 26.
        if (PlayerPrefs.GetInt("reputationlock25") == 1)
        {
            // First level, 0 to 1. It is the only branch with the character reveal, the mission
            // step and the scroll.
            if (PlayerPrefs.GetInt("FullTimeSupplierClick") == 0)
            {
                // Both amounts are decimal strings compared as BigInteger, so very large values
                // compare exactly. A non-integer string in either key makes Parse throw
                // FormatException.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice25")))
                {
                    // Runs before the deduction, while "gamescore" still holds the old amount.
                    commonCashMission();
                    // Non-negative because of the test above, for example 10000 − 4000 = 6000.
                    var gamescorestring = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice25"));
                    PlayerPrefs.SetString("gamescore", gamescorestring.ToString());
                    // A string of six characters or fewer (up to 999999) goes through
                    // CalculationBelow, and longer ones through Calculations. The score can't be
                    // negative here, so no minus sign is counted.
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    // The level is kept as text and shown as is.
                    PlayerPrefs.SetString("reputationLevel25", "1");
                    reputationLevel[25].text = PlayerPrefs.GetString("reputationLevel25");
                    // The first time level 1 is reached in this PlayerPrefs store, the custom
                    // event fires and the flag stops repeats.
                    if (PlayerPrefs.GetInt("R26.earth.lvl_1") == 0)
                    {
                        Analytics.CustomEvent("R26.earth.lvl_1");
                        PlayerPrefs.SetInt("R26.earth.lvl_1", 1);
                    }
                    // Flurry logs only at prestige level 1 or lower, including a missing key that
                    // reads as 0.
                    if (PlayerPrefs.GetInt("prestigelevel") <= 1)
                    {
                        Prime31.FlurryAnalytics.logEvent("reputation26_01");
                    }
                    // The price doubles, for example 4000 becomes 8000.
                    var reputePriceString = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice25")) * 2;
                    PlayerPrefs.SetString("reputationPrice25", reputePriceString.ToString());
                    // The price label goes through Calculations, without the six-digit split used
                    // for the score.
                    reputationPrice[25].text = Calculations(PlayerPrefs.GetString("reputationPrice25"));
                    // Fixed level-1 benefit string. The branches below only add a display suffix.
                    PlayerPrefs.SetString("reputationBenifit25", "20ad");
                    // The row's game character is shown from level 1 on.
                    AllGameCharacters[25].SetActive(true);
                    // bongBarValue0 maps 4, 3, 2 and 1 to " + 20 %", " + 15 %", " + 10 %" and " +
                    // 5 %", and anything else to no suffix. "20ad" has no "Completed", so every
                    // arm here takes the text line.
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        // The completed arm sets the localized "Mission/completed" term and hides
                        // the per-click label. It is reached only when the stored benefit contains
                        // "Completed".
                        if (PlayerPrefs.GetString("reputationBenifit25").Contains("Completed"))
                        {
                            reputationBenifit[25].gameObject.GetComponent<I2.Loc.Localize>().Term = "Mission/completed";
                            reputationBenifitPerClick[25].gameObject.SetActive(false);
                        }
                        else
                        {
                            // With bongBarValue0 = 4 the label reads "20ad + 20 %".
                            reputationBenifit[25].text = PlayerPrefs.GetString("reputationBenifit25") + " + 20 %";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit25").Contains("Completed"))
                        {
                            reputationBenifit[25].gameObject.GetComponent<I2.Loc.Localize>().Term = "Mission/completed";
                            reputationBenifitPerClick[25].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[25].text = PlayerPrefs.GetString("reputationBenifit25") + " + 15 %";
                        }

                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit25").Contains("Completed"))
                        {
                            reputationBenifit[25].gameObject.GetComponent<I2.Loc.Localize>().Term = "Mission/completed";
                            reputationBenifitPerClick[25].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[25].text = PlayerPrefs.GetString("reputationBenifit25") + " + 10 %";
                        }

                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit25").Contains("Completed"))
                        {
                            reputationBenifit[25].gameObject.GetComponent<I2.Loc.Localize>().Term = "Mission/completed";
                            reputationBenifitPerClick[25].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[25].text = PlayerPrefs.GetString("reputationBenifit25") + " + 5 %";
                        }

                    }
                    else
                    {
                        if (PlayerPrefs.GetString("reputationBenifit25").Contains("Completed"))
                        {
                            reputationBenifit[25].gameObject.GetComponent<I2.Loc.Localize>().Term = "Mission/completed";
                            reputationBenifitPerClick[25].gameObject.SetActive(false);
                        }
                        else
                        {
                            // A bongBarValue0 of 0, below 0 or above 4 shows the bare string.
                            reputationBenifit[25].text = PlayerPrefs.GetString("reputationBenifit25");
                        }
                    }
                    // completed100 lets this mission step run once. The task flag is set even when
                    // the popup conditions fail.
                    if (PlayerPrefs.GetInt("completed100") == 0)
                    {
                        PlayerPrefs.SetInt("completedmission34task2", 1);
                        // The popup requires mission 34 to be open, missions 1–33 all done, and a
                        // mission timer buffer of 0 or less. Otherwise the task is recorded
                        // without a popup.
                        if (PlayerPrefs.GetInt("completedmission34") == 0 && PlayerPrefs.GetInt("completedmission33") == 1 && PlayerPrefs.GetInt("completedmission32") == 1 && PlayerPrefs.GetInt("completedmission31") == 1 && PlayerPrefs.GetInt("completedmission30") == 1 && PlayerPrefs.GetInt("completedmission29") == 1 && PlayerPrefs.GetInt("completedmission28") == 1 && PlayerPrefs.GetInt("completedmission27") == 1 && PlayerPrefs.GetInt("completedmission26") == 1 && PlayerPrefs.GetInt("completedmission25") == 1 && PlayerPrefs.GetInt("completedmission24") == 1 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
                        {
                            missionPopup.SetActive(true);
                            // The term is set so that the popup label shows this task's text.
                            missionPopupLabel.gameObject.GetComponent<I2.Loc.Localize>().Term = "Mission/mission34task2";
                            // Passes 3f to the closing coroutine, which closes the popup later,
                            // not this method.
                            StartCoroutine(missionPopupClose(3f));
                        }
                        // Written after the check, so the popup can't appear twice for this task.
                        PlayerPrefs.SetInt("completed100", 1);
                    }
                    // Hides highlight boxes 0–28. The array needs at least 29 entries or this
                    // throws IndexOutOfRangeException.
                    for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    // The highlight stays on row 25 while levels remain.
                    reputationTransperntBox[25].gameObject.SetActive(true);
                    // A fixed literal replaces the total rather than adding to it.
                    PlayerPrefs.SetString("tatalreput", "10000000000000000000000000");
                    // The next click goes to the level-2 branch.
                    PlayerPrefs.SetInt("FullTimeSupplierClick", 1);
                    // The field is refreshed before commonlabelterrotriesvalues(), so that call
                    // sees the new total if it reads the field.
                    tatalreput = PlayerPrefs.GetString("tatalreput");
                    commonlabelterrotriesvalues();
                    // Equal and opposite y values (2369.5 and −2369.5) scroll the main list to
                    // this row. Keep the pair matched.
                    mainScrollViewSetValuesUP.clipOffset = new Vector2(0, 2369.5f);
                    mainScrollViewSetValues.transform.localPosition = new Vector3(0, -2369.5f, 0);
                    // The one-time reveal closes the reputation panel, shows only movement entry
                    // 25 and hides the child of row 25's character. The flag stops it from
                    // repeating.
                    if (PlayerPrefs.GetInt("reputationShowOnce25") == 0)
                    {
                        ReputationClose();
                        charactermovement.SetActive(true);
                        // Iterates the full charactermovementEach length rather than 29.
                        for (int i = 0; i < charactermovementEach.Length; i++)
                        {
                            charactermovementEach[i].SetActive(false);
                        }
                        charactermovementEach[25].SetActive(true);
                        // Hides the child object of row 25's character while movement entry 25 is
                        // shown.
                        AllGameCharactersChildObject[25].SetActive(false);
                        PlayerPrefs.SetInt("reputationShowOnce25", 1);
                    }
                }
                else
                {
                    // Store popup when money is short. Nothing is deducted or advanced.
                    storePopUp.SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("FullTimeSupplierClick") == 1)
            {
                // Second level, 1 to 2, tested against the doubled price.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice25")))
                {
                    // As at level 1, this is called before the score changes.
                    commonCashMission();
                    var gamescorestring = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice25"));
                    PlayerPrefs.SetString("gamescore", gamescorestring.ToString());
                    // The same six-character test: 999999 uses CalculationBelow, and 1000000 uses
                    // Calculations.
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    // Level label becomes "2".
                    PlayerPrefs.SetString("reputationLevel25", "2");
                    reputationLevel[25].text = PlayerPrefs.GetString("reputationLevel25");
                    // A separate flag for level 2, so its event fires once on its own.
                    if (PlayerPrefs.GetInt("R26.earth.lvl_2") == 0)
                    {
                        Analytics.CustomEvent("R26.earth.lvl_2");
                        PlayerPrefs.SetInt("R26.earth.lvl_2", 1);
                    }
                    // Same prestige filter as level 1, with a different event name.
                    if (PlayerPrefs.GetInt("prestigelevel") <= 1)
                    {
                        Prime31.FlurryAnalytics.logEvent("reputation26_02");
                    }
                    // The price rises 2.5 times in integers: times 25, then divided by 10 with
                    // truncation. For example, 8000 becomes 200000 and then 20000, while 8001
                    // becomes 200025 and then 20002.
                    var reputePriceString = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice25")), BigInteger.Parse("25"));
                    var reputePriceString1 = BigInteger.Divide(reputePriceString, BigInteger.Parse("10"));
                    PlayerPrefs.SetString("reputationPrice25", reputePriceString1.ToString());
                    // The new price is shown through Calculations. No reveal, mission or scroll
                    // happens at this level.
                    reputationPrice[25].text = Calculations(PlayerPrefs.GetString("reputationPrice25"));
                    // Level-2 benefit string.
                    PlayerPrefs.SetString("reputationBenifit25", "50ad");
                    // Same bonus table. "50ad" holds no "Completed", so only the text lines run.
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit25").Contains("Completed"))
                        {
                            reputationBenifit[25].gameObject.GetComponent<I2.Loc.Localize>().Term = "Mission/completed";
                            reputationBenifitPerClick[25].gameObject.SetActive(false);
                        }
                        else
                        {
                            // With bongBarValue0 = 4 this shows "50ad + 20 %".
                            reputationBenifit[25].text = PlayerPrefs.GetString("reputationBenifit25") + " + 20 %";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit25").Contains("Completed"))
                        {
                            reputationBenifit[25].gameObject.GetComponent<I2.Loc.Localize>().Term = "Mission/completed";
                            reputationBenifitPerClick[25].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[25].text = PlayerPrefs.GetString("reputationBenifit25") + " + 15 %";
                        }

                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit25").Contains("Completed"))
                        {
                            reputationBenifit[25].gameObject.GetComponent<I2.Loc.Localize>().Term = "Mission/completed";
                            reputationBenifitPerClick[25].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[25].text = PlayerPrefs.GetString("reputationBenifit25") + " + 10 %";
                        }

                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit25").Contains("Completed"))
                        {
                            reputationBenifit[25].gameObject.GetComponent<I2.Loc.Localize>().Term = "Mission/completed";
                            reputationBenifitPerClick[25].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[25].text = PlayerPrefs.GetString("reputationBenifit25") + " + 5 %";
                        }
                    }
                    else
                    {
                        if (PlayerPrefs.GetString("reputationBenifit25").Contains("Completed"))
                        {
                            reputationBenifit[25].gameObject.GetComponent<I2.Loc.Localize>().Term = "Mission/completed";
                            reputationBenifitPerClick[25].gameObject.SetActive(false);
                        }
                        else
                        {
                            // No suffix when bongBarValue0 is outside 1–4.
                            reputationBenifit[25].text = PlayerPrefs.GetString("reputationBenifit25");
                        }
                    }
                    // Clears all highlights, and row 25 is re-selected below because its last
                    // level is still open.
                    for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    reputationTransperntBox[25].gameObject.SetActive(true);
                    // The level-2 total, again a fixed literal that replaces the previous value.
                    PlayerPrefs.SetString("tatalreput", "20000000000000000000000000");
                    // Counter 2 routes the next click to the final branch.
                    PlayerPrefs.SetInt("FullTimeSupplierClick", 2);
                    // The refresh comes before the recalculation, in the same order as at level 1.
                    tatalreput = PlayerPrefs.GetString("tatalreput");
                    commonlabelterrotriesvalues();
                }
                else
                {
                    // Store popup, with no state changed.
                    storePopUp.SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("FullTimeSupplierClick") == 2)
            {
                // Final level, 2 to 3, priced at 2.5 times the level-2 price.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice25")))
                {
                    commonCashMission();
                    // Deducts the last price. The result stays at zero or above.
                    var gamescorestring = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice25"));
                    PlayerPrefs.SetString("gamescore", gamescorestring.ToString());
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    // Level label shows "3".
                    PlayerPrefs.SetString("reputationLevel25", "3");
                    reputationLevel[25].text = PlayerPrefs.GetString("reputationLevel25");
                    // Level-3 analytics flag, once only.
                    if (PlayerPrefs.GetInt("R26.earth.lvl_3") == 0)
                    {
                        Analytics.CustomEvent("R26.earth.lvl_3");
                        PlayerPrefs.SetInt("R26.earth.lvl_3", 1);
                    }
                    if (PlayerPrefs.GetInt("prestigelevel") <= 1)
                    {
                        Prime31.FlurryAnalytics.logEvent("reputation26_03");
                    }
                    // "-" replaces the price. With the counter at 3 afterwards, no branch parses
                    // it again.
                    PlayerPrefs.SetString("reputationPrice25", "-");
                    // Written raw to the label, skipping Calculations.
                    reputationPrice[25].text = PlayerPrefs.GetString("reputationPrice25");
                    // "Completed" sends every arm below to the completed label regardless of
                    // bongBarValue0.
                    PlayerPrefs.SetString("reputationBenifit25", "Completed");
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit25").Contains("Completed"))
                        {
                            // Label text comes from the I2 Localize term, and the per-click label
                            // is hidden.
                            reputationBenifit[25].gameObject.GetComponent<I2.Loc.Localize>().Term = "Mission/completed";
                            reputationBenifitPerClick[25].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[25].text = PlayerPrefs.GetString("reputationBenifit25") + " + 20 %";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit25").Contains("Completed"))
                        {
                            reputationBenifit[25].gameObject.GetComponent<I2.Loc.Localize>().Term = "Mission/completed";
                            reputationBenifitPerClick[25].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[25].text = PlayerPrefs.GetString("reputationBenifit25") + " + 15 %";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit25").Contains("Completed"))
                        {
                            reputationBenifit[25].gameObject.GetComponent<I2.Loc.Localize>().Term = "Mission/completed";
                            reputationBenifitPerClick[25].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[25].text = PlayerPrefs.GetString("reputationBenifit25") + " + 10 %";
                        }

                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit25").Contains("Completed"))
                        {
                            reputationBenifit[25].gameObject.GetComponent<I2.Loc.Localize>().Term = "Mission/completed";
                            reputationBenifitPerClick[25].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[25].text = PlayerPrefs.GetString("reputationBenifit25") + " + 5 %";
                        }
                    }
                    else
                    {
                        if (PlayerPrefs.GetString("reputationBenifit25").Contains("Completed"))
                        {
                            reputationBenifit[25].gameObject.GetComponent<I2.Loc.Localize>().Term = "Mission/completed";
                            reputationBenifitPerClick[25].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[25].text = PlayerPrefs.GetString("reputationBenifit25");
                        }
                    }
                    // Clears highlights before moving the highlight to the next row.
                    for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    // The highlight moves to row 26, the row unlocked here.
                    reputationTransperntBox[26].gameObject.SetActive(true);
                    // Final fixed total for this row.
                    PlayerPrefs.SetString("tatalreput", "50000000000000000000000000");
                    // Counter 3 matches no branch, so further clicks on row 25 do nothing.
                    PlayerPrefs.SetInt("FullTimeSupplierClick", 3);
                    // Row 26 gets the unlock flag 1, the same kind of flag this method checks for
                    // row 25.
                    PlayerPrefs.SetInt("reputationlock26", 1);
                    tatalreput = PlayerPrefs.GetString("tatalreput");
                    commonlabelterrotriesvalues();
                    // Row 26 starts at level "0".
                    PlayerPrefs.SetString("reputationLevel26", "0");
                    reputationLevel[26].text = PlayerPrefs.GetString("reputationLevel26");
                    // Row 26's stored price is parsed and written back unchanged.
                    // "reputationPrice26" must already hold an integer string, or Parse throws
                    // FormatException.
                    var reputePriceString = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice26"));
                    PlayerPrefs.SetString("reputationPrice26", reputePriceString.ToString());
                    // Formats row 26's price the same way as row 25's.
                    reputationPrice[26].text = Calculations(PlayerPrefs.GetString("reputationPrice26"));
                    // Row 26's starting benefit string.
                    PlayerPrefs.SetString("reputationBenifit26", "100ad");
                    // Suffix for row 26. "100ad" never contains "Completed", so the text lines
                    // run, for example "100ad + 5 %" when bongBarValue0 is 1.
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit26").Contains("Completed"))
                        {
                            reputationBenifit[26].gameObject.GetComponent<I2.Loc.Localize>().Term = "Mission/completed";
                            reputationBenifitPerClick[26].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[26].text = PlayerPrefs.GetString("reputationBenifit26") + " + 20 %";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit26").Contains("Completed"))
                        {
                            reputationBenifit[26].gameObject.GetComponent<I2.Loc.Localize>().Term = "Mission/completed";
                            reputationBenifitPerClick[26].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[26].text = PlayerPrefs.GetString("reputationBenifit26") + " + 15 %";
                        }

                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit26").Contains("Completed"))
                        {
                            reputationBenifit[26].gameObject.GetComponent<I2.Loc.Localize>().Term = "Mission/completed";
                            reputationBenifitPerClick[26].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[26].text = PlayerPrefs.GetString("reputationBenifit26") + " + 10 %";
                        }

                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit26").Contains("Completed"))
                        {
                            reputationBenifit[26].gameObject.GetComponent<I2.Loc.Localize>().Term = "Mission/completed";
                            reputationBenifitPerClick[26].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[26].text = PlayerPrefs.GetString("reputationBenifit26") + " + 5 %";
                        }

                    }
                    else
                    {
                        if (PlayerPrefs.GetString("reputationBenifit26").Contains("Completed"))
                        {
                            reputationBenifit[26].gameObject.GetComponent<I2.Loc.Localize>().Term = "Mission/completed";
                            reputationBenifitPerClick[26].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[26].text = PlayerPrefs.GetString("reputationBenifit26");
                        }
                    }
                    // Reveals row 26: its lock overlay is hidden, and its info object and benefit
                    // label are shown.
                    reputationLock[26].gameObject.SetActive(false);
                    reputationInfo[26].SetActive(true);
                    reputationBenifit[26].gameObject.SetActive(true);

                }
                else
                {
                    // Store popup when the last level is unaffordable. The counter stays at 2.
                    storePopUp.SetActive(true);
                }
            }
        }
    }
}
