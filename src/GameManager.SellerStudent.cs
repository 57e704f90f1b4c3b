/*
 * StudentClick runs a two-stage purchase for the first reputation slot, keeping all progress in
 * PlayerPrefs. The saved int StudentClick picks the stage: 0 buys level 2 and doubles the price, 1
 * buys level 3, marks slot 0 completed and unlocks slot 1, and any other value does nothing. Each
 * stage compares the saved cash against reputationPrice0 as BigInteger values, deducts the price,
 * and refreshes the score label. It then logs analytics events, rewrites the benefit text for the
 * bongBarValue0 tier and moves the highlight box. When cash is short, only the store popup is
 * shown and nothing saved changes.
 */
using System.Numerics;
using UnityEngine;
using Prime31;


public partial class GameManager : MonoBehaviour
{
    /// <summary>
    /// Called once per tap; each successful tap advances StudentClick by one, so two affordable
    /// taps finish slot 0 and later taps fall through both branches untouched.
    /// </summary>
    public void StudentClick()
    {
        // Stage 0: slot 0 moves from its starting level to level 2.
        if (PlayerPrefs.GetInt("StudentClick") == 0)
        {
            // Cash and price are stored as decimal strings and parsed on every read, so
            // BigInteger.Parse throws if either key holds an empty or non-numeric string; the
            // comparison allows an exact match, leaving a score of 0.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice0")))
            {
                // Runs only on a successful purchase, and before the score is lowered.
                commonCashMission();
                BigInteger gameS = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice0"));
                PlayerPrefs.SetString("gamescore", gameS.ToString());
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                // The level is written as a fixed literal, not incremented from the stored value.
                PlayerPrefs.SetString("reputationLevel0", "2");
                reputationLevel[0].text = PlayerPrefs.GetString("reputationLevel0");


                // One-shot flag: the Unity Analytics event fires only while the key is 0 (GetInt's
                // default for a missing key), then the flag is set so it never repeats on this
                // device.
                if (PlayerPrefs.GetInt("R1.earth.lvl_2") == 0)
                {
                    UnityEngine.Analytics.Analytics.CustomEvent("R1.earth.lvl_2");
                    PlayerPrefs.SetInt("R1.earth.lvl_2", 1);
                }
                // Missing prestigelevel reads as 0, so a fresh player also logs this event;
                // prestige 2 and above skip it.
                if (PlayerPrefs.GetInt("prestigelevel") <= 1)
                {
                    FlurryAnalytics.logEvent("reputation01_02");
                }


                // The next stage costs twice this one, e.g. a price of 100 becomes 200, and stage
                // 1 charges that doubled value.
                BigInteger points1 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice0")) * 2;
                PlayerPrefs.SetString("reputationPrice0", points1.ToString());
                reputationPrice[0].text = Calculations(PlayerPrefs.GetString("reputationPrice0"));
                // The benefit ladder below appends a bonus by bongBarValue0: 4 gives +20 %, 3
                // gives +15 %, 2 gives +10 %, 1 gives +5 %, anything else gives no suffix. With
                // "5" just stored and bar 3 the label reads "5 + 15 %"; the "Completed" branch is
                // not taken in this stage.
                PlayerPrefs.SetString("reputationBenifit0", "5");
                // Slot 0's character and background become visible once the first upgrade is
                // bought.
                AllGameCharacters[0].SetActive(true);
                BGS[0].SetActive(true);
                if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                {
                    if (PlayerPrefs.GetString("reputationBenifit0").Contains("Completed"))
                    {
                        reputationBenifit[0].gameObject.GetComponent<I2.Loc.Localize>().Term = "Mission/completed";
                        reputationBenifitPerClick[0].gameObject.SetActive(false);
                    }
                    else
                    {
                        reputationBenifit[0].text = PlayerPrefs.GetString("reputationBenifit0") + " + 20 %";
                    }
                }
                else
                if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                {
                    if (PlayerPrefs.GetString("reputationBenifit0").Contains("Completed"))
                    {
                        reputationBenifit[0].gameObject.GetComponent<I2.Loc.Localize>().Term = "Mission/completed";
                        reputationBenifitPerClick[0].gameObject.SetActive(false);
                    }
                    else
                    {
                        reputationBenifit[0].text = PlayerPrefs.GetString("reputationBenifit0") + " + 15 %";
                    }
                }
                else
                if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                {
                    if (PlayerPrefs.GetString("reputationBenifit0").Contains("Completed"))
                    {
                        reputationBenifit[0].gameObject.GetComponent<I2.Loc.Localize>().Term = "Mission/completed";
                        reputationBenifitPerClick[0].gameObject.SetActive(false);
                    }
                    else
                    {
                        reputationBenifit[0].text = PlayerPrefs.GetString("reputationBenifit0") + " + 10 %";
                    }
                }
                else
                if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                {
                    if (PlayerPrefs.GetString("reputationBenifit0").Contains("Completed"))
                    {
                        reputationBenifit[0].gameObject.GetComponent<I2.Loc.Localize>().Term = "Mission/completed";
                        reputationBenifitPerClick[0].gameObject.SetActive(false);
                    }
                    else
                    {
                        reputationBenifit[0].text = PlayerPrefs.GetString("reputationBenifit0") + " + 5 %";
                    }
                }
                else
                {
                    if (PlayerPrefs.GetString("reputationBenifit0").Contains("Completed"))
                    {
                        reputationBenifit[0].gameObject.GetComponent<I2.Loc.Localize>().Term = "Mission/completed";
                        reputationBenifitPerClick[0].gameObject.SetActive(false);
                    }
                    else
                    {
                        reputationBenifit[0].text = PlayerPrefs.GetString("reputationBenifit0");
                    }
                }

                // Hides highlight boxes 0 to 28, so the array must hold at least 29 entries, then
                // re-enables only box 0.
                for (int i = 0; i < 29; i++)
                {
                    reputationTransperntBox[i].gameObject.SetActive(false);

                }
                reputationTransperntBox[0].gameObject.SetActive(true);
                // The pref is written, the stage advanced and the field reloaded before
                // commonlabelterrotriesvalues runs, so it runs with the updated tatalreput value.
                PlayerPrefs.SetString("tatalreput", "2");
                PlayerPrefs.SetInt("StudentClick", 1);
                tatalreput = PlayerPrefs.GetString("tatalreput");

                commonlabelterrotriesvalues();

            }
            else
            {
                // Not enough cash: no prefs or labels change, the stage stays at 0 and the store
                // popup opens.
                storePopUp.SetActive(true);
            }

        }
        else
        if (PlayerPrefs.GetInt("StudentClick") == 1)
        {
            // Same affordability rule as stage 0, now against the doubled reputationPrice0.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice0")))
            {
                commonCashMission();
                BigInteger gameS = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice0"));
                PlayerPrefs.SetString("gamescore", gameS.ToString());
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                // Here the stage is advanced to 2 straight after the deduction; from then on
                // neither branch matches, so the "-" price written below is never parsed by this
                // method.
                PlayerPrefs.SetInt("StudentClick", 2);
                PlayerPrefs.SetString("reputationLevel0", "3");
                reputationLevel[0].text = PlayerPrefs.GetString("reputationLevel0");

                if (PlayerPrefs.GetInt("R1.earth.lvl_3") == 0)
                {
                    UnityEngine.Analytics.Analytics.CustomEvent("R1.earth.lvl_3");
                    PlayerPrefs.SetInt("R1.earth.lvl_3", 1);
                }

                if (PlayerPrefs.GetInt("prestigelevel") <= 1)
                {
                    FlurryAnalytics.logEvent("reputation01_03");
                }

                // "-" is not numeric, so it is shown directly rather than passed through
                // Calculations.
                PlayerPrefs.SetString("reputationPrice0", "-");
                reputationPrice[0].text = PlayerPrefs.GetString("reputationPrice0");
                // With the benefit set to "Completed", every tier of the ladder below takes its
                // completed branch: the label switches to the localization term
                // "Mission/completed" and the per-click label is hidden, whatever bongBarValue0
                // holds.
                PlayerPrefs.SetString("reputationBenifit0", "Completed");
                if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                {
                    if (PlayerPrefs.GetString("reputationBenifit0").Contains("Completed"))
                    {
                        reputationBenifit[0].gameObject.GetComponent<I2.Loc.Localize>().Term = "Mission/completed";
                        reputationBenifitPerClick[0].gameObject.SetActive(false);
                    }
                    else
                    {
                        reputationBenifit[0].text = PlayerPrefs.GetString("reputationBenifit0") + " + 20 %";
                    }
                }
                else
                if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                {
                    if (PlayerPrefs.GetString("reputationBenifit0").Contains("Completed"))
                    {
                        reputationBenifit[0].gameObject.GetComponent<I2.Loc.Localize>().Term = "Mission/completed";
                        reputationBenifitPerClick[0].gameObject.SetActive(false);
                    }
                    else
                    {
                        reputationBenifit[0].text = PlayerPrefs.GetString("reputationBenifit0") + " + 15 %";
                    }
                }
                else
                if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                {
                    if (PlayerPrefs.GetString("reputationBenifit0").Contains("Completed"))
                    {
                        reputationBenifit[0].gameObject.GetComponent<I2.Loc.Localize>().Term = "Mission/completed";
                        reputationBenifitPerClick[0].gameObject.SetActive(false);
                    }
                    else
                    {
                        reputationBenifit[0].text = PlayerPrefs.GetString("reputationBenifit0") + " + 10 %";
                    }
                }
                else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                {
                    if (PlayerPrefs.GetString("reputationBenifit0").Contains("Completed"))
                    {
                        reputationBenifit[0].gameObject.GetComponent<I2.Loc.Localize>().Term = "Mission/completed";
                        reputationBenifitPerClick[0].gameObject.SetActive(false);
                    }
                    else
                    {
                        reputationBenifit[0].text = PlayerPrefs.GetString("reputationBenifit0") + " + 5 %";
                    }
                }
                else
                {
                    if (PlayerPrefs.GetString("reputationBenifit0").Contains("Completed"))
                    {
                        reputationBenifit[0].gameObject.GetComponent<I2.Loc.Localize>().Term = "Mission/completed";
                        reputationBenifitPerClick[0].gameObject.SetActive(false);
                    }
                    else
                    {
                        reputationBenifit[0].text = PlayerPrefs.GetString("reputationBenifit0");
                    }
                }
                // The highlight moves from box 0 to box 1, the newly unlocked slot.
                for (int i = 0; i < 29; i++)
                {
                    reputationTransperntBox[i].gameObject.SetActive(false);

                }
                reputationTransperntBox[1].gameObject.SetActive(true);
                // Marks slot 1 as unlocked in saved state.
                PlayerPrefs.SetInt("reputationlock1", 1);
                // The total is set to a fixed "5" rather than added to the previous "2", then
                // reloaded into the field before the label refresh.
                PlayerPrefs.SetString("tatalreput", "5");
                tatalreput = PlayerPrefs.GetString("tatalreput");

                commonlabelterrotriesvalues();

                // Slot 1 starts at level "0".
                PlayerPrefs.SetString("reputationLevel1", "0");
                reputationLevel[1].text = PlayerPrefs.GetString("reputationLevel1");
                // The price is parsed and written back, which normalizes the string (e.g. "0100"
                // becomes "100") without changing its value; reputationPrice1 must already hold a
                // numeric string or Parse throws.
                BigInteger points1 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice1"));
                PlayerPrefs.SetString("reputationPrice1", points1.ToString());
                reputationPrice[1].text = Calculations(PlayerPrefs.GetString("reputationPrice1"));
                // Slot 1's benefit starts at "10" and its ladder reads bongBarValue0, the same
                // tier key used for slot 0, e.g. bar 2 gives "10 + 10 %".
                PlayerPrefs.SetString("reputationBenifit1", "10");
                if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                {
                    if (PlayerPrefs.GetString("reputationBenifit1").Contains("Completed"))
                    {
                        reputationBenifit[1].gameObject.GetComponent<I2.Loc.Localize>().Term = "Mission/completed";
                        reputationBenifitPerClick[1].gameObject.SetActive(false);
                    }
                    else
                    {
                        reputationBenifit[1].text = PlayerPrefs.GetString("reputationBenifit1") + " + 20 %";
                    }
                }
                else
                if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                {
                    if (PlayerPrefs.GetString("reputationBenifit1").Contains("Completed"))
                    {
                        reputationBenifit[1].gameObject.GetComponent<I2.Loc.Localize>().Term = "Mission/completed";
                        reputationBenifitPerClick[1].gameObject.SetActive(false);
                    }
                    else
                    {
                        reputationBenifit[1].text = PlayerPrefs.GetString("reputationBenifit1") + " + 15 %";
                    }
                }
                else
                if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                {
                    if (PlayerPrefs.GetString("reputationBenifit1").Contains("Completed"))
                    {
                        reputationBenifit[1].gameObject.GetComponent<I2.Loc.Localize>().Term = "Mission/completed";
                        reputationBenifitPerClick[1].gameObject.SetActive(false);
                    }
                    else
                    {
                        reputationBenifit[1].text = PlayerPrefs.GetString("reputationBenifit1") + " + 10 %";
                    }
                }
                else
                if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                {
                    if (PlayerPrefs.GetString("reputationBenifit1").Contains("Completed"))
                    {
                        reputationBenifit[1].gameObject.GetComponent<I2.Loc.Localize>().Term = "Mission/completed";
                        reputationBenifitPerClick[1].gameObject.SetActive(false);
                    }
                    else
                    {
                        reputationBenifit[1].text = PlayerPrefs.GetString("reputationBenifit1") + " + 5 %";
                    }
                }
                else
                {
                    if (PlayerPrefs.GetString("reputationBenifit1").Contains("Completed"))
                    {
                        reputationBenifit[1].gameObject.GetComponent<I2.Loc.Localize>().Term = "Mission/completed";
                        reputationBenifitPerClick[1].gameObject.SetActive(false);
                    }
                    else
                    {
                        reputationBenifit[1].text = PlayerPrefs.GetString("reputationBenifit1");
                    }
                }
                // Reveals slot 1: the lock overlay is hidden and its info panel and benefit label
                // are shown.
                reputationLock[1].gameObject.SetActive(false);
                reputationInfo[1].SetActive(true);
                reputationBenifit[1].gameObject.SetActive(true);
            }
            else
            {
                // Not enough cash for the second stage: the stage stays at 1 and only the store
                // popup opens.
                storePopUp.SetActive(true);
            }
        }
    }
}
