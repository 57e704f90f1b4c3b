/*
 * Handles a button that buys off the second task of the earliest open mission, testing missions 1
 * to 37 in order and taking the first whose task-2 flag and completion flag in PlayerPrefs are
 * both 0. The chosen branch compares the saved score with the price held under missionrewardtext2,
 * both parsed as BigInteger from stored text, and then either charges the price or opens the store
 * popup. A successful charge rewrites gamescore and redraws the score label. Behind a once-only
 * completed key, it also sets the task flag and may show a localized mission popup. Every path
 * then reaches commonMissions, which therefore reads the values written here.
 */
using UnityEngine;
using System.Numerics;


public partial class GameManager : MonoBehaviour
{


    /// <summary>
    /// Takes no arguments and returns nothing. All input comes from PlayerPrefs keys, and all
    /// output goes to PlayerPrefs, the score label, the two popups and the mynumber field. At most
    /// one mission branch runs per call because the tests form a single else-if chain. Once a
    /// branch has set its task flag, the next click moves on to the next open mission instead of
    /// charging the same one again.
    /// </summary>
    private void missions2skipbuttonclick() {

                    // Mission 1 test. PlayerPrefs.GetInt returns 0 for a key that was never saved,
                    // so a new save always enters here. A mission leaves the chain as soon as
                    // either of its two flags is nonzero. For example, with completedmission1task2
                    // = 1 and completedmission1 = 0, mission 2 is tested next, so this button can
                    // charge for a later mission while an earlier one is still unfinished.
                    if(PlayerPrefs.GetInt("completedmission1task2")==0 && PlayerPrefs.GetInt("completedmission1")==0){

              
              // Affordability test. Both keys are read as text and parsed on every use.
              // BigInteger.Parse throws a FormatException for text that is not an integer, which
              // would end the handler before commonMissions is reached. Equal values pass: a score
              // of 500 against a price of 500 is accepted and leaves 0.
              if(BigInteger.Parse(PlayerPrefs.GetString("gamescore"))>=BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2")))
                {
                  // Re-reads and re-parses both keys and keeps the difference in the shared
                  // mynumber field. Because the test above required score >= price, the difference
                  // is never negative; for example, score 1200 and price 450 give 750.
                  mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2"));
                  // BigInteger.ToString writes plain decimal digits with no leading zeros, so
                  // values far beyond the range of long keep every digit. The digit-count test
                  // just below also depends on this plain form.
                  PlayerPrefs.SetString("gamescore",mynumber.ToString());

                   // Picks a formatter by the length of the text just saved. The difference has no
                   // sign and no leading zeros, so Length equals its digit count. For example,
                   // 999999 has 6 digits and goes to CalculationBelow, while 1000000 has 7 and
                   // goes to Calculations.
                   if(PlayerPrefs.GetString("gamescore").Length<=6) {
                    // The label text is built from the value read back from PlayerPrefs rather
                    // than from mynumber, so what is shown matches what is stored. Both formatter
                    // results get the same "$ " prefix.
                    gameScoreLabel.text = "$ " + GameManager.CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    } else {
                  gameScoreLabel.text = "$ " + GameManager.Calculations(PlayerPrefs.GetString("gamescore"));
                   }

                  // Once-only guard for mission 1, keyed completed1. The charge and the label
                  // refresh above have already run whatever this key holds. So when completed1 is
                  // already 1, the score is lowered while completedmission1task2 stays 0.
                  if(PlayerPrefs.GetInt("completed1")==0 ){
                    // Setting the task flag to 1 takes mission 1 out of the chain, so on the next
                    // click its outer test fails and mission 2 is tried.
                    PlayerPrefs.SetInt("completedmission1task2",1);

                     // Only mission 1's own completion flag is checked. Nothing in this call has
                     // written completedmission1 since the outer test read it as 0, so on this
                     // path the popup always shows.
                     if (PlayerPrefs.GetInt("completedmission1")==0)  {
                    // Activates the popup, then points the I2 Localize component on the label's
                    // GameObject at the term for mission 1's second task. The label text therefore
                    // comes from the localization data rather than from a literal string.
                    missionPopup.SetActive(true); 
                    (missionPopupLabel).gameObject.GetComponent<I2.Loc.Localize>().Term = "Mission/mission1task2";
                    // Each StartCoroutine call launches a fresh run of missionPopupClose with 3f,
                    // separate from any run still going from an earlier click. Coroutines started
                    // here stop if this GameManager is disabled or destroyed.
                    StartCoroutine(missionPopupClose(3f));  
                     }
                    // The guard is closed after the flag and popup work. Resetting
                    // completedmission1task2 alone would therefore not replay this block;
                    // completed1 must also be 0 for it to run again.
                    PlayerPrefs.SetInt("completed1",1);
                  }

                }else{
                  // The score is below the price. No PlayerPrefs key is written and the label
                  // keeps its text; only the store popup is activated, and control still continues
                  // to commonMissions.
                  storePopUp.SetActive(true);
                }
          }  else if (PlayerPrefs.GetInt("completedmission2task2")==0 && PlayerPrefs.GetInt("completedmission2")==0) {
              

               // Mission 2 is reached only after mission 1 has left the chain through a nonzero
               // flag. The price comes from the same missionrewardtext2 key used by every branch.
               // So the amount charged is whatever that key holds at click time, whichever mission
               // was selected.
               if(BigInteger.Parse(PlayerPrefs.GetString("gamescore"))>=BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2")))
                {
                  mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2"));
                  PlayerPrefs.SetString("gamescore",mynumber.ToString());

                   if(PlayerPrefs.GetString("gamescore").Length<=6) {
                    gameScoreLabel.text = "$ " + GameManager.CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    } else {
                  gameScoreLabel.text = "$ " + GameManager.Calculations(PlayerPrefs.GetString("gamescore"));
                   }

                  // The guard for mission 2 is completed4. Across the 37 branches, the guard key
                  // for mission m is completed followed by 3m − 2: mission 1 uses 1, mission 2
                  // uses 4 and mission 37 uses 109.
                  if(PlayerPrefs.GetInt("completed4")==0){

                   PlayerPrefs.SetInt("completedmission2task2",1); 
                   
                    // Besides mission 2 still being open, the popup now needs completedmission1 =
                    // 1. A skip bought while mission 1 is unfinished therefore sets the task flag
                    // and completed4 silently, with no popup.
                    if (PlayerPrefs.GetInt("completedmission2")==0 && PlayerPrefs.GetInt("completedmission1")==1)  {
                    missionPopup.SetActive(true); 
                    (missionPopupLabel).gameObject.GetComponent<I2.Loc.Localize>().Term = "Mission/mission2task2";
                    // Starts the same close coroutine as mission 1. The popup object and its label
                    // are shared by all 37 branches, and only the term differs, here
                    // Mission/mission2task2.
                    StartCoroutine(missionPopupClose(3f));  
                   }
                    PlayerPrefs.SetInt("completed4",1);
                  }

                }else{
                  // Too little score for mission 2. Both mission 2 flags stay 0, so the next click
                  // lands in this same branch and makes the same comparison again.
                  storePopUp.SetActive(true);
                }
          }  else if (PlayerPrefs.GetInt("completedmission3task2")==0 && PlayerPrefs.GetInt("completedmission3")==0) {
              

               // Entered when missions 1 and 2 each have at least one nonzero flag and both
               // mission 3 flags are 0.
               if(BigInteger.Parse(PlayerPrefs.GetString("gamescore"))>=BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2")))
                {
                  // Worked case: score "5000" and price "5000" pass the test through equality. The
                  // difference is 0, which is saved as the one-character text "0".
                  mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2"));
                  PlayerPrefs.SetString("gamescore",mynumber.ToString());

                   // "0" has length 1, so even a fully spent score is shown through
                   // CalculationBelow.
                   if(PlayerPrefs.GetString("gamescore").Length<=6) {
                    gameScoreLabel.text = "$ " + GameManager.CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    } else {
                  gameScoreLabel.text = "$ " + GameManager.Calculations(PlayerPrefs.GetString("gamescore"));
                   }

                  // Mission 3 is guarded by completed7, following the 3m − 2 spacing.
                  if(PlayerPrefs.GetInt("completed7")==0) {
                   PlayerPrefs.SetInt("completedmission3task2",1);

                    // From here on, branch m requires missions 1 through m − 1 to equal exactly 1;
                    // here that means missions 1 and 2. The test compares with 1, so a flag
                    // holding another nonzero value blocks the popup even though it has already
                    // removed that mission from the chain.
                    if (PlayerPrefs.GetInt("completedmission3")==0 && PlayerPrefs.GetInt("completedmission2")==1 && PlayerPrefs.GetInt("completedmission1")==1)  {
                    missionPopup.SetActive(true); 
                    (missionPopupLabel).gameObject.GetComponent<I2.Loc.Localize>().Term = "Mission/mission3task2";
                    StartCoroutine(missionPopupClose(3f));  
                  }
                    PlayerPrefs.SetInt("completed7",1);
                  }

                }else{
                  storePopUp.SetActive(true);
                }
          }  else if (PlayerPrefs.GetInt("completedmission4task2")==0 && PlayerPrefs.GetInt("completedmission4")==0) {
              

              
               // Entered when missions 1 to 3 each have a nonzero flag and mission 4 has both
               // flags at 0. The same score and price keys are compared as in the earlier
               // branches.
               if(BigInteger.Parse(PlayerPrefs.GetString("gamescore"))>=BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2")))
                {
                  // Worked case: score 1000000 and price 1 give 999999. That text is 6 characters
                  // long, so after this charge the display uses the CalculationBelow case.
                  mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2"));
                  PlayerPrefs.SetString("gamescore",mynumber.ToString());

                   if(PlayerPrefs.GetString("gamescore").Length<=6) {
                    gameScoreLabel.text = "$ " + GameManager.CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    } else {
                  gameScoreLabel.text = "$ " + GameManager.Calculations(PlayerPrefs.GetString("gamescore"));
                   }

                  // Mission 4 is guarded by completed10. The charge above has already been saved
                  // by the time this guard is read.
                  if(PlayerPrefs.GetInt("completed10")==0) {

                    PlayerPrefs.SetInt("completedmission4task2",1);
                    
                      // The && chain evaluates left to right and stops at the first false term:
                      // mission 4's own flag first, then 3, 2 and 1. If completedmission3 is 0,
                      // the reads for missions 2 and 1 are never made.
                      if (PlayerPrefs.GetInt("completedmission4")==0 && PlayerPrefs.GetInt("completedmission3")==1  && PlayerPrefs.GetInt("completedmission2")==1 && PlayerPrefs.GetInt("completedmission1")==1)  {
                    missionPopup.SetActive(true); 
                    (missionPopupLabel).gameObject.GetComponent<I2.Loc.Localize>().Term = "Mission/mission4task2";
                    // The term for this branch is Mission/mission4task2. Each branch sets the term
                    // before starting the close coroutine, so the text is already chosen when the
                    // coroutine begins.
                    StartCoroutine(missionPopupClose(3f));  
                     }
                    PlayerPrefs.SetInt("completed10",1);
                  }

                }else{
                  storePopUp.SetActive(true);
                }
          }  else if (PlayerPrefs.GetInt("completedmission5task2")==0 && PlayerPrefs.GetInt("completedmission5")==0) {
              

              // Mission 5 is the first open mission in the chain. Between the test and the
              // subtraction nothing writes gamescore or missionrewardtext2, so both reads of each
              // key agree.
              if(BigInteger.Parse(PlayerPrefs.GetString("gamescore"))>=BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2")))
                {
                  mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2"));
                  PlayerPrefs.SetString("gamescore",mynumber.ToString());

                   if(PlayerPrefs.GetString("gamescore").Length<=6) {
                    gameScoreLabel.text = "$ " + GameManager.CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    } else {
                  gameScoreLabel.text = "$ " + GameManager.Calculations(PlayerPrefs.GetString("gamescore"));
                   }

                  // Mission 5 is guarded by completed13.
                  if(PlayerPrefs.GetInt("completed13")==0) {
                   // The task flag is written before the popup test. The popup test reads only
                   // completedmission flags, not task flags, so this write does not change its
                   // outcome.
                   PlayerPrefs.SetInt("completedmission5task2",1);

                     // The popup needs four earlier missions, 1 to 4, all equal to 1, plus mission
                     // 5 still at 0. Mission 5's own term is always true here because the branch
                     // entry read the same key as 0 and nothing has written it since.
                     if (PlayerPrefs.GetInt("completedmission5")==0 && PlayerPrefs.GetInt("completedmission4")==1 && PlayerPrefs.GetInt("completedmission3")==1  && PlayerPrefs.GetInt("completedmission2")==1 && PlayerPrefs.GetInt("completedmission1")==1) {
                    missionPopup.SetActive(true); 
                    (missionPopupLabel).gameObject.GetComponent<I2.Loc.Localize>().Term = "Mission/mission5task2";
                    StartCoroutine(missionPopupClose(3f));  
                   }
                    PlayerPrefs.SetInt("completed13",1);
                  }

                }else{
                  // For mission 5, as for every branch, reaching the store is the only outcome
                  // when the score is short. The PlayerPrefs state after the click is identical to
                  // the state before it.
                  storePopUp.SetActive(true);
                }
          }  else if (PlayerPrefs.GetInt("completedmission6task2")==0 && PlayerPrefs.GetInt("completedmission6")==0) {
              

              
               // Reached when missions 1 to 5 are all out of the chain and mission 6 has both
               // flags at 0.
               if(BigInteger.Parse(PlayerPrefs.GetString("gamescore"))>=BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2")))
                {
                  // Worked case: score 2500000 and price 1800000 give 700000. The score drops from
                  // seven digits to six, so the test below sends the display through
                  // CalculationBelow.
                  mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2"));
                  PlayerPrefs.SetString("gamescore",mynumber.ToString());

                   // The length is taken from the re-read PlayerPrefs string, which is the
                   // ToString form written one line earlier.
                   if(PlayerPrefs.GetString("gamescore").Length<=6) {
                    gameScoreLabel.text = "$ " + GameManager.CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    } else {
                  gameScoreLabel.text = "$ " + GameManager.Calculations(PlayerPrefs.GetString("gamescore"));
                   }

                  // Mission 6 is guarded by completed16.
                  if(PlayerPrefs.GetInt("completed16")==0) {
                   PlayerPrefs.SetInt("completedmission6task2",1);

                     // Five prerequisite flags, missions 1 to 5, must each equal 1 for the mission
                     // 6 popup; otherwise the task is marked done silently.
                     if (PlayerPrefs.GetInt("completedmission6")==0  && PlayerPrefs.GetInt("completedmission5")==1 && PlayerPrefs.GetInt("completedmission4")==1  && PlayerPrefs.GetInt("completedmission3")==1  && PlayerPrefs.GetInt("completedmission2")==1 && PlayerPrefs.GetInt("completedmission1")==1) {
                    missionPopup.SetActive(true); 
                    (missionPopupLabel).gameObject.GetComponent<I2.Loc.Localize>().Term = "Mission/mission6task2";
                    StartCoroutine(missionPopupClose(3f));  
                   }
                    PlayerPrefs.SetInt("completed16",1);
                  }

                }else{
                  storePopUp.SetActive(true);
                }
          }  else if (PlayerPrefs.GetInt("completedmission7task2")==0 && PlayerPrefs.GetInt("completedmission7")==0) {
              

             
               // Mission 7 test. Like every branch, it compares the whole saved score against a
               // single price, and no other currency or counter is consulted.
               if(BigInteger.Parse(PlayerPrefs.GetString("gamescore"))>=BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2")))
                {
                  mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2"));
                  PlayerPrefs.SetString("gamescore",mynumber.ToString());

                   if(PlayerPrefs.GetString("gamescore").Length<=6) {
                    gameScoreLabel.text = "$ " + GameManager.CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    } else {
                  gameScoreLabel.text = "$ " + GameManager.Calculations(PlayerPrefs.GetString("gamescore"));
                   }

                  // Mission 7 is guarded by completed19.
                  if(PlayerPrefs.GetInt("completed19")==0) {

                    // After this write, mission 7 drops out of the chain. A later click with
                    // mission 7 still uncompleted moves on to mission 8, provided mission 8's
                    // flags are both 0.
                    PlayerPrefs.SetInt("completedmission7task2",1);
                    
                    // Six prerequisites, missions 6 down to 1, are checked in that order after
                    // mission 7's own flag.
                    if (PlayerPrefs.GetInt("completedmission7")==0  && PlayerPrefs.GetInt("completedmission6")==1  && PlayerPrefs.GetInt("completedmission5")==1  && PlayerPrefs.GetInt("completedmission4")==1  && PlayerPrefs.GetInt("completedmission3")==1   && PlayerPrefs.GetInt("completedmission2")==1 && PlayerPrefs.GetInt("completedmission1")==1) {
                    missionPopup.SetActive(true); 
                    (missionPopupLabel).gameObject.GetComponent<I2.Loc.Localize>().Term = "Mission/mission7task2";
                    // The popup shown here uses Mission/mission7task2. Clicking again before the
                    // coroutine ends may retarget the same label to another mission's term.
                    StartCoroutine(missionPopupClose(3f));  
                  }
                      
                    PlayerPrefs.SetInt("completed19",1);
                  }

                }else{
                  storePopUp.SetActive(true);
                }
          }  else if (PlayerPrefs.GetInt("completedmission8task2")==0 && PlayerPrefs.GetInt("completedmission8")==0) {
              

              
               // Entered for mission 8 once missions 1 to 7 each have at least one flag set.
               if(BigInteger.Parse(PlayerPrefs.GetString("gamescore"))>=BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2")))
                {
                  // Worked case: score 12345678 and price 2345679 give 9999999. That is still
                  // seven digits, so the display stays on the Calculations case.
                  mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2"));
                  PlayerPrefs.SetString("gamescore",mynumber.ToString());

                   if(PlayerPrefs.GetString("gamescore").Length<=6) {
                    gameScoreLabel.text = "$ " + GameManager.CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    } else {
                  gameScoreLabel.text = "$ " + GameManager.Calculations(PlayerPrefs.GetString("gamescore"));
                   }

                  // Mission 8 is guarded by completed22.
                  if(PlayerPrefs.GetInt("completed22")==0) {
                    
                    // The task flag is set before completed22, so if the app stops between the two
                    // writes, the branch is already out of the chain.
                    PlayerPrefs.SetInt("completedmission8task2",1);
                    
                     // Seven prerequisite missions, 1 to 7, are required for the mission 8 popup.
                     if (PlayerPrefs.GetInt("completedmission8")==0  && PlayerPrefs.GetInt("completedmission7")==1  && PlayerPrefs.GetInt("completedmission6")==1  && PlayerPrefs.GetInt("completedmission5")==1  && PlayerPrefs.GetInt("completedmission4")==1  && PlayerPrefs.GetInt("completedmission3")==1 && PlayerPrefs.GetInt("completedmission2")==1 && PlayerPrefs.GetInt("completedmission1")==1) {
                    missionPopup.SetActive(true); 
                    (missionPopupLabel).gameObject.GetComponent<I2.Loc.Localize>().Term = "Mission/mission8task2";
                    StartCoroutine(missionPopupClose(3f));  
                   }
                    PlayerPrefs.SetInt("completed22",1);
                  }

                }else{
                  storePopUp.SetActive(true);
                }
          }  else if (PlayerPrefs.GetInt("completedmission9task2")==0 && PlayerPrefs.GetInt("completedmission9")==0) {
              

             
               // Mission 9 test. Its price test is the same BigInteger comparison, so there is no
               // rounding even for very long scores.
               if(BigInteger.Parse(PlayerPrefs.GetString("gamescore"))>=BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2")))
                {
                  mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2"));
                  PlayerPrefs.SetString("gamescore",mynumber.ToString());

                   if(PlayerPrefs.GetString("gamescore").Length<=6) {
                    gameScoreLabel.text = "$ " + GameManager.CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    } else {
                  gameScoreLabel.text = "$ " + GameManager.Calculations(PlayerPrefs.GetString("gamescore"));
                   }

                  // Mission 9 is guarded by completed25.
                  if(PlayerPrefs.GetInt("completed25")==0) {
                    PlayerPrefs.SetInt("completedmission9task2",1);
                    
                      // Eight prerequisite flags for mission 9. For example, if completedmission8
                      // is 0, evaluation stops at the second term and the seven lower missions are
                      // not read.
                      if (PlayerPrefs.GetInt("completedmission9")==0  && PlayerPrefs.GetInt("completedmission8")==1 && PlayerPrefs.GetInt("completedmission7")==1 && PlayerPrefs.GetInt("completedmission6")==1  && PlayerPrefs.GetInt("completedmission5")==1  && PlayerPrefs.GetInt("completedmission4")==1  && PlayerPrefs.GetInt("completedmission3")==1  && PlayerPrefs.GetInt("completedmission2")==1 && PlayerPrefs.GetInt("completedmission1")==1) {
                    missionPopup.SetActive(true); 
                    (missionPopupLabel).gameObject.GetComponent<I2.Loc.Localize>().Term = "Mission/mission9task2";
                    StartCoroutine(missionPopupClose(3f));  
                   }
                    // Closes mission 9's guard, so a later reset of the task flag alone re-enables
                    // the charge but not this flag-and-popup block.
                    PlayerPrefs.SetInt("completed25",1);
                  }

                }else{
                  // Mission 9 unaffordable: the store popup is activated. This handler does not
                  // deactivate it again.
                  storePopUp.SetActive(true);
                }
          }  else if (PlayerPrefs.GetInt("completedmission10task2")==0 && PlayerPrefs.GetInt("completedmission10")==0) {
              

             
               // Entered for mission 10 after missions 1 to 9 have left the chain.
               if(BigInteger.Parse(PlayerPrefs.GetString("gamescore"))>=BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2")))
                {
                  // Worked case: score 9223372036854775808, one past the largest long, minus price
                  // 8 gives 9223372036854775800. BigInteger keeps it exact, and its 19 digits
                  // select Calculations.
                  mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2"));
                  PlayerPrefs.SetString("gamescore",mynumber.ToString());

                   if(PlayerPrefs.GetString("gamescore").Length<=6) {
                    gameScoreLabel.text = "$ " + GameManager.CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    } else {
                  gameScoreLabel.text = "$ " + GameManager.Calculations(PlayerPrefs.GetString("gamescore"));
                   }

                  // Mission 10 is guarded by completed28.
                  if(PlayerPrefs.GetInt("completed28")==0) {

                    PlayerPrefs.SetInt("completedmission10task2",1);

                     // Nine prerequisites, missions 9 down to 1, must equal 1 before the mission
                     // 10 popup shows.
                     if (PlayerPrefs.GetInt("completedmission10")==0  && PlayerPrefs.GetInt("completedmission9")==1 && PlayerPrefs.GetInt("completedmission8")==1 && PlayerPrefs.GetInt("completedmission7")==1 && PlayerPrefs.GetInt("completedmission6")==1  && PlayerPrefs.GetInt("completedmission5")==1  && PlayerPrefs.GetInt("completedmission4")==1  && PlayerPrefs.GetInt("completedmission3")==1  && PlayerPrefs.GetInt("completedmission2")==1 && PlayerPrefs.GetInt("completedmission1")==1) {
                    // The popup is activated before its term is set. Both happen within this call,
                    // before any later frame renders it.
                    missionPopup.SetActive(true); 
                    (missionPopupLabel).gameObject.GetComponent<I2.Loc.Localize>().Term = "Mission/mission10task2";
                    StartCoroutine(missionPopupClose(3f));  
                   }
                    PlayerPrefs.SetInt("completed28",1);
                  }

                }else{
                  storePopUp.SetActive(true);
                }
          }  else if (PlayerPrefs.GetInt("completedmission11task2")==0 && PlayerPrefs.GetInt("completedmission11")==0) {
              

              
               // Mission 11 test. The else-if structure means a match here guarantees that no
               // earlier mission branch ran in this click.
               if(BigInteger.Parse(PlayerPrefs.GetString("gamescore"))>=BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2")))
                {
                  mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2"));
                  PlayerPrefs.SetString("gamescore",mynumber.ToString());

                   if(PlayerPrefs.GetString("gamescore").Length<=6) {
                    gameScoreLabel.text = "$ " + GameManager.CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    } else {
                  gameScoreLabel.text = "$ " + GameManager.Calculations(PlayerPrefs.GetString("gamescore"));
                   }

                  // Mission 11 is guarded by completed31.
                  if(PlayerPrefs.GetInt("completed31")==0) {
                    PlayerPrefs.SetInt("completedmission11task2",1);

                    // Ten earlier missions, 1 to 10, must be complete for the mission 11 popup.
                    if (PlayerPrefs.GetInt("completedmission11")==0  && PlayerPrefs.GetInt("completedmission10")==1 && PlayerPrefs.GetInt("completedmission9")==1 && PlayerPrefs.GetInt("completedmission8")==1 && PlayerPrefs.GetInt("completedmission7")==1 && PlayerPrefs.GetInt("completedmission6")==1  && PlayerPrefs.GetInt("completedmission5")==1  && PlayerPrefs.GetInt("completedmission4")==1  && PlayerPrefs.GetInt("completedmission3")==1  && PlayerPrefs.GetInt("completedmission2")==1 && PlayerPrefs.GetInt("completedmission1")==1) {
                    missionPopup.SetActive(true); 
                    (missionPopupLabel).gameObject.GetComponent<I2.Loc.Localize>().Term = "Mission/mission11task2";
                    // Each branch passes the same 3f to missionPopupClose, so the close timing
                    // does not vary by mission.
                    StartCoroutine(missionPopupClose(3f));  
                   }
                    PlayerPrefs.SetInt("completed31",1);
                  }

                }else{
                  storePopUp.SetActive(true);
                }
          }  else if (PlayerPrefs.GetInt("completedmission12task2")==0 && PlayerPrefs.GetInt("completedmission12")==0) {
              

              
               // Reached for mission 12 when missions 1 to 11 each have a nonzero flag.
               if(BigInteger.Parse(PlayerPrefs.GetString("gamescore"))>=BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2")))
                {
                  mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2"));
                  PlayerPrefs.SetString("gamescore",mynumber.ToString());

                   if(PlayerPrefs.GetString("gamescore").Length<=6) {
                    gameScoreLabel.text = "$ " + GameManager.CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    } else {
                  gameScoreLabel.text = "$ " + GameManager.Calculations(PlayerPrefs.GetString("gamescore"));
                   }

                  // Mission 12 is guarded by completed34.
                  if(PlayerPrefs.GetInt("completed34")==0) {

                  PlayerPrefs.SetInt("completedmission12task2",1);

                   // Eleven prerequisite flags for mission 12. A single earlier mission left at 0
                   // suppresses the popup, even with all the others at 1.
                   if (PlayerPrefs.GetInt("completedmission12")==0  && PlayerPrefs.GetInt("completedmission11")==1 && PlayerPrefs.GetInt("completedmission10")==1 && PlayerPrefs.GetInt("completedmission9")==1 && PlayerPrefs.GetInt("completedmission8")==1 && PlayerPrefs.GetInt("completedmission7")==1 && PlayerPrefs.GetInt("completedmission6")==1  && PlayerPrefs.GetInt("completedmission5")==1  && PlayerPrefs.GetInt("completedmission4")==1  && PlayerPrefs.GetInt("completedmission3")==1  && PlayerPrefs.GetInt("completedmission2")==1 && PlayerPrefs.GetInt("completedmission1")==1) {
                    missionPopup.SetActive(true); 
                    (missionPopupLabel).gameObject.GetComponent<I2.Loc.Localize>().Term = "Mission/mission12task2";
                    StartCoroutine(missionPopupClose(3f));  
                   }
                    // Sets completed34 whether or not the popup showed, so a silent skip for
                    // mission 12 can never show its popup later through this handler.
                    PlayerPrefs.SetInt("completed34",1);
                  }

                }else{
                  storePopUp.SetActive(true);
                }
          }  else if (PlayerPrefs.GetInt("completedmission13task2")==0 && PlayerPrefs.GetInt("completedmission13")==0) {
              

             
               // Mission 13 test, reached after missions 1 to 12 are out of the chain.
               if(BigInteger.Parse(PlayerPrefs.GetString("gamescore"))>=BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2")))
                {
                  // Worked case: score 750000 and price 749999 leave 1, saved as "1" and shown
                  // through CalculationBelow.
                  mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2"));
                  PlayerPrefs.SetString("gamescore",mynumber.ToString());

                   if(PlayerPrefs.GetString("gamescore").Length<=6) {
                    gameScoreLabel.text = "$ " + GameManager.CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    } else {
                  gameScoreLabel.text = "$ " + GameManager.Calculations(PlayerPrefs.GetString("gamescore"));
                   }

                  // Mission 13 is guarded by completed37.
                  if(PlayerPrefs.GetInt("completed37")==0) {
                   PlayerPrefs.SetInt("completedmission13task2",1);

                  // Twelve prerequisite missions, 12 down to 1, are required for the mission 13
                  // popup.
                  if (PlayerPrefs.GetInt("completedmission13")==0  && PlayerPrefs.GetInt("completedmission12")==1 && PlayerPrefs.GetInt("completedmission11")==1 && PlayerPrefs.GetInt("completedmission10")==1 && PlayerPrefs.GetInt("completedmission9")==1 && PlayerPrefs.GetInt("completedmission8")==1 && PlayerPrefs.GetInt("completedmission7")==1 && PlayerPrefs.GetInt("completedmission6")==1  && PlayerPrefs.GetInt("completedmission5")==1  && PlayerPrefs.GetInt("completedmission4")==1  && PlayerPrefs.GetInt("completedmission3")==1  && PlayerPrefs.GetInt("completedmission2")==1 && PlayerPrefs.GetInt("completedmission1")==1) {
                    missionPopup.SetActive(true); 
                    (missionPopupLabel).gameObject.GetComponent<I2.Loc.Localize>().Term = "Mission/mission13task2";
                    StartCoroutine(missionPopupClose(3f));  
                   }
                    PlayerPrefs.SetInt("completed37",1);
                  }

                }else{
                  storePopUp.SetActive(true);
                }
          }  else if (PlayerPrefs.GetInt("completedmission14task2")==0 && PlayerPrefs.GetInt("completedmission14")==0) {
              

              
              // Mission 14 test. As in every branch, both flags must read exactly 0, and any other
              // value, including negatives, counts as set.
              if(BigInteger.Parse(PlayerPrefs.GetString("gamescore"))>=BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2")))
                {
                  mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2"));
                  PlayerPrefs.SetString("gamescore",mynumber.ToString());

                   if(PlayerPrefs.GetString("gamescore").Length<=6) {
                    gameScoreLabel.text = "$ " + GameManager.CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    } else {
                  gameScoreLabel.text = "$ " + GameManager.Calculations(PlayerPrefs.GetString("gamescore"));
                   }

                  // Mission 14 is guarded by completed40.
                  if(PlayerPrefs.GetInt("completed40")==0) {
                   PlayerPrefs.SetInt("completedmission14task2",1);

                  // Thirteen prerequisites for the mission 14 popup, evaluated from mission 13
                  // downward and stopping at the first 0.
                  if (PlayerPrefs.GetInt("completedmission14")==0  && PlayerPrefs.GetInt("completedmission13")==1 && PlayerPrefs.GetInt("completedmission12")==1 && PlayerPrefs.GetInt("completedmission11")==1 && PlayerPrefs.GetInt("completedmission10")==1 && PlayerPrefs.GetInt("completedmission9")==1 && PlayerPrefs.GetInt("completedmission8")==1 && PlayerPrefs.GetInt("completedmission7")==1 && PlayerPrefs.GetInt("completedmission6")==1  && PlayerPrefs.GetInt("completedmission5")==1  && PlayerPrefs.GetInt("completedmission4")==1  && PlayerPrefs.GetInt("completedmission3")==1  && PlayerPrefs.GetInt("completedmission2")==1 && PlayerPrefs.GetInt("completedmission1")==1) {
                    missionPopup.SetActive(true); 
                    (missionPopupLabel).gameObject.GetComponent<I2.Loc.Localize>().Term = "Mission/mission14task2";
                    StartCoroutine(missionPopupClose(3f));  
                   }
                    PlayerPrefs.SetInt("completed40",1);
                  }

                }else{
                  // Store popup for mission 14. The score label is left as it was, since no new
                  // score was saved.
                  storePopUp.SetActive(true);
                }
          }  else if (PlayerPrefs.GetInt("completedmission15task2")==0 && PlayerPrefs.GetInt("completedmission15")==0) {
              

              
               // Entered for mission 15 when missions 1 to 14 each have a flag set.
               if(BigInteger.Parse(PlayerPrefs.GetString("gamescore"))>=BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2")))
                {
                  mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2"));
                  PlayerPrefs.SetString("gamescore",mynumber.ToString());

                   if(PlayerPrefs.GetString("gamescore").Length<=6) {
                    gameScoreLabel.text = "$ " + GameManager.CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    } else {
                  gameScoreLabel.text = "$ " + GameManager.Calculations(PlayerPrefs.GetString("gamescore"));
                   }

                  // Mission 15 is guarded by completed43.
                  if(PlayerPrefs.GetInt("completed43")==0) {
                    
                    PlayerPrefs.SetInt("completedmission15task2",1);
                    
                    // Fourteen prerequisite missions must equal 1 for the mission 15 popup.
                    if (PlayerPrefs.GetInt("completedmission15")==0  && PlayerPrefs.GetInt("completedmission14")==1 && PlayerPrefs.GetInt("completedmission13")==1 && PlayerPrefs.GetInt("completedmission12")==1 && PlayerPrefs.GetInt("completedmission11")==1 && PlayerPrefs.GetInt("completedmission10")==1 && PlayerPrefs.GetInt("completedmission9")==1 && PlayerPrefs.GetInt("completedmission8")==1 && PlayerPrefs.GetInt("completedmission7")==1 && PlayerPrefs.GetInt("completedmission6")==1  && PlayerPrefs.GetInt("completedmission5")==1  && PlayerPrefs.GetInt("completedmission4")==1  && PlayerPrefs.GetInt("completedmission3")==1  && PlayerPrefs.GetInt("completedmission2")==1 && PlayerPrefs.GetInt("completedmission1")==1) {
                    missionPopup.SetActive(true); 
                    (missionPopupLabel).gameObject.GetComponent<I2.Loc.Localize>().Term = "Mission/mission15task2";
                    // The close coroutine for mission 15 runs on this component alongside any
                    // others still pending from earlier clicks.
                    StartCoroutine(missionPopupClose(3f));  
                   }
                    PlayerPrefs.SetInt("completed43",1);
                  }

                }else{
                  storePopUp.SetActive(true);
                }
                } else if (PlayerPrefs.GetInt("completedmission16task2")==0 && PlayerPrefs.GetInt("completedmission16")==0) {
              

              
               // Mission 16 test. Its charge, save and redraw steps are the same as mission 1's;
               // only the flag keys, guard key and term differ.
               if(BigInteger.Parse(PlayerPrefs.GetString("gamescore"))>=BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2")))
                {
                  mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2"));
                  PlayerPrefs.SetString("gamescore",mynumber.ToString());

                   if(PlayerPrefs.GetString("gamescore").Length<=6) {
                    gameScoreLabel.text = "$ " + GameManager.CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    } else {
                  gameScoreLabel.text = "$ " + GameManager.Calculations(PlayerPrefs.GetString("gamescore"));
                   }

                  // Mission 16 is guarded by completed46.
                  if(PlayerPrefs.GetInt("completed46")==0) {
                   PlayerPrefs.SetInt("completedmission16task2",1);

                        // Fifteen prerequisites, missions 15 to 1, plus mission 16's own flag at
                        // 0.
                        if (PlayerPrefs.GetInt("completedmission16")==0  && PlayerPrefs.GetInt("completedmission15")==1 && PlayerPrefs.GetInt("completedmission14")==1 && PlayerPrefs.GetInt("completedmission13")==1 && PlayerPrefs.GetInt("completedmission12")==1 && PlayerPrefs.GetInt("completedmission11")==1 && PlayerPrefs.GetInt("completedmission10")==1 && PlayerPrefs.GetInt("completedmission9")==1 && PlayerPrefs.GetInt("completedmission8")==1 && PlayerPrefs.GetInt("completedmission7")==1 && PlayerPrefs.GetInt("completedmission6")==1  && PlayerPrefs.GetInt("completedmission5")==1  && PlayerPrefs.GetInt("completedmission4")==1  && PlayerPrefs.GetInt("completedmission3")==1  && PlayerPrefs.GetInt("completedmission2")==1 && PlayerPrefs.GetInt("completedmission1")==1) {
                    missionPopup.SetActive(true); 
                    (missionPopupLabel).gameObject.GetComponent<I2.Loc.Localize>().Term = "Mission/mission16task2";
                    StartCoroutine(missionPopupClose(3f));  
                   }
                    // Closing completed46 happens even when only the task flag changed and no
                    // popup appeared.
                    PlayerPrefs.SetInt("completed46",1);
                  }

                }else{
                  storePopUp.SetActive(true);
                }
          }   else if (PlayerPrefs.GetInt("completedmission17task2")==0 && PlayerPrefs.GetInt("completedmission17")==0) {
              

              
               // Reached for mission 17 after missions 1 to 16 have left the chain.
               if(BigInteger.Parse(PlayerPrefs.GetString("gamescore"))>=BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2")))
                {
                  mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2"));
                  PlayerPrefs.SetString("gamescore",mynumber.ToString());

                   if(PlayerPrefs.GetString("gamescore").Length<=6) {
                    gameScoreLabel.text = "$ " + GameManager.CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    } else {
                  gameScoreLabel.text = "$ " + GameManager.Calculations(PlayerPrefs.GetString("gamescore"));
                   }

                  // Mission 17 is guarded by completed49.
                  if(PlayerPrefs.GetInt("completed49")==0) {
                   PlayerPrefs.SetInt("completedmission17task2",1);

                   // Sixteen earlier missions must be complete before the mission 17 popup is
                   // shown.
                   if (PlayerPrefs.GetInt("completedmission17")==0  && PlayerPrefs.GetInt("completedmission16")==1 && PlayerPrefs.GetInt("completedmission15")==1 && PlayerPrefs.GetInt("completedmission14")==1 && PlayerPrefs.GetInt("completedmission13")==1 && PlayerPrefs.GetInt("completedmission12")==1 && PlayerPrefs.GetInt("completedmission11")==1 && PlayerPrefs.GetInt("completedmission10")==1 && PlayerPrefs.GetInt("completedmission9")==1 && PlayerPrefs.GetInt("completedmission8")==1 && PlayerPrefs.GetInt("completedmission7")==1 && PlayerPrefs.GetInt("completedmission6")==1  && PlayerPrefs.GetInt("completedmission5")==1  && PlayerPrefs.GetInt("completedmission4")==1  && PlayerPrefs.GetInt("completedmission3")==1  && PlayerPrefs.GetInt("completedmission2")==1 && PlayerPrefs.GetInt("completedmission1")==1) {
                    missionPopup.SetActive(true); 
                    (missionPopupLabel).gameObject.GetComponent<I2.Loc.Localize>().Term = "Mission/mission17task2";
                    StartCoroutine(missionPopupClose(3f));  
                   }
                    PlayerPrefs.SetInt("completed49",1);
                  }

                }else{
                  // Store popup for mission 17. Mission 17's flags are unchanged, so a retry after
                  // earning more score re-enters this branch.
                  storePopUp.SetActive(true);
                }
          } else if (PlayerPrefs.GetInt("completedmission18task2")==0 && PlayerPrefs.GetInt("completedmission18")==0) {
              

             
              // Mission 18 test, entered when both mission 18 flags are 0 and every lower mission
              // has a nonzero flag.
              if(BigInteger.Parse(PlayerPrefs.GetString("gamescore"))>=BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2")))
                {
                  mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2"));
                  PlayerPrefs.SetString("gamescore",mynumber.ToString());

                   if(PlayerPrefs.GetString("gamescore").Length<=6) {
                    gameScoreLabel.text = "$ " + GameManager.CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    } else {
                  gameScoreLabel.text = "$ " + GameManager.Calculations(PlayerPrefs.GetString("gamescore"));
                   }

                  // Mission 18 is guarded by completed52.
                  if(PlayerPrefs.GetInt("completed52")==0) {
                    
                    PlayerPrefs.SetInt("completedmission18task2",1);
                    
                     // Seventeen prerequisites, missions 17 down to 1, for the mission 18 popup.
                     if (PlayerPrefs.GetInt("completedmission18")==0  && PlayerPrefs.GetInt("completedmission17")==1 && PlayerPrefs.GetInt("completedmission16")==1 && PlayerPrefs.GetInt("completedmission15")==1 && PlayerPrefs.GetInt("completedmission14")==1 && PlayerPrefs.GetInt("completedmission13")==1 && PlayerPrefs.GetInt("completedmission12")==1 && PlayerPrefs.GetInt("completedmission11")==1 && PlayerPrefs.GetInt("completedmission10")==1 && PlayerPrefs.GetInt("completedmission9")==1 && PlayerPrefs.GetInt("completedmission8")==1 && PlayerPrefs.GetInt("completedmission7")==1 && PlayerPrefs.GetInt("completedmission6")==1  && PlayerPrefs.GetInt("completedmission5")==1  && PlayerPrefs.GetInt("completedmission4")==1  && PlayerPrefs.GetInt("completedmission3")==1  && PlayerPrefs.GetInt("completedmission2")==1 && PlayerPrefs.GetInt("completedmission1")==1) {
                    missionPopup.SetActive(true); 
                    (missionPopupLabel).gameObject.GetComponent<I2.Loc.Localize>().Term = "Mission/mission18task2";
                    StartCoroutine(missionPopupClose(3f));  
                   }
                      // Sets completed52 as the final write of this branch, after the task flag
                      // and any popup.
                      PlayerPrefs.SetInt("completed52",1);
                  }

                }else{
                  storePopUp.SetActive(true);
                }
          } else if (PlayerPrefs.GetInt("completedmission19task2")==0 && PlayerPrefs.GetInt("completedmission19")==0) {
              

             
              // Mission 19 test. Parsing is repeated on each read, so a gamescore value changed
              // elsewhere between two clicks is picked up on the next click.
              if(BigInteger.Parse(PlayerPrefs.GetString("gamescore"))>=BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2")))
                {
                  mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2"));
                  PlayerPrefs.SetString("gamescore",mynumber.ToString());

                   if(PlayerPrefs.GetString("gamescore").Length<=6) {
                    gameScoreLabel.text = "$ " + GameManager.CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    } else {
                  gameScoreLabel.text = "$ " + GameManager.Calculations(PlayerPrefs.GetString("gamescore"));
                   }

                  // Mission 19 is guarded by completed55.
                  if(PlayerPrefs.GetInt("completed55")==0 ){
                    PlayerPrefs.SetInt("completedmission19task2",1);

                    // Eighteen earlier mission flags must equal 1 for the mission 19 popup.
                    if (PlayerPrefs.GetInt("completedmission19")==0  && PlayerPrefs.GetInt("completedmission18")==1 && PlayerPrefs.GetInt("completedmission17")==1 && PlayerPrefs.GetInt("completedmission16")==1 && PlayerPrefs.GetInt("completedmission15")==1 && PlayerPrefs.GetInt("completedmission14")==1 && PlayerPrefs.GetInt("completedmission13")==1 && PlayerPrefs.GetInt("completedmission12")==1 && PlayerPrefs.GetInt("completedmission11")==1 && PlayerPrefs.GetInt("completedmission10")==1 && PlayerPrefs.GetInt("completedmission9")==1 && PlayerPrefs.GetInt("completedmission8")==1 && PlayerPrefs.GetInt("completedmission7")==1 && PlayerPrefs.GetInt("completedmission6")==1  && PlayerPrefs.GetInt("completedmission5")==1  && PlayerPrefs.GetInt("completedmission4")==1  && PlayerPrefs.GetInt("completedmission3")==1  && PlayerPrefs.GetInt("completedmission2")==1 && PlayerPrefs.GetInt("completedmission1")==1) {
                    missionPopup.SetActive(true); 
                    (missionPopupLabel).gameObject.GetComponent<I2.Loc.Localize>().Term = "Mission/mission19task2";
                    // The popup for mission 19 shows the term Mission/mission19task2.
                    StartCoroutine(missionPopupClose(3f));  
                   }
                    PlayerPrefs.SetInt("completed55",1);
                  }

                }else{
                  storePopUp.SetActive(true);
                }
          }  else if (PlayerPrefs.GetInt("completedmission20task2")==0 && PlayerPrefs.GetInt("completedmission20")==0) {
              

              
                // Entered for mission 20 when missions 1 to 19 are all out of the chain.
                if(BigInteger.Parse(PlayerPrefs.GetString("gamescore"))>=BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2")))
                {
                  mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2"));
                  PlayerPrefs.SetString("gamescore",mynumber.ToString());

                   if(PlayerPrefs.GetString("gamescore").Length<=6) {
                    gameScoreLabel.text = "$ " + GameManager.CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    } else {
                  gameScoreLabel.text = "$ " + GameManager.Calculations(PlayerPrefs.GetString("gamescore"));
                   }

                  // Mission 20 is guarded by completed58.
                  if(PlayerPrefs.GetInt("completed58")==0) {
                    
                    PlayerPrefs.SetInt("completedmission20task2",1);
                    
                     // Nineteen prerequisites, from mission 19 down to mission 1.
                     if (PlayerPrefs.GetInt("completedmission20")==0  && PlayerPrefs.GetInt("completedmission19")==1 && PlayerPrefs.GetInt("completedmission18")==1 && PlayerPrefs.GetInt("completedmission17")==1 && PlayerPrefs.GetInt("completedmission16")==1 && PlayerPrefs.GetInt("completedmission15")==1 && PlayerPrefs.GetInt("completedmission14")==1 && PlayerPrefs.GetInt("completedmission13")==1 && PlayerPrefs.GetInt("completedmission12")==1 && PlayerPrefs.GetInt("completedmission11")==1 && PlayerPrefs.GetInt("completedmission10")==1 && PlayerPrefs.GetInt("completedmission9")==1 && PlayerPrefs.GetInt("completedmission8")==1 && PlayerPrefs.GetInt("completedmission7")==1 && PlayerPrefs.GetInt("completedmission6")==1  && PlayerPrefs.GetInt("completedmission5")==1  && PlayerPrefs.GetInt("completedmission4")==1  && PlayerPrefs.GetInt("completedmission3")==1  && PlayerPrefs.GetInt("completedmission2")==1 && PlayerPrefs.GetInt("completedmission1")==1) {
                    missionPopup.SetActive(true); 
                    (missionPopupLabel).gameObject.GetComponent<I2.Loc.Localize>().Term = "Mission/mission20task2";
                    StartCoroutine(missionPopupClose(3f));  
                   }
                      PlayerPrefs.SetInt("completed58",1);
                  }

                }else{
                  // Mission 20 unaffordable: only the store popup changes.
                  storePopUp.SetActive(true);
                }
          } else if (PlayerPrefs.GetInt("completedmission21task2")==0 && PlayerPrefs.GetInt("completedmission21")==0) {
              

             
              // Mission 21 test. The price key is still missionrewardtext2, so its stored value
              // decides the cost here as in the first branch.
              if(BigInteger.Parse(PlayerPrefs.GetString("gamescore"))>=BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2")))
                {
                  mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2"));
                  PlayerPrefs.SetString("gamescore",mynumber.ToString());

                   if(PlayerPrefs.GetString("gamescore").Length<=6) {
                    gameScoreLabel.text = "$ " + GameManager.CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    } else {
                  gameScoreLabel.text = "$ " + GameManager.Calculations(PlayerPrefs.GetString("gamescore"));
                   }

                  // Mission 21 is guarded by completed61.
                  if(PlayerPrefs.GetInt("completed61")==0 ){

                  PlayerPrefs.SetInt("completedmission21task2",1);

                  // Twenty prerequisite missions must be complete for the mission 21 popup.
                  if (PlayerPrefs.GetInt("completedmission21")==0  && PlayerPrefs.GetInt("completedmission20")==1 && PlayerPrefs.GetInt("completedmission19")==1 && PlayerPrefs.GetInt("completedmission18")==1 && PlayerPrefs.GetInt("completedmission17")==1 && PlayerPrefs.GetInt("completedmission16")==1 && PlayerPrefs.GetInt("completedmission15")==1 && PlayerPrefs.GetInt("completedmission14")==1 && PlayerPrefs.GetInt("completedmission13")==1 && PlayerPrefs.GetInt("completedmission12")==1 && PlayerPrefs.GetInt("completedmission11")==1 && PlayerPrefs.GetInt("completedmission10")==1 && PlayerPrefs.GetInt("completedmission9")==1 && PlayerPrefs.GetInt("completedmission8")==1 && PlayerPrefs.GetInt("completedmission7")==1 && PlayerPrefs.GetInt("completedmission6")==1  && PlayerPrefs.GetInt("completedmission5")==1  && PlayerPrefs.GetInt("completedmission4")==1  && PlayerPrefs.GetInt("completedmission3")==1  && PlayerPrefs.GetInt("completedmission2")==1 && PlayerPrefs.GetInt("completedmission1")==1) {
                    missionPopup.SetActive(true); 
                    (missionPopupLabel).gameObject.GetComponent<I2.Loc.Localize>().Term = "Mission/mission21task2";
                    StartCoroutine(missionPopupClose(3f));  
                   }
                    // Closes mission 21's guard after the task flag is set.
                    PlayerPrefs.SetInt("completed61",1);
                  }

                }else{
                  storePopUp.SetActive(true);
                }
          } else if (PlayerPrefs.GetInt("completedmission22task2")==0 && PlayerPrefs.GetInt("completedmission22")==0) {
              

              
                // Reached for mission 22 once every mission from 1 to 21 has a nonzero flag.
                if(BigInteger.Parse(PlayerPrefs.GetString("gamescore"))>=BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2")))
                {
                  mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2"));
                  PlayerPrefs.SetString("gamescore",mynumber.ToString());

                   if(PlayerPrefs.GetString("gamescore").Length<=6) {
                    gameScoreLabel.text = "$ " + GameManager.CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    } else {
                  gameScoreLabel.text = "$ " + GameManager.Calculations(PlayerPrefs.GetString("gamescore"));
                   }

                  // Mission 22 is guarded by completed64.
                  if(PlayerPrefs.GetInt("completed64")==0 ){

                    PlayerPrefs.SetInt("completedmission22task2",1);

                    // Twenty-one prerequisites, missions 21 to 1, for the mission 22 popup. If the
                    // first of them is 0, only two reads are made.
                    if (PlayerPrefs.GetInt("completedmission22")==0  && PlayerPrefs.GetInt("completedmission21")==1 && PlayerPrefs.GetInt("completedmission20")==1 && PlayerPrefs.GetInt("completedmission19")==1 && PlayerPrefs.GetInt("completedmission18")==1 && PlayerPrefs.GetInt("completedmission17")==1 && PlayerPrefs.GetInt("completedmission16")==1 && PlayerPrefs.GetInt("completedmission15")==1 && PlayerPrefs.GetInt("completedmission14")==1 && PlayerPrefs.GetInt("completedmission13")==1 && PlayerPrefs.GetInt("completedmission12")==1 && PlayerPrefs.GetInt("completedmission11")==1 && PlayerPrefs.GetInt("completedmission10")==1 && PlayerPrefs.GetInt("completedmission9")==1 && PlayerPrefs.GetInt("completedmission8")==1 && PlayerPrefs.GetInt("completedmission7")==1 && PlayerPrefs.GetInt("completedmission6")==1  && PlayerPrefs.GetInt("completedmission5")==1  && PlayerPrefs.GetInt("completedmission4")==1  && PlayerPrefs.GetInt("completedmission3")==1  && PlayerPrefs.GetInt("completedmission2")==1 && PlayerPrefs.GetInt("completedmission1")==1) {
                    missionPopup.SetActive(true); 
                    (missionPopupLabel).gameObject.GetComponent<I2.Loc.Localize>().Term = "Mission/mission22task2";
                    // Starts the close coroutine for the mission 22 popup.
                    StartCoroutine(missionPopupClose(3f));  
                   }
                    PlayerPrefs.SetInt("completed64",1);
                  }

                }else{
                  storePopUp.SetActive(true);
                }
          }else if (PlayerPrefs.GetInt("completedmission23task2")==0 && PlayerPrefs.GetInt("completedmission23")==0) {
              

              
                // Mission 23 test, with both its flags at 0.
                if(BigInteger.Parse(PlayerPrefs.GetString("gamescore"))>=BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2")))
                {
                  mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2"));
                  PlayerPrefs.SetString("gamescore",mynumber.ToString());

                   if(PlayerPrefs.GetString("gamescore").Length<=6) {
                    gameScoreLabel.text = "$ " + GameManager.CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    } else {
                  gameScoreLabel.text = "$ " + GameManager.Calculations(PlayerPrefs.GetString("gamescore"));
                   }

                  // Mission 23 is guarded by completed67.
                  if(PlayerPrefs.GetInt("completed67")==0) {
                    PlayerPrefs.SetInt("completedmission23task2",1);
                    
                      // Twenty-two earlier missions must equal 1 for the mission 23 popup.
                      if (PlayerPrefs.GetInt("completedmission23")==0  && PlayerPrefs.GetInt("completedmission22")==1 && PlayerPrefs.GetInt("completedmission21")==1 && PlayerPrefs.GetInt("completedmission20")==1 && PlayerPrefs.GetInt("completedmission19")==1 && PlayerPrefs.GetInt("completedmission18")==1 && PlayerPrefs.GetInt("completedmission17")==1 && PlayerPrefs.GetInt("completedmission16")==1 && PlayerPrefs.GetInt("completedmission15")==1 && PlayerPrefs.GetInt("completedmission14")==1 && PlayerPrefs.GetInt("completedmission13")==1 && PlayerPrefs.GetInt("completedmission12")==1 && PlayerPrefs.GetInt("completedmission11")==1 && PlayerPrefs.GetInt("completedmission10")==1 && PlayerPrefs.GetInt("completedmission9")==1 && PlayerPrefs.GetInt("completedmission8")==1 && PlayerPrefs.GetInt("completedmission7")==1 && PlayerPrefs.GetInt("completedmission6")==1  && PlayerPrefs.GetInt("completedmission5")==1  && PlayerPrefs.GetInt("completedmission4")==1  && PlayerPrefs.GetInt("completedmission3")==1  && PlayerPrefs.GetInt("completedmission2")==1 && PlayerPrefs.GetInt("completedmission1")==1) {
                    missionPopup.SetActive(true); 
                    (missionPopupLabel).gameObject.GetComponent<I2.Loc.Localize>().Term = "Mission/mission23task2";
                    StartCoroutine(missionPopupClose(3f));  
                  }
                    PlayerPrefs.SetInt("completed67",1);
                  }

                }else{
                  // Store popup for mission 23. The handler goes on to commonMissions with
                  // PlayerPrefs unchanged.
                  storePopUp.SetActive(true);
                }
          } else if (PlayerPrefs.GetInt("completedmission24task2")==0 && PlayerPrefs.GetInt("completedmission24")==0) {
              

             
                // Entered for mission 24 after missions 1 to 23 have left the chain.
                if(BigInteger.Parse(PlayerPrefs.GetString("gamescore"))>=BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2")))
                {
                  mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2"));
                  PlayerPrefs.SetString("gamescore",mynumber.ToString());

                   if(PlayerPrefs.GetString("gamescore").Length<=6) {
                    gameScoreLabel.text = "$ " + GameManager.CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    } else {
                  gameScoreLabel.text = "$ " + GameManager.Calculations(PlayerPrefs.GetString("gamescore"));
                   }

                  // Mission 24 is guarded by completed70.
                  if(PlayerPrefs.GetInt("completed70")==0 ){

                    PlayerPrefs.SetInt("completedmission24task2",1);

                       // Twenty-three prerequisites for the mission 24 popup, read from mission 23
                       // downward.
                       if (PlayerPrefs.GetInt("completedmission24")==0  && PlayerPrefs.GetInt("completedmission23")==1 && PlayerPrefs.GetInt("completedmission22")==1 && PlayerPrefs.GetInt("completedmission21")==1 && PlayerPrefs.GetInt("completedmission20")==1 && PlayerPrefs.GetInt("completedmission19")==1 && PlayerPrefs.GetInt("completedmission18")==1 && PlayerPrefs.GetInt("completedmission17")==1 && PlayerPrefs.GetInt("completedmission16")==1 && PlayerPrefs.GetInt("completedmission15")==1 && PlayerPrefs.GetInt("completedmission14")==1 && PlayerPrefs.GetInt("completedmission13")==1 && PlayerPrefs.GetInt("completedmission12")==1 && PlayerPrefs.GetInt("completedmission11")==1 && PlayerPrefs.GetInt("completedmission10")==1 && PlayerPrefs.GetInt("completedmission9")==1 && PlayerPrefs.GetInt("completedmission8")==1 && PlayerPrefs.GetInt("completedmission7")==1 && PlayerPrefs.GetInt("completedmission6")==1  && PlayerPrefs.GetInt("completedmission5")==1  && PlayerPrefs.GetInt("completedmission4")==1  && PlayerPrefs.GetInt("completedmission3")==1  && PlayerPrefs.GetInt("completedmission2")==1 && PlayerPrefs.GetInt("completedmission1")==1) {
                    missionPopup.SetActive(true); 
                    (missionPopupLabel).gameObject.GetComponent<I2.Loc.Localize>().Term = "Mission/mission24task2";
                    StartCoroutine(missionPopupClose(3f));  
                   }
                      // Sets completed70, closing mission 24's flag-and-popup block for good.
                      PlayerPrefs.SetInt("completed70",1);
                  }

                }else{
                  storePopUp.SetActive(true);
                }
          } else if (PlayerPrefs.GetInt("completedmission25task2")==0 && PlayerPrefs.GetInt("completedmission25")==0) {
              

              
                // Mission 25 test. A successful charge here still rewrites gamescore before the
                // guard below is consulted.
                if(BigInteger.Parse(PlayerPrefs.GetString("gamescore"))>=BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2")))
                {
                  mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2"));
                  PlayerPrefs.SetString("gamescore",mynumber.ToString());

                   if(PlayerPrefs.GetString("gamescore").Length<=6) {
                    gameScoreLabel.text = "$ " + GameManager.CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    } else {
                  gameScoreLabel.text = "$ " + GameManager.Calculations(PlayerPrefs.GetString("gamescore"));
                   }

                  // Mission 25 is guarded by completed73.
                  if(PlayerPrefs.GetInt("completed73")==0 ){

                    PlayerPrefs.SetInt("completedmission25task2",1);

                     // Twenty-four prerequisite missions, 24 to 1, for the mission 25 popup.
                     if (PlayerPrefs.GetInt("completedmission25")==0  && PlayerPrefs.GetInt("completedmission24")==1 && PlayerPrefs.GetInt("completedmission23")==1 && PlayerPrefs.GetInt("completedmission22")==1 && PlayerPrefs.GetInt("completedmission21")==1 && PlayerPrefs.GetInt("completedmission20")==1 && PlayerPrefs.GetInt("completedmission19")==1 && PlayerPrefs.GetInt("completedmission18")==1 && PlayerPrefs.GetInt("completedmission17")==1 && PlayerPrefs.GetInt("completedmission16")==1 && PlayerPrefs.GetInt("completedmission15")==1 && PlayerPrefs.GetInt("completedmission14")==1 && PlayerPrefs.GetInt("completedmission13")==1 && PlayerPrefs.GetInt("completedmission12")==1 && PlayerPrefs.GetInt("completedmission11")==1 && PlayerPrefs.GetInt("completedmission10")==1 && PlayerPrefs.GetInt("completedmission9")==1 && PlayerPrefs.GetInt("completedmission8")==1 && PlayerPrefs.GetInt("completedmission7")==1 && PlayerPrefs.GetInt("completedmission6")==1  && PlayerPrefs.GetInt("completedmission5")==1  && PlayerPrefs.GetInt("completedmission4")==1  && PlayerPrefs.GetInt("completedmission3")==1  && PlayerPrefs.GetInt("completedmission2")==1 && PlayerPrefs.GetInt("completedmission1")==1) {
                    missionPopup.SetActive(true); 
                    (missionPopupLabel).gameObject.GetComponent<I2.Loc.Localize>().Term = "Mission/mission25task2";
                    // The close coroutine for mission 25 starts right after the term is set.
                    StartCoroutine(missionPopupClose(3f));  
                   }
                   PlayerPrefs.SetInt("completed73",1);
                  }

                }else{
                  storePopUp.SetActive(true);
                }
          } else if (PlayerPrefs.GetInt("completedmission26task2")==0 && PlayerPrefs.GetInt("completedmission26")==0) {
              

             
                // Reached for mission 26 when missions 1 to 25 each have a flag set.
                if(BigInteger.Parse(PlayerPrefs.GetString("gamescore"))>=BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2")))
                {
                  mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2"));
                  PlayerPrefs.SetString("gamescore",mynumber.ToString());

                   if(PlayerPrefs.GetString("gamescore").Length<=6) {
                    gameScoreLabel.text = "$ " + GameManager.CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    } else {
                  gameScoreLabel.text = "$ " + GameManager.Calculations(PlayerPrefs.GetString("gamescore"));
                   }

                  // Mission 26 is guarded by completed76.
                  if(PlayerPrefs.GetInt("completed76")==0 ){

                    PlayerPrefs.SetInt("completedmission26task2",1);

                    // Twenty-five earlier missions must be complete before the mission 26 popup.
                    if (PlayerPrefs.GetInt("completedmission26")==0  && PlayerPrefs.GetInt("completedmission25")==1 && PlayerPrefs.GetInt("completedmission24")==1 && PlayerPrefs.GetInt("completedmission23")==1 && PlayerPrefs.GetInt("completedmission22")==1 && PlayerPrefs.GetInt("completedmission21")==1 && PlayerPrefs.GetInt("completedmission20")==1 && PlayerPrefs.GetInt("completedmission19")==1 && PlayerPrefs.GetInt("completedmission18")==1 && PlayerPrefs.GetInt("completedmission17")==1 && PlayerPrefs.GetInt("completedmission16")==1 && PlayerPrefs.GetInt("completedmission15")==1 && PlayerPrefs.GetInt("completedmission14")==1 && PlayerPrefs.GetInt("completedmission13")==1 && PlayerPrefs.GetInt("completedmission12")==1 && PlayerPrefs.GetInt("completedmission11")==1 && PlayerPrefs.GetInt("completedmission10")==1 && PlayerPrefs.GetInt("completedmission9")==1 && PlayerPrefs.GetInt("completedmission8")==1 && PlayerPrefs.GetInt("completedmission7")==1 && PlayerPrefs.GetInt("completedmission6")==1  && PlayerPrefs.GetInt("completedmission5")==1  && PlayerPrefs.GetInt("completedmission4")==1  && PlayerPrefs.GetInt("completedmission3")==1  && PlayerPrefs.GetInt("completedmission2")==1 && PlayerPrefs.GetInt("completedmission1")==1) {
                    missionPopup.SetActive(true); 
                    (missionPopupLabel).gameObject.GetComponent<I2.Loc.Localize>().Term = "Mission/mission26task2";
                    StartCoroutine(missionPopupClose(3f));  
                   }
                      PlayerPrefs.SetInt("completed76",1);
                  }

                }else{
                  // Store popup for mission 26. Both mission 26 flags stay 0, so the branch
                  // remains selected on the next click.
                  storePopUp.SetActive(true);
                }
          } else if (PlayerPrefs.GetInt("completedmission27task2")==0 && PlayerPrefs.GetInt("completedmission27")==0) {
              

              
                // Mission 27 test, entered with both mission 27 flags at 0.
                if(BigInteger.Parse(PlayerPrefs.GetString("gamescore"))>=BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2")))
                {
                  mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2"));
                  PlayerPrefs.SetString("gamescore",mynumber.ToString());

                   if(PlayerPrefs.GetString("gamescore").Length<=6) {
                    gameScoreLabel.text = "$ " + GameManager.CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    } else {
                  gameScoreLabel.text = "$ " + GameManager.Calculations(PlayerPrefs.GetString("gamescore"));
                   }

                  // Mission 27 is guarded by completed79.
                  if(PlayerPrefs.GetInt("completed79")==0 ){

                  PlayerPrefs.SetInt("completedmission27task2",1); 

                   // Twenty-six prerequisites for the mission 27 popup.
                   if (PlayerPrefs.GetInt("completedmission27")==0  && PlayerPrefs.GetInt("completedmission26")==1 && PlayerPrefs.GetInt("completedmission25")==1 && PlayerPrefs.GetInt("completedmission24")==1 && PlayerPrefs.GetInt("completedmission23")==1 && PlayerPrefs.GetInt("completedmission22")==1 && PlayerPrefs.GetInt("completedmission21")==1 && PlayerPrefs.GetInt("completedmission20")==1 && PlayerPrefs.GetInt("completedmission19")==1 && PlayerPrefs.GetInt("completedmission18")==1 && PlayerPrefs.GetInt("completedmission17")==1 && PlayerPrefs.GetInt("completedmission16")==1 && PlayerPrefs.GetInt("completedmission15")==1 && PlayerPrefs.GetInt("completedmission14")==1 && PlayerPrefs.GetInt("completedmission13")==1 && PlayerPrefs.GetInt("completedmission12")==1 && PlayerPrefs.GetInt("completedmission11")==1 && PlayerPrefs.GetInt("completedmission10")==1 && PlayerPrefs.GetInt("completedmission9")==1 && PlayerPrefs.GetInt("completedmission8")==1 && PlayerPrefs.GetInt("completedmission7")==1 && PlayerPrefs.GetInt("completedmission6")==1  && PlayerPrefs.GetInt("completedmission5")==1  && PlayerPrefs.GetInt("completedmission4")==1  && PlayerPrefs.GetInt("completedmission3")==1  && PlayerPrefs.GetInt("completedmission2")==1 && PlayerPrefs.GetInt("completedmission1")==1) {
                    missionPopup.SetActive(true); 
                    (missionPopupLabel).gameObject.GetComponent<I2.Loc.Localize>().Term = "Mission/mission27task2";
                    StartCoroutine(missionPopupClose(3f));  
                   }
                   // Sets completed79 after the mission 27 task flag and any popup.
                   PlayerPrefs.SetInt("completed79",1);
                  }

                }else{
                  storePopUp.SetActive(true);
                }
          } else if (PlayerPrefs.GetInt("completedmission28task2")==0 && PlayerPrefs.GetInt("completedmission28")==0) {
              

             
                // Entered for mission 28 once missions 1 to 27 are out of the chain.
                if(BigInteger.Parse(PlayerPrefs.GetString("gamescore"))>=BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2")))
                {
                  mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2"));
                  PlayerPrefs.SetString("gamescore",mynumber.ToString());

                   if(PlayerPrefs.GetString("gamescore").Length<=6) {
                    gameScoreLabel.text = "$ " + GameManager.CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    } else {
                  gameScoreLabel.text = "$ " + GameManager.Calculations(PlayerPrefs.GetString("gamescore"));
                   }

                  // Mission 28 is guarded by completed82.
                  if(PlayerPrefs.GetInt("completed82")==0 ){

                    PlayerPrefs.SetInt("completedmission28task2",1);

                     // Twenty-seven prerequisite missions, 27 down to 1, for the mission 28 popup.
                     if (PlayerPrefs.GetInt("completedmission28")==0  && PlayerPrefs.GetInt("completedmission27")==1 && PlayerPrefs.GetInt("completedmission26")==1 && PlayerPrefs.GetInt("completedmission25")==1 && PlayerPrefs.GetInt("completedmission24")==1 && PlayerPrefs.GetInt("completedmission23")==1 && PlayerPrefs.GetInt("completedmission22")==1 && PlayerPrefs.GetInt("completedmission21")==1 && PlayerPrefs.GetInt("completedmission20")==1 && PlayerPrefs.GetInt("completedmission19")==1 && PlayerPrefs.GetInt("completedmission18")==1 && PlayerPrefs.GetInt("completedmission17")==1 && PlayerPrefs.GetInt("completedmission16")==1 && PlayerPrefs.GetInt("completedmission15")==1 && PlayerPrefs.GetInt("completedmission14")==1 && PlayerPrefs.GetInt("completedmission13")==1 && PlayerPrefs.GetInt("completedmission12")==1 && PlayerPrefs.GetInt("completedmission11")==1 && PlayerPrefs.GetInt("completedmission10")==1 && PlayerPrefs.GetInt("completedmission9")==1 && PlayerPrefs.GetInt("completedmission8")==1 && PlayerPrefs.GetInt("completedmission7")==1 && PlayerPrefs.GetInt("completedmission6")==1  && PlayerPrefs.GetInt("completedmission5")==1  && PlayerPrefs.GetInt("completedmission4")==1  && PlayerPrefs.GetInt("completedmission3")==1  && PlayerPrefs.GetInt("completedmission2")==1 && PlayerPrefs.GetInt("completedmission1")==1) {
                    missionPopup.SetActive(true); 
                    (missionPopupLabel).gameObject.GetComponent<I2.Loc.Localize>().Term = "Mission/mission28task2";
                    // Starts the close coroutine for the mission 28 popup, which shows
                    // Mission/mission28task2.
                    StartCoroutine(missionPopupClose(3f));  
                   }
                    PlayerPrefs.SetInt("completed82",1);
                  }

                }else{
                  storePopUp.SetActive(true);
                }
          } else if (PlayerPrefs.GetInt("completedmission29task2")==0 && PlayerPrefs.GetInt("completedmission29")==0) {
              

              
                // Mission 29 test. Like the others, it charges only when the full saved score
                // covers the price.
                if(BigInteger.Parse(PlayerPrefs.GetString("gamescore"))>=BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2")))
                {
                  mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2"));
                  PlayerPrefs.SetString("gamescore",mynumber.ToString());

                   if(PlayerPrefs.GetString("gamescore").Length<=6) {
                    gameScoreLabel.text = "$ " + GameManager.CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    } else {
                  gameScoreLabel.text = "$ " + GameManager.Calculations(PlayerPrefs.GetString("gamescore"));
                   }

                  // Mission 29 is guarded by completed85.
                  if(PlayerPrefs.GetInt("completed85")==0 ){

                    PlayerPrefs.SetInt("completedmission29task2",1);

                     // Twenty-eight earlier missions must equal 1 for the mission 29 popup.
                     if (PlayerPrefs.GetInt("completedmission29")==0  && PlayerPrefs.GetInt("completedmission28")==1 && PlayerPrefs.GetInt("completedmission27")==1 && PlayerPrefs.GetInt("completedmission26")==1 && PlayerPrefs.GetInt("completedmission25")==1 && PlayerPrefs.GetInt("completedmission24")==1 && PlayerPrefs.GetInt("completedmission23")==1 && PlayerPrefs.GetInt("completedmission22")==1 && PlayerPrefs.GetInt("completedmission21")==1 && PlayerPrefs.GetInt("completedmission20")==1 && PlayerPrefs.GetInt("completedmission19")==1 && PlayerPrefs.GetInt("completedmission18")==1 && PlayerPrefs.GetInt("completedmission17")==1 && PlayerPrefs.GetInt("completedmission16")==1 && PlayerPrefs.GetInt("completedmission15")==1 && PlayerPrefs.GetInt("completedmission14")==1 && PlayerPrefs.GetInt("completedmission13")==1 && PlayerPrefs.GetInt("completedmission12")==1 && PlayerPrefs.GetInt("completedmission11")==1 && PlayerPrefs.GetInt("completedmission10")==1 && PlayerPrefs.GetInt("completedmission9")==1 && PlayerPrefs.GetInt("completedmission8")==1 && PlayerPrefs.GetInt("completedmission7")==1 && PlayerPrefs.GetInt("completedmission6")==1  && PlayerPrefs.GetInt("completedmission5")==1  && PlayerPrefs.GetInt("completedmission4")==1  && PlayerPrefs.GetInt("completedmission3")==1  && PlayerPrefs.GetInt("completedmission2")==1 && PlayerPrefs.GetInt("completedmission1")==1) {
                    missionPopup.SetActive(true); 
                    (missionPopupLabel).gameObject.GetComponent<I2.Loc.Localize>().Term = "Mission/mission29task2";
                    StartCoroutine(missionPopupClose(3f));  
                   }
                     PlayerPrefs.SetInt("completed85",1);
                  }
                }else{
                  // Store popup for mission 29. No score is deducted on this path.
                  storePopUp.SetActive(true);
                }

          } else if (PlayerPrefs.GetInt("completedmission30task2")==0 && PlayerPrefs.GetInt("completedmission30")==0) {
              

             
                // Reached for mission 30 after missions 1 to 29 each have a nonzero flag.
                if(BigInteger.Parse(PlayerPrefs.GetString("gamescore"))>=BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2")))
                {
                  // Worked case: score 3000000000000 and price 1 give 2999999999999, thirteen
                  // digits, so the Calculations case is used.
                  mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2"));
                  PlayerPrefs.SetString("gamescore",mynumber.ToString());

                   if(PlayerPrefs.GetString("gamescore").Length<=6) {
                    gameScoreLabel.text = "$ " + GameManager.CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    } else {
                  gameScoreLabel.text = "$ " + GameManager.Calculations(PlayerPrefs.GetString("gamescore"));
                   }

                  // Mission 30 is guarded by completed88.
                  if(PlayerPrefs.GetInt("completed88")==0 ){

                    PlayerPrefs.SetInt("completedmission30task2",1);

                  // Twenty-nine prerequisites, missions 29 to 1, for the mission 30 popup.
                  if (PlayerPrefs.GetInt("completedmission30")==0  && PlayerPrefs.GetInt("completedmission29")==1 && PlayerPrefs.GetInt("completedmission28")==1 && PlayerPrefs.GetInt("completedmission27")==1 && PlayerPrefs.GetInt("completedmission26")==1 && PlayerPrefs.GetInt("completedmission25")==1 && PlayerPrefs.GetInt("completedmission24")==1 && PlayerPrefs.GetInt("completedmission23")==1 && PlayerPrefs.GetInt("completedmission22")==1 && PlayerPrefs.GetInt("completedmission21")==1 && PlayerPrefs.GetInt("completedmission20")==1 && PlayerPrefs.GetInt("completedmission19")==1 && PlayerPrefs.GetInt("completedmission18")==1 && PlayerPrefs.GetInt("completedmission17")==1 && PlayerPrefs.GetInt("completedmission16")==1 && PlayerPrefs.GetInt("completedmission15")==1 && PlayerPrefs.GetInt("completedmission14")==1 && PlayerPrefs.GetInt("completedmission13")==1 && PlayerPrefs.GetInt("completedmission12")==1 && PlayerPrefs.GetInt("completedmission11")==1 && PlayerPrefs.GetInt("completedmission10")==1 && PlayerPrefs.GetInt("completedmission9")==1 && PlayerPrefs.GetInt("completedmission8")==1 && PlayerPrefs.GetInt("completedmission7")==1 && PlayerPrefs.GetInt("completedmission6")==1  && PlayerPrefs.GetInt("completedmission5")==1  && PlayerPrefs.GetInt("completedmission4")==1  && PlayerPrefs.GetInt("completedmission3")==1  && PlayerPrefs.GetInt("completedmission2")==1 && PlayerPrefs.GetInt("completedmission1")==1) {
                    missionPopup.SetActive(true); 
                    (missionPopupLabel).gameObject.GetComponent<I2.Loc.Localize>().Term = "Mission/mission30task2";
                    StartCoroutine(missionPopupClose(3f));  
                  }
                     // Sets completed88, the last write of the mission 30 branch.
                     PlayerPrefs.SetInt("completed88",1);
                  }

                }else{
                  storePopUp.SetActive(true);
                }
          } else if (PlayerPrefs.GetInt("completedmission31task2")==0 && PlayerPrefs.GetInt("completedmission31")==0) {
              

              
                // Mission 31 test, with both mission 31 flags at 0.
                if(BigInteger.Parse(PlayerPrefs.GetString("gamescore"))>=BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2")))
                {
                  mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2"));
                  PlayerPrefs.SetString("gamescore",mynumber.ToString());

                   if(PlayerPrefs.GetString("gamescore").Length<=6) {
                    gameScoreLabel.text = "$ " + GameManager.CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    } else {
                  gameScoreLabel.text = "$ " + GameManager.Calculations(PlayerPrefs.GetString("gamescore"));
                   }

                  // Mission 31 is guarded by completed91.
                  if(PlayerPrefs.GetInt("completed91")==0 ){
                    PlayerPrefs.SetInt("completedmission31task2",1);

                     // Thirty earlier missions must be complete for the mission 31 popup.
                     if (PlayerPrefs.GetInt("completedmission31")==0  && PlayerPrefs.GetInt("completedmission30")==1 && PlayerPrefs.GetInt("completedmission29")==1 && PlayerPrefs.GetInt("completedmission28")==1 && PlayerPrefs.GetInt("completedmission27")==1 && PlayerPrefs.GetInt("completedmission26")==1 && PlayerPrefs.GetInt("completedmission25")==1 && PlayerPrefs.GetInt("completedmission24")==1 && PlayerPrefs.GetInt("completedmission23")==1 && PlayerPrefs.GetInt("completedmission22")==1 && PlayerPrefs.GetInt("completedmission21")==1 && PlayerPrefs.GetInt("completedmission20")==1 && PlayerPrefs.GetInt("completedmission19")==1 && PlayerPrefs.GetInt("completedmission18")==1 && PlayerPrefs.GetInt("completedmission17")==1 && PlayerPrefs.GetInt("completedmission16")==1 && PlayerPrefs.GetInt("completedmission15")==1 && PlayerPrefs.GetInt("completedmission14")==1 && PlayerPrefs.GetInt("completedmission13")==1 && PlayerPrefs.GetInt("completedmission12")==1 && PlayerPrefs.GetInt("completedmission11")==1 && PlayerPrefs.GetInt("completedmission10")==1 && PlayerPrefs.GetInt("completedmission9")==1 && PlayerPrefs.GetInt("completedmission8")==1 && PlayerPrefs.GetInt("completedmission7")==1 && PlayerPrefs.GetInt("completedmission6")==1  && PlayerPrefs.GetInt("completedmission5")==1  && PlayerPrefs.GetInt("completedmission4")==1  && PlayerPrefs.GetInt("completedmission3")==1  && PlayerPrefs.GetInt("completedmission2")==1 && PlayerPrefs.GetInt("completedmission1")==1) {
                    missionPopup.SetActive(true); 
                    (missionPopupLabel).gameObject.GetComponent<I2.Loc.Localize>().Term = "Mission/mission31task2";
                    // Starts the close coroutine for the mission 31 popup.
                    StartCoroutine(missionPopupClose(3f));  
                   }
                    PlayerPrefs.SetInt("completed91",1);
                  }

                }else{
                  storePopUp.SetActive(true);
                }
          } else if (PlayerPrefs.GetInt("completedmission32task2")==0 && PlayerPrefs.GetInt("completedmission32")==0) {
              

              
                // Entered for mission 32 once missions 1 to 31 have left the chain.
                if(BigInteger.Parse(PlayerPrefs.GetString("gamescore"))>=BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2")))
                {
                  mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2"));
                  PlayerPrefs.SetString("gamescore",mynumber.ToString());

                   if(PlayerPrefs.GetString("gamescore").Length<=6) {
                    gameScoreLabel.text = "$ " + GameManager.CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    } else {
                  gameScoreLabel.text = "$ " + GameManager.Calculations(PlayerPrefs.GetString("gamescore"));
                   }

                  // Mission 32 is guarded by completed94.
                  if(PlayerPrefs.GetInt("completed94")==0 ){

                  PlayerPrefs.SetInt("completedmission32task2",1); 

                  // Thirty-one prerequisites, from mission 31 down to mission 1.
                  if (PlayerPrefs.GetInt("completedmission32")==0  && PlayerPrefs.GetInt("completedmission31")==1 && PlayerPrefs.GetInt("completedmission30")==1 && PlayerPrefs.GetInt("completedmission29")==1 && PlayerPrefs.GetInt("completedmission28")==1 && PlayerPrefs.GetInt("completedmission27")==1 && PlayerPrefs.GetInt("completedmission26")==1 && PlayerPrefs.GetInt("completedmission25")==1 && PlayerPrefs.GetInt("completedmission24")==1 && PlayerPrefs.GetInt("completedmission23")==1 && PlayerPrefs.GetInt("completedmission22")==1 && PlayerPrefs.GetInt("completedmission21")==1 && PlayerPrefs.GetInt("completedmission20")==1 && PlayerPrefs.GetInt("completedmission19")==1 && PlayerPrefs.GetInt("completedmission18")==1 && PlayerPrefs.GetInt("completedmission17")==1 && PlayerPrefs.GetInt("completedmission16")==1 && PlayerPrefs.GetInt("completedmission15")==1 && PlayerPrefs.GetInt("completedmission14")==1 && PlayerPrefs.GetInt("completedmission13")==1 && PlayerPrefs.GetInt("completedmission12")==1 && PlayerPrefs.GetInt("completedmission11")==1 && PlayerPrefs.GetInt("completedmission10")==1 && PlayerPrefs.GetInt("completedmission9")==1 && PlayerPrefs.GetInt("completedmission8")==1 && PlayerPrefs.GetInt("completedmission7")==1 && PlayerPrefs.GetInt("completedmission6")==1  && PlayerPrefs.GetInt("completedmission5")==1  && PlayerPrefs.GetInt("completedmission4")==1  && PlayerPrefs.GetInt("completedmission3")==1  && PlayerPrefs.GetInt("completedmission2")==1 && PlayerPrefs.GetInt("completedmission1")==1) {
                    missionPopup.SetActive(true); 
                    (missionPopupLabel).gameObject.GetComponent<I2.Loc.Localize>().Term = "Mission/mission32task2";
                    StartCoroutine(missionPopupClose(3f));  
                   }
                    PlayerPrefs.SetInt("completed94",1);
                  }

                }else{
                  // Store popup for mission 32 when the score falls short.
                  storePopUp.SetActive(true);
                }
          }
              

            else if (PlayerPrefs.GetInt("completedmission33task2")==0 && PlayerPrefs.GetInt("completedmission33")==0) {
              

              
                // Mission 33 test, reached after the mission 32 branch declined because one of its
                // flags is nonzero.
                if(BigInteger.Parse(PlayerPrefs.GetString("gamescore"))>=BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2")))
                {
                  mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2"));
                  PlayerPrefs.SetString("gamescore",mynumber.ToString());

                   if(PlayerPrefs.GetString("gamescore").Length<=6) {
                    gameScoreLabel.text = "$ " + GameManager.CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    } else {
                  gameScoreLabel.text = "$ " + GameManager.Calculations(PlayerPrefs.GetString("gamescore"));
                   }

                  // Mission 33 is guarded by completed97.
                  if(PlayerPrefs.GetInt("completed97")==0 ){

                  PlayerPrefs.SetInt("completedmission33task2",1);

                  // Thirty-two earlier missions must equal 1 for the mission 33 popup.
                  if (PlayerPrefs.GetInt("completedmission33")==0  && PlayerPrefs.GetInt("completedmission32")==1 && PlayerPrefs.GetInt("completedmission31")==1 && PlayerPrefs.GetInt("completedmission30")==1 && PlayerPrefs.GetInt("completedmission29")==1 && PlayerPrefs.GetInt("completedmission28")==1 && PlayerPrefs.GetInt("completedmission27")==1 && PlayerPrefs.GetInt("completedmission26")==1 && PlayerPrefs.GetInt("completedmission25")==1 && PlayerPrefs.GetInt("completedmission24")==1 && PlayerPrefs.GetInt("completedmission23")==1 && PlayerPrefs.GetInt("completedmission22")==1 && PlayerPrefs.GetInt("completedmission21")==1 && PlayerPrefs.GetInt("completedmission20")==1 && PlayerPrefs.GetInt("completedmission19")==1 && PlayerPrefs.GetInt("completedmission18")==1 && PlayerPrefs.GetInt("completedmission17")==1 && PlayerPrefs.GetInt("completedmission16")==1 && PlayerPrefs.GetInt("completedmission15")==1 && PlayerPrefs.GetInt("completedmission14")==1 && PlayerPrefs.GetInt("completedmission13")==1 && PlayerPrefs.GetInt("completedmission12")==1 && PlayerPrefs.GetInt("completedmission11")==1 && PlayerPrefs.GetInt("completedmission10")==1 && PlayerPrefs.GetInt("completedmission9")==1 && PlayerPrefs.GetInt("completedmission8")==1 && PlayerPrefs.GetInt("completedmission7")==1 && PlayerPrefs.GetInt("completedmission6")==1  && PlayerPrefs.GetInt("completedmission5")==1  && PlayerPrefs.GetInt("completedmission4")==1  && PlayerPrefs.GetInt("completedmission3")==1  && PlayerPrefs.GetInt("completedmission2")==1 && PlayerPrefs.GetInt("completedmission1")==1) {
                    missionPopup.SetActive(true); 
                    (missionPopupLabel).gameObject.GetComponent<I2.Loc.Localize>().Term = "Mission/mission33task2";
                    StartCoroutine(missionPopupClose(3f));  
                   }
                    // Sets completed97, closing mission 33's block after the task flag.
                    PlayerPrefs.SetInt("completed97",1);
                  }

                }else{
                  storePopUp.SetActive(true);
                }
          } else if (PlayerPrefs.GetInt("completedmission34task2")==0 && PlayerPrefs.GetInt("completedmission34")==0) {
              

             
               // Mission 34 test, entered with missions 1 to 33 out of the chain.
               if(BigInteger.Parse(PlayerPrefs.GetString("gamescore"))>=BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2")))
                {
                  mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2"));
                  PlayerPrefs.SetString("gamescore",mynumber.ToString());

                   if(PlayerPrefs.GetString("gamescore").Length<=6) {
                    gameScoreLabel.text = "$ " + GameManager.CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    } else {
                  gameScoreLabel.text = "$ " + GameManager.Calculations(PlayerPrefs.GetString("gamescore"));
                   }

                  // Mission 34 is guarded by completed100.
                  if(PlayerPrefs.GetInt("completed100")==0) {
                    
                    PlayerPrefs.SetInt("completedmission34task2",1);
                    
                        // Thirty-three prerequisites, missions 33 to 1, for the mission 34 popup.
                        if (PlayerPrefs.GetInt("completedmission34")==0  && PlayerPrefs.GetInt("completedmission33")==1 && PlayerPrefs.GetInt("completedmission32")==1 && PlayerPrefs.GetInt("completedmission31")==1 && PlayerPrefs.GetInt("completedmission30")==1 && PlayerPrefs.GetInt("completedmission29")==1 && PlayerPrefs.GetInt("completedmission28")==1 && PlayerPrefs.GetInt("completedmission27")==1 && PlayerPrefs.GetInt("completedmission26")==1 && PlayerPrefs.GetInt("completedmission25")==1 && PlayerPrefs.GetInt("completedmission24")==1 && PlayerPrefs.GetInt("completedmission23")==1 && PlayerPrefs.GetInt("completedmission22")==1 && PlayerPrefs.GetInt("completedmission21")==1 && PlayerPrefs.GetInt("completedmission20")==1 && PlayerPrefs.GetInt("completedmission19")==1 && PlayerPrefs.GetInt("completedmission18")==1 && PlayerPrefs.GetInt("completedmission17")==1 && PlayerPrefs.GetInt("completedmission16")==1 && PlayerPrefs.GetInt("completedmission15")==1 && PlayerPrefs.GetInt("completedmission14")==1 && PlayerPrefs.GetInt("completedmission13")==1 && PlayerPrefs.GetInt("completedmission12")==1 && PlayerPrefs.GetInt("completedmission11")==1 && PlayerPrefs.GetInt("completedmission10")==1 && PlayerPrefs.GetInt("completedmission9")==1 && PlayerPrefs.GetInt("completedmission8")==1 && PlayerPrefs.GetInt("completedmission7")==1 && PlayerPrefs.GetInt("completedmission6")==1  && PlayerPrefs.GetInt("completedmission5")==1  && PlayerPrefs.GetInt("completedmission4")==1  && PlayerPrefs.GetInt("completedmission3")==1  && PlayerPrefs.GetInt("completedmission2")==1 && PlayerPrefs.GetInt("completedmission1")==1) {
                    missionPopup.SetActive(true); 
                    (missionPopupLabel).gameObject.GetComponent<I2.Loc.Localize>().Term = "Mission/mission34task2";
                    // Starts the close coroutine for the mission 34 popup.
                    StartCoroutine(missionPopupClose(3f));  
                  }
                    PlayerPrefs.SetInt("completed100",1);
                  }

                }else{
                  storePopUp.SetActive(true);
                }
          } else if (PlayerPrefs.GetInt("completedmission35task2")==0 && PlayerPrefs.GetInt("completedmission35")==0) {
              

              
                // Mission 35 test, reached with both mission 35 flags at 0.
                if(BigInteger.Parse(PlayerPrefs.GetString("gamescore"))>=BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2")))
                {
                  mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2"));
                  PlayerPrefs.SetString("gamescore",mynumber.ToString());

                   if(PlayerPrefs.GetString("gamescore").Length<=6) {
                    gameScoreLabel.text = "$ " + GameManager.CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    } else {
                  gameScoreLabel.text = "$ " + GameManager.Calculations(PlayerPrefs.GetString("gamescore"));
                   }

                  // Mission 35 is guarded by completed103.
                  if(PlayerPrefs.GetInt("completed103")==0) {
                   PlayerPrefs.SetInt("completedmission35task2",1);

                    // Thirty-four earlier missions must be complete for the mission 35 popup.
                    if (PlayerPrefs.GetInt("completedmission35")==0  && PlayerPrefs.GetInt("completedmission34")==1 && PlayerPrefs.GetInt("completedmission33")==1 && PlayerPrefs.GetInt("completedmission32")==1 && PlayerPrefs.GetInt("completedmission31")==1 && PlayerPrefs.GetInt("completedmission30")==1 && PlayerPrefs.GetInt("completedmission29")==1 && PlayerPrefs.GetInt("completedmission28")==1 && PlayerPrefs.GetInt("completedmission27")==1 && PlayerPrefs.GetInt("completedmission26")==1 && PlayerPrefs.GetInt("completedmission25")==1 && PlayerPrefs.GetInt("completedmission24")==1 && PlayerPrefs.GetInt("completedmission23")==1 && PlayerPrefs.GetInt("completedmission22")==1 && PlayerPrefs.GetInt("completedmission21")==1 && PlayerPrefs.GetInt("completedmission20")==1 && PlayerPrefs.GetInt("completedmission19")==1 && PlayerPrefs.GetInt("completedmission18")==1 && PlayerPrefs.GetInt("completedmission17")==1 && PlayerPrefs.GetInt("completedmission16")==1 && PlayerPrefs.GetInt("completedmission15")==1 && PlayerPrefs.GetInt("completedmission14")==1 && PlayerPrefs.GetInt("completedmission13")==1 && PlayerPrefs.GetInt("completedmission12")==1 && PlayerPrefs.GetInt("completedmission11")==1 && PlayerPrefs.GetInt("completedmission10")==1 && PlayerPrefs.GetInt("completedmission9")==1 && PlayerPrefs.GetInt("completedmission8")==1 && PlayerPrefs.GetInt("completedmission7")==1 && PlayerPrefs.GetInt("completedmission6")==1  && PlayerPrefs.GetInt("completedmission5")==1  && PlayerPrefs.GetInt("completedmission4")==1  && PlayerPrefs.GetInt("completedmission3")==1  && PlayerPrefs.GetInt("completedmission2")==1 && PlayerPrefs.GetInt("completedmission1")==1) {
                    missionPopup.SetActive(true); 
                    (missionPopupLabel).gameObject.GetComponent<I2.Loc.Localize>().Term = "Mission/mission35task2";
                    StartCoroutine(missionPopupClose(3f));  
                   }
                   PlayerPrefs.SetInt("completed103",1);
                  }

                }else{
                  // Store popup for mission 35; its flags are left untouched.
                  storePopUp.SetActive(true);
                }
          } else if (PlayerPrefs.GetInt("completedmission36task2")==0 && PlayerPrefs.GetInt("completedmission36")==0) {
              

             
                // Entered for mission 36 after missions 1 to 35 each have a nonzero flag.
                if(BigInteger.Parse(PlayerPrefs.GetString("gamescore"))>=BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2")))
                {
                  mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2"));
                  PlayerPrefs.SetString("gamescore",mynumber.ToString());

                   if(PlayerPrefs.GetString("gamescore").Length<=6) {
                    gameScoreLabel.text = "$ " + GameManager.CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    } else {
                  gameScoreLabel.text = "$ " + GameManager.Calculations(PlayerPrefs.GetString("gamescore"));
                   }

                  // Mission 36 is guarded by completed106.
                  if(PlayerPrefs.GetInt("completed106")==0 ){

                  PlayerPrefs.SetInt("completedmission36task2",1);
                  
                  // Thirty-five prerequisites, from mission 35 down to 1, for the mission 36
                  // popup.
                  if (PlayerPrefs.GetInt("completedmission36")==0  && PlayerPrefs.GetInt("completedmission35")==1 && PlayerPrefs.GetInt("completedmission34")==1 && PlayerPrefs.GetInt("completedmission33")==1 && PlayerPrefs.GetInt("completedmission32")==1 && PlayerPrefs.GetInt("completedmission31")==1 && PlayerPrefs.GetInt("completedmission30")==1 && PlayerPrefs.GetInt("completedmission29")==1 && PlayerPrefs.GetInt("completedmission28")==1 && PlayerPrefs.GetInt("completedmission27")==1 && PlayerPrefs.GetInt("completedmission26")==1 && PlayerPrefs.GetInt("completedmission25")==1 && PlayerPrefs.GetInt("completedmission24")==1 && PlayerPrefs.GetInt("completedmission23")==1 && PlayerPrefs.GetInt("completedmission22")==1 && PlayerPrefs.GetInt("completedmission21")==1 && PlayerPrefs.GetInt("completedmission20")==1 && PlayerPrefs.GetInt("completedmission19")==1 && PlayerPrefs.GetInt("completedmission18")==1 && PlayerPrefs.GetInt("completedmission17")==1 && PlayerPrefs.GetInt("completedmission16")==1 && PlayerPrefs.GetInt("completedmission15")==1 && PlayerPrefs.GetInt("completedmission14")==1 && PlayerPrefs.GetInt("completedmission13")==1 && PlayerPrefs.GetInt("completedmission12")==1 && PlayerPrefs.GetInt("completedmission11")==1 && PlayerPrefs.GetInt("completedmission10")==1 && PlayerPrefs.GetInt("completedmission9")==1 && PlayerPrefs.GetInt("completedmission8")==1 && PlayerPrefs.GetInt("completedmission7")==1 && PlayerPrefs.GetInt("completedmission6")==1  && PlayerPrefs.GetInt("completedmission5")==1  && PlayerPrefs.GetInt("completedmission4")==1  && PlayerPrefs.GetInt("completedmission3")==1  && PlayerPrefs.GetInt("completedmission2")==1 && PlayerPrefs.GetInt("completedmission1")==1) {
                    missionPopup.SetActive(true); 
                    (missionPopupLabel).gameObject.GetComponent<I2.Loc.Localize>().Term = "Mission/mission36task2";
                    StartCoroutine(missionPopupClose(3f));  
                   }
                      // Sets completed106 after the mission 36 task flag and any popup.
                      PlayerPrefs.SetInt("completed106",1);
                    }
                }else{
                  storePopUp.SetActive(true);
                }
          } else if (PlayerPrefs.GetInt("completedmission37task2")==0 && PlayerPrefs.GetInt("completedmission37")==0) {
              

              
                // Last mission test. If missions 1 to 37 all have at least one flag set, no branch
                // matches, and the click charges nothing and opens nothing before commonMissions.
                if(BigInteger.Parse(PlayerPrefs.GetString("gamescore"))>=BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2")))
                {
                  mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2"));
                  PlayerPrefs.SetString("gamescore",mynumber.ToString());

                   if(PlayerPrefs.GetString("gamescore").Length<=6) {
                    gameScoreLabel.text = "$ " + GameManager.CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    } else {
                  gameScoreLabel.text = "$ " + GameManager.Calculations(PlayerPrefs.GetString("gamescore"));
                   }

                  // Mission 37 is guarded by completed109, the highest guard key in the chain.
                  if(PlayerPrefs.GetInt("completed109")==0) {
                   
                   PlayerPrefs.SetInt("completedmission37task2",1);
                   
                    // All thirty-six earlier missions must equal 1 for the mission 37 popup.
                    if (PlayerPrefs.GetInt("completedmission37")==0  && PlayerPrefs.GetInt("completedmission36")==1 && PlayerPrefs.GetInt("completedmission35")==1 && PlayerPrefs.GetInt("completedmission34")==1 && PlayerPrefs.GetInt("completedmission33")==1 && PlayerPrefs.GetInt("completedmission32")==1 && PlayerPrefs.GetInt("completedmission31")==1 && PlayerPrefs.GetInt("completedmission30")==1 && PlayerPrefs.GetInt("completedmission29")==1 && PlayerPrefs.GetInt("completedmission28")==1 && PlayerPrefs.GetInt("completedmission27")==1 && PlayerPrefs.GetInt("completedmission26")==1 && PlayerPrefs.GetInt("completedmission25")==1 && PlayerPrefs.GetInt("completedmission24")==1 && PlayerPrefs.GetInt("completedmission23")==1 && PlayerPrefs.GetInt("completedmission22")==1 && PlayerPrefs.GetInt("completedmission21")==1 && PlayerPrefs.GetInt("completedmission20")==1 && PlayerPrefs.GetInt("completedmission19")==1 && PlayerPrefs.GetInt("completedmission18")==1 && PlayerPrefs.GetInt("completedmission17")==1 && PlayerPrefs.GetInt("completedmission16")==1 && PlayerPrefs.GetInt("completedmission15")==1 && PlayerPrefs.GetInt("completedmission14")==1 && PlayerPrefs.GetInt("completedmission13")==1 && PlayerPrefs.GetInt("completedmission12")==1 && PlayerPrefs.GetInt("completedmission11")==1 && PlayerPrefs.GetInt("completedmission10")==1 && PlayerPrefs.GetInt("completedmission9")==1 && PlayerPrefs.GetInt("completedmission8")==1 && PlayerPrefs.GetInt("completedmission7")==1 && PlayerPrefs.GetInt("completedmission6")==1  && PlayerPrefs.GetInt("completedmission5")==1  && PlayerPrefs.GetInt("completedmission4")==1  && PlayerPrefs.GetInt("completedmission3")==1  && PlayerPrefs.GetInt("completedmission2")==1 && PlayerPrefs.GetInt("completedmission1")==1) {
                    missionPopup.SetActive(true); 
                    (missionPopupLabel).gameObject.GetComponent<I2.Loc.Localize>().Term = "Mission/mission37task2";
                    StartCoroutine(missionPopupClose(3f));  
                  }
                    PlayerPrefs.SetInt("completed109",1);
                  }

                }else{
                  // Store popup for mission 37 when the score is below the price.
                  storePopUp.SetActive(true);
                }
          }
           
           
              // Runs after the whole chain on every path: after a charge, after the store opened,
              // after a guard skipped the flag update, and when no mission was open. Because it
              // comes after the writes above, it sees this click's new score and task flag.
              commonMissions();


    }

}
