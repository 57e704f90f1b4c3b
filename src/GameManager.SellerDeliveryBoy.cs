/*
 * Buys the three levels of the seller at index 6 of the reputation arrays with saved cash, then
 * unlocks the seller at index 7. State sits in PlayerPrefs: reputationlock6 must be 1,
 * DeliveryBoyClick counts the levels bought, gamescore and reputationPrice6 are whole numbers kept
 * as strings, and reputationBenifit6 is the benefit text shown. Each paid level deducts the price,
 * refreshes the cash label, logs analytics, sets the next price and redraws the benefit label by
 * the bongBarValue0 tier. The last level prepares entry 7 and sets reputationlock7, the key
 * CandymanClick requires before it will sell anything.
 */
using UnityEngine;
using Vector2 = UnityEngine.Vector2;
using Vector3 = UnityEngine.Vector3;
using System;
using System.Numerics;
using I2.Loc;
using UI = UnityEngine.UI;
using Prime31;


public partial class GameManager : MonoBehaviour {

    /// <summary>
    /// The step is read once per call and each branch writes the next value only after paying, so
    /// one click buys at most one level. A missing key reads as 0, so a new save is locked and
    /// starts at step 0. When the lock is not 1, or the step is 3 or more, the click does nothing.
    /// </summary>
    public void DeliveryBoyClick()
    {
        if (PlayerPrefs.GetInt("reputationlock6") == 1)
        {
            if (PlayerPrefs.GetInt("DeliveryBoyClick") == 0)
            {
                // Parsing both strings as BigInteger lets the check work on values larger than
                // long. When it fails, only the store pop-up opens and nothing is saved.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice6")))
                {
                    // commonCashMission is called on each paid level, before the cash changes.
                    commonCashMission();

                    // Because the cash was at least the price, the result is not negative as long
                    // as the price is not.
                    BigInteger usergamescore = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice6"));
                    PlayerPrefs.SetString("gamescore", usergamescore.ToString());
                    // Cash with at most six digits goes to CalculationBelow and longer cash goes
                    // to Calculations: 250000 takes the first path and 2500000, seven digits, the
                    // second.
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    PlayerPrefs.SetString("reputationLevel6", "1");
                    reputationLevel[6].text = PlayerPrefs.GetString("reputationLevel6");
                    // The flag is set right after the Unity Analytics event, so R7.earth.lvl_1 is
                    // reported at most once while the save keeps that key.
                    if (PlayerPrefs.GetInt("R7.earth.lvl_1") == 0)
                    {
                        UnityEngine.Analytics.Analytics.CustomEvent("R7.earth.lvl_1");
                        PlayerPrefs.SetInt("R7.earth.lvl_1", 1);
                    }
                    // The Flurry event goes out only while prestigelevel is 0 or 1, and an absent
                    // key reads as 0.
                    if (PlayerPrefs.GetInt("prestigelevel") <= 1)
                    {
                        FlurryAnalytics.logEvent("reputation07_01");
                    }
                    // Level 1 doubles the next price: 500 becomes 1000.
                    BigInteger reputationPrice6 = (BigInteger.Parse(PlayerPrefs.GetString("reputationPrice6")) * 2);
                    PlayerPrefs.SetString("reputationPrice6", reputationPrice6.ToString());
                    reputationPrice[6].text = Calculations(PlayerPrefs.GetString("reputationPrice6"));

                    // The benefit text runs 2M, 5M, then Completed over the three levels. Entry 7
                    // later starts at 10M.
                    PlayerPrefs.SetString("reputationBenifit6", "2M");
                    // The first level also switches on the seller's character and BGS[2].
                    AllGameCharacters[6].SetActive(true);
                    BGS[2].SetActive(true);
                    // bongBarValue0 picks the suffix: 4, 3, 2, 1 give + 20 %, + 15 %, + 10 %, + 5
                    // %, and other values show the text alone, so tier 1 shows 2M + 5 %. The final
                    // case is written as an else-if on the Completed test, which behaves like the
                    // nested form of the other tiers.
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit6").Contains("Completed"))
                        {
                            // For a completed entry the label takes the localized completed term
                            // and the per-click line is hidden.
                            reputationBenifit[6].gameObject.GetComponent<Localize>().Term = "Mission/completed";
                            reputationBenifitPerClick[6].gameObject.SetActive(false);
                        }
                        else {
                            reputationBenifit[6].text = PlayerPrefs.GetString("reputationBenifit6") + " + 20 %";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit6").Contains("Completed"))
                        {
                            reputationBenifit[6].gameObject.GetComponent<Localize>().Term = "Mission/completed";
                            reputationBenifitPerClick[6].gameObject.SetActive(false);
                        }
                        else {
                            reputationBenifit[6].text = PlayerPrefs.GetString("reputationBenifit6") + " + 15 %";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit6").Contains("Completed"))
                        {
                            reputationBenifit[6].gameObject.GetComponent<Localize>().Term = "Mission/completed";
                            reputationBenifitPerClick[6].gameObject.SetActive(false);
                        }
                        else {
                            reputationBenifit[6].text = PlayerPrefs.GetString("reputationBenifit6") + " + 10 %";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit6").Contains("Completed"))
                        {
                            reputationBenifit[6].gameObject.GetComponent<Localize>().Term = "Mission/completed";
                            reputationBenifitPerClick[6].gameObject.SetActive(false);
                        }
                        else {
                            reputationBenifit[6].text = PlayerPrefs.GetString("reputationBenifit6") + " + 5 %";
                        }
                    }
                    else if (PlayerPrefs.GetString("reputationBenifit6").Contains("Completed"))
                    {
                        reputationBenifit[6].gameObject.GetComponent<Localize>().Term = "Mission/completed";
                        reputationBenifitPerClick[6].gameObject.SetActive(false);
                    }
                    else
                    {
                        reputationBenifit[6].text = PlayerPrefs.GetString("reputationBenifit6");
                    }
                    
                    // Clears the highlight of entries 0 to 28, so the array needs at least 29
                    // elements, and then shows entry 6 alone.
                    for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    reputationTransperntBox[6].gameObject.SetActive(true);
                    // The levels save 1000000, 2000000 and 5000000 under tatalreput, and each time
                    // the field of the same name is given the saved value before
                    // commonlabelterrotriesvalues is called.
                    PlayerPrefs.SetString("tatalreput", "1000000");
                    // Writing step 1 routes the next click to the level-2 branch.
                    PlayerPrefs.SetInt("DeliveryBoyClick", 1);
                    tatalreput = PlayerPrefs.GetString("tatalreput");

                    commonlabelterrotriesvalues();
                    // The clip offset and the content position are set to 817.5 with opposite
                    // signs, putting the scroll view at a fixed place.
                    mainScrollViewSetValuesUP.clipOffset = new Vector2(0f, 817.5f);
                    mainScrollViewSetValues.transform.localPosition = new Vector3(0f, -817.5f, 0f);
                    // The reputationShowOnce6 flag limits this to the first level-1 purchase in a
                    // save. The reputation panel closes and charactermovement opens with only
                    // entry 6 active, while the seller's child object is hidden.
                    if (PlayerPrefs.GetInt("reputationShowOnce6") == 0)
                    {
                        ReputationClose();
                        charactermovement.SetActive(true);
                        // Every entry is turned off first, so only entry 6 stays on.
                        for (int i = 0; i < charactermovementEach.Length; i++)
                        {
                            charactermovementEach[i].SetActive(false);
                        }
                        charactermovementEach[6].SetActive(true);
                        AllGameCharactersChildObject[6].SetActive(false);
                        PlayerPrefs.SetInt("reputationShowOnce6", 1);
                    }
                }
                else
                {
                    // Not enough cash for level 1: only the store pop-up is shown.
                    storePopUp.SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("DeliveryBoyClick") == 1)
            {
                // Level 2 repeats the level-1 purchase without the character, background, scroll
                // and first-time view changes.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice6")))
                {
                    commonCashMission();
                    BigInteger usergamescore = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice6"));
                    PlayerPrefs.SetString("gamescore", usergamescore.ToString());
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    PlayerPrefs.SetString("reputationLevel6", "2");
                    reputationLevel[6].text = PlayerPrefs.GetString("reputationLevel6");
                    if (PlayerPrefs.GetInt("R7.earth.lvl_2") == 0)
                    {
                        UnityEngine.Analytics.Analytics.CustomEvent("R7.earth.lvl_2");
                        PlayerPrefs.SetInt("R7.earth.lvl_2", 1);
                    }
                    if (PlayerPrefs.GetInt("prestigelevel") <= 1)
                    {
                        FlurryAnalytics.logEvent("reputation07_02");
                    }
                    // The price is multiplied by 25 and divided by 10 in whole numbers, so 1000
                    // becomes 2500 and 999 becomes 24975 / 10 = 2497, the remainder dropped.
                    BigInteger reputationPrice6 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice6")), BigInteger.Parse("25"));
                    BigInteger reputationPrice6Updated = BigInteger.Divide(reputationPrice6, BigInteger.Parse("10"));
                    PlayerPrefs.SetString("reputationPrice6", reputationPrice6Updated.ToString());
                    reputationPrice[6].text = Calculations(PlayerPrefs.GetString("reputationPrice6"));

                    // The benefit text was just set to 5M, so no tier takes a Completed branch
                    // here; tier 4 shows 5M + 20 %.
                    PlayerPrefs.SetString("reputationBenifit6", "5M");

                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit6").Contains("Completed"))
                        {
                            reputationBenifit[6].gameObject.GetComponent<Localize>().Term = "Mission/completed";
                            reputationBenifitPerClick[6].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[6].text = PlayerPrefs.GetString("reputationBenifit6") + " + 20 %";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit6").Contains("Completed"))
                        {
                            reputationBenifit[6].gameObject.GetComponent<Localize>().Term = "Mission/completed";
                            reputationBenifitPerClick[6].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[6].text = PlayerPrefs.GetString("reputationBenifit6") + " + 15 %";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit6").Contains("Completed"))
                        {
                            reputationBenifit[6].gameObject.GetComponent<Localize>().Term = "Mission/completed";
                            reputationBenifitPerClick[6].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[6].text = PlayerPrefs.GetString("reputationBenifit6") + " + 10 %";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit6").Contains("Completed"))
                        {
                            reputationBenifit[6].gameObject.GetComponent<Localize>().Term = "Mission/completed";
                            reputationBenifitPerClick[6].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[6].text = PlayerPrefs.GetString("reputationBenifit6") + " + 5 %";
                        }
                    }
                    else if (PlayerPrefs.GetString("reputationBenifit6").Contains("Completed"))
                    {
                        reputationBenifit[6].gameObject.GetComponent<Localize>().Term = "Mission/completed";
                        reputationBenifitPerClick[6].gameObject.SetActive(false);
                    }
                    else
                    {
                        reputationBenifit[6].text = PlayerPrefs.GetString("reputationBenifit6");
                    }
                    
                    for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    // The highlight stays on entry 6, and the step becomes 2.
                    reputationTransperntBox[6].gameObject.SetActive(true);
                    PlayerPrefs.SetString("tatalreput", "2000000");
                    PlayerPrefs.SetInt("DeliveryBoyClick", 2);
                    tatalreput = PlayerPrefs.GetString("tatalreput");

                    commonlabelterrotriesvalues();
                }
                else
                {
                    // Not enough cash for level 2: the pop-up opens and the step stays at 1.
                    storePopUp.SetActive(true);
                }
            }

            else if (PlayerPrefs.GetInt("DeliveryBoyClick") == 2)
            {
                // Last level: after it DeliveryBoyClick is 3, which no branch handles, so further
                // clicks do nothing.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice6")))
                {
                    commonCashMission();
                    BigInteger usergamescore = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice6"));
                    PlayerPrefs.SetString("gamescore", usergamescore.ToString());
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    PlayerPrefs.SetString("reputationLevel6", "3");
                    reputationLevel[6].text = PlayerPrefs.GetString("reputationLevel6");
                    if (PlayerPrefs.GetInt("R7.earth.lvl_3") == 0)
                    {
                        UnityEngine.Analytics.Analytics.CustomEvent("R7.earth.lvl_3");
                        PlayerPrefs.SetInt("R7.earth.lvl_3", 1);
                    }
                    if (PlayerPrefs.GetInt("prestigelevel") <= 1)
                    {
                        FlurryAnalytics.logEvent("reputation07_03");
                    }
                    // The price is replaced by the text -, shown without formatting. With the step
                    // at 3, no branch parses it again.
                    PlayerPrefs.SetString("reputationPrice6", "-");
                    reputationPrice[6].text = PlayerPrefs.GetString("reputationPrice6");

                    PlayerPrefs.SetString("reputationBenifit6", "Completed");

                    // The benefit is now Completed, so whatever the tier, the completed branch
                    // runs and the per-click line is hidden.
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit6").Contains("Completed"))
                        {
                            reputationBenifit[6].gameObject.GetComponent<Localize>().Term = "Mission/completed";
                            reputationBenifitPerClick[6].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[6].text = PlayerPrefs.GetString("reputationBenifit6") + " + 20 %";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit6").Contains("Completed"))
                        {
                            reputationBenifit[6].gameObject.GetComponent<Localize>().Term = "Mission/completed";
                            reputationBenifitPerClick[6].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[6].text = PlayerPrefs.GetString("reputationBenifit6") + " + 15 %";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit6").Contains("Completed"))
                        {
                            reputationBenifit[6].gameObject.GetComponent<Localize>().Term = "Mission/completed";
                            reputationBenifitPerClick[6].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[6].text = PlayerPrefs.GetString("reputationBenifit6") + " + 10 %";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit6").Contains("Completed"))
                        {
                            reputationBenifit[6].gameObject.GetComponent<Localize>().Term = "Mission/completed";
                            reputationBenifitPerClick[6].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[6].text = PlayerPrefs.GetString("reputationBenifit6") + " + 5 %";
                        }
                    }
                    else if (PlayerPrefs.GetString("reputationBenifit6").Contains("Completed"))
                    {
                        reputationBenifit[6].gameObject.GetComponent<Localize>().Term = "Mission/completed";
                        reputationBenifitPerClick[6].gameObject.SetActive(false);
                    }
                    else
                    {
                        reputationBenifit[6].text = PlayerPrefs.GetString("reputationBenifit6");
                    }
                    
                    for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    // The highlight moves to entry 7, the seller that this level unlocks.
                    reputationTransperntBox[7].gameObject.SetActive(true);

                    PlayerPrefs.SetString("tatalreput", "5000000");
                    PlayerPrefs.SetInt("DeliveryBoyClick", 3);
                    // CandymanClick tests for reputationlock7 being 1, so this line is what lets
                    // that seller be bought.
                    PlayerPrefs.SetInt("reputationlock7", 1);
                    tatalreput = PlayerPrefs.GetString("tatalreput");

                    commonlabelterrotriesvalues();

                    // Entry 7 starts at level 0, which its own first purchase replaces with 1.
                    PlayerPrefs.SetString("reputationLevel7", "0");
                    reputationLevel[7].text = PlayerPrefs.GetString("reputationLevel7");

                    // The saved price of entry 7 is parsed and stored again with the same value,
                    // which throws if the text is not a whole number. Its label is then formatted
                    // with Calculations.
                    BigInteger reputationPrice7 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice7"));
                    PlayerPrefs.SetString("reputationPrice7", reputationPrice7.ToString());
                    reputationPrice[7].text = Calculations(PlayerPrefs.GetString("reputationPrice7"));

                    // 10M is entry 7's starting benefit, which CandymanClick replaces with 20M on
                    // its first level.
                    PlayerPrefs.SetString("reputationBenifit7", "10M");

                    // The same tier rule decorates entry 7: tier 2 shows 10M + 10 %, and other
                    // values show 10M alone.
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
                    else if (PlayerPrefs.GetString("reputationBenifit7").Contains("Completed"))
                    {
                        reputationBenifit[7].gameObject.GetComponent<Localize>().Term = "Mission/completed";
                        reputationBenifitPerClick[7].gameObject.SetActive(false);
                    }
                    else
                    {
                        reputationBenifit[7].text = PlayerPrefs.GetString("reputationBenifit7");
                    }


                    // Last, the lock overlay of entry 7 is hidden and its info panel and benefit
                    // label are made visible.
                    reputationLock[7].gameObject.SetActive(false);
                    reputationInfo[7].SetActive(true);
                    reputationBenifit[7].gameObject.SetActive(true);

                }
                else
                {
                    // Not enough cash for the last level: the store pop-up opens and no state
                    // changes.
                    storePopUp.SetActive(true);
                }
            }
        }
    }
}
