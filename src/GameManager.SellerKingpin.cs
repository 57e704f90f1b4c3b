/*
 * Buys the three successive upgrades of reputation slot 26 and, after the last one, unlocks slot
 * 27, keeping all progress in PlayerPrefs. KingpinClick reads the stage counter stored under
 * KingpinClick (0, 1 or 2) and charges the current slot price against the BigInteger cash string
 * in gamescore. It then writes the new level, next price, benefit text and reputation total back
 * to PlayerPrefs and mirrors them into the UI labels. Each purchase also calls the shared helpers
 * commonCashMission and commonlabelterrotriesvalues, logs analytics events and moves the highlight
 * box; if cash is short the store popup opens instead. The counter only moves forward, so each
 * stage runs at most once per save.
 */
using UnityEngine;
using Vector2 = UnityEngine.Vector2;
using Vector3 = UnityEngine.Vector3;
using System.Numerics;
using System;
using I2.Loc;
using Prime31;
using UnityEngine.Analytics;

public partial class GameManager : MonoBehaviour {

	/// <summary>
	/// Acts only while slot 26 is unlocked. A locked slot, or a stage counter of 3 or more, makes
	/// the click do nothing. Every cash and price key read here must hold a decimal integer string,
	/// because BigInteger.Parse throws FormatException on anything else, including the empty
	/// default PlayerPrefs returns for a missing key.
	/// </summary>
	public void KingpinClick(){
        if (PlayerPrefs.GetInt("reputationlock" + (26)) == 1)
        {
            // Stage 0 buys level 1. Stages 1 and 2 below repeat the same pay, relabel, reprice and
            // benefit sequence with different constants, so a change to one stage usually has to
            // be mirrored in the others.
            if (PlayerPrefs.GetInt("KingpinClick") == 0)
            {
                // The comparison is on arbitrary-size integers, so prices far beyond the range of
                // long still compare exactly. Cash equal to the price is enough to buy.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice26")))
                {
                    // Called before the deduction, so it runs while gamescore still holds the
                    // pre-purchase amount.
                    commonCashMission();

                    // The check above keeps this from going negative. For example, 5000 cash
                    // against a price of 2000 leaves "3000" stored.
                    BigInteger minu = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice26"));
                    PlayerPrefs.SetString("gamescore", minu.ToString());

                    // The test is on the length of the decimal string. "123456" (6 chars) goes
                    // through CalculationBelow and "1234567" through Calculations, so the
                    // formatter switches at one million.
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }



                    // The level is stored as text and shown on the label exactly as stored.
                    PlayerPrefs.SetString("reputationLevel26", "1");
                    reputationLevel[26].text = PlayerPrefs.GetString("reputationLevel26");

                    // The flag key is the event name itself, so each level event reaches Unity
                    // Analytics at most once per save. The event names number this slot 27, while
                    // the arrays address it as index 26.
                    if (PlayerPrefs.GetInt("R27.earth.lvl_1") == 0)
                    {
                        Analytics.CustomEvent("R27.earth.lvl_1");
                        PlayerPrefs.SetInt("R27.earth.lvl_1", 1);
                    }




                    // Sent only at prestige levels 0 and 1. There is no per-event flag here; the
                    // stage counter alone keeps this stage from sending it twice.
                    if (PlayerPrefs.GetInt("prestigelevel") <= 1)
                    {
                        FlurryAnalytics.logEvent("reputation27_01");
                    }



                    //chnagePrice						;
                    BigInteger val = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice26")) * 2;
                    // Doubles the price for the level 2 purchase. A price of 1000 becomes 2000,
                    // and the label shows it through Calculations.
                    PlayerPrefs.SetString("reputationPrice26", val.ToString());
                    reputationPrice[26].text = Calculations(PlayerPrefs.GetString("reputationPrice26"));
                    // The benefit is a display string that is shown but not parsed in this method.
                    PlayerPrefs.SetString("reputationBenifit26", "200ad");

                    AllGameCharacters[26].SetActive(true);

                    // bongBarValue0 values 1 to 4 append a +5, +10, +15 or +20 % bonus to the
                    // benefit text, and any other value shows the text bare. With "200ad" just
                    // stored, the Completed test fails, so bongBarValue0 2 gives "200ad + 10 %".
                    if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit26").Contains("Completed"))
                        {
                            // A completed benefit shows a localized term instead of the raw text,
                            // and the per-click label is hidden.
                            reputationBenifit[26].GetComponent<Localize>().Term = "Mission/completed";
                            reputationBenifitPerClick[26].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[26].text = PlayerPrefs.GetString("reputationBenifit26") + " + 5 %";
                        }
                    }




                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit26").Contains("Completed"))
                        {
                            reputationBenifit[26].GetComponent<Localize>().Term = "Mission/completed";
                            reputationBenifitPerClick[26].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[26].text = PlayerPrefs.GetString("reputationBenifit26") + " + 10 %";
                        }
                    }

                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit26").Contains("Completed"))
                        {
                            reputationBenifit[26].GetComponent<Localize>().Term = "Mission/completed";
                            reputationBenifitPerClick[26].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[26].text = PlayerPrefs.GetString("reputationBenifit26") + " + 15 %";
                        }
                    }

                    else if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit26").Contains("Completed"))
                        {
                            reputationBenifit[26].GetComponent<Localize>().Term = "Mission/completed";
                            reputationBenifitPerClick[26].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[26].text = PlayerPrefs.GetString("reputationBenifit26") + " + 20 %";
                        }
                    }

                    else if (PlayerPrefs.GetString("reputationBenifit26").Contains("Completed"))
                    {
                        reputationBenifit[26].GetComponent<Localize>().Term = "Mission/completed";
                        reputationBenifitPerClick[26].gameObject.SetActive(false);
                    }

                    else
                    {

                        reputationBenifit[26].text = PlayerPrefs.GetString("reputationBenifit26");
                    }

                    // completed104 makes this mission block run once. The task 3 flag for mission
                    // 35 is set even when the popup conditions below fail.
                    if (PlayerPrefs.GetInt("completed104") == 0)
                    {
                        PlayerPrefs.SetInt("completedmission35task3", 1);
                        // The popup appears only if mission 35 is still open, missions 1 to 34 are
                        // all complete and missionNexttimerbuffer is zero or below.
                        if (PlayerPrefs.GetInt("completedmission35") == 0 && PlayerPrefs.GetInt("completedmission34") == 1 && PlayerPrefs.GetInt("completedmission33") == 1 && PlayerPrefs.GetInt("completedmission32") == 1 && PlayerPrefs.GetInt("completedmission31") == 1 && PlayerPrefs.GetInt("completedmission30") == 1 && PlayerPrefs.GetInt("completedmission29") == 1 && PlayerPrefs.GetInt("completedmission28") == 1 && PlayerPrefs.GetInt("completedmission27") == 1 && PlayerPrefs.GetInt("completedmission26") == 1 && PlayerPrefs.GetInt("completedmission25") == 1 && PlayerPrefs.GetInt("completedmission24") == 1 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
                        {
                            missionPopup.SetActive(true);
                            missionPopupLabel.GetComponent<Localize>().Term = "Mission/mission35task3";

                            // Passes a 3 second argument to missionPopupClose, which is started as
                            // a coroutine.
                            StartCoroutine(missionPopupClose(3f));
                        }

                        PlayerPrefs.SetInt("completed104", 1);

                    }


                        // Clears the highlight on slots 0 to 28, so reputationTransperntBox needs
                        // at least 29 entries. Slot 26 is then re-shown alone.
                        for (int u = 0; u < 29; u++)
                        {
                            reputationTransperntBox[u].gameObject.SetActive(false);
                        }

                    reputationTransperntBox[26].gameObject.SetActive(true);



                        

                        // The reputation total is overwritten with a fixed string at each stage,
                        // not added to. Its value grows from stage to stage.
                        PlayerPrefs.SetString("tatalreput", "100000000000000000000000000");
                        // From here on, the next click takes the stage 1 branch.
                        PlayerPrefs.SetInt("KingpinClick", 1);
                        // The field is refreshed from PlayerPrefs before
                        // commonlabelterrotriesvalues runs.
                        tatalreput = PlayerPrefs.GetString("tatalreput");

                        commonlabelterrotriesvalues();


                        // The clip offset and the local position use the same magnitude with
                        // opposite signs. Change both together if the scroll target moves.
                        this.mainScrollViewSetValuesUP.clipOffset = new Vector2(0f, 2369.5f);
                        this.mainScrollViewSetValues.transform.localPosition = new Vector3(0f, -2369.5f,
                            0f);




                    // Runs on the first purchase of this slot only. It closes the reputation panel
                    // and opens the character movement view with only entry 26 active. It also
                    // hides slot 26's child object.
                    if (PlayerPrefs.GetInt("reputationShowOnce26") == 0)
                    {
                        ReputationClose();

                        charactermovement.SetActive(true);
                        // Hides every movement entry first, so exactly one stays visible
                        // afterwards.
                        for (int yy = 0; yy < charactermovementEach.Length; yy++)
                        {
                            charactermovementEach[yy].SetActive(false);
                        }

                        charactermovementEach[26].SetActive(true);

                        AllGameCharactersChildObject[26].SetActive(false);

                        // Setting this flag keeps later purchases from replaying the intro.
                        PlayerPrefs.SetInt("reputationShowOnce26", 1);
                    }

                }


                else
                {
                    // Not enough cash: nothing is deducted or saved, and the store popup opens.
                    storePopUp.SetActive(true);
                }

            }

            else if (PlayerPrefs.GetInt("KingpinClick") == 1)
            {


                // Stage 1 buys level 2, with the same affordability rule as stage 0.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice26")))
                {
                    // Again called before the deduction.
                    commonCashMission();

                    BigInteger minu = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice26"));
                    PlayerPrefs.SetString("gamescore", minu.ToString());
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }


                    // The level label now reads "2".
                    PlayerPrefs.SetString("reputationLevel26", "2");
                    reputationLevel[26].text = PlayerPrefs.GetString("reputationLevel26");

                    // Flags once per save, as at level 1.
                    if (PlayerPrefs.GetInt("R27.earth.lvl_2") == 0)
                    {
                        Analytics.CustomEvent("R27.earth.lvl_2");
                        PlayerPrefs.SetInt("R27.earth.lvl_2", 1);
                    }


                    if (PlayerPrefs.GetInt("prestigelevel") <= 1)
                    {
                        FlurryAnalytics.logEvent("reputation27_02");
                    }

                    //chnagePrice						;
                    BigInteger valu = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice26")), BigInteger.Parse("25"));
                    // Together with the line above, this multiplies the price by 25 and then
                    // divides by 10, giving ×2.5. BigInteger division truncates, so 2000 becomes
                    // 5000 and 1001 becomes 2502.
                    BigInteger valu2 = BigInteger.Divide(valu, BigInteger.Parse("10"));
                        PlayerPrefs.SetString("reputationPrice26", valu2.ToString());
                        reputationPrice[26].text = Calculations(PlayerPrefs.GetString("reputationPrice26"));
                        // The new benefit text is "500ad".
                        PlayerPrefs.SetString("reputationBenifit26", "500ad");



                    // Same bonus suffix rules as stage 0. For example, bongBarValue0 4 gives
                    // "500ad + 20 %".
                    if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit26").Contains("Completed"))
                        {
                            reputationBenifit[26].GetComponent<Localize>().Term = "Mission/completed";
                            reputationBenifitPerClick[26].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[26].text = PlayerPrefs.GetString("reputationBenifit26") + " + 5 %";
                        }
                    }

                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit26").Contains("Completed"))
                        {
                            reputationBenifit[26].GetComponent<Localize>().Term = "Mission/completed";
                            reputationBenifitPerClick[26].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[26].text = PlayerPrefs.GetString("reputationBenifit26") + " + 10 %";
                        }
                    }

                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit26").Contains("Completed"))
                        {
                            reputationBenifit[26].GetComponent<Localize>().Term = "Mission/completed";
                            reputationBenifitPerClick[26].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[26].text = PlayerPrefs.GetString("reputationBenifit26") + " + 15 %";
                        }
                    }

                    else if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit26").Contains("Completed"))
                        {
                            reputationBenifit[26].GetComponent<Localize>().Term = "Mission/completed";
                            reputationBenifitPerClick[26].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[26].text = PlayerPrefs.GetString("reputationBenifit26") + " + 20 %";
                        }
                    }

                    else if (PlayerPrefs.GetString("reputationBenifit26").Contains("Completed"))
                    {
                        reputationBenifit[26].GetComponent<Localize>().Term = "Mission/completed";
                        reputationBenifitPerClick[26].gameObject.SetActive(false);
                    }

                    else
                    {

                        reputationBenifit[26].text = PlayerPrefs.GetString("reputationBenifit26");
                    }



                    // The highlight stays on slot 26 while level 3 is still to be bought.
                    for (int u = 0; u < 29; u++)
                            {
                                reputationTransperntBox[u].gameObject.SetActive(false);
                            }

                            reputationTransperntBox[26].gameObject.SetActive(true);

                        // Overwrites the total with the stage 1 value and moves the counter to 2.
                        PlayerPrefs.SetString("tatalreput", "200000000000000000000000000");
                        PlayerPrefs.SetInt("KingpinClick", 2);
                        tatalreput = PlayerPrefs.GetString("tatalreput");
                        // Refreshes the territory labels after the field update, as in stage 0.
                        commonlabelterrotriesvalues();

                }


                else
                {
                    // Not enough cash: nothing changes except the store popup opening.
                    storePopUp.SetActive(true);
                }


            }


            else if(PlayerPrefs.GetInt("KingpinClick") == 2)
            {
                // Stage 2 buys the final level 3 and opens slot 27.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice26")))
                {
                    commonCashMission();

                    BigInteger minu = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice26"));
                    PlayerPrefs.SetString("gamescore", minu.ToString());
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }

                    // The level label now reads "3", the last level this method sets.
                    PlayerPrefs.SetString("reputationLevel26", "3");
                    reputationLevel[26].text = PlayerPrefs.GetString("reputationLevel26");

                    if (PlayerPrefs.GetInt("R27.earth.lvl_3") == 0)
                    {
                        Analytics.CustomEvent("R27.earth.lvl_3");
                        PlayerPrefs.SetInt("R27.earth.lvl_3", 1);
                    }


                    if (PlayerPrefs.GetInt("prestigelevel") <= 1)
                    {
                        FlurryAnalytics.logEvent("reputation27_03");
                    }

                   // "-" marks slot 26 as having no further price. It is never parsed here again,
                   // because the counter moves to 3 and no branch handles that value.
                   PlayerPrefs.SetString("reputationPrice26","-");

                    reputationPrice[26].text =  PlayerPrefs.GetString("reputationPrice26");
                    // "Completed" makes every bongBarValue0 path below take the localized term and
                    // hide the per-click label.
                    PlayerPrefs.SetString("reputationBenifit26", "Completed");


                    if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit26").Contains("Completed"))
                        {
                            reputationBenifit[26].GetComponent<Localize>().Term = "Mission/completed";
                            reputationBenifitPerClick[26].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[26].text = PlayerPrefs.GetString("reputationBenifit26") + " + 5 %";
                        }
                    }

                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit26").Contains("Completed"))
                        {
                            reputationBenifit[26].GetComponent<Localize>().Term = "Mission/completed";
                            reputationBenifitPerClick[26].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[26].text = PlayerPrefs.GetString("reputationBenifit26") + " + 10 %";
                        }
                    }

                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit26").Contains("Completed"))
                        {
                            reputationBenifit[26].GetComponent<Localize>().Term = "Mission/completed";
                            reputationBenifitPerClick[26].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[26].text = PlayerPrefs.GetString("reputationBenifit26") + " + 15 %";
                        }
                    }

                    else if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit26").Contains("Completed"))
                        {
                            reputationBenifit[26].GetComponent<Localize>().Term = "Mission/completed";
                            reputationBenifitPerClick[26].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[26].text = PlayerPrefs.GetString("reputationBenifit26") + " + 20 %";
                        }
                    }

                    else if (PlayerPrefs.GetString("reputationBenifit26").Contains("Completed"))
                    {
                        reputationBenifit[26].GetComponent<Localize>().Term = "Mission/completed";
                        reputationBenifitPerClick[26].gameObject.SetActive(false);
                    }

                    else
                    {

                        reputationBenifit[26].text = PlayerPrefs.GetString("reputationBenifit26");
                    }


                    for (int u = 0; u < 29; u++)
                    {
                        reputationTransperntBox[u].gameObject.SetActive(false);
                    }

                    // After clearing all 29 boxes, the highlight moves on to slot 27.
                    reputationTransperntBox[27].gameObject.SetActive(true);

                        // Overwrites the total with the final value for slot 26.
                        PlayerPrefs.SetString("tatalreput", "500000000000000000000000000");
                        PlayerPrefs.SetInt("KingpinClick",3);
                        // Sets the same kind of lock key this method checks for slot 26, so slot
                        // 27's own purchase handler becomes usable.
                        PlayerPrefs.SetInt("reputationlock27", 1);
                        tatalreput = PlayerPrefs.GetString("tatalreput");

                        commonlabelterrotriesvalues();

                    //////////////unlokc next target////////////////////
                    
                        PlayerPrefs.SetString("reputationLevel27", "0");
                        // Slot 27 starts at level "0".
                        reputationLevel[27].text = PlayerPrefs.GetString("reputationLevel27");
                    // Round-trips the stored slot 27 price through BigInteger, so
                    // reputationPrice27 must already hold a decimal integer string. If it doesn't,
                    // the parse throws after slot 26's purchase has already been written.
                    BigInteger money = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice27"));
                        PlayerPrefs.SetString("reputationPrice27", money.ToString());
                        reputationPrice[27].text = Calculations(PlayerPrefs.GetString("reputationPrice27"));
                    // The starting benefit text for slot 27 is "1ae".
                    PlayerPrefs.SetString("reputationBenifit27", "1ae");

                    // Same bonus suffix rules, applied to slot 27. For example, bongBarValue0 1
                    // gives "1ae + 5 %".
                    if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit27").Contains("Completed"))
                        {
                            reputationBenifit[27].GetComponent<Localize>().Term = "Mission/completed";
                            reputationBenifitPerClick[27].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[27].text = PlayerPrefs.GetString("reputationBenifit27") + " + 5 %";
                        }
                    }

                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit27").Contains("Completed"))
                        {
                            reputationBenifit[27].GetComponent<Localize>().Term = "Mission/completed";
                            reputationBenifitPerClick[27].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[27].text = PlayerPrefs.GetString("reputationBenifit27") + " + 10 %";
                        }
                    }

                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit27").Contains("Completed"))
                        {
                            reputationBenifit[27].GetComponent<Localize>().Term = "Mission/completed";
                            reputationBenifitPerClick[27].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[27].text = PlayerPrefs.GetString("reputationBenifit27") + " + 15 %";
                        }
                    }

                    else if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit27").Contains("Completed"))
                        {
                            reputationBenifit[27].GetComponent<Localize>().Term = "Mission/completed";
                            reputationBenifitPerClick[27].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[27].text = PlayerPrefs.GetString("reputationBenifit27") + " + 20 %";
                        }
                    }

                    else if (PlayerPrefs.GetString("reputationBenifit27").Contains("Completed"))
                    {
                        reputationBenifit[27].GetComponent<Localize>().Term = "Mission/completed";
                        reputationBenifitPerClick[27].gameObject.SetActive(false);
                    }

                    else
                    {

                        reputationBenifit[27].text = PlayerPrefs.GetString("reputationBenifit27");
                    }

                    // Runs after slot 27's level, price and benefit are stored and labelled.
                    commonReputation();



                    // Reveals slot 27 by hiding its lock and showing its info and benefit objects.
                    reputationLock[27].gameObject.SetActive(false);
                    reputationInfo[27].SetActive(true);
                    reputationBenifit[27].gameObject.SetActive(true);
                }


                else
                {
                    // Not enough cash for the final level: no state changes, and the store popup
                    // opens.
                    storePopUp.SetActive(true);
                }
            }

		}


	}

}
