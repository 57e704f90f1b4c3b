/*
 * Runs the purchase button for reputation slot 24 through three paid levels, with all progress
 * kept in PlayerPrefs. A saved counter picks which level the click buys. Each level compares the
 * stored big-integer score with the slot's stored price, deducts the price, refreshes the labels,
 * logs analytics and then raises the price or finishes the slot. The last level marks slot 24 as
 * completed and unlocks slot 25 with its starting level, price label and benefit. Every value is
 * saved as a PlayerPrefs string or int, so progress persists between sessions.
 */
using UnityEngine;
using UnityEngine.UI;
using System;
using System.Numerics;

public partial class GameManager : MonoBehaviour
{
    /// <summary>
    /// Buys the next level of slot 24 on each call. Nothing happens unless reputationlock24 is 1.
    /// The DopePeddlerClick counter (0, 1 or 2) picks the level to buy and goes up by one on a
    /// successful purchase. At 3 no branch matches, so later calls do nothing. When the score is
    /// below the price, only storePopUp is shown and no key changes.
    /// </summary>
    public void DopePeddlerClick()
    {
        // GetInt returns 0 for a missing key, so a slot whose lock key was never set stays inert.
        if (PlayerPrefs.GetInt("reputationlock24") == 1)
        {
            // Level 1 purchase, which also runs the mission check and the first-time character
            // view.
            if (PlayerPrefs.GetInt("DopePeddlerClick") == 0)
            {
                // Score and price are stored as decimal strings and compared as BigInteger, so
                // amounts beyond the range of long still work. Parse throws if either stored
                // string is not a number.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice24")))
                {
                    // commonCashMission runs before the score is reduced, and only when the
                    // purchase is affordable.
                    commonCashMission();

                    // Both strings are parsed again here; the check above keeps the result at zero
                    // or more. For example, a score of 5000 and a price of 1200 leave 3800.
                    BigInteger gamescore = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice24"));
                    PlayerPrefs.SetString("gamescore", gamescore.ToString());

                    // Strings of up to six characters are formatted by CalculationBelow and longer
                    // ones by Calculations. So "999999" uses the first and "1000000" the second.
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    else
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));

                    // The level is stored as a string and the label is read back from the stored
                    // value, so both always show the same text.
                    PlayerPrefs.SetString("reputationLevel24", "1");
                    reputationLevel[24].text = PlayerPrefs.GetString("reputationLevel24");

                    // This flag lets the Unity Analytics event fire only once per save, even if
                    // level 1 were bought again.
                    if (PlayerPrefs.GetInt("R25.earth.lvl_1") == 0)
                    {
                        UnityEngine.Analytics.Analytics.CustomEvent("R25.earth.lvl_1");
                        PlayerPrefs.SetInt("R25.earth.lvl_1", 1);
                    }
                    // Unlike the Unity event, this Flurry event has no flag. It is sent on every
                    // level-1 purchase while prestigelevel is 0 or 1.
                    if (PlayerPrefs.GetInt("prestigelevel") <= 1)
                    {
                        Prime31.FlurryAnalytics.logEvent("reputation25_01");
                    }

                    // The next price is double the one just paid, so 1200 becomes 2400.
                    BigInteger newReputationPrice = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice24")) * 2;
                    PlayerPrefs.SetString("reputationPrice24", newReputationPrice.ToString());
                    // The price label always uses Calculations, whatever the length, unlike the
                    // score label above.
                    reputationPrice[24].text = Calculations(PlayerPrefs.GetString("reputationPrice24"));

                    // Benefit text for level 1. The formatting below may add a bonus suffix to it.
                    PlayerPrefs.SetString("reputationBenifit24", "2ad");


                    // Makes this slot's character visible in the scene.
                    AllGameCharacters[24].SetActive(true);


                    // completed97 is a one-time flag. The mission task is recorded, and the popup
                    // considered, only the first time this block runs.
                    if (PlayerPrefs.GetInt("completed97") == 0)
                    {
                        // The task flag is set whether or not the popup then shows.
                        PlayerPrefs.SetInt("completedmission33task2", 1);

                        // The popup appears only if mission 33 is still open, missions 1 through
                        // 32 are all completed and missionNexttimerbuffer is zero or below. In
                        // every other case it is skipped with no message.
                        if (PlayerPrefs.GetInt("completedmission33") == 0 && PlayerPrefs.GetInt("completedmission32") == 1 && PlayerPrefs.GetInt("completedmission31") == 1 &&
                                PlayerPrefs.GetInt("completedmission30") == 1 && PlayerPrefs.GetInt("completedmission29") == 1 && PlayerPrefs.GetInt("completedmission28") == 1 &&
                                PlayerPrefs.GetInt("completedmission27") == 1 && PlayerPrefs.GetInt("completedmission26") == 1 && PlayerPrefs.GetInt("completedmission25") == 1 &&
                                PlayerPrefs.GetInt("completedmission24") == 1 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 &&
                                PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 &&
                                PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 &&
                                PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 &&
                                PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 &&
                                PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 &&
                                PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 &&
                                PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1 &&
                                PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
                        {
                            missionPopup.SetActive(true);
                            // The popup text comes from a localization term, not a literal string.
                            missionPopupLabel.gameObject.GetComponent<I2.Loc.Localize>().Term = "Mission/mission33task2";
                            // The coroutine is started with 3.0 and runs over later frames, so
                            // this method returns before it ends.
                            StartCoroutine(missionPopupClose(3.0f));
                        }

                        // Set after the check so this block cannot run a second time.
                        PlayerPrefs.SetInt("completed97", 1);
                    }

                    // bongBarValue0 picks the suffix: 4, 3, 2 and 1 add " + 20 %", " + 15 %", " +
                    // 10 %" and " + 5 %". Any other value, 0 included, shows the benefit alone.
                    // The benefit was just set to "2ad", so no "Completed" branch is taken here;
                    // with a value of 3 the label reads "2ad + 15 %".
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        // The completed case sets a localized term on the label and hides the
                        // per-click label instead of writing text.
                        if (PlayerPrefs.GetString("reputationBenifit24").Contains("Completed"))
                        {
                            reputationBenifit[24].GetComponent<I2.Loc.Localize>().Term = "Mission/completed";
                            reputationBenifitPerClick[24].gameObject.SetActive(false);
                        }
                        else
                            reputationBenifit[24].text = PlayerPrefs.GetString("reputationBenifit24") + " + 20 %";
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit24").Contains("Completed"))
                        {
                            reputationBenifit[24].GetComponent<I2.Loc.Localize>().Term = "Mission/completed";
                            reputationBenifitPerClick[24].gameObject.SetActive(false);
                        }
                        else
                            reputationBenifit[24].text = PlayerPrefs.GetString("reputationBenifit24") + " + 15 %";
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit24").Contains("Completed"))
                        {
                            reputationBenifit[24].GetComponent<I2.Loc.Localize>().Term = "Mission/completed";
                            reputationBenifitPerClick[24].gameObject.SetActive(false);
                        }
                        else
                            reputationBenifit[24].text = PlayerPrefs.GetString("reputationBenifit24") + " + 10 %";
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit24").Contains("Completed"))
                        {
                            reputationBenifit[24].GetComponent<I2.Loc.Localize>().Term = "Mission/completed";
                            reputationBenifitPerClick[24].gameObject.SetActive(false);
                        }
                        else
                            reputationBenifit[24].text = PlayerPrefs.GetString("reputationBenifit24") + " + 5 %";
                    }
                    else
                    {
                        if (PlayerPrefs.GetString("reputationBenifit24").Contains("Completed"))
                        {
                            reputationBenifit[24].GetComponent<I2.Loc.Localize>().Term = "Mission/completed";
                            reputationBenifitPerClick[24].gameObject.SetActive(false);
                        }
                        else
                            reputationBenifit[24].text = PlayerPrefs.GetString("reputationBenifit24");
                    }

                    // Hides the first 29 boxes, so the array needs at least 29 entries. Only the
                    // current slot's box is then switched back on.
                    for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }

                    reputationTransperntBox[24].gameObject.SetActive(true);

                    // The stored tatalreput is replaced with a fixed string for each level, not
                    // added to. The field is updated from prefs before commonlabelterrotriesvalues
                    // is called.
                    PlayerPrefs.SetString("tatalreput", "1000000000000000000000000");
                    // Raising the counter sends the next call to the level-2 branch.
                    PlayerPrefs.SetInt("DopePeddlerClick", 1);
                    tatalreput = PlayerPrefs.GetString("tatalreput");
                    commonlabelterrotriesvalues();
                    // The clip offset and the content position move by equal and opposite amounts
                    // on y, which keeps the content aligned with the clip region.
                    mainScrollViewSetValuesUP.clipOffset = new UnityEngine.Vector2(0f, 2369.5f);
                    mainScrollViewSetValues.transform.localPosition = new UnityEngine.Vector3(0f, -2369.5f, 0f);

                    // First-time view for this slot, guarded so it runs at most once per save.
                    if (PlayerPrefs.GetInt("reputationShowOnce24") == 0)
                    {
                        // Closes the reputation panel, then shows the character-movement view with
                        // only entry 24 active.
                        ReputationClose();
                        charactermovement.SetActive(true);
                        for (int i = 0; i < charactermovementEach.Length; i++)
                        {
                            charactermovementEach[i].SetActive(false);
                        }
                        charactermovementEach[24].SetActive(true);
                        // Hides the child object of the slot's character while the movement view
                        // is shown.
                        AllGameCharactersChildObject[24].SetActive(false);

                        PlayerPrefs.SetInt("reputationShowOnce24", 1);
                    }
                }
                else
                {
                    // Not enough score: the popup opens and the counter, score and price stay as
                    // they were, so the same level can be tried again.
                    storePopUp.SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("DopePeddlerClick") == 1)
            {
                // Level 2 follows the level-1 steps without the mission check and the first-time
                // view.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice24")))
                {
                    commonCashMission();

                    BigInteger gamescore = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice24"));
                    PlayerPrefs.SetString("gamescore", gamescore.ToString());

                    // Same six-character split between the two formatters as in level 1.
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    else
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));

                    PlayerPrefs.SetString("reputationLevel24", "2");
                    reputationLevel[24].text = PlayerPrefs.GetString("reputationLevel24");

                    // Level 2 has its own once-only flag, separate from level 1's.
                    if (PlayerPrefs.GetInt("R25.earth.lvl_2") == 0)
                    {
                        UnityEngine.Analytics.Analytics.CustomEvent("R25.earth.lvl_2");
                        PlayerPrefs.SetInt("R25.earth.lvl_2", 1);
                    }
                    if (PlayerPrefs.GetInt("prestigelevel") <= 1)
                    {
                        // Sent on every level-2 purchase while prestigelevel is 1 or less.
                        Prime31.FlurryAnalytics.logEvent("reputation25_02");
                    }

                    // The price grows by 2.5 times, and the integer division drops any remainder.
                    // 2400 × 25 = 60000, and 60000 / 10 = 6000; 1001 becomes 25025 / 10 = 2502.
                    BigInteger scaledReputationPrice = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice24")), BigInteger.Parse("25"));
                    BigInteger reputationPrice2 = BigInteger.Divide(scaledReputationPrice, BigInteger.Parse("10"));
                    PlayerPrefs.SetString("reputationPrice24", reputationPrice2.ToString());
                    reputationPrice[24].text = Calculations(PlayerPrefs.GetString("reputationPrice24"));

                    // "5ad" does not contain "Completed", so the suffix branches below write text,
                    // such as "5ad + 20 %" when bongBarValue0 is 4.
                    PlayerPrefs.SetString("reputationBenifit24", "5ad");

                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit24").Contains("Completed"))
                        {
                            reputationBenifit[24].GetComponent<I2.Loc.Localize>().Term = "Mission/completed";
                            reputationBenifitPerClick[24].gameObject.SetActive(false);
                        }
                        else
                            reputationBenifit[24].text = PlayerPrefs.GetString("reputationBenifit24") + " + 20 %";
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit24").Contains("Completed"))
                        {
                            reputationBenifit[24].GetComponent<I2.Loc.Localize>().Term = "Mission/completed";
                            reputationBenifitPerClick[24].gameObject.SetActive(false);
                        }
                        else
                            reputationBenifit[24].text = PlayerPrefs.GetString("reputationBenifit24") + " + 15 %";
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit24").Contains("Completed"))
                        {
                            reputationBenifit[24].GetComponent<I2.Loc.Localize>().Term = "Mission/completed";
                            reputationBenifitPerClick[24].gameObject.SetActive(false);
                        }
                        else
                            reputationBenifit[24].text = PlayerPrefs.GetString("reputationBenifit24") + " + 10 %";
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit24").Contains("Completed"))
                        {
                            reputationBenifit[24].GetComponent<I2.Loc.Localize>().Term = "Mission/completed";
                            reputationBenifitPerClick[24].gameObject.SetActive(false);
                        }
                        else
                            reputationBenifit[24].text = PlayerPrefs.GetString("reputationBenifit24") + " + 5 %";
                    }
                    else
                    {
                        if (PlayerPrefs.GetString("reputationBenifit24").Contains("Completed"))
                        {
                            reputationBenifit[24].GetComponent<I2.Loc.Localize>().Term = "Mission/completed";
                            reputationBenifitPerClick[24].gameObject.SetActive(false);
                        }
                        else
                            reputationBenifit[24].text = PlayerPrefs.GetString("reputationBenifit24");
                    }

                    // Hides all 29 boxes again and then shows box 24.
                    for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }

                    reputationTransperntBox[24].gameObject.SetActive(true);

                    // Fixed total for level 2, replacing the level-1 string.
                    PlayerPrefs.SetString("tatalreput", "2000000000000000000000000");
                    // The next call takes the final branch.
                    PlayerPrefs.SetInt("DopePeddlerClick", 2);
                    tatalreput = PlayerPrefs.GetString("tatalreput");
                    commonlabelterrotriesvalues();
                }
                else
                {
                    storePopUp.SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("DopePeddlerClick") == 2)
            {
                // The final level finishes slot 24 and unlocks slot 25.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice24")))
                {
                    commonCashMission();

                    BigInteger gamescore = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice24"));
                    PlayerPrefs.SetString("gamescore", gamescore.ToString());

                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    else
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));

                    PlayerPrefs.SetString("reputationLevel24", "3");
                    reputationLevel[24].text = PlayerPrefs.GetString("reputationLevel24");

                    if (PlayerPrefs.GetInt("R25.earth.lvl_3") == 0)
                    {
                        UnityEngine.Analytics.Analytics.CustomEvent("R25.earth.lvl_3");
                        PlayerPrefs.SetInt("R25.earth.lvl_3", 1);
                    }
                    if (PlayerPrefs.GetInt("prestigelevel") <= 1)
                    {
                        Prime31.FlurryAnalytics.logEvent("reputation25_03");
                    }

                    // "-" replaces the numeric price. This method never parses it, because the
                    // counter moves to 3, which no branch handles.
                    PlayerPrefs.SetString("reputationPrice24", "-");
                    reputationPrice[24].text = PlayerPrefs.GetString("reputationPrice24");

                    // "Completed" sends every bongBarValue0 branch below to the localized
                    // completed label and hides the per-click label.
                    PlayerPrefs.SetString("reputationBenifit24", "Completed");

                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit24").Contains("Completed"))
                        {
                            reputationBenifit[24].GetComponent<I2.Loc.Localize>().Term = "Mission/completed";
                            reputationBenifitPerClick[24].gameObject.SetActive(false);
                        }
                        else
                            reputationBenifit[24].text = PlayerPrefs.GetString("reputationBenifit24") + " + 20 %";
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit24").Contains("Completed"))
                        {
                            reputationBenifit[24].GetComponent<I2.Loc.Localize>().Term = "Mission/completed";
                            reputationBenifitPerClick[24].gameObject.SetActive(false);
                        }
                        else
                            reputationBenifit[24].text = PlayerPrefs.GetString("reputationBenifit24") + " + 15 %";
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit24").Contains("Completed"))
                        {
                            reputationBenifit[24].GetComponent<I2.Loc.Localize>().Term = "Mission/completed";
                            reputationBenifitPerClick[24].gameObject.SetActive(false);
                        }
                        else
                            reputationBenifit[24].text = PlayerPrefs.GetString("reputationBenifit24") + " + 10 %";
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit24").Contains("Completed"))
                        {
                            reputationBenifit[24].GetComponent<I2.Loc.Localize>().Term = "Mission/completed";
                            reputationBenifitPerClick[24].gameObject.SetActive(false);
                        }
                        else
                            reputationBenifit[24].text = PlayerPrefs.GetString("reputationBenifit24") + " + 5 %";
                    }
                    else
                    {
                        if (PlayerPrefs.GetString("reputationBenifit24").Contains("Completed"))
                        {
                            reputationBenifit[24].GetComponent<I2.Loc.Localize>().Term = "Mission/completed";
                            reputationBenifitPerClick[24].gameObject.SetActive(false);
                        }
                        else
                            reputationBenifit[24].text = PlayerPrefs.GetString("reputationBenifit24");
                    }

                    for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }

                    // Box 25 is shown instead of 24, so the highlight moves to the newly unlocked
                    // slot.
                    reputationTransperntBox[25].gameObject.SetActive(true);

                    PlayerPrefs.SetString("tatalreput", "5000000000000000000000000");
                    PlayerPrefs.SetInt("DopePeddlerClick", 3);
                    // Sets slot 25's lock key to 1, the value this method requires of
                    // reputationlock24.
                    PlayerPrefs.SetInt("reputationlock25", 1);
                    tatalreput = PlayerPrefs.GetString("tatalreput");
                    commonlabelterrotriesvalues();

                    // Slot 25 starts at level 0.
                    PlayerPrefs.SetString("reputationLevel25", "0");
                    reputationLevel[25].text = PlayerPrefs.GetString("reputationLevel25");

                    // The price for slot 25 is read from its own key and written back unchanged.
                    // That key must already hold a numeric string, or Parse throws.
                    BigInteger nextReputationPrice = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice25"));
                    PlayerPrefs.SetString("reputationPrice25", nextReputationPrice.ToString());
                    reputationPrice[25].text = Calculations(PlayerPrefs.GetString("reputationPrice25"));

                    // Starting benefit for slot 25, formatted by the same bonus rules as slot 24.
                    // Since it is "10ad", the text branches are taken.
                    PlayerPrefs.SetString("reputationBenifit25", "10ad");

                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit25").Contains("Completed"))
                        {
                            reputationBenifit[25].GetComponent<I2.Loc.Localize>().Term = "Mission/completed";
                            reputationBenifitPerClick[25].gameObject.SetActive(false);
                        }
                        else
                            reputationBenifit[25].text = PlayerPrefs.GetString("reputationBenifit25") + " + 20 %";
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit25").Contains("Completed"))
                        {
                            reputationBenifit[25].GetComponent<I2.Loc.Localize>().Term = "Mission/completed";
                            reputationBenifitPerClick[25].gameObject.SetActive(false);
                        }
                        else
                            reputationBenifit[25].text = PlayerPrefs.GetString("reputationBenifit25") + " + 15 %";
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit25").Contains("Completed"))
                        {
                            reputationBenifit[25].GetComponent<I2.Loc.Localize>().Term = "Mission/completed";
                            reputationBenifitPerClick[25].gameObject.SetActive(false);
                        }
                        else
                            reputationBenifit[25].text = PlayerPrefs.GetString("reputationBenifit25") + " + 10 %";
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit25").Contains("Completed"))
                        {
                            reputationBenifit[25].GetComponent<I2.Loc.Localize>().Term = "Mission/completed";
                            reputationBenifitPerClick[25].gameObject.SetActive(false);
                        }
                        else
                            reputationBenifit[25].text = PlayerPrefs.GetString("reputationBenifit25") + " + 5 %";
                    }
                    else
                    {
                        if (PlayerPrefs.GetString("reputationBenifit25").Contains("Completed"))
                        {
                            reputationBenifit[25].GetComponent<I2.Loc.Localize>().Term = "Mission/completed";
                            reputationBenifitPerClick[25].gameObject.SetActive(false);
                        }
                        else
                            reputationBenifit[25].text = PlayerPrefs.GetString("reputationBenifit25");
                    }

                    // Hides slot 25's lock overlay and shows its info and benefit.
                    reputationLock[25].gameObject.SetActive(false);
                    reputationInfo[25].SetActive(true);
                    reputationBenifit[25].gameObject.SetActive(true);
                }
                else
                {
                    // Same handling when funds are short as in the other levels.
                    storePopUp.SetActive(true);
                }
            }
        }
    }
}
