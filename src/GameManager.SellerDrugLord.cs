/*
 * Runs a three-step purchase of the entry at index 27, choosing the step from the persisted
 * counter "DrugLordClick" (0, 1, 2). Each step compares the stored "gamescore" string with the
 * stored price as BigIntegers, subtracts the price, redraws the score label and level text, and
 * logs analytics events. It then advances the price and benefit text, moves the highlight box, and
 * stores a new "tatalreput" value before calling commonlabelterrotriesvalues. All progress lives
 * in PlayerPrefs, with the UI arrays at indexes 27 and 28 kept in step with it. The last step
 * marks entry 27 completed and unlocks entry 28 with its level, price and benefit filled in.
 */
using System;
using System.Numerics;
using I2.Loc;
using Prime31;
using UnityEngine;
using Vector2 = UnityEngine.Vector2;
using Vector3 = UnityEngine.Vector3;
using UnityEngine.Advertisements;
using UnityEngine.Analytics;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public partial class GameManager : MonoBehaviour
{
    /// <summary>
    /// Does nothing unless "reputationlock27" is 1. The value of "DrugLordClick" selects one
    /// branch, so each click performs at most one step. Once the counter reaches 3 no branch
    /// matches and further clicks are ignored. Every branch reads and writes PlayerPrefs directly,
    /// so the saved state and the labels change together in one call.
    /// </summary>
    public void DrugLordClick()
    {
        if (PlayerPrefs.GetInt("reputationlock27") == 1)
        {
            // First purchase (level 0 to 1). This is the only step that activates the character,
            // touches the mission chain, scrolls the list and plays the one-time intro.
            if (PlayerPrefs.GetInt("DrugLordClick") == 0)
            {
                // Both values are stored as decimal strings and parsed on each use, so prices
                // beyond the range of long still compare correctly. When the score is too low, the
                // else branch only opens the store popup and changes no saved state.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >=
                    BigInteger.Parse(PlayerPrefs.GetString("reputationPrice27")))
                {
                    // Called before "gamescore" is reduced, so at this point the stored score
                    // still holds the pre-purchase amount.
                    commonCashMission();

                    BigInteger tempcash;
                    // The check above means the result is never negative. For example, a score of
                    // 500 and a price of 200 leave "300" stored.
                    tempcash = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) -
                               BigInteger.Parse(PlayerPrefs.GetString("reputationPrice27"));
                    PlayerPrefs.SetString("gamescore", tempcash.ToString());
                    // Short scores go through CalculationBelow and longer ones through
                    // Calculations, based only on digit count. "999999" (6 characters) takes the
                    // first path and "1000000" (7 characters) the second.
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }

                    // The level is stored as a string and copied straight into the level label for
                    // entry 27.
                    PlayerPrefs.SetString("reputationLevel27", "1");
                    reputationLevel[27].text = PlayerPrefs.GetString("reputationLevel27");

                    // The flag is keyed by the event name itself, so this Unity Analytics event is
                    // sent only the first time level 1 is reached under these saved prefs.
                    if (PlayerPrefs.GetInt("R28.earth.lvl_1") == 0)
                    {
                        Analytics.CustomEvent("R28.earth.lvl_1");
                        PlayerPrefs.SetInt("R28.earth.lvl_1", 1);
                    }

                    // Unlike the event above, this one has no once-flag. It is logged whenever
                    // this step runs while "prestigelevel" is at most 1.
                    if (PlayerPrefs.GetInt("prestigelevel") <= 1)
                    {
                        FlurryAnalytics.logEvent("reputation28_01");
                    }

                    BigInteger tempTwo;
                    // The next price is double the one just paid. A price of 200 becomes "400".
                    tempTwo = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice27")) * 2;
                    PlayerPrefs.SetString("reputationPrice27", tempTwo.ToString());
                    reputationPrice[27].text = Calculations(PlayerPrefs.GetString("reputationPrice27"));

                    // This sets the base benefit text, and the tier chain below appends a
                    // percentage to it. Because "2ae" does not contain "Completed", only the
                    // text-setting branches can run in this step.
                    PlayerPrefs.SetString("reputationBenifit27", "2ae");

                    // Makes character object 27 visible once the first level has been bought.
                    AllGameCharacters[27].SetActive(true);
                    // Reads the bonus tier from "bongBarValue0": 4, 3, 2 and 1 append " + 20 %", "
                    // + 15 %", " + 10 %" and " + 5 %", and any other value appends nothing. With
                    // tier 3 the label reads "2ae + 15 %".
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        // When the benefit reads "Completed", the label is switched to the
                        // localized term and the per-click label is hidden instead of showing
                        // text.
                        if (PlayerPrefs.GetString("reputationBenifit27").Contains("Completed") == true)
                        {
                            reputationBenifit[27].gameObject.GetComponent<Localize>().Term = "Mission/completed";
                            reputationBenifitPerClick[27].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[27].text = PlayerPrefs.GetString("reputationBenifit27") + " + 20 %";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit27").Contains("Completed") == true)
                        {
                            reputationBenifit[27].gameObject.GetComponent<Localize>().Term = "Mission/completed";
                            reputationBenifitPerClick[27].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[27].text = PlayerPrefs.GetString("reputationBenifit27") + " + 15 %";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit27").Contains("Completed") == true)
                        {
                            reputationBenifit[27].gameObject.GetComponent<Localize>().Term = "Mission/completed";
                            reputationBenifitPerClick[27].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[27].text = PlayerPrefs.GetString("reputationBenifit27") + " + 10 %";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit27").Contains("Completed") == true)
                        {
                            reputationBenifit[27].gameObject.GetComponent<Localize>().Term = "Mission/completed";
                            reputationBenifitPerClick[27].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[27].text = PlayerPrefs.GetString("reputationBenifit27") + " + 5 %";
                        }
                    }
                    else
                    {
                        // This covers tier 0 and every value outside 1 to 4, which show the bare
                        // benefit text.
                        if (PlayerPrefs.GetString("reputationBenifit27").Contains("Completed") == true)
                        {
                            reputationBenifit[27].gameObject.GetComponent<Localize>().Term = "Mission/completed";
                            reputationBenifitPerClick[27].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[27].text = PlayerPrefs.GetString("reputationBenifit27");
                        }
                    }

                    // "completed107" makes this block run only once. "completedmission36task3" is
                    // set even if the popup conditions below fail.
                    if (PlayerPrefs.GetInt("completed107") == 0)
                    {
                        PlayerPrefs.SetInt("completedmission36task3", 1);
                        // The popup needs mission 36 unfinished, missions 1 through 35 all
                        // finished, and "missionNexttimerbuffer" at or below 0. Any other
                        // combination skips the popup silently.
                        if (PlayerPrefs.GetInt("completedmission36") == 0 && PlayerPrefs.GetInt("completedmission35") == 1 &&
                            PlayerPrefs.GetInt("completedmission34") == 1 &&
                            PlayerPrefs.GetInt("completedmission33") == 1 &&
                            PlayerPrefs.GetInt("completedmission32") == 1 &&
                            PlayerPrefs.GetInt("completedmission31") == 1 &&
                            PlayerPrefs.GetInt("completedmission30") == 1 &&
                            PlayerPrefs.GetInt("completedmission29") == 1 &&
                            PlayerPrefs.GetInt("completedmission28") == 1 &&
                            PlayerPrefs.GetInt("completedmission27") == 1 &&
                            PlayerPrefs.GetInt("completedmission26") == 1 &&
                            PlayerPrefs.GetInt("completedmission25") == 1 &&
                            PlayerPrefs.GetInt("completedmission24") == 1 &&
                            PlayerPrefs.GetInt("completedmission23") == 1 &&
                            PlayerPrefs.GetInt("completedmission22") == 1 &&
                            PlayerPrefs.GetInt("completedmission21") == 1 &&
                            PlayerPrefs.GetInt("completedmission20") == 1 &&
                            PlayerPrefs.GetInt("completedmission19") == 1 &&
                            PlayerPrefs.GetInt("completedmission18") == 1 &&
                            PlayerPrefs.GetInt("completedmission17") == 1 &&
                            PlayerPrefs.GetInt("completedmission16") == 1 &&
                            PlayerPrefs.GetInt("completedmission15") == 1 &&
                            PlayerPrefs.GetInt("completedmission14") == 1 &&
                            PlayerPrefs.GetInt("completedmission13") == 1 &&
                            PlayerPrefs.GetInt("completedmission12") == 1 &&
                            PlayerPrefs.GetInt("completedmission11") == 1 &&
                            PlayerPrefs.GetInt("completedmission10") == 1 &&
                            PlayerPrefs.GetInt("completedmission9") == 1 &&
                            PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 &&
                            PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 &&
                            PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 &&
                            PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1 &&
                            PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
                        {
                            missionPopup.SetActive(true);
                            missionPopupLabel.gameObject.GetComponent<Localize>().Term = "Mission/mission36task3";
                            // Starts the missionPopupClose coroutine with the argument 3, after
                            // the popup has been activated and its localized term set.
                            StartCoroutine(missionPopupClose(3));
                        }

                        // This is set after the popup check, so a failed check is never retried on
                        // later purchases.
                        PlayerPrefs.SetInt("completed107", 1);
                    }

                    // Clears the highlight from entries 0 through 28, so reputationTransperntBox
                    // needs at least 29 elements. Only entry 27 is then re-enabled.
                    for (int x = 0; x < 29; x++)
                    {
                        reputationTransperntBox[x].gameObject.SetActive(false);
                    }

                    reputationTransperntBox[27].gameObject.SetActive(true);

                    // The fixed value is 10^27 for the first step; later steps store 2×10^27 and
                    // 5×10^27. The string is written to PlayerPrefs and copied into the tatalreput
                    // field before commonlabelterrotriesvalues runs, so that call sees the new
                    // value.
                    PlayerPrefs.SetString("tatalreput", "1000000000000000000000000000");
                    // Advancing the counter here routes the next click to the second-step branch.
                    PlayerPrefs.SetInt("DrugLordClick", 1);
                    tatalreput = PlayerPrefs.GetString("tatalreput");
                    commonlabelterrotriesvalues();
                    // The clip offset and the local position use the same magnitude, 2369.5, with
                    // opposite signs. Both have to change together for the list to stay aligned.
                    mainScrollViewSetValuesUP.clipOffset = new Vector2(0, 2369.5f);
                    mainScrollViewSetValues.transform.localPosition = new Vector3(0, -2369.5f, 0);
                    // "reputationShowOnce27" limits this intro sequence to the first time entry 27
                    // is bought.
                    if (PlayerPrefs.GetInt("reputationShowOnce27") == 0)
                    {
                        ReputationClose();
                        charactermovement.SetActive(true);
                        // Every movement object is hidden first, so after the loop only entry 27
                        // is shown and its counterpart in AllGameCharactersChildObject is hidden.
                        for (int y = 0; y < charactermovementEach.Length; y++)
                        {
                            charactermovementEach[y].SetActive(false);
                        }

                        charactermovementEach[27].SetActive(true);
                        AllGameCharactersChildObject[27].SetActive(false);
                        PlayerPrefs.SetInt("reputationShowOnce27", 1);
                    }
                }
                else
                {
                    storePopUp.SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("DrugLordClick") == 1)
            {
                // The second purchase (level 1 to 2). It repeats the payment, level, analytics and
                // benefit logic of the first step, but has no character, mission, scroll or intro
                // handling.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >=
                    BigInteger.Parse(PlayerPrefs.GetString("reputationPrice27")))
                {
                    commonCashMission();
                    BigInteger tempcash;
                    tempcash = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) -
                               BigInteger.Parse(PlayerPrefs.GetString("reputationPrice27"));
                    PlayerPrefs.SetString("gamescore", tempcash.ToString());
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }

                    PlayerPrefs.SetString("reputationLevel27", "2");
                    reputationLevel[27].text = PlayerPrefs.GetString("reputationLevel27");

                    // This event has its own once-flag, separate from the level-1 flag.
                    if (PlayerPrefs.GetInt("R28.earth.lvl_2") == 0)
                    {
                        Analytics.CustomEvent("R28.earth.lvl_2");
                        PlayerPrefs.SetInt("R28.earth.lvl_2", 1);
                    }

                    if (PlayerPrefs.GetInt("prestigelevel") <= 1)
                    {
                        FlurryAnalytics.logEvent("reputation28_02");
                    }

                    BigInteger temp;
                    // Multiplies by 25 and then divides by 10 with BigInteger integer division, so
                    // any fraction is truncated. A price of 400 becomes 1000, and 333 becomes 8325
                    // / 10 = 832.
                    temp = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice27")),
                        BigInteger.Parse("25"));
                    BigInteger temp2;
                    temp2 = BigInteger.Divide(temp, BigInteger.Parse("10")); //x 2.5.
                    PlayerPrefs.SetString("reputationPrice27", temp2.ToString());
                    reputationPrice[27].text = Calculations(PlayerPrefs.GetString("reputationPrice27"));

                    // "5ae" contains no "Completed", so the tier chain again writes the benefit
                    // text with its percentage.
                    PlayerPrefs.SetString("reputationBenifit27", "5ae");

                    // Same tier-to-percentage mapping as in the first step, applied to the new
                    // "5ae" base.
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit27").Contains("Completed") == true)
                        {
                            reputationBenifit[27].gameObject.GetComponent<Localize>().Term = "Mission/completed";
                            reputationBenifitPerClick[27].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[27].text = PlayerPrefs.GetString("reputationBenifit27") + " + 20 %";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit27").Contains("Completed") == true)
                        {
                            reputationBenifit[27].gameObject.GetComponent<Localize>().Term = "Mission/completed";
                            reputationBenifitPerClick[27].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[27].text = PlayerPrefs.GetString("reputationBenifit27") + " + 15 %";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit27").Contains("Completed") == true)
                        {
                            reputationBenifit[27].gameObject.GetComponent<Localize>().Term = "Mission/completed";
                            reputationBenifitPerClick[27].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[27].text = PlayerPrefs.GetString("reputationBenifit27") + " + 10 %";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit27").Contains("Completed") == true)
                        {
                            reputationBenifit[27].gameObject.GetComponent<Localize>().Term = "Mission/completed";
                            reputationBenifitPerClick[27].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[27].text = PlayerPrefs.GetString("reputationBenifit27") + " + 5 %";
                        }
                    }
                    else
                    {
                        if (PlayerPrefs.GetString("reputationBenifit27").Contains("Completed") == true)
                        {
                            reputationBenifit[27].gameObject.GetComponent<Localize>().Term = "Mission/completed";
                            reputationBenifitPerClick[27].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[27].text = PlayerPrefs.GetString("reputationBenifit27");
                        }
                    }

                    // Resets the highlight to entry 27 only, as in the first step.
                    for (int x = 0; x < 29; x++)
                    {
                        reputationTransperntBox[x].gameObject.SetActive(false);
                    }

                    reputationTransperntBox[27].gameObject.SetActive(true);
                    // Stores 2×10^27 and loads it into the field before the labels are refreshed.
                    PlayerPrefs.SetString("tatalreput", "2000000000000000000000000000");
                    // Advancing the counter routes the next click to the final branch.
                    PlayerPrefs.SetInt("DrugLordClick", 2);
                    tatalreput = PlayerPrefs.GetString("tatalreput");
                    commonlabelterrotriesvalues();
                }
                else
                {
                    storePopUp.SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("DrugLordClick") == 2)
            {
                // The final purchase (level 2 to 3). It closes out entry 27 and opens entry 28.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >=
                    BigInteger.Parse(PlayerPrefs.GetString("reputationPrice27")))
                {
                    commonCashMission();
                    BigInteger tempcash;
                    tempcash = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) -
                               BigInteger.Parse(PlayerPrefs.GetString("reputationPrice27"));
                    PlayerPrefs.SetString("gamescore", tempcash.ToString());
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }


                    // This step has two blank lines above it but otherwise repeats the earlier
                    // payment and label logic; the level becomes "3".
                    PlayerPrefs.SetString("reputationLevel27", "3");
                    reputationLevel[27].text = PlayerPrefs.GetString("reputationLevel27");

                    // This is the third once-flagged Unity Analytics event, one for each level.
                    if (PlayerPrefs.GetInt("R28.earth.lvl_3") == 0)
                    {
                        Analytics.CustomEvent("R28.earth.lvl_3");
                        PlayerPrefs.SetInt("R28.earth.lvl_3", 1);
                    }

                    if (PlayerPrefs.GetInt("prestigelevel") <= 1)
                    {
                        FlurryAnalytics.logEvent("reputation28_03");
                    }
                    
                    // The price becomes the literal "-" and is shown without formatting. No branch
                    // parses it again, because the counter becomes 3 and the method has no branch
                    // for that value.
                    PlayerPrefs.SetString("reputationPrice27", "-");
                    reputationPrice[27].text = PlayerPrefs.GetString("reputationPrice27");

                    // With "Completed" stored, every tier branch below takes its first arm. The
                    // localized completed term is shown and the per-click label is hidden,
                    // whatever "bongBarValue0" holds.
                    PlayerPrefs.SetString("reputationBenifit27", "Completed");

                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit27").Contains("Completed") == true)
                        {
                            reputationBenifit[27].gameObject.GetComponent<Localize>().Term = "Mission/completed";
                            reputationBenifitPerClick[27].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[27].text = PlayerPrefs.GetString("reputationBenifit27") + " + 20 %";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit27").Contains("Completed") == true)
                        {
                            reputationBenifit[27].gameObject.GetComponent<Localize>().Term = "Mission/completed";
                            reputationBenifitPerClick[27].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[27].text = PlayerPrefs.GetString("reputationBenifit27") + " + 15 %";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit27").Contains("Completed") == true)
                        {
                            reputationBenifit[27].gameObject.GetComponent<Localize>().Term = "Mission/completed";
                            reputationBenifitPerClick[27].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[27].text = PlayerPrefs.GetString("reputationBenifit27") + " + 10 %";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit27").Contains("Completed") == true)
                        {
                            reputationBenifit[27].gameObject.GetComponent<Localize>().Term = "Mission/completed";
                            reputationBenifitPerClick[27].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[27].text = PlayerPrefs.GetString("reputationBenifit27") + " + 5 %";
                        }
                    }
                    else
                    {
                        if (PlayerPrefs.GetString("reputationBenifit27").Contains("Completed") == true)
                        {
                            reputationBenifit[27].gameObject.GetComponent<Localize>().Term = "Mission/completed";
                            reputationBenifitPerClick[27].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[27].text = PlayerPrefs.GetString("reputationBenifit27");
                        }
                    }

                    // The highlight clear works as before, but the box turned on afterwards is
                    // entry 28, not 27.
                    for (int x = 0; x < 29; x++)
                    {
                        reputationTransperntBox[x].gameObject.SetActive(false);
                    }

                    reputationTransperntBox[28].gameObject.SetActive(true);
                    // Stores 5×10^27, the largest of the three values this method writes.
                    PlayerPrefs.SetString("tatalreput", "5000000000000000000000000000");
                    PlayerPrefs.SetInt("DrugLordClick", 3);
                    // Sets the unlock flag for entry 28, which plays the same role for that entry
                    // as "reputationlock27" plays at the top of this method.
                    PlayerPrefs.SetInt("reputationlock28", 1);
                    tatalreput = PlayerPrefs.GetString("tatalreput");
                    commonlabelterrotriesvalues();

                    // Entry 28 starts at level "0".
                    PlayerPrefs.SetString("reputationLevel28", "0");
                    reputationLevel[28].text = PlayerPrefs.GetString("reputationLevel28");
                    BigInteger temp;
                    // "reputationPrice28" is parsed and written back with no change to its numeric
                    // value, so it must already hold a decimal number. A non-numeric value makes
                    // BigInteger.Parse throw at this point.
                    temp = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice28"));
                    PlayerPrefs.SetString("reputationPrice28", temp.ToString());
                    reputationPrice[28].text = Calculations(PlayerPrefs.GetString("reputationPrice28"));

                    // The starting benefit of entry 28 is "10ae", which again lacks "Completed",
                    // so its percentage label is written below.
                    PlayerPrefs.SetString("reputationBenifit28", "10ae");

                    // Uses the same tier mapping as entry 27, with the index-28 labels. For tier 4
                    // the label reads "10ae + 20 %".
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit28").Contains("Completed") == true)
                        {
                            reputationBenifit[28].gameObject.GetComponent<Localize>().Term = "Mission/completed";
                            reputationBenifitPerClick[28].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[28].text = PlayerPrefs.GetString("reputationBenifit28") + " + 20 %";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit28").Contains("Completed") == true)
                        {
                            reputationBenifit[28].gameObject.GetComponent<Localize>().Term = "Mission/completed";
                            reputationBenifitPerClick[28].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[28].text = PlayerPrefs.GetString("reputationBenifit28") + " + 15 %";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit28").Contains("Completed") == true)
                        {
                            reputationBenifit[28].gameObject.GetComponent<Localize>().Term = "Mission/completed";
                            reputationBenifitPerClick[28].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[28].text = PlayerPrefs.GetString("reputationBenifit28") + " + 10 %";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit28").Contains("Completed") == true)
                        {
                            reputationBenifit[28].gameObject.GetComponent<Localize>().Term = "Mission/completed";
                            reputationBenifitPerClick[28].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[28].text = PlayerPrefs.GetString("reputationBenifit28") + " + 5 %";
                        }
                    }
                    else
                    {
                        if (PlayerPrefs.GetString("reputationBenifit28").Contains("Completed") == true)
                        {
                            reputationBenifit[28].gameObject.GetComponent<Localize>().Term = "Mission/completed";
                            reputationBenifitPerClick[28].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[28].text = PlayerPrefs.GetString("reputationBenifit28");
                        }
                    }

                    // Hides the lock overlay on entry 28 and shows its info panel and benefit
                    // label, making the new entry usable on screen.
                    reputationLock[28].gameObject.SetActive(false);
                    reputationInfo[28].SetActive(true);
                    reputationBenifit[28].gameObject.SetActive(true);
                }
                else
                {
                    // When the score does not cover the final price, entry 27 stays at level 2 and
                    // only the store popup opens.
                    storePopUp.SetActive(true);
                }
            }
        }
    }
}
