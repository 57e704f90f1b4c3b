/*
 * Handles a tap on the reputation upgrade for slot 22 as three purchases, marked Silver, Gold and
 * Diamond, with progress saved in PlayerPrefs under MainstreamSellerClick. Each purchase needs
 * reputationlock22 to be 1 and gamescore to be at least reputationPrice22. It then deducts the
 * price, raises reputationLevel22, writes the next price and benefit text, resets the highlight
 * boxes, updates tatalreput and advances the counter. A short balance opens the store popup and
 * changes nothing else. The Diamond step finishes slot 22 and unlocks slot 23, using the same
 * money-as-decimal-string handling with BigInteger.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;
using I2.Loc;
using System.Numerics;
using Prime31;
using System.Threading.Tasks;
using System;
using Random = UnityEngine.Random;
using Task = System.Threading.Tasks.Task;
using UnityEngine.Analytics;

public partial class GameManager : MonoBehaviour
{
    /// <summary>
    /// Counter values 0, 1 and 2 each select one step; 3, which Diamond writes, or any other value
    /// matches nothing. GetInt yields 0 for a missing key, so a fresh save starts at Silver.
    /// </summary>
    public void MainstreamSellerClick()
    {
        #region Reputation
        // Until reputationlock22 reads exactly 1, a tap does nothing at all, not even the store
        // popup.
        if (PlayerPrefs.GetInt("reputationlock22") == 1)
        {
            #region Silver
            if (PlayerPrefs.GetInt("MainstreamSellerClick") == 0)
            {
                // Both strings must be whole decimal numbers or BigInteger.Parse throws. The
                // comparison is exact at any size, so a balance of "999" against a price of "1000"
                // fails and leads to the store popup.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice22")))
                {
                    // commonCashMission() runs first, while gamescore still holds the balance from
                    // before the purchase.
                    commonCashMission();
                    // updatePrice holds the new balance, not a price. It can't be negative because
                    // the guard above required gamescore ≥ price; for example 5000 − 3000 saves
                    // "2000".
                    BigInteger updatePrice = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice22"));
                    PlayerPrefs.SetString("gamescore", updatePrice.ToString());
                    // The formatter depends on the digit count of the saved balance. "999999" (six
                    // digits) goes through CalculationBelow and "1000000" (seven) through
                    // Calculations; the label always starts with "$ ".
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }

                    PlayerPrefs.SetString("reputationLevel22", "1");
                    reputationLevel[22].text = PlayerPrefs.GetString("reputationLevel22");

                    // The Unity Analytics event for level 1 is sent once per save, because the
                    // flag is set right after sending. The keys number this slot R23 and
                    // reputation23 while the arrays and prefs use index 22, so keep that offset of
                    // one when copying this block.
                    if (PlayerPrefs.GetInt("R23.earth.lvl_1") == 0)
                    {
                        Analytics.CustomEvent("R23.earth.lvl_1");
                        PlayerPrefs.SetInt("R23.earth.lvl_1", 1);
                    }

                    // The Flurry event has no once-flag, so it fires on each Silver purchase made
                    // while prestigelevel is 0 or 1.
                    if (PlayerPrefs.GetInt("prestigelevel") <= 1)
                    {
                        FlurryAnalytics.logEvent("reputation23_01");
                    }

                    // Silver doubles the price that Gold will charge, for example 3000 becomes
                    // 6000.
                    BigInteger priceMultiplier = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice22")) * 2;
                    PlayerPrefs.SetString("reputationPrice22", priceMultiplier.ToString());
                    reputationPrice[22].text = Calculations(PlayerPrefs.GetString("reputationPrice22"));

                    // Silver's benefit string is "20ac". It is saved as it is and only decorated
                    // for display below.
                    PlayerPrefs.SetString("reputationBenifit22", "20ac");

                    // Slot 22's character becomes visible from the first purchase on.
                    AllGameCharacters[22].SetActive(true);

                    // bongBarValue0 picks the suffix: 4 gives " + 20 %", 3 gives " + 15 %", 2
                    // gives " + 10 %", 1 gives " + 5 %", and anything else gives none, so 4 shows
                    // "20ac + 20 %". Each case first checks the saved benefit for "Completed" and,
                    // if found, switches to the localized Mission/completed term and hides the
                    // per-click label. "20ac" never matches, so the suffix path runs here.
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit22").Contains("Completed"))
                        {
                            reputationBenifit[22].gameObject.GetComponent<Localize>().Term = "Mission/completed";
                            reputationBenifitPerClick[22].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[22].text = PlayerPrefs.GetString("reputationBenifit22") + " + 20 %";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit22").Contains("Completed"))
                        {
                            reputationBenifit[22].gameObject.GetComponent<Localize>().Term = "Mission/completed";
                            reputationBenifitPerClick[22].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[22].text = PlayerPrefs.GetString("reputationBenifit22") + " + 15 %";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit22").Contains("Completed"))
                        {
                            reputationBenifit[22].gameObject.GetComponent<Localize>().Term = "Mission/completed";
                            reputationBenifitPerClick[22].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[22].text = PlayerPrefs.GetString("reputationBenifit22") + " + 10 %";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit22").Contains("Completed"))
                        {
                            reputationBenifit[22].gameObject.GetComponent<Localize>().Term = "Mission/completed";
                            reputationBenifitPerClick[22].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[22].text = PlayerPrefs.GetString("reputationBenifit22") + " + 5 %";
                        }
                    }
                    else
                    {
                        if (PlayerPrefs.GetString("reputationBenifit22").Contains("Completed"))
                        {
                            reputationBenifit[22].gameObject.GetComponent<Localize>().Term = "Mission/completed";
                            reputationBenifitPerClick[22].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[22].text = PlayerPrefs.GetString("reputationBenifit22");
                        }
                    }


                    // completed94 limits this block to once per save. The flag
                    // completedmission32task2 is set regardless, but the popup needs mission 32
                    // still open, every mission from 1 to 31 equal to 1, and
                    // missionNexttimerbuffer at or below 0. If any one of those 31 flags is not
                    // exactly 1, the popup is skipped but the task flag still stays set.
                    if (PlayerPrefs.GetInt("completed94") == 0)
                    {
                        PlayerPrefs.SetInt("completedmission32task2", 1);
                        if ((PlayerPrefs.GetInt("completedmission32") == 0) && (PlayerPrefs.GetInt("completedmission31") == 1) && (PlayerPrefs.GetInt("completedmission30") == 1) && (PlayerPrefs.GetInt("completedmission29") == 1) && (PlayerPrefs.GetInt("completedmission28") == 1) && (PlayerPrefs.GetInt("completedmission27") == 1) && (PlayerPrefs.GetInt("completedmission26") == 1) && (PlayerPrefs.GetInt("completedmission25") == 1) && (PlayerPrefs.GetInt("completedmission24") == 1) && (PlayerPrefs.GetInt("completedmission23") == 1) && (PlayerPrefs.GetInt("completedmission22") == 1) && (PlayerPrefs.GetInt("completedmission21") == 1) && (PlayerPrefs.GetInt("completedmission20") == 1) && (PlayerPrefs.GetInt("completedmission19") == 1) && (PlayerPrefs.GetInt("completedmission18") == 1) && (PlayerPrefs.GetInt("completedmission17") == 1) && (PlayerPrefs.GetInt("completedmission16") == 1) && (PlayerPrefs.GetInt("completedmission15") == 1) && (PlayerPrefs.GetInt("completedmission14") == 1) && (PlayerPrefs.GetInt("completedmission13") == 1) && (PlayerPrefs.GetInt("completedmission12") == 1) && (PlayerPrefs.GetInt("completedmission11") == 1) && (PlayerPrefs.GetInt("completedmission10") == 1) && (PlayerPrefs.GetInt("completedmission9") == 1) && (PlayerPrefs.GetInt("completedmission8") == 1) && (PlayerPrefs.GetInt("completedmission7") == 1) && (PlayerPrefs.GetInt("completedmission6") == 1) && (PlayerPrefs.GetInt("completedmission5") == 1) && (PlayerPrefs.GetInt("completedmission4") == 1) && (PlayerPrefs.GetInt("completedmission3") == 1) && (PlayerPrefs.GetInt("completedmission2") == 1) && (PlayerPrefs.GetInt("completedmission1") == 1) && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
                        {
                            missionPopup.SetActive(true);
                            // Only the Localize term of the popup label is swapped, so the I2
                            // Localization component supplies the text shown for the current
                            // language.
                            missionPopupLabel.gameObject.GetComponent<Localize>().Term = "Mission/mission32task2";
                            StartCoroutine(missionPopupClose(3));
                        }
                        PlayerPrefs.SetInt("completed94", 1);
                    }

                    // This loop hides highlight boxes 0 to 28, so the array needs at least 29
                    // entries. Only box 22 is then shown.
                    for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    reputationTransperntBox[22].gameObject.SetActive(true);
                    // tatalreput is saved as a decimal string far above the range of long. Across
                    // Silver, Gold and Diamond it steps through 1, 2 and 5 times the same power of
                    // ten, and it is copied into the field before commonlabelterrotriesvalues() is
                    // called.
                    PlayerPrefs.SetString("tatalreput", "10000000000000000000000");
                    // Counter 1 sends the next tap into the Gold branch.
                    PlayerPrefs.SetInt("MainstreamSellerClick", 1);
                    tatalreput = PlayerPrefs.GetString("tatalreput");
                    commonlabelterrotriesvalues();

                    // The scroll view moves to slot 22's row, with clipOffset y 1206.5 and
                    // localPosition y −1206.5 kept as opposites, the same pairing as 4 and −4 for
                    // slot 2.
                    mainScrollViewSetValuesUP.clipOffset = new UnityEngine.Vector2(0f, 1206.5f);
                    mainScrollViewSetValues.transform.localPosition = new UnityEngine.Vector3(0f, -1206.5f, 0f);

                    // The one-time intro is guarded by reputationShowOnce22. It closes the
                    // reputation panel, shows charactermovement with only child 22 active, and
                    // hides AllGameCharactersChildObject[22]. charactermovementEach therefore
                    // needs at least 23 entries.
                    if (PlayerPrefs.GetInt("reputationShowOnce22") == 0)
                    {
                        ReputationClose();
                        charactermovement.SetActive(true);
                        for (int i = 0; i < charactermovementEach.Length; i++)
                        {
                            charactermovementEach[i].SetActive(false);
                        }
                        charactermovementEach[22].SetActive(true);

                        AllGameCharactersChildObject[22].SetActive(false);
                        PlayerPrefs.SetInt("reputationShowOnce22", 1);
                    }

                }
                else
                {
                    // On a short balance, only the store popup opens. The counter and price stay,
                    // so the next tap retries the same step.
                    storePopUp.SetActive(true);
                }
            }
            #endregion

            #region Gold
            else if (PlayerPrefs.GetInt("MainstreamSellerClick") == 1)
            {
                // Gold repeats Silver's balance check and deduction, now against the doubled
                // price.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice22")))
                {
                    commonCashMission();
                    BigInteger updatePrice = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice22"));
                    PlayerPrefs.SetString("gamescore", updatePrice.ToString());
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }

                    PlayerPrefs.SetString("reputationLevel22", "2");
                    reputationLevel[22].text = PlayerPrefs.GetString("reputationLevel22");

                    if (PlayerPrefs.GetInt("R23.earth.lvl_2") == 0)
                    {
                        Analytics.CustomEvent("R23.earth.lvl_2");
                        PlayerPrefs.SetInt("R23.earth.lvl_2", 1);
                    }

                    if (PlayerPrefs.GetInt("prestigelevel") <= 1)
                    {
                        FlurryAnalytics.logEvent("reputation23_02");
                    }

                    // Gold raises the price by 2.5 with integer math: multiply by 25, then divide
                    // by 10, truncating. For example 6000 becomes 15000, and 3 becomes 7 (75 /
                    // 10).
                    BigInteger priceMultiplier = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice22")), BigInteger.Parse("25"));
                    priceMultiplier = BigInteger.Divide(priceMultiplier, BigInteger.Parse("10"));
                    PlayerPrefs.SetString("reputationPrice22", priceMultiplier.ToString());
                    reputationPrice[22].text = Calculations(PlayerPrefs.GetString("reputationPrice22"));
                    
                    // Gold's benefit "50ac" also never contains "Completed", so the chain below
                    // takes its suffix path.
                    PlayerPrefs.SetString("reputationBenifit22", "50ac");

                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit22").Contains("Completed"))
                        {
                            reputationBenifit[22].gameObject.GetComponent<Localize>().Term = "Mission/completed";
                            reputationBenifitPerClick[22].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[22].text = PlayerPrefs.GetString("reputationBenifit22") + " + 20 %";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit22").Contains("Completed"))
                        {
                            reputationBenifit[22].gameObject.GetComponent<Localize>().Term = "Mission/completed";
                            reputationBenifitPerClick[22].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[22].text = PlayerPrefs.GetString("reputationBenifit22") + " + 15 %";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit22").Contains("Completed"))
                        {
                            reputationBenifit[22].gameObject.GetComponent<Localize>().Term = "Mission/completed";
                            reputationBenifitPerClick[22].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[22].text = PlayerPrefs.GetString("reputationBenifit22") + " + 10 %";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit22").Contains("Completed"))
                        {
                            reputationBenifit[22].gameObject.GetComponent<Localize>().Term = "Mission/completed";
                            reputationBenifitPerClick[22].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[22].text = PlayerPrefs.GetString("reputationBenifit22") + " + 5 %";
                        }
                    }
                    else
                    {
                        if (PlayerPrefs.GetString("reputationBenifit22").Contains("Completed"))
                        {
                            reputationBenifit[22].gameObject.GetComponent<Localize>().Term = "Mission/completed";
                            reputationBenifitPerClick[22].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[22].text = PlayerPrefs.GetString("reputationBenifit22");
                        }
                    }

                    
                    // The highlight stays on box 22, and Gold has no scroll or character intro.
                    for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    reputationTransperntBox[22].gameObject.SetActive(true);
                    // The total is twice Silver's value, and counter 2 sends the next tap into
                    // Diamond.
                    PlayerPrefs.SetString("tatalreput", "20000000000000000000000");
                    PlayerPrefs.SetInt("MainstreamSellerClick", 2);
                    tatalreput = PlayerPrefs.GetString("tatalreput");
                    commonlabelterrotriesvalues();

                }
                else
                {
                    storePopUp.SetActive(true);
                }
            }
            #endregion

            #region Diamond
            else if (PlayerPrefs.GetInt("MainstreamSellerClick") == 2)
            {
                // Diamond is the last numeric read of reputationPrice22. This branch overwrites it
                // with "-", which Parse would reject, and counter 3 keeps later taps from reaching
                // that parse.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice22")))
                {
                    commonCashMission();
                    BigInteger updatePrice = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice22"));
                    PlayerPrefs.SetString("gamescore", updatePrice.ToString());
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }

                    PlayerPrefs.SetString("reputationLevel22", "3");
                    reputationLevel[22].text = PlayerPrefs.GetString("reputationLevel22");

                    if (PlayerPrefs.GetInt("R23.earth.lvl_3") == 0)
                    {
                        Analytics.CustomEvent("R23.earth.lvl_3");
                        PlayerPrefs.SetInt("R23.earth.lvl_3", 1);
                    }

                    if (PlayerPrefs.GetInt("prestigelevel") <= 1)
                    {
                        FlurryAnalytics.logEvent("reputation23_03");
                    }

                    // The price label shows "-" directly, skipping Calculations, and the benefit
                    // becomes "Completed".
                    PlayerPrefs.SetString("reputationPrice22", "-");
                    reputationPrice[22].text = PlayerPrefs.GetString("reputationPrice22");

                    PlayerPrefs.SetString("reputationBenifit22", "Completed");

                    // With the benefit now "Completed", each case of this chain ends in the
                    // Completed branch regardless of bongBarValue0.
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit22").Contains("Completed"))
                        {
                            reputationBenifit[22].gameObject.GetComponent<Localize>().Term = "Mission/completed";
                            reputationBenifitPerClick[22].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[22].text = PlayerPrefs.GetString("reputationBenifit22") + " + 20 %";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit22").Contains("Completed"))
                        {
                            reputationBenifit[22].gameObject.GetComponent<Localize>().Term = "Mission/completed";
                            reputationBenifitPerClick[22].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[22].text = PlayerPrefs.GetString("reputationBenifit22") + " + 15 %";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit22").Contains("Completed"))
                        {
                            reputationBenifit[22].gameObject.GetComponent<Localize>().Term = "Mission/completed";
                            reputationBenifitPerClick[22].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[22].text = PlayerPrefs.GetString("reputationBenifit22") + " + 10 %";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit22").Contains("Completed"))
                        {
                            reputationBenifit[22].gameObject.GetComponent<Localize>().Term = "Mission/completed";
                            reputationBenifitPerClick[22].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[22].text = PlayerPrefs.GetString("reputationBenifit22") + " + 5 %";
                        }
                    }
                    else
                    {
                        if (PlayerPrefs.GetString("reputationBenifit22").Contains("Completed"))
                        {
                            reputationBenifit[22].gameObject.GetComponent<Localize>().Term = "Mission/completed";
                            reputationBenifitPerClick[22].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[22].text = PlayerPrefs.GetString("reputationBenifit22");
                        }
                    }

                    for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    // The highlight jumps to box 23, the slot this step opens.
                    reputationTransperntBox[23].gameObject.SetActive(true);
                    // The total is set to five times Silver's value. Counter 3 ends this handler's
                    // steps, and reputationlock23 = 1 sets the flag for the next slot.
                    PlayerPrefs.SetString("tatalreput", "50000000000000000000000");
                    PlayerPrefs.SetInt("MainstreamSellerClick", 3);
                    PlayerPrefs.SetInt("reputationlock23", 1);
                    tatalreput = PlayerPrefs.GetString("tatalreput");
                    commonlabelterrotriesvalues();

                    // Slot 23 starts at level "0" with benefit "100ac".
                    PlayerPrefs.SetString("reputationLevel23", "0");
                    reputationLevel[23].text = PlayerPrefs.GetString("reputationLevel23");

                    // reputationPrice23 is parsed and saved back unchanged. It must already hold a
                    // whole decimal number, or Parse throws before the rest of slot 23's setup
                    // runs.
                    BigInteger priceMultiplier = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice23"));
                    PlayerPrefs.SetString("reputationPrice23", priceMultiplier.ToString());
                    reputationPrice[23].text = Calculations(PlayerPrefs.GetString("reputationPrice23"));

                    PlayerPrefs.SetString("reputationBenifit23", "100ac");

                    // The same suffix rule applies to slot 23; for example bongBarValue0 = 1 shows
                    // "100ac + 5 %".
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit23").Contains("Completed"))
                        {
                            reputationBenifit[23].gameObject.GetComponent<Localize>().Term = "Mission/completed";
                            reputationBenifitPerClick[23].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[23].text = PlayerPrefs.GetString("reputationBenifit23") + " + 20 %";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit23").Contains("Completed"))
                        {
                            reputationBenifit[23].gameObject.GetComponent<Localize>().Term = "Mission/completed";
                            reputationBenifitPerClick[23].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[23].text = PlayerPrefs.GetString("reputationBenifit23") + " + 15 %";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit23").Contains("Completed"))
                        {
                            reputationBenifit[23].gameObject.GetComponent<Localize>().Term = "Mission/completed";
                            reputationBenifitPerClick[23].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[23].text = PlayerPrefs.GetString("reputationBenifit23") + " + 10 %";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit23").Contains("Completed"))
                        {
                            reputationBenifit[23].gameObject.GetComponent<Localize>().Term = "Mission/completed";
                            reputationBenifitPerClick[23].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[23].text = PlayerPrefs.GetString("reputationBenifit23") + " + 5 %";
                        }
                    }
                    else
                    {
                        if (PlayerPrefs.GetString("reputationBenifit23").Contains("Completed"))
                        {
                            reputationBenifit[23].gameObject.GetComponent<Localize>().Term = "Mission/completed";
                            reputationBenifitPerClick[23].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[23].text = PlayerPrefs.GetString("reputationBenifit23");
                        }
                    }



                    // Slot 23's widgets switch to the unlocked look: the lock is hidden, and the
                    // info and benefit widgets are shown.
                    reputationLock[23].gameObject.SetActive(false);
                    reputationInfo[23].SetActive(true);
                    reputationBenifit[23].gameObject.SetActive(true);
                }
                else
                {
                    // As in the other steps, a short balance only opens the store popup.
                    storePopUp.SetActive(true);
                }
            }
            #endregion
        }
        #endregion
    }
}
