/*
 * Buys the levels of the seller at index 7 of the reputation arrays with saved cash, and unlocks
 * the seller at index 8 after the third level. Its state lives in PlayerPrefs: reputationlock7
 * gates it, CandymanClick holds the step from 0 to 3, and gamescore, reputationPrice7 and
 * reputationBenifit7 hold cash, next price and benefit text as strings. Each paid step subtracts
 * the price, refreshes the cash label, logs analytics, sets the next price and redraws the benefit
 * label from the bongBarValue0 tier. The final step marks the seller completed, then sets the lock
 * flag, level, price and benefit text of entry 8 and reveals it.
 */
using UnityEngine;
using Vector2 = UnityEngine.Vector2;
using Vector3 = UnityEngine.Vector3;
using Prime31;
using I2.Loc;
using System;
using System.Numerics;
using UnityEngine.Analytics;
using UnityEngine.Advertisements;

public partial class GameManager : MonoBehaviour
{
/// <summary>
/// Reads the step from CandymanClick once per call, and every branch writes the next step only
/// after paying, so one click buys at most one level. When the step is already 3 or more, no branch
/// matches and the click does nothing.
/// </summary>
public void CandymanClick()
{
    // PlayerPrefs.GetInt returns 0 for a missing key, so a new save is locked and starts at step
    // 0. DeliveryBoyClick sets reputationlock7 to 1 when it finishes its own third step.
    if (PlayerPrefs.GetInt("reputationlock7") == 1)
    {
        if (PlayerPrefs.GetInt("CandymanClick") == 0)
        {
            // Cash and price are decimal strings parsed into BigInteger, so amounts past the range
            // of long still compare exactly. When the cash is short, the else branch opens the
            // store pop-up and nothing is saved.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice7")))//buy level1
            {
                // commonCashMission runs on every paid step, before the cash is reduced.
                commonCashMission();
                // The comparison above means that, for a price that is not negative, the remaining
                // cash is never below zero.
                BigInteger num = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice7"));
                PlayerPrefs.SetString("gamescore", num.ToString());
                // The digit count of the saved cash picks the formatter. Up to six digits, so
                // values below 1,000,000, go to CalculationBelow: 999999 uses it, while 1000000
                // has seven digits and goes to Calculations.
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                PlayerPrefs.SetString("reputationLevel7", "1");
                reputationLevel[7].text = PlayerPrefs.GetString("reputationLevel7");
                // The R8.earth.lvl_1 flag is set right after the Unity Analytics event, so the
                // event is sent at most once while the save keeps that key.
                if (PlayerPrefs.GetInt("R8.earth.lvl_1") == 0)
                {
                    Analytics.CustomEvent("R8.earth.lvl_1");
                    PlayerPrefs.SetInt("R8.earth.lvl_1", 1);
                }
                // The Flurry event is sent only while prestigelevel is 0 or 1, and a missing key
                // counts as 0.
                if (PlayerPrefs.GetInt("prestigelevel") <= 1)
                {
                    FlurryAnalytics.logEvent("reputation08_01");
                }
                // Step 1 doubles the price of the next level: 1000 becomes 2000. The price label
                // always goes through Calculations, whatever its length.
                BigInteger doubledPrice = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice7")) * 2;
                PlayerPrefs.SetString("reputationPrice7", doubledPrice.ToString());
                reputationPrice[7].text = Calculations(PlayerPrefs.GetString("reputationPrice7"));
                // The benefit text is a fixed literal per step: 20M here, 50M after step 2 and
                // Completed after step 3.
                PlayerPrefs.SetString("reputationBenifit7", "20M");
                // Buying the first level makes the seller's character object visible.
                AllGameCharacters[7].SetActive(true);

                // The label adds a bonus chosen by bongBarValue0: 4, 3, 2 and 1 give + 20 %, + 15
                // %, + 10 % and + 5 %, and any other value shows the text bare. The text was just
                // set to 20M, so the Completed branches are not taken here; with tier 3 the label
                // reads 20M + 15 %.
                if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                {
                    if (PlayerPrefs.GetString("reputationBenifit7").Contains("Completed"))
                    {
                        // A completed entry gets the localized completed term instead of plain
                        // text, and its per-click line is hidden.
                        reputationBenifit[7].gameObject.GetComponent<Localize>().Term = "Mission/completed";
                        reputationBenifitPerClick[7].gameObject.SetActive(false);
                    }
                    else
                    {
                        reputationBenifit[7].text = PlayerPrefs.GetString("reputationBenifit7") + " + 20 %";
                    }
                }
                else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                {
                    if (PlayerPrefs.GetString("reputationBenifit7").Contains("Completed"))
                    {
                        reputationBenifit[7].gameObject.GetComponent<Localize>().Term = "Mission/completed";
                        reputationBenifitPerClick[7].gameObject.SetActive(false);
                    }
                    else
                    {
                        reputationBenifit[7].text = PlayerPrefs.GetString("reputationBenifit7") + " + 15 %";
                    }
                }
                else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                {
                    if (PlayerPrefs.GetString("reputationBenifit7").Contains("Completed"))
                    {
                        reputationBenifit[7].gameObject.GetComponent<Localize>().Term = "Mission/completed";
                        reputationBenifitPerClick[7].gameObject.SetActive(false);
                    }
                    else
                    {
                        reputationBenifit[7].text = PlayerPrefs.GetString("reputationBenifit7") + " + 10 %";
                    }
                }
                else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                {
                    if (PlayerPrefs.GetString("reputationBenifit7").Contains("Completed"))
                    {
                        reputationBenifit[7].gameObject.GetComponent<Localize>().Term = "Mission/completed";
                        reputationBenifitPerClick[7].gameObject.SetActive(false);
                    }
                    else
                    {
                        reputationBenifit[7].text = PlayerPrefs.GetString("reputationBenifit7") + " + 5 %";
                    }
                }
                else
                {
                    if (PlayerPrefs.GetString("reputationBenifit7").Contains("Completed"))
                    {
                        reputationBenifit[7].gameObject.GetComponent<Localize>().Term = "Mission/completed";
                        reputationBenifitPerClick[7].gameObject.SetActive(false);
                    }
                    else
                    {
                        reputationBenifit[7].text = PlayerPrefs.GetString("reputationBenifit7");
                    }
                }

                // Hides the highlight box of entries 0 to 28, so reputationTransperntBox must hold
                // at least 29 elements; only entry 7 is then shown again.
                for (int i = 0; i < 29; i++)
                {
                    reputationTransperntBox[i].gameObject.SetActive(false);
                }
                reputationTransperntBox[7].gameObject.SetActive(true);
                // The steps store 10000000, 20000000 and 50000000 under tatalreput, and each time
                // the field of the same name is given the saved value before
                // commonlabelterrotriesvalues is called.
                PlayerPrefs.SetString("tatalreput", "10000000");
                // Moving the step to 1 is what sends the next click to the level-2 branch instead
                // of repeating this one.
                PlayerPrefs.SetInt("CandymanClick", 1);
                tatalreput = PlayerPrefs.GetString("tatalreput");
                commonlabelterrotriesvalues();
                // The clip offset and the content's local position get the same 817.5 with
                // opposite signs, which moves the scroll view to a fixed place.
                mainScrollViewSetValuesUP.clipOffset = new Vector2(0, 817.5f);
                mainScrollViewSetValues.transform.localPosition = new Vector3(0, -817.5f, 0);
                // reputationShowOnce7 limits this to the first level-1 purchase in a save. The
                // reputation panel closes, charactermovement opens with only entry 7 active, and
                // the seller's child object is hidden.
                if (PlayerPrefs.GetInt("reputationShowOnce7") == 0)
                {
                    ReputationClose();
                    charactermovement.SetActive(true);
                    // All entries are turned off first, so entry 7 is the only one left active.
                    for (int j = 0; j < charactermovementEach.Length; j++)
                    {
                        charactermovementEach[j].SetActive(false);
                    }
                    charactermovementEach[7].SetActive(true);
                    AllGameCharactersChildObject[7].SetActive(false);
                    PlayerPrefs.SetInt("reputationShowOnce7", 1);
                }

            }
            else
            {
                // Not enough cash for level 1: only the store pop-up opens.
                storePopUp.SetActive(true);
            }
        }
        else if (PlayerPrefs.GetInt("CandymanClick") == 1)
        {
            // Level 2 repeats the purchase steps of level 1 without the character, scroll and
            // first-time view changes.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice7")))//buy level2
            {
                commonCashMission();
                BigInteger num = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice7"));
                PlayerPrefs.SetString("gamescore", num.ToString());
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                PlayerPrefs.SetString("reputationLevel7", "2");
                reputationLevel[7].text = PlayerPrefs.GetString("reputationLevel7");
                if (PlayerPrefs.GetInt("R8.earth.lvl_2") == 0)
                {
                    Analytics.CustomEvent("R8.earth.lvl_2");
                    PlayerPrefs.SetInt("R8.earth.lvl_2", 1);
                }
                if (PlayerPrefs.GetInt("prestigelevel") <= 1)
                {
                    FlurryAnalytics.logEvent("reputation08_02");
                }

                // The price grows by 25/10 with integer division, so the remainder is dropped:
                // 2000 becomes 5000, and 333 becomes 8325 / 10 = 832.
                BigInteger mul = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice7")), BigInteger.Parse("25"));
                BigInteger div = BigInteger.Divide(mul, BigInteger.Parse("10"));
                PlayerPrefs.SetString("reputationPrice7", div.ToString());
                reputationPrice[7].text = Calculations(PlayerPrefs.GetString("reputationPrice7"));
                PlayerPrefs.SetString("reputationBenifit7", "50M");

                if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                {
                    if (PlayerPrefs.GetString("reputationBenifit7").Contains("Completed"))
                    {
                        reputationBenifit[7].gameObject.GetComponent<Localize>().Term = "Mission/completed";
                        reputationBenifitPerClick[7].gameObject.SetActive(false);
                    }
                    else
                    {
                        reputationBenifit[7].text = PlayerPrefs.GetString("reputationBenifit7") + " + 20 %";
                    }
                }
                else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                {
                    if (PlayerPrefs.GetString("reputationBenifit7").Contains("Completed"))
                    {
                        reputationBenifit[7].gameObject.GetComponent<Localize>().Term = "Mission/completed";
                        reputationBenifitPerClick[7].gameObject.SetActive(false);
                    }
                    else
                    {
                        reputationBenifit[7].text = PlayerPrefs.GetString("reputationBenifit7") + " + 15 %";
                    }
                }
                else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                {
                    if (PlayerPrefs.GetString("reputationBenifit7").Contains("Completed"))
                    {
                        reputationBenifit[7].gameObject.GetComponent<Localize>().Term = "Mission/completed";
                        reputationBenifitPerClick[7].gameObject.SetActive(false);
                    }
                    else
                    {
                        reputationBenifit[7].text = PlayerPrefs.GetString("reputationBenifit7") + " + 10 %";
                    }
                }
                else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                {
                    if (PlayerPrefs.GetString("reputationBenifit7").Contains("Completed"))
                    {
                        reputationBenifit[7].gameObject.GetComponent<Localize>().Term = "Mission/completed";
                        reputationBenifitPerClick[7].gameObject.SetActive(false);
                    }
                    else
                    {
                        reputationBenifit[7].text = PlayerPrefs.GetString("reputationBenifit7") + " + 5 %";
                    }
                }
                else
                {
                    if (PlayerPrefs.GetString("reputationBenifit7").Contains("Completed"))
                    {
                        reputationBenifit[7].gameObject.GetComponent<Localize>().Term = "Mission/completed";
                        reputationBenifitPerClick[7].gameObject.SetActive(false);
                    }
                    else
                    {
                        reputationBenifit[7].text = PlayerPrefs.GetString("reputationBenifit7");
                    }
                }

                for (int i = 0; i < 29; i++)
                {
                    reputationTransperntBox[i].gameObject.SetActive(false);
                }
                reputationTransperntBox[7].gameObject.SetActive(true);
                // The highlight stays on entry 7, and the step moves to 2.
                PlayerPrefs.SetString("tatalreput", "20000000");
                PlayerPrefs.SetInt("CandymanClick", 2);
                tatalreput = PlayerPrefs.GetString("tatalreput");
                commonlabelterrotriesvalues();
            }
            else
            {
                storePopUp.SetActive(true);
            }
        }
        else if (PlayerPrefs.GetInt("CandymanClick") == 2)
        {
            // Final level: after it CandymanClick is 3, which none of the branches match, so later
            // clicks change nothing.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice7")))//buy level3
            {
                commonCashMission();
                BigInteger num = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice7"));
                PlayerPrefs.SetString("gamescore", num.ToString());
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                PlayerPrefs.SetString("reputationLevel7", "3");
                reputationLevel[7].text = PlayerPrefs.GetString("reputationLevel7");
                if (PlayerPrefs.GetInt("R8.earth.lvl_3") == 0)
                {
                    Analytics.CustomEvent("R8.earth.lvl_3");
                    PlayerPrefs.SetInt("R8.earth.lvl_3", 1);
                }
                if (PlayerPrefs.GetInt("prestigelevel") <= 1)
                {
                    FlurryAnalytics.logEvent("reputation08_03");
                }
                // The price becomes the text -, which is shown as it is instead of being
                // formatted. Because the step becomes 3, no branch parses it again.
                PlayerPrefs.SetString("reputationPrice7", "-");
                reputationPrice[7].text = PlayerPrefs.GetString("reputationPrice7");
                PlayerPrefs.SetString("reputationBenifit7", "Completed");

                // The benefit now contains Completed, so every tier takes its first branch, which
                // shows the localized completed term and hides the per-click line.
                if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                {
                    if (PlayerPrefs.GetString("reputationBenifit7").Contains("Completed"))
                    {
                        reputationBenifit[7].gameObject.GetComponent<Localize>().Term = "Mission/completed";
                        reputationBenifitPerClick[7].gameObject.SetActive(false);
                    }
                    else
                    {
                        reputationBenifit[7].text = PlayerPrefs.GetString("reputationBenifit7") + " + 20 %";
                    }
                }
                else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                {
                    if (PlayerPrefs.GetString("reputationBenifit7").Contains("Completed"))
                    {
                        reputationBenifit[7].gameObject.GetComponent<Localize>().Term = "Mission/completed";
                        reputationBenifitPerClick[7].gameObject.SetActive(false);
                    }
                    else
                    {
                        reputationBenifit[7].text = PlayerPrefs.GetString("reputationBenifit7") + " + 15 %";
                    }
                }
                else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                {
                    if (PlayerPrefs.GetString("reputationBenifit7").Contains("Completed"))
                    {
                        reputationBenifit[7].gameObject.GetComponent<Localize>().Term = "Mission/completed";
                        reputationBenifitPerClick[7].gameObject.SetActive(false);
                    }
                    else
                    {
                        reputationBenifit[7].text = PlayerPrefs.GetString("reputationBenifit7") + " + 10 %";
                    }
                }
                else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                {
                    if (PlayerPrefs.GetString("reputationBenifit7").Contains("Completed"))
                    {
                        reputationBenifit[7].gameObject.GetComponent<Localize>().Term = "Mission/completed";
                        reputationBenifitPerClick[7].gameObject.SetActive(false);
                    }
                    else
                    {
                        reputationBenifit[7].text = PlayerPrefs.GetString("reputationBenifit7") + " + 5 %";
                    }
                }
                else
                {
                    if (PlayerPrefs.GetString("reputationBenifit7").Contains("Completed"))
                    {
                        reputationBenifit[7].gameObject.GetComponent<Localize>().Term = "Mission/completed";
                        reputationBenifitPerClick[7].gameObject.SetActive(false);
                    }
                    else
                    {
                        reputationBenifit[7].text = PlayerPrefs.GetString("reputationBenifit7");
                    }
                }

                for (int i = 0; i < 29; i++)
                {
                    reputationTransperntBox[i].gameObject.SetActive(false);
                }
                // After the loop, the highlight moves to entry 8, the seller being unlocked.
                reputationTransperntBox[8].gameObject.SetActive(true);
                PlayerPrefs.SetInt("CandymanClick", 3);
                // Setting reputationlock8 to 1 opens the next seller, in the same way
                // DeliveryBoyClick sets reputationlock7 for this one.
                PlayerPrefs.SetInt("reputationlock8", 1);
                PlayerPrefs.SetString("tatalreput", "50000000");
                tatalreput = PlayerPrefs.GetString("tatalreput");
                commonlabelterrotriesvalues();
                // Entry 8 starts at level 0.
                PlayerPrefs.SetString("reputationLevel8", "0");
                reputationLevel[8].text = PlayerPrefs.GetString("reputationLevel8");
                // The saved price of entry 8 is parsed and written back with the same value, which
                // throws if the text is not a whole number. It is then only displayed.
                BigInteger nextReputationPrice = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice8"));
                PlayerPrefs.SetString("reputationPrice8", nextReputationPrice.ToString());
                reputationPrice[8].text = Calculations(PlayerPrefs.GetString("reputationPrice8"));
                // Entry 8 starts with the benefit text 100M, and the same bongBarValue0 tiers
                // decorate it: tier 4 shows 100M + 20 %.
                PlayerPrefs.SetString("reputationBenifit8", "100M");

                if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                {
                    if (PlayerPrefs.GetString("reputationBenifit8").Contains("Completed"))
                    {
                        reputationBenifit[8].gameObject.GetComponent<Localize>().Term = "Mission/completed";
                        reputationBenifitPerClick[8].gameObject.SetActive(false);
                    }
                    else
                    {
                        reputationBenifit[8].text = PlayerPrefs.GetString("reputationBenifit8") + " + 20 %";
                    }
                }
                else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                {
                    if (PlayerPrefs.GetString("reputationBenifit8").Contains("Completed"))
                    {
                        reputationBenifit[8].gameObject.GetComponent<Localize>().Term = "Mission/completed";
                        reputationBenifitPerClick[8].gameObject.SetActive(false);
                    }
                    else
                    {
                        reputationBenifit[8].text = PlayerPrefs.GetString("reputationBenifit8") + " + 15 %";
                    }
                }
                else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                {
                    if (PlayerPrefs.GetString("reputationBenifit8").Contains("Completed"))
                    {
                        reputationBenifit[8].gameObject.GetComponent<Localize>().Term = "Mission/completed";
                        reputationBenifitPerClick[8].gameObject.SetActive(false);
                    }
                    else
                    {
                        reputationBenifit[8].text = PlayerPrefs.GetString("reputationBenifit8") + " + 10 %";
                    }
                }
                else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                {
                    if (PlayerPrefs.GetString("reputationBenifit8").Contains("Completed"))
                    {
                        reputationBenifit[8].gameObject.GetComponent<Localize>().Term = "Mission/completed";
                        reputationBenifitPerClick[8].gameObject.SetActive(false);
                    }
                    else
                    {
                        reputationBenifit[8].text = PlayerPrefs.GetString("reputationBenifit8") + " + 5 %";
                    }
                }
                else
                {
                    if (PlayerPrefs.GetString("reputationBenifit8").Contains("Completed"))
                    {
                        reputationBenifit[8].gameObject.GetComponent<Localize>().Term = "Mission/completed";
                        reputationBenifitPerClick[8].gameObject.SetActive(false);
                    }
                    else
                    {
                        reputationBenifit[8].text = PlayerPrefs.GetString("reputationBenifit8");
                    }
                }

                // Last, the lock overlay of entry 8 is hidden and its info panel and benefit label
                // are shown.
                reputationLock[8].gameObject.SetActive(false);
                reputationInfo[8].SetActive(true);
                reputationBenifit[8].gameObject.SetActive(true);
            }
            else
            {
                // Not enough cash for the last level: only the store pop-up opens.
                storePopUp.SetActive(true);
            }
        }

    }
}
}
