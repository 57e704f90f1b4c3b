/*
 * Charges in-game cash for the three purchase stages of reputation entry 28 and runs the
 * auto-clicker ticks that pay out the resulting reputation value. Progress, prices, scores and
 * once-only flags live in PlayerPrefs, with large numbers stored as decimal strings and handled as
 * BigInteger. Each purchase writes a new "tatalreput" string and copies it into the tatalreput
 * field, which AutoClickerLifeCommon parses on every tick to add to both "gamescore" and
 * "FBIscore". The two timer methods count ticks, stop by cancelling their own named invocations
 * plus AutoClickerLifeCommon, and fade the timer widget; autoclickertimefunction hides it and
 * removes the fade afterwards.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using Vector2 = UnityEngine.Vector2;
using Vector3 = UnityEngine.Vector3;
using Quaternion = UnityEngine.Quaternion;
using Prime31;
using UnityEngine.Analytics;
using System;
using System.Numerics;

public partial class GameManager : MonoBehaviour
{
    /// <summary>
    /// On Click function for the Drug Baron Character
    /// </summary>
    public void DrugBaronClick()
    {
        // The whole method is gated on "reputationlock28" being 1; for any other value a click
        // changes nothing and shows nothing, not even the store popup.
        if (PlayerPrefs.GetInt("reputationlock28") == 1)
        {
            #region LevelZero

            // "DrugBaronClick" is a stage counter: each successful purchase below moves it from 0
            // to 1, 1 to 2 and 2 to 3. At 3 none of the three branches match, so further clicks do
            // nothing.
            if (PlayerPrefs.GetInt("DrugBaronClick") == 0)
            {
                // Both values are compared as BigInteger because they grow far past the range of
                // long. If the player cannot afford the price, only the store popup opens and no
                // stored value changes.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice28")))
                {
                    // Called only once the purchase is known to be affordable, and before the
                    // score is reduced.
                    commonCashMission();

                    // The new balance is computed from the stored strings and written back as a
                    // decimal string, which is the format every later Parse of "gamescore"
                    // expects.
                    BigInteger tempgamerscore = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice28"));

                    PlayerPrefs.SetString("gamescore", tempgamerscore.ToString());

                    // A balance of up to six characters is formatted by CalculationBelow and a
                    // longer one by Calculations; for example "999999" takes the first path and
                    // "1000000" (seven characters) the second.
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    // Stage 0 sets the displayed level to 1; stages 1 and 2 set it to 2 and 3.
                    PlayerPrefs.SetString("reputationLevel28", "1");
                    reputationLevel[28].text = PlayerPrefs.GetString("reputationLevel28");
                    //Flurry event if level is less than or equal to 1
                    if (PlayerPrefs.GetInt("R29.earth.lvl_1") == 0)
                    {
                        // The Unity Analytics event is guarded by a flag key of the same name, so
                        // it is sent once per saved game state, no matter how often this stage is
                        // bought again after a reset.
                        Analytics.CustomEvent("R29.earth.lvl_1");
                        PlayerPrefs.SetInt("R29.earth.lvl_1", 1);
                    }
                    // This Flurry event has no once-only flag; it is logged every time this stage
                    // is bought while "prestigelevel" is 0 or 1.
                    if (PlayerPrefs.GetInt("prestigelevel") <= 1)
                        FlurryAnalytics.logEvent("reputation29_01");
                    // Stage 0 doubles the price, for example 1000 becomes 2000; stage 1 uses a
                    // different factor.
                    BigInteger temp = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice28")) * 2;

                    PlayerPrefs.SetString("reputationPrice28", temp.ToString());
                    reputationPrice[28].text = Calculations(PlayerPrefs.GetString("reputationPrice28"));
                    // The benefit is stored as a display string, not a number; the suffix chosen
                    // below is appended only for display and is never saved.
                    PlayerPrefs.SetString("reputationBenifit28", "20ae");

                    // Only stage 0 activates the character object; later stages assume it is
                    // already active.
                    AllGameCharacters[28].SetActive(true);

                    // "bongBarValue0" values 1 to 4 append a bonus suffix of 5, 10, 15 or 20
                    // percent; any other value shows the bare benefit. With value 3 this stage
                    // displays "20ae + 15 %". The same five-way chain repeats in every stage.
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        // At this stage the benefit was just set to "20ae", so this check is false
                        // and the else branch runs; the completed path is only reached in the
                        // final stage.
                        if (PlayerPrefs.GetString("reputationBenifit28").Contains("Completed"))
                        {
                            // The completed label is set through its localization term rather than
                            // its text, and the per-click label is hidden.
                            reputationBenifit[28].gameObject.GetComponent<I2.Loc.Localize>().Term = "Mission/completed";
                            reputationBenifitPerClick[28].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[28].text = PlayerPrefs.GetString("reputationBenifit28") + " + 20 %";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit28").Contains("Completed"))
                        {
                            reputationBenifit[28].gameObject.GetComponent<I2.Loc.Localize>().Term = "Mission/completed";
                            reputationBenifitPerClick[28].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[28].text = PlayerPrefs.GetString("reputationBenifit28") + " + 15 %";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit28").Contains("Completed"))
                        {
                            reputationBenifit[28].gameObject.GetComponent<I2.Loc.Localize>().Term = "Mission/completed";
                            reputationBenifitPerClick[28].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[28].text = PlayerPrefs.GetString("reputationBenifit28") + " + 10 %";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit28").Contains("Completed"))
                        {
                            reputationBenifit[28].gameObject.GetComponent<I2.Loc.Localize>().Term = "Mission/completed";
                            reputationBenifitPerClick[28].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[28].text = PlayerPrefs.GetString("reputationBenifit28") + " + 5 %";
                        }
                    }
                    else
                    {
                        if (PlayerPrefs.GetString("reputationBenifit28").Contains("Completed"))
                        {
                            reputationBenifit[28].gameObject.GetComponent<I2.Loc.Localize>().Term = "Mission/completed";
                            reputationBenifitPerClick[28].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[28].text = PlayerPrefs.GetString("reputationBenifit28");
                        }
                    }
                    // "completed109" makes this block run only once. It always sets the task flag,
                    // but the popup appears only if missions 1 to 36 are all complete, mission 37
                    // is not, and the mission timer buffer is 0 or below.
                    if (PlayerPrefs.GetInt("completed109") == 0)
                    {
                        PlayerPrefs.SetInt("completedmission37task2", 1);
                        if (PlayerPrefs.GetInt("completedmission37") == 0 && PlayerPrefs.GetInt("completedmission36") == 1 && PlayerPrefs.GetInt("completedmission35") == 1 && PlayerPrefs.GetInt("completedmission34") == 1 && PlayerPrefs.GetInt("completedmission33") == 1 && PlayerPrefs.GetInt("completedmission32") == 1 && PlayerPrefs.GetInt("completedmission31") == 1 && PlayerPrefs.GetInt("completedmission30") == 1 && PlayerPrefs.GetInt("completedmission29") == 1 && PlayerPrefs.GetInt("completedmission28") == 1 && PlayerPrefs.GetInt("completedmission27") == 1 && PlayerPrefs.GetInt("completedmission26") == 1 && PlayerPrefs.GetInt("completedmission25") == 1 && PlayerPrefs.GetInt("completedmission24") == 1 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
                        {
                            missionPopup.SetActive(true);
                            missionPopupLabel.gameObject.GetComponent<I2.Loc.Localize>().Term = "Mission/mission37task2";
                            // The popup is shown and missionPopupClose is started with an argument
                            // of 3.
                            StartCoroutine(missionPopupClose(3));
                        }
                        // Set whether or not the popup appeared, so the chance to show it is used
                        // up on the first stage-0 purchase.
                        PlayerPrefs.SetInt("completed109", 1);
                    }


                    // Hides the first 29 boxes and then shows only entry 28's, so the array must
                    // hold at least 29 elements.
                    for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    reputationTransperntBox[28].gameObject.SetActive(true);

                    // The per-tick reputation value is replaced, not added to: stage 0 sets it to
                    // 10^28, stage 1 to 2×10^28 and stage 2 to 5×10^28 (each literal is 29 digits
                    // long).
                    PlayerPrefs.SetString("tatalreput", "10000000000000000000000000000");
                    PlayerPrefs.SetInt("DrugBaronClick", 1);
                    // The field is refreshed from PlayerPrefs only after the new string is saved,
                    // so the field and the stored value stay equal.
                    tatalreput = PlayerPrefs.GetString("tatalreput");
                    // Called only after the tatalreput field holds the new value.
                    commonlabelterrotriesvalues();


                    // The clip offset and the local position are set to opposite values of 4
                    // units.
                    mainScrollViewSetValuesUP.clipOffset = new Vector2(0, 4);
                    mainScrollViewSetValues.transform.localPosition = new Vector3(0, -4, 0);

                    // Runs only on the first stage-0 purchase. It closes the reputation view,
                    // shows charactermovement with only entry 28 of its children active, and hides
                    // character 28's child object.
                    if (PlayerPrefs.GetInt("reputationShowOnce28") == 0)
                    {
                        ReputationClose();
                        charactermovement.SetActive(true);
                        for (var i = 0; i < charactermovementEach.Length; i++)
                        {
                            charactermovementEach[i].SetActive(false);
                        }
                        charactermovementEach[28].SetActive(true);
                        AllGameCharactersChildObject[28].SetActive(false);
                        PlayerPrefs.SetInt("reputationShowOnce28", 1);
                    }
                }
                else
                {
                    storePopUp.SetActive(true);
                }
            }
            #endregion

            #region LevelOne

            else if (PlayerPrefs.GetInt("DrugBaronClick") == 1)
            {
                // Stage 1 repeats the stage-0 purchase flow with a different price rule, benefit
                // and reputation value, and without the character activation, mission check or
                // intro sequence.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice28")))
                {
                    commonCashMission();
                    BigInteger tempgamerscore = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice28"));

                    PlayerPrefs.SetString("gamescore", tempgamerscore.ToString());

                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    PlayerPrefs.SetString("reputationLevel28", "2");
                    reputationLevel[28].text = PlayerPrefs.GetString("reputationLevel28");
                    //Flurry event if level is less than or equal to 1
                    if (PlayerPrefs.GetInt("R29.earth.lvl_2") == 0)
                    {
                        Analytics.CustomEvent("R29.earth.lvl_2");
                        PlayerPrefs.SetInt("R29.earth.lvl_2", 1);
                    }
                    if (PlayerPrefs.GetInt("prestigelevel") <= 1)
                        FlurryAnalytics.logEvent("reputation29_02");
                    // The price is multiplied by 25 and then divided by 10 with integer division,
                    // which is ×2.5 with truncation: 2000 becomes 5000, while 1001 becomes 25025 /
                    // 10 = 2502.
                    BigInteger temp1 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice28")), BigInteger.Parse("25"));
                    BigInteger temp = BigInteger.Divide(temp1, BigInteger.Parse("10"));

                    PlayerPrefs.SetString("reputationPrice28", temp.ToString());
                    reputationPrice[28].text = Calculations(PlayerPrefs.GetString("reputationPrice28"));
                    // The benefit text for stage 1; as in stage 0, it does not contain
                    // "Completed", so the bonus suffix is shown.
                    PlayerPrefs.SetString("reputationBenifit28", "50ae");
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit28").Contains("Completed"))
                        {
                            reputationBenifit[28].gameObject.GetComponent<I2.Loc.Localize>().Term = "Mission/completed";
                            reputationBenifitPerClick[28].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[28].text = PlayerPrefs.GetString("reputationBenifit28") + " + 20 %";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit28").Contains("Completed"))
                        {
                            reputationBenifit[28].gameObject.GetComponent<I2.Loc.Localize>().Term = "Mission/completed";
                            reputationBenifitPerClick[28].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[28].text = PlayerPrefs.GetString("reputationBenifit28") + " + 15 %";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit28").Contains("Completed"))
                        {
                            reputationBenifit[28].gameObject.GetComponent<I2.Loc.Localize>().Term = "Mission/completed";
                            reputationBenifitPerClick[28].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[28].text = PlayerPrefs.GetString("reputationBenifit28") + " + 10 %";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit28").Contains("Completed"))
                        {
                            reputationBenifit[28].gameObject.GetComponent<I2.Loc.Localize>().Term = "Mission/completed";
                            reputationBenifitPerClick[28].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[28].text = PlayerPrefs.GetString("reputationBenifit28") + " + 5 %";
                        }
                    }
                    else
                    {
                        if (PlayerPrefs.GetString("reputationBenifit28").Contains("Completed"))
                        {
                            reputationBenifit[28].gameObject.GetComponent<I2.Loc.Localize>().Term = "Mission/completed";
                            reputationBenifitPerClick[28].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[28].text = PlayerPrefs.GetString("reputationBenifit28");
                        }
                    }

                    // Resets the highlight so that only entry 28's box is visible, the same as in
                    // stage 0.
                    for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    reputationTransperntBox[28].gameObject.SetActive(true);

                    // 2×10^28 replaces the previous 10^28 as the amount added per auto-click
                    // multiplier step.
                    PlayerPrefs.SetString("tatalreput", "20000000000000000000000000000");
                    PlayerPrefs.SetInt("DrugBaronClick", 2);
                    tatalreput = PlayerPrefs.GetString("tatalreput");
                    commonlabelterrotriesvalues();
                }
                else
                {
                    storePopUp.SetActive(true);
                }
            }
            #endregion

            #region LevelTwo

            else if (PlayerPrefs.GetInt("DrugBaronClick") == 2)
            {
                // The final stage. After it succeeds, the counter becomes 3 and every later click
                // falls through all three branches.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice28")))
                {
                    commonCashMission();
                    BigInteger tempgamerscore = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice28"));

                    PlayerPrefs.SetString("gamescore", tempgamerscore.ToString());

                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    PlayerPrefs.SetString("reputationLevel28", "3");
                    reputationLevel[28].text = PlayerPrefs.GetString("reputationLevel28");
                    //Flurry event if level is less than or equal to 1
                    if (PlayerPrefs.GetInt("R29.earth.lvl_3") == 0)
                    {
                        Analytics.CustomEvent("R29.earth.lvl_3");
                        PlayerPrefs.SetInt("R29.earth.lvl_3", 1);
                    }
                    if (PlayerPrefs.GetInt("prestigelevel") <= 1)
                        FlurryAnalytics.logEvent("reputation29_03");
                    // The price becomes "-" and is shown as-is, not through Calculations. No
                    // remaining branch parses it, because the counter is past stage 2.
                    PlayerPrefs.SetString("reputationPrice28", "-");
                    reputationPrice[28].text = PlayerPrefs.GetString("reputationPrice28");
                    // Because the benefit is now "Completed", every branch of the chain below
                    // takes the localized-completed path, whatever the value of "bongBarValue0".
                    PlayerPrefs.SetString("reputationBenifit28", "Completed");
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit28").Contains("Completed"))
                        {
                            reputationBenifit[28].gameObject.GetComponent<I2.Loc.Localize>().Term = "Mission/completed";
                            reputationBenifitPerClick[28].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[28].text = PlayerPrefs.GetString("reputationBenifit28") + " + 20 %";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit28").Contains("Completed"))
                        {
                            reputationBenifit[28].gameObject.GetComponent<I2.Loc.Localize>().Term = "Mission/completed";
                            reputationBenifitPerClick[28].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[28].text = PlayerPrefs.GetString("reputationBenifit28") + " + 15 %";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit28").Contains("Completed"))
                        {
                            reputationBenifit[28].gameObject.GetComponent<I2.Loc.Localize>().Term = "Mission/completed";
                            reputationBenifitPerClick[28].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[28].text = PlayerPrefs.GetString("reputationBenifit28") + " + 10 %";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit28").Contains("Completed"))
                        {
                            reputationBenifit[28].gameObject.GetComponent<I2.Loc.Localize>().Term = "Mission/completed";
                            reputationBenifitPerClick[28].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[28].text = PlayerPrefs.GetString("reputationBenifit28") + " + 5 %";
                        }
                    }
                    else
                    {
                        if (PlayerPrefs.GetString("reputationBenifit28").Contains("Completed"))
                        {
                            reputationBenifit[28].gameObject.GetComponent<I2.Loc.Localize>().Term = "Mission/completed";
                            reputationBenifitPerClick[28].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[28].text = PlayerPrefs.GetString("reputationBenifit28");
                        }
                    }
                    // Unlike the earlier stages, all 29 boxes stay hidden; entry 28's box is not
                    // re-shown.
                    for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }

                    // 5×10^28, the largest of the three per-tick values this method writes.
                    PlayerPrefs.SetString("tatalreput", "50000000000000000000000000000");
                    PlayerPrefs.SetInt("DrugBaronClick", 3);
                    tatalreput = PlayerPrefs.GetString("tatalreput");
                    commonlabelterrotriesvalues();
                }
                else
                {
                    storePopUp.SetActive(true);
                }
            }
        }
            #endregion
    }

    /// <summary>
    /// On Click  Auto Click When Tap
    /// </summary>
    public void AutoClickerLifeCommon()
    {
        // The int overload of Random.Range excludes its upper bound, so this returns 1, 2 or 3
        // with equal chance. The result is the multiplier applied to the whole payout below.
        int temprandom = UnityEngine.Random.Range(1, 4);

        if (temprandom == 1)
        {
            // The increment is the sum of tatalreput and the three bonus fields. With tatalreput
            // at 10^28 and the bonus fields at 0, a roll of 1 adds 10^28 to the balance.
            temptimeClick1 = BigInteger.Parse(tatalreput) + BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + tempmynumberauto2 + mytatalreputmumberone + tempmynumber60;
            PlayerPrefs.SetString("gamescore", temptimeClick1.ToString());
            // The same increment is added to "FBIscore" separately, so both totals grow by
            // identical amounts on every tick.
            temptimeClick1FBI = BigInteger.Parse(tatalreput) + BigInteger.Parse(PlayerPrefs.GetString("FBIscore")) + tempmynumberauto2 + mytatalreputmumberone + tempmynumber60;
            PlayerPrefs.SetString("FBIscore", temptimeClick1FBI.ToString());
            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
            }
            else
            {
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
            }
        }
        if (temprandom == 2)
        {
            // A roll of 2 adds every term twice, giving double the roll-1 increment, for example
            // 2×10^28 in the example above.
            temptimeClick2 = BigInteger.Parse(tatalreput) + BigInteger.Parse(tatalreput) + BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + tempmynumberauto2 + tempmynumberauto2 + mytatalreputmumberone + mytatalreputmumberone + tempmynumber60 + tempmynumber60;
            PlayerPrefs.SetString("gamescore", temptimeClick2.ToString());
            temptimeClick2FBI = BigInteger.Parse(tatalreput) + BigInteger.Parse(tatalreput) + BigInteger.Parse(PlayerPrefs.GetString("FBIscore")) + tempmynumberauto2 + tempmynumberauto2 + mytatalreputmumberone + mytatalreputmumberone + tempmynumber60 + tempmynumber60;
            PlayerPrefs.SetString("FBIscore", temptimeClick2FBI.ToString());
            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
            }
            else
            {
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
            }
        }
        // Written as ">= 3", but the roll can only be 3 here; this adds three times the roll-1
        // increment.
        if (temprandom >= 3)
        {
            temptimeClick3 = BigInteger.Parse(tatalreput) + BigInteger.Parse(tatalreput) + BigInteger.Parse(tatalreput) + BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + tempmynumberauto2 + tempmynumberauto2 + tempmynumberauto2 + mytatalreputmumberone + mytatalreputmumberone + mytatalreputmumberone + tempmynumber60 + tempmynumber60 + tempmynumber60;
            PlayerPrefs.SetString("gamescore", temptimeClick3.ToString());
            temptimeClick3FBI = BigInteger.Parse(tatalreput) + BigInteger.Parse(tatalreput) + BigInteger.Parse(tatalreput) + BigInteger.Parse(PlayerPrefs.GetString("FBIscore")) + tempmynumberauto2 + tempmynumberauto2 + tempmynumberauto2 + mytatalreputmumberone + mytatalreputmumberone + mytatalreputmumberone + tempmynumber60 + tempmynumber60 + tempmynumber60;
            PlayerPrefs.SetString("FBIscore", temptimeClick3FBI.ToString());
            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
            }
            else
            {
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
            }
        }

        // The sprite animation and the floating label run on every tick, whatever the roll.
        AnimTwoActivateSprite();
        myObject6 = Instantiate(labels[1], transform.position, Quaternion.identity);
        // Assigning transform.parent keeps the world transform, so the local scale and position
        // are reset next to place the label relative to myobjectpos4.
        myObject6.transform.parent = myobjectpos4.transform;
        myObject6.transform.localScale = new Vector3(1, 1, 1);
        // The int overload of Random.Range gives an integer x from -340 to 339 on a row at local y
        // = 0.
        myObject6.transform.localPosition = new Vector3(UnityEngine.Random.Range(-340, 340), 0, 0);
    }

    /// <summary>
    /// On Click Auto Tapper button on off functions
    /// </summary>
    public void autoClickerOnClick()
    {
        // Despite the name, this switches the auto-clicker off. It clears the saved flag, cancels
        // three named invocations and shows the "off" button.
        PlayerPrefs.SetInt("autoclickerlifeon", 0);
        // CancelInvoke with a name stops only invocations scheduled on this MonoBehaviour under
        // that exact method name.
        CancelInvoke("AutoClickerLifeCommon");
        ontime = false;
        CancelInvoke("weedclickCommon");
        ontimeonce = false;
        CancelInvoke("commonclickereffect");
        autoClickLifeOn.SetActive(false);
        autoClickLifeOff.SetActive(true);
    }

    /// <summary>
    /// autoclicker turn on function 
    /// </summary>
    public void autoClickerOffClick()
    {
        // Only saves the on-flag and swaps the buttons; nothing is scheduled here.
        PlayerPrefs.SetInt("autoclickerlifeon", 1);
        autoClickLifeOn.SetActive(true);
        autoClickLifeOff.SetActive(false);
    }
    /// <summary>
    /// Auto clicker timer tick, stops the auto clicker after 60 ticks
    /// </summary>
    private void tapautoclicker()
    {
        // One tick of the 60-tick timer. The bar scale is the tick count divided by 0.4, so tick
        // 30 gives 75 and tick 60 gives 150. The label counts down, showing 59 after the first
        // tick.
        tapautoclickertimer++;
        clockmovement.transform.localScale = new Vector3(tapautoclickertimer / 0.4f, 1, 1);
        autoClickerTimmerLabel.text = (60 - (tapautoclickertimer)).ToString();

        // At tick 60 the timer saves "autoclicker" as 0, cancels its own invocation and resets the
        // counter to 0, so the next run starts from a full count.
        if (tapautoclickertimer >= 60)
        {
            PlayerPrefs.SetInt("autoclicker", 0);
            CancelInvoke("tapautoclicker");
            tapautoclickertimer = 0;
            autoClickerBool = false;
            ontimeonce = false;
            CancelInvoke("commonclickereffect");
            // A fresh TweenAlpha fades the timer from 0.99 to 0 over 2 seconds.
            // autoclickertimefunction destroys it 3 seconds later, which leaves it as the only
            // TweenAlpha for GetComponent to return at the next expiry, provided that coroutine
            // has finished.
            autoclickertime.transform.gameObject.AddComponent<TweenAlpha>();
            autoclickertime.transform.gameObject.GetComponent<TweenAlpha>().from = 0.99f;
            autoclickertime.transform.gameObject.GetComponent<TweenAlpha>().to = 0;
            autoclickertime.transform.gameObject.GetComponent<TweenAlpha>().duration = 2;
            autoclickertime.transform.gameObject.GetComponent<TweenAlpha>().delay = 0;
            StartCoroutine(autoclickertimefunction());
            // Only this 60-tick timer calls AnimZeroActivateSprite when it expires; the 30-tick
            // timer does not.
            AnimZeroActivateSprite();
            // Stopping AutoClickerLifeCommon here ends the payouts together with the countdown.
            CancelInvoke("AutoClickerLifeCommon");
            ontime = false;

        }
    }
    #region AutoClickerAuto
    /// <summary>
    /// A 30-tick version of the timer that uses its own counter and "autoclickerauto" flag.
    /// </summary>
    private void tapautoclickerauto()
    {
        tapautoclickertimerAuto++;
        // Dividing by 0.2 scales twice as fast as the 60-tick timer, so both bars reach 150 on
        // their final tick (30 / 0.2 and 60 / 0.4).
        clockmovement.transform.localScale = new Vector3(tapautoclickertimerAuto / 0.2f, 1, 1);
        autoClickerTimmerLabel.text = (30 - (tapautoclickertimerAuto)).ToString();

        // Expiry matches the 60-tick timer, except for the key that is cleared and the missing
        // AnimZeroActivateSprite call.
        if (tapautoclickertimerAuto >= 30)
        {
            PlayerPrefs.SetInt("autoclickerauto", 0);
            CancelInvoke("tapautoclickerauto");
            tapautoclickertimerAuto = 0;
            autoClickerBool = false;
            ontimeonce = false;
            CancelInvoke("commonclickereffect");
            autoclickertime.transform.gameObject.AddComponent<TweenAlpha>();
            autoclickertime.transform.gameObject.GetComponent<TweenAlpha>().from = 0.99f;
            autoclickertime.transform.gameObject.GetComponent<TweenAlpha>().to = 0;
            autoclickertime.transform.gameObject.GetComponent<TweenAlpha>().duration = 2;
            autoclickertime.transform.gameObject.GetComponent<TweenAlpha>().delay = 0;
            StartCoroutine(autoclickertimefunction());
            CancelInvoke("AutoClickerLifeCommon");
            ontime = false;
        }
    }
    #endregion
    /// <summary>
    /// Hides the auto clicker timer after its fade out
    /// </summary>
    private IEnumerator autoclickertimefunction()
    {
        // The 3-second wait is longer than the 2-second fade, so the widget has reached alpha 0
        // before it is deactivated. WaitForSeconds uses scaled time.
        yield return new WaitForSeconds(3);
        autoclickertime.SetActive(false);
        // Removing the tween lets the next expiry add and configure a new one from scratch.
        Destroy(autoclickertime.GetComponent<TweenAlpha>());
        Label2xTimerImage.SetActive(false);
    }
    /// <summary>
    /// Auto Clicker pop up three okay button
    /// </summary>
    public void autoclickerthreeOkayClick()
    {
        // Closes popup three, saves its once-only flag and shows the timer together with its 2x
        // image.
        autoclickerPopUpthree.SetActive(false);
        PlayerPrefs.SetInt("autoclickerthree", 1);
        autoclickertime.SetActive(true);
        Label2xTimerImage.SetActive(true);
        // Alpha is set back to 0.99, the fade's start value, because an earlier expiry leaves the
        // widget at 0.
        autoclickertime.transform.gameObject.GetComponent<UIWidget>().alpha = 0.99f;
        // Every main panel is closed so the timer is shown over the main screen.
        Reputation.SetActive(false);
        Territory.SetActive(false);
        Operations.SetActive(false);
        store.SetActive(false);
        customization.SetActive(false);
        farm.SetActive(false);
        // Only popup three resets "missionclick10Sec"; popup four leaves it as it is.
        PlayerPrefs.SetInt("missionclick10Sec", 0);
    }
    /// <summary>
    /// Auto Clicker pop up four okay button
    /// </summary>
    public void autoclickerfourOkayClick()
    {
        // Same as popup three's handler, except that it keeps the 2x image hidden and does not
        // touch "missionclick10Sec".
        autoclickerPopUpfour.SetActive(false);
        PlayerPrefs.SetInt("autoclickerfour", 1);
        autoclickertime.SetActive(true);
        Label2xTimerImage.SetActive(false);
        // Restores visibility after a previous fade left the widget at alpha 0.
        autoclickertime.transform.gameObject.GetComponent<UIWidget>().alpha = 0.99f;
        Reputation.SetActive(false);
        Territory.SetActive(false);
        Operations.SetActive(false);
        store.SetActive(false);
        customization.SetActive(false);
        farm.SetActive(false);
    }
}
