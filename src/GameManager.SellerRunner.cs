/*
 * Handles a tap on upgrade slot 4 as a three-step purchase ladder kept entirely in PlayerPrefs.
 * The RunnerClick counter selects the step, and reputationlock4 gates the whole method. Every step
 * checks gamescore against reputationPrice4 as BigInteger strings, deducts the price, redraws the
 * score label, records the level and logs analytics. It then raises or retires the price, rewrites
 * the benefit text with a suffix from bongBarValue0, lights one highlight box and stores a fixed
 * tatalreput before commonlabelterrotriesvalues. The first step also reveals the slot's character
 * and may play a one-time intro, and the third unlocks slot 5 with level 0 and benefit 100K.
 */
using UnityEngine;
using System;
using Random = UnityEngine.Random;
using Vector2 = UnityEngine.Vector2;
using Vector3 = UnityEngine.Vector3;
using I2.Loc;
using UnityEngine.EventSystems;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using UnityEngine.Analytics;
using System.Numerics;
using Prime31;

public partial class GameManager : MonoBehaviour
{
    /// <summary>
    /// Taps are ignored when reputationlock4 is not 1 (GetInt gives 0 for a missing key) or when
    /// RunnerClick is 3 or more, since no branch then matches.
    /// </summary>
    public void RunnerClick()
    {
        if (PlayerPrefs.GetInt("reputationlock4") == 1)
        {
            // Step one buys level 1.
            if (PlayerPrefs.GetInt("RunnerClick") == 0)
            {
                // Both sides are parsed from their stored decimal strings on each tap, and Parse
                // throws if either is non-numeric. After step three the price reads "-", and only
                // the counter value of 3 keeps this line from being reached again.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice4")))
                {
                    // Runs only for an affordable purchase, before the deduction.
                    commonCashMission();
                    // The check above keeps the difference at 0 or more: a score of 1500 and a
                    // price of 1000 leave 500.
                    BigInteger BigInteger1 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice4"));
                    PlayerPrefs.SetString("gamescore", BigInteger1.ToString());
                    // Scores of six characters or fewer go through CalculationBelow and longer
                    // ones through Calculations, so 500 uses the first and 2500000 the second.
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    // The level is stored as text and the label reads it back from prefs, so
                    // display and storage agree.
                    PlayerPrefs.SetString("reputationLevel4", "1");
                    reputationLevel[4].text = PlayerPrefs.GetString("reputationLevel4");
                    // The event name is also its sent-flag key, so this Unity Analytics event is
                    // sent only while the flag is 0, once per saved profile.
                    if (PlayerPrefs.GetInt("R5.earth.lvl_1") == 0)
                    {
                        Analytics.CustomEvent("R5.earth.lvl_1");
                        PlayerPrefs.SetInt("R5.earth.lvl_1", 1);
                    }
                    // This Flurry event has no flag, unlike the one above. It is logged every time
                    // this step is reached while prestigelevel is 1 or less.
                    if (PlayerPrefs.GetInt("prestigelevel") <= 1)
                    {
                        FlurryAnalytics.logEvent("reputation05_01");
                    }
                    // Level 1 doubles the next price, so 1000 becomes 2000.
                    BigInteger BigInteger2 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice4")) * 2;
                    PlayerPrefs.SetString("reputationPrice4", BigInteger2.ToString());
                    reputationPrice[4].text = Calculations(PlayerPrefs.GetString("reputationPrice4"));
                    // Written just before the display block, so on this step the Completed test
                    // below is false and only the suffix changes.
                    PlayerPrefs.SetString("reputationBenifit4", "20K");
                    // Reveals the slot's character on the first purchase.
                    AllGameCharacters[4].SetActive(true);
                    // bongBarValue0 picks the suffix: 4 adds + 20 %, 3 adds + 15 %, 2 adds + 10 %
                    // and 1 adds + 5 %. Anything else shows the benefit alone, so value 2 reads
                    // "20K + 10 %".
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit4").Contains("Completed"))
                        {
                            reputationBenifit[4].gameObject.GetComponent<Localize>().Term = "Mission/completed";
                            reputationBenifitPerClick[4].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[4].text = PlayerPrefs.GetString("reputationBenifit4") + " + 20 %";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit4").Contains("Completed"))
                        {
                            reputationBenifit[4].gameObject.GetComponent<Localize>().Term = "Mission/completed";
                            reputationBenifitPerClick[4].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[4].text = PlayerPrefs.GetString("reputationBenifit4") + " + 15 %";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit4").Contains("Completed"))
                        {
                            reputationBenifit[4].gameObject.GetComponent<Localize>().Term = "Mission/completed";
                            reputationBenifitPerClick[4].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[4].text = PlayerPrefs.GetString("reputationBenifit4") + " + 10 %";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit4").Contains("Completed"))
                        {
                            reputationBenifit[4].gameObject.GetComponent<Localize>().Term = "Mission/completed";
                            reputationBenifitPerClick[4].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[4].text = PlayerPrefs.GetString("reputationBenifit4") + " + 5 %";
                        }
                    }
                    else
                    {
                        // The fallback also covers values above 4 and negative ones.
                        if (PlayerPrefs.GetString("reputationBenifit4").Contains("Completed"))
                        {
                            reputationBenifit[4].gameObject.GetComponent<Localize>().Term = "Mission/completed";
                            reputationBenifitPerClick[4].gameObject.SetActive(false);
                        }
                        else
                            reputationBenifit[4].text = PlayerPrefs.GetString("reputationBenifit4");
                    }
                    // All 29 boxes are switched off before slot 4's is lit, leaving exactly one
                    // active. Fewer than 29 array entries would make this loop throw.
                    for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    reputationTransperntBox[4].gameObject.SetActive(true);
                    // tatalreput is replaced with a fixed per-step figure (10000, 20000, 50000)
                    // rather than added to.
                    PlayerPrefs.SetString("tatalreput", "10000");
                    // The counter advances only on this success path, so an unaffordable tap
                    // repeats step one next time.
                    PlayerPrefs.SetInt("RunnerClick", 1);
                    // Copies the saved value into the field before commonlabelterrotriesvalues, so
                    // the field matches the prefs entry when that call starts.
                    tatalreput = PlayerPrefs.GetString("tatalreput");
                    commonlabelterrotriesvalues();
                    // Sets the clip offset and the content position to equal and opposite values
                    // of 4.
                    mainScrollViewSetValuesUP.clipOffset = new Vector2(0, 4f);
                    mainScrollViewSetValues.transform.localPosition = new Vector3(0, -4f, 0);
                    // Played once per saved profile. It closes the panel, enables
                    // charactermovement, hides all its entries except index 4 and hides slot 4's
                    // child object; the flag written last keeps it from running again.
                    if (PlayerPrefs.GetInt("reputationShowOnce4") == 0)
                    {
                        ReputationClose();
                        charactermovement.SetActive(true);
                        for (int j = 0; j < charactermovementEach.Length; j++)
                        {
                            charactermovementEach[j].SetActive(false);
                        }
                        charactermovementEach[4].SetActive(true);
                        AllGameCharactersChildObject[4].SetActive(false);
                        PlayerPrefs.SetInt("reputationShowOnce4", 1);
                    }
                }
                else
                {
                    // Without enough money the store popup is the only effect, and score, price
                    // and counter stay as they were.
                    storePopUp.SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("RunnerClick") == 1)
            {
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice4")))
                {
                    commonCashMission();
                    BigInteger BigInteger3 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice4"));
                    PlayerPrefs.SetString("gamescore", BigInteger3.ToString());
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    PlayerPrefs.SetString("reputationLevel4", "2");
                    reputationLevel[4].text = PlayerPrefs.GetString("reputationLevel4");
                    if (PlayerPrefs.GetInt("R5.earth.lvl_2") == 0)
                    {
                        Analytics.CustomEvent("R5.earth.lvl_2");
                        PlayerPrefs.SetInt("R5.earth.lvl_2", 1);
                    }
                    if (PlayerPrefs.GetInt("prestigelevel") <= 1)
                    {
                        FlurryAnalytics.logEvent("reputation05_02");
                    }
                    // Multiplying by 25 and then integer-dividing by 10 raises the price 2.5x with
                    // truncation: 2000 becomes 5000, but 3 becomes 7 because 75 / 10 drops the
                    // remainder.
                    BigInteger newValue = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice4")), BigInteger.Parse("25"));
                    BigInteger BigInteger4 = BigInteger.Divide(newValue, BigInteger.Parse("10"));
                    PlayerPrefs.SetString("reputationPrice4", BigInteger4.ToString());
                    reputationPrice[4].text = Calculations(PlayerPrefs.GetString("reputationPrice4"));
                    // The benefit rises to 50K for level 2.
                    PlayerPrefs.SetString("reputationBenifit4", "50K");
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit4").Contains("Completed"))
                        {
                            reputationBenifit[4].gameObject.GetComponent<Localize>().Term = "Mission/completed";
                            reputationBenifitPerClick[4].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[4].text = PlayerPrefs.GetString("reputationBenifit4") + " + 20 %";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit4").Contains("Completed"))
                        {
                            reputationBenifit[4].gameObject.GetComponent<Localize>().Term = "Mission/completed";
                            reputationBenifitPerClick[4].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[4].text = PlayerPrefs.GetString("reputationBenifit4") + " + 15 %";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit4").Contains("Completed"))
                        {
                            reputationBenifit[4].gameObject.GetComponent<Localize>().Term = "Mission/completed";
                            reputationBenifitPerClick[4].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[4].text = PlayerPrefs.GetString("reputationBenifit4") + " + 10 %";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit4").Contains("Completed"))
                        {
                            reputationBenifit[4].gameObject.GetComponent<Localize>().Term = "Mission/completed";
                            reputationBenifitPerClick[4].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[4].text = PlayerPrefs.GetString("reputationBenifit4") + " + 5 %";
                        }
                    }
                    else
                    {
                        if (PlayerPrefs.GetString("reputationBenifit4").Contains("Completed"))
                        {
                            reputationBenifit[4].gameObject.GetComponent<Localize>().Term = "Mission/completed";
                            reputationBenifitPerClick[4].gameObject.SetActive(false);
                        }
                        else
                            reputationBenifit[4].text = PlayerPrefs.GetString("reputationBenifit4");
                    }
                    for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    // The highlight stays on slot 4 at this step.
                    reputationTransperntBox[4].gameObject.SetActive(true);
                    PlayerPrefs.SetString("tatalreput", "20000");
                    PlayerPrefs.SetInt("RunnerClick", 2);
                    tatalreput = PlayerPrefs.GetString("tatalreput");
                    commonlabelterrotriesvalues();
                }
                else
                {
                    storePopUp.SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("RunnerClick") == 2)
            {
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice4")))
                {
                    commonCashMission();
                    BigInteger BigInteger5 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice4"));
                    PlayerPrefs.SetString("gamescore", BigInteger5.ToString());
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    PlayerPrefs.SetString("reputationLevel4", "3");
                    reputationLevel[4].text = PlayerPrefs.GetString("reputationLevel4");
                    if (PlayerPrefs.GetInt("R5.earth.lvl_3") == 0)
                    {
                        Analytics.CustomEvent("R5.earth.lvl_3");
                        PlayerPrefs.SetInt("R5.earth.lvl_3", 1);
                    }
                    if (PlayerPrefs.GetInt("prestigelevel") <= 1)
                    {
                        FlurryAnalytics.logEvent("reputation05_03");
                    }
                    // From here reputationPrice4 is not a number, and only the counter moving to 3
                    // keeps the parse at the top from reading it.
                    PlayerPrefs.SetString("reputationPrice4", "-");
                    reputationPrice[4].text = PlayerPrefs.GetString("reputationPrice4");
                    // With the benefit set to Completed, each branch below takes its first path:
                    // the Mission/completed localized term replaces the text and the per-click
                    // label is hidden, whatever bongBarValue0 holds.
                    PlayerPrefs.SetString("reputationBenifit4", "Completed");
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit4").Contains("Completed"))
                        {
                            reputationBenifit[4].gameObject.GetComponent<Localize>().Term = "Mission/completed";
                            reputationBenifitPerClick[4].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[4].text = PlayerPrefs.GetString("reputationBenifit4") + " + 20 %";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit4").Contains("Completed"))
                        {
                            reputationBenifit[4].gameObject.GetComponent<Localize>().Term = "Mission/completed";
                            reputationBenifitPerClick[4].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[4].text = PlayerPrefs.GetString("reputationBenifit4") + " + 15 %";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit4").Contains("Completed"))
                        {
                            reputationBenifit[4].gameObject.GetComponent<Localize>().Term = "Mission/completed";
                            reputationBenifitPerClick[4].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[4].text = PlayerPrefs.GetString("reputationBenifit4") + " + 10 %";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit4").Contains("Completed"))
                        {
                            reputationBenifit[4].gameObject.GetComponent<Localize>().Term = "Mission/completed";
                            reputationBenifitPerClick[4].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[4].text = PlayerPrefs.GetString("reputationBenifit4") + " + 5 %";
                        }
                    }
                    else
                    {
                        if (PlayerPrefs.GetString("reputationBenifit4").Contains("Completed"))
                        {
                            reputationBenifit[4].gameObject.GetComponent<Localize>().Term = "Mission/completed";
                            reputationBenifitPerClick[4].gameObject.SetActive(false);
                        }
                        else
                            reputationBenifit[4].text = PlayerPrefs.GetString("reputationBenifit4");
                    }
                    for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    // The highlight moves on to slot 5, the entry being unlocked.
                    reputationTransperntBox[5].gameObject.SetActive(true);
                    PlayerPrefs.SetInt("RunnerClick", 3);
                    // Sets slot 5's lock flag to 1, the same kind of gate this method checks for
                    // slot 4.
                    PlayerPrefs.SetInt("reputationlock5", 1);
                    PlayerPrefs.SetString("tatalreput", "50000");
                    tatalreput = PlayerPrefs.GetString("tatalreput");
                    commonlabelterrotriesvalues();
                    //5th Lock

                    PlayerPrefs.SetString("reputationLevel5", "0");
                    reputationLevel[5].text = PlayerPrefs.GetString("reputationLevel5");
                    // The slot 5 price is read and written back unchanged. It must already hold a
                    // numeric string, or Parse throws after slot 4's purchase is already saved.
                    BigInteger BigInteger6 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice5"));
                    PlayerPrefs.SetString("reputationPrice5", BigInteger6.ToString());
                    reputationPrice[5].text = Calculations(PlayerPrefs.GetString("reputationPrice5"));
                    // Slot 5 starts at level 0 with a 100K benefit, shown with the same suffix
                    // rule.
                    PlayerPrefs.SetString("reputationBenifit5", "100K");

                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit5").Contains("Completed"))
                        {
                            reputationBenifit[5].gameObject.GetComponent<Localize>().Term = "Mission/completed";
                            reputationBenifitPerClick[5].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[5].text = PlayerPrefs.GetString("reputationBenifit5") + " + 20 %";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit5").Contains("Completed"))
                        {
                            reputationBenifit[5].gameObject.GetComponent<Localize>().Term = "Mission/completed";
                            reputationBenifitPerClick[5].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[5].text = PlayerPrefs.GetString("reputationBenifit5") + " + 15 %";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit5").Contains("Completed"))
                        {
                            reputationBenifit[5].gameObject.GetComponent<Localize>().Term = "Mission/completed";
                            reputationBenifitPerClick[5].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[5].text = PlayerPrefs.GetString("reputationBenifit5") + " + 10 %";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit5").Contains("Completed"))
                        {
                            reputationBenifit[5].gameObject.GetComponent<Localize>().Term = "Mission/completed";
                            reputationBenifitPerClick[5].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[5].text = PlayerPrefs.GetString("reputationBenifit5") + " + 5 %";
                        }
                    }
                    else
                    {
                        if (PlayerPrefs.GetString("reputationBenifit5").Contains("Completed"))
                        {
                            reputationBenifit[5].gameObject.GetComponent<Localize>().Term = "Mission/completed";
                            reputationBenifitPerClick[5].gameObject.SetActive(false);
                        }
                        else
                            reputationBenifit[5].text = PlayerPrefs.GetString("reputationBenifit5");
                    }

                    // Last, slot 5's lock icon is hidden and its info and benefit objects are
                    // shown; unlike the slot 8 handler, no commonReputation call is made here.
                    reputationLock[5].gameObject.SetActive(false);
                    reputationInfo[5].SetActive(true);
                    reputationBenifit[5].gameObject.SetActive(true);
                }
                else
                {
                    storePopUp.SetActive(true);
                }
            }
        }
    }
}
