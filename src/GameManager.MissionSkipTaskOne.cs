/*
 * Handles a skip button that lets the player pay from the saved cash balance to finish task 1 of
 * the first mission still open, with all progress kept in PlayerPrefs. One if/else-if chain walks
 * missions 1 to 37 in order and acts only on the first mission whose task-1 flag and mission flag
 * both read 0. If the balance covers the price stored under "missionrewardtext1", the price is
 * subtracted with BigInteger arithmetic, the new balance is saved as text and shown on
 * gameScoreLabel. Then, once per mission, the task flag is set, and a localized notice appears if
 * every earlier mission is complete. If the balance is short, the store popup opens instead, and
 * commonMissions runs after every click.
 */
using System.Numerics;
using System.Text;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using UnityEngine.Advertisements;


public partial class GameManager : MonoBehaviour
{
    /// <summary>
    /// Entry point for the skip button. Because of the else-if chain, one click touches at most one
    /// mission, so repeated clicks step forward through the missions as each task-1 flag gets set.
    /// Nothing is returned. The outcome lives in PlayerPrefs keys, gameScoreLabel, the two popups
    /// and the mynumber field.
    /// </summary>
    void missions1skipbuttonclick()
    {
        // PlayerPrefs.GetInt returns 0 for a key that was never written, so on a fresh save both
        // flags read 0 and this branch is taken. Later branches are reached only after mission 1
        // has one of its two flags at 1.
        if (PlayerPrefs.GetInt("completedmission1task1") == 0 && PlayerPrefs.GetInt("completedmission1") == 0)
        {
            // Balance and price are stored as decimal strings and compared as BigInteger, so
            // values far beyond the range of long still compare exactly. The >= lets an exact
            // balance pay: 1000 against a price of 1000 passes and leaves 0.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1")))
            {
                // The result goes into the class field mynumber and cannot be negative, because
                // the check above guarantees balance ≥ price. For a balance of 2500 and a price of
                // 1000 it holds 1500.
                mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1"));
                // BigInteger.ToString gives plain decimal digits, the same form BigInteger.Parse
                // reads, so the next click parses "1500" back without loss.
                PlayerPrefs.SetString("gamescore", mynumber.ToString());
                // The character count of the stored balance picks the display helper. Up to six
                // characters, that is 0 through 999999, goes to CalculationBelow; "1500" has four
                // characters and takes this path.
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    // Seven or more digits, from 1000000 upward, go to Calculations instead. The
                    // label gets "$ " followed by whatever that helper returns.
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                // completed0 is the one-time latch for mission 1. It is set at the end of this
                // block, so a later pass through here leaves the task flag and the notice alone.
                if (PlayerPrefs.GetInt("completed0") == 0)
                {
                    // Setting this flag is what moves the chain on: on the next click this
                    // branch's test fails and mission 2's test is evaluated.
                    PlayerPrefs.SetInt("completedmission1task1", 1);
                    // Mission 1 has no earlier missions, so this only repeats the entry test on
                    // completedmission1, which nothing in between has changed.
                    if (PlayerPrefs.GetInt("completedmission1") == 0)
                    {
                        missionPopup.SetActive(true);
                        // Assigning Term on the I2 Localize component selects the localization key
                        // the label shows, so the notice text is the translation of
                        // "Mission/mission1task1" in the current language.
                        missionPopupLabel.gameObject.GetComponent<I2.Loc.Localize>().Term = "Mission/mission1task1";
                        // The coroutine runs on this MonoBehaviour with the argument 3. Unity
                        // stops it if this GameObject is deactivated or the component is destroyed
                        // before it finishes.
                        StartCoroutine(missionPopupClose(3));
                    }
                    // Written after the notice, so the latch covers both the task flag and the
                    // popup together.
                    PlayerPrefs.SetInt("completed0", 1);
                }
            }
            else
            {
                // Short on cash: only the store popup opens, no PlayerPrefs key changes, and
                // control still falls through to commonMissions at the end.
                storePopUp.SetActive(true);
            }
        }
        else if (PlayerPrefs.GetInt("completedmission2task1") == 0 && PlayerPrefs.GetInt("completedmission2") == 0)
        {
            // Reached only when mission 1 has its task-1 flag or its mission flag set. The price
            // still comes from "missionrewardtext1", the same key mission 1 reads, so skipping
            // costs the same here. A balance of 900 against 1000 fails and opens the store.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1")))
            {
                // mynumber is overwritten on every successful skip, so after this line it holds
                // only the latest post-payment balance, not a running total.
                mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1"));
                PlayerPrefs.SetString("gamescore", mynumber.ToString());
                // At the boundary, a remaining balance of 999999 has six characters and stays on
                // this path, while 1000000 has seven and goes to Calculations.
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                // Latch keys step by three per mission (completed0, completed3, completed6 and so
                // on), so mission N uses "completed" plus 3×(N−1); here 3×1 gives completed3.
                if (PlayerPrefs.GetInt("completed3") == 0)
                {
                    PlayerPrefs.SetInt("completedmission2task1", 1);
                    // The notice also needs mission 1 fully complete. If this branch was entered
                    // because only mission 1's task-1 flag was set, the task is marked here but no
                    // popup appears.
                    if (PlayerPrefs.GetInt("completedmission2") == 0 && PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        // Selects the mission 2 notice text through the "Mission/mission2task1"
                        // term.
                        missionPopupLabel.gameObject.GetComponent<I2.Loc.Localize>().Term = "Mission/mission2task1";
                        StartCoroutine(missionPopupClose(3));
                    }
                    // Setting completed3 closes this block. The task flag set above already stops
                    // the chain from choosing mission 2 again.
                    PlayerPrefs.SetInt("completed3", 1);
                }
            }
            else
            {
                // Same fallback as every branch: the store opens and the balance stays as it was.
                storePopUp.SetActive(true);
            }
        }
        else if (PlayerPrefs.GetInt("completedmission3task1") == 0 && PlayerPrefs.GetInt("completedmission3") == 0)
        {
            // BigInteger.Parse throws FormatException when either key does not hold integer text.
            // That ends the click here, before any key is written and before commonMissions runs.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1")))
            {
                // The balance is parsed a second time for the subtraction. Nothing is written
                // between the check and this line, so both reads give the same value. Example:
                // 45000 − 1000 = 44000.
                mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1"));
                // PlayerPrefs keeps this in memory and writes it to disk on PlayerPrefs.Save or
                // when the application quits normally.
                PlayerPrefs.SetString("gamescore", mynumber.ToString());
                // "44000" has five characters, so the example above takes the CalculationBelow
                // path.
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                // completed6, which is 3×(3−1), is mission 3's latch.
                if (PlayerPrefs.GetInt("completed6") == 0)
                {
                    PlayerPrefs.SetInt("completedmission3task1", 1);
                    // Requires missions 1 and 2 both flagged complete, and mission 3 itself still
                    // open.
                    if (PlayerPrefs.GetInt("completedmission3") == 0 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        // Term for the mission 3 task-1 notice.
                        missionPopupLabel.gameObject.GetComponent<I2.Loc.Localize>().Term = "Mission/mission3task1";
                        StartCoroutine(missionPopupClose(3));
                    }
                    PlayerPrefs.SetInt("completed6", 1);
                }
            }
            else
            {
                // The store opens and mission 3 stays the target of the next click.
                storePopUp.SetActive(true);
            }
        }
        else if (PlayerPrefs.GetInt("completedmission4task1") == 0 && PlayerPrefs.GetInt("completedmission4") == 0)
        {
            // A balance of "999" against a price of "1000" fails here. The comparison is numeric,
            // not by text order.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1")))
            {
                // With a balance of 1000000 and a price of 1, the result is 999999, dropping from
                // seven digits to six.
                mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1"));
                PlayerPrefs.SetString("gamescore", mynumber.ToString());
                // So in that case the shorter path is taken, even though the balance started in
                // the seven-digit range.
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                // completed9, from 3×(4−1), latches mission 4.
                if (PlayerPrefs.GetInt("completed9") == 0)
                {
                    PlayerPrefs.SetInt("completedmission4task1", 1);
                    // Missions 1 to 3 must all read 1 for the notice, and each earlier flag is
                    // looked up again every time this line runs.
                    if (PlayerPrefs.GetInt("completedmission4") == 0 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        // Loads the mission 4 notice term.
                        missionPopupLabel.gameObject.GetComponent<I2.Loc.Localize>().Term = "Mission/mission4task1";
                        StartCoroutine(missionPopupClose(3));
                    }
                    PlayerPrefs.SetInt("completed9", 1);
                }
            }
            else
            {
                // Opening the store leaves mission 4 open, so the next click evaluates this same
                // branch again.
                storePopUp.SetActive(true);
            }
        }
        else if (PlayerPrefs.GetInt("completedmission5task1") == 0 && PlayerPrefs.GetInt("completedmission5") == 0)
        {
            // Numbers beyond the range of long, such as a twenty-digit balance, compare correctly
            // because both sides are BigInteger.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1")))
            {
                // For 100000000000000000000 − 1000 the field holds 99999999999999999000, still
                // exact.
                mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1"));
                PlayerPrefs.SetString("gamescore", mynumber.ToString());
                // That twenty-digit text is well past six characters, so Calculations receives it.
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                // completed12 belongs to mission 5.
                if (PlayerPrefs.GetInt("completed12") == 0)
                {
                    PlayerPrefs.SetInt("completedmission5task1", 1);
                    // Four earlier missions, 1 to 4, must be complete, and mission 5 itself must
                    // still read 0.
                    if (PlayerPrefs.GetInt("completedmission5") == 0 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        missionPopupLabel.gameObject.GetComponent<I2.Loc.Localize>().Term = "Mission/mission5task1";
                        // Each successful skip starts its own coroutine, so two skips in quick
                        // succession leave two of them running side by side.
                        StartCoroutine(missionPopupClose(3));
                    }
                    PlayerPrefs.SetInt("completed12", 1);
                }
            }
            else
            {
                // No money moves and no flag changes on this path.
                storePopUp.SetActive(true);
            }
        }
        else if (PlayerPrefs.GetInt("completedmission6task1") == 0 && PlayerPrefs.GetInt("completedmission6") == 0)
        {
            // Branch for mission 6, entered once missions 1 to 5 each have a task-1 or mission
            // flag set. The price key is unchanged.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1")))
            {
                mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1"));
                // Saved before the label is built, so the label below reads what was stored rather
                // than the mynumber field.
                PlayerPrefs.SetString("gamescore", mynumber.ToString());
                // Length counts the characters of the stored string. ToString adds no separators
                // or leading zeros, so for a non-negative value it equals the digit count.
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                // completed15, from 3×5.
                if (PlayerPrefs.GetInt("completed15") == 0)
                {
                    // After this, clicks go to mission 7's branch.
                    PlayerPrefs.SetInt("completedmission6task1", 1);
                    // The prerequisite list grows by one per mission; here missions 1 to 5 are
                    // checked.
                    if (PlayerPrefs.GetInt("completedmission6") == 0 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        // Mission 6's notice term.
                        missionPopupLabel.gameObject.GetComponent<I2.Loc.Localize>().Term = "Mission/mission6task1";
                        StartCoroutine(missionPopupClose(3));
                    }
                    PlayerPrefs.SetInt("completed15", 1);
                }
            }
            else
            {
                // Not enough cash for mission 6: the store popup only.
                storePopUp.SetActive(true);
            }
        }
        else if (PlayerPrefs.GetInt("completedmission7task1") == 0 && PlayerPrefs.GetInt("completedmission7") == 0)
        {
            // Mission 7 is reached after missions 1 to 6 each have a flag at 1. Exact payment is
            // allowed: 7000 against 7000 passes.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1")))
            {
                // In that exact case mynumber becomes 0, whose text "0" is one character long.
                mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1"));
                PlayerPrefs.SetString("gamescore", mynumber.ToString());
                // "0" falls under the six-character limit, so a zero balance is shown through
                // CalculationBelow.
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                // completed18 latches mission 7.
                if (PlayerPrefs.GetInt("completed18") == 0)
                {
                    PlayerPrefs.SetInt("completedmission7task1", 1);
                    // Six earlier mission flags, 6 down to 1, must all read 1 before the notice is
                    // shown.
                    if (PlayerPrefs.GetInt("completedmission7") == 0 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        // Term "Mission/mission7task1" drives the notice text.
                        missionPopupLabel.gameObject.GetComponent<I2.Loc.Localize>().Term = "Mission/mission7task1";
                        StartCoroutine(missionPopupClose(3));
                    }
                    // Latch set once the mission 7 task is marked.
                    PlayerPrefs.SetInt("completed18", 1);
                }
            }
            else
            {
                // The store opens when the balance is below the price; equal balances never reach
                // here.
                storePopUp.SetActive(true);
            }
        }
        else if (PlayerPrefs.GetInt("completedmission8task1") == 0 && PlayerPrefs.GetInt("completedmission8") == 0)
        {
            // Mission 8 branch. The balance key is re-read from PlayerPrefs on every click, so
            // cash earned elsewhere between clicks is counted.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1")))
            {
                // Example: 3200000 − 1000 = 3199000.
                mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1"));
                // Stored as "3199000".
                PlayerPrefs.SetString("gamescore", mynumber.ToString());
                // Seven characters, so this example goes to Calculations.
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                // completed21 is mission 8's latch: 3×7.
                if (PlayerPrefs.GetInt("completed21") == 0)
                {
                    PlayerPrefs.SetInt("completedmission8task1", 1);
                    // Missions 1 to 7 must all be complete for the popup.
                    if (PlayerPrefs.GetInt("completedmission8") == 0 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        // Shows the mission 8 task-1 term.
                        missionPopupLabel.gameObject.GetComponent<I2.Loc.Localize>().Term = "Mission/mission8task1";
                        StartCoroutine(missionPopupClose(3));
                    }
                    PlayerPrefs.SetInt("completed21", 1);
                }
            }
            else
            {
                // The store is the only effect when cash is short.
                storePopUp.SetActive(true);
            }
        }
        else if (PlayerPrefs.GetInt("completedmission9task1") == 0 && PlayerPrefs.GetInt("completedmission9") == 0)
        {
            // Mission 9 branch, same price key and same comparison as the branches above.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1")))
            {
                // Difference of balance and price, kept in mynumber for the rest of the class.
                mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1"));
                PlayerPrefs.SetString("gamescore", mynumber.ToString());
                // The label path depends on the stored text, not on the price.
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                // completed24 guards mission 9.
                if (PlayerPrefs.GetInt("completed24") == 0)
                {
                    // Marks mission 9 task 1, so the next click moves to mission 10.
                    PlayerPrefs.SetInt("completedmission9task1", 1);
                    // Eight earlier missions are checked; a single one still at 0 suppresses the
                    // popup while the task flag above stays set.
                    if (PlayerPrefs.GetInt("completedmission9") == 0 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        // Notice term for mission 9.
                        missionPopupLabel.gameObject.GetComponent<I2.Loc.Localize>().Term = "Mission/mission9task1";
                        StartCoroutine(missionPopupClose(3));
                    }
                    // completed24 written; this block will not run its inner part again.
                    PlayerPrefs.SetInt("completed24", 1);
                }
            }
            else
            {
                // Store fallback for mission 9.
                storePopUp.SetActive(true);
            }
        }
        else if (PlayerPrefs.GetInt("completedmission10task1") == 0 && PlayerPrefs.GetInt("completedmission10") == 0)
        {
            // Mission 10 branch. If both keys hold the same number, the balance goes to exactly
            // zero.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1")))
            {
                // Balance 15000 and price 2000 give 13000.
                mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1"));
                PlayerPrefs.SetString("gamescore", mynumber.ToString());
                // "13000" has five characters, so CalculationBelow gets it.
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                // completed27, from 3×9, latches mission 10.
                if (PlayerPrefs.GetInt("completed27") == 0)
                {
                    PlayerPrefs.SetInt("completedmission10task1", 1);
                    // Nine earlier mission flags must be 1 for the notice.
                    if (PlayerPrefs.GetInt("completedmission10") == 0 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        // Mission 10's localization term.
                        missionPopupLabel.gameObject.GetComponent<I2.Loc.Localize>().Term = "Mission/mission10task1";
                        StartCoroutine(missionPopupClose(3));
                    }
                    PlayerPrefs.SetInt("completed27", 1);
                }
            }
            else
            {
                // The store popup only; mission 10 stays open.
                storePopUp.SetActive(true);
            }
        }
        else if (PlayerPrefs.GetInt("completedmission11task1") == 0 && PlayerPrefs.GetInt("completedmission11") == 0)
        {
            // Mission 11: reached after missions 1 through 10 each have a flag set.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1")))
            {
                // The subtraction is exact at any size; BigInteger does not overflow.
                mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1"));
                // The saved string becomes the balance that every later Parse of "gamescore"
                // reads.
                PlayerPrefs.SetString("gamescore", mynumber.ToString());
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                // completed30 is mission 11's latch.
                if (PlayerPrefs.GetInt("completed30") == 0)
                {
                    // Marking the task moves the next click's target to mission 12.
                    PlayerPrefs.SetInt("completedmission11task1", 1);
                    // Ten earlier missions, 10 down to 1, must all be 1.
                    if (PlayerPrefs.GetInt("completedmission11") == 0 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        // The notice uses "Mission/mission11task1".
                        missionPopupLabel.gameObject.GetComponent<I2.Loc.Localize>().Term = "Mission/mission11task1";
                        StartCoroutine(missionPopupClose(3));
                    }
                    // Latch completed30 written last.
                    PlayerPrefs.SetInt("completed30", 1);
                }
            }
            else
            {
                // The balance is below the price, so the store opens and nothing is charged.
                storePopUp.SetActive(true);
            }
        }
        else if (PlayerPrefs.GetInt("completedmission12task1") == 0 && PlayerPrefs.GetInt("completedmission12") == 0)
        {
            // Mission 12 branch. A price of "0" would pass for any non-negative balance.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1")))
            {
                // With a price of 0 the balance is unchanged and is still written back below.
                mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1"));
                PlayerPrefs.SetString("gamescore", mynumber.ToString());
                // Six or fewer characters take CalculationBelow.
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                // completed33, from 3×11, latches mission 12.
                if (PlayerPrefs.GetInt("completed33") == 0)
                {
                    PlayerPrefs.SetInt("completedmission12task1", 1);
                    // The popup requires missions 1 to 11 complete.
                    if (PlayerPrefs.GetInt("completedmission12") == 0 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        // Term for the mission 12 notice.
                        missionPopupLabel.gameObject.GetComponent<I2.Loc.Localize>().Term = "Mission/mission12task1";
                        StartCoroutine(missionPopupClose(3));
                    }
                    PlayerPrefs.SetInt("completed33", 1);
                }
            }
            else
            {
                // Store fallback.
                storePopUp.SetActive(true);
            }
        }
        else if (PlayerPrefs.GetInt("completedmission13task1") == 0 && PlayerPrefs.GetInt("completedmission13") == 0)
        {
            // Mission 13 branch. Parse accepts a leading minus sign, so a negative stored balance
            // is below any non-negative price and leads to the store.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1")))
            {
                // Balance 250 and price 250 give 0.
                mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1"));
                PlayerPrefs.SetString("gamescore", mynumber.ToString());
                // "0" is one character, under the six-character limit.
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                // completed36 guards mission 13.
                if (PlayerPrefs.GetInt("completed36") == 0)
                {
                    // Next click evaluates mission 14 first.
                    PlayerPrefs.SetInt("completedmission13task1", 1);
                    // Twelve earlier missions are checked for completion.
                    if (PlayerPrefs.GetInt("completedmission13") == 0 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        // Mission 13 notice term.
                        missionPopupLabel.gameObject.GetComponent<I2.Loc.Localize>().Term = "Mission/mission13task1";
                        StartCoroutine(missionPopupClose(3));
                    }
                    // Mission 13 latch written.
                    PlayerPrefs.SetInt("completed36", 1);
                }
            }
            else
            {
                // The store opens; mission 13 remains the target.
                storePopUp.SetActive(true);
            }
        }
        else if (PlayerPrefs.GetInt("completedmission14task1") == 0 && PlayerPrefs.GetInt("completedmission14") == 0)
        {
            // Mission 14 branch, after missions 1 to 13 each have a flag set.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1")))
            {
                // Example: 12345678 − 1000 = 12344678.
                mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1"));
                PlayerPrefs.SetString("gamescore", mynumber.ToString());
                // Eight characters, so this example uses Calculations.
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                // completed39, from 3×13.
                if (PlayerPrefs.GetInt("completed39") == 0)
                {
                    PlayerPrefs.SetInt("completedmission14task1", 1);
                    // Thirteen earlier missions must be complete.
                    if (PlayerPrefs.GetInt("completedmission14") == 0 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        // "Mission/mission14task1" is the localization key shown.
                        missionPopupLabel.gameObject.GetComponent<I2.Loc.Localize>().Term = "Mission/mission14task1";
                        StartCoroutine(missionPopupClose(3));
                    }
                    PlayerPrefs.SetInt("completed39", 1);
                }
            }
            else
            {
                // The store popup is the only outcome when cash is short.
                storePopUp.SetActive(true);
            }
        }
        else if (PlayerPrefs.GetInt("completedmission15task1") == 0 && PlayerPrefs.GetInt("completedmission15") == 0)
        {
            // Mission 15 branch, same price key and comparison as before.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1")))
            {
                // The new balance is balance minus price, never below zero here.
                mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1"));
                // Overwrites "gamescore" with the reduced balance.
                PlayerPrefs.SetString("gamescore", mynumber.ToString());
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                // completed42 latches mission 15.
                if (PlayerPrefs.GetInt("completed42") == 0)
                {
                    PlayerPrefs.SetInt("completedmission15task1", 1);
                    // Fourteen prior mission flags must all read 1.
                    if (PlayerPrefs.GetInt("completedmission15") == 0 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        // Notice term for mission 15.
                        missionPopupLabel.gameObject.GetComponent<I2.Loc.Localize>().Term = "Mission/mission15task1";
                        StartCoroutine(missionPopupClose(3));
                    }
                    // completed42 set so this block's inner part is skipped on later passes.
                    PlayerPrefs.SetInt("completed42", 1);
                }
            }
            else
            {
                // Store fallback for mission 15.
                storePopUp.SetActive(true);
            }
        }
        else if (PlayerPrefs.GetInt("completedmission16task1") == 0 && PlayerPrefs.GetInt("completedmission16") == 0)
        {
            // Mission 16 branch. Reached only when every earlier mission has its task-1 or mission
            // flag at 1.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1")))
            {
                // Example: 999999 − 999999 = 0.
                mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1"));
                PlayerPrefs.SetString("gamescore", mynumber.ToString());
                // The zero balance is one character and uses CalculationBelow.
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                // completed45, from 3×15.
                if (PlayerPrefs.GetInt("completed45") == 0)
                {
                    // Marks task 1 of mission 16; the chain moves to mission 17 next.
                    PlayerPrefs.SetInt("completedmission16task1", 1);
                    // Missions 1 to 15 must be complete.
                    if (PlayerPrefs.GetInt("completedmission16") == 0 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        // Mission 16 notice term.
                        missionPopupLabel.gameObject.GetComponent<I2.Loc.Localize>().Term = "Mission/mission16task1";
                        StartCoroutine(missionPopupClose(3));
                    }
                    PlayerPrefs.SetInt("completed45", 1);
                }
            }
            else
            {
                // The store only; no key changes.
                storePopUp.SetActive(true);
            }
        }
        else if (PlayerPrefs.GetInt("completedmission17task1") == 0 && PlayerPrefs.GetInt("completedmission17") == 0)
        {
            // Mission 17 branch.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1")))
            {
                // mynumber gets the post-payment balance for mission 17.
                mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1"));
                PlayerPrefs.SetString("gamescore", mynumber.ToString());
                // The label branch is picked by stored length: six or fewer characters, or more.
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                // completed48 guards mission 17.
                if (PlayerPrefs.GetInt("completed48") == 0)
                {
                    PlayerPrefs.SetInt("completedmission17task1", 1);
                    // Sixteen earlier mission flags are checked.
                    if (PlayerPrefs.GetInt("completedmission17") == 0 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        // "Mission/mission17task1" term.
                        missionPopupLabel.gameObject.GetComponent<I2.Loc.Localize>().Term = "Mission/mission17task1";
                        StartCoroutine(missionPopupClose(3));
                    }
                    // Latch written after the notice logic.
                    PlayerPrefs.SetInt("completed48", 1);
                }
            }
            else
            {
                // The balance is short; the store opens.
                storePopUp.SetActive(true);
            }
        }
        else if (PlayerPrefs.GetInt("completedmission18task1") == 0 && PlayerPrefs.GetInt("completedmission18") == 0)
        {
            // Mission 18 branch, entered after missions 1 to 17 each have a flag set.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1")))
            {
                // Example: 5000000 − 3000000 = 2000000.
                mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1"));
                PlayerPrefs.SetString("gamescore", mynumber.ToString());
                // "2000000" has seven characters, so Calculations is used.
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                // completed51, from 3×17, latches mission 18.
                if (PlayerPrefs.GetInt("completed51") == 0)
                {
                    PlayerPrefs.SetInt("completedmission18task1", 1);
                    // Seventeen earlier missions must read 1 for the notice.
                    if (PlayerPrefs.GetInt("completedmission18") == 0 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        // Notice term for mission 18.
                        missionPopupLabel.gameObject.GetComponent<I2.Loc.Localize>().Term = "Mission/mission18task1";
                        StartCoroutine(missionPopupClose(3));
                    }
                    PlayerPrefs.SetInt("completed51", 1);
                }
            }
            else
            {
                // Store fallback for mission 18.
                storePopUp.SetActive(true);
            }
        }
        else if (PlayerPrefs.GetInt("completedmission19task1") == 0 && PlayerPrefs.GetInt("completedmission19") == 0)
        {
            // Mission 19 branch with the shared price key.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1")))
            {
                // The difference is stored in the mynumber field.
                mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1"));
                PlayerPrefs.SetString("gamescore", mynumber.ToString());
                // Reads back the just-saved string to measure its length.
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                // completed54 is mission 19's latch.
                if (PlayerPrefs.GetInt("completed54") == 0)
                {
                    // The next click now targets mission 20.
                    PlayerPrefs.SetInt("completedmission19task1", 1);
                    // Eighteen earlier missions are checked.
                    if (PlayerPrefs.GetInt("completedmission19") == 0 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        // "Mission/mission19task1" term.
                        missionPopupLabel.gameObject.GetComponent<I2.Loc.Localize>().Term = "Mission/mission19task1";
                        StartCoroutine(missionPopupClose(3));
                    }
                    PlayerPrefs.SetInt("completed54", 1);
                }
            }
            else
            {
                // The store popup only.
                storePopUp.SetActive(true);
            }
        }
        else if (PlayerPrefs.GetInt("completedmission20task1") == 0 && PlayerPrefs.GetInt("completedmission20") == 0)
        {
            // Mission 20 branch.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1")))
            {
                // Example: 1000001 − 2 = 999999, which crosses from seven digits to six.
                mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1"));
                PlayerPrefs.SetString("gamescore", mynumber.ToString());
                // So the example takes CalculationBelow.
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                // completed57, from 3×19.
                if (PlayerPrefs.GetInt("completed57") == 0)
                {
                    PlayerPrefs.SetInt("completedmission20task1", 1);
                    // Missions 1 to 19 must all be complete for the popup.
                    if (PlayerPrefs.GetInt("completedmission20") == 0 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        // Mission 20's notice term.
                        missionPopupLabel.gameObject.GetComponent<I2.Loc.Localize>().Term = "Mission/mission20task1";
                        StartCoroutine(missionPopupClose(3));
                    }
                    PlayerPrefs.SetInt("completed57", 1);
                }
            }
            else
            {
                // The store opens; mission 20 stays open.
                storePopUp.SetActive(true);
            }
        }
        else if (PlayerPrefs.GetInt("completedmission21task1") == 0 && PlayerPrefs.GetInt("completedmission21") == 0)
        {
            // Mission 21 branch, reached after missions 1 to 20 each have a flag set.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1")))
            {
                // Post-payment balance for mission 21.
                mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1"));
                PlayerPrefs.SetString("gamescore", mynumber.ToString());
                // Length test on the stored text decides the display path.
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                // completed60 latches mission 21.
                if (PlayerPrefs.GetInt("completed60") == 0)
                {
                    PlayerPrefs.SetInt("completedmission21task1", 1);
                    // Twenty earlier mission flags must read 1.
                    if (PlayerPrefs.GetInt("completedmission21") == 0 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        // Notice term for mission 21.
                        missionPopupLabel.gameObject.GetComponent<I2.Loc.Localize>().Term = "Mission/mission21task1";
                        StartCoroutine(missionPopupClose(3));
                    }
                    PlayerPrefs.SetInt("completed60", 1);
                }
            }
            else
            {
                // Store fallback for mission 21.
                storePopUp.SetActive(true);
            }
        }
        else if (PlayerPrefs.GetInt("completedmission22task1") == 0 && PlayerPrefs.GetInt("completedmission22") == 0)
        {
            // Mission 22 branch, same price and comparison.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1")))
            {
                // Balance 80000 minus price 5000 gives 75000.
                mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1"));
                PlayerPrefs.SetString("gamescore", mynumber.ToString());
                // "75000" has five characters: CalculationBelow.
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                // completed63, from 3×21.
                if (PlayerPrefs.GetInt("completed63") == 0)
                {
                    // Marks mission 22 task 1; the next click looks at mission 23.
                    PlayerPrefs.SetInt("completedmission22task1", 1);
                    // Twenty-one earlier missions are checked.
                    if (PlayerPrefs.GetInt("completedmission22") == 0 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        // "Mission/mission22task1" term.
                        missionPopupLabel.gameObject.GetComponent<I2.Loc.Localize>().Term = "Mission/mission22task1";
                        StartCoroutine(missionPopupClose(3));
                    }
                    PlayerPrefs.SetInt("completed63", 1);
                }
            }
            else
            {
                // The store popup only.
                storePopUp.SetActive(true);
            }
        }
        else if (PlayerPrefs.GetInt("completedmission23task1") == 0 && PlayerPrefs.GetInt("completedmission23") == 0)
        {
            // Mission 23 branch.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1")))
            {
                // The difference goes into mynumber.
                mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1"));
                PlayerPrefs.SetString("gamescore", mynumber.ToString());
                // The display path is chosen by the stored character count.
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                // completed66 guards mission 23.
                if (PlayerPrefs.GetInt("completed66") == 0)
                {
                    PlayerPrefs.SetInt("completedmission23task1", 1);
                    // Missions 1 to 22 must be complete.
                    if (PlayerPrefs.GetInt("completedmission23") == 0 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        // Notice term for mission 23.
                        missionPopupLabel.gameObject.GetComponent<I2.Loc.Localize>().Term = "Mission/mission23task1";
                        StartCoroutine(missionPopupClose(3));
                    }
                    PlayerPrefs.SetInt("completed66", 1);
                }
            }
            else
            {
                // Not enough cash: the store opens.
                storePopUp.SetActive(true);
            }
        }
        else if (PlayerPrefs.GetInt("completedmission24task1") == 0 && PlayerPrefs.GetInt("completedmission24") == 0)
        {
            // Mission 24 branch, entered after missions 1 to 23 each have a flag set.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1")))
            {
                // Example: 40000000 − 1 = 39999999.
                mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1"));
                PlayerPrefs.SetString("gamescore", mynumber.ToString());
                // Eight characters, so Calculations handles it.
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                // completed69, from 3×23.
                if (PlayerPrefs.GetInt("completed69") == 0)
                {
                    PlayerPrefs.SetInt("completedmission24task1", 1);
                    // Twenty-three earlier flags must read 1.
                    if (PlayerPrefs.GetInt("completedmission24") == 0 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        // Mission 24 notice term.
                        missionPopupLabel.gameObject.GetComponent<I2.Loc.Localize>().Term = "Mission/mission24task1";
                        StartCoroutine(missionPopupClose(3));
                    }
                    PlayerPrefs.SetInt("completed69", 1);
                }
            }
            else
            {
                // Store fallback for mission 24.
                storePopUp.SetActive(true);
            }
        }
        else if (PlayerPrefs.GetInt("completedmission25task1") == 0 && PlayerPrefs.GetInt("completedmission25") == 0)
        {
            // Mission 25 branch.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1")))
            {
                // Post-payment balance for mission 25.
                mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1"));
                PlayerPrefs.SetString("gamescore", mynumber.ToString());
                // The stored length picks the helper.
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                // completed72 latches mission 25.
                if (PlayerPrefs.GetInt("completed72") == 0)
                {
                    // The next click targets mission 26.
                    PlayerPrefs.SetInt("completedmission25task1", 1);
                    // Missions 1 to 24 must all be complete.
                    if (PlayerPrefs.GetInt("completedmission25") == 0 && PlayerPrefs.GetInt("completedmission24") == 1 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        // "Mission/mission25task1" term.
                        missionPopupLabel.gameObject.GetComponent<I2.Loc.Localize>().Term = "Mission/mission25task1";
                        StartCoroutine(missionPopupClose(3));
                    }
                    PlayerPrefs.SetInt("completed72", 1);
                }
            }
            else
            {
                // The store popup only.
                storePopUp.SetActive(true);
            }
        }
        else if (PlayerPrefs.GetInt("completedmission26task1") == 0 && PlayerPrefs.GetInt("completedmission26") == 0)
        {
            // Mission 26 branch, same shared price key.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1")))
            {
                // Example: 600 − 600 = 0.
                mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1"));
                PlayerPrefs.SetString("gamescore", mynumber.ToString());
                // "0" uses CalculationBelow.
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                // completed75, from 3×25.
                if (PlayerPrefs.GetInt("completed75") == 0)
                {
                    PlayerPrefs.SetInt("completedmission26task1", 1);
                    // Twenty-five earlier missions are checked.
                    if (PlayerPrefs.GetInt("completedmission26") == 0 && PlayerPrefs.GetInt("completedmission25") == 1 && PlayerPrefs.GetInt("completedmission24") == 1 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        // Mission 26 notice term.
                        missionPopupLabel.gameObject.GetComponent<I2.Loc.Localize>().Term = "Mission/mission26task1";
                        StartCoroutine(missionPopupClose(3));
                    }
                    PlayerPrefs.SetInt("completed75", 1);
                }
            }
            else
            {
                // The balance is short; the store opens.
                storePopUp.SetActive(true);
            }
        }
        else if (PlayerPrefs.GetInt("completedmission27task1") == 0 && PlayerPrefs.GetInt("completedmission27") == 0)
        {
            // Mission 27 branch, after missions 1 to 26 each have a flag set.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1")))
            {
                // The difference is kept in mynumber.
                mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1"));
                PlayerPrefs.SetString("gamescore", mynumber.ToString());
                // The stored text length decides the label path.
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                // completed78 guards mission 27.
                if (PlayerPrefs.GetInt("completed78") == 0)
                {
                    PlayerPrefs.SetInt("completedmission27task1", 1);
                    // Twenty-six earlier flags must be 1.
                    if (PlayerPrefs.GetInt("completedmission27") == 0 && PlayerPrefs.GetInt("completedmission26") == 1 && PlayerPrefs.GetInt("completedmission25") == 1 && PlayerPrefs.GetInt("completedmission24") == 1 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        // Notice term for mission 27.
                        missionPopupLabel.gameObject.GetComponent<I2.Loc.Localize>().Term = "Mission/mission27task1";
                        StartCoroutine(missionPopupClose(3));
                    }
                    PlayerPrefs.SetInt("completed78", 1);
                }
            }
            else
            {
                // Store fallback for mission 27.
                storePopUp.SetActive(true);
            }
        }
        else if (PlayerPrefs.GetInt("completedmission28task1") == 0 && PlayerPrefs.GetInt("completedmission28") == 0)
        {
            // Mission 28 branch.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1")))
            {
                // Example: 2500000 − 500000 = 2000000.
                mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1"));
                PlayerPrefs.SetString("gamescore", mynumber.ToString());
                // Seven characters, so Calculations.
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                // completed81, from 3×27.
                if (PlayerPrefs.GetInt("completed81") == 0)
                {
                    // The next click moves to mission 29.
                    PlayerPrefs.SetInt("completedmission28task1", 1);
                    // Missions 1 to 27 must be complete.
                    if (PlayerPrefs.GetInt("completedmission28") == 0 && PlayerPrefs.GetInt("completedmission27") == 1 && PlayerPrefs.GetInt("completedmission26") == 1 && PlayerPrefs.GetInt("completedmission25") == 1 && PlayerPrefs.GetInt("completedmission24") == 1 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        // "Mission/mission28task1" term.
                        missionPopupLabel.gameObject.GetComponent<I2.Loc.Localize>().Term = "Mission/mission28task1";
                        StartCoroutine(missionPopupClose(3));
                    }
                    PlayerPrefs.SetInt("completed81", 1);
                }
            }
            else
            {
                // The store popup only.
                storePopUp.SetActive(true);
            }
        }
        else if (PlayerPrefs.GetInt("completedmission29task1") == 0 && PlayerPrefs.GetInt("completedmission29") == 0)
        {
            // Mission 29 branch.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1")))
            {
                // Post-payment balance for mission 29.
                mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1"));
                PlayerPrefs.SetString("gamescore", mynumber.ToString());
                // Six characters or fewer use CalculationBelow; longer text uses Calculations.
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                // completed84 latches mission 29.
                if (PlayerPrefs.GetInt("completed84") == 0)
                {
                    PlayerPrefs.SetInt("completedmission29task1", 1);
                    // Twenty-eight earlier missions are checked.
                    if (PlayerPrefs.GetInt("completedmission29") == 0 && PlayerPrefs.GetInt("completedmission28") == 1 && PlayerPrefs.GetInt("completedmission27") == 1 && PlayerPrefs.GetInt("completedmission26") == 1 && PlayerPrefs.GetInt("completedmission25") == 1 && PlayerPrefs.GetInt("completedmission24") == 1 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        // Mission 29 notice term.
                        missionPopupLabel.gameObject.GetComponent<I2.Loc.Localize>().Term = "Mission/mission29task1";
                        StartCoroutine(missionPopupClose(3));
                    }
                    PlayerPrefs.SetInt("completed84", 1);
                }
            }
            else
            {
                // Not enough cash: the store opens.
                storePopUp.SetActive(true);
            }
        }
        else if (PlayerPrefs.GetInt("completedmission30task1") == 0 && PlayerPrefs.GetInt("completedmission30") == 0)
        {
            // Mission 30 branch, after missions 1 to 29 each have a flag set.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1")))
            {
                // Example: 123456 − 456 = 123000.
                mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1"));
                PlayerPrefs.SetString("gamescore", mynumber.ToString());
                // Six characters, still on the CalculationBelow side.
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                // completed87, from 3×29.
                if (PlayerPrefs.GetInt("completed87") == 0)
                {
                    PlayerPrefs.SetInt("completedmission30task1", 1);
                    // Twenty-nine prior flags must read 1.
                    if (PlayerPrefs.GetInt("completedmission30") == 0 && PlayerPrefs.GetInt("completedmission29") == 1 && PlayerPrefs.GetInt("completedmission28") == 1 && PlayerPrefs.GetInt("completedmission27") == 1 && PlayerPrefs.GetInt("completedmission26") == 1 && PlayerPrefs.GetInt("completedmission25") == 1 && PlayerPrefs.GetInt("completedmission24") == 1 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        // Notice term for mission 30.
                        missionPopupLabel.gameObject.GetComponent<I2.Loc.Localize>().Term = "Mission/mission30task1";
                        StartCoroutine(missionPopupClose(3));
                    }
                    PlayerPrefs.SetInt("completed87", 1);
                }
            }
            else
            {
                // Store fallback for mission 30.
                storePopUp.SetActive(true);
            }
        }
        else if (PlayerPrefs.GetInt("completedmission31task1") == 0 && PlayerPrefs.GetInt("completedmission31") == 0)
        {
            // Mission 31 branch.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1")))
            {
                // The difference is stored in mynumber.
                mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1"));
                PlayerPrefs.SetString("gamescore", mynumber.ToString());
                // The stored length chooses the display helper.
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                // completed90 guards mission 31.
                if (PlayerPrefs.GetInt("completed90") == 0)
                {
                    // The next click targets mission 32.
                    PlayerPrefs.SetInt("completedmission31task1", 1);
                    // Missions 1 to 30 must be complete.
                    if (PlayerPrefs.GetInt("completedmission31") == 0 && PlayerPrefs.GetInt("completedmission30") == 1 && PlayerPrefs.GetInt("completedmission29") == 1 && PlayerPrefs.GetInt("completedmission28") == 1 && PlayerPrefs.GetInt("completedmission27") == 1 && PlayerPrefs.GetInt("completedmission26") == 1 && PlayerPrefs.GetInt("completedmission25") == 1 && PlayerPrefs.GetInt("completedmission24") == 1 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        // "Mission/mission31task1" term.
                        missionPopupLabel.gameObject.GetComponent<I2.Loc.Localize>().Term = "Mission/mission31task1";
                        StartCoroutine(missionPopupClose(3));
                    }
                    PlayerPrefs.SetInt("completed90", 1);
                }
            }
            else
            {
                // The store popup only.
                storePopUp.SetActive(true);
            }
        }
        else if (PlayerPrefs.GetInt("completedmission32task1") == 0 && PlayerPrefs.GetInt("completedmission32") == 0)
        {
            // Mission 32 branch.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1")))
            {
                // Example: 9000000000 − 1000 = 8999999000.
                mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1"));
                PlayerPrefs.SetString("gamescore", mynumber.ToString());
                // Ten characters, so Calculations.
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                // completed93, from 3×31.
                if (PlayerPrefs.GetInt("completed93") == 0)
                {
                    PlayerPrefs.SetInt("completedmission32task1", 1);
                    // Thirty-one earlier missions are checked.
                    if (PlayerPrefs.GetInt("completedmission32") == 0 && PlayerPrefs.GetInt("completedmission31") == 1 && PlayerPrefs.GetInt("completedmission30") == 1 && PlayerPrefs.GetInt("completedmission29") == 1 && PlayerPrefs.GetInt("completedmission28") == 1 && PlayerPrefs.GetInt("completedmission27") == 1 && PlayerPrefs.GetInt("completedmission26") == 1 && PlayerPrefs.GetInt("completedmission25") == 1 && PlayerPrefs.GetInt("completedmission24") == 1 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        // Mission 32 notice term.
                        missionPopupLabel.gameObject.GetComponent<I2.Loc.Localize>().Term = "Mission/mission32task1";
                        StartCoroutine(missionPopupClose(3));
                    }
                    PlayerPrefs.SetInt("completed93", 1);
                }
            }
            else
            {
                // The balance is short; the store opens.
                storePopUp.SetActive(true);
            }
        }
        else if (PlayerPrefs.GetInt("completedmission33task1") == 0 && PlayerPrefs.GetInt("completedmission33") == 0)
        {
            // Mission 33 branch, after missions 1 to 32 each have a flag set.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1")))
            {
                // Post-payment balance for mission 33.
                mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1"));
                PlayerPrefs.SetString("gamescore", mynumber.ToString());
                // The stored text length decides the path.
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                // completed96 latches mission 33.
                if (PlayerPrefs.GetInt("completed96") == 0)
                {
                    PlayerPrefs.SetInt("completedmission33task1", 1);
                    // Thirty-two earlier flags must read 1.
                    if (PlayerPrefs.GetInt("completedmission33") == 0 && PlayerPrefs.GetInt("completedmission32") == 1 && PlayerPrefs.GetInt("completedmission31") == 1 && PlayerPrefs.GetInt("completedmission30") == 1 && PlayerPrefs.GetInt("completedmission29") == 1 && PlayerPrefs.GetInt("completedmission28") == 1 && PlayerPrefs.GetInt("completedmission27") == 1 && PlayerPrefs.GetInt("completedmission26") == 1 && PlayerPrefs.GetInt("completedmission25") == 1 && PlayerPrefs.GetInt("completedmission24") == 1 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        // Notice term for mission 33.
                        missionPopupLabel.gameObject.GetComponent<I2.Loc.Localize>().Term = "Mission/mission33task1";
                        StartCoroutine(missionPopupClose(3));
                    }
                    PlayerPrefs.SetInt("completed96", 1);
                }
            }
            else
            {
                // Store fallback for mission 33.
                storePopUp.SetActive(true);
            }
        }
        else if (PlayerPrefs.GetInt("completedmission34task1") == 0 && PlayerPrefs.GetInt("completedmission34") == 0)
        {
            // Mission 34 branch.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1")))
            {
                // Example: 70000 − 69999 = 1.
                mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1"));
                PlayerPrefs.SetString("gamescore", mynumber.ToString());
                // "1" is one character: CalculationBelow.
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                // completed99, from 3×33.
                if (PlayerPrefs.GetInt("completed99") == 0)
                {
                    // The next click moves to mission 35.
                    PlayerPrefs.SetInt("completedmission34task1", 1);
                    // Missions 1 to 33 must be complete.
                    if (PlayerPrefs.GetInt("completedmission34") == 0 && PlayerPrefs.GetInt("completedmission33") == 1 && PlayerPrefs.GetInt("completedmission32") == 1 && PlayerPrefs.GetInt("completedmission31") == 1 && PlayerPrefs.GetInt("completedmission30") == 1 && PlayerPrefs.GetInt("completedmission29") == 1 && PlayerPrefs.GetInt("completedmission28") == 1 && PlayerPrefs.GetInt("completedmission27") == 1 && PlayerPrefs.GetInt("completedmission26") == 1 && PlayerPrefs.GetInt("completedmission25") == 1 && PlayerPrefs.GetInt("completedmission24") == 1 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        // "Mission/mission34task1" term.
                        missionPopupLabel.gameObject.GetComponent<I2.Loc.Localize>().Term = "Mission/mission34task1";
                        StartCoroutine(missionPopupClose(3));
                    }
                    PlayerPrefs.SetInt("completed99", 1);
                }
            }
            else
            {
                // The store popup only.
                storePopUp.SetActive(true);
            }
        }
        else if (PlayerPrefs.GetInt("completedmission35task1") == 0 && PlayerPrefs.GetInt("completedmission35") == 0)
        {
            // Mission 35 branch.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1")))
            {
                // The difference is kept in mynumber.
                mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1"));
                PlayerPrefs.SetString("gamescore", mynumber.ToString());
                // The stored length picks the helper.
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                // completed102 guards mission 35.
                if (PlayerPrefs.GetInt("completed102") == 0)
                {
                    PlayerPrefs.SetInt("completedmission35task1", 1);
                    // Thirty-four earlier missions are checked.
                    if (PlayerPrefs.GetInt("completedmission35") == 0 && PlayerPrefs.GetInt("completedmission34") == 1 && PlayerPrefs.GetInt("completedmission33") == 1 && PlayerPrefs.GetInt("completedmission32") == 1 && PlayerPrefs.GetInt("completedmission31") == 1 && PlayerPrefs.GetInt("completedmission30") == 1 && PlayerPrefs.GetInt("completedmission29") == 1 && PlayerPrefs.GetInt("completedmission28") == 1 && PlayerPrefs.GetInt("completedmission27") == 1 && PlayerPrefs.GetInt("completedmission26") == 1 && PlayerPrefs.GetInt("completedmission25") == 1 && PlayerPrefs.GetInt("completedmission24") == 1 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        // Mission 35 notice term.
                        missionPopupLabel.gameObject.GetComponent<I2.Loc.Localize>().Term = "Mission/mission35task1";
                        StartCoroutine(missionPopupClose(3));
                    }
                    PlayerPrefs.SetInt("completed102", 1);
                }
            }
            else
            {
                // Not enough cash: the store opens.
                storePopUp.SetActive(true);
            }
        }
        else if (PlayerPrefs.GetInt("completedmission36task1") == 0 && PlayerPrefs.GetInt("completedmission36") == 0)
        {
            // Mission 36 branch, after missions 1 to 35 each have a flag set.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1")))
            {
                // Example: 10000000 − 10000000 = 0.
                mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1"));
                PlayerPrefs.SetString("gamescore", mynumber.ToString());
                // A balance that drops from eight digits to "0" switches to CalculationBelow.
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                // completed105, from 3×35.
                if (PlayerPrefs.GetInt("completed105") == 0)
                {
                    PlayerPrefs.SetInt("completedmission36task1", 1);
                    // Thirty-five earlier flags must read 1.
                    if (PlayerPrefs.GetInt("completedmission36") == 0 && PlayerPrefs.GetInt("completedmission35") == 1 && PlayerPrefs.GetInt("completedmission34") == 1 && PlayerPrefs.GetInt("completedmission33") == 1 && PlayerPrefs.GetInt("completedmission32") == 1 && PlayerPrefs.GetInt("completedmission31") == 1 && PlayerPrefs.GetInt("completedmission30") == 1 && PlayerPrefs.GetInt("completedmission29") == 1 && PlayerPrefs.GetInt("completedmission28") == 1 && PlayerPrefs.GetInt("completedmission27") == 1 && PlayerPrefs.GetInt("completedmission26") == 1 && PlayerPrefs.GetInt("completedmission25") == 1 && PlayerPrefs.GetInt("completedmission24") == 1 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        // Notice term for mission 36.
                        missionPopupLabel.gameObject.GetComponent<I2.Loc.Localize>().Term = "Mission/mission36task1";
                        StartCoroutine(missionPopupClose(3));
                    }
                    PlayerPrefs.SetInt("completed105", 1);
                }
            }
            else
            {
                // Store fallback for mission 36.
                storePopUp.SetActive(true);
            }
        }
        else if (PlayerPrefs.GetInt("completedmission37task1") == 0 && PlayerPrefs.GetInt("completedmission37") == 0)
        {
            // Last branch, mission 37. Once missions 1 to 37 each have a task-1 or mission flag
            // set, no branch matches and a click charges nothing.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1")))
            {
                // Post-payment balance for mission 37.
                mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1"));
                PlayerPrefs.SetString("gamescore", mynumber.ToString());
                // Same six-character split as every earlier branch.
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                // completed108, from 3×36, latches mission 37.
                if (PlayerPrefs.GetInt("completed108") == 0)
                {
                    // After this flag is set, the chain has no further mission to select.
                    PlayerPrefs.SetInt("completedmission37task1", 1);
                    // Thirty-six earlier missions must all be complete for the final notice.
                    if (PlayerPrefs.GetInt("completedmission37") == 0 && PlayerPrefs.GetInt("completedmission36") == 1 && PlayerPrefs.GetInt("completedmission35") == 1 && PlayerPrefs.GetInt("completedmission34") == 1 && PlayerPrefs.GetInt("completedmission33") == 1 && PlayerPrefs.GetInt("completedmission32") == 1 && PlayerPrefs.GetInt("completedmission31") == 1 && PlayerPrefs.GetInt("completedmission30") == 1 && PlayerPrefs.GetInt("completedmission29") == 1 && PlayerPrefs.GetInt("completedmission28") == 1 && PlayerPrefs.GetInt("completedmission27") == 1 && PlayerPrefs.GetInt("completedmission26") == 1 && PlayerPrefs.GetInt("completedmission25") == 1 && PlayerPrefs.GetInt("completedmission24") == 1 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        // "Mission/mission37task1" term.
                        missionPopupLabel.gameObject.GetComponent<I2.Loc.Localize>().Term = "Mission/mission37task1";
                        StartCoroutine(missionPopupClose(3));
                    }
                    // The final latch written by this method.
                    PlayerPrefs.SetInt("completed108", 1);
                }
            }
            else
            {
                // The store opens; mission 37 remains the target.
                storePopUp.SetActive(true);
            }
        }
        // Runs on every click that gets past parsing: after a paid skip, after the store fallback,
        // or when no branch matched at all.
        commonMissions();

    }
}
