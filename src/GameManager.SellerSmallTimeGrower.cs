/*
 * Buys up to three upgrades of reputation slot 14, one per call, and keeps all progress in
 * PlayerPrefs. The key SmallTimeGrowerClick counts the steps from 0 to 3, and the cash is a
 * BigInteger stored as a string under gamescore. Each step checks the cash against
 * reputationPrice14, deducts it, refreshes the score, level, price and benefit labels, logs
 * analytics, highlights a reputation box, stores a new tatalreput and calls
 * commonlabelterrotriesvalues. The first step also reveals the slot's character and may raise a
 * mission popup, and the last step marks slot 14 Completed and unlocks and sets up slot 15. When
 * cash is short the store popup opens instead.
 */
using System;
using Prime31;
using UnityEngine;
using UnityEngine.Analytics;
using BigInteger = System.Numerics.BigInteger;

public partial class GameManager : MonoBehaviour
{
    /// <summary>
    /// Runs one purchase step per call, picked by the stored SmallTimeGrowerClick counter. After
    /// step 2 succeeds the counter is 3, and no branch matches 3, so later calls change nothing.
    /// </summary>
    public void SmallTimeGrowerClick()
    {
        // The slot must be unlocked first. PlayerPrefs.GetInt returns 0 for a missing key, so a
        // never-set lock also makes this method a no-op.
        if (PlayerPrefs.GetInt("reputationlock14") == 1)
        {
            // Step 0 to 1 is the first purchase. It differs from the later steps by showing the
            // character, scrolling the list and possibly raising a mission popup.
            if (PlayerPrefs.GetInt("SmallTimeGrowerClick") == 0)
            {
                // Both strings are parsed as BigInteger, so gamescore and reputationPrice14 must
                // hold plain integers here or Parse throws before any state changes. Equal values
                // are enough to buy: a score of 1000 against a price of 1000 succeeds and leaves
                // 0.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice14")))
                {
                    // commonCashMission runs before the deduction, while gamescore still holds the
                    // pre-purchase amount.
                    commonCashMission();
                    // The score is re-read and re-parsed rather than reused from the check above.
                    // The >= test guarantees the result is zero or positive.
                    BigInteger gamescorebonus = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice14"));
                    PlayerPrefs.SetString("gamescore", gamescorebonus.ToString());
                    // The label formatter depends on digit count. Up to 6 digits (at most 999999)
                    // go through CalculationBelow, and 7 or more through Calculations, for example
                    // 1234567.
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    // The level is stored as text and copied straight into the label, so the label
                    // shows exactly "1".
                    PlayerPrefs.SetString("reputationLevel14", "1");
                    reputationLevel[14].text = PlayerPrefs.GetString("reputationLevel14");
                    //ANALYTICS
                    if (PlayerPrefs.GetInt("R15.earth.lvl_1") == 0)
                    {
                        // The PlayerPrefs flag with the same name as the event makes this Unity
                        // Analytics event fire once per device for level 1, even if the step is
                        // repeated after the counter is reset.
                        Analytics.CustomEvent("R15.earth.lvl_1");
                        PlayerPrefs.SetInt("R15.earth.lvl_1", 1);
                    }
                    //FLURRY
                    if (PlayerPrefs.GetInt("prestigelevel") <= 1)
                    {
                        // Unlike the Unity event above, this Flurry event has no once-only flag.
                        // It is sent on every level-1 purchase made while prestigelevel is 0 or 1.
                        FlurryAnalytics.logEvent("reputation15_01");
                    }
                    // The next price is double the one just paid, for example 1000 becomes 2000.
                    // It is written back as a decimal string so the next step can parse it.
                    BigInteger reputationPricevalue = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice14")) * 2;
                    PlayerPrefs.SetString("reputationPrice14", reputationPricevalue.ToString());
                    reputationPrice[14].text = Calculations(PlayerPrefs.GetString("reputationPrice14"));
                    // The benefit text is stored before the display block below reads it back.
                    // Because it does not contain Completed, only the non-completed arms of that
                    // block run on this step.
                    PlayerPrefs.SetString("reputationBenifit14", "200T");
                    // Enables the slot's character object on the first purchase only. Later steps
                    // leave it as it is.
                    AllGameCharacters[14].SetActive(true);

                    // The benefit label gets a suffix chosen by bongBarValue0: 4 adds " + 20 %", 3
                    // adds " + 15 %", 2 adds " + 10 %", 1 adds " + 5 %". Any other value,
                    // including 0 or a missing key, shows the stored text alone.
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)//STATIC
                    {
                        // A benefit containing Completed switches the label to the localized term
                        // and hides the per-click element instead of showing the text. The same
                        // test repeats in every arm.
                        if (PlayerPrefs.GetString("reputationBenifit14").Contains("Completed"))
                        {
                            reputationBenifit[14].gameObject.GetComponent<I2.Loc.Localize>().Term = "Mission/completed";
                            reputationBenifitPerClick[14].gameObject.SetActive(false);
                        }
                        else
                        {
                            // For example, with bongBarValue0 at 4 the label reads the stored
                            // benefit followed by " + 20 %".
                            reputationBenifit[14].text = PlayerPrefs.GetString("reputationBenifit14") + " + 20 %";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)//STATIC
                    {
                        if (PlayerPrefs.GetString("reputationBenifit14").Contains("Completed"))
                        {
                            reputationBenifit[14].gameObject.GetComponent<I2.Loc.Localize>().Term = "Mission/completed";
                            reputationBenifitPerClick[14].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[14].text = PlayerPrefs.GetString("reputationBenifit14") + " + 15 %";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)//STATIC
                    {
                        if (PlayerPrefs.GetString("reputationBenifit14").Contains("Completed"))
                        {
                            reputationBenifit[14].gameObject.GetComponent<I2.Loc.Localize>().Term = "Mission/completed";
                            reputationBenifitPerClick[14].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[14].text = PlayerPrefs.GetString("reputationBenifit14") + " + 10 %";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)//STATIC
                    {
                        if (PlayerPrefs.GetString("reputationBenifit14").Contains("Completed"))
                        {
                            reputationBenifit[14].gameObject.GetComponent<I2.Loc.Localize>().Term = "Mission/completed";
                            reputationBenifitPerClick[14].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[14].text = PlayerPrefs.GetString("reputationBenifit14") + " + 5 %";
                        }
                    }
                    else
                    {
                        if (PlayerPrefs.GetString("reputationBenifit14").Contains("Completed"))
                        {
                            reputationBenifit[14].gameObject.GetComponent<I2.Loc.Localize>().Term = "Mission/completed";
                            reputationBenifitPerClick[14].gameObject.SetActive(false);
                        }
                        else
                        {
                            // The fallback arm shows the stored benefit text without any
                            // percentage.
                            reputationBenifit[14].text = PlayerPrefs.GetString("reputationBenifit14");
                        }
                    }

                    //COMPLETED57
                    if (PlayerPrefs.GetInt("completed57") == 0)
                    {
                        // Task 1 of mission 20 is recorded as done on the first purchase. The
                        // completed57 guard around it means this happens once.
                        PlayerPrefs.SetInt("completedmission20task1", 1);
                        //COMPLETED20
                        if (PlayerPrefs.GetInt("completedmission20") == 0 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
                        {
                            // The popup opens only if mission 20 is still open, missions 1 through
                            // 19 are all marked 1, and missionNexttimerbuffer is zero or less. If
                            // any one of the nineteen flags is 0, the task still counts as done,
                            // but no popup appears.
                            missionPopup.SetActive(true);
                            missionPopupLabel.gameObject.GetComponent<I2.Loc.Localize>().Term = "Mission/mission20task1";
                            // Starts the missionPopupClose coroutine with 3.0 seconds. The popup
                            // is opened here and left to that coroutine to close.
                            StartCoroutine(missionPopupClose(3.0f));
                        }
                        // Set even when the popup was skipped, so the mission check above never
                        // repeats for this slot.
                        PlayerPrefs.SetInt("completed57", 1);
                    }
                    // Hides reputation boxes 0 through 28 so that only one highlight remains. The
                    // reputationTransperntBox array must hold at least 29 entries.
                    for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    // After step 0 the highlight stays on the slot just bought, index 14.
                    reputationTransperntBox[14].gameObject.SetActive(true);
                    // tatalreput is written to PlayerPrefs first and then read back into the field
                    // of the same name, so the stored value and the field agree before
                    // commonlabelterrotriesvalues runs.
                    PlayerPrefs.SetString("tatalreput", "100000000000000");
                    // The counter advances only after a successful purchase. A failed cash check
                    // leaves it at 0, so the same step can be retried.
                    PlayerPrefs.SetInt("SmallTimeGrowerClick", 1);
                    tatalreput = PlayerPrefs.GetString("tatalreput");
                    // Runs after the tatalreput field has been refreshed, so it sees the new
                    // value.
                    commonlabelterrotriesvalues();
                    // The clip offset and the local position move by the same 1594.5 in opposite
                    // directions, so the scroll view's visible window and its content shift
                    // together.
                    mainScrollViewSetValuesUP.clipOffset = new Vector2(0, 1594.5f);
                    mainScrollViewSetValues.transform.localPosition = new Vector3(0, -1594.5f, 0);

                    // The character presentation runs only the first time ever for this slot,
                    // guarded by reputationShowOnce14.
                    if (PlayerPrefs.GetInt("reputationShowOnce14") == 0)
                    {
                        // ReputationClose runs before the character panel is activated.
                        ReputationClose();
                        charactermovement.SetActive(true);
                        // Every entry in charactermovementEach is turned off, then only entry 14
                        // is turned back on, so exactly one character from this group shows.
                        for (int i = 0; i < charactermovementEach.Length; i++)
                        {
                            charactermovementEach[i].SetActive(false);
                        }
                        charactermovementEach[14].SetActive(true);
                        // The slot's character child object is hidden while the entry-14 movement
                        // object is shown.
                        AllGameCharactersChildObject[14].SetActive(false);
                        PlayerPrefs.SetInt("reputationShowOnce14", 1);
                    }
                }
                else
                {
                    // Not enough cash: the store popup opens, and the counter, score and labels
                    // stay as they were.
                    storePopUp.SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("SmallTimeGrowerClick") == 1)
            {
                // Step 1 to 2 is the same cash check and deduction as step 0, against the doubled
                // price stored by that step.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice14")))
                {
                    commonCashMission();
                    BigInteger gamescorebonus = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice14"));
                    PlayerPrefs.SetString("gamescore", gamescorebonus.ToString());
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    PlayerPrefs.SetString("reputationLevel14", "2");
                    reputationLevel[14].text = PlayerPrefs.GetString("reputationLevel14");
                    //ANALYTICS
                    if (PlayerPrefs.GetInt("R15.earth.lvl_2") == 0)
                    {
                        Analytics.CustomEvent("R15.earth.lvl_2");
                        PlayerPrefs.SetInt("R15.earth.lvl_2", 1);
                    }
                    //FLURRY
                    if (PlayerPrefs.GetInt("prestigelevel") <= 1)
                    {
                        FlurryAnalytics.logEvent("reputation15_02");
                    }
                    // The price goes up by a factor of 2.5 using integers only: multiply by 25,
                    // then divide by 10. For example, 2000 becomes 50000 and then 5000.
                    BigInteger reputationPricevalue = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice14")), BigInteger.Parse("25"));
                    // BigInteger.Divide truncates toward zero, so a price of 7 becomes 175 and
                    // then 17, not 17.5.
                    BigInteger reputationPricevalue1 = BigInteger.Divide(reputationPricevalue, BigInteger.Parse("10"));
                    PlayerPrefs.SetString("reputationPrice14", reputationPricevalue1.ToString());
                    reputationPrice[14].text = Calculations(PlayerPrefs.GetString("reputationPrice14"));
                    // A new benefit text is stored for level 2. It does not contain Completed, so
                    // the display block below takes its text arms.
                    PlayerPrefs.SetString("reputationBenifit14", "500T");

                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)//STATIC
                    {
                        if (PlayerPrefs.GetString("reputationBenifit14").Contains("Completed"))
                        {
                            reputationBenifit[14].gameObject.GetComponent<I2.Loc.Localize>().Term = "Mission/completed";
                            reputationBenifitPerClick[14].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[14].text = PlayerPrefs.GetString("reputationBenifit14") + " + 20 %";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)//STATIC
                    {
                        if (PlayerPrefs.GetString("reputationBenifit14").Contains("Completed"))
                        {
                            reputationBenifit[14].gameObject.GetComponent<I2.Loc.Localize>().Term = "Mission/completed";
                            reputationBenifitPerClick[14].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[14].text = PlayerPrefs.GetString("reputationBenifit14") + " + 15 %";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)//STATIC
                    {
                        if (PlayerPrefs.GetString("reputationBenifit14").Contains("Completed"))
                        {
                            reputationBenifit[14].gameObject.GetComponent<I2.Loc.Localize>().Term = "Mission/completed";
                            reputationBenifitPerClick[14].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[14].text = PlayerPrefs.GetString("reputationBenifit14") + " + 10 %";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)//STATIC
                    {
                        if (PlayerPrefs.GetString("reputationBenifit14").Contains("Completed"))
                        {
                            reputationBenifit[14].gameObject.GetComponent<I2.Loc.Localize>().Term = "Mission/completed";
                            reputationBenifitPerClick[14].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[14].text = PlayerPrefs.GetString("reputationBenifit14") + " + 5 %";
                        }
                    }
                    else
                    {
                        if (PlayerPrefs.GetString("reputationBenifit14").Contains("Completed"))
                        {
                            reputationBenifit[14].gameObject.GetComponent<I2.Loc.Localize>().Term = "Mission/completed";
                            reputationBenifitPerClick[14].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[14].text = PlayerPrefs.GetString("reputationBenifit14");
                        }
                    }
                    // Same single-highlight reset as step 0. The highlight stays on index 14, but
                    // unlike step 0 there is no scroll or character presentation.
                    for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    reputationTransperntBox[14].gameObject.SetActive(true);
                    // A new tatalreput for level 2 is stored and then mirrored into the field.
                    PlayerPrefs.SetString("tatalreput", "200000000000000");
                    PlayerPrefs.SetInt("SmallTimeGrowerClick", 2);
                    tatalreput = PlayerPrefs.GetString("tatalreput");
                    // Called after the field update, as in step 0.
                    commonlabelterrotriesvalues();
                }
                else
                {
                    // Short on cash at step 1: the store opens, and the counter stays at 1.
                    storePopUp.SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("SmallTimeGrowerClick") == 2)
            {
                // Step 2 to 3 is the last purchase for slot 14. It pays the 2.5x price stored by
                // step 1, then opens slot 15.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice14")))
                {
                    commonCashMission();
                    BigInteger gamescorebonus = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice14"));
                    PlayerPrefs.SetString("gamescore", gamescorebonus.ToString());
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    PlayerPrefs.SetString("reputationLevel14", "3");
                    reputationLevel[14].text = PlayerPrefs.GetString("reputationLevel14");
                    //ANALYTICS
                    if (PlayerPrefs.GetInt("R15.earth.lvl_3") == 0)
                    {
                        Analytics.CustomEvent("R15.earth.lvl_3");
                        PlayerPrefs.SetInt("R15.earth.lvl_3", 1);
                    }
                    //FLURRY
                    if (PlayerPrefs.GetInt("prestigelevel") <= 1)
                    {
                        FlurryAnalytics.logEvent("reputation15_03");
                    }
                    // The price becomes the text "-". No branch of this method parses
                    // reputationPrice14 once the counter is 3, so the non-numeric value is never
                    // fed to BigInteger.Parse here.
                    PlayerPrefs.SetString("reputationPrice14", "-");
                    // The label copies the raw "-" without going through Calculations.
                    reputationPrice[14].text = PlayerPrefs.GetString("reputationPrice14");
                    // With the benefit now containing Completed, every arm of the display block
                    // below takes its completed path. That path sets the localized term and hides
                    // the per-click element, whatever bongBarValue0 is.
                    PlayerPrefs.SetString("reputationBenifit14", "Completed");

                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)//STATIC
                    {
                        if (PlayerPrefs.GetString("reputationBenifit14").Contains("Completed"))
                        {
                            reputationBenifit[14].gameObject.GetComponent<I2.Loc.Localize>().Term = "Mission/completed";
                            reputationBenifitPerClick[14].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[14].text = PlayerPrefs.GetString("reputationBenifit14") + " + 20 %";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)//STATIC
                    {
                        if (PlayerPrefs.GetString("reputationBenifit14").Contains("Completed"))
                        {
                            reputationBenifit[14].gameObject.GetComponent<I2.Loc.Localize>().Term = "Mission/completed";
                            reputationBenifitPerClick[14].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[14].text = PlayerPrefs.GetString("reputationBenifit14") + " + 15 %";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)//STATIC
                    {
                        if (PlayerPrefs.GetString("reputationBenifit14").Contains("Completed"))
                        {
                            reputationBenifit[14].gameObject.GetComponent<I2.Loc.Localize>().Term = "Mission/completed";
                            reputationBenifitPerClick[14].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[14].text = PlayerPrefs.GetString("reputationBenifit14") + " + 10 %";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)//STATIC
                    {
                        if (PlayerPrefs.GetString("reputationBenifit14").Contains("Completed"))
                        {
                            reputationBenifit[14].gameObject.GetComponent<I2.Loc.Localize>().Term = "Mission/completed";
                            reputationBenifitPerClick[14].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[14].text = PlayerPrefs.GetString("reputationBenifit14") + " + 5 %";
                        }
                    }
                    else
                    {
                        if (PlayerPrefs.GetString("reputationBenifit14").Contains("Completed"))
                        {
                            reputationBenifit[14].gameObject.GetComponent<I2.Loc.Localize>().Term = "Mission/completed";
                            reputationBenifitPerClick[14].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[14].text = PlayerPrefs.GetString("reputationBenifit14");
                        }
                    }
                    for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    // The highlight moves on to the next slot, index 15, because slot 14 is
                    // finished.
                    reputationTransperntBox[15].gameObject.SetActive(true);
                    PlayerPrefs.SetString("tatalreput", "500000000000000");
                    // Counter value 3 matches none of the branches, which ends purchasing for this
                    // slot.
                    PlayerPrefs.SetInt("SmallTimeGrowerClick", 3);
                    // Unlocks slot 15, which allows its own purchase flow to run.
                    PlayerPrefs.SetInt("reputationlock15", 1);
                    tatalreput = PlayerPrefs.GetString("tatalreput");
                    // Refreshed with the level-3 tatalreput before slot 15 is set up.
                    commonlabelterrotriesvalues();

                    // Slot 15 starts at level "0", and its label shows that text directly.
                    PlayerPrefs.SetString("reputationLevel15", "0");
                    reputationLevel[15].text = PlayerPrefs.GetString("reputationLevel15");
                    // The price is parsed and written back unchanged in value. This rewrites it in
                    // BigInteger's canonical decimal form and requires reputationPrice15 to
                    // already be a valid integer string, or Parse throws before slot 15's labels
                    // are set.
                    BigInteger reputationPricevalue = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice15"));
                    PlayerPrefs.SetString("reputationPrice15", reputationPricevalue.ToString());
                    reputationPrice[15].text = Calculations(PlayerPrefs.GetString("reputationPrice15"));
                    // The starting benefit text for slot 15 is stored here and read by the display
                    // block below. It lacks Completed, so that block takes its text arms.
                    PlayerPrefs.SetString("reputationBenifit15", "1aa");

                    // The same bongBarValue0 suffix choice as for slot 14, applied to slot 15's
                    // label: 4, 3, 2 and 1 give 20, 15, 10 and 5 percent, and anything else gives
                    // no suffix.
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)//STATIC
                    {
                        if (PlayerPrefs.GetString("reputationBenifit15").Contains("Completed"))
                        {
                            reputationBenifit[15].gameObject.GetComponent<I2.Loc.Localize>().Term = "Mission/completed";
                            reputationBenifitPerClick[15].gameObject.SetActive(false);
                        }
                        else
                        {
                            // With bongBarValue0 at 4, slot 15's label shows its starting benefit
                            // followed by " + 20 %".
                            reputationBenifit[15].text = PlayerPrefs.GetString("reputationBenifit15") + " + 20 %";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)//STATIC
                    {
                        if (PlayerPrefs.GetString("reputationBenifit15").Contains("Completed"))
                        {
                            reputationBenifit[15].gameObject.GetComponent<I2.Loc.Localize>().Term = "Mission/completed";
                            reputationBenifitPerClick[15].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[15].text = PlayerPrefs.GetString("reputationBenifit15") + " + 15 %";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)//STATIC
                    {
                        if (PlayerPrefs.GetString("reputationBenifit15").Contains("Completed"))
                        {
                            reputationBenifit[15].gameObject.GetComponent<I2.Loc.Localize>().Term = "Mission/completed";
                            reputationBenifitPerClick[15].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[15].text = PlayerPrefs.GetString("reputationBenifit15") + " + 10 %";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)//STATIC
                    {
                        if (PlayerPrefs.GetString("reputationBenifit15").Contains("Completed"))
                        {
                            reputationBenifit[15].gameObject.GetComponent<I2.Loc.Localize>().Term = "Mission/completed";
                            reputationBenifitPerClick[15].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[15].text = PlayerPrefs.GetString("reputationBenifit15") + " + 5 %";
                        }
                    }
                    else
                    {
                        if (PlayerPrefs.GetString("reputationBenifit15").Contains("Completed"))
                        {
                            reputationBenifit[15].gameObject.GetComponent<I2.Loc.Localize>().Term = "Mission/completed";
                            reputationBenifitPerClick[15].gameObject.SetActive(false);
                        }
                        else
                        {
                            // The fallback shows slot 15's benefit text without a percentage.
                            reputationBenifit[15].text = PlayerPrefs.GetString("reputationBenifit15");
                        }
                    }
                    // commonReputation runs after slot 15's level, price and benefit have been
                    // stored, and before its lock visuals change.
                    commonReputation();
                    // Hides slot 15's lock overlay and shows its info and benefit objects, which
                    // finishes the unlock display.
                    reputationLock[15].gameObject.SetActive(false);
                    reputationInfo[15].SetActive(true);
                    reputationBenifit[15].gameObject.SetActive(true);
                }
                else
                {
                    // Short on cash at the last step: the store opens, and slot 15 stays locked.
                    storePopUp.SetActive(true);
                }
            }
        }
    }
}
