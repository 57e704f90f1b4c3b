/*
 * Buys the three levels of reputation tier 10 and, on the last one, unlocks tier 11. A PlayerPrefs
 * counter, SchwagDealerClick, picks the level to buy: 0, 1 or 2. Each purchase checks that
 * gamescore covers reputationPrice10 as a BigInteger, subtracts the price and refreshes the score
 * label. It then stores the new level, price and benefit text and rebuilds the benefit label with
 * a bonus suffix chosen by bongBarValue0. All progress lives in PlayerPrefs as strings or ints,
 * and values are usually written first and then read back for display. If the score is short,
 * storePopUp opens instead, and once the counter reaches 3 a click changes nothing.
 */
using I2.Loc;
using Prime31;
using System.Numerics;
using UnityEngine;
using Vector2 = UnityEngine.Vector2;
using Vector3 = UnityEngine.Vector3;
using UnityEngine.Analytics;


public partial class GameManager : MonoBehaviour
{
    /// <summary>
    /// Every value is read fresh from PlayerPrefs on each call, and only slots 10 and 11 of the UI
    /// arrays (reputationLevel, reputationPrice, reputationBenifit and related arrays) are written.
    /// </summary>
    public void SchwagDealerClick()
    {
        // The click is ignored unless reputationlock10 is exactly 1; an unset key reads as 0
        // through GetInt's default, so a locked tier does nothing.
        if (PlayerPrefs.GetInt("reputationlock10") == 1)
        {
            // The counter holds how many levels have been bought: 0 buys level 1, 1 buys level 2
            // and 2 buys level 3. Any other value, including 3 after completion, matches no
            // branch.
            if (PlayerPrefs.GetInt("SchwagDealerClick") == 0)
            {
                // Both strings are parsed on every click, and Parse throws if either key holds
                // anything but an integer string. Equality counts as affordable: a score of 1000
                // against a price of 1000 leaves 0.
                if ((BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice10"))))
                {
                    {
                       
                        // commonCashMission runs before the deduction, while gamescore still holds
                        // the amount before the purchase.
                        commonCashMission();
                        // The check above means the difference cannot be negative, so gamescore
                        // stays a plain non-negative digit string after this write.
                        BigInteger temp = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice10"));
                        PlayerPrefs.SetString("gamescore", temp.ToString());


                        // The formatter depends on digit count: 999999 (six characters) goes to
                        // CalculationBelow, and 1000000 (seven) goes to Calculations.
                        if (PlayerPrefs.GetString("gamescore").Length <= 6)
                        {
                            gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));

                        }
                        else
                        {
                            gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                        }

                        // The level is stored as text, not an int, and copied straight into the
                        // label for slot 10.
                        PlayerPrefs.SetString("reputationLevel10", "1");
                        reputationLevel[10].text = PlayerPrefs.GetString("reputationLevel10");

                        // The R11.earth.lvl_1 flag limits this Unity Analytics event to one send
                        // per saved profile; once the flag is 1, later level-1 purchases skip the
                        // event.
                        if (PlayerPrefs.GetInt("R11.earth.lvl_1") == 0)
                        {
                            Analytics.CustomEvent("R11.earth.lvl_1");
                            PlayerPrefs.SetInt("R11.earth.lvl_1", 1);
                        }
                        // The Flurry event has no once-flag, so it is logged on every level-1
                        // purchase while prestigelevel reads 0 or 1, and an unset key reads 0.
                        if (PlayerPrefs.GetInt("prestigelevel") <= 1)
                        {
                            FlurryAnalytics.logEvent("reputation11_01");
                        }


                        // The next price is double the price just paid: 1000 becomes 2000. The
                        // price label always uses Calculations, without the six-digit split used
                        // for the score.
                        BigInteger lvlPrice = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice10")) * 2;
                        PlayerPrefs.SetString("reputationPrice10", lvlPrice.ToString());
                        reputationPrice[10].text = Calculations(PlayerPrefs.GetString("reputationPrice10"));

                        // The benefit is stored as display text, not a number. The bonus suffix
                        // below goes only into the label, so the stored value stays 20B.
                        PlayerPrefs.SetString("reputationBenifit10", "20B");

                        // Slot 10 of AllGameCharacters is activated only in the level-1 branch;
                        // the level-2 and level-3 branches do not touch it.
                        AllGameCharacters[10].SetActive(true);

                        // bongBarValue0 picks the suffix: 4 adds " + 20 %", 3 adds " + 15 %", 2
                        // adds " + 10 %" and 1 adds " + 5 %". Any other value, including an unset
                        // key, shows the bare text. Each case first tests for Completed and, on a
                        // match, sets the I2 Localize term and hides the per-click label instead.
                        if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                        {

                            // The stored value here is 20B, which lacks Completed, so the else
                            // path runs and the label becomes, for example, "20B + 20 %".
                            if (PlayerPrefs.GetString("reputationBenifit10").Contains("Completed"))
                            {
                                // Setting the Localize Term, not text, lets I2 Localization supply
                                // the string for the current language.
                                reputationBenifit[10].gameObject.GetComponent<Localize>().Term = "Mission/completed";
                                reputationBenifitPerClick[10].gameObject.SetActive(false);
                            }
                            else
                            {
                                reputationBenifit[10].text = PlayerPrefs.GetString("reputationBenifit10") + " + 20 %";
                            }

                        }
                        else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                        {
                            if (PlayerPrefs.GetString("reputationBenifit10").Contains("Completed"))
                            {
                                reputationBenifit[10].gameObject.GetComponent<Localize>().Term = "Mission/completed";
                                reputationBenifitPerClick[10].gameObject.SetActive(false);
                            }
                            else
                            {
                                reputationBenifit[10].text = PlayerPrefs.GetString("reputationBenifit10") + " + 15 %";
                            }


                        }
                        else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                        {
                            if (PlayerPrefs.GetString("reputationBenifit10").Contains("Completed"))
                            {
                                reputationBenifit[10].gameObject.GetComponent<Localize>().Term = "Mission/completed";
                                reputationBenifitPerClick[10].gameObject.SetActive(false);
                            }
                            else
                            {
                                reputationBenifit[10].text = PlayerPrefs.GetString("reputationBenifit10") + " + 10 %";
                            }

                        }
                        else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                        {
                            if (PlayerPrefs.GetString("reputationBenifit10").Contains("Completed"))
                            {
                                reputationBenifit[10].gameObject.GetComponent<Localize>().Term = "Mission/completed";
                                reputationBenifitPerClick[10].gameObject.SetActive(false);
                            }
                            else
                            {
                                reputationBenifit[10].text = PlayerPrefs.GetString("reputationBenifit10") + " + 5 %";
                            }

                        }
                        else
                        {
                            if (PlayerPrefs.GetString("reputationBenifit10").Contains("Completed"))
                            {
                                reputationBenifit[10].gameObject.GetComponent<Localize>().Term = "Mission/completed";
                                reputationBenifitPerClick[10].gameObject.SetActive(false);
                            }
                            else
                            {
                                reputationBenifit[10].text = PlayerPrefs.GetString("reputationBenifit10");
                            }
                        }



                        // completed35 makes this mission block run at most once per profile,
                        // because it is set to 1 at the end whether or not the popup appears.
                        if (PlayerPrefs.GetInt("completed35") == 0)
                        {
                            // Task 3 of mission 12 is marked done on every first pass, even when
                            // earlier missions are still open.
                            PlayerPrefs.SetInt("completedmission12task3", 1);
                            // The popup appears only if mission 12 is still open, missions 1
                            // through 11 all read 1 and missionNexttimerbuffer is 0 or less. An
                            // unset buffer reads 0 and passes.
                            if (PlayerPrefs.GetInt("completedmission12") == 0 && 
                                PlayerPrefs.GetInt("completedmission11") == 1 && 
                                PlayerPrefs.GetInt("completedmission10") == 1 && 
                                PlayerPrefs.GetInt("completedmission9") == 1 && 
                                PlayerPrefs.GetInt("completedmission8") == 1 && 
                                PlayerPrefs.GetInt("completedmission7") == 1 && 
                                PlayerPrefs.GetInt("completedmission6") == 1 && 
                                PlayerPrefs.GetInt("completedmission5") == 1 && 
                                PlayerPrefs.GetInt("completedmission4") == 1 && 
                                PlayerPrefs.GetInt("completedmission3") == 1 && 
                                PlayerPrefs.GetInt("completedmission2") == 1 && 
                                PlayerPrefs.GetInt("completedmission1") == 1 && 
                                PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
                            {
                                missionPopup.SetActive(true);
                                missionPopupLabel.gameObject.GetComponent<Localize>().Term = "Mission/Mission/mission12task3";
                                // missionPopupClose is started as a coroutine with argument 3, and
                                // this method carries on at once without waiting for it.
                                StartCoroutine(missionPopupClose(3));
                            }
                            PlayerPrefs.SetInt("completed35", 1);
                        }


                        // Slots 0 to 28 are hidden and then only slot 10 is shown again.
                        // reputationTransperntBox needs at least 29 entries, or the loop throws
                        // IndexOutOfRangeException.
                        for (int j = 0; j < 29; j++)
                        {
                            reputationTransperntBox[j].gameObject.SetActive(false);
                        }
                        reputationTransperntBox[10].gameObject.SetActive(true);
                        // tatalreput is set to a fixed string for each level (10000000000 here,
                        // then 20000000000 and 50000000000), not added to. The field copy is
                        // refreshed before commonlabelterrotriesvalues runs.
                        PlayerPrefs.SetString("tatalreput", "10000000000");
                        // Moving the counter to 1 routes the next affordable click to the level-2
                        // branch.
                        PlayerPrefs.SetInt("SchwagDealerClick", 1);
                        tatalreput = PlayerPrefs.GetString("tatalreput");

                        // Runs after both the stored tatalreput and the field copy hold the new
                        // value.
                        commonlabelterrotriesvalues();

                        // The clip offset and the content's local y get the same magnitude with
                        // opposite sign, +1206.5 on the offset and -1206.5 on the position.
                        mainScrollViewSetValuesUP.clipOffset = new Vector2(0, 1206.5f);
                        mainScrollViewSetValues.transform.gameObject.transform.localPosition = new Vector3(0, -1206.5f, 0);

                        // reputationShowOnce10 limits this block to the first level-1 purchase per
                        // profile; later clicks never reach it because the counter has moved on.
                        if (PlayerPrefs.GetInt("reputationShowOnce10") == 0)
                        {
                            // ReputationClose runs before the character view opens. Then every
                            // charactermovementEach entry is hidden and only slot 10 is shown,
                            // which needs that array to have at least 11 entries.
                            ReputationClose();
                            charactermovement.SetActive(true);
                            for (int j = 0; j < charactermovementEach.Length; j++)
                            {
                                charactermovementEach[j].SetActive(false);
                            }
                            charactermovementEach[10].SetActive(true);


                            // Slot 10's child object is hidden while its character-movement entry
                            // is shown.
                            AllGameCharactersChildObject[10].SetActive(false);

                            PlayerPrefs.SetInt("reputationShowOnce10", 1);
                        }

                    }
                }
                else
                {
                    // A short score opens storePopUp and leaves every PlayerPrefs value unchanged,
                    // so the same level can be tried again.
                    storePopUp.SetActive(true);

                }
            }
            else if (PlayerPrefs.GetInt("SchwagDealerClick") == 1)
            {
                // Level 2 repeats the level-1 steps (deduct, relabel, price, benefit, highlight)
                // but skips the mission, character and scroll blocks.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice10")))
                {
                    {
                        
                        // As in level 1, commonCashMission is called before gamescore is reduced.
                        commonCashMission();
                        BigInteger temp = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice10"));
                        PlayerPrefs.SetString("gamescore", temp.ToString());

                        if (PlayerPrefs.GetString("gamescore").Length <= 6)
                        {
                            gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));

                        }
                        else
                        {
                            gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                        }

                        // Level text moves to "2"; as before it is a string written and read
                        // straight back for the label.
                        PlayerPrefs.SetString("reputationLevel10", "2");
                        reputationLevel[10].text = PlayerPrefs.GetString("reputationLevel10");


                        // A separate once-flag, R11.earth.lvl_2, keeps this Unity Analytics event
                        // apart from the level-1 one.
                        if (PlayerPrefs.GetInt("R11.earth.lvl_2") == 0)
                        {
                            Analytics.CustomEvent("R11.earth.lvl_2");
                            PlayerPrefs.SetInt("R11.earth.lvl_2", 1);
                        }
                        // As at level 1, the Flurry event has no once-flag and is logged on every
                        // purchase while prestigelevel is 0 or 1.
                        if (PlayerPrefs.GetInt("prestigelevel") <= 1)
                        {
                            FlurryAnalytics.logEvent("reputation11_02");
                        }

                        // The price grows by 2.5 using integer math: multiply by 25, then divide
                        // by 10, which truncates. 2000 becomes 5000, and 1001 becomes 25025 / 10 =
                        // 2502.
                        BigInteger SchwagDealerClickgame1 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice10")), BigInteger.Parse("25"));
                        BigInteger SchwagDealerClickgame2 = BigInteger.Divide(SchwagDealerClickgame1, BigInteger.Parse("10"));
                        PlayerPrefs.SetString("reputationPrice10", SchwagDealerClickgame2.ToString());
                        reputationPrice[10].text = Calculations(PlayerPrefs.GetString("reputationPrice10"));
                        // Level 2's benefit text is 50B. It has no Completed, so each case below
                        // adds its suffix, for example "50B + 15 %".
                        PlayerPrefs.SetString("reputationBenifit10", "50B");

                        if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                        {

                            if (PlayerPrefs.GetString("reputationBenifit10").Contains("Completed"))
                            {
                                reputationBenifit[10].gameObject.GetComponent<Localize>().Term = "Mission/completed";
                                reputationBenifitPerClick[10].gameObject.SetActive(false);
                            }
                            else
                            {
                                reputationBenifit[10].text = PlayerPrefs.GetString("reputationBenifit10") + " + 20 %";
                            }

                        }
                        else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                        {
                            if (PlayerPrefs.GetString("reputationBenifit10").Contains("Completed"))
                            {
                                reputationBenifit[10].gameObject.GetComponent<Localize>().Term = "Mission/completed";
                                reputationBenifitPerClick[10].gameObject.SetActive(false);
                            }
                            else
                            {
                                reputationBenifit[10].text = PlayerPrefs.GetString("reputationBenifit10") + " + 15 %";
                            }


                        }
                        else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                        {
                            if (PlayerPrefs.GetString("reputationBenifit10").Contains("Completed"))
                            {
                                reputationBenifit[10].gameObject.GetComponent<Localize>().Term = "Mission/completed";
                                reputationBenifitPerClick[10].gameObject.SetActive(false);
                            }
                            else
                            {
                                reputationBenifit[10].text = PlayerPrefs.GetString("reputationBenifit10") + " + 10 %";
                            }
                        }
                        else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                        {
                            if (PlayerPrefs.GetString("reputationBenifit10").Contains("Completed"))
                            {
                                reputationBenifit[10].gameObject.GetComponent<Localize>().Term = "Mission/completed";
                                reputationBenifitPerClick[10].gameObject.SetActive(false);
                            }
                            else
                            {
                                reputationBenifit[10].text = PlayerPrefs.GetString("reputationBenifit10") + " + 5 %";
                            }
                        }
                        else
                        {
                            if (PlayerPrefs.GetString("reputationBenifit10").Contains("Completed"))
                            {
                                reputationBenifit[10].gameObject.GetComponent<Localize>().Term = "Mission/completed";
                                reputationBenifitPerClick[10].gameObject.SetActive(false);
                            }
                            else
                            {
                                reputationBenifit[10].text = PlayerPrefs.GetString("reputationBenifit10");
                            }
                        }



                        // Slot 10 stays the highlighted box, as at level 1; it still needs at
                        // least 29 entries in reputationTransperntBox.
                        for (int j = 0; j < 29; j++)
                        {
                            reputationTransperntBox[j].gameObject.SetActive(false);
                        }
                        reputationTransperntBox[10].gameObject.SetActive(true);
                        // The fixed total for level 2 replaces the level-1 value rather than
                        // adding to it.
                        PlayerPrefs.SetString("tatalreput", "20000000000");
                        // Counter 2 sends the next affordable click to the final-level branch.
                        PlayerPrefs.SetInt("SchwagDealerClick", 2);
                        tatalreput = PlayerPrefs.GetString("tatalreput");
                        commonlabelterrotriesvalues();




                    }
                }
                else
                {
                    // As at level 1, nothing is charged or saved when the score falls short.
                    storePopUp.SetActive(true);

                }
            }

            else if (PlayerPrefs.GetInt("SchwagDealerClick") == 2)
            {
                // The final level finishes tier 10 and then sets up tier 11's row in the same
                // call.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice10")))
                {
                    {
                        
                        // commonCashMission again sees the score before the deduction.
                        commonCashMission();
                        BigInteger temp = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice10"));
                        PlayerPrefs.SetString("gamescore", temp.ToString());

                        if (PlayerPrefs.GetString("gamescore").Length <= 6)
                        {
                            gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));

                        }
                        else
                        {
                            gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                        }

                        // The level label for tier 10 ends at "3".
                        PlayerPrefs.SetString("reputationLevel10", "3");
                        reputationLevel[10].text = PlayerPrefs.GetString("reputationLevel10");

                        // The level-3 Unity Analytics event has its own once-flag,
                        // R11.earth.lvl_3.
                        if (PlayerPrefs.GetInt("R11.earth.lvl_3") == 0)
                        {
                            Analytics.CustomEvent("R11.earth.lvl_3");
                            PlayerPrefs.SetInt("R11.earth.lvl_3", 1);
                        }
                        // The Flurry event is logged again whenever prestigelevel is 0 or 1, with
                        // no once-flag.
                        if (PlayerPrefs.GetInt("prestigelevel") <= 1)
                        {
                            FlurryAnalytics.logEvent("reputation11_03");
                        }

                        // The price becomes the dash marker and is shown as raw text, not through
                        // Calculations. BigInteger.Parse would throw on it, but the counter set
                        // below reaches 3, so no branch of this method parses reputationPrice10
                        // again.
                        PlayerPrefs.SetString("reputationPrice10", "-");
                        reputationPrice[10].text = PlayerPrefs.GetString("reputationPrice10");
                        // With the benefit now Completed, whichever bongBarValue0 case runs below
                        // takes its Contains branch. It switches the label to the
                        // Mission/completed term and hides slot 10's per-click label.
                        PlayerPrefs.SetString("reputationBenifit10", "Completed");

                        if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                        {

                            if (PlayerPrefs.GetString("reputationBenifit10").Contains("Completed"))
                            {
                                reputationBenifit[10].gameObject.GetComponent<Localize>().Term = "Mission/completed";
                                reputationBenifitPerClick[10].gameObject.SetActive(false);
                            }
                            else
                            {
                                reputationBenifit[10].text = PlayerPrefs.GetString("reputationBenifit10") + " + 20 %";
                            }

                        }
                        else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                        {
                            if (PlayerPrefs.GetString("reputationBenifit10").Contains("Completed"))
                            {
                                reputationBenifit[10].gameObject.GetComponent<Localize>().Term = "Mission/completed";
                                reputationBenifitPerClick[10].gameObject.SetActive(false);
                            }
                            else
                            {
                                reputationBenifit[10].text = PlayerPrefs.GetString("reputationBenifit10") + " + 15 %";
                            }


                        }
                        else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                        {
                            if (PlayerPrefs.GetString("reputationBenifit10").Contains("Completed"))
                            {
                                reputationBenifit[10].gameObject.GetComponent<Localize>().Term = "Mission/completed";
                                reputationBenifitPerClick[10].gameObject.SetActive(false);
                            }
                            else
                            {
                                reputationBenifit[10].text = PlayerPrefs.GetString("reputationBenifit10") + " + 10 %";
                            }
                        }
                        else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                        {
                            if (PlayerPrefs.GetString("reputationBenifit10").Contains("Completed"))
                            {
                                reputationBenifit[10].gameObject.GetComponent<Localize>().Term = "Mission/completed";
                                reputationBenifitPerClick[10].gameObject.SetActive(false);
                            }
                            else
                            {
                                reputationBenifit[10].text = PlayerPrefs.GetString("reputationBenifit10") + " + 5 %";
                            }
                        }
                        else
                        {
                            if (PlayerPrefs.GetString("reputationBenifit10").Contains("Completed"))
                            {
                                reputationBenifit[10].gameObject.GetComponent<Localize>().Term = "Mission/completed";
                                reputationBenifitPerClick[10].gameObject.SetActive(false);
                            }
                            else
                            {
                                reputationBenifit[10].text = PlayerPrefs.GetString("reputationBenifit10");
                            }
                        }


                        for (int j = 0; j < 29; j++)
                        {
                            reputationTransperntBox[j].gameObject.SetActive(false);
                        }
                        // Unlike levels 1 and 2, slot 11 is the box left visible, which moves the
                        // highlight to the next tier.
                        reputationTransperntBox[11].gameObject.SetActive(true);
                        // The final fixed total for this tier replaces the level-2 value.
                        PlayerPrefs.SetString("tatalreput", "50000000000");
                        PlayerPrefs.SetInt("SchwagDealerClick", 3);
                        // The tier-11 unlock flag is written in the same step that moves this
                        // counter to 3, so tier 10 closes and tier 11 opens together.
                        PlayerPrefs.SetInt("reputationlock11", 1);
                        tatalreput = PlayerPrefs.GetString("tatalreput");
                        commonlabelterrotriesvalues();

                        // Tier 11 starts at level "0" and its label is filled at once.
                        PlayerPrefs.SetString("reputationLevel11", "0");
                        reputationLevel[11].text = PlayerPrefs.GetString("reputationLevel11");

                        // reputationPrice11 is parsed and stored back with the same value; no
                        // multiplier is applied at unlock. The key must already hold an integer
                        // string, or Parse throws FormatException.
                        BigInteger lvlPrice = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice11"));
                        PlayerPrefs.SetString("reputationPrice11", lvlPrice.ToString());
                        // Tier 11's price label uses Calculations, the same formatter used for
                        // tier 10's price.
                        reputationPrice[11].text = Calculations(PlayerPrefs.GetString("reputationPrice11"));

                        // Tier 11's benefit starts as 100B, so the suffix below comes from
                        // bongBarValue0 just as it did for tier 10.
                        PlayerPrefs.SetString("reputationBenifit11", "100B");

                        // Same suffix choice as for tier 10 but on slot 11: 4, 3, 2 and 1 add 20,
                        // 15, 10 and 5 %, and other values show the bare text.
                        if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                        {

                            if (PlayerPrefs.GetString("reputationBenifit11").Contains("Completed"))
                            {
                                reputationBenifit[11].gameObject.GetComponent<Localize>().Term = "Mission/completed";
                                reputationBenifitPerClick[11].gameObject.SetActive(false);
                            }
                            else
                            {
                                reputationBenifit[11].text = PlayerPrefs.GetString("reputationBenifit11") + " + 20 %";
                            }

                        }
                        else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                        {
                            if (PlayerPrefs.GetString("reputationBenifit11").Contains("Completed"))
                            {
                                reputationBenifit[11].gameObject.GetComponent<Localize>().Term = "Mission/completed";
                                reputationBenifitPerClick[11].gameObject.SetActive(false);
                            }
                            else
                            {
                                reputationBenifit[11].text = PlayerPrefs.GetString("reputationBenifit11") + " + 15 %";
                            }


                        }
                        else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                        {
                            if (PlayerPrefs.GetString("reputationBenifit11").Contains("Completed"))
                            {
                                reputationBenifit[11].gameObject.GetComponent<Localize>().Term = "Mission/completed";
                                reputationBenifitPerClick[11].gameObject.SetActive(false);
                            }
                            else
                            {
                                reputationBenifit[11].text = PlayerPrefs.GetString("reputationBenifit11") + " + 10 %";
                            }

                        }
                        else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                        {
                            if (PlayerPrefs.GetString("reputationBenifit11").Contains("Completed"))
                            {
                                reputationBenifit[11].gameObject.GetComponent<Localize>().Term = "Mission/completed";
                                reputationBenifitPerClick[11].gameObject.SetActive(false);
                            }
                            else
                            {
                                reputationBenifit[11].text = PlayerPrefs.GetString("reputationBenifit11") + " + 5 %";
                            }

                        }
                        else
                        {
                            if (PlayerPrefs.GetString("reputationBenifit11").Contains("Completed"))
                            {
                                reputationBenifit[11].gameObject.GetComponent<Localize>().Term = "Mission/completed";
                                reputationBenifitPerClick[11].gameObject.SetActive(false);
                            }
                            else
                            {
                                // This is the fallback for any bongBarValue0 outside 1 to 4, unset
                                // included: the benefit text alone.
                                reputationBenifit[11].text = PlayerPrefs.GetString("reputationBenifit11");
                            }
                        }


                        // The lock overlay for slot 11 is hidden and its info and benefit objects
                        // are activated, so the newly unlocked row shows its details in the same
                        // click.
                        reputationLock[11].gameObject.SetActive(false);
                        reputationInfo[11].SetActive(true);
                        reputationBenifit[11].gameObject.SetActive(true);

                    }
                }
                else
                {
                    storePopUp.SetActive(true);

                }
            }

        }
    }



}
