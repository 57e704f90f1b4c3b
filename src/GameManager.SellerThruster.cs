/*
 * Handles one tap on the reputation upgrade for slot 5, using the same three-step pattern. The
 * PlayerPrefs counter "ThrusterClick" selects the step, "gamescore" pays "reputationPrice5", and
 * each successful step rewrites the level, price, benefit text and "tatalreput". The first step
 * also records a mission task and may show a timed mission popup. It also runs a one-time
 * character reveal and moves the main scroll view. The third step marks slot 5 completed, then
 * unlocks slot 6 and sets its starting values.
 */
using System;
using Prime31;
using UnityEngine;
using UnityEngine.Analytics;
using UnityEngine.UI;
using Random = UnityEngine.Random;
using BigInteger = System.Numerics.BigInteger;

public partial class GameManager : MonoBehaviour
{
    /// <summary>
    /// This method uses the same PlayerPrefs keys as the other slot handlers, with slot index 5.
    /// Score and prices pass through BigInteger locals, gs and rp, before being saved back as
    /// decimal text.
    /// </summary>
    public void ThrusterClick()
    {
    
        // This handler does nothing unless reputationlock5 is 1. When the counter is 3 or more, no
        // branch matches and the tap is ignored.
        if (PlayerPrefs.GetInt("reputationlock5") == 1)
        {
           

            // A counter of 0 means slot 5 has not been bought yet. This branch sets level 1 and
            // does the most work of the three steps.
            if (PlayerPrefs.GetInt("ThrusterClick") == 0)
            {
                // If either saved string is not valid integer text, Parse throws FormatException
                // before any state changes.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice5")))
                {
                    commonCashMission();
                    // gs is score minus price. The check above keeps it at zero or more, so
                    // "150000" minus "100000" saves "50000".
                    var gs = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice5"));
                    PlayerPrefs.SetString("gamescore", gs.ToString());
                    // A score of up to six characters, for example "50000", uses CalculationBelow.
                    // Anything longer uses Calculations.
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text ="$ "+ CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text ="$ "+ Calculations(PlayerPrefs.GetString("gamescore"));
                    }

                    // The level is saved as text and copied into slot 5's label straight away.
                    PlayerPrefs.SetString("reputationLevel5", "1");
                    reputationLevel[5].text = PlayerPrefs.GetString("reputationLevel5");

                    // The Unity Analytics event for level 1 is sent only while its flag is 0, and
                    // the flag is then set so later passes skip it.
                    if (PlayerPrefs.GetInt("R6.earth.lvl_1") == 0)
                    {
                        Analytics.CustomEvent("R6.earth.lvl_1");
                        PlayerPrefs.SetInt("R6.earth.lvl_1", 1);
                    }

                    // The Flurry event is sent on every pass while prestigelevel is 1 or less. It
                    // has no once-only flag.
                    if(PlayerPrefs.GetInt("prestigelevel")<=1)
                    { 
                        FlurryAnalytics.logEvent("reputation06_01");
                    } 
                    // The price doubles for the next step, so "100000" is saved as "200000".
                    var rp = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice5")) * 2;
                    PlayerPrefs.SetString("reputationPrice5", rp.ToString());
                    reputationPrice[5].text = Calculations(PlayerPrefs.GetString("reputationPrice5"));
                    // The benefit text is seeded here. It has no "Completed", so only the bonus
                    // suffix below applies.
                    PlayerPrefs.SetString("reputationBenifit5", "200K");
                    // Makes slot 5's game character visible when level 1 is bought.
                    AllGameCharacters[5].SetActive(true);
                    // The same tier rule applies here: bongBarValue0 values 4, 3, 2 and 1 add +20,
                    // +15, +10 and +5 percent to the text, and any other value shows the benefit
                    // alone.
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4 )
                    {
                        if (PlayerPrefs.GetString("reputationBenifit5").Contains("Completed"))
                        {
                            reputationBenifit[5].gameObject.GetComponent<I2.Loc.Localize>().Term = "Mission/completed";
                            reputationBenifitPerClick[5].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[5].text = PlayerPrefs.GetString("reputationBenifit5") + " + 20 %";
                        }
                        
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3 )
                    {
                        if (PlayerPrefs.GetString("reputationBenifit5").Contains("Completed"))
                        {
                            reputationBenifit[5].gameObject.GetComponent<I2.Loc.Localize>().Term = "Mission/completed";
                            reputationBenifitPerClick[5].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[5].text = PlayerPrefs.GetString("reputationBenifit5") + " + 15 %";
                        }
                        
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2 )
                    {
                        if (PlayerPrefs.GetString("reputationBenifit5").Contains("Completed"))
                        {
                            reputationBenifit[5].gameObject.GetComponent<I2.Loc.Localize>().Term = "Mission/completed";
                            reputationBenifitPerClick[5].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[5].text = PlayerPrefs.GetString("reputationBenifit5") + " + 10 %";
                        }
                        
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1 )
                    {
                        if (PlayerPrefs.GetString("reputationBenifit5").Contains("Completed"))
                        {
                            reputationBenifit[5].gameObject.GetComponent<I2.Loc.Localize>().Term = "Mission/completed";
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
                            reputationBenifit[5].gameObject.GetComponent<I2.Loc.Localize>().Term = "Mission/completed";
                            reputationBenifitPerClick[5].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[5].text = PlayerPrefs.GetString("reputationBenifit5");
                        }
                        
                    }

                    
                    
                    

                    // completed25 limits this mission bookkeeping to the first time this code
                    // runs. After it is set to 1, later passes skip the whole block.
                    if (PlayerPrefs.GetInt("completed25") == 0)
                    {
                        // The task flag is set even when the popup below is not shown, so the task
                        // is recorded no matter what state the earlier missions are in.
                        PlayerPrefs.SetInt("completedmission9task2", 1);
                        
                        // The popup appears only when missions 1 to 8 are all done, mission 9 is
                        // not, and missionNexttimerbuffer is 0 or less. If any one of these
                        // conditions fails, no popup is shown.
                        if(PlayerPrefs.GetInt("completedmission9") == 0 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1 &&  PlayerPrefs.GetInt("missionNexttimerbuffer")<=0)
                        {
                            // Shows the popup and sets its localized term before starting the
                            // coroutine that closes it.
                            missionPopup.SetActive(true);
                            missionPopupLabel.gameObject.GetComponent<I2.Loc.Localize>().Term = "Mission/mission9task2";
                            // missionPopupClose is started with a 3-second delay, so the popup
                            // stays up for that long while this method returns at once.
                            StartCoroutine(missionPopupClose(3f));
                        }
                        // This flag is set after the check above, whether or not the popup was
                        // shown.
                        PlayerPrefs.SetInt("completed25", 1);
                    }

                    // Hides boxes 0 through 28 so that only slot 5's box is active after the next
                    // line.
                    for (int transp = 0; transp < 29; transp++)
                    {
                        reputationTransperntBox[transp].gameObject.SetActive(false);
                    }

                    // Slot 5 keeps the highlight after its first step.
                    reputationTransperntBox[5].gameObject.SetActive(true);
                    
                    // "tatalreput" is saved and then read back into the field before
                    // commonlabelterrotriesvalues is called, so both hold the same text.
                    PlayerPrefs.SetString("tatalreput","100000");
                    // Setting the counter to 1 sends the next tap into the second branch.
                    PlayerPrefs.SetInt("ThrusterClick",1);
                    tatalreput = PlayerPrefs.GetString("tatalreput");
                    commonlabelterrotriesvalues();
                    // The clip offset and the local position are moved by matching opposite
                    // amounts, 431.5 and -431.5. Keep them paired if either one changes.
                    mainScrollViewSetValuesUP.clipOffset=new Vector2(0, 431.5f);
                    mainScrollViewSetValues.transform.localPosition=new Vector3(0, -431.5f, 0);

                    // This reveal runs only once, guarded by reputationShowOnce5, so buying level
                    // 1 again does not replay it.
                    if (PlayerPrefs.GetInt("reputationShowOnce5") == 0)
                    {
                        ReputationClose();
                        charactermovement.SetActive(true);
                        // Every movement entry is switched off before entry 5 is switched on, so
                        // only one character plays.
                        for (int char0 = 0; char0 < charactermovementEach.Length; char0++)
                        {
                            
                            charactermovementEach[char0].SetActive(false);
                        }
                        charactermovementEach[5].SetActive(true);
                        
                        
                        // Hides slot 5's child object while the movement version of the character
                        // is showing.
                        AllGameCharactersChildObject[5].SetActive(false);
                        PlayerPrefs.SetInt("reputationShowOnce5", 1);
                    }

                }
                else
                {
                    // There is not enough score. Only the store popup opens, and the counter,
                    // score and price stay the same.
                    storePopUp.SetActive(true);
                }
            }


            else if (PlayerPrefs.GetInt("ThrusterClick") == 1)
            {
                // The second step uses the same affordability check and the same deduction as the
                // first.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice5")))
                {
                    commonCashMission();
                    // The price here is the doubled price saved by the first step.
                    var gs = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice5"));
                    PlayerPrefs.SetString("gamescore", gs.ToString());
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text ="$ "+ CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text ="$ "+ Calculations(PlayerPrefs.GetString("gamescore"));
                    }

                    // Level "2" is written, and its analytics flag lvl_2 is separate from level
                    // 1's flag.
                    PlayerPrefs.SetString("reputationLevel5", "2");
                    reputationLevel[5].text = PlayerPrefs.GetString("reputationLevel5");

                    if (PlayerPrefs.GetInt("R6.earth.lvl_2") == 0)
                    {
                        Analytics.CustomEvent("R6.earth.lvl_2");
                        PlayerPrefs.SetInt("R6.earth.lvl_2", 1);
                    }
                    // This Flurry event fires whenever prestige is at most 1, the same as in the
                    // first step.
                    if(PlayerPrefs.GetInt("prestigelevel")<=1)
                    {
                        FlurryAnalytics.logEvent("reputation06_02");
                    } 
                    // rp is price × 25. Dividing it by 10 on the next line gives ×2.5, rounded
                    // down.
                    var rp = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice5")), BigInteger.Parse("25"));
                    // BigInteger.Divide cuts off the fraction. For example, "200000" × 25 =
                    // 5000000, and / 10 gives "500000". An odd value such as "3" gives 75 / 10 =
                    // "7".
                    var rp1 = BigInteger.Divide(rp, BigInteger.Parse("10"));
                    PlayerPrefs.SetString("reputationPrice5", rp1.ToString());
                    reputationPrice[5].text = Calculations(PlayerPrefs.GetString("reputationPrice5"));
                    // The new benefit text has no "Completed", so the tier chain below only adds a
                    // suffix.
                    PlayerPrefs.SetString("reputationBenifit5", "500K");
                    
                    // This is the same five-way tier choice on bongBarValue0 as in the first step,
                    // applied to the new benefit text.
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4 )
                    {
                        if (PlayerPrefs.GetString("reputationBenifit5").Contains("Completed"))
                        {
                            reputationBenifit[5].gameObject.GetComponent<I2.Loc.Localize>().Term = "Mission/completed";
                            reputationBenifitPerClick[5].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[5].text = PlayerPrefs.GetString("reputationBenifit5") + " + 20 %";
                        }
                        
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3 )
                    {
                        if (PlayerPrefs.GetString("reputationBenifit5").Contains("Completed"))
                        {
                            reputationBenifit[5].gameObject.GetComponent<I2.Loc.Localize>().Term = "Mission/completed";
                            reputationBenifitPerClick[5].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[5].text = PlayerPrefs.GetString("reputationBenifit5") + " + 15 %";
                        }
                        
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2 )
                    {
                        if (PlayerPrefs.GetString("reputationBenifit5").Contains("Completed"))
                        {
                            reputationBenifit[5].gameObject.GetComponent<I2.Loc.Localize>().Term = "Mission/completed";
                            reputationBenifitPerClick[5].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[5].text = PlayerPrefs.GetString("reputationBenifit5") + " + 10 %";
                        }
                        
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1 )
                    {
                        if (PlayerPrefs.GetString("reputationBenifit5").Contains("Completed"))
                        {
                            reputationBenifit[5].gameObject.GetComponent<I2.Loc.Localize>().Term = "Mission/completed";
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
                            reputationBenifit[5].gameObject.GetComponent<I2.Loc.Localize>().Term = "Mission/completed";
                            reputationBenifitPerClick[5].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[5].text = PlayerPrefs.GetString("reputationBenifit5");
                        }
                        
                    }

                    // Resets every box and then shows slot 5's again, so slot 5 stays highlighted.
                    for (int transp = 0; transp < 29; transp++)
                    {
                        reputationTransperntBox[transp].gameObject.SetActive(false);
                    }

                    reputationTransperntBox[5].gameObject.SetActive(true);

                    // "tatalreput" is written here as a literal string, not worked out from other
                    // values.
                    PlayerPrefs.SetString("tatalreput", "200000");
                    // Setting the counter to 2 sends the next tap into the final branch.
                    PlayerPrefs.SetInt("ThrusterClick",2);
                    tatalreput = PlayerPrefs.GetString("tatalreput");
                    commonlabelterrotriesvalues();
                }
                else
                {
                    storePopUp.SetActive(true);
                }
            }

            else if (PlayerPrefs.GetInt("ThrusterClick") == 2)
            {
                // This is the final step for slot 5. It closes the slot and opens slot 6 in the
                // same tap.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice5")))
                {
                    commonCashMission();
                    var gs = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice5"));
                    PlayerPrefs.SetString("gamescore", gs.ToString());
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text ="$ "+ CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text ="$ "+ Calculations(PlayerPrefs.GetString("gamescore"));
                    }

                    // Level "3" is the last level this handler writes for slot 5.
                    PlayerPrefs.SetString("reputationLevel5", "3");
                    reputationLevel[5].text = PlayerPrefs.GetString("reputationLevel5");

                    // The level-3 analytics flag is separate, so this event also fires only once.
                    if (PlayerPrefs.GetInt("R6.earth.lvl_3") == 0)
                    {
                        Analytics.CustomEvent("R6.earth.lvl_3");
                        PlayerPrefs.SetInt("R6.earth.lvl_3", 1);
                    }
                    if(PlayerPrefs.GetInt("prestigelevel")<=1)
                    { 
                        FlurryAnalytics.logEvent("reputation06_03");
                    }
                    
                    // The price is set to the literal "-" and shown directly. Calculations is not
                    // used because "-" cannot be parsed as a number.
                    PlayerPrefs.SetString("reputationPrice5","-");
                    reputationPrice[5].text = PlayerPrefs.GetString("reputationPrice5");

                   
                    // Once "Completed" is stored, every tier arm below takes its Contains branch.
                    // That switches the label to the localized completed term and hides the
                    // per-click label.
                    PlayerPrefs.SetString("reputationBenifit5","Completed");
                    
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4 )
                    {
                        if (PlayerPrefs.GetString("reputationBenifit5").Contains("Completed"))
                        {
                            reputationBenifit[5].gameObject.GetComponent<I2.Loc.Localize>().Term = "Mission/completed";
                            reputationBenifitPerClick[5].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[5].text = PlayerPrefs.GetString("reputationBenifit5") + " + 20 %";
                        }
                        
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3 )
                    {
                        if (PlayerPrefs.GetString("reputationBenifit5").Contains("Completed"))
                        {
                            reputationBenifit[5].gameObject.GetComponent<I2.Loc.Localize>().Term = "Mission/completed";
                            reputationBenifitPerClick[5].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[5].text = PlayerPrefs.GetString("reputationBenifit5") + " + 15 %";
                        }
                        
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2 )
                    {
                        if (PlayerPrefs.GetString("reputationBenifit5").Contains("Completed"))
                        {
                            reputationBenifit[5].gameObject.GetComponent<I2.Loc.Localize>().Term = "Mission/completed";
                            reputationBenifitPerClick[5].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[5].text = PlayerPrefs.GetString("reputationBenifit5") + " + 10 %";
                        }
                        
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1 )
                    {
                        if (PlayerPrefs.GetString("reputationBenifit5").Contains("Completed"))
                        {
                            reputationBenifit[5].gameObject.GetComponent<I2.Loc.Localize>().Term = "Mission/completed";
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
                            reputationBenifit[5].gameObject.GetComponent<I2.Loc.Localize>().Term = "Mission/completed";
                            reputationBenifitPerClick[5].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[5].text = PlayerPrefs.GetString("reputationBenifit5");
                        }
                        
                    }
                    
                    
                    
                    // The same reset as before, but the box shown afterwards is slot 6's.
                    for (int transp = 0; transp < 29; transp++)
                    {
                        reputationTransperntBox[transp].gameObject.SetActive(false);
                    }

                    // The highlight moves to slot 6, which is unlocked a few lines below.
                    reputationTransperntBox[6].gameObject.SetActive(true);

                    PlayerPrefs.SetString("tatalreput", "500000");
                    // A counter of 3 matches no branch, so later taps on slot 5 are ignored.
                    PlayerPrefs.SetInt("ThrusterClick",3);

                    // Sets slot 6's lock flag, the same kind of gate that this method checks for
                    // slot 5.
                    PlayerPrefs.SetInt("reputationlock6", 1);
                    tatalreput = PlayerPrefs.GetString("tatalreput");
                    commonlabelterrotriesvalues();
           
                    
                    

                    // Slot 6 starts at level 0, and its label is updated to match.
                    PlayerPrefs.SetString("reputationLevel6", "0");
                    reputationLevel[6].text = PlayerPrefs.GetString("reputationLevel6");
                    // Parsing and re-saving the existing slot-6 price turns it into standard
                    // BigInteger text. It throws if the saved value is not valid integer text.
                    var repprice6 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice6"));
                    PlayerPrefs.SetString("reputationPrice6", repprice6.ToString());
                    reputationPrice[6].text = Calculations(PlayerPrefs.GetString("reputationPrice6"));
                    // The benefit text for slot 6 starts here. It has no "Completed", so the chain
                    // below only adds the current tier suffix.
                    PlayerPrefs.SetString("reputationBenifit6", "1M");
                    // This is the same tier choice on bongBarValue0, applied to slot 6's benefit
                    // label.
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4 )
                    {
                        if (PlayerPrefs.GetString("reputationBenifit6").Contains("Completed"))
                        {
                            reputationBenifit[6].gameObject.GetComponent<I2.Loc.Localize>().Term = "Mission/completed";
                            reputationBenifitPerClick[6].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[6].text = PlayerPrefs.GetString("reputationBenifit6") + " + 20 %";
                        }
                        
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3 )
                    {
                        if (PlayerPrefs.GetString("reputationBenifit6").Contains("Completed"))
                        {
                            reputationBenifit[6].gameObject.GetComponent<I2.Loc.Localize>().Term = "Mission/completed";
                            reputationBenifitPerClick[6].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[6].text = PlayerPrefs.GetString("reputationBenifit6") + " + 15 %";
                        }
                        
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2 )
                    {
                        if (PlayerPrefs.GetString("reputationBenifit6").Contains("Completed"))
                        {
                            reputationBenifit[6].gameObject.GetComponent<I2.Loc.Localize>().Term = "Mission/completed";
                            reputationBenifitPerClick[6].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[6].text = PlayerPrefs.GetString("reputationBenifit6") + " + 10 %";
                        }
                        
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1 )
                    {
                        if (PlayerPrefs.GetString("reputationBenifit6").Contains("Completed"))
                        {
                            reputationBenifit[6].gameObject.GetComponent<I2.Loc.Localize>().Term = "Mission/completed";
                            reputationBenifitPerClick[6].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[6].text = PlayerPrefs.GetString("reputationBenifit6") + " + 5 %";
                        }
                        
                    }
                    else 
                    {
                        if (PlayerPrefs.GetString("reputationBenifit6").Contains("Completed"))
                        {
                            reputationBenifit[6].gameObject.GetComponent<I2.Loc.Localize>().Term = "Mission/completed";
                            reputationBenifitPerClick[6].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[6].text = PlayerPrefs.GetString("reputationBenifit6");
                        }
                        
                    }
                    
                    
                    // After commonReputation, slot 6's lock overlay is hidden and its info and
                    // benefit objects are shown.
                    commonReputation();
                    reputationLock[6].gameObject.SetActive(false);
                    reputationInfo[6].SetActive(true);
                    reputationBenifit[6].gameObject.SetActive(true);
                }

                else
                {
                    // There is not enough score for the final step. Slot 5 stays at level 2 and
                    // slot 6 stays locked.
                    storePopUp.SetActive(true);
                }
            }

        }
    }
    
}
