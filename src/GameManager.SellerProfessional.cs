/*
 * Handles a button press that buys the next level of reputation 21, a three-level upgrade whose
 * progress, prices and flags are all kept in PlayerPrefs. The stored integer ProfessionalClick
 * selects the step: 0, 1 and 2 each run one purchase and advance it, and any other value does
 * nothing. Each purchase compares the score string with the price string as BigInteger values,
 * deducts the price and refreshes the score, level, price and benefit labels. It then logs
 * analytics, stores a fixed tatalreput value and calls commonlabelterrotriesvalues. The last step
 * also unlocks reputation 22, and when the player cannot afford a step only storePopUp opens.
 */
using System;
using I2.Loc;
using Prime31;
using UnityEngine;
using Numerics = System.Numerics;
using UnityEngine.Analytics;

public partial class GameManager : MonoBehaviour
{
    /// <summary>
    /// Takes no arguments and reads every input from PlayerPrefs. Keys are written and then read
    /// back within a branch, so each later read sees the value just set. gamescore and
    /// reputationPrice21 must hold integer strings before the first press.
    /// </summary>
    public void ProfessionalClick()
    {
        // Nothing happens until reputationlock21 is 1; GetInt returns 0 for a missing key, so on a
        // fresh install the press falls through silently.
        if (PlayerPrefs.GetInt("reputationlock21") == 1)
        {
            // ProfessionalClick is the level counter for this upgrade: 0 buys level 1, 1 buys
            // level 2, and 2 buys level 3 and moves the counter to 3. After that none of the
            // branches match and further presses are ignored.
            if (PlayerPrefs.GetInt("ProfessionalClick") == 0)
            {
                // Both values are stored as decimal strings and compared as BigInteger, so scores
                // beyond long range still compare correctly. If either string is missing or not an
                // integer, Parse throws before any state is changed.
                if (Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice21")))
                {
                    // commonCashMission runs only after the affordability check passes and before
                    // the deduction.
                    this.commonCashMission();
                    // The check above keeps the result from going negative; for example, a score
                    // of 5000 and a price of 1200 leave 3800, which is stored back as a string.
                    Numerics.BigInteger newScore = Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice21"));
                    PlayerPrefs.SetString("gamescore", newScore.ToString());
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        this.gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        this.gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    // The level is written to PlayerPrefs first and the label then reads it back,
                    // so the label shows the stored value.
                    PlayerPrefs.SetString("reputationLevel21", "1");
                    this.reputationLevel[21].text = PlayerPrefs.GetString("reputationLevel21");
                    // The per-level flag lets this Unity Analytics custom event fire only once per
                    // set of saved prefs.
                    if (PlayerPrefs.GetInt("R22.earth.lvl_1") == 0)
                    {
                        Analytics.CustomEvent("R22.earth.lvl_1");
                        PlayerPrefs.SetInt("R22.earth.lvl_1", 1);
                    }
                    // The Flurry event is sent only while prestigelevel is 0, 1 or missing, and
                    // unlike the event above it has no once-only flag.
                    if (PlayerPrefs.GetInt("prestigelevel") <= 1)
                    {
                        FlurryAnalytics.logEvent("reputation22_01");
                    }
                    // After level 1 the price becomes twice the price just paid, for example 1200
                    // becomes 2400; it is stored as a string and shown through Calculations.
                    Numerics.BigInteger doubledPrice = Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice21")) * 2;
                    PlayerPrefs.SetString("reputationPrice21", doubledPrice.ToString());
                    this.reputationPrice[21].text = Calculations(PlayerPrefs.GetString("reputationPrice21"));
                    // The benefit text is stored before the display chain below, which reads it
                    // back. "2ac" does not contain "Completed", so on this step the chain always
                    // takes a percentage or plain-text branch.
                    PlayerPrefs.SetString("reputationBenifit21", "2ac");
                    // The character at index 21 is switched on only at this first purchase.
                    this.AllGameCharacters[21].SetActive(true);
                    // bongBarValue0 picks a bonus suffix for the benefit label: 4 adds 20 %, 3
                    // adds 15 %, 2 adds 10 % and 1 adds 5 %. Any other value, including 0 or a
                    // missing key, shows the stored text alone. The same five-way chain is
                    // repeated after each purchase.
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit21").Contains("Completed"))
                        {
                            // When the stored benefit contains "Completed", the label gets the
                            // localized term through its Localize component and the per-click
                            // benefit object is hidden instead of showing a suffix.
                            this.reputationBenifit[21].gameObject.GetComponent<Localize>().Term = "Mission/completed";
                            this.reputationBenifitPerClick[21].gameObject.SetActive(false);
                        }
                        else
                        {
                            // The suffix is added only to the label text, so the label reads for
                            // example "2ac + 20 %" while the stored benefit keeps no suffix.
                            this.reputationBenifit[21].text = PlayerPrefs.GetString("reputationBenifit21") + " + 20 %";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit21").Contains("Completed"))
                        {
                            this.reputationBenifit[21].gameObject.GetComponent<Localize>().Term = "Mission/completed";
                            this.reputationBenifitPerClick[21].gameObject.SetActive(false);
                        }
                        else
                        {
                            this.reputationBenifit[21].text = PlayerPrefs.GetString("reputationBenifit21") + " + 15 %";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit21").Contains("Completed"))
                        {
                            this.reputationBenifit[21].gameObject.GetComponent<Localize>().Term = "Mission/completed";
                            this.reputationBenifitPerClick[21].gameObject.SetActive(false);
                        }
                        else
                        {
                            this.reputationBenifit[21].text = PlayerPrefs.GetString("reputationBenifit21") + " + 10 %";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit21").Contains("Completed"))
                        {
                            this.reputationBenifit[21].gameObject.GetComponent<Localize>().Term = "Mission/completed";
                            this.reputationBenifitPerClick[21].gameObject.SetActive(false);
                        }
                        else
                        {
                            this.reputationBenifit[21].text = PlayerPrefs.GetString("reputationBenifit21") + " + 5 %";
                        }
                    }
                    else if (PlayerPrefs.GetString("reputationBenifit21").Contains("Completed"))
                    {
                        this.reputationBenifit[21].gameObject.GetComponent<Localize>().Term = "Mission/completed";
                        this.reputationBenifitPerClick[21].gameObject.SetActive(false);
                    }
                    else
                    {
                        this.reputationBenifit[21].text = PlayerPrefs.GetString("reputationBenifit21");
                    }
                    // completed85 lets this block run only once: the first time a purchase gets
                    // here, the mission task flag is set whether or not the popup is shown.
                    if (PlayerPrefs.GetInt("completed85") == 0)
                    {
                        PlayerPrefs.SetInt("completedmission29task2", 1);
                        // The popup shows only when missions 1 through 28 are all marked 1,
                        // mission 29 is still 0 and missionNexttimerbuffer is 0 or below. If any
                        // of these fails, the task flag stays set but no popup appears, and
                        // completed85 still blocks a retry.
                        if (PlayerPrefs.GetInt("completedmission29") == 0 && PlayerPrefs.GetInt("completedmission28") == 1 && PlayerPrefs.GetInt("completedmission27") == 1 && PlayerPrefs.GetInt("completedmission26") == 1 && PlayerPrefs.GetInt("completedmission25") == 1 && PlayerPrefs.GetInt("completedmission24") == 1 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
                        {
                            this.missionPopup.SetActive(true);
                            // The popup label is set through its Localize term, and the coroutine
                            // missionPopupClose is started on this MonoBehaviour with 3f.
                            this.missionPopupLabel.gameObject.GetComponent<Localize>().Term = "Mission/mission29task2";
                            base.StartCoroutine(this.missionPopupClose(3f));
                        }
                        PlayerPrefs.SetInt("completed85", 1);
                    }
                    // All 29 highlight boxes are hidden before one is turned back on, so just one
                    // stays visible. reputationTransperntBox must hold at least 29 entries or the
                    // loop throws.
                    for (int i = 0; i < 29; i++)
                    {
                        this.reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    this.reputationTransperntBox[21].gameObject.SetActive(true);
                    // tatalreput is replaced with a fixed decimal string for each level rather
                    // than added to. Here it is 1 followed by 21 zeros; the next two levels store
                    // 2 and 5 with the same number of zeros.
                    PlayerPrefs.SetString("tatalreput", "1000000000000000000000");
                    // Advancing ProfessionalClick here is what makes the next press take the level
                    // 2 branch.
                    PlayerPrefs.SetInt("ProfessionalClick", 1);
                    // The field is refreshed from PlayerPrefs just before
                    // commonlabelterrotriesvalues runs.
                    this.tatalreput = PlayerPrefs.GetString("tatalreput");
                    this.commonlabelterrotriesvalues();
                    // The scroll view's clip offset and its content position are set in the same
                    // step to equal and opposite values, 1594.5 and -1594.5.
                    this.mainScrollViewSetValuesUP.clipOffset = new Vector2(0f, 1594.5f);
                    this.mainScrollViewSetValues.transform.localPosition = new Vector3(0f, -1594.5f, 0f);
                    // reputationShowOnce21 limits this sequence to the first time level 1 is
                    // bought.
                    if (PlayerPrefs.GetInt("reputationShowOnce21") == 0)
                    {
                        this.ReputationClose();
                        this.charactermovement.SetActive(true);
                        // Every entry of charactermovementEach is turned off, then only index 21
                        // is turned on again, and the matching child object of character 21 is
                        // hidden.
                        for (int j = 0; j < this.charactermovementEach.Length; j++)
                        {
                            this.charactermovementEach[j].SetActive(false);
                        }
                        this.charactermovementEach[21].SetActive(true);
                        this.AllGameCharactersChildObject[21].SetActive(false);
                        PlayerPrefs.SetInt("reputationShowOnce21", 1);
                    }
                }
                else
                {
                    // With too little score nothing is deducted or stored; only storePopUp is
                    // opened, and ProfessionalClick keeps its value so the same step can be tried
                    // again.
                    this.storePopUp.SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("ProfessionalClick") == 1)
            {
                // Same affordability check as level 1, now against the doubled price.
                if (Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice21")))
                {
                    this.commonCashMission();
                    Numerics.BigInteger newScore = Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice21"));
                    PlayerPrefs.SetString("gamescore", newScore.ToString());
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        this.gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        this.gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    PlayerPrefs.SetString("reputationLevel21", "2");
                    this.reputationLevel[21].text = PlayerPrefs.GetString("reputationLevel21");
                    if (PlayerPrefs.GetInt("R22.earth.lvl_2") == 0)
                    {
                        Analytics.CustomEvent("R22.earth.lvl_2");
                        PlayerPrefs.SetInt("R22.earth.lvl_2", 1);
                    }
                    if (PlayerPrefs.GetInt("prestigelevel") <= 1)
                    {
                        FlurryAnalytics.logEvent("reputation22_02");
                    }
                    // The next price is the paid price times 25, divided by 10 with integer
                    // division. So 2400 becomes 6000, while 2401 gives 60025 / 10 = 6002 with the
                    // fraction dropped.
                    Numerics.BigInteger b = Numerics.BigInteger.Multiply(Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice21")), Numerics.BigInteger.Parse("25"));
                    Numerics.BigInteger newPrice = Numerics.BigInteger.Divide(b, Numerics.BigInteger.Parse("10"));
                    PlayerPrefs.SetString("reputationPrice21", newPrice.ToString());
                    this.reputationPrice[21].text = Calculations(PlayerPrefs.GetString("reputationPrice21"));
                    // "5ac" has no "Completed" either, so the chain below only picks a percentage
                    // suffix or the plain text.
                    PlayerPrefs.SetString("reputationBenifit21", "5ac");
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit21").Contains("Completed"))
                        {
                            this.reputationBenifit[21].gameObject.GetComponent<Localize>().Term = "Mission/completed";
                            this.reputationBenifitPerClick[21].gameObject.SetActive(false);
                        }
                        else
                        {
                            this.reputationBenifit[21].text = PlayerPrefs.GetString("reputationBenifit21") + " + 20 %";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit21").Contains("Completed"))
                        {
                            this.reputationBenifit[21].gameObject.GetComponent<Localize>().Term = "Mission/completed";
                            this.reputationBenifitPerClick[21].gameObject.SetActive(false);
                        }
                        else
                        {
                            this.reputationBenifit[21].text = PlayerPrefs.GetString("reputationBenifit21") + " + 15 %";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit21").Contains("Completed"))
                        {
                            this.reputationBenifit[21].gameObject.GetComponent<Localize>().Term = "Mission/completed";
                            this.reputationBenifitPerClick[21].gameObject.SetActive(false);
                        }
                        else
                        {
                            this.reputationBenifit[21].text = PlayerPrefs.GetString("reputationBenifit21") + " + 10 %";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit21").Contains("Completed"))
                        {
                            this.reputationBenifit[21].gameObject.GetComponent<Localize>().Term = "Mission/completed";
                            this.reputationBenifitPerClick[21].gameObject.SetActive(false);
                        }
                        else
                        {
                            this.reputationBenifit[21].text = PlayerPrefs.GetString("reputationBenifit21") + " + 5 %";
                        }
                    }
                    else if (PlayerPrefs.GetString("reputationBenifit21").Contains("Completed"))
                    {
                        this.reputationBenifit[21].gameObject.GetComponent<Localize>().Term = "Mission/completed";
                        this.reputationBenifitPerClick[21].gameObject.SetActive(false);
                    }
                    else
                    {
                        this.reputationBenifit[21].text = PlayerPrefs.GetString("reputationBenifit21");
                    }
                    // Unlike level 1, this step has no once-only mission, character or scroll
                    // handling; it only resets the highlight to box 21.
                    for (int k = 0; k < 29; k++)
                    {
                        this.reputationTransperntBox[k].gameObject.SetActive(false);
                    }
                    this.reputationTransperntBox[21].gameObject.SetActive(true);
                    // Replaces the stored value with 2 followed by 21 zeros.
                    PlayerPrefs.SetString("tatalreput", "2000000000000000000000");
                    PlayerPrefs.SetInt("ProfessionalClick", 2);
                    this.tatalreput = PlayerPrefs.GetString("tatalreput");
                    this.commonlabelterrotriesvalues();
                }
                else
                {
                    this.storePopUp.SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("ProfessionalClick") == 2)
            {
                // The final level is paid at the price produced by the 25 / 10 step before it.
                if (Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice21")))
                {
                    this.commonCashMission();
                    Numerics.BigInteger newScore = Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice21"));
                    PlayerPrefs.SetString("gamescore", newScore.ToString());
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        this.gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        this.gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    PlayerPrefs.SetString("reputationLevel21", "3");
                    this.reputationLevel[21].text = PlayerPrefs.GetString("reputationLevel21");
                    if (PlayerPrefs.GetInt("R22.earth.lvl_3") == 0)
                    {
                        Analytics.CustomEvent("R22.earth.lvl_3");
                        PlayerPrefs.SetInt("R22.earth.lvl_3", 1);
                    }
                    if (PlayerPrefs.GetInt("prestigelevel") <= 1)
                    {
                        FlurryAnalytics.logEvent("reputation22_03");
                    }
                    // After the last level the price is stored as "-" and shown directly, without
                    // going through Calculations. ProfessionalClick becomes 3 below, so this
                    // method never parses that string again.
                    PlayerPrefs.SetString("reputationPrice21", "-");
                    this.reputationPrice[21].text = PlayerPrefs.GetString("reputationPrice21");
                    // Storing "Completed" makes the chain below take its completed branch for
                    // every bongBarValue0 value. The label then shows the localized term and the
                    // per-click object is hidden.
                    PlayerPrefs.SetString("reputationBenifit21", "Completed");
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit21").Contains("Completed"))
                        {
                            this.reputationBenifit[21].gameObject.GetComponent<Localize>().Term = "Mission/completed";
                            this.reputationBenifitPerClick[21].gameObject.SetActive(false);
                        }
                        else
                        {
                            this.reputationBenifit[21].text = PlayerPrefs.GetString("reputationBenifit21") + " + 20 %";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit21").Contains("Completed"))
                        {
                            this.reputationBenifit[21].gameObject.GetComponent<Localize>().Term = "Mission/completed";
                            this.reputationBenifitPerClick[21].gameObject.SetActive(false);
                        }
                        else
                        {
                            this.reputationBenifit[21].text = PlayerPrefs.GetString("reputationBenifit21") + " + 15 %";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit21").Contains("Completed"))
                        {
                            this.reputationBenifit[21].gameObject.GetComponent<Localize>().Term = "Mission/completed";
                            this.reputationBenifitPerClick[21].gameObject.SetActive(false);
                        }
                        else
                        {
                            this.reputationBenifit[21].text = PlayerPrefs.GetString("reputationBenifit21") + " + 10 %";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit21").Contains("Completed"))
                        {
                            this.reputationBenifit[21].gameObject.GetComponent<Localize>().Term = "Mission/completed";
                            this.reputationBenifitPerClick[21].gameObject.SetActive(false);
                        }
                        else
                        {
                            this.reputationBenifit[21].text = PlayerPrefs.GetString("reputationBenifit21") + " + 5 %";
                        }
                    }
                    else if (PlayerPrefs.GetString("reputationBenifit21").Contains("Completed"))
                    {
                        this.reputationBenifit[21].gameObject.GetComponent<Localize>().Term = "Mission/completed";
                        this.reputationBenifitPerClick[21].gameObject.SetActive(false);
                    }
                    else
                    {
                        this.reputationBenifit[21].text = PlayerPrefs.GetString("reputationBenifit21");
                    }
                    for (int l = 0; l < 29; l++)
                    {
                        this.reputationTransperntBox[l].gameObject.SetActive(false);
                    }
                    // Here the highlight moves to box 22, the next reputation, instead of staying
                    // on 21.
                    this.reputationTransperntBox[22].gameObject.SetActive(true);
                    // Replaces the stored value with 5 followed by 21 zeros.
                    PlayerPrefs.SetString("tatalreput", "5000000000000000000000");
                    PlayerPrefs.SetInt("ProfessionalClick", 3);
                    // reputationlock22 is set in the same press that moves ProfessionalClick to 3,
                    // so this upgrade closes as the next reputation's lock flag opens.
                    PlayerPrefs.SetInt("reputationlock22", 1);
                    this.tatalreput = PlayerPrefs.GetString("tatalreput");
                    this.commonlabelterrotriesvalues();
                    // The next reputation starts at level "0", written to PlayerPrefs and then
                    // shown on its label.
                    PlayerPrefs.SetString("reputationLevel22", "0");
                    this.reputationLevel[22].text = PlayerPrefs.GetString("reputationLevel22");
                    // The stored reputationPrice22 is parsed and written back with the same value.
                    // It must already hold an integer string, or Parse throws here after this
                    // upgrade's state has been saved.
                    Numerics.BigInteger nextReputationPrice = Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice22"));
                    PlayerPrefs.SetString("reputationPrice22", nextReputationPrice.ToString());
                    this.reputationPrice[22].text = Calculations(PlayerPrefs.GetString("reputationPrice22"));
                    // The next reputation's benefit starts at "10ac".
                    PlayerPrefs.SetString("reputationBenifit22", "10ac");
                    // The same five-way bonus chain now formats reputation 22; with "10ac" stored
                    // it never takes the completed branch.
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit22").Contains("Completed"))
                        {
                            this.reputationBenifit[22].gameObject.GetComponent<Localize>().Term = "Mission/completed";
                            this.reputationBenifitPerClick[22].gameObject.SetActive(false);
                        }
                        else
                        {
                            this.reputationBenifit[22].text = PlayerPrefs.GetString("reputationBenifit22") + " + 20 %";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit22").Contains("Completed"))
                        {
                            this.reputationBenifit[22].gameObject.GetComponent<Localize>().Term = "Mission/completed";
                            this.reputationBenifitPerClick[22].gameObject.SetActive(false);
                        }
                        else
                        {
                            this.reputationBenifit[22].text = PlayerPrefs.GetString("reputationBenifit22") + " + 15 %";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit22").Contains("Completed"))
                        {
                            this.reputationBenifit[22].gameObject.GetComponent<Localize>().Term = "Mission/completed";
                            this.reputationBenifitPerClick[22].gameObject.SetActive(false);
                        }
                        else
                        {
                            this.reputationBenifit[22].text = PlayerPrefs.GetString("reputationBenifit22") + " + 10 %";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit22").Contains("Completed"))
                        {
                            this.reputationBenifit[22].gameObject.GetComponent<Localize>().Term = "Mission/completed";
                            this.reputationBenifitPerClick[22].gameObject.SetActive(false);
                        }
                        else
                        {
                            this.reputationBenifit[22].text = PlayerPrefs.GetString("reputationBenifit22") + " + 5 %";
                        }
                    }
                    else if (PlayerPrefs.GetString("reputationBenifit22").Contains("Completed"))
                    {
                        this.reputationBenifit[22].gameObject.GetComponent<Localize>().Term = "Mission/completed";
                        this.reputationBenifitPerClick[22].gameObject.SetActive(false);
                    }
                    else
                    {
                        this.reputationBenifit[22].text = PlayerPrefs.GetString("reputationBenifit22");
                    }
                    // Last, the lock overlay for 22 is hidden and its info object and benefit
                    // label are shown.
                    this.reputationLock[22].gameObject.SetActive(false);
                    this.reputationInfo[22].SetActive(true);
                    this.reputationBenifit[22].gameObject.SetActive(true);
                }
                else
                {
                    this.storePopUp.SetActive(true);
                }
            }
        }
    }
}
