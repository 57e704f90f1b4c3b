/*
 * Pays out the first mission that has all three tasks done but is not yet claimed, checking
 * missions 1 to 37 in a fixed order, then closes the mission panels and sets up the next cooldown.
 * All state lives in PlayerPrefs. The cash total is a decimal string under gamescore, handled
 * through BigInteger, and the task and claim flags are ints. Because of that, each step reads the
 * stored values back instead of keeping locals. Inside a branch the order matters: the bonus is
 * saved first, the score label and the three reward prices are then built from the saved total,
 * and the mission's completed flag is written last. After the chain, shared steps hide the mission
 * objects, start a 60-second countdown unless mission 37 is claimed, and launch a notification
 * coroutine.
 */
using UnityEngine;
using System;
using UnityEngine.UI;
using System.Security.Cryptography;
using System.Text;
using UnityEngine.Advertisements;
using UnityEngine.SceneManagement;
using System.Numerics;

public partial class GameManager : MonoBehaviour {
   
    /// <summary>
    /// Claims one mission reward using only PlayerPrefs and scene fields; it takes no arguments.
    /// The branches form one else-if chain, so a single call settles at most one mission. If
    /// missions 3 and 4 are both ready and unclaimed, only mission 3 is paid, and mission 4 waits
    /// for the next call. If no mission qualifies, no cash or price changes are made here. The
    /// shared steps after the chain still run: panels close, the cooldown may start and the
    /// coroutine is launched.
    /// </summary>
    public void missionsclaimReward()
    {
        // Runs before any mission check and on every call, so whatever it writes to PlayerPrefs is
        // already stored when gamescore is read for the bonus below.
        commonCashMission();
        // A mission qualifies only when all three of its task flags equal exactly 1 and its own
        // completed flag is still 0. PlayerPrefs.GetInt returns 0 for keys never written, so a
        // missing completed flag counts as unclaimed and a missing task flag counts as unfinished.
        // Any stored value other than 1 also fails the task test.
        if (PlayerPrefs.GetInt("completedmission1task1") == 1 && PlayerPrefs.GetInt("completedmission1task2") == 1 && PlayerPrefs.GetInt("completedmission1task3") == 1 && PlayerPrefs.GetInt("completedmission1") == 0)
        {
            // The 30 percent bonus multiplies before dividing, so BigInteger's whole-number
            // division drops only the last fraction. For example, 1,234,567 * 30 = 37,037,010, and
            // dividing by 100 gives 370,370. Dividing first would shrink the score to 12,345 and
            // give only 370,350. BigInteger has no fixed width, so the product cannot overflow
            // however large the cash grows. A stored gamescore that is not a plain integer makes
            // BigInteger.Parse throw here, and the claim stops at this point.
            BigInteger bonusBase = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("30"));
            // Division truncates the fraction, so very small totals gain nothing: a score of 3
            // gives 3 * 30 = 90, and 90 / 100 = 0.
            BigInteger bonus = BigInteger.Divide(bonusBase, BigInteger.Parse("100"));
            // gamescore is parsed again, so the sum is the stored score plus the bonus: 1,234,567
            // + 370,370 = 1,604,937.
            BigInteger newScore = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + bonus;
            // Saving here, before the label and price steps, matters because both of them read
            // gamescore back from PlayerPrefs. They therefore use the boosted total, not the old
            // one.
            PlayerPrefs.SetString("gamescore", newScore.ToString());
            // Length counts the characters of the saved decimal string. A score of 999,999 has six
            // digits and goes to CalculationBelow; 1,000,000 has seven and goes to Calculations.
            // The example total 1,604,937 takes the Calculations path.
            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
            }
            else
            {
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
            }

            // Each reward price is the boosted score times 300, divided by 100. This is exactly
            // three times the score with nothing truncated, because every product of 300 divides
            // evenly by 100. The example total 1,604,937 gives 4,814,811.
            BigInteger reward1Base = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("300"));
            BigInteger reward1 = BigInteger.Divide(reward1Base, BigInteger.Parse("100"));
            // The price is saved as a decimal string in its own key. The label is then filled from
            // that saved string rather than from the local value, so the screen shows exactly what
            // was stored.
            PlayerPrefs.SetString("missionrewardtext1", reward1.ToString());
            // Price labels always go through Calculations, whatever their digit count, which
            // differs from the score label's six-digit switch. missionPriceLabel must hold at
            // least three entries, because indices 0, 1 and 2 are written in every branch.
            missionPriceLabel[0].text = "$ " + Calculations(PlayerPrefs.GetString("missionrewardtext1"));
            // The second and third slots repeat the same formula on the same stored score. After
            // any claim, missionrewardtext1, 2 and 3 therefore hold equal values, and the three
            // labels show the same amount.
            BigInteger reward2Base = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("300"));
            BigInteger reward2 = BigInteger.Divide(reward2Base, BigInteger.Parse("100"));
            PlayerPrefs.SetString("missionrewardtext2", reward2.ToString());
            missionPriceLabel[1].text = "$ " + Calculations(PlayerPrefs.GetString("missionrewardtext2"));
            BigInteger reward3Base = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("300"));
            BigInteger reward3 = BigInteger.Divide(reward3Base, BigInteger.Parse("100"));
            PlayerPrefs.SetString("missionrewardtext3", reward3.ToString());
            missionPriceLabel[2].text = "$ " + Calculations(PlayerPrefs.GetString("missionrewardtext3"));

            // Setting completedmission1 to 1 is what stops this branch from matching on later
            // calls, since its condition needs the flag to be 0. It is written last, after the
            // cash and the prices.
            PlayerPrefs.SetInt("completedmission1", 1);
        }
        else if (PlayerPrefs.GetInt("completedmission2task1") == 1 && PlayerPrefs.GetInt("completedmission2task2") == 1 && PlayerPrefs.GetInt("completedmission2task3") == 1 && PlayerPrefs.GetInt("completedmission2") == 0)
        {
            // Mission 2 pays the same 30 percent as mission 1. A score of 250,000 gives 7,500,000
            // / 100 = 75,000, for a total of 325,000. That total still has six digits, so the
            // label takes the CalculationBelow path.
            BigInteger bonusBase = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("30"));
            BigInteger bonus = BigInteger.Divide(bonusBase, BigInteger.Parse("100"));
            BigInteger newScore = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + bonus;
            PlayerPrefs.SetString("gamescore", newScore.ToString());
            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
            }
            else
            {
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
            }

            // The prices come from the saved total: 325,000 * 300 / 100 = 975,000 in each of the
            // three slots.
            BigInteger reward1Base = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("300"));
            BigInteger reward1 = BigInteger.Divide(reward1Base, BigInteger.Parse("100"));
            PlayerPrefs.SetString("missionrewardtext1", reward1.ToString());
            missionPriceLabel[0].text = "$ " + Calculations(PlayerPrefs.GetString("missionrewardtext1"));
            BigInteger reward2Base = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("300"));
            BigInteger reward2 = BigInteger.Divide(reward2Base, BigInteger.Parse("100"));
            PlayerPrefs.SetString("missionrewardtext2", reward2.ToString());
            missionPriceLabel[1].text = "$ " + Calculations(PlayerPrefs.GetString("missionrewardtext2"));
            BigInteger reward3Base = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("300"));
            BigInteger reward3 = BigInteger.Divide(reward3Base, BigInteger.Parse("100"));
            PlayerPrefs.SetString("missionrewardtext3", reward3.ToString());
            missionPriceLabel[2].text = "$ " + Calculations(PlayerPrefs.GetString("missionrewardtext3"));
            // Like the branches for missions 1, 3, 11, 15, 17, 31, 32, 33 and 37, this one writes
            // no missiontocomplete target. It only records the claim.
            PlayerPrefs.SetInt("completedmission2", 1);
        }

        else if (PlayerPrefs.GetInt("completedmission3task1") == 1 && PlayerPrefs.GetInt("completedmission3task2") == 1 && PlayerPrefs.GetInt("completedmission3task3") == 1 && PlayerPrefs.GetInt("completedmission3") == 0)
        {
            // From mission 3 on, the bonus alternates between 10 and 30 percent, depending on the
            // mission. At 10 percent, 5,000,000 * 10 / 100 = 500,000, for a total of 5,500,000.
            // Any total below 10 gains nothing, since 9 * 10 = 90 truncates to 0.
            BigInteger bonusBase = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("10"));
            BigInteger bonus = BigInteger.Divide(bonusBase, BigInteger.Parse("100"));
            BigInteger newScore = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + bonus;
            PlayerPrefs.SetString("gamescore", newScore.ToString());
            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
            }
            else
            {
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
            }
            // Every 10 percent branch also activates autoclickerPopUpthree and sets
            // missionclick10Sec to 1. The 30 percent branches do neither, so which bonus a mission
            // pays also decides whether the auto-clicker flag is raised.
            autoclickerPopUpthree.SetActive(true);
            // The flag is kept in PlayerPrefs, so it outlasts this call and the session. Nothing
            // in this method ever sets it back to 0.
            PlayerPrefs.SetInt("missionclick10Sec", 1);
            // The prices use the total that already includes the 10 percent: 5,500,000 * 300 / 100
            // = 16,500,000 per slot.
            BigInteger reward1Base = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("300"));
            BigInteger reward1 = BigInteger.Divide(reward1Base, BigInteger.Parse("100"));
            PlayerPrefs.SetString("missionrewardtext1", reward1.ToString());
            missionPriceLabel[0].text = "$ " + Calculations(PlayerPrefs.GetString("missionrewardtext1"));
            BigInteger reward2Base = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("300"));
            BigInteger reward2 = BigInteger.Divide(reward2Base, BigInteger.Parse("100"));
            PlayerPrefs.SetString("missionrewardtext2", reward2.ToString());
            missionPriceLabel[1].text = "$ " + Calculations(PlayerPrefs.GetString("missionrewardtext2"));
            BigInteger reward3Base = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("300"));
            BigInteger reward3 = BigInteger.Divide(reward3Base, BigInteger.Parse("100"));
            PlayerPrefs.SetString("missionrewardtext3", reward3.ToString());
            missionPriceLabel[2].text = "$ " + Calculations(PlayerPrefs.GetString("missionrewardtext3"));
            // ingamewaitTime is set to 0 only in the branches for missions 3 and 5. It is a field
            // of this class rather than a PlayerPrefs value, so this method does not save the
            // reset.
            ingamewaitTime = 0;
            // Once this flag is 1, the mission 3 condition can no longer hold. Later calls fall
            // through to mission 4 or beyond.
            PlayerPrefs.SetInt("completedmission3", 1);
        }

        else if (PlayerPrefs.GetInt("completedmission4task1") == 1 && PlayerPrefs.GetInt("completedmission4task2") == 1 && PlayerPrefs.GetInt("completedmission4task3") == 1 && PlayerPrefs.GetInt("completedmission4") == 0)
        {
            // At 10 percent, a score of 87,654 gives 876,540 / 100 = 8,765, dropping the .4, for a
            // total of 96,419. That has five digits, so CalculationBelow formats the label.
            BigInteger bonusBase = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("10"));
            BigInteger bonus = BigInteger.Divide(bonusBase, BigInteger.Parse("100"));
            BigInteger newScore = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + bonus;
            PlayerPrefs.SetString("gamescore", newScore.ToString());
            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
            }
            else
            {
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
            }
            autoclickerPopUpthree.SetActive(true);
            PlayerPrefs.SetInt("missionclick10Sec", 1);
            // The price is 96,419 * 300 / 100 = 289,257. It has only six digits but is still shown
            // through Calculations, because the price labels never switch to CalculationBelow.
            BigInteger reward1Base = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("300"));
            BigInteger reward1 = BigInteger.Divide(reward1Base, BigInteger.Parse("100"));
            PlayerPrefs.SetString("missionrewardtext1", reward1.ToString());
            missionPriceLabel[0].text = "$ " + Calculations(PlayerPrefs.GetString("missionrewardtext1"));
            BigInteger reward2Base = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("300"));
            BigInteger reward2 = BigInteger.Divide(reward2Base, BigInteger.Parse("100"));
            PlayerPrefs.SetString("missionrewardtext2", reward2.ToString());
            missionPriceLabel[1].text = "$ " + Calculations(PlayerPrefs.GetString("missionrewardtext2"));
            BigInteger reward3Base = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("300"));
            BigInteger reward3 = BigInteger.Divide(reward3Base, BigInteger.Parse("100"));
            PlayerPrefs.SetString("missionrewardtext3", reward3.ToString());
            missionPriceLabel[2].text = "$ " + Calculations(PlayerPrefs.GetString("missionrewardtext3"));
            // The target is read from territoriesLevel5, which is saved as a string and parsed
            // with int.Parse. The value plus 2 is then saved as an int, so a stored "4" gives
            // missiontocomplete52 = 6. A string that int.Parse cannot read throws here, and the
            // claim ends before completedmission4 is written.
            PlayerPrefs.SetInt("missiontocomplete52", int.Parse(PlayerPrefs.GetString("territoriesLevel5")) + 2);
            // The claim flag comes after the target is stored, so both the new target and the
            // claim are saved by the time this branch ends.
            PlayerPrefs.SetInt("completedmission4", 1);
        }
        else if (PlayerPrefs.GetInt("completedmission5task1") == 1 && PlayerPrefs.GetInt("completedmission5task2") == 1 && PlayerPrefs.GetInt("completedmission5task3") == 1 && PlayerPrefs.GetInt("completedmission5") == 0)
        {
            // With a small score, 10 percent of 40 is 400 / 100 = 4, so the total becomes 44 and
            // is formatted by CalculationBelow.
            BigInteger bonusBase = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("10"));
            BigInteger bonus = BigInteger.Divide(bonusBase, BigInteger.Parse("100"));
            BigInteger newScore = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + bonus;
            PlayerPrefs.SetString("gamescore", newScore.ToString());
            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
            }
            else
            {
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
            }
            autoclickerPopUpthree.SetActive(true);
            PlayerPrefs.SetInt("missionclick10Sec", 1);
            // Prices triple the saved total: 44 * 300 / 100 = 132 in each slot.
            BigInteger reward1Base = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("300"));
            BigInteger reward1 = BigInteger.Divide(reward1Base, BigInteger.Parse("100"));
            PlayerPrefs.SetString("missionrewardtext1", reward1.ToString());
            missionPriceLabel[0].text = "$ " + Calculations(PlayerPrefs.GetString("missionrewardtext1"));
            BigInteger reward2Base = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("300"));
            BigInteger reward2 = BigInteger.Divide(reward2Base, BigInteger.Parse("100"));
            PlayerPrefs.SetString("missionrewardtext2", reward2.ToString());
            missionPriceLabel[1].text = "$ " + Calculations(PlayerPrefs.GetString("missionrewardtext2"));
            BigInteger reward3Base = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("300"));
            BigInteger reward3 = BigInteger.Divide(reward3Base, BigInteger.Parse("100"));
            PlayerPrefs.SetString("missionrewardtext3", reward3.ToString());
            missionPriceLabel[2].text = "$ " + Calculations(PlayerPrefs.GetString("missionrewardtext3"));
            // This is the second and last branch that zeroes ingamewaitTime. The other branches
            // leave that field untouched.
            ingamewaitTime = 0;
            // Marks mission 5 as claimed. No missiontocomplete value is written in this branch.
            PlayerPrefs.SetInt("completedmission5", 1);
        }
        else if (PlayerPrefs.GetInt("completedmission6task1") == 1 && PlayerPrefs.GetInt("completedmission6task2") == 1 && PlayerPrefs.GetInt("completedmission6task3") == 1 && PlayerPrefs.GetInt("completedmission6") == 0)
        {
            // At 30 percent, 2,000,003 * 30 = 60,000,090, and dividing by 100 gives 600,000 after
            // the .9 is dropped. The total is 2,600,003, shown through Calculations.
            BigInteger bonusBase = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("30"));
            BigInteger bonus = BigInteger.Divide(bonusBase, BigInteger.Parse("100"));
            BigInteger newScore = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + bonus;
            PlayerPrefs.SetString("gamescore", newScore.ToString());
            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
            }
            else
            {
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
            }
            // Prices become 2,600,003 * 300 / 100 = 7,800,009 in every slot.
            BigInteger reward1Base = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("300"));
            BigInteger reward1 = BigInteger.Divide(reward1Base, BigInteger.Parse("100"));
            PlayerPrefs.SetString("missionrewardtext1", reward1.ToString());
            missionPriceLabel[0].text = "$ " + Calculations(PlayerPrefs.GetString("missionrewardtext1"));
            BigInteger reward2Base = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("300"));
            BigInteger reward2 = BigInteger.Divide(reward2Base, BigInteger.Parse("100"));
            PlayerPrefs.SetString("missionrewardtext2", reward2.ToString());
            missionPriceLabel[1].text = "$ " + Calculations(PlayerPrefs.GetString("missionrewardtext2"));
            BigInteger reward3Base = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("300"));
            BigInteger reward3 = BigInteger.Divide(reward3Base, BigInteger.Parse("100"));
            PlayerPrefs.SetString("missionrewardtext3", reward3.ToString());
            missionPriceLabel[2].text = "$ " + Calculations(PlayerPrefs.GetString("missionrewardtext3"));
            // Mission 6 writes two targets: missiontocomplete71 is territoriesLevel7 plus 2, and
            // missiontocomplete73 is territoriesLevel8 plus 1. Levels of 10 and 3 give 12 and 4.
            // No missiontocomplete72 is written here.
            PlayerPrefs.SetInt("missiontocomplete71", int.Parse(PlayerPrefs.GetString("territoriesLevel7")) + 2);
            // Each int.Parse here can throw on its own. If the first succeeds and the second
            // throws, missiontocomplete71 stays saved while missiontocomplete73 and the claim flag
            // are not written.
            PlayerPrefs.SetInt("missiontocomplete73", int.Parse(PlayerPrefs.GetString("territoriesLevel8")) + 1);
            // Written after both targets, so mission 6 only counts as claimed once both values are
            // stored.
            PlayerPrefs.SetInt("completedmission6", 1);
        }
        else if (PlayerPrefs.GetInt("completedmission7task1") == 1 && PlayerPrefs.GetInt("completedmission7task2") == 1 && PlayerPrefs.GetInt("completedmission7task3") == 1 && PlayerPrefs.GetInt("completedmission7") == 0)
        {
            // At 10 percent, a score of 123 gives 1,230 / 100 = 12, dropping the .3, for a total
            // of 135.
            BigInteger bonusBase = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("10"));
            BigInteger bonus = BigInteger.Divide(bonusBase, BigInteger.Parse("100"));
            BigInteger newScore = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + bonus;
            PlayerPrefs.SetString("gamescore", newScore.ToString());
            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
            }
            else
            {
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
            }
            // Mission 7 pays 10 percent, so it raises the auto-clicker flag and shows its popup,
            // as the other 10 percent missions do.
            autoclickerPopUpthree.SetActive(true);
            PlayerPrefs.SetInt("missionclick10Sec", 1);
            // Each price slot gets 135 * 300 / 100 = 405.
            BigInteger reward1Base = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("300"));
            BigInteger reward1 = BigInteger.Divide(reward1Base, BigInteger.Parse("100"));
            PlayerPrefs.SetString("missionrewardtext1", reward1.ToString());
            missionPriceLabel[0].text = "$ " + Calculations(PlayerPrefs.GetString("missionrewardtext1"));
            BigInteger reward2Base = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("300"));
            BigInteger reward2 = BigInteger.Divide(reward2Base, BigInteger.Parse("100"));
            PlayerPrefs.SetString("missionrewardtext2", reward2.ToString());
            missionPriceLabel[1].text = "$ " + Calculations(PlayerPrefs.GetString("missionrewardtext2"));
            BigInteger reward3Base = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("300"));
            BigInteger reward3 = BigInteger.Divide(reward3Base, BigInteger.Parse("100"));
            PlayerPrefs.SetString("missionrewardtext3", reward3.ToString());
            missionPriceLabel[2].text = "$ " + Calculations(PlayerPrefs.GetString("missionrewardtext3"));
            // missiontocomplete81 takes territoriesLevel9 plus 1. missiontocomplete82 reads
            // territoriesLevel7 again, which mission 6 used with plus 2, now with plus 3. If that
            // level has not changed between the two claims, the 82 target is one above the 71
            // target: level 10 gives 12 and 13.
            PlayerPrefs.SetInt("missiontocomplete81", int.Parse(PlayerPrefs.GetString("territoriesLevel9")) + 1);
            PlayerPrefs.SetInt("missiontocomplete82", int.Parse(PlayerPrefs.GetString("territoriesLevel7")) + 3);
            // Marks mission 7 as claimed after both targets are saved.
            PlayerPrefs.SetInt("completedmission7", 1);
        }
        else if (PlayerPrefs.GetInt("completedmission8task1") == 1 && PlayerPrefs.GetInt("completedmission8task2") == 1 && PlayerPrefs.GetInt("completedmission8task3") == 1 && PlayerPrefs.GetInt("completedmission8") == 0)
        {
            // At 30 percent, 999,999 * 30 = 29,999,970, and dividing by 100 gives 299,999. The
            // total is 1,299,998. A score that was shown by CalculationBelow before the claim
            // crosses to seven digits here, so the label switches to Calculations.
            BigInteger bonusBase = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("30"));
            BigInteger bonus = BigInteger.Divide(bonusBase, BigInteger.Parse("100"));
            BigInteger newScore = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + bonus;
            PlayerPrefs.SetString("gamescore", newScore.ToString());
            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
            }
            else
            {
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
            }

            // The price is 1,299,998 * 300 / 100 = 3,899,994 per slot.
            BigInteger reward1Base = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("300"));
            BigInteger reward1 = BigInteger.Divide(reward1Base, BigInteger.Parse("100"));
            PlayerPrefs.SetString("missionrewardtext1", reward1.ToString());
            missionPriceLabel[0].text = "$ " + Calculations(PlayerPrefs.GetString("missionrewardtext1"));
            BigInteger reward2Base = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("300"));
            BigInteger reward2 = BigInteger.Divide(reward2Base, BigInteger.Parse("100"));
            PlayerPrefs.SetString("missionrewardtext2", reward2.ToString());
            missionPriceLabel[1].text = "$ " + Calculations(PlayerPrefs.GetString("missionrewardtext2"));
            BigInteger reward3Base = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("300"));
            BigInteger reward3 = BigInteger.Divide(reward3Base, BigInteger.Parse("100"));
            PlayerPrefs.SetString("missionrewardtext3", reward3.ToString());
            missionPriceLabel[2].text = "$ " + Calculations(PlayerPrefs.GetString("missionrewardtext3"));
            // Both targets are one above their source levels: missiontocomplete91 comes from
            // territoriesLevel10 and missiontocomplete93 from territoriesLevel11. Stored levels 6
            // and 2 give 7 and 3.
            PlayerPrefs.SetInt("missiontocomplete91", int.Parse(PlayerPrefs.GetString("territoriesLevel10")) + 1);
            PlayerPrefs.SetInt("missiontocomplete93", int.Parse(PlayerPrefs.GetString("territoriesLevel11")) + 1);
            // Marks mission 8 as claimed, which lets the chain move on to mission 9.
            PlayerPrefs.SetInt("completedmission8", 1);
        }

        else if (PlayerPrefs.GetInt("completedmission9task1") == 1 && PlayerPrefs.GetInt("completedmission9task2") == 1 && PlayerPrefs.GetInt("completedmission9task3") == 1 && PlayerPrefs.GetInt("completedmission9") == 0)
        {
            // At 10 percent, 1,000 gives 10,000 / 100 = 100 exactly, for a total of 1,100.
            BigInteger bonusBase = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("10"));
            BigInteger bonus = BigInteger.Divide(bonusBase, BigInteger.Parse("100"));
            BigInteger newScore = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + bonus;
            PlayerPrefs.SetString("gamescore", newScore.ToString());
            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
            }
            else
            {
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
            }
            // As a 10 percent mission, mission 9 shows the auto-clicker popup and stores
            // missionclick10Sec = 1.
            autoclickerPopUpthree.SetActive(true);
            PlayerPrefs.SetInt("missionclick10Sec", 1);
            // Prices are 1,100 * 300 / 100 = 3,300 for each slot.
            BigInteger reward1Base = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("300"));
            BigInteger reward1 = BigInteger.Divide(reward1Base, BigInteger.Parse("100"));
            PlayerPrefs.SetString("missionrewardtext1", reward1.ToString());
            missionPriceLabel[0].text = "$ " + Calculations(PlayerPrefs.GetString("missionrewardtext1"));
            BigInteger reward2Base = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("300"));
            BigInteger reward2 = BigInteger.Divide(reward2Base, BigInteger.Parse("100"));
            PlayerPrefs.SetString("missionrewardtext2", reward2.ToString());
            missionPriceLabel[1].text = "$ " + Calculations(PlayerPrefs.GetString("missionrewardtext2"));
            BigInteger reward3Base = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("300"));
            BigInteger reward3 = BigInteger.Divide(reward3Base, BigInteger.Parse("100"));
            PlayerPrefs.SetString("missionrewardtext3", reward3.ToString());
            missionPriceLabel[2].text = "$ " + Calculations(PlayerPrefs.GetString("missionrewardtext3"));
            // Only one target is set: missiontocomplete103 is territoriesLevel12 plus 3, so a
            // stored "5" gives 8.
            PlayerPrefs.SetInt("missiontocomplete103", int.Parse(PlayerPrefs.GetString("territoriesLevel12")) + 3);
            // Marks mission 9 as claimed.
            PlayerPrefs.SetInt("completedmission9", 1);
        }

        else if (PlayerPrefs.GetInt("completedmission10task1") == 1 && PlayerPrefs.GetInt("completedmission10task2") == 1 && PlayerPrefs.GetInt("completedmission10task3") == 1 && PlayerPrefs.GetInt("completedmission10") == 0)
        {
            // At 10 percent, 19 gives 190 / 100 = 1 after dropping the .9, for a total of 20.
            BigInteger bonusBase = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("10"));
            BigInteger bonus = BigInteger.Divide(bonusBase, BigInteger.Parse("100"));
            BigInteger newScore = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + bonus;
            PlayerPrefs.SetString("gamescore", newScore.ToString());
            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
            }
            else
            {
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
            }
            autoclickerPopUpthree.SetActive(true);
            PlayerPrefs.SetInt("missionclick10Sec", 1);
            // Prices are 20 * 300 / 100 = 60 in every slot.
            BigInteger reward1Base = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("300"));
            BigInteger reward1 = BigInteger.Divide(reward1Base, BigInteger.Parse("100"));
            PlayerPrefs.SetString("missionrewardtext1", reward1.ToString());
            missionPriceLabel[0].text = "$ " + Calculations(PlayerPrefs.GetString("missionrewardtext1"));
            BigInteger reward2Base = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("300"));
            BigInteger reward2 = BigInteger.Divide(reward2Base, BigInteger.Parse("100"));
            PlayerPrefs.SetString("missionrewardtext2", reward2.ToString());
            missionPriceLabel[1].text = "$ " + Calculations(PlayerPrefs.GetString("missionrewardtext2"));
            BigInteger reward3Base = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("300"));
            BigInteger reward3 = BigInteger.Divide(reward3Base, BigInteger.Parse("100"));
            PlayerPrefs.SetString("missionrewardtext3", reward3.ToString());
            missionPriceLabel[2].text = "$ " + Calculations(PlayerPrefs.GetString("missionrewardtext3"));
            // territoriesLevel10 is read again after mission 8 used it with plus 1. Here
            // missiontocomplete111 takes it plus 3, and missiontocomplete112 takes
            // territoriesLevel13 plus 1. Levels 6 and 4 give 9 and 5.
            PlayerPrefs.SetInt("missiontocomplete111", int.Parse(PlayerPrefs.GetString("territoriesLevel10")) + 3);
            PlayerPrefs.SetInt("missiontocomplete112", int.Parse(PlayerPrefs.GetString("territoriesLevel13")) + 1);
            // Marks mission 10 as claimed after its two targets are stored.
            PlayerPrefs.SetInt("completedmission10", 1);
        }

        else if (PlayerPrefs.GetInt("completedmission11task1") == 1 && PlayerPrefs.GetInt("completedmission11task2") == 1 && PlayerPrefs.GetInt("completedmission11task3") == 1 && PlayerPrefs.GetInt("completedmission11") == 0)
        {
            // At 10 percent, 654,321 gives 6,543,210 / 100 = 65,432 after dropping the .1. The
            // total is 719,753, still six digits and shown through CalculationBelow.
            BigInteger bonusBase = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("10"));
            BigInteger bonus = BigInteger.Divide(bonusBase, BigInteger.Parse("100"));
            BigInteger newScore = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + bonus;
            PlayerPrefs.SetString("gamescore", newScore.ToString());
            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
            }
            else
            {
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
            }
            autoclickerPopUpthree.SetActive(true);
            PlayerPrefs.SetInt("missionclick10Sec", 1);
            // Prices are 719,753 * 300 / 100 = 2,159,259 per slot.
            BigInteger reward1Base = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("300"));
            BigInteger reward1 = BigInteger.Divide(reward1Base, BigInteger.Parse("100"));
            PlayerPrefs.SetString("missionrewardtext1", reward1.ToString());
            missionPriceLabel[0].text = "$ " + Calculations(PlayerPrefs.GetString("missionrewardtext1"));
            BigInteger reward2Base = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("300"));
            BigInteger reward2 = BigInteger.Divide(reward2Base, BigInteger.Parse("100"));
            PlayerPrefs.SetString("missionrewardtext2", reward2.ToString());
            missionPriceLabel[1].text = "$ " + Calculations(PlayerPrefs.GetString("missionrewardtext2"));
            BigInteger reward3Base = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("300"));
            BigInteger reward3 = BigInteger.Divide(reward3Base, BigInteger.Parse("100"));
            PlayerPrefs.SetString("missionrewardtext3", reward3.ToString());
            missionPriceLabel[2].text = "$ " + Calculations(PlayerPrefs.GetString("missionrewardtext3"));

            // Mission 11 writes no target and only records the claim.
            PlayerPrefs.SetInt("completedmission11", 1);
        }

        else if (PlayerPrefs.GetInt("completedmission12task1") == 1 && PlayerPrefs.GetInt("completedmission12task2") == 1 && PlayerPrefs.GetInt("completedmission12task3") == 1 && PlayerPrefs.GetInt("completedmission12") == 0)
        {
            // At 30 percent, 10 gives 300 / 100 = 3, for a total of 13.
            BigInteger bonusBase = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("30"));
            BigInteger bonus = BigInteger.Divide(bonusBase, BigInteger.Parse("100"));
            BigInteger newScore = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + bonus;
            PlayerPrefs.SetString("gamescore", newScore.ToString());
            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
            }
            else
            {
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
            }

            // Each slot is 13 * 300 / 100 = 39.
            BigInteger reward1Base = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("300"));
            BigInteger reward1 = BigInteger.Divide(reward1Base, BigInteger.Parse("100"));
            PlayerPrefs.SetString("missionrewardtext1", reward1.ToString());
            missionPriceLabel[0].text = "$ " + Calculations(PlayerPrefs.GetString("missionrewardtext1"));
            BigInteger reward2Base = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("300"));
            BigInteger reward2 = BigInteger.Divide(reward2Base, BigInteger.Parse("100"));
            PlayerPrefs.SetString("missionrewardtext2", reward2.ToString());
            missionPriceLabel[1].text = "$ " + Calculations(PlayerPrefs.GetString("missionrewardtext2"));
            BigInteger reward3Base = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("300"));
            BigInteger reward3 = BigInteger.Divide(reward3Base, BigInteger.Parse("100"));
            PlayerPrefs.SetString("missionrewardtext3", reward3.ToString());
            missionPriceLabel[2].text = "$ " + Calculations(PlayerPrefs.GetString("missionrewardtext3"));
            // missiontocomplete133 is territoriesLevel13 plus 3. Mission 10 read the same level
            // with plus 1 for missiontocomplete112.
            PlayerPrefs.SetInt("missiontocomplete133", int.Parse(PlayerPrefs.GetString("territoriesLevel13")) + 3);
            // Marks mission 12 as claimed. Mission 12 is a 30 percent branch, so it leaves the
            // auto-clicker flag alone.
            PlayerPrefs.SetInt("completedmission12", 1);
        }

        else if (PlayerPrefs.GetInt("completedmission13task1") == 1 && PlayerPrefs.GetInt("completedmission13task2") == 1 && PlayerPrefs.GetInt("completedmission13task3") == 1 && PlayerPrefs.GetInt("completedmission13") == 0)
        {
            // At 30 percent, 77,777 gives 2,333,310 / 100 = 23,333 after dropping the .1, for a
            // total of 101,110.
            BigInteger bonusBase = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("30"));
            BigInteger bonus = BigInteger.Divide(bonusBase, BigInteger.Parse("100"));
            BigInteger newScore = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + bonus;
            PlayerPrefs.SetString("gamescore", newScore.ToString());
            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
            }
            else
            {
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
            }
            // Prices are 101,110 * 300 / 100 = 303,330 per slot.
            BigInteger reward1Base = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("300"));
            BigInteger reward1 = BigInteger.Divide(reward1Base, BigInteger.Parse("100"));
            PlayerPrefs.SetString("missionrewardtext1", reward1.ToString());
            missionPriceLabel[0].text = "$ " + Calculations(PlayerPrefs.GetString("missionrewardtext1"));
            BigInteger reward2Base = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("300"));
            BigInteger reward2 = BigInteger.Divide(reward2Base, BigInteger.Parse("100"));
            PlayerPrefs.SetString("missionrewardtext2", reward2.ToString());
            missionPriceLabel[1].text = "$ " + Calculations(PlayerPrefs.GetString("missionrewardtext2"));
            BigInteger reward3Base = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("300"));
            BigInteger reward3 = BigInteger.Divide(reward3Base, BigInteger.Parse("100"));
            PlayerPrefs.SetString("missionrewardtext3", reward3.ToString());
            missionPriceLabel[2].text = "$ " + Calculations(PlayerPrefs.GetString("missionrewardtext3"));
            // Both targets add 3. missiontocomplete142 comes from territoriesLevel15 and
            // missiontocomplete143 from territoriesLevel14, so levels 2 and 7 give 5 and 10.
            PlayerPrefs.SetInt("missiontocomplete142", int.Parse(PlayerPrefs.GetString("territoriesLevel15")) + 3);
            PlayerPrefs.SetInt("missiontocomplete143", int.Parse(PlayerPrefs.GetString("territoriesLevel14")) + 3);
            // Marks mission 13 as claimed.
            PlayerPrefs.SetInt("completedmission13", 1);
        }
        else if (PlayerPrefs.GetInt("completedmission14task1") == 1 && PlayerPrefs.GetInt("completedmission14task2") == 1 && PlayerPrefs.GetInt("completedmission14task3") == 1 && PlayerPrefs.GetInt("completedmission14") == 0)
        {
            // At 10 percent, 3,210,000 gives 32,100,000 / 100 = 321,000 exactly, for a total of
            // 3,531,000.
            BigInteger bonusBase = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("10"));
            BigInteger bonus = BigInteger.Divide(bonusBase, BigInteger.Parse("100"));
            BigInteger newScore = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + bonus;
            PlayerPrefs.SetString("gamescore", newScore.ToString());
            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
            }
            else
            {
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
            }
            // Mission 14 pays 10 percent, so it raises the auto-clicker flag again. Setting it to
            // 1 when it is already 1 leaves the stored value unchanged.
            autoclickerPopUpthree.SetActive(true);
            PlayerPrefs.SetInt("missionclick10Sec", 1);
            // Prices are 3,531,000 * 300 / 100 = 10,593,000 in each slot.
            BigInteger reward1Base = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("300"));
            BigInteger reward1 = BigInteger.Divide(reward1Base, BigInteger.Parse("100"));
            PlayerPrefs.SetString("missionrewardtext1", reward1.ToString());
            missionPriceLabel[0].text = "$ " + Calculations(PlayerPrefs.GetString("missionrewardtext1"));
            BigInteger reward2Base = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("300"));
            BigInteger reward2 = BigInteger.Divide(reward2Base, BigInteger.Parse("100"));
            PlayerPrefs.SetString("missionrewardtext2", reward2.ToString());
            missionPriceLabel[1].text = "$ " + Calculations(PlayerPrefs.GetString("missionrewardtext2"));
            BigInteger reward3Base = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("300"));
            BigInteger reward3 = BigInteger.Divide(reward3Base, BigInteger.Parse("100"));
            PlayerPrefs.SetString("missionrewardtext3", reward3.ToString());
            missionPriceLabel[2].text = "$ " + Calculations(PlayerPrefs.GetString("missionrewardtext3"));
            // territoriesLevel14 is read again with plus 3, as mission 13 read it for
            // missiontocomplete143. missiontocomplete153 takes territoriesLevel16 plus 2, so
            // levels 7 and 1 give 10 and 3.
            PlayerPrefs.SetInt("missiontocomplete152", int.Parse(PlayerPrefs.GetString("territoriesLevel14")) + 3);
            PlayerPrefs.SetInt("missiontocomplete153", int.Parse(PlayerPrefs.GetString("territoriesLevel16")) + 2);
            // Marks mission 14 as claimed once both targets are saved.
            PlayerPrefs.SetInt("completedmission14", 1);
        }
        else if (PlayerPrefs.GetInt("completedmission15task1") == 1 && PlayerPrefs.GetInt("completedmission15task2") == 1 && PlayerPrefs.GetInt("completedmission15task3") == 1 && PlayerPrefs.GetInt("completedmission15") == 0)
        {
            // At 30 percent, a score of 1 gives 30 / 100 = 0, so the cash stays at 1. The
            // truncation means no bonus until the total reaches 4.
            BigInteger bonusBase = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("30"));
            BigInteger bonus = BigInteger.Divide(bonusBase, BigInteger.Parse("100"));
            BigInteger newScore = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + bonus;
            PlayerPrefs.SetString("gamescore", newScore.ToString());
            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
            }
            else
            {
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
            }

            // Prices still follow the rule: 1 * 300 / 100 = 3.
            BigInteger reward1Base = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("300"));
            BigInteger reward1 = BigInteger.Divide(reward1Base, BigInteger.Parse("100"));
            PlayerPrefs.SetString("missionrewardtext1", reward1.ToString());
            missionPriceLabel[0].text = "$ " + Calculations(PlayerPrefs.GetString("missionrewardtext1"));
            BigInteger reward2Base = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("300"));
            BigInteger reward2 = BigInteger.Divide(reward2Base, BigInteger.Parse("100"));
            PlayerPrefs.SetString("missionrewardtext2", reward2.ToString());
            missionPriceLabel[1].text = "$ " + Calculations(PlayerPrefs.GetString("missionrewardtext2"));
            BigInteger reward3Base = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("300"));
            BigInteger reward3 = BigInteger.Divide(reward3Base, BigInteger.Parse("100"));
            PlayerPrefs.SetString("missionrewardtext3", reward3.ToString());
            missionPriceLabel[2].text = "$ " + Calculations(PlayerPrefs.GetString("missionrewardtext3"));
            // Mission 15 sets no target and only records the claim.
            PlayerPrefs.SetInt("completedmission15", 1);
        }
        else if (PlayerPrefs.GetInt("completedmission16task1") == 1 && PlayerPrefs.GetInt("completedmission16task2") == 1 && PlayerPrefs.GetInt("completedmission16task3") == 1 && PlayerPrefs.GetInt("completedmission16") == 0)
        {
            // At 10 percent, 48,000,000 gives 4,800,000, for a total of 52,800,000.
            BigInteger bonusBase = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("10"));
            BigInteger bonus = BigInteger.Divide(bonusBase, BigInteger.Parse("100"));
            BigInteger newScore = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + bonus;
            PlayerPrefs.SetString("gamescore", newScore.ToString());
            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
            }
            else
            {
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
            }
            autoclickerPopUpthree.SetActive(true);
            PlayerPrefs.SetInt("missionclick10Sec", 1);
            // Prices are 52,800,000 * 300 / 100 = 158,400,000 per slot.
            BigInteger reward1Base = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("300"));
            BigInteger reward1 = BigInteger.Divide(reward1Base, BigInteger.Parse("100"));
            PlayerPrefs.SetString("missionrewardtext1", reward1.ToString());
            missionPriceLabel[0].text = "$ " + Calculations(PlayerPrefs.GetString("missionrewardtext1"));
            BigInteger reward2Base = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("300"));
            BigInteger reward2 = BigInteger.Divide(reward2Base, BigInteger.Parse("100"));
            PlayerPrefs.SetString("missionrewardtext2", reward2.ToString());
            missionPriceLabel[1].text = "$ " + Calculations(PlayerPrefs.GetString("missionrewardtext2"));
            BigInteger reward3Base = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("300"));
            BigInteger reward3 = BigInteger.Divide(reward3Base, BigInteger.Parse("100"));
            PlayerPrefs.SetString("missionrewardtext3", reward3.ToString());
            missionPriceLabel[2].text = "$ " + Calculations(PlayerPrefs.GetString("missionrewardtext3"));
            // missiontocomplete171 is territoriesLevel17 plus 3, so a stored "9" gives 12.
            PlayerPrefs.SetInt("missiontocomplete171", int.Parse(PlayerPrefs.GetString("territoriesLevel17")) + 3);
            // Marks mission 16 as claimed.
            PlayerPrefs.SetInt("completedmission16", 1);
        }
        else if (PlayerPrefs.GetInt("completedmission17task1") == 1 && PlayerPrefs.GetInt("completedmission17task2") == 1 && PlayerPrefs.GetInt("completedmission17task3") == 1 && PlayerPrefs.GetInt("completedmission17") == 0)
        {
            // At 10 percent, 505 gives 5,050 / 100 = 50 after dropping the .5, for a total of 555.
            BigInteger bonusBase = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("10"));
            BigInteger bonus = BigInteger.Divide(bonusBase, BigInteger.Parse("100"));
            BigInteger newScore = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + bonus;
            PlayerPrefs.SetString("gamescore", newScore.ToString());
            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
            }
            else
            {
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
            }
            autoclickerPopUpthree.SetActive(true);
            PlayerPrefs.SetInt("missionclick10Sec", 1);
            // Each slot is 555 * 300 / 100 = 1,665.
            BigInteger reward1Base = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("300"));
            BigInteger reward1 = BigInteger.Divide(reward1Base, BigInteger.Parse("100"));
            PlayerPrefs.SetString("missionrewardtext1", reward1.ToString());
            missionPriceLabel[0].text = "$ " + Calculations(PlayerPrefs.GetString("missionrewardtext1"));
            BigInteger reward2Base = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("300"));
            BigInteger reward2 = BigInteger.Divide(reward2Base, BigInteger.Parse("100"));
            PlayerPrefs.SetString("missionrewardtext2", reward2.ToString());
            missionPriceLabel[1].text = "$ " + Calculations(PlayerPrefs.GetString("missionrewardtext2"));
            BigInteger reward3Base = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("300"));
            BigInteger reward3 = BigInteger.Divide(reward3Base, BigInteger.Parse("100"));
            PlayerPrefs.SetString("missionrewardtext3", reward3.ToString());
            missionPriceLabel[2].text = "$ " + Calculations(PlayerPrefs.GetString("missionrewardtext3"));
            // Mission 17 writes no target. Its branch shows the auto-clicker popup and then
            // records the claim.
            PlayerPrefs.SetInt("completedmission17", 1);
        }
        else if (PlayerPrefs.GetInt("completedmission18task1") == 1 && PlayerPrefs.GetInt("completedmission18task2") == 1 && PlayerPrefs.GetInt("completedmission18task3") == 1 && PlayerPrefs.GetInt("completedmission18") == 0)
        {
            // At 30 percent, 12,345 gives 370,350 / 100 = 3,703 after dropping the .5, for a total
            // of 16,048.
            BigInteger bonusBase = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("30"));
            BigInteger bonus = BigInteger.Divide(bonusBase, BigInteger.Parse("100"));
            BigInteger newScore = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + bonus;
            PlayerPrefs.SetString("gamescore", newScore.ToString());
            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
            }
            else
            {
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
            }

            // Prices are 16,048 * 300 / 100 = 48,144 per slot.
            BigInteger reward1Base = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("300"));
            BigInteger reward1 = BigInteger.Divide(reward1Base, BigInteger.Parse("100"));
            PlayerPrefs.SetString("missionrewardtext1", reward1.ToString());
            missionPriceLabel[0].text = "$ " + Calculations(PlayerPrefs.GetString("missionrewardtext1"));
            BigInteger reward2Base = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("300"));
            BigInteger reward2 = BigInteger.Divide(reward2Base, BigInteger.Parse("100"));
            PlayerPrefs.SetString("missionrewardtext2", reward2.ToString());
            missionPriceLabel[1].text = "$ " + Calculations(PlayerPrefs.GetString("missionrewardtext2"));
            BigInteger reward3Base = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("300"));
            BigInteger reward3 = BigInteger.Divide(reward3Base, BigInteger.Parse("100"));
            PlayerPrefs.SetString("missionrewardtext3", reward3.ToString());
            missionPriceLabel[2].text = "$ " + Calculations(PlayerPrefs.GetString("missionrewardtext3"));
            // missiontocomplete192 is territoriesLevel19 plus 3, so a stored "0" gives 3.
            PlayerPrefs.SetInt("missiontocomplete192", int.Parse(PlayerPrefs.GetString("territoriesLevel19")) + 3);
            // Marks mission 18 as claimed.
            PlayerPrefs.SetInt("completedmission18", 1);
        }
        else if (PlayerPrefs.GetInt("completedmission19task1") == 1 && PlayerPrefs.GetInt("completedmission19task2") == 1 && PlayerPrefs.GetInt("completedmission19task3") == 1 && PlayerPrefs.GetInt("completedmission19") == 0)
        {

            // At 10 percent, 8,888,888 gives 88,888,880 / 100 = 888,888 after dropping the .8, for
            // a total of 9,777,776.
            BigInteger bonusBase = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("10"));
            BigInteger bonus = BigInteger.Divide(bonusBase, BigInteger.Parse("100"));
            BigInteger newScore = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + bonus;
            PlayerPrefs.SetString("gamescore", newScore.ToString());
            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
            }
            else
            {
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
            }

            // As a 10 percent mission, mission 19 shows the popup and sets the auto-clicker flag.
            autoclickerPopUpthree.SetActive(true);
            PlayerPrefs.SetInt("missionclick10Sec", 1);
            // Prices are 9,777,776 * 300 / 100 = 29,333,328 in each slot.
            BigInteger reward1Base = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("300"));
            BigInteger reward1 = BigInteger.Divide(reward1Base, BigInteger.Parse("100"));
            PlayerPrefs.SetString("missionrewardtext1", reward1.ToString());
            missionPriceLabel[0].text = "$ " + Calculations(PlayerPrefs.GetString("missionrewardtext1"));
            BigInteger reward2Base = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("300"));
            BigInteger reward2 = BigInteger.Divide(reward2Base, BigInteger.Parse("100"));
            PlayerPrefs.SetString("missionrewardtext2", reward2.ToString());
            missionPriceLabel[1].text = "$ " + Calculations(PlayerPrefs.GetString("missionrewardtext2"));
            BigInteger reward3Base = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("300"));
            BigInteger reward3 = BigInteger.Divide(reward3Base, BigInteger.Parse("100"));
            PlayerPrefs.SetString("missionrewardtext3", reward3.ToString());
            missionPriceLabel[2].text = "$ " + Calculations(PlayerPrefs.GetString("missionrewardtext3"));
            // missiontocomplete202 is territoriesLevel20 plus 3.
            PlayerPrefs.SetInt("missiontocomplete202", int.Parse(PlayerPrefs.GetString("territoriesLevel20")) + 3);
            // Marks mission 19 as claimed.
            PlayerPrefs.SetInt("completedmission19", 1);
        }
        else if (PlayerPrefs.GetInt("completedmission20task1") == 1 && PlayerPrefs.GetInt("completedmission20task2") == 1 && PlayerPrefs.GetInt("completedmission20task3") == 1 && PlayerPrefs.GetInt("completedmission20") == 0)
        {
            // At 30 percent, 66 gives 1,980 / 100 = 19 after dropping the .8, for a total of 85.
            BigInteger bonusBase = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("30"));
            BigInteger bonus = BigInteger.Divide(bonusBase, BigInteger.Parse("100"));
            BigInteger newScore = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + bonus;
            PlayerPrefs.SetString("gamescore", newScore.ToString());
            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
            }
            else
            {
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
            }

            // Each slot is 85 * 300 / 100 = 255.
            BigInteger reward1Base = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("300"));
            BigInteger reward1 = BigInteger.Divide(reward1Base, BigInteger.Parse("100"));
            PlayerPrefs.SetString("missionrewardtext1", reward1.ToString());
            missionPriceLabel[0].text = "$ " + Calculations(PlayerPrefs.GetString("missionrewardtext1"));
            BigInteger reward2Base = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("300"));
            BigInteger reward2 = BigInteger.Divide(reward2Base, BigInteger.Parse("100"));
            PlayerPrefs.SetString("missionrewardtext2", reward2.ToString());
            missionPriceLabel[1].text = "$ " + Calculations(PlayerPrefs.GetString("missionrewardtext2"));
            BigInteger reward3Base = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("300"));
            BigInteger reward3 = BigInteger.Divide(reward3Base, BigInteger.Parse("100"));
            PlayerPrefs.SetString("missionrewardtext3", reward3.ToString());
            missionPriceLabel[2].text = "$ " + Calculations(PlayerPrefs.GetString("missionrewardtext3"));
            // missiontocomplete211 is territoriesLevel21 plus 3.
            PlayerPrefs.SetInt("missiontocomplete211", int.Parse(PlayerPrefs.GetString("territoriesLevel21")) + 3);
            // Marks mission 20 as claimed.
            PlayerPrefs.SetInt("completedmission20", 1);
        }
        else if (PlayerPrefs.GetInt("completedmission21task1") == 1 && PlayerPrefs.GetInt("completedmission21task2") == 1 && PlayerPrefs.GetInt("completedmission21task3") == 1 && PlayerPrefs.GetInt("completedmission21") == 0)
        {
            // At 10 percent, 1,000,000,000 gives 100,000,000, for a total of 1,100,000,000.
            // BigInteger keeps this exact even as the prices below pass the int range.
            BigInteger bonusBase = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("10"));
            BigInteger bonus = BigInteger.Divide(bonusBase, BigInteger.Parse("100"));
            BigInteger newScore = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + bonus;
            PlayerPrefs.SetString("gamescore", newScore.ToString());
            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
            }
            else
            {
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
            }
            autoclickerPopUpthree.SetActive(true);
            PlayerPrefs.SetInt("missionclick10Sec", 1);
            // Prices are 1,100,000,000 * 300 / 100 = 3,300,000,000. That is beyond int.MaxValue,
            // which is why these amounts stay in BigInteger and strings rather than PlayerPrefs
            // ints.
            BigInteger reward1Base = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("300"));
            BigInteger reward1 = BigInteger.Divide(reward1Base, BigInteger.Parse("100"));
            PlayerPrefs.SetString("missionrewardtext1", reward1.ToString());
            missionPriceLabel[0].text = "$ " + Calculations(PlayerPrefs.GetString("missionrewardtext1"));
            BigInteger reward2Base = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("300"));
            BigInteger reward2 = BigInteger.Divide(reward2Base, BigInteger.Parse("100"));
            PlayerPrefs.SetString("missionrewardtext2", reward2.ToString());
            missionPriceLabel[1].text = "$ " + Calculations(PlayerPrefs.GetString("missionrewardtext2"));
            BigInteger reward3Base = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("300"));
            BigInteger reward3 = BigInteger.Divide(reward3Base, BigInteger.Parse("100"));
            PlayerPrefs.SetString("missionrewardtext3", reward3.ToString());
            missionPriceLabel[2].text = "$ " + Calculations(PlayerPrefs.GetString("missionrewardtext3"));
            // This target adds 5, the largest step used anywhere in the method.
            // missiontocomplete223 is territoriesLevel22 plus 5, so a stored "2" gives 7.
            PlayerPrefs.SetInt("missiontocomplete223", int.Parse(PlayerPrefs.GetString("territoriesLevel22")) + 5);
            // Marks mission 21 as claimed.
            PlayerPrefs.SetInt("completedmission21", 1);
        }
        else if (PlayerPrefs.GetInt("completedmission22task1") == 1 && PlayerPrefs.GetInt("completedmission22task2") == 1 && PlayerPrefs.GetInt("completedmission22task3") == 1 && PlayerPrefs.GetInt("completedmission22") == 0)
        {
            // At 10 percent, 2,468 gives 24,680 / 100 = 246 after dropping the .8, for a total of
            // 2,714.
            BigInteger bonusBase = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("10"));
            BigInteger bonus = BigInteger.Divide(bonusBase, BigInteger.Parse("100"));
            BigInteger newScore = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + bonus;
            PlayerPrefs.SetString("gamescore", newScore.ToString());
            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
            }
            else
            {
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
            }
            autoclickerPopUpthree.SetActive(true);
            PlayerPrefs.SetInt("missionclick10Sec", 1);
            // Prices are 2,714 * 300 / 100 = 8,142 per slot.
            BigInteger reward1Base = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("300"));
            BigInteger reward1 = BigInteger.Divide(reward1Base, BigInteger.Parse("100"));
            PlayerPrefs.SetString("missionrewardtext1", reward1.ToString());
            missionPriceLabel[0].text = "$ " + Calculations(PlayerPrefs.GetString("missionrewardtext1"));
            BigInteger reward2Base = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("300"));
            BigInteger reward2 = BigInteger.Divide(reward2Base, BigInteger.Parse("100"));
            PlayerPrefs.SetString("missionrewardtext2", reward2.ToString());
            missionPriceLabel[1].text = "$ " + Calculations(PlayerPrefs.GetString("missionrewardtext2"));
            BigInteger reward3Base = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("300"));
            BigInteger reward3 = BigInteger.Divide(reward3Base, BigInteger.Parse("100"));
            PlayerPrefs.SetString("missionrewardtext3", reward3.ToString());
            missionPriceLabel[2].text = "$ " + Calculations(PlayerPrefs.GetString("missionrewardtext3"));
            // missiontocomplete233 is territoriesLevel23 plus 1.
            PlayerPrefs.SetInt("missiontocomplete233", int.Parse(PlayerPrefs.GetString("territoriesLevel23")) + 1);
            // Marks mission 22 as claimed.
            PlayerPrefs.SetInt("completedmission22", 1);
        }
        else if (PlayerPrefs.GetInt("completedmission23task1") == 1 && PlayerPrefs.GetInt("completedmission23task2") == 1 && PlayerPrefs.GetInt("completedmission23task3") == 1 && PlayerPrefs.GetInt("completedmission23") == 0)
        {
            // At 10 percent, 99 gives 990 / 100 = 9 after dropping the .9, for a total of 108.
            BigInteger bonusBase = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("10"));
            BigInteger bonus = BigInteger.Divide(bonusBase, BigInteger.Parse("100"));
            BigInteger newScore = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + bonus;
            PlayerPrefs.SetString("gamescore", newScore.ToString());
            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
            }
            else
            {
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
            }
            autoclickerPopUpthree.SetActive(true);
            PlayerPrefs.SetInt("missionclick10Sec", 1);
            // Each slot is 108 * 300 / 100 = 324.
            BigInteger reward1Base = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("300"));
            BigInteger reward1 = BigInteger.Divide(reward1Base, BigInteger.Parse("100"));
            PlayerPrefs.SetString("missionrewardtext1", reward1.ToString());
            missionPriceLabel[0].text = "$ " + Calculations(PlayerPrefs.GetString("missionrewardtext1"));
            BigInteger reward2Base = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("300"));
            BigInteger reward2 = BigInteger.Divide(reward2Base, BigInteger.Parse("100"));
            PlayerPrefs.SetString("missionrewardtext2", reward2.ToString());
            missionPriceLabel[1].text = "$ " + Calculations(PlayerPrefs.GetString("missionrewardtext2"));
            BigInteger reward3Base = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("300"));
            BigInteger reward3 = BigInteger.Divide(reward3Base, BigInteger.Parse("100"));
            PlayerPrefs.SetString("missionrewardtext3", reward3.ToString());
            missionPriceLabel[2].text = "$ " + Calculations(PlayerPrefs.GetString("missionrewardtext3"));
            // missiontocomplete242 is territoriesLevel24 plus 3. The same source level is read
            // again with plus 3 by missions 25 and 29.
            PlayerPrefs.SetInt("missiontocomplete242", int.Parse(PlayerPrefs.GetString("territoriesLevel24")) + 3);
            // Marks mission 23 as claimed.
            PlayerPrefs.SetInt("completedmission23", 1);
        }
        else if (PlayerPrefs.GetInt("completedmission24task1") == 1 && PlayerPrefs.GetInt("completedmission24task2") == 1 && PlayerPrefs.GetInt("completedmission24task3") == 1 && PlayerPrefs.GetInt("completedmission24") == 0)
        {
            // At 30 percent, 400,000 gives 120,000 exactly, for a total of 520,000, still six
            // digits and shown by CalculationBelow.
            BigInteger bonusBase = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("30"));
            BigInteger bonus = BigInteger.Divide(bonusBase, BigInteger.Parse("100"));
            BigInteger newScore = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + bonus;
            PlayerPrefs.SetString("gamescore", newScore.ToString());
            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
            }
            else
            {
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
            }

            // Prices are 520,000 * 300 / 100 = 1,560,000 per slot.
            BigInteger reward1Base = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("300"));
            BigInteger reward1 = BigInteger.Divide(reward1Base, BigInteger.Parse("100"));
            PlayerPrefs.SetString("missionrewardtext1", reward1.ToString());
            missionPriceLabel[0].text = "$ " + Calculations(PlayerPrefs.GetString("missionrewardtext1"));
            BigInteger reward2Base = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("300"));
            BigInteger reward2 = BigInteger.Divide(reward2Base, BigInteger.Parse("100"));
            PlayerPrefs.SetString("missionrewardtext2", reward2.ToString());
            missionPriceLabel[1].text = "$ " + Calculations(PlayerPrefs.GetString("missionrewardtext2"));
            BigInteger reward3Base = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("300"));
            BigInteger reward3 = BigInteger.Divide(reward3Base, BigInteger.Parse("100"));
            PlayerPrefs.SetString("missionrewardtext3", reward3.ToString());
            missionPriceLabel[2].text = "$ " + Calculations(PlayerPrefs.GetString("missionrewardtext3"));
            // This is the first branch whose targets come from operationsLevel keys instead of
            // territoriesLevel keys. operationsLevel24 and operationsLevel25 are each parsed from
            // strings and raised by 1, so stored "3" and "0" give 4 and 1.
            PlayerPrefs.SetInt("missiontocomplete251", int.Parse(PlayerPrefs.GetString("operationsLevel24")) + 1);
            PlayerPrefs.SetInt("missiontocomplete252", int.Parse(PlayerPrefs.GetString("operationsLevel25")) + 1);
            // Marks mission 24 as claimed after both targets are written.
            PlayerPrefs.SetInt("completedmission24", 1);
        }
        else if (PlayerPrefs.GetInt("completedmission25task1") == 1 && PlayerPrefs.GetInt("completedmission25task2") == 1 && PlayerPrefs.GetInt("completedmission25task3") == 1 && PlayerPrefs.GetInt("completedmission25") == 0)
        {

            // At 10 percent, 31,415 gives 314,150 / 100 = 3,141 after dropping the .5, for a total
            // of 34,556.
            BigInteger bonusBase = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("10"));
            BigInteger bonus = BigInteger.Divide(bonusBase, BigInteger.Parse("100"));
            BigInteger newScore = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + bonus;
            PlayerPrefs.SetString("gamescore", newScore.ToString());
            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
            }
            else
            {
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
            }

            // Mission 25 pays 10 percent, so the auto-clicker popup opens and the flag is stored.
            autoclickerPopUpthree.SetActive(true);
            PlayerPrefs.SetInt("missionclick10Sec", 1);
            // Prices are 34,556 * 300 / 100 = 103,668 per slot.
            BigInteger reward1Base = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("300"));
            BigInteger reward1 = BigInteger.Divide(reward1Base, BigInteger.Parse("100"));
            PlayerPrefs.SetString("missionrewardtext1", reward1.ToString());
            missionPriceLabel[0].text = "$ " + Calculations(PlayerPrefs.GetString("missionrewardtext1"));
            BigInteger reward2Base = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("300"));
            BigInteger reward2 = BigInteger.Divide(reward2Base, BigInteger.Parse("100"));
            PlayerPrefs.SetString("missionrewardtext2", reward2.ToString());
            missionPriceLabel[1].text = "$ " + Calculations(PlayerPrefs.GetString("missionrewardtext2"));
            BigInteger reward3Base = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("300"));
            BigInteger reward3 = BigInteger.Divide(reward3Base, BigInteger.Parse("100"));
            PlayerPrefs.SetString("missionrewardtext3", reward3.ToString());
            missionPriceLabel[2].text = "$ " + Calculations(PlayerPrefs.GetString("missionrewardtext3"));
            // missiontocomplete261 is territoriesLevel24 plus 3, the same formula mission 23 used
            // for missiontocomplete242. With an unchanged level, the two targets are equal.
            PlayerPrefs.SetInt("missiontocomplete261", int.Parse(PlayerPrefs.GetString("territoriesLevel24")) + 3);
            // Marks mission 25 as claimed.
            PlayerPrefs.SetInt("completedmission25", 1);
        }
        else if (PlayerPrefs.GetInt("completedmission26task1") == 1 && PlayerPrefs.GetInt("completedmission26task2") == 1 && PlayerPrefs.GetInt("completedmission26task3") == 1 && PlayerPrefs.GetInt("completedmission26") == 0)
        {
            // At 30 percent, 7 gives 210 / 100 = 2, for a total of 9.
            BigInteger bonusBase = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("30"));
            BigInteger bonus = BigInteger.Divide(bonusBase, BigInteger.Parse("100"));
            BigInteger newScore = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + bonus;
            PlayerPrefs.SetString("gamescore", newScore.ToString());
            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
            }
            else
            {
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
            }

            // Each slot is 9 * 300 / 100 = 27.
            BigInteger reward1Base = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("300"));
            BigInteger reward1 = BigInteger.Divide(reward1Base, BigInteger.Parse("100"));
            PlayerPrefs.SetString("missionrewardtext1", reward1.ToString());
            missionPriceLabel[0].text = "$ " + Calculations(PlayerPrefs.GetString("missionrewardtext1"));
            BigInteger reward2Base = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("300"));
            BigInteger reward2 = BigInteger.Divide(reward2Base, BigInteger.Parse("100"));
            PlayerPrefs.SetString("missionrewardtext2", reward2.ToString());
            missionPriceLabel[1].text = "$ " + Calculations(PlayerPrefs.GetString("missionrewardtext2"));
            BigInteger reward3Base = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("300"));
            BigInteger reward3 = BigInteger.Divide(reward3Base, BigInteger.Parse("100"));
            PlayerPrefs.SetString("missionrewardtext3", reward3.ToString());
            missionPriceLabel[2].text = "$ " + Calculations(PlayerPrefs.GetString("missionrewardtext3"));
            // missiontocomplete273 is operationsLevel26 plus 1.
            PlayerPrefs.SetInt("missiontocomplete273", int.Parse(PlayerPrefs.GetString("operationsLevel26")) + 1);
            // Marks mission 26 as claimed.
            PlayerPrefs.SetInt("completedmission26", 1);
        }
        else if (PlayerPrefs.GetInt("completedmission27task1") == 1 && PlayerPrefs.GetInt("completedmission27task2") == 1 && PlayerPrefs.GetInt("completedmission27task3") == 1 && PlayerPrefs.GetInt("completedmission27") == 0)
        {
            // At 10 percent, 1,111,111 gives 11,111,110 / 100 = 111,111, for a total of 1,222,222.
            BigInteger bonusBase = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("10"));
            BigInteger bonus = BigInteger.Divide(bonusBase, BigInteger.Parse("100"));
            BigInteger newScore = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + bonus;
            PlayerPrefs.SetString("gamescore", newScore.ToString());
            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
            }
            else
            {
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
            }
            autoclickerPopUpthree.SetActive(true);
            PlayerPrefs.SetInt("missionclick10Sec", 1);
            // Prices are 1,222,222 * 300 / 100 = 3,666,666 per slot.
            BigInteger reward1Base = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("300"));
            BigInteger reward1 = BigInteger.Divide(reward1Base, BigInteger.Parse("100"));
            PlayerPrefs.SetString("missionrewardtext1", reward1.ToString());
            missionPriceLabel[0].text = "$ " + Calculations(PlayerPrefs.GetString("missionrewardtext1"));
            BigInteger reward2Base = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("300"));
            BigInteger reward2 = BigInteger.Divide(reward2Base, BigInteger.Parse("100"));
            PlayerPrefs.SetString("missionrewardtext2", reward2.ToString());
            missionPriceLabel[1].text = "$ " + Calculations(PlayerPrefs.GetString("missionrewardtext2"));
            BigInteger reward3Base = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("300"));
            BigInteger reward3 = BigInteger.Divide(reward3Base, BigInteger.Parse("100"));
            PlayerPrefs.SetString("missionrewardtext3", reward3.ToString());
            missionPriceLabel[2].text = "$ " + Calculations(PlayerPrefs.GetString("missionrewardtext3"));
            // These read the same two keys as mission 24, now with plus 3 instead of plus 1. With
            // unchanged operationsLevel24 and operationsLevel25 of 3 and 0, the targets are 6 and
            // 3.
            PlayerPrefs.SetInt("missiontocomplete281", int.Parse(PlayerPrefs.GetString("operationsLevel24")) + 3);
            PlayerPrefs.SetInt("missiontocomplete283", int.Parse(PlayerPrefs.GetString("operationsLevel25")) + 3);
            // Marks mission 27 as claimed.
            PlayerPrefs.SetInt("completedmission27", 1);
        }
        else if (PlayerPrefs.GetInt("completedmission28task1") == 1 && PlayerPrefs.GetInt("completedmission28task2") == 1 && PlayerPrefs.GetInt("completedmission28task3") == 1 && PlayerPrefs.GetInt("completedmission28") == 0)
        {
            // At 10 percent, 56,789 gives 567,890 / 100 = 5,678 after dropping the .9, for a total
            // of 62,467.
            BigInteger bonusBase = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("10"));
            BigInteger bonus = BigInteger.Divide(bonusBase, BigInteger.Parse("100"));
            BigInteger newScore = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + bonus;
            PlayerPrefs.SetString("gamescore", newScore.ToString());
            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
            }
            else
            {
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
            }
            autoclickerPopUpthree.SetActive(true);
            PlayerPrefs.SetInt("missionclick10Sec", 1);
            // Prices are 62,467 * 300 / 100 = 187,401 per slot.
            BigInteger reward1Base = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("300"));
            BigInteger reward1 = BigInteger.Divide(reward1Base, BigInteger.Parse("100"));
            PlayerPrefs.SetString("missionrewardtext1", reward1.ToString());
            missionPriceLabel[0].text = "$ " + Calculations(PlayerPrefs.GetString("missionrewardtext1"));
            BigInteger reward2Base = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("300"));
            BigInteger reward2 = BigInteger.Divide(reward2Base, BigInteger.Parse("100"));
            PlayerPrefs.SetString("missionrewardtext2", reward2.ToString());
            missionPriceLabel[1].text = "$ " + Calculations(PlayerPrefs.GetString("missionrewardtext2"));
            BigInteger reward3Base = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("300"));
            BigInteger reward3 = BigInteger.Divide(reward3Base, BigInteger.Parse("100"));
            PlayerPrefs.SetString("missionrewardtext3", reward3.ToString());
            missionPriceLabel[2].text = "$ " + Calculations(PlayerPrefs.GetString("missionrewardtext3"));
            // missiontocomplete293 is operationsLevel25 plus 3.
            PlayerPrefs.SetInt("missiontocomplete293", int.Parse(PlayerPrefs.GetString("operationsLevel25")) + 3);
            // Marks mission 28 as claimed.
            PlayerPrefs.SetInt("completedmission28", 1);
        }
        else if (PlayerPrefs.GetInt("completedmission29task1") == 1 && PlayerPrefs.GetInt("completedmission29task2") == 1 && PlayerPrefs.GetInt("completedmission29task3") == 1 && PlayerPrefs.GetInt("completedmission29") == 0)
        {
            // At 30 percent, 3,333,333 gives 99,999,990 / 100 = 999,999 after dropping the .9, for
            // a total of 4,333,332.
            BigInteger bonusBase = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("30"));
            BigInteger bonus = BigInteger.Divide(bonusBase, BigInteger.Parse("100"));
            BigInteger newScore = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + bonus;
            PlayerPrefs.SetString("gamescore", newScore.ToString());
            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
            }
            else
            {
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
            }

            // Prices are 4,333,332 * 300 / 100 = 12,999,996 per slot.
            BigInteger reward1Base = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("300"));
            BigInteger reward1 = BigInteger.Divide(reward1Base, BigInteger.Parse("100"));
            PlayerPrefs.SetString("missionrewardtext1", reward1.ToString());
            missionPriceLabel[0].text = "$ " + Calculations(PlayerPrefs.GetString("missionrewardtext1"));
            BigInteger reward2Base = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("300"));
            BigInteger reward2 = BigInteger.Divide(reward2Base, BigInteger.Parse("100"));
            PlayerPrefs.SetString("missionrewardtext2", reward2.ToString());
            missionPriceLabel[1].text = "$ " + Calculations(PlayerPrefs.GetString("missionrewardtext2"));
            BigInteger reward3Base = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("300"));
            BigInteger reward3 = BigInteger.Divide(reward3Base, BigInteger.Parse("100"));
            PlayerPrefs.SetString("missionrewardtext3", reward3.ToString());
            missionPriceLabel[2].text = "$ " + Calculations(PlayerPrefs.GetString("missionrewardtext3"));
            // missiontocomplete302 is territoriesLevel25 plus 1, and missiontocomplete303 is
            // territoriesLevel24 plus 3. territoriesLevel24 is thus read by missions 23, 25 and 29
            // with the same plus 3.
            PlayerPrefs.SetInt("missiontocomplete302", int.Parse(PlayerPrefs.GetString("territoriesLevel25")) + 1);
            PlayerPrefs.SetInt("missiontocomplete303", int.Parse(PlayerPrefs.GetString("territoriesLevel24")) + 3);
            // Marks mission 29 as claimed.
            PlayerPrefs.SetInt("completedmission29", 1);
        }
        else if (PlayerPrefs.GetInt("completedmission30task1") == 1 && PlayerPrefs.GetInt("completedmission30task2") == 1 && PlayerPrefs.GetInt("completedmission30task3") == 1 && PlayerPrefs.GetInt("completedmission30") == 0)
        {
            // At 10 percent, 500 gives 50, for a total of 550.
            BigInteger bonusBase = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("10"));
            BigInteger bonus = BigInteger.Divide(bonusBase, BigInteger.Parse("100"));
            BigInteger newScore = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + bonus;
            PlayerPrefs.SetString("gamescore", newScore.ToString());
            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
            }
            else
            {
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
            }
            autoclickerPopUpthree.SetActive(true);
            PlayerPrefs.SetInt("missionclick10Sec", 1);
            // Each slot is 550 * 300 / 100 = 1,650.
            BigInteger reward1Base = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("300"));
            BigInteger reward1 = BigInteger.Divide(reward1Base, BigInteger.Parse("100"));
            PlayerPrefs.SetString("missionrewardtext1", reward1.ToString());
            missionPriceLabel[0].text = "$ " + Calculations(PlayerPrefs.GetString("missionrewardtext1"));
            BigInteger reward2Base = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("300"));
            BigInteger reward2 = BigInteger.Divide(reward2Base, BigInteger.Parse("100"));
            PlayerPrefs.SetString("missionrewardtext2", reward2.ToString());
            missionPriceLabel[1].text = "$ " + Calculations(PlayerPrefs.GetString("missionrewardtext2"));
            BigInteger reward3Base = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("300"));
            BigInteger reward3 = BigInteger.Divide(reward3Base, BigInteger.Parse("100"));
            PlayerPrefs.SetString("missionrewardtext3", reward3.ToString());
            missionPriceLabel[2].text = "$ " + Calculations(PlayerPrefs.GetString("missionrewardtext3"));
            // missiontocomplete313 is operationsLevel27 plus 1. Mission 34 later reads the same
            // key with plus 3.
            PlayerPrefs.SetInt("missiontocomplete313", int.Parse(PlayerPrefs.GetString("operationsLevel27")) + 1);
            // Marks mission 30 as claimed.
            PlayerPrefs.SetInt("completedmission30", 1);
        }
        else if (PlayerPrefs.GetInt("completedmission31task1") == 1 && PlayerPrefs.GetInt("completedmission31task2") == 1 && PlayerPrefs.GetInt("completedmission31task3") == 1 && PlayerPrefs.GetInt("completedmission31") == 0)
        {
            // At 10 percent, 123,456,789 gives 1,234,567,890 / 100 = 12,345,678 after dropping the
            // .9, for a total of 135,802,467.
            BigInteger bonusBase = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("10"));
            BigInteger bonus = BigInteger.Divide(bonusBase, BigInteger.Parse("100"));
            BigInteger newScore = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + bonus;
            PlayerPrefs.SetString("gamescore", newScore.ToString());
            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
            }
            else
            {
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
            }
            autoclickerPopUpthree.SetActive(true);
            PlayerPrefs.SetInt("missionclick10Sec", 1);
            // Prices are 135,802,467 * 300 / 100 = 407,407,401 per slot.
            BigInteger reward1Base = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("300"));
            BigInteger reward1 = BigInteger.Divide(reward1Base, BigInteger.Parse("100"));
            PlayerPrefs.SetString("missionrewardtext1", reward1.ToString());
            missionPriceLabel[0].text = "$ " + Calculations(PlayerPrefs.GetString("missionrewardtext1"));
            BigInteger reward2Base = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("300"));
            BigInteger reward2 = BigInteger.Divide(reward2Base, BigInteger.Parse("100"));
            PlayerPrefs.SetString("missionrewardtext2", reward2.ToString());
            missionPriceLabel[1].text = "$ " + Calculations(PlayerPrefs.GetString("missionrewardtext2"));
            BigInteger reward3Base = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("300"));
            BigInteger reward3 = BigInteger.Divide(reward3Base, BigInteger.Parse("100"));
            PlayerPrefs.SetString("missionrewardtext3", reward3.ToString());
            missionPriceLabel[2].text = "$ " + Calculations(PlayerPrefs.GetString("missionrewardtext3"));
            // Mission 31 writes no target and only records the claim.
            PlayerPrefs.SetInt("completedmission31", 1);
        }
        else if (PlayerPrefs.GetInt("completedmission32task1") == 1 && PlayerPrefs.GetInt("completedmission32task2") == 1 && PlayerPrefs.GetInt("completedmission32task3") == 1 && PlayerPrefs.GetInt("completedmission32") == 0)
        {
            // At 30 percent, 20 gives 600 / 100 = 6, for a total of 26.
            BigInteger bonusBase = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("30"));
            BigInteger bonus = BigInteger.Divide(bonusBase, BigInteger.Parse("100"));
            BigInteger newScore = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + bonus;
            PlayerPrefs.SetString("gamescore", newScore.ToString());
            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
            }
            else
            {
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
            }

            // Each slot is 26 * 300 / 100 = 78.
            BigInteger reward1Base = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("300"));
            BigInteger reward1 = BigInteger.Divide(reward1Base, BigInteger.Parse("100"));
            PlayerPrefs.SetString("missionrewardtext1", reward1.ToString());
            missionPriceLabel[0].text = "$ " + Calculations(PlayerPrefs.GetString("missionrewardtext1"));
            BigInteger reward2Base = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("300"));
            BigInteger reward2 = BigInteger.Divide(reward2Base, BigInteger.Parse("100"));
            PlayerPrefs.SetString("missionrewardtext2", reward2.ToString());
            missionPriceLabel[1].text = "$ " + Calculations(PlayerPrefs.GetString("missionrewardtext2"));
            BigInteger reward3Base = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("300"));
            BigInteger reward3 = BigInteger.Divide(reward3Base, BigInteger.Parse("100"));
            PlayerPrefs.SetString("missionrewardtext3", reward3.ToString());
            missionPriceLabel[2].text = "$ " + Calculations(PlayerPrefs.GetString("missionrewardtext3"));
            // Marks mission 32 as claimed. No target and no auto-clicker change come with it.
            PlayerPrefs.SetInt("completedmission32", 1);
        }
        else if (PlayerPrefs.GetInt("completedmission33task1") == 1 && PlayerPrefs.GetInt("completedmission33task2") == 1 && PlayerPrefs.GetInt("completedmission33task3") == 1 && PlayerPrefs.GetInt("completedmission33") == 0)
        {
            // At 30 percent, 100,000 gives 30,000, for a total of 130,000.
            BigInteger bonusBase = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("30"));
            BigInteger bonus = BigInteger.Divide(bonusBase, BigInteger.Parse("100"));
            BigInteger newScore = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + bonus;
            PlayerPrefs.SetString("gamescore", newScore.ToString());
            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
            }
            else
            {
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
            }
            // Prices are 130,000 * 300 / 100 = 390,000 per slot.
            BigInteger reward1Base = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("300"));
            BigInteger reward1 = BigInteger.Divide(reward1Base, BigInteger.Parse("100"));
            PlayerPrefs.SetString("missionrewardtext1", reward1.ToString());
            missionPriceLabel[0].text = "$ " + Calculations(PlayerPrefs.GetString("missionrewardtext1"));
            BigInteger reward2Base = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("300"));
            BigInteger reward2 = BigInteger.Divide(reward2Base, BigInteger.Parse("100"));
            PlayerPrefs.SetString("missionrewardtext2", reward2.ToString());
            missionPriceLabel[1].text = "$ " + Calculations(PlayerPrefs.GetString("missionrewardtext2"));
            BigInteger reward3Base = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("300"));
            BigInteger reward3 = BigInteger.Divide(reward3Base, BigInteger.Parse("100"));
            PlayerPrefs.SetString("missionrewardtext3", reward3.ToString());
            missionPriceLabel[2].text = "$ " + Calculations(PlayerPrefs.GetString("missionrewardtext3"));
            // Marks mission 33 as claimed. Like mission 32, it writes no target.
            PlayerPrefs.SetInt("completedmission33", 1);
        }

        else if (PlayerPrefs.GetInt("completedmission34task1") == 1 && PlayerPrefs.GetInt("completedmission34task2") == 1 && PlayerPrefs.GetInt("completedmission34task3") == 1 && PlayerPrefs.GetInt("completedmission34") == 0)
        {
            // At 10 percent, 72 gives 720 / 100 = 7 after dropping the .2, for a total of 79.
            BigInteger bonusBase = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("10"));
            BigInteger bonus = BigInteger.Divide(bonusBase, BigInteger.Parse("100"));
            BigInteger newScore = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + bonus;
            PlayerPrefs.SetString("gamescore", newScore.ToString());
            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
            }
            else
            {
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
            }
            autoclickerPopUpthree.SetActive(true);
            PlayerPrefs.SetInt("missionclick10Sec", 1);
            // Each slot is 79 * 300 / 100 = 237.
            BigInteger reward1Base = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("300"));
            BigInteger reward1 = BigInteger.Divide(reward1Base, BigInteger.Parse("100"));
            PlayerPrefs.SetString("missionrewardtext1", reward1.ToString());
            missionPriceLabel[0].text = "$ " + Calculations(PlayerPrefs.GetString("missionrewardtext1"));
            BigInteger reward2Base = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("300"));
            BigInteger reward2 = BigInteger.Divide(reward2Base, BigInteger.Parse("100"));
            PlayerPrefs.SetString("missionrewardtext2", reward2.ToString());
            missionPriceLabel[1].text = "$ " + Calculations(PlayerPrefs.GetString("missionrewardtext2"));
            BigInteger reward3Base = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("300"));
            BigInteger reward3 = BigInteger.Divide(reward3Base, BigInteger.Parse("100"));
            PlayerPrefs.SetString("missionrewardtext3", reward3.ToString());
            missionPriceLabel[2].text = "$ " + Calculations(PlayerPrefs.GetString("missionrewardtext3"));
            // missiontocomplete352 is operationsLevel27 plus 3. With an unchanged level of 2,
            // mission 30's target was 3 and this one is 5.
            PlayerPrefs.SetInt("missiontocomplete352", int.Parse(PlayerPrefs.GetString("operationsLevel27")) + 3);
            // Marks mission 34 as claimed.
            PlayerPrefs.SetInt("completedmission34", 1);
        }

        else if (PlayerPrefs.GetInt("completedmission35task1") == 1 && PlayerPrefs.GetInt("completedmission35task2") == 1 && PlayerPrefs.GetInt("completedmission35task3") == 1 && PlayerPrefs.GetInt("completedmission35") == 0)
        {
            // At 30 percent, 45,000,000 gives 13,500,000, for a total of 58,500,000.
            BigInteger bonusBase = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("30"));
            BigInteger bonus = BigInteger.Divide(bonusBase, BigInteger.Parse("100"));
            BigInteger newScore = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + bonus;
            PlayerPrefs.SetString("gamescore", newScore.ToString());
            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
            }
            else
            {
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
            }

            // Prices are 58,500,000 * 300 / 100 = 175,500,000 per slot.
            BigInteger reward1Base = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("300"));
            BigInteger reward1 = BigInteger.Divide(reward1Base, BigInteger.Parse("100"));
            PlayerPrefs.SetString("missionrewardtext1", reward1.ToString());
            missionPriceLabel[0].text = "$ " + Calculations(PlayerPrefs.GetString("missionrewardtext1"));
            BigInteger reward2Base = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("300"));
            BigInteger reward2 = BigInteger.Divide(reward2Base, BigInteger.Parse("100"));
            PlayerPrefs.SetString("missionrewardtext2", reward2.ToString());
            missionPriceLabel[1].text = "$ " + Calculations(PlayerPrefs.GetString("missionrewardtext2"));
            BigInteger reward3Base = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("300"));
            BigInteger reward3 = BigInteger.Divide(reward3Base, BigInteger.Parse("100"));
            PlayerPrefs.SetString("missionrewardtext3", reward3.ToString());
            missionPriceLabel[2].text = "$ " + Calculations(PlayerPrefs.GetString("missionrewardtext3"));
            // missiontocomplete361 is territoriesLevel27 plus 3.
            PlayerPrefs.SetInt("missiontocomplete361", int.Parse(PlayerPrefs.GetString("territoriesLevel27")) + 3);
            // Marks mission 35 as claimed.
            PlayerPrefs.SetInt("completedmission35", 1);
        }

        else if (PlayerPrefs.GetInt("completedmission36task1") == 1 && PlayerPrefs.GetInt("completedmission36task2") == 1 && PlayerPrefs.GetInt("completedmission36task3") == 1 && PlayerPrefs.GetInt("completedmission36") == 0)
        {
            // At 10 percent, 9,999 gives 99,990 / 100 = 999 after dropping the .9, for a total of
            // 10,998.
            BigInteger bonusBase = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("10"));
            BigInteger bonus = BigInteger.Divide(bonusBase, BigInteger.Parse("100"));
            BigInteger newScore = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + bonus;
            PlayerPrefs.SetString("gamescore", newScore.ToString());
            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
            }
            else
            {
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
            }
            autoclickerPopUpthree.SetActive(true);
            PlayerPrefs.SetInt("missionclick10Sec", 1);
            // Prices are 10,998 * 300 / 100 = 32,994 per slot.
            BigInteger reward1Base = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("300"));
            BigInteger reward1 = BigInteger.Divide(reward1Base, BigInteger.Parse("100"));
            PlayerPrefs.SetString("missionrewardtext1", reward1.ToString());
            missionPriceLabel[0].text = "$ " + Calculations(PlayerPrefs.GetString("missionrewardtext1"));
            BigInteger reward2Base = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("300"));
            BigInteger reward2 = BigInteger.Divide(reward2Base, BigInteger.Parse("100"));
            PlayerPrefs.SetString("missionrewardtext2", reward2.ToString());
            missionPriceLabel[1].text = "$ " + Calculations(PlayerPrefs.GetString("missionrewardtext2"));
            BigInteger reward3Base = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("300"));
            BigInteger reward3 = BigInteger.Divide(reward3Base, BigInteger.Parse("100"));
            PlayerPrefs.SetString("missionrewardtext3", reward3.ToString());
            missionPriceLabel[2].text = "$ " + Calculations(PlayerPrefs.GetString("missionrewardtext3"));
            // Both targets add 3: missiontocomplete371 comes from territoriesLevel28 and
            // missiontocomplete373 from territoriesLevel26. Levels 1 and 4 give 4 and 7.
            PlayerPrefs.SetInt("missiontocomplete371", int.Parse(PlayerPrefs.GetString("territoriesLevel28")) + 3);
            PlayerPrefs.SetInt("missiontocomplete373", int.Parse(PlayerPrefs.GetString("territoriesLevel26")) + 3);
            // Marks mission 36 as claimed.
            PlayerPrefs.SetInt("completedmission36", 1);
        }
        else if (PlayerPrefs.GetInt("completedmission37task1") == 1 && PlayerPrefs.GetInt("completedmission37task2") == 1 && PlayerPrefs.GetInt("completedmission37task3") == 1 && PlayerPrefs.GetInt("completedmission37") == 0)
        {
            // The final mission pays 10 percent: 250 gives 2,500 / 100 = 25, for a total of 275.
            BigInteger bonusBase = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("10"));
            BigInteger bonus = BigInteger.Divide(bonusBase, BigInteger.Parse("100"));
            BigInteger newScore = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + bonus;
            PlayerPrefs.SetString("gamescore", newScore.ToString());
            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
            }
            else
            {
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
            }
            // Mission 37 still raises the auto-clicker flag like the other 10 percent missions.
            autoclickerPopUpthree.SetActive(true);
            PlayerPrefs.SetInt("missionclick10Sec", 1);
            // Each slot is 275 * 300 / 100 = 825.
            BigInteger reward1Base = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("300"));
            BigInteger reward1 = BigInteger.Divide(reward1Base, BigInteger.Parse("100"));
            PlayerPrefs.SetString("missionrewardtext1", reward1.ToString());
            missionPriceLabel[0].text = "$ " + Calculations(PlayerPrefs.GetString("missionrewardtext1"));
            BigInteger reward2Base = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("300"));
            BigInteger reward2 = BigInteger.Divide(reward2Base, BigInteger.Parse("100"));
            PlayerPrefs.SetString("missionrewardtext2", reward2.ToString());
            missionPriceLabel[1].text = "$ " + Calculations(PlayerPrefs.GetString("missionrewardtext2"));
            BigInteger reward3Base = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("300"));
            BigInteger reward3 = BigInteger.Divide(reward3Base, BigInteger.Parse("100"));
            PlayerPrefs.SetString("missionrewardtext3", reward3.ToString());
            missionPriceLabel[2].text = "$ " + Calculations(PlayerPrefs.GetString("missionrewardtext3"));
            // completedmission37 is the last claim flag in the chain. Once it is 1, every branch
            // is closed, so later calls change no cash or prices. The same flag also turns off the
            // cooldown below.
            PlayerPrefs.SetInt("completedmission37", 1);
        }
        // The steps from here run on every call, whichever branch matched, even when none did.
        // missionindicator is set back to 0 each time.
        PlayerPrefs.SetInt("missionindicator", 0);
        // commonMissions runs after the paid mission's completed flag and targets are saved, so
        // any PlayerPrefs values it reads already reflect this claim.
        commonMissions();
        // The mission popup, mission and reward objects are hidden together, so the panels close
        // even on a call that paid nothing.
        missionsPopup.SetActive(false);
        missionsmission.SetActive(false);
        missionsReward.SetActive(false);

        // missionWaitObject is hidden here. Nothing in this method shows it again.
        missionWaitObject.SetActive(false);


        // The cooldown starts only while mission 37 is unclaimed. The mission 37 branch sets its
        // flag above, so the very claim that finishes mission 37 already skips it. Before then,
        // the countdown starts on every call, including calls that matched no mission.
        if (PlayerPrefs.GetInt("completedmission37") == 0)
        {
            // CountDownTimer2.instance is used directly, so that instance must already exist when
            // this runs. The counter is set to 60 before activatetimer is turned on, so the timer
            // starts from the full value.
            CountDownTimer2.instance.counterValue = 60;
            CountDownTimer2.instance.activatetimer = true;

            // DateTime.Now.ToBinary packs the local time's ticks and its kind into one long. It is
            // stored as a decimal string because PlayerPrefs holds only int, float and string, and
            // DateTime.FromBinary turns it back into the same local time.
            PlayerPrefs.SetString("sysStringmissionNextbuffer", System.DateTime.Now.ToBinary().ToString());
            // The 60 saved here matches the counterValue set above. Both must change together if
            // the cooldown length changes, or the saved value and the live counter will differ.
            PlayerPrefs.SetInt("missionNexttimerbuffer", 60);
        }
        // The coroutine is started on every call, after all PlayerPrefs writes and panel changes.
        // Unity's StartCoroutine needs this component's GameObject to be active; on an inactive
        // object the coroutine does not start.
        StartCoroutine(notifyPopupWaitTillOpenClose(1f));
    }

    System.Collections.IEnumerator notifyPopupWaitTillOpenClose(float wait)
    {
        yield return new WaitForSeconds(wait);
        missioniconPopup.SetActive(true);
    }
}
