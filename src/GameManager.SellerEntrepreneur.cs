/*
 * Runs a three-stage purchase flow for reputation slot 17, with all progress kept in PlayerPrefs
 * so it survives restarts. Each successful click charges the current price from the "gamescore"
 * balance, raises the slot's level, logs analytics, sets the next price and benefit text, and
 * moves the highlight box. It also stores a fixed total-reputation string and refreshes the shared
 * labels. The counter key "EnterprenurClick" picks the stage, and the third purchase closes slot
 * 17 and opens slot 18. If the balance is short, only the store popup opens.
 */
using System;
using UnityEngine;
using Vector2 = UnityEngine.Vector2;
using Vector3 = UnityEngine.Vector3;
using System.Numerics;
using UnityEngine.Analytics;
using I2.Loc;
using UnityEngine.UI;
using UnityEngine.Advertisements;
using UnityEngine.SceneManagement;
using Prime31;

public partial class GameManager : MonoBehaviour
{
    /// <summary>
    /// Click handler for slot 17; each call advances at most one stage. "EnterprenurClick" holds 0,
    /// 1 or 2 for the next purchase, and any other value (such as 3 after completion) matches no
    /// branch, so the click does nothing. The counter only moves after a successful purchase, so a
    /// short balance leaves the stage unchanged and the same price applies on the next click.
    /// </summary>
    public void EnterprenurClick()
    {
        // The whole method is gated on the slot being unlocked; when "reputationlock17" is
        // anything but 1, no state or UI changes at all.
        if (PlayerPrefs.GetInt("reputationlock17") == 1)
        {
            // First purchase (level 0 to 1); this stage alone also reveals the slot's character
            // and background and may play the one-time intro.
            if (PlayerPrefs.GetInt("EnterprenurClick") == 0)
            {
                // Both keys must hold decimal integer strings, because BigInteger.Parse throws on
                // anything else. The comparison uses arbitrary-size integers, so balances far
                // beyond long.MaxValue still compare exactly.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice17")))
                {
                    // commonCashMission runs before the deduction, so "gamescore" still holds the
                    // balance from before the purchase while it runs.
                    commonCashMission();
                    BigInteger sub = BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                    BigInteger sub1 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice17"));
                    // This result is never negative, since the branch is only entered when the
                    // balance is at least the price.
                    BigInteger sub2 = sub - sub1;
                    PlayerPrefs.SetString("gamescore", sub2.ToString());
                    // A balance of six digits or fewer (at most 999999) is shown through
                    // CalculationBelow; from "1000000" (seven characters) upward Calculations is
                    // used.
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }

                    // The level is written as a string and shown directly from the stored value.
                    PlayerPrefs.SetString("reputationLevel17", "1");
                    reputationLevel[17].text = PlayerPrefs.GetString("reputationLevel17");

                    // The Unity Analytics event is guarded by its own PlayerPrefs flag, so each
                    // level event is sent at most once for this save.
                    if (PlayerPrefs.GetInt("R18.earth.lvl_1") == 0)
                    {
                        Analytics.CustomEvent("R18.earth.lvl_1");
                        PlayerPrefs.SetInt("R18.earth.lvl_1", 1);
                    }

                    // Unlike the event above, this Flurry event has no sent-flag and is logged on
                    // every purchase at this stage while "prestigelevel" is 1 or lower (or
                    // missing, which reads as 0).
                    if (PlayerPrefs.GetInt("prestigelevel") <= 1)
                    {
                        FlurryAnalytics.logEvent("reputation18_01");
                    }

                    BigInteger reppprice1 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice17"));
                    // After the first purchase the price doubles; for example, a stored price of
                    // 1000 becomes 2000, and that is the cost of the second purchase.
                    BigInteger reppriceMUL1 = BigInteger.Multiply(reppprice1, 2);
                    PlayerPrefs.SetString("reputationPrice17", reppriceMUL1.ToString());
                    reputationPrice[17].text = Calculations(PlayerPrefs.GetString("reputationPrice17"));

                    // The benefit is stored as display text with a suffix, not as a number, and
                    // the lines below only ever append to it or swap it for a localized term.
                    PlayerPrefs.SetString("reputationBenifit17","200aa");
                    // These objects are only switched on in the first stage; later stages assume
                    // they are already active.
                    AllGameCharacters[17].SetActive(true);
                    BGS[5].SetActive(true);
                    // "bongBarValue0" chooses the bonus suffix: 4 adds " + 20 %", 3 adds " + 15
                    // %", 2 adds " + 10 %", 1 adds " + 5 %", and any other value shows the benefit
                    // alone.
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        // The benefit was just set to "200aa", so in this stage the text branch is
                        // the one taken. When "Completed" is present, the label gets the localized
                        // term "Mission/completed" and the per-click benefit object is hidden.
                        if (PlayerPrefs.GetString("reputationBenifit17").Contains("Completed"))
                        {
                            reputationBenifit[17].gameObject.GetComponent<Localize>().Term = "Mission/completed";
                            reputationBenifitPerClick[17].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[17].text = PlayerPrefs.GetString("reputationBenifit17") + " + 20 %";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit17").Contains("Completed"))
                        {
                            reputationBenifit[17].gameObject.GetComponent<Localize>().Term = "Mission/completed";
                            reputationBenifitPerClick[17].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[17].text = PlayerPrefs.GetString("reputationBenifit17") + " + 15 %";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit17").Contains("Completed"))
                        {
                            reputationBenifit[17].gameObject.GetComponent<Localize>().Term = "Mission/completed";
                            reputationBenifitPerClick[17].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[17].text = PlayerPrefs.GetString("reputationBenifit17") + " + 10 %";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit17").Contains("Completed"))
                        {
                            reputationBenifit[17].gameObject.GetComponent<Localize>().Term = "Mission/completed";
                            reputationBenifitPerClick[17].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[17].text = PlayerPrefs.GetString("reputationBenifit17") + " + 5 %";
                        }
                    }
                    else
                    {
                        // Reached for 0, for a missing key, and for any value outside 1 to 4.
                        if (PlayerPrefs.GetString("reputationBenifit17").Contains("Completed"))
                        {
                            reputationBenifit[17].gameObject.GetComponent<Localize>().Term = "Mission/completed";
                            reputationBenifitPerClick[17].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[17].text = PlayerPrefs.GetString("reputationBenifit17");
                        }
                    }

                    // This assumes reputationTransperntBox has at least 29 entries. Every box is
                    // hidden first so that exactly one slot stays highlighted after the next line.
                    for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }

                    reputationTransperntBox[17].gameObject.SetActive(true);

                    // The total-reputation value is a fixed string per stage, not built up from
                    // the price paid: 100000000000000000 after stage 1, 200000000000000000 after
                    // stage 2 and 500000000000000000 after stage 3.
                    PlayerPrefs.SetString("tatalreput", "100000000000000000");
                    // The stage counter is advanced only here, after the charge and all updates,
                    // so a purchase that throws earlier leaves the stage unchanged.
                    PlayerPrefs.SetInt("EnterprenurClick", 1);

                    // The field is reloaded from the stored value before
                    // commonlabelterrotriesvalues runs, so the field and PlayerPrefs hold the same
                    // string during that call.
                    tatalreput = PlayerPrefs.GetString("tatalreput");

                    commonlabelterrotriesvalues();

                    // The clip offset and the local position use equal and opposite Y values
                    // (1981.5 and -1981.5), which keeps the panel content and its clipping window
                    // moved by the same amount.
                    mainScrollViewSetValuesUP.clipOffset = new Vector2(0f, 1981.5f);
                    mainScrollViewSetValues.transform.localPosition = new Vector3(0f, -1981.5f, 0f);

                    // The character intro plays only on the first purchase ever made for this
                    // slot, because its flag is set at the end of the block and is never cleared
                    // here.
                    if (PlayerPrefs.GetInt("reputationShowOnce17") == 0)
                    {
                        ReputationClose();
                        charactermovement.SetActive(true);
                        // Every movement character is switched off so that only index 17 is left
                        // active after the next line.
                        for (int i = 0; i < charactermovementEach.Length; i++)
                        {
                            charactermovementEach[i].SetActive(false);
                        }
                        charactermovementEach[17].SetActive(true);
                        AllGameCharactersChildObject[17].SetActive(false);
                        PlayerPrefs.SetInt("reputationShowOnce17", 1);
                    }
                }
                else
                {
                    // Short balance: no currency, level, price or stage changes happen, only the
                    // store popup opens.
                    storePopUp.SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("EnterprenurClick") == 1)
            {
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice17")))
                {
                    commonCashMission();
                    BigInteger sub = BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                    BigInteger sub1 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice17"));
                    BigInteger sub2 = sub - sub1;
                    PlayerPrefs.SetString("gamescore", sub2.ToString());
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }

                    PlayerPrefs.SetString("reputationLevel17", "2");
                    reputationLevel[17].text = PlayerPrefs.GetString("reputationLevel17");
                    // Sent at most once per save, guarded by its own flag just like the level 1
                    // event.
                    if (PlayerPrefs.GetInt("R18.earth.lvl_2") == 0)
                    {
                        Analytics.CustomEvent("R18.earth.lvl_2");
                        PlayerPrefs.SetInt("R18.earth.lvl_2", 1);
                    }

                    if (PlayerPrefs.GetInt("prestigelevel") <= 1)
                    {
                        FlurryAnalytics.logEvent("reputation18_02");
                    }

                    // Multiplying by 25 and then dividing by 10 scales the price by 2.5 using only
                    // integers.
                    BigInteger billion = BigInteger.Parse("25");
                    BigInteger billMul = BigInteger.Parse("10");
                    BigInteger reppprice = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice17"));
                    BigInteger reppriceMUL = BigInteger.Multiply(reppprice, billion);
                    // BigInteger.Divide truncates toward zero. For example, 2000 becomes 50000 /
                    // 10 = 5000, while 1001 becomes 25025 / 10 = 2502, losing the half.
                    BigInteger costAsDivided = BigInteger.Divide(reppriceMUL, billMul);
                    PlayerPrefs.SetString("reputationPrice17", costAsDivided.ToString());
                    reputationPrice[17].text = Calculations(PlayerPrefs.GetString("reputationPrice17"));

                    // Overwrites the stage 1 benefit; as in stage 1, the "Completed" test below
                    // fails and the text branch is taken.
                    PlayerPrefs.SetString("reputationBenifit17", "500aa");
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit17").Contains("Completed"))
                        {
                            reputationBenifit[17].gameObject.GetComponent<Localize>().Term = "Mission/completed";
                            reputationBenifitPerClick[17].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[17].text = PlayerPrefs.GetString("reputationBenifit17") + " + 20 %";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit17").Contains("Completed"))
                        {
                            reputationBenifit[17].gameObject.GetComponent<Localize>().Term = "Mission/completed";
                            reputationBenifitPerClick[17].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[17].text = PlayerPrefs.GetString("reputationBenifit17") + " + 15 %";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit17").Contains("Completed"))
                        {
                            reputationBenifit[17].gameObject.GetComponent<Localize>().Term = "Mission/completed";
                            reputationBenifitPerClick[17].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[17].text = PlayerPrefs.GetString("reputationBenifit17") + " + 10 %";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit17").Contains("Completed"))
                        {
                            reputationBenifit[17].gameObject.GetComponent<Localize>().Term = "Mission/completed";
                            reputationBenifitPerClick[17].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[17].text = PlayerPrefs.GetString("reputationBenifit17") + " + 5 %";
                        }
                    }
                    else
                    {
                        if (PlayerPrefs.GetString("reputationBenifit17").Contains("Completed"))
                        {
                            reputationBenifit[17].gameObject.GetComponent<Localize>().Term = "Mission/completed";
                            reputationBenifitPerClick[17].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[17].text = PlayerPrefs.GetString("reputationBenifit17");
                        }
                    }

                    // Same reset as in stage 1: all 29 boxes are hidden and slot 17 stays
                    // highlighted.
                    for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }

                    reputationTransperntBox[17].gameObject.SetActive(true);

                    // Raises the stored total from the stage 1 value to 200000000000000000 before
                    // the labels are refreshed.
                    PlayerPrefs.SetString("tatalreput", "200000000000000000");
                    PlayerPrefs.SetInt("EnterprenurClick", 2);

                    tatalreput = PlayerPrefs.GetString("tatalreput");

                    commonlabelterrotriesvalues();
                }
                else
                {
                    storePopUp.SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("EnterprenurClick") == 2)
            {
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice17")))
                {
                    commonCashMission();
                    BigInteger sub = BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                    BigInteger sub1 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice17"));
                    BigInteger sub2 = sub - sub1;
                    PlayerPrefs.SetString("gamescore", sub2.ToString());
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }

                    PlayerPrefs.SetString("reputationLevel17", "3");
                    reputationLevel[17].text = PlayerPrefs.GetString("reputationLevel17");

                    if (PlayerPrefs.GetInt("R18.earth.lvl_3") == 0)
                    {
                        Analytics.CustomEvent("R18.earth.lvl_3");
                        PlayerPrefs.SetInt("R18.earth.lvl_3", 1);
                    }

                    if (PlayerPrefs.GetInt("prestigelevel") <= 1)
                    {
                        FlurryAnalytics.logEvent("reputation18_03");
                    }

                    // The price becomes the literal "-" and is shown without formatting. It is
                    // never parsed again in this method, since the stage counter moves to 3 and no
                    // branch matches that value.
                    PlayerPrefs.SetString("reputationPrice17", "-");
                    reputationPrice[17].text = PlayerPrefs.GetString("reputationPrice17");

                    // Because the benefit is set to "Completed" here, every arm of the ladder
                    // below takes the completed path whatever "bongBarValue0" holds: it shows
                    // "Mission/completed" and hides the per-click benefit.
                    PlayerPrefs.SetString("reputationBenifit17", "Completed");
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit17").Contains("Completed"))
                        {
                            reputationBenifit[17].gameObject.GetComponent<Localize>().Term = "Mission/completed";
                            reputationBenifitPerClick[17].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[17].text = PlayerPrefs.GetString("reputationBenifit17") + " + 20 %";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit17").Contains("Completed"))
                        {
                            reputationBenifit[17].gameObject.GetComponent<Localize>().Term = "Mission/completed";
                            reputationBenifitPerClick[17].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[17].text = PlayerPrefs.GetString("reputationBenifit17") + " + 15 %";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit17").Contains("Completed"))
                        {
                            reputationBenifit[17].gameObject.GetComponent<Localize>().Term = "Mission/completed";
                            reputationBenifitPerClick[17].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[17].text = PlayerPrefs.GetString("reputationBenifit17") + " + 10 %";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit17").Contains("Completed"))
                        {
                            reputationBenifit[17].gameObject.GetComponent<Localize>().Term = "Mission/completed";
                            reputationBenifitPerClick[17].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[17].text = PlayerPrefs.GetString("reputationBenifit17") + " + 5 %";
                        }
                    }
                    else
                    {
                        if (PlayerPrefs.GetString("reputationBenifit17").Contains("Completed"))
                        {
                            reputationBenifit[17].gameObject.GetComponent<Localize>().Term = "Mission/completed";
                            reputationBenifitPerClick[17].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[17].text = PlayerPrefs.GetString("reputationBenifit17");
                        }
                    }

                    for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }

                    // The highlight moves to slot 18, the slot opened by this purchase.
                    reputationTransperntBox[18].gameObject.SetActive(true);
                    PlayerPrefs.SetInt("EnterprenurClick", 3);

                    PlayerPrefs.SetInt("reputationlock18", 1);
                    PlayerPrefs.SetString("tatalreput", "500000000000000000");

                    tatalreput = PlayerPrefs.GetString("tatalreput");

                    commonlabelterrotriesvalues();

                    // Slot 18 starts at level 0, shown as "0".
                    PlayerPrefs.SetString("reputationLevel18", "0");
                    reputationLevel[18].text = PlayerPrefs.GetString("reputationLevel18");

                    // The price is parsed and written back unchanged in value. This round trip
                    // rewrites the string in BigInteger's canonical form (for example "007"
                    // becomes "7"), and it throws if the stored price is not a valid integer.
                    BigInteger reppprice = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice18"));
                    PlayerPrefs.SetString("reputationPrice18", reppprice.ToString());
                    reputationPrice[18].text = Calculations(PlayerPrefs.GetString("reputationPrice18"));

                    // Sets the starting benefit for slot 18 before its label is built.
                    PlayerPrefs.SetString("reputationBenifit18", "1ab");
                    // Same bonus ladder as for slot 17, applied to slot 18's freshly set benefit;
                    // the "Completed" arm is not taken, because the value was just set to "1ab".
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit18").Contains("Completed"))
                        {
                            reputationBenifit[18].gameObject.GetComponent<Localize>().Term = "Mission/completed";
                            reputationBenifitPerClick[18].gameObject.SetActive(false);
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
                            reputationBenifit[18].gameObject.GetComponent<Localize>().Term = "Mission/completed";
                            reputationBenifitPerClick[18].gameObject.SetActive(false);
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
                            reputationBenifit[18].gameObject.GetComponent<Localize>().Term = "Mission/completed";
                            reputationBenifitPerClick[18].gameObject.SetActive(false);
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
                            reputationBenifit[18].gameObject.GetComponent<Localize>().Term = "Mission/completed";
                            reputationBenifitPerClick[18].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[18].text = PlayerPrefs.GetString("reputationBenifit18") + " + 5 %";
                        }
                    }
                    else
                    {
                        if (PlayerPrefs.GetString("reputationBenifit18").Contains("Completed"))
                        {
                            reputationBenifit[18].gameObject.GetComponent<Localize>().Term = "Mission/completed";
                            reputationBenifitPerClick[18].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[18].text = PlayerPrefs.GetString("reputationBenifit18");
                        }
                    }

                    // commonReputation is called only after every slot 18 key has been written and
                    // all labels refreshed.
                    commonReputation();

                    // Hides slot 18's lock overlay and shows its info panel and benefit label, so
                    // the newly unlocked slot is visible right away.
                    reputationLock[18].gameObject.SetActive(false);
                    reputationInfo[18].SetActive(true);
                    reputationBenifit[18].gameObject.SetActive(true);
                }
                else
                {
                    // Short balance at the final stage: slot 18 stays locked and the stage stays
                    // at 2.
                    storePopUp.SetActive(true);
                }
            }
        }
    }
}
