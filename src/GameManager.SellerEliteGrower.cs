/*
 * Handles a click on reputation slot 15. The slot upgrades through three paid levels, tracked by
 * the EliteGrowerClick pref (0, then 1, then 2), and ignores clicks once that pref reaches 3. Each
 * level compares the cash in gamescore with reputationPrice15 as BigIntegers and opens the store
 * popup when the player is short. Otherwise it deducts the price, redraws the cash label, raises
 * the slot level, logs analytics, stores the next price and benefit text, and calls
 * commonlabelterrotriesvalues with a new tatalreput value. All state lives in PlayerPrefs keys,
 * and each label is rewritten from its key right after the key is written. The first level also
 * plays a one-time character reveal, and the last level marks the slot complete, may show a
 * mission popup and unlocks slot 16.
 */
using UnityEngine;
using UnityEngine.UI;  //UI
using System.Numerics;
using System;
using I2.Loc;

public partial class GameManager : MonoBehaviour
{

    /// <summary>
    /// Entry point for the slot's button. The work depends entirely on the current values of
    /// reputationlock15 and EliteGrowerClick. Any value of EliteGrowerClick other than 0, 1 or 2
    /// falls through every branch, so the method does nothing.
    /// </summary>
    public void EliteGrowerClick()
    {
        // Nothing happens until slot 15 is unlocked. The final branch of the slot 14 flow is
        // expected to set this flag, in the same way this method sets reputationlock16 at the end.
        if (PlayerPrefs.GetInt("reputationlock15") == 1)
        {

            // EliteGrowerClick is the slot's purchase counter. Each branch handles one level and
            // advances the counter by exactly one, but only after a successful purchase, so a
            // failed attempt leaves the player on the same level.
            if (PlayerPrefs.GetInt("EliteGrowerClick") == 0)
            {
                // Cash and price are stored as decimal strings and compared as BigIntegers,
                // because the amounts can exceed long. Both keys must hold parseable integers, or
                // Parse throws and the click aborts before anything is written.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice15")))
                {
                    // commonCashMission is called before the deduction, while gamescore still
                    // holds the pre-purchase amount.
                    commonCashMission();
                    // gamescore is parsed again here instead of reusing the value from the
                    // comparison. The result is never negative, because the branch already
                    // required score >= price.
                    BigInteger reputdeduction = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice15"));
                    PlayerPrefs.SetString("gamescore", reputdeduction.ToString());
                    // The choice of formatter depends on the digit count of the stored string.
                    // Scores up to six digits (at most 999999) go through CalculationBelow, and
                    // longer ones go through Calculations.
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {

                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));

                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    // The level is stored as a string and copied straight into the label. The
                    // slot's UI arrays (reputationLevel, reputationPrice, reputationBenifit and
                    // others) are all indexed at 15 for this slot.
                    PlayerPrefs.SetString("reputationLevel15", "1");
                    reputationLevel[15].text = PlayerPrefs.GetString("reputationLevel15");

                    // The Unity Analytics custom event is sent at most once per device for this
                    // level. The pref flag set right after it suppresses later sends, for example
                    // after a reset that replays the level.
                    if (PlayerPrefs.GetInt("R16.earth.lvl_1") == 0)
                    {
                        UnityEngine.Analytics.Analytics.CustomEvent("R16.earth.lvl_1");
                        PlayerPrefs.SetInt("R16.earth.lvl_1", 1);
                    }
                    // The Flurry event has no once-flag of its own. It fires on every purchase of
                    // this level while prestigelevel is 1 or lower, and GetInt returns 0 when the
                    // key is missing, so a missing key also counts.
                    if (PlayerPrefs.GetInt("prestigelevel") <= 1)
                    {
                        Prime31.FlurryAnalytics.logEvent("reputation16_01");
                    }

                    // The first increase doubles the price. For example, a price of 500 becomes
                    // 1000, which the second branch then multiplies by 2.5.
                    BigInteger reputprice = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice15")) * 2;
                    PlayerPrefs.SetString("reputationPrice15", reputprice.ToString());
                    reputationPrice[15].text = Calculations(PlayerPrefs.GetString("reputationPrice15"));

                    // The benefit is stored as a short text code that the display logic below
                    // reads back. The blocks that follow only add a percentage suffix to it or
                    // replace it with the completed term.
                    PlayerPrefs.SetString("reputationBenifit15", "2aa");

                    // Activates the slot's character in the scene, so the first purchase is the
                    // point where it appears.
                    AllGameCharacters[15].SetActive(true);


                    // bongBarValue0 chooses the bonus suffix shown after the benefit: 4 adds +20
                    // %, 3 adds +15 %, 2 adds +10 %, 1 adds +5 %, and any other value, including a
                    // missing key (0), shows the bare benefit. The same five-way block appears for
                    // every level and for slot 16, so a change to the mapping must be made in all
                    // of them.
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        // A benefit containing "Completed" is never printed as raw text. The label
                        // gets the localized Mission/completed term, and the per-click element for
                        // the slot is hidden instead.
                        if (PlayerPrefs.GetString("reputationBenifit15").Contains("Completed"))
                        {
                            reputationBenifit[15].gameObject.GetComponent<Localize>().Term = "Mission/completed";
                            reputationBenifitPerClick[15].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[15].text = (PlayerPrefs.GetString("reputationBenifit15") + " + 20 %");
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit15").Contains("Completed"))
                        {
                            reputationBenifit[15].gameObject.GetComponent<Localize>().Term = "Mission/completed";
                            reputationBenifitPerClick[15].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[15].text = (PlayerPrefs.GetString("reputationBenifit15") + " + 15 %");
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit15").Contains("Completed"))
                        {
                            reputationBenifit[15].gameObject.GetComponent<Localize>().Term = "Mission/completed";
                            reputationBenifitPerClick[15].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[15].text = (PlayerPrefs.GetString("reputationBenifit15") + " + 10 %");
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit15").Contains("Completed"))
                        {
                            reputationBenifit[15].gameObject.GetComponent<Localize>().Term = "Mission/completed";
                            reputationBenifitPerClick[15].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[15].text = (PlayerPrefs.GetString("reputationBenifit15") + " + 5 %");
                        }
                    }
                    else
                    {
                        // This fallback covers bongBarValue0 values outside 1–4, so no suffix is
                        // added.
                        if (PlayerPrefs.GetString("reputationBenifit15").Contains("Completed"))
                        {
                            reputationBenifit[15].gameObject.GetComponent<Localize>().Term = "Mission/completed";
                            reputationBenifitPerClick[15].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[15].text = PlayerPrefs.GetString("reputationBenifit15");
                        }
                    }
                    // The highlight boxes for the first 29 reputation slots are hidden before one
                    // is shown again. The loop bound is fixed at 29, so reputationTransperntBox
                    // must have at least 29 entries or indexing throws.
                    for (int s = 0; s < 29; s++)
                    {
                        reputationTransperntBox[s].gameObject.SetActive(false);
                    }
                    // The highlight stays on slot 15 after levels 1 and 2. After level 3 it moves
                    // to slot 16.
                    reputationTransperntBox[15].gameObject.SetActive(true);


                    // tatalreput takes a fixed string value for each level: 1 followed by 15 zeros
                    // after level 1, 2 followed by 15 zeros after level 2, and 5 followed by 15
                    // zeros after level 3. It is not computed from the price.
                    PlayerPrefs.SetString("tatalreput", "1000000000000000");
                    // The counter advances only after all writes for this level have been made, so
                    // the next click enters the level 2 branch.
                    PlayerPrefs.SetInt("EliteGrowerClick", 1);

                    // The field is refreshed from the pref before commonlabelterrotriesvalues is
                    // called, so that call runs after both copies hold the new value.
                    tatalreput = PlayerPrefs.GetString("tatalreput");
                    commonlabelterrotriesvalues();

                    // The scroll view's clip offset and its transform are moved by the same 4
                    // units in opposite directions, which keeps them consistent with each other.
                    mainScrollViewSetValuesUP.clipOffset = new UnityEngine.Vector2(0, 4);
                    mainScrollViewSetValues.transform.localPosition = new UnityEngine.Vector3(0, -4, 0);

                    // The reveal sequence runs only on the first-ever level 1 purchase of this
                    // slot. The flag set at the end of the block keeps it from running again.
                    if (PlayerPrefs.GetInt("reputationShowOnce15") == 0)
                    {
                        // The reputation panel is closed first so that the character movement view
                        // is shown on its own.
                        ReputationClose();
                        charactermovement.SetActive(true);

                        // Every per-slot movement object is turned off, then only index 15 is
                        // turned on. This way only one slot's animation is active, whatever was
                        // left on before.
                        for (int i = 0; i < charactermovementEach.Length; i++)
                        {
                            charactermovementEach[i].SetActive(false);
                        }

                        charactermovementEach[15].SetActive(true);
                        // The child object of the slot 15 character is hidden while the movement
                        // object for slot 15 is active.
                        AllGameCharactersChildObject[15].SetActive(false);
                        PlayerPrefs.SetInt("reputationShowOnce15", 1);

                    }
                }
                else
                {
                    // When the player cannot afford the price, nothing is deducted or advanced and
                    // only the store popup opens. This same fallback is used at all three levels.
                    storePopUp.SetActive(true);
                }

            }
            else if (PlayerPrefs.GetInt("EliteGrowerClick") == 1)
            {
                // Level 2 purchase, which follows the same deduct, label, level and analytics
                // steps as level 1 but has no character reveal.
                if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice15")))
                {
                    commonCashMission();
                    BigInteger reputdeduction = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice15"));
                    PlayerPrefs.SetString("gamescore", reputdeduction.ToString());
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {

                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));

                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    // The level label goes from "1" to "2". Each level branch writes a fixed level
                    // number rather than incrementing the stored value.
                    PlayerPrefs.SetString("reputationLevel15", "2");
                    reputationLevel[15].text = PlayerPrefs.GetString("reputationLevel15");
                    if (PlayerPrefs.GetInt("R16.earth.lvl_2") == 0)
                    {
                        UnityEngine.Analytics.Analytics.CustomEvent("R16.earth.lvl_2");
                        PlayerPrefs.SetInt("R16.earth.lvl_2", 1);
                    }
                    if (PlayerPrefs.GetInt("prestigelevel") <= 1)
                    {
                        Prime31.FlurryAnalytics.logEvent("reputation16_02");
                    }

                    // This increase multiplies the price by 2.5, using ×25 then ÷10 with
                    // BigInteger division, which truncates. For example, 1000 becomes 25000 / 10 =
                    // 2500, and 3 would become 75 / 10 = 7.
                    BigInteger numerator = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice15")), BigInteger.Parse("25"));
                    BigInteger denominator = BigInteger.Parse("10");
                    BigInteger value = BigInteger.Divide(numerator, denominator);

                    PlayerPrefs.SetString("reputationPrice15", value.ToString());
                    reputationPrice[15].text = Calculations(PlayerPrefs.GetString("reputationPrice15"));

                    // The benefit code changes from 2aa to 5aa for level 2.
                    PlayerPrefs.SetString("reputationBenifit15", "5aa");

                    // Same bonus-suffix mapping as for level 1, applied to the new benefit code.
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit15").Contains("Completed"))
                        {
                            reputationBenifit[15].gameObject.GetComponent<Localize>().Term = "Mission/completed";
                            reputationBenifitPerClick[15].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[15].text = (PlayerPrefs.GetString("reputationBenifit15") + " + 20 %");
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit15").Contains("Completed"))
                        {
                            reputationBenifit[15].gameObject.GetComponent<Localize>().Term = "Mission/completed";
                            reputationBenifitPerClick[15].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[15].text = (PlayerPrefs.GetString("reputationBenifit15") + " + 15 %");
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit15").Contains("Completed"))
                        {
                            reputationBenifit[15].gameObject.GetComponent<Localize>().Term = "Mission/completed";
                            reputationBenifitPerClick[15].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[15].text = (PlayerPrefs.GetString("reputationBenifit15") + " + 10 %");
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit15").Contains("Completed"))
                        {
                            reputationBenifit[15].gameObject.GetComponent<Localize>().Term = "Mission/completed";
                            reputationBenifitPerClick[15].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[15].text = (PlayerPrefs.GetString("reputationBenifit15") + " + 5 %");
                        }
                    }
                    else
                    {
                        if (PlayerPrefs.GetString("reputationBenifit15").Contains("Completed"))
                        {
                            reputationBenifit[15].gameObject.GetComponent<Localize>().Term = "Mission/completed";
                            reputationBenifitPerClick[15].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[15].text = PlayerPrefs.GetString("reputationBenifit15");
                        }
                    }
                    // Same reset of the 29 highlight boxes, again ending with slot 15 highlighted.
                    for (int s = 0; s < 29; s++)
                    {
                        reputationTransperntBox[s].gameObject.SetActive(false);
                    }
                    reputationTransperntBox[15].gameObject.SetActive(true);


                    // The level 2 value of tatalreput, followed by advancing the counter to 2 so
                    // the next click reaches the final level.
                    PlayerPrefs.SetString("tatalreput", "2000000000000000");
                    PlayerPrefs.SetInt("EliteGrowerClick", 2);
                    tatalreput = PlayerPrefs.GetString("tatalreput");
                    commonlabelterrotriesvalues();

                }
                else
                {
                    // Insufficient cash for level 2 leaves EliteGrowerClick at 1.
                    storePopUp.SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("EliteGrowerClick") == 2)
            {
                // Final level: after this purchase the slot has no further price, and the flow
                // moves on to slot 16.
                if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice15")))
                {
                    commonCashMission();
                    BigInteger reputdeduction = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice15"));
                    PlayerPrefs.SetString("gamescore", reputdeduction.ToString());
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {

                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));

                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    PlayerPrefs.SetString("reputationLevel15", "3");
                    reputationLevel[15].text = PlayerPrefs.GetString("reputationLevel15");
                    if (PlayerPrefs.GetInt("R16.earth.lvl_3") == 0)
                    {
                        UnityEngine.Analytics.Analytics.CustomEvent("R16.earth.lvl_3");
                        PlayerPrefs.SetInt("R16.earth.lvl_3", 1);
                    }
                    if (PlayerPrefs.GetInt("prestigelevel") <= 1)
                    {
                        Prime31.FlurryAnalytics.logEvent("reputation16_03");
                    }

                    // The price is replaced with the literal "-", which is no longer a number. No
                    // branch of this method parses reputationPrice15 after EliteGrowerClick
                    // reaches 3, but any other code that parses this key would throw.
                    PlayerPrefs.SetString("reputationPrice15", "-");
                    // The dash is shown as-is, without Calculations, because it cannot be
                    // formatted as an amount.
                    reputationPrice[15].text = PlayerPrefs.GetString("reputationPrice15");

                    // Storing "Completed" sends every bonus branch below to the localized
                    // completed term and hides the per-click element, whatever bongBarValue0
                    // holds.
                    PlayerPrefs.SetString("reputationBenifit15", "Completed");


                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit15").Contains("Completed"))
                        {
                            reputationBenifit[15].gameObject.GetComponent<Localize>().Term = "Mission/completed";
                            reputationBenifitPerClick[15].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[15].text = (PlayerPrefs.GetString("reputationBenifit15") + " + 20 %");
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit15").Contains("Completed"))
                        {
                            reputationBenifit[15].gameObject.GetComponent<Localize>().Term = "Mission/completed";
                            reputationBenifitPerClick[15].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[15].text = (PlayerPrefs.GetString("reputationBenifit15") + " + 15 %");
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit15").Contains("Completed"))
                        {
                            reputationBenifit[15].gameObject.GetComponent<Localize>().Term = "Mission/completed";
                            reputationBenifitPerClick[15].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[15].text = (PlayerPrefs.GetString("reputationBenifit15") + " + 10 %");
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit15").Contains("Completed"))
                        {
                            reputationBenifit[15].gameObject.GetComponent<Localize>().Term = "Mission/completed";
                            reputationBenifitPerClick[15].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[15].text = (PlayerPrefs.GetString("reputationBenifit15") + " + 5 %");
                        }
                    }
                    else
                    {
                        if (PlayerPrefs.GetString("reputationBenifit15").Contains("Completed"))
                        {
                            reputationBenifit[15].gameObject.GetComponent<Localize>().Term = "Mission/completed";
                            reputationBenifitPerClick[15].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[15].text = PlayerPrefs.GetString("reputationBenifit15");
                        }
                    }

                    // This mission step is recorded once, guarded by completed61, and the guard is
                    // set whether or not the popup is shown.
                    if (PlayerPrefs.GetInt("completed61") == 0)
                    {
                        // The task flag is set unconditionally inside the guard, before the popup
                        // check. Completing this slot therefore counts toward mission 21 even when
                        // the popup is skipped.
                        PlayerPrefs.SetInt("completedmission21task2", 1);
                        // The popup appears only if mission 21 is still open, missions 1 through
                        // 20 are all marked done, and missionNexttimerbuffer is zero or below. If
                        // any of these conditions fails, the flag above is still set.
                        if (PlayerPrefs.GetInt("completedmission21") == 0 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
                        {
                            missionPopup.SetActive(true);
                            missionPopupLabel.gameObject.GetComponent<Localize>().Term = "Mission/mission21task2";
                            // The popup label is given its localized term first, then the
                            // missionPopupClose coroutine is started with a 3 second argument.
                            StartCoroutine(missionPopupClose(3f));
                        }

                        // Setting completed61 here makes sure neither the task flag nor the popup
                        // is repeated.
                        PlayerPrefs.SetInt("completed61", 1);
                    }

                    // Slot 16 is now the one highlighted, using the same 29-entry reset as the
                    // earlier levels.
                    for (int s = 0; s < 29; s++)
                    {
                        reputationTransperntBox[s].gameObject.SetActive(false);
                    }
                    reputationTransperntBox[16].gameObject.SetActive(true);


                    // The final tatalreput value is written, followed by the end state.
                    // EliteGrowerClick set to 3 matches no branch, so later clicks do nothing, and
                    // reputationlock16 unlocks the next slot's click handler.
                    PlayerPrefs.SetString("tatalreput", "5000000000000000");
                    PlayerPrefs.SetInt("EliteGrowerClick", 3);
                    PlayerPrefs.SetInt("reputationlock16", 1);
                    tatalreput = PlayerPrefs.GetString("tatalreput");
                    commonlabelterrotriesvalues();
                    // Slot 16 starts at level 0. Its label is set here because the slot becomes
                    // visible in this same step.
                    PlayerPrefs.SetString("reputationLevel16", "0");
                    reputationLevel[16].text = PlayerPrefs.GetString("reputationLevel16");


                    // The slot 16 price is parsed and written back unchanged in value. This round
                    // trip requires the key to already hold an integer string and rewrites it in
                    // BigInteger's canonical decimal form before it is formatted for the label.
                    BigInteger reputprice = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice16"));
                    PlayerPrefs.SetString("reputationPrice16", reputprice.ToString());
                    reputationPrice[16].text = Calculations(PlayerPrefs.GetString("reputationPrice16"));

                    // Slot 16 starts with benefit code 10aa, continuing the pattern of slot 15's
                    // 2aa and 5aa.
                    PlayerPrefs.SetString("reputationBenifit16", "10aa");

                    // Same five-way bonus-suffix mapping, applied to slot 16's labels and benefit
                    // key.
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit16").Contains("Completed"))
                        {
                            reputationBenifit[16].gameObject.GetComponent<Localize>().Term = "Mission/completed";
                            reputationBenifitPerClick[16].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[16].text = (PlayerPrefs.GetString("reputationBenifit16") + " + 20 %");
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit16").Contains("Completed"))
                        {
                            reputationBenifit[16].gameObject.GetComponent<Localize>().Term = "Mission/completed";
                            reputationBenifitPerClick[16].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[16].text = (PlayerPrefs.GetString("reputationBenifit16") + " + 15 %");
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit16").Contains("Completed"))
                        {
                            reputationBenifit[16].gameObject.GetComponent<Localize>().Term = "Mission/completed";
                            reputationBenifitPerClick[16].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[16].text = (PlayerPrefs.GetString("reputationBenifit16") + " + 10 %");
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit16").Contains("Completed"))
                        {
                            reputationBenifit[16].gameObject.GetComponent<Localize>().Term = "Mission/completed";
                            reputationBenifitPerClick[16].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[16].text = (PlayerPrefs.GetString("reputationBenifit16") + " + 5 %");
                        }
                    }
                    else
                    {
                        if (PlayerPrefs.GetString("reputationBenifit16").Contains("Completed"))
                        {
                            reputationBenifit[16].gameObject.GetComponent<Localize>().Term = "Mission/completed";
                            reputationBenifitPerClick[16].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[16].text = PlayerPrefs.GetString("reputationBenifit16");
                        }
                    }

                    // The slot 16 lock overlay is hidden and its info and benefit views are shown,
                    // so the newly unlocked slot becomes usable from this click onward.
                    reputationLock[16].gameObject.SetActive(false);
                    reputationInfo[16].SetActive(true);
                    reputationBenifit[16].gameObject.SetActive(true);

                }
                else
                {
                    // Insufficient cash for the final level leaves EliteGrowerClick at 2, slot 16
                    // locked and the mission flags untouched.
                    storePopUp.SetActive(true);
                }
            }
        }
    }

}
