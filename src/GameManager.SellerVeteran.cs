/*
 * Handles taps on the upgrade button for reputation slot 18, which moves through three paid levels
 * tracked by the VeteranClick PlayerPrefs counter (0, 1, 2, then 3 when finished). Every level
 * reads the cash balance and the slot price from PlayerPrefs as decimal strings, compares and
 * subtracts them as BigInteger, writes the results back, then refreshes the score, level, price
 * and benefit labels from what was just stored. Each paid step also reports analytics, rewrites
 * the tatalreput value and field, and calls commonlabelterrotriesvalues. Finishing the third level
 * unlocks and initialises slot 19; an unaffordable tap opens storePopUp instead.
 */
using System;
using Prime31;
using UnityEngine;
using UnityEngine.Advertisements;
using UnityEngine.Analytics;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public partial class GameManager : MonoBehaviour
{
    /// <summary>
    /// Buys at most one level of slot 18 per call. The block that runs depends on VeteranClick, and
    /// each paid block advances that counter by one, so affordable taps walk through levels 1, 2
    /// and 3 in turn; once the counter reaches 3, no block matches and a tap does nothing. Labels
    /// are refreshed by reading PlayerPrefs back after each write, so the saved state and the
    /// screen stay in step.
    /// </summary>
    public void VeteranClick()
    {
        // Nothing happens until reputationlock18 is 1; GetInt returns 0 for a missing key, so a
        // save without that key stays locked. In this method, only the final level sets a lock
        // flag, and that flag is reputationlock19, the next slot's.
        if (PlayerPrefs.GetInt("reputationlock18") == 1)
        {
            // First purchase. Besides the level-one changes, only this block runs the one-time
            // mission check, the scroll reset and the first-view character reveal.
            if (PlayerPrefs.GetInt("VeteranClick") == 0)
            {
                // Both strings must hold plain decimal integers, because BigInteger.Parse throws
                // on an empty or non-numeric string and GetString yields an empty string for a
                // missing key. The >= test keeps the subtraction below from storing a negative
                // balance: a balance of 5000 against a price of 4000 passes and leaves 1000, while
                // 3999 fails and opens the store.
                if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice18")))
                {
                    // Runs before the balance changes, so it sees the pre-purchase gamescore still
                    // stored.
                    commonCashMission();
                    // The price is read here, before it is raised further down, so the player pays
                    // the current price and the increase applies only to the next level.
                    System.Numerics.BigInteger newScore = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice18"));
                    PlayerPrefs.SetString("gamescore", newScore.ToString());
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    // The level is stored as a string and copied straight into label 18, the array
                    // index this method uses for the slot throughout.
                    PlayerPrefs.SetString("reputationLevel18", "1");
                    reputationLevel[18].text = PlayerPrefs.GetString("reputationLevel18");
                    // The event name doubles as its own sent-flag key, so the Unity Analytics
                    // event fires only while that key is unset. The Flurry event below is gated
                    // only by prestigelevel being 1 or below.
                    if (PlayerPrefs.GetInt("R19.earth.lvl_1") == 0)
                    {
                        Analytics.CustomEvent("R19.earth.lvl_1");
                        PlayerPrefs.SetInt("R19.earth.lvl_1", 1);
                    }
                    if (PlayerPrefs.GetInt("prestigelevel") <= 1)
                    {
                        FlurryAnalytics.logEvent("reputation19_01");
                    }
                    // Level two costs twice level one; a stored price of 4000 becomes 8000.
                    // BigInteger keeps the arithmetic exact however many digits the stored string
                    // has.
                    System.Numerics.BigInteger doubledPrice = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice18")) * 2;
                    PlayerPrefs.SetString("reputationPrice18", doubledPrice.ToString());
                    reputationPrice[18].text = Calculations(PlayerPrefs.GetString("reputationPrice18"));
                    // The benefit string is replaced outright rather than derived from the old
                    // one; the bonus suffix is added only to the label and never saved.
                    PlayerPrefs.SetString("reputationBenifit18", "2ab");
                    // Makes the slot's character visible from the first level on.
                    AllGameCharacters[18].SetActive(value: true);
                    // bongBarValue0 picks a display suffix: 4 adds " + 20 %", 3 adds " + 15 %", 2
                    // adds " + 10 %", 1 adds " + 5 %", and any other value shows the stored text
                    // unchanged, so with 3 the label reads "2ab + 15 %". A benefit containing
                    // Completed instead sets the label's I2 Localize term to Mission/completed and
                    // hides the per-click label. The same ladder is repeated for each level and
                    // for slot 19.
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit18").Contains("Completed"))
                        {
                            reputationBenifit[18].gameObject.GetComponent<I2.Loc.Localize>().Term = "Mission/completed";
                            reputationBenifitPerClick[18].gameObject.SetActive(value: false);
                        }
                        else
                        {
                            reputationBenifit[18].text = PlayerPrefs.GetString("reputationBenifit18") + " + 20 %";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit18").Contains("Completed"))
                        {
                            reputationBenifit[18].gameObject.GetComponent<I2.Loc.Localize>().Term = "Mission/completed";
                            reputationBenifitPerClick[18].gameObject.SetActive(value: false);
                        }
                        else
                        {
                            reputationBenifit[18].text = PlayerPrefs.GetString("reputationBenifit18") + " + 15 %";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit18").Contains("Completed"))
                        {
                            reputationBenifit[18].gameObject.GetComponent<I2.Loc.Localize>().Term = "Mission/completed";
                            reputationBenifitPerClick[18].gameObject.SetActive(value: false);
                        }
                        else
                        {
                            reputationBenifit[18].text = PlayerPrefs.GetString("reputationBenifit18") + " + 10 %";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit18").Contains("Completed"))
                        {
                            reputationBenifit[18].gameObject.GetComponent<I2.Loc.Localize>().Term = "Mission/completed";
                            reputationBenifitPerClick[18].gameObject.SetActive(value: false);
                        }
                        else
                        {
                            reputationBenifit[18].text = PlayerPrefs.GetString("reputationBenifit18") + " + 5 %";
                        }
                    }
                    else if (PlayerPrefs.GetString("reputationBenifit18").Contains("Completed"))
                    {
                        reputationBenifit[18].gameObject.GetComponent<I2.Loc.Localize>().Term = "Mission/completed";
                        reputationBenifitPerClick[18].gameObject.SetActive(value: false);
                    }
                    else
                    {
                        reputationBenifit[18].text = PlayerPrefs.GetString("reputationBenifit18");
                    }
                    // completed71 limits this block to once while that key stays 0. It marks task
                    // 3 of mission 24 done whether or not the popup can show.
                    if (PlayerPrefs.GetInt("completed71") == 0)
                    {
                        PlayerPrefs.SetInt("completedmission24task3", 1);
                        // The popup appears only while mission 24 itself is unfinished, missions 1
                        // through 23 are all finished, and missionNexttimerbuffer is zero or
                        // below; otherwise the task flag is still set without any popup.
                        if (PlayerPrefs.GetInt("completedmission24") == 0 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
                        {
                            missionPopup.SetActive(value: true);
                            missionPopupLabel.gameObject.GetComponent<I2.Loc.Localize>().Term = "Mission/mission24task3";
                            // StartCoroutine returns at once, so the rest of the purchase
                            // continues while missionPopupClose runs with its 3f argument.
                            StartCoroutine(missionPopupClose(3f));
                        }
                        PlayerPrefs.SetInt("completed71", 1);
                    }
                    // Hides the 29 highlight boxes at indices 0 to 28, leaving exactly one showing
                    // after the next line; the array needs at least 29 entries for this loop to
                    // run.
                    for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(value: false);
                    }
                    reputationTransperntBox[18].gameObject.SetActive(value: true);
                    // tatalreput is overwritten with a fixed string for each level rather than
                    // accumulated. The field is reloaded from PlayerPrefs before
                    // commonlabelterrotriesvalues runs, so that call sees the new value.
                    PlayerPrefs.SetString("tatalreput", "1000000000000000000");
                    // Advancing the counter here is what sends the next tap into the level-two
                    // block.
                    PlayerPrefs.SetInt("VeteranClick", 1);
                    tatalreput = PlayerPrefs.GetString("tatalreput");
                    commonlabelterrotriesvalues();
                    // The clip offset and the content's local position are set together with
                    // opposite signs, 1206.5 and -1206.5, and only in this first-purchase block.
                    mainScrollViewSetValuesUP.clipOffset = new Vector2(0f, 1206.5f);
                    mainScrollViewSetValues.transform.localPosition = new Vector3(0f, -1206.5f, 0f);
                    // reputationShowOnce18 limits the character reveal to the first time this
                    // block runs with that flag unset.
                    if (PlayerPrefs.GetInt("reputationShowOnce18") == 0)
                    {
                        ReputationClose();
                        charactermovement.SetActive(value: true);
                        // Unlike the fixed 29-box loop, this loop uses the array's own length. It
                        // turns off every movement entry, then only entry 18 is re-enabled and the
                        // slot's child object is hidden.
                        for (int j = 0; j < charactermovementEach.Length; j++)
                        {
                            charactermovementEach[j].SetActive(value: false);
                        }
                        charactermovementEach[18].SetActive(value: true);
                        AllGameCharactersChildObject[18].SetActive(value: false);
                        PlayerPrefs.SetInt("reputationShowOnce18", 1);
                    }
                }
                else
                {
                    // Not enough cash: nothing is charged or stored, and only the store popup
                    // opens.
                    storePopUp.SetActive(value: true);
                }
                // This return is required because VeteranClick has just become 1; without it, the
                // level-two check below would run in the same tap and could buy a second level.
                return;
            }
            // Second purchase. It follows the level-one flow but skips the character reveal,
            // scroll reset and mission check.
            if (PlayerPrefs.GetInt("VeteranClick") == 1)
            {
                if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice18")))
                {
                    commonCashMission();
                    System.Numerics.BigInteger newScore = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice18"));
                    PlayerPrefs.SetString("gamescore", newScore.ToString());
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    PlayerPrefs.SetString("reputationLevel18", "2");
                    reputationLevel[18].text = PlayerPrefs.GetString("reputationLevel18");
                    if (PlayerPrefs.GetInt("R19.earth.lvl_2") == 0)
                    {
                        Analytics.CustomEvent("R19.earth.lvl_2");
                        PlayerPrefs.SetInt("R19.earth.lvl_2", 1);
                    }
                    if (PlayerPrefs.GetInt("prestigelevel") <= 1)
                    {
                        FlurryAnalytics.logEvent("reputation19_02");
                    }
                    // Level three costs 2.5 times level two, computed as price * 25 / 10, with
                    // BigInteger.Divide truncating toward zero: 8000 becomes 20000, and 7 becomes
                    // 175 / 10 = 17.
                    System.Numerics.BigInteger scaledPrice = System.Numerics.BigInteger.Multiply(System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice18")), System.Numerics.BigInteger.Parse("25"));
                    System.Numerics.BigInteger newPrice = System.Numerics.BigInteger.Divide(scaledPrice, System.Numerics.BigInteger.Parse("10"));
                    PlayerPrefs.SetString("reputationPrice18", newPrice.ToString());
                    reputationPrice[18].text = Calculations(PlayerPrefs.GetString("reputationPrice18"));
                    // The level-two benefit string replaces the level-one string.
                    PlayerPrefs.SetString("reputationBenifit18", "5ab");
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit18").Contains("Completed"))
                        {
                            reputationBenifit[18].gameObject.GetComponent<I2.Loc.Localize>().Term = "Mission/completed";
                            reputationBenifitPerClick[18].gameObject.SetActive(value: false);
                        }
                        else
                        {
                            reputationBenifit[18].text = PlayerPrefs.GetString("reputationBenifit18") + " + 20 %";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit18").Contains("Completed"))
                        {
                            reputationBenifit[18].gameObject.GetComponent<I2.Loc.Localize>().Term = "Mission/completed";
                            reputationBenifitPerClick[18].gameObject.SetActive(value: false);
                        }
                        else
                        {
                            reputationBenifit[18].text = PlayerPrefs.GetString("reputationBenifit18") + " + 15 %";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit18").Contains("Completed"))
                        {
                            reputationBenifit[18].gameObject.GetComponent<I2.Loc.Localize>().Term = "Mission/completed";
                            reputationBenifitPerClick[18].gameObject.SetActive(value: false);
                        }
                        else
                        {
                            reputationBenifit[18].text = PlayerPrefs.GetString("reputationBenifit18") + " + 10 %";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit18").Contains("Completed"))
                        {
                            reputationBenifit[18].gameObject.GetComponent<I2.Loc.Localize>().Term = "Mission/completed";
                            reputationBenifitPerClick[18].gameObject.SetActive(value: false);
                        }
                        else
                        {
                            reputationBenifit[18].text = PlayerPrefs.GetString("reputationBenifit18") + " + 5 %";
                        }
                    }
                    else if (PlayerPrefs.GetString("reputationBenifit18").Contains("Completed"))
                    {
                        reputationBenifit[18].gameObject.GetComponent<I2.Loc.Localize>().Term = "Mission/completed";
                        reputationBenifitPerClick[18].gameObject.SetActive(value: false);
                    }
                    else
                    {
                        reputationBenifit[18].text = PlayerPrefs.GetString("reputationBenifit18");
                    }
                    for (int k = 0; k < 29; k++)
                    {
                        reputationTransperntBox[k].gameObject.SetActive(value: false);
                    }
                    reputationTransperntBox[18].gameObject.SetActive(value: true);
                    // Level two writes its own fixed tatalreput string, again without adding it to
                    // the previous one.
                    PlayerPrefs.SetString("tatalreput", "2000000000000000000");
                    PlayerPrefs.SetInt("VeteranClick", 2);
                    tatalreput = PlayerPrefs.GetString("tatalreput");
                    commonlabelterrotriesvalues();
                }
                else
                {
                    storePopUp.SetActive(value: true);
                }
                // Returns for the same reason as after level one: the counter is now 2 and would
                // otherwise fall into the final-level block in the same tap.
                return;
            }
            // Final purchase of slot 18; it completes this slot and opens slot 19. No block tests
            // for 3, so later taps pass through every branch without effect.
            if (PlayerPrefs.GetInt("VeteranClick") == 2)
            {
                if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice18")))
                {
                    commonCashMission();
                    System.Numerics.BigInteger newScore = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice18"));
                    PlayerPrefs.SetString("gamescore", newScore.ToString());
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    PlayerPrefs.SetString("reputationLevel18", "3");
                    reputationLevel[18].text = PlayerPrefs.GetString("reputationLevel18");
                    if (PlayerPrefs.GetInt("R19.earth.lvl_3") == 0)
                    {
                        Analytics.CustomEvent("R19.earth.lvl_3");
                        PlayerPrefs.SetInt("R19.earth.lvl_3", 1);
                    }
                    if (PlayerPrefs.GetInt("prestigelevel") <= 1)
                    {
                        FlurryAnalytics.logEvent("reputation19_03");
                    }
                    // The price becomes "-" for display. Since VeteranClick becomes 3 below, no
                    // branch in this method parses reputationPrice18 again.
                    PlayerPrefs.SetString("reputationPrice18", "-");
                    reputationPrice[18].text = PlayerPrefs.GetString("reputationPrice18");
                    // Storing Completed means the ladder that follows takes its Completed path for
                    // slot 18 whatever bongBarValue0 holds.
                    PlayerPrefs.SetString("reputationBenifit18", "Completed");
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit18").Contains("Completed"))
                        {
                            reputationBenifit[18].gameObject.GetComponent<I2.Loc.Localize>().Term = "Mission/completed";
                            reputationBenifitPerClick[18].gameObject.SetActive(value: false);
                        }
                        else
                        {
                            reputationBenifit[18].text = PlayerPrefs.GetString("reputationBenifit18") + " + 20 %";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit18").Contains("Completed"))
                        {
                            reputationBenifit[18].gameObject.GetComponent<I2.Loc.Localize>().Term = "Mission/completed";
                            reputationBenifitPerClick[18].gameObject.SetActive(value: false);
                        }
                        else
                        {
                            reputationBenifit[18].text = PlayerPrefs.GetString("reputationBenifit18") + " + 15 %";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit18").Contains("Completed"))
                        {
                            reputationBenifit[18].gameObject.GetComponent<I2.Loc.Localize>().Term = "Mission/completed";
                            reputationBenifitPerClick[18].gameObject.SetActive(value: false);
                        }
                        else
                        {
                            reputationBenifit[18].text = PlayerPrefs.GetString("reputationBenifit18") + " + 10 %";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit18").Contains("Completed"))
                        {
                            reputationBenifit[18].gameObject.GetComponent<I2.Loc.Localize>().Term = "Mission/completed";
                            reputationBenifitPerClick[18].gameObject.SetActive(value: false);
                        }
                        else
                        {
                            reputationBenifit[18].text = PlayerPrefs.GetString("reputationBenifit18") + " + 5 %";
                        }
                    }
                    else if (PlayerPrefs.GetString("reputationBenifit18").Contains("Completed"))
                    {
                        reputationBenifit[18].gameObject.GetComponent<I2.Loc.Localize>().Term = "Mission/completed";
                        reputationBenifitPerClick[18].gameObject.SetActive(value: false);
                    }
                    else
                    {
                        reputationBenifit[18].text = PlayerPrefs.GetString("reputationBenifit18");
                    }
                    for (int l = 0; l < 29; l++)
                    {
                        reputationTransperntBox[l].gameObject.SetActive(value: false);
                    }
                    // Unlike the earlier levels, the highlight moves on to box 19, the newly
                    // opened slot.
                    reputationTransperntBox[19].gameObject.SetActive(value: true);
                    PlayerPrefs.SetString("tatalreput", "5000000000000000000");
                    PlayerPrefs.SetInt("VeteranClick", 3);
                    // Slot 19 is unlocked in the same step that sets VeteranClick to 3, so both
                    // flags are written before any slot-19 label work begins.
                    PlayerPrefs.SetInt("reputationlock19", 1);
                    tatalreput = PlayerPrefs.GetString("tatalreput");
                    commonlabelterrotriesvalues();
                    // Slot 19 starts at level 0.
                    PlayerPrefs.SetString("reputationLevel19", "0");
                    reputationLevel[19].text = PlayerPrefs.GetString("reputationLevel19");
                    // reputationPrice19 must already hold a decimal integer, since Parse throws
                    // otherwise. The round trip leaves the number unchanged and only rewrites its
                    // text form; for example, "0450" would be saved as "450".
                    System.Numerics.BigInteger nextReputationPrice = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice19"));
                    PlayerPrefs.SetString("reputationPrice19", nextReputationPrice.ToString());
                    reputationPrice[19].text = Calculations(PlayerPrefs.GetString("reputationPrice19"));
                    // Slot 19 gets its first benefit string and then the same bongBarValue0 suffix
                    // ladder used for slot 18.
                    PlayerPrefs.SetString("reputationBenifit19", "10ab");
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit19").Contains("Completed"))
                        {
                            reputationBenifit[19].gameObject.GetComponent<I2.Loc.Localize>().Term = "Mission/completed";
                            reputationBenifitPerClick[19].gameObject.SetActive(value: false);
                        }
                        else
                        {
                            reputationBenifit[19].text = PlayerPrefs.GetString("reputationBenifit19") + " + 20 %";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit19").Contains("Completed"))
                        {
                            reputationBenifit[19].gameObject.GetComponent<I2.Loc.Localize>().Term = "Mission/completed";
                            reputationBenifitPerClick[19].gameObject.SetActive(value: false);
                        }
                        else
                        {
                            reputationBenifit[19].text = PlayerPrefs.GetString("reputationBenifit19") + " + 15 %";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit19").Contains("Completed"))
                        {
                            reputationBenifit[19].gameObject.GetComponent<I2.Loc.Localize>().Term = "Mission/completed";
                            reputationBenifitPerClick[19].gameObject.SetActive(value: false);
                        }
                        else
                        {
                            reputationBenifit[19].text = PlayerPrefs.GetString("reputationBenifit19") + " + 10 %";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit19").Contains("Completed"))
                        {
                            reputationBenifit[19].gameObject.GetComponent<I2.Loc.Localize>().Term = "Mission/completed";
                            reputationBenifitPerClick[19].gameObject.SetActive(value: false);
                        }
                        else
                        {
                            reputationBenifit[19].text = PlayerPrefs.GetString("reputationBenifit19") + " + 5 %";
                        }
                    }
                    else if (PlayerPrefs.GetString("reputationBenifit19").Contains("Completed"))
                    {
                        reputationBenifit[19].gameObject.GetComponent<I2.Loc.Localize>().Term = "Mission/completed";
                        reputationBenifitPerClick[19].gameObject.SetActive(value: false);
                    }
                    else
                    {
                        reputationBenifit[19].text = PlayerPrefs.GetString("reputationBenifit19");
                    }
                    // Reveals slot 19 by hiding its lock overlay and showing its info and benefit
                    // objects.
                    reputationLock[19].gameObject.SetActive(value: false);
                    reputationInfo[19].SetActive(value: true);
                    reputationBenifit[19].gameObject.SetActive(value: true);
                }
                else
                {
                    // Unaffordable final level: the store popup opens and the counter stays at 2,
                    // so the next tap retries this block.
                    storePopUp.SetActive(value: true);
                }
            }
        }
    }
}
