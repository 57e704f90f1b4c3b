/*
 * Picks which restart tier to offer when the restart-for-bonus panel is requested, fills the panel
 * and chooses which restart control the player can use. All state lives in PlayerPrefs.
 * "gamescore" holds the score as a decimal string, ten "restartNClick" ints mark tiers as claimed,
 * and numbered "prestigebongs", "prestigebongvalue" and "finalprestigebongvalue" slots hold one
 * rolled reward. A first chain of checks tries tiers from the smallest target up, and a second
 * chain, used when none fits, tries them from the largest down. When every tier is claimed, a
 * completion popup opens instead.
 */
using UnityEngine;
using System.Numerics;
using System;
using UnityEngine.UI;

public partial class GameManager : MonoBehaviour
{
   /// <summary>
   /// Opens and fills the restart panel. It returns early when another listed window is visible.
   /// Otherwise it activates the panel, sets the level and score labels, and then runs at most one
   /// tier branch. Each branch sets the target and bongs labels, clears every reward slot except
   /// its own, rolls that slot's reward once, shows it, and unlocks the restart control only if the
   /// score has reached the target. The fields bongTempvalue and prestigeTempvalue are overwritten
   /// here as scratch values.
   /// </summary>
   public void promtAtBongPopup()
    {
        // Every window in this list must be inactive, and one visible window makes the whole call
        // do nothing. presstigePopUP is in the list too, so calling again while the panel is open
        // leaves its labels and stored reward untouched.
        if (!Reputation.activeSelf && !Territory.activeSelf && !Operations.activeSelf && !customization.activeSelf && !farm.activeSelf && !store.activeSelf && !ClaimGift.activeSelf && !fbi.activeSelf && !MagicBallPopUp.activeSelf && !inlinewebView.activeSelf && !autoclickerPopUp.activeSelf && !farmUnlockpopup.activeSelf && !fbiGreen.activeSelf && !fbiRed.activeSelf && !fbiclaimReward.activeSelf && !QuitApplication.activeSelf && !bongPrestiage.activeSelf && !presstigePopUP.activeSelf && !storePopUp.activeSelf && !resetgamepopUp.activeSelf && !leaderboard.activeSelf && !resetgameCheatdeathpopUp.activeSelf && !restartGameYesNoPopUp.activeSelf && !customizePopup.activeSelf && !noAdPopUpCust.activeSelf && !autoclickerPopUpAuto.activeSelf && !watchAdpopup.activeSelf && !noAdPopUp.activeSelf && !bongmenupopup.activeSelf && !storeNofificationIconPopup.activeSelf && !moreGamesPopup.activeSelf && !missionsPopup.activeSelf && !newTutorial1.activeSelf && !newTutorial2.activeSelf && !newTutorial3.activeSelf && !newTutorial4.activeSelf && !newTutorial5.activeSelf && !newTutorial6.activeSelf && !newTutorial7.activeSelf && !newTutorial8.activeSelf && !newTutorial9.activeSelf)
        {
            // The panel is shown first, and everything below only fills in its content and toggles
            // its controls.
            presstigePopUP.SetActive(true);

            // The level is only displayed here. Nothing in this method writes "prestigelevel".
            prestigelevelLabel.text = PlayerPrefs.GetInt("prestigelevel").ToString();
            // The score label goes through Calculations. Every condition below parses "gamescore"
            // again from PlayerPrefs, so all tests compare against the same stored string.
            currentpresstigeLabel.text = Calculations(PlayerPrefs.GetString("gamescore"));
            // In the first chain, each test pairs a ceiling of ten times the tier's target with
            // that tier's claimed flag, and tiers run from the smallest target upward. Example: a
            // score of 2e12 with nothing claimed passes 2e12 < 1e13, so this tier is chosen. A
            // score of 5e13 fails here and moves on, so the 1e15 tier is offered even though
            // restart35Click is still 0. A negative score fails every ">= 0" test in this chain.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("0") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) < BigInteger.Parse("10000000000000") && PlayerPrefs.GetInt("restart35Click") == 0)
            {
                // First tier: the target is 1e12, it pays 10 bongs, it uses reward slot 9 and
                // control element 34, and its claimed flag is restart35Click.
                targetpresstigeLabel.text = "$ " + Calculations("1000000000000");
                bongsYouget.text = "10";

                // Together these two loops zero every slot from 0 to 35 except 9, the slot this
                // tier uses. A reward rolled for this tier on an earlier opening survives, and
                // slots left behind by other tiers are wiped.
                for (int i = 0; i < 9; i++)
                {
                    PlayerPrefs.SetInt("prestigebongs" + i, 0);
                    PlayerPrefs.SetInt("prestigebongvalue" + i, 0);
                    PlayerPrefs.SetString("finalprestigebongvalue" + i, "0");
                }
                for (int i = 10; i < 36; i++)
                {
                    PlayerPrefs.SetInt("prestigebongs" + i, 0);
                    PlayerPrefs.SetInt("prestigebongvalue" + i, 0);
                    PlayerPrefs.SetString("finalprestigebongvalue" + i, "0");
                }
                // The reward is rolled only while the prestigebongs9 flag is 0. Once it is set to
                // 1 below, later openings reuse the stored amount instead of rolling again.
                if (PlayerPrefs.GetInt("prestigebongs9") == 0)
                {
                    // UnityEngine.Random.Range with int arguments leaves out the upper bound, so
                    // the roll is 5 to 9. The field bongTempvalue only carries it into
                    // PlayerPrefs.
                    bongTempvalue = UnityEngine.Random.Range(5, 10);
                    PlayerPrefs.SetString("prestigebongvalue" + 9, bongTempvalue.ToString());
                    // The roll is read back from PlayerPrefs and multiplied by 1e11, a tenth of
                    // the target. Example: a roll of 7 gives 7e11, which is 70% of 1e12. Across
                    // the possible rolls the reward runs from 5e11 to 9e11.
                    prestigeTempvalue = BigInteger.Parse(PlayerPrefs.GetString("prestigebongvalue" + 9)) * BigInteger.Parse("100000000000");
                    PlayerPrefs.SetString("finalprestigebongvalue" + 9, prestigeTempvalue.ToString());
                    // The flag is set after both values are stored, so the check above sees slot 9
                    // as rolled only once an amount exists.
                    PlayerPrefs.SetInt("prestigebongs" + 9, 1);
                }
                // The amount shown comes from the saved string, not from prestigeTempvalue, so a
                // reopened panel shows the same reward even when no roll ran this time.
                moneyYougat.text = Calculations(PlayerPrefs.GetString("finalprestigebongvalue" + 9));
                // The control unlocks at the target itself, not at the tenfold ceiling used to
                // pick the tier. Example: a score of 2e12 unlocks it, while 5e11 shows this tier
                // with the control locked.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("1000000000000"))
                {


                    // Every element of restartGameActive is hidden first, so at most one is
                    // visible after the branch finishes.
                    for (int j = 0; j < restartGameActive.Length; j++)
                    {
                        restartGameActive[j].SetActive(false);
                    }
                    // The index is one less than the number in the tier's flag key, so
                    // restart35Click maps to element 34. The array needs at least 35 elements for
                    // this line to run.
                    restartGameActive[34].SetActive(true);
                    // In the unlocked state, restartGameDactive and CheatBtnDeactive are hidden
                    // while CheatBtnActive is shown. The locked branch below sets the exact
                    // opposite.
                    restartGameDactive.SetActive(false);
                    CheatBtnDeactive.SetActive(false);
                    CheatBtnActive.SetActive(true);
                }
                else
                {
                    // In the locked state, no element of restartGameActive stays visible. Only
                    // restartGameDactive and CheatBtnDeactive show, and the tier's target and
                    // reward remain on screen.
                    for (int j = 0; j < restartGameActive.Length; j++)
                    {
                        restartGameActive[j].SetActive(false);
                    }
                    restartGameDactive.SetActive(true);
                    CheatBtnDeactive.SetActive(true);
                    CheatBtnActive.SetActive(false);
                }


            }

            else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("0") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) < BigInteger.Parse("10000000000000000") && PlayerPrefs.GetInt("restart20Click") == 0)
            {
                // Second tier: the target is 1e15, it pays 15 bongs, it uses slot 12 and element
                // 19, and its flag is restart20Click. It is reached with a score below 1e16 once
                // the first tier is either claimed or exceeded tenfold.
                targetpresstigeLabel.text = "$ " + Calculations("1000000000000000");
                bongsYouget.text = "15";

                // Slot 12 is left out of both loops, so this tier's roll is kept while slots 0 to
                // 11 and 13 to 35 are reset.
                for (int i = 0; i < 12; i++)
                {
                    PlayerPrefs.SetInt("prestigebongs" + i, 0);
                    PlayerPrefs.SetInt("prestigebongvalue" + i, 0);
                    PlayerPrefs.SetString("finalprestigebongvalue" + i, "0");
                }

                for (int i = 13; i < 36; i++)
                {
                    PlayerPrefs.SetInt("prestigebongs" + i, 0);
                    PlayerPrefs.SetInt("prestigebongvalue" + i, 0);
                    PlayerPrefs.SetString("finalprestigebongvalue" + i, "0");
                }
                // If slot 12 was already rolled while this tier was offered earlier, this block is
                // skipped and the old amount stands.
                if (PlayerPrefs.GetInt("prestigebongs12") == 0)
                {
                    bongTempvalue = UnityEngine.Random.Range(5, 10);
                    PlayerPrefs.SetString("prestigebongvalue" + 12, bongTempvalue.ToString());
                    // The multiplier here is 1e14. A roll of 5 gives 5e14, half the target, and a
                    // roll of 9 gives 9e14.
                    prestigeTempvalue = BigInteger.Parse(PlayerPrefs.GetString("prestigebongvalue" + 12)) * BigInteger.Parse("100000000000000");
                    PlayerPrefs.SetString("finalprestigebongvalue" + 12, prestigeTempvalue.ToString());
                    PlayerPrefs.SetInt("prestigebongs" + 12, 1);
                }
                moneyYougat.text = Calculations(PlayerPrefs.GetString("finalprestigebongvalue" + 12));
                // Example: a score of 3e15 is below the 1e16 ceiling and at least 1e15, so this
                // tier is offered and unlocked.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("1000000000000000"))
                {


                    for (int j = 0; j < restartGameActive.Length; j++)
                    {
                        restartGameActive[j].SetActive(false);
                    }
                    // restart20Click maps to element 19, following the flag-number-minus-one rule.
                    restartGameActive[19].SetActive(true);
                    restartGameDactive.SetActive(false);
                    CheatBtnDeactive.SetActive(false);
                    CheatBtnActive.SetActive(true);
                }
                else
                {
                    // When the score is below 1e15, the tier stays on screen with its reward
                    // visible but cannot be used.
                    for (int j = 0; j < restartGameActive.Length; j++)
                    {
                        restartGameActive[j].SetActive(false);
                    }
                    restartGameDactive.SetActive(true);
                    CheatBtnDeactive.SetActive(true);
                    CheatBtnActive.SetActive(false);
                }

            }

            else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("0") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) < BigInteger.Parse("10000000000000000000") && PlayerPrefs.GetInt("restart5Click") == 0)
            {
                // Third tier: the target is 1e18, it pays 20 bongs, it uses slot 15 and element 4,
                // and its flag is restart5Click. The score must be below 1e19.
                targetpresstigeLabel.text = "$ " + Calculations("1000000000000000000");
                bongsYouget.text = "20";

                // Slot 15 is the gap between the two zeroing loops here.
                for (int i = 0; i < 15; i++)
                {
                    PlayerPrefs.SetInt("prestigebongs" + i, 0);
                    PlayerPrefs.SetInt("prestigebongvalue" + i, 0);
                    PlayerPrefs.SetString("finalprestigebongvalue" + i, "0");
                }
                for (int i = 16; i < 36; i++)
                {
                    PlayerPrefs.SetInt("prestigebongs" + i, 0);
                    PlayerPrefs.SetInt("prestigebongvalue" + i, 0);
                    PlayerPrefs.SetString("finalprestigebongvalue" + i, "0");
                }
                // The roll happens at most once per stay on this tier, because the slot is cleared
                // only when a different tier's branch runs.
                if (PlayerPrefs.GetInt("prestigebongs15") == 0)
                {
                    bongTempvalue = UnityEngine.Random.Range(5, 10);
                    PlayerPrefs.SetString("prestigebongvalue" + 15, bongTempvalue.ToString());
                    // The multiplier is 1e17. Example: a roll of 9 gives 9e17, which is 90% of the
                    // 1e18 target.
                    prestigeTempvalue = BigInteger.Parse(PlayerPrefs.GetString("prestigebongvalue" + 15)) * BigInteger.Parse("100000000000000000");
                    PlayerPrefs.SetString("finalprestigebongvalue" + 15, prestigeTempvalue.ToString());
                    PlayerPrefs.SetInt("prestigebongs" + 15, 1);
                }
                moneyYougat.text = Calculations(PlayerPrefs.GetString("finalprestigebongvalue" + 15));
                // Example: a score of 1e18 exactly meets the target because the comparison is
                // inclusive.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("1000000000000000000"))
                {


                    for (int j = 0; j < restartGameActive.Length; j++)
                    {
                        restartGameActive[j].SetActive(false);
                    }
                    // restart5Click maps to element 4.
                    restartGameActive[4].SetActive(true);
                    restartGameDactive.SetActive(false);
                    CheatBtnDeactive.SetActive(false);
                    CheatBtnActive.SetActive(true);
                }
                else
                {
                    for (int j = 0; j < restartGameActive.Length; j++)
                    {
                        restartGameActive[j].SetActive(false);
                    }
                    restartGameDactive.SetActive(true);
                    CheatBtnDeactive.SetActive(true);
                    CheatBtnActive.SetActive(false);
                }


            }

            else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("0") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) < BigInteger.Parse("10000000000000000000000") && PlayerPrefs.GetInt("restart26Click") == 0)
            {
                // Fourth tier: the target is 1e21, it pays 25 bongs, it uses slot 18 and element
                // 25, and its flag is restart26Click. The ceiling is 1e22.
                targetpresstigeLabel.text = "$ " + Calculations("1000000000000000000000");
                bongsYouget.text = "25";

                // Slot 18 is left out of the reset, and every other slot from 0 to 35 is zeroed.
                for (int i = 0; i < 18; i++)
                {
                    PlayerPrefs.SetInt("prestigebongs" + i, 0);
                    PlayerPrefs.SetInt("prestigebongvalue" + i, 0);
                    PlayerPrefs.SetString("finalprestigebongvalue" + i, "0");
                }
                for (int i = 19; i < 36; i++)
                {
                    PlayerPrefs.SetInt("prestigebongs" + i, 0);
                    PlayerPrefs.SetInt("prestigebongvalue" + i, 0);
                    PlayerPrefs.SetString("finalprestigebongvalue" + i, "0");
                }
                if (PlayerPrefs.GetInt("prestigebongs18") == 0)
                {
                    bongTempvalue = UnityEngine.Random.Range(5, 10);
                    PlayerPrefs.SetString("prestigebongvalue" + 18, bongTempvalue.ToString());
                    // The multiplier is 1e20. Example: a roll of 6 gives 6e20.
                    prestigeTempvalue = BigInteger.Parse(PlayerPrefs.GetString("prestigebongvalue" + 18)) * BigInteger.Parse("100000000000000000000");
                    PlayerPrefs.SetString("finalprestigebongvalue" + 18, prestigeTempvalue.ToString());
                    PlayerPrefs.SetInt("prestigebongs" + 18, 1);
                }
                moneyYougat.text = Calculations(PlayerPrefs.GetString("finalprestigebongvalue" + 18));
                // Example: a score of 4e20 is below 1e21, so the locked branch runs even though
                // the reward of up to 9e20 is shown.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("1000000000000000000000"))
                {


                    for (int j = 0; j < restartGameActive.Length; j++)
                    {
                        restartGameActive[j].SetActive(false);
                    }
                    // restart26Click maps to element 25.
                    restartGameActive[25].SetActive(true);
                    restartGameDactive.SetActive(false);
                    CheatBtnDeactive.SetActive(false);
                    CheatBtnActive.SetActive(true);
                }
                else
                {
                    for (int j = 0; j < restartGameActive.Length; j++)
                    {
                        restartGameActive[j].SetActive(false);
                    }
                    restartGameDactive.SetActive(true);
                    CheatBtnDeactive.SetActive(true);
                    CheatBtnActive.SetActive(false);
                }


            }

            else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("0") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) < BigInteger.Parse("10000000000000000000000000") && PlayerPrefs.GetInt("restart11Click") == 0)
            {
                // Fifth tier: the target is 1e24, it pays 30 bongs, it uses slot 21 and element
                // 10, and its flag is restart11Click. The ceiling is 1e25.
                targetpresstigeLabel.text = "$ " + Calculations("1000000000000000000000000");
                bongsYouget.text = "30";

                // The reset skips slot 21 and zeroes slots 0 to 20 and 22 to 35.
                for (int i = 0; i < 21; i++)
                {
                    PlayerPrefs.SetInt("prestigebongs" + i, 0);
                    PlayerPrefs.SetInt("prestigebongvalue" + i, 0);
                    PlayerPrefs.SetString("finalprestigebongvalue" + i, "0");
                }
                for (int i = 22; i < 36; i++)
                {
                    PlayerPrefs.SetInt("prestigebongs" + i, 0);
                    PlayerPrefs.SetInt("prestigebongvalue" + i, 0);
                    PlayerPrefs.SetString("finalprestigebongvalue" + i, "0");
                }
                if (PlayerPrefs.GetInt("prestigebongs21") == 0)
                {
                    bongTempvalue = UnityEngine.Random.Range(5, 10);
                    PlayerPrefs.SetString("prestigebongvalue" + 21, bongTempvalue.ToString());
                    // The multiplier is 1e23, so the reward runs from 5e23 to 9e23.
                    prestigeTempvalue = BigInteger.Parse(PlayerPrefs.GetString("prestigebongvalue" + 21)) * BigInteger.Parse("100000000000000000000000");
                    PlayerPrefs.SetString("finalprestigebongvalue" + 21, prestigeTempvalue.ToString());
                    PlayerPrefs.SetInt("prestigebongs" + 21, 1);
                }
                moneyYougat.text = Calculations(PlayerPrefs.GetString("finalprestigebongvalue" + 21));
                // The unlock test compares against the 1e24 target, so a score from 1e24 up to
                // just under 1e25 shows this tier as usable.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("1000000000000000000000000"))
                {


                    for (int j = 0; j < restartGameActive.Length; j++)
                    {
                        restartGameActive[j].SetActive(false);
                    }
                    // restart11Click maps to element 10.
                    restartGameActive[10].SetActive(true);
                    restartGameDactive.SetActive(false);
                    CheatBtnDeactive.SetActive(false);
                    CheatBtnActive.SetActive(true);
                }
                else
                {
                    for (int j = 0; j < restartGameActive.Length; j++)
                    {
                        restartGameActive[j].SetActive(false);
                    }
                    restartGameDactive.SetActive(true);
                    CheatBtnDeactive.SetActive(true);
                    CheatBtnActive.SetActive(false);
                }


            }
            else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("0") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) < BigInteger.Parse("10000000000000000000000000000") && PlayerPrefs.GetInt("restart32Click") == 0)
            {
                // Sixth tier: the target is 1e27, it pays 40 bongs, it uses slot 24 and element
                // 31, and its flag is restart32Click. The ceiling is 1e28.
                targetpresstigeLabel.text = "$ " + Calculations("1000000000000000000000000000");
                bongsYouget.text = "40";

                // The reset keeps slot 24 and zeroes the other thirty-five slots.
                for (int i = 0; i < 24; i++)
                {
                    PlayerPrefs.SetInt("prestigebongs" + i, 0);
                    PlayerPrefs.SetInt("prestigebongvalue" + i, 0);
                    PlayerPrefs.SetString("finalprestigebongvalue" + i, "0");
                }
                for (int i = 25; i < 36; i++)
                {
                    PlayerPrefs.SetInt("prestigebongs" + i, 0);
                    PlayerPrefs.SetInt("prestigebongvalue" + i, 0);
                    PlayerPrefs.SetString("finalprestigebongvalue" + i, "0");
                }
                if (PlayerPrefs.GetInt("prestigebongs24") == 0)
                {
                    bongTempvalue = UnityEngine.Random.Range(5, 10);
                    PlayerPrefs.SetString("prestigebongvalue" + 24, bongTempvalue.ToString());
                    // The multiplier is 1e26. Example: a roll of 8 gives 8e26.
                    prestigeTempvalue = BigInteger.Parse(PlayerPrefs.GetString("prestigebongvalue" + 24)) * BigInteger.Parse("100000000000000000000000000");
                    PlayerPrefs.SetString("finalprestigebongvalue" + 24, prestigeTempvalue.ToString());
                    PlayerPrefs.SetInt("prestigebongs" + 24, 1);
                }
                moneyYougat.text = Calculations(PlayerPrefs.GetString("finalprestigebongvalue" + 24));
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("1000000000000000000000000000"))
                {


                    for (int j = 0; j < restartGameActive.Length; j++)
                    {
                        restartGameActive[j].SetActive(false);
                    }
                    // restart32Click maps to element 31.
                    restartGameActive[31].SetActive(true);
                    restartGameDactive.SetActive(false);
                    CheatBtnDeactive.SetActive(false);
                    CheatBtnActive.SetActive(true);
                }
                else
                {
                    for (int j = 0; j < restartGameActive.Length; j++)
                    {
                        restartGameActive[j].SetActive(false);
                    }
                    restartGameDactive.SetActive(true);
                    CheatBtnDeactive.SetActive(true);
                    CheatBtnActive.SetActive(false);
                }


            }
            else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("0") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) < BigInteger.Parse("10000000000000000000000000000000") && PlayerPrefs.GetInt("restart17Click") == 0)
            {
                // Seventh tier: the target is 1e30, it pays 45 bongs, it uses slot 27 and element
                // 16, and its flag is restart17Click. The ceiling is 1e31.
                targetpresstigeLabel.text = "$ " + Calculations("1000000000000000000000000000000");
                bongsYouget.text = "45";

                // Slot 27 is left untouched, so its roll survives, and both loops together clear
                // the remaining slots.
                for (int i = 0; i < 27; i++)
                {
                    PlayerPrefs.SetInt("prestigebongs" + i, 0);
                    PlayerPrefs.SetInt("prestigebongvalue" + i, 0);
                    PlayerPrefs.SetString("finalprestigebongvalue" + i, "0");
                }
                for (int i = 28; i < 36; i++)
                {
                    PlayerPrefs.SetInt("prestigebongs" + i, 0);
                    PlayerPrefs.SetInt("prestigebongvalue" + i, 0);
                    PlayerPrefs.SetString("finalprestigebongvalue" + i, "0");
                }
                if (PlayerPrefs.GetInt("prestigebongs27") == 0)
                {
                    bongTempvalue = UnityEngine.Random.Range(5, 10);
                    PlayerPrefs.SetString("prestigebongvalue" + 27, bongTempvalue.ToString());
                    // The multiplier is 1e29, so the reward runs from 5e29 to 9e29.
                    prestigeTempvalue = BigInteger.Parse(PlayerPrefs.GetString("prestigebongvalue" + 27)) * BigInteger.Parse("100000000000000000000000000000");
                    PlayerPrefs.SetString("finalprestigebongvalue" + 27, prestigeTempvalue.ToString());
                    PlayerPrefs.SetInt("prestigebongs" + 27, 1);
                }
                moneyYougat.text = Calculations(PlayerPrefs.GetString("finalprestigebongvalue" + 27));
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("1000000000000000000000000000000"))
                {


                    for (int j = 0; j < restartGameActive.Length; j++)
                    {
                        restartGameActive[j].SetActive(false);
                    }
                    // restart17Click maps to element 16.
                    restartGameActive[16].SetActive(true);
                    restartGameDactive.SetActive(false);
                    CheatBtnDeactive.SetActive(false);
                    CheatBtnActive.SetActive(true);
                }
                else
                {
                    for (int j = 0; j < restartGameActive.Length; j++)
                    {
                        restartGameActive[j].SetActive(false);
                    }
                    restartGameDactive.SetActive(true);
                    CheatBtnDeactive.SetActive(true);
                    CheatBtnActive.SetActive(false);
                }


            }
            else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("0") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) < BigInteger.Parse("10000000000000000000000000000000000") && PlayerPrefs.GetInt("restart2Click") == 0)
            {
                // Eighth tier: the target is 1e33, it pays 50 bongs, it uses slot 30 and element
                // 1, and its flag is restart2Click. The ceiling is 1e34.
                targetpresstigeLabel.text = "$ " + Calculations("1000000000000000000000000000000000");
                bongsYouget.text = "50";

                for (int i = 0; i < 30; i++)
                {
                    PlayerPrefs.SetInt("prestigebongs" + i, 0);
                    PlayerPrefs.SetInt("prestigebongvalue" + i, 0);
                    PlayerPrefs.SetString("finalprestigebongvalue" + i, "0");
                }
                // The second loop covers slots 31 to 35, and slot 30 is skipped between the two
                // loops.
                for (int i = 31; i < 36; i++)
                {
                    PlayerPrefs.SetInt("prestigebongs" + i, 0);
                    PlayerPrefs.SetInt("prestigebongvalue" + i, 0);
                    PlayerPrefs.SetString("finalprestigebongvalue" + i, "0");
                }
                if (PlayerPrefs.GetInt("prestigebongs30") == 0)
                {
                    bongTempvalue = UnityEngine.Random.Range(5, 10);
                    PlayerPrefs.SetString("prestigebongvalue" + 30, bongTempvalue.ToString());
                    // The multiplier is 1e32. Example: a roll of 5 gives 5e32.
                    prestigeTempvalue = BigInteger.Parse(PlayerPrefs.GetString("prestigebongvalue" + 30)) * BigInteger.Parse("100000000000000000000000000000000");
                    PlayerPrefs.SetString("finalprestigebongvalue" + 30, prestigeTempvalue.ToString());
                    PlayerPrefs.SetInt("prestigebongs" + 30, 1);
                }
                moneyYougat.text = Calculations(PlayerPrefs.GetString("finalprestigebongvalue" + 30));
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("1000000000000000000000000000000000"))
                {


                    for (int j = 0; j < restartGameActive.Length; j++)
                    {
                        restartGameActive[j].SetActive(false);
                    }
                    // restart2Click maps to element 1.
                    restartGameActive[1].SetActive(true);
                    restartGameDactive.SetActive(false);
                    CheatBtnDeactive.SetActive(false);
                    CheatBtnActive.SetActive(true);
                }
                else
                {
                    for (int j = 0; j < restartGameActive.Length; j++)
                    {
                        restartGameActive[j].SetActive(false);
                    }
                    restartGameDactive.SetActive(true);
                    CheatBtnDeactive.SetActive(true);
                    CheatBtnActive.SetActive(false);
                }


            }
            else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("0") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) < BigInteger.Parse("10000000000000000000000000000000000000") && PlayerPrefs.GetInt("restart23Click") == 0)
            {
                // Ninth tier: the target is 1e36, it pays 55 bongs, it uses slot 33 and element
                // 22, and its flag is restart23Click. The ceiling is 1e37.
                targetpresstigeLabel.text = "$ " + Calculations("1000000000000000000000000000000000000");
                bongsYouget.text = "55";

                for (int i = 0; i < 33; i++)
                {
                    PlayerPrefs.SetInt("prestigebongs" + i, 0);
                    PlayerPrefs.SetInt("prestigebongvalue" + i, 0);
                    PlayerPrefs.SetString("finalprestigebongvalue" + i, "0");
                }
                // Only slots 34 and 35 remain after slot 33, so the second loop runs twice.
                for (int i = 34; i < 36; i++)
                {
                    PlayerPrefs.SetInt("prestigebongs" + i, 0);
                    PlayerPrefs.SetInt("prestigebongvalue" + i, 0);
                    PlayerPrefs.SetString("finalprestigebongvalue" + i, "0");
                }
                if (PlayerPrefs.GetInt("prestigebongs33") == 0)
                {
                    bongTempvalue = UnityEngine.Random.Range(5, 10);
                    PlayerPrefs.SetString("prestigebongvalue" + 33, bongTempvalue.ToString());
                    // The multiplier is 1e35, so the reward runs from 5e35 to 9e35.
                    prestigeTempvalue = BigInteger.Parse(PlayerPrefs.GetString("prestigebongvalue" + 33)) * BigInteger.Parse("100000000000000000000000000000000000");
                    PlayerPrefs.SetString("finalprestigebongvalue" + 33, prestigeTempvalue.ToString());
                    PlayerPrefs.SetInt("prestigebongs" + 33, 1);
                }
                moneyYougat.text = Calculations(PlayerPrefs.GetString("finalprestigebongvalue" + 33));
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("1000000000000000000000000000000000000"))
                {


                    for (int j = 0; j < restartGameActive.Length; j++)
                    {
                        restartGameActive[j].SetActive(false);
                    }
                    // restart23Click maps to element 22.
                    restartGameActive[22].SetActive(true);
                    restartGameDactive.SetActive(false);
                    CheatBtnDeactive.SetActive(false);
                    CheatBtnActive.SetActive(true);
                }
                else
                {
                    for (int j = 0; j < restartGameActive.Length; j++)
                    {
                        restartGameActive[j].SetActive(false);
                    }
                    restartGameDactive.SetActive(true);
                    CheatBtnDeactive.SetActive(true);
                    CheatBtnActive.SetActive(false);
                }


            }
            else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("0") && PlayerPrefs.GetInt("restart1Click") == 0)
            {
                // Last tier: the target is 1e38, it pays 60 bongs, it uses slot 35 and element 0,
                // and its flag is restart1Click. This branch has no score ceiling. Any
                // non-negative score lands here while restart1Click is 0 and no lower tier fits,
                // so the first chain ends at this tier.
                targetpresstigeLabel.text = "$ " + Calculations("100000000000000000000000000000000000000");
                bongsYouget.text = "60";

                // Slot 35 is the highest slot, so one loop over 0 to 34 clears everything else.
                for (int i = 0; i < 35; i++)
                {
                    PlayerPrefs.SetInt("prestigebongs" + i, 0);
                    PlayerPrefs.SetInt("prestigebongvalue" + i, 0);
                    PlayerPrefs.SetString("finalprestigebongvalue" + i, "0");
                }
                if (PlayerPrefs.GetInt("prestigebongs35") == 0)
                {
                    bongTempvalue = UnityEngine.Random.Range(5, 10);
                    PlayerPrefs.SetString("prestigebongvalue" + 35, bongTempvalue.ToString());
                    // The multiplier is 1e37, a tenth of the target as in the other tiers.
                    // Example: a roll of 8 gives 8e37.
                    prestigeTempvalue = BigInteger.Parse(PlayerPrefs.GetString("prestigebongvalue" + 35)) * BigInteger.Parse("10000000000000000000000000000000000000");
                    PlayerPrefs.SetString("finalprestigebongvalue" + 35, prestigeTempvalue.ToString());
                    PlayerPrefs.SetInt("prestigebongs" + 35, 1);
                }
                moneyYougat.text = Calculations(PlayerPrefs.GetString("finalprestigebongvalue" + 35));
                // The unlock threshold matches the displayed target, 1e38.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("100000000000000000000000000000000000000"))
                {


                    for (int j = 0; j < restartGameActive.Length; j++)
                    {
                        restartGameActive[j].SetActive(false);
                    }
                    // restart1Click maps to element 0, the first entry of the array.
                    restartGameActive[0].SetActive(true);
                    restartGameDactive.SetActive(false);
                    CheatBtnDeactive.SetActive(false);
                    CheatBtnActive.SetActive(true);
                }
                else
                {
                    for (int j = 0; j < restartGameActive.Length; j++)
                    {
                        restartGameActive[j].SetActive(false);
                    }
                    restartGameDactive.SetActive(true);
                    CheatBtnDeactive.SetActive(true);
                    CheatBtnActive.SetActive(false);
                }

            }

            else if (PlayerPrefs.GetInt("restart1Click") == 0)
            {
                // The second chain starts here and tries tiers from the largest target down, so it
                // offers the highest unclaimed tier. Because the branch before has no ceiling,
                // this copy of the last tier is reached only when restart1Click is 0 and the score
                // is negative.
                targetpresstigeLabel.text = "$ " + Calculations("100000000000000000000000000000000000000");
                bongsYouget.text = "60";

                // The reset and roll match the last tier's handling in the first chain, so a roll
                // stored in slot 35 carries over between the two chains.
                for (int i = 0; i < 35; i++)
                {
                    PlayerPrefs.SetInt("prestigebongs" + i, 0);
                    PlayerPrefs.SetInt("prestigebongvalue" + i, 0);
                    PlayerPrefs.SetString("finalprestigebongvalue" + i, "0");
                }
                if (PlayerPrefs.GetInt("prestigebongs35") == 0)
                {
                    bongTempvalue = UnityEngine.Random.Range(5, 10);
                    PlayerPrefs.SetString("prestigebongvalue" + 35, bongTempvalue.ToString());
                    prestigeTempvalue = BigInteger.Parse(PlayerPrefs.GetString("prestigebongvalue" + 35)) * BigInteger.Parse("10000000000000000000000000000000000000");
                    PlayerPrefs.SetString("finalprestigebongvalue" + 35, prestigeTempvalue.ToString());
                    PlayerPrefs.SetInt("prestigebongs" + 35, 1);
                }
                moneyYougat.text = Calculations(PlayerPrefs.GetString("finalprestigebongvalue" + 35));
                // Using the same 1e38 threshold, a negative score that reaches this branch always
                // takes the locked path.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("100000000000000000000000000000000000000"))
                {


                    for (int j = 0; j < restartGameActive.Length; j++)
                    {
                        restartGameActive[j].SetActive(false);
                    }
                    restartGameActive[0].SetActive(true);
                    restartGameDactive.SetActive(false);
                    CheatBtnDeactive.SetActive(false);
                    CheatBtnActive.SetActive(true);
                }
                else
                {
                    for (int j = 0; j < restartGameActive.Length; j++)
                    {
                        restartGameActive[j].SetActive(false);
                    }
                    restartGameDactive.SetActive(true);
                    CheatBtnDeactive.SetActive(true);
                    CheatBtnActive.SetActive(false);
                }
            }

            else if (PlayerPrefs.GetInt("restart23Click") == 0)
            {
                // This branch offers the ninth tier when restart1Click is set and restart23Click
                // is 0. Example: with a score of 5e40, every first-chain test fails on its ceiling
                // or its claimed flag. Here the 1e36 target is shown and unlocked because 5e40 is
                // at least 1e36.
                targetpresstigeLabel.text = "$ " + Calculations("1000000000000000000000000000000000000");
                bongsYouget.text = "55";

                for (int i = 0; i < 33; i++)
                {
                    PlayerPrefs.SetInt("prestigebongs" + i, 0);
                    PlayerPrefs.SetInt("prestigebongvalue" + i, 0);
                    PlayerPrefs.SetString("finalprestigebongvalue" + i, "0");
                }
                for (int i = 34; i < 36; i++)
                {
                    PlayerPrefs.SetInt("prestigebongs" + i, 0);
                    PlayerPrefs.SetInt("prestigebongvalue" + i, 0);
                    PlayerPrefs.SetString("finalprestigebongvalue" + i, "0");
                }
                // Slot 33 is shared with the ninth tier's first-chain branch, so switching chains
                // for the same tier keeps the earlier roll.
                if (PlayerPrefs.GetInt("prestigebongs33") == 0)
                {
                    bongTempvalue = UnityEngine.Random.Range(5, 10);
                    PlayerPrefs.SetString("prestigebongvalue" + 33, bongTempvalue.ToString());
                    prestigeTempvalue = BigInteger.Parse(PlayerPrefs.GetString("prestigebongvalue" + 33)) * BigInteger.Parse("100000000000000000000000000000000000");
                    PlayerPrefs.SetString("finalprestigebongvalue" + 33, prestigeTempvalue.ToString());
                    PlayerPrefs.SetInt("prestigebongs" + 33, 1);
                }
                moneyYougat.text = Calculations(PlayerPrefs.GetString("finalprestigebongvalue" + 33));
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("1000000000000000000000000000000000000"))
                {


                    for (int j = 0; j < restartGameActive.Length; j++)
                    {
                        restartGameActive[j].SetActive(false);
                    }
                    // The element index matches the first-chain branch for this tier, so both
                    // chains show the same control.
                    restartGameActive[22].SetActive(true);
                    restartGameDactive.SetActive(false);
                    CheatBtnDeactive.SetActive(false);
                    CheatBtnActive.SetActive(true);
                }
                else
                {
                    for (int j = 0; j < restartGameActive.Length; j++)
                    {
                        restartGameActive[j].SetActive(false);
                    }
                    restartGameDactive.SetActive(true);
                    CheatBtnDeactive.SetActive(true);
                    CheatBtnActive.SetActive(false);
                }
            }

            else if (PlayerPrefs.GetInt("restart2Click") == 0)
            {
                // This branch is reached when restart1Click and restart23Click are no longer 0.
                // The eighth tier is offered with the same target, slot 30 and element 1 as in the
                // first chain.
                targetpresstigeLabel.text = "$ " + Calculations("1000000000000000000000000000000000");
                bongsYouget.text = "50";

                for (int i = 0; i < 30; i++)
                {
                    PlayerPrefs.SetInt("prestigebongs" + i, 0);
                    PlayerPrefs.SetInt("prestigebongvalue" + i, 0);
                    PlayerPrefs.SetString("finalprestigebongvalue" + i, "0");
                }
                for (int i = 31; i < 36; i++)
                {
                    PlayerPrefs.SetInt("prestigebongs" + i, 0);
                    PlayerPrefs.SetInt("prestigebongvalue" + i, 0);
                    PlayerPrefs.SetString("finalprestigebongvalue" + i, "0");
                }
                // An existing roll in slot 30 is reused, because the loops above skip it.
                if (PlayerPrefs.GetInt("prestigebongs30") == 0)
                {
                    bongTempvalue = UnityEngine.Random.Range(5, 10);
                    PlayerPrefs.SetString("prestigebongvalue" + 30, bongTempvalue.ToString());
                    prestigeTempvalue = BigInteger.Parse(PlayerPrefs.GetString("prestigebongvalue" + 30)) * BigInteger.Parse("100000000000000000000000000000000");
                    PlayerPrefs.SetString("finalprestigebongvalue" + 30, prestigeTempvalue.ToString());
                    PlayerPrefs.SetInt("prestigebongs" + 30, 1);
                }
                moneyYougat.text = Calculations(PlayerPrefs.GetString("finalprestigebongvalue" + 30));
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("1000000000000000000000000000000000"))
                {


                    for (int j = 0; j < restartGameActive.Length; j++)
                    {
                        restartGameActive[j].SetActive(false);
                    }
                    // restart2Click maps to element 1.
                    restartGameActive[1].SetActive(true);
                    restartGameDactive.SetActive(false);
                    CheatBtnDeactive.SetActive(false);
                    CheatBtnActive.SetActive(true);
                }
                else
                {
                    for (int j = 0; j < restartGameActive.Length; j++)
                    {
                        restartGameActive[j].SetActive(false);
                    }
                    restartGameDactive.SetActive(true);
                    CheatBtnDeactive.SetActive(true);
                    CheatBtnActive.SetActive(false);
                }


            }

            else if (PlayerPrefs.GetInt("restart17Click") == 0)
            {
                // The seventh tier is offered here when every higher tier is claimed. Example:
                // with a score of 2e35 and restart17Click 0, the first-chain ceiling of 1e31
                // fails, so this branch shows the 1e30 target unlocked.
                targetpresstigeLabel.text = "$ " + Calculations("1000000000000000000000000000000");
                bongsYouget.text = "45";

                for (int i = 0; i < 27; i++)
                {
                    PlayerPrefs.SetInt("prestigebongs" + i, 0);
                    PlayerPrefs.SetInt("prestigebongvalue" + i, 0);
                    PlayerPrefs.SetString("finalprestigebongvalue" + i, "0");
                }
                for (int i = 28; i < 36; i++)
                {
                    PlayerPrefs.SetInt("prestigebongs" + i, 0);
                    PlayerPrefs.SetInt("prestigebongvalue" + i, 0);
                    PlayerPrefs.SetString("finalprestigebongvalue" + i, "0");
                }
                // Slot 27 is rolled only if no earlier opening for this tier stored a value.
                if (PlayerPrefs.GetInt("prestigebongs27") == 0)
                {
                    bongTempvalue = UnityEngine.Random.Range(5, 10);
                    PlayerPrefs.SetString("prestigebongvalue" + 27, bongTempvalue.ToString());
                    prestigeTempvalue = BigInteger.Parse(PlayerPrefs.GetString("prestigebongvalue" + 27)) * BigInteger.Parse("100000000000000000000000000000");
                    PlayerPrefs.SetString("finalprestigebongvalue" + 27, prestigeTempvalue.ToString());
                    PlayerPrefs.SetInt("prestigebongs" + 27, 1);
                }
                moneyYougat.text = Calculations(PlayerPrefs.GetString("finalprestigebongvalue" + 27));
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("1000000000000000000000000000000"))
                {


                    for (int j = 0; j < restartGameActive.Length; j++)
                    {
                        restartGameActive[j].SetActive(false);
                    }
                    // restart17Click maps to element 16.
                    restartGameActive[16].SetActive(true);
                    restartGameDactive.SetActive(false);
                    CheatBtnDeactive.SetActive(false);
                    CheatBtnActive.SetActive(true);
                }
                else
                {
                    for (int j = 0; j < restartGameActive.Length; j++)
                    {
                        restartGameActive[j].SetActive(false);
                    }
                    restartGameDactive.SetActive(true);
                    CheatBtnDeactive.SetActive(true);
                    CheatBtnActive.SetActive(false);
                }


            }
            else if (PlayerPrefs.GetInt("restart32Click") == 0)
            {
                // The sixth tier is offered when tiers seven to ten are all claimed. Its target
                // stays 1e27 and it uses slot 24.
                targetpresstigeLabel.text = "$ " + Calculations("1000000000000000000000000000");
                bongsYouget.text = "40";

                for (int i = 0; i < 24; i++)
                {
                    PlayerPrefs.SetInt("prestigebongs" + i, 0);
                    PlayerPrefs.SetInt("prestigebongvalue" + i, 0);
                    PlayerPrefs.SetString("finalprestigebongvalue" + i, "0");
                }
                for (int i = 25; i < 36; i++)
                {
                    PlayerPrefs.SetInt("prestigebongs" + i, 0);
                    PlayerPrefs.SetInt("prestigebongvalue" + i, 0);
                    PlayerPrefs.SetString("finalprestigebongvalue" + i, "0");
                }
                // The slot 24 roll is shared with the sixth tier's first-chain branch.
                if (PlayerPrefs.GetInt("prestigebongs24") == 0)
                {
                    bongTempvalue = UnityEngine.Random.Range(5, 10);
                    PlayerPrefs.SetString("prestigebongvalue" + 24, bongTempvalue.ToString());
                    prestigeTempvalue = BigInteger.Parse(PlayerPrefs.GetString("prestigebongvalue" + 24)) * BigInteger.Parse("100000000000000000000000000");
                    PlayerPrefs.SetString("finalprestigebongvalue" + 24, prestigeTempvalue.ToString());
                    PlayerPrefs.SetInt("prestigebongs" + 24, 1);
                }
                moneyYougat.text = Calculations(PlayerPrefs.GetString("finalprestigebongvalue" + 24));
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("1000000000000000000000000000"))
                {


                    for (int j = 0; j < restartGameActive.Length; j++)
                    {
                        restartGameActive[j].SetActive(false);
                    }
                    // restart32Click maps to element 31.
                    restartGameActive[31].SetActive(true);
                    restartGameDactive.SetActive(false);
                    CheatBtnDeactive.SetActive(false);
                    CheatBtnActive.SetActive(true);
                }
                else
                {
                    for (int j = 0; j < restartGameActive.Length; j++)
                    {
                        restartGameActive[j].SetActive(false);
                    }
                    restartGameDactive.SetActive(true);
                    CheatBtnDeactive.SetActive(true);
                    CheatBtnActive.SetActive(false);
                }


            }
            else if (PlayerPrefs.GetInt("restart11Click") == 0)
            {
                // The fifth tier is offered when everything above it is claimed. The target is
                // 1e24 and the reward slot is 21.
                targetpresstigeLabel.text = "$ " + Calculations("1000000000000000000000000");
                bongsYouget.text = "30";

                for (int i = 0; i < 21; i++)
                {
                    PlayerPrefs.SetInt("prestigebongs" + i, 0);
                    PlayerPrefs.SetInt("prestigebongvalue" + i, 0);
                    PlayerPrefs.SetString("finalprestigebongvalue" + i, "0");
                }
                for (int i = 22; i < 36; i++)
                {
                    PlayerPrefs.SetInt("prestigebongs" + i, 0);
                    PlayerPrefs.SetInt("prestigebongvalue" + i, 0);
                    PlayerPrefs.SetString("finalprestigebongvalue" + i, "0");
                }
                // Slot 21 keeps any reward rolled earlier for this tier.
                if (PlayerPrefs.GetInt("prestigebongs21") == 0)
                {
                    bongTempvalue = UnityEngine.Random.Range(5, 10);
                    PlayerPrefs.SetString("prestigebongvalue" + 21, bongTempvalue.ToString());
                    prestigeTempvalue = BigInteger.Parse(PlayerPrefs.GetString("prestigebongvalue" + 21)) * BigInteger.Parse("100000000000000000000000");
                    PlayerPrefs.SetString("finalprestigebongvalue" + 21, prestigeTempvalue.ToString());
                    PlayerPrefs.SetInt("prestigebongs" + 21, 1);
                }
                moneyYougat.text = Calculations(PlayerPrefs.GetString("finalprestigebongvalue" + 21));
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("1000000000000000000000000"))
                {


                    for (int j = 0; j < restartGameActive.Length; j++)
                    {
                        restartGameActive[j].SetActive(false);
                    }
                    // restart11Click maps to element 10.
                    restartGameActive[10].SetActive(true);
                    restartGameDactive.SetActive(false);
                    CheatBtnDeactive.SetActive(false);
                    CheatBtnActive.SetActive(true);
                }
                else
                {
                    for (int j = 0; j < restartGameActive.Length; j++)
                    {
                        restartGameActive[j].SetActive(false);
                    }
                    restartGameDactive.SetActive(true);
                    CheatBtnDeactive.SetActive(true);
                    CheatBtnActive.SetActive(false);
                }

            }
            else if (PlayerPrefs.GetInt("restart26Click") == 0)
            {
                // The fourth tier is offered when the tiers above are claimed and restart26Click
                // is 0. The target is 1e21 and the reward slot is 18.
                targetpresstigeLabel.text = "$ " + Calculations("1000000000000000000000");
                bongsYouget.text = "25";

                for (int i = 0; i < 18; i++)
                {
                    PlayerPrefs.SetInt("prestigebongs" + i, 0);
                    PlayerPrefs.SetInt("prestigebongvalue" + i, 0);
                    PlayerPrefs.SetString("finalprestigebongvalue" + i, "0");
                }
                for (int i = 19; i < 36; i++)
                {
                    PlayerPrefs.SetInt("prestigebongs" + i, 0);
                    PlayerPrefs.SetInt("prestigebongvalue" + i, 0);
                    PlayerPrefs.SetString("finalprestigebongvalue" + i, "0");
                }
                // As in every branch, the roll happens only while the slot flag is 0.
                if (PlayerPrefs.GetInt("prestigebongs18") == 0)
                {
                    bongTempvalue = UnityEngine.Random.Range(5, 10);
                    PlayerPrefs.SetString("prestigebongvalue" + 18, bongTempvalue.ToString());
                    prestigeTempvalue = BigInteger.Parse(PlayerPrefs.GetString("prestigebongvalue" + 18)) * BigInteger.Parse("100000000000000000000");
                    PlayerPrefs.SetString("finalprestigebongvalue" + 18, prestigeTempvalue.ToString());
                    PlayerPrefs.SetInt("prestigebongs" + 18, 1);
                }
                moneyYougat.text = Calculations(PlayerPrefs.GetString("finalprestigebongvalue" + 18));
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("1000000000000000000000"))
                {


                    for (int j = 0; j < restartGameActive.Length; j++)
                    {
                        restartGameActive[j].SetActive(false);
                    }
                    // restart26Click maps to element 25.
                    restartGameActive[25].SetActive(true);
                    restartGameDactive.SetActive(false);
                    CheatBtnDeactive.SetActive(false);
                    CheatBtnActive.SetActive(true);
                }
                else
                {
                    for (int j = 0; j < restartGameActive.Length; j++)
                    {
                        restartGameActive[j].SetActive(false);
                    }
                    restartGameDactive.SetActive(true);
                    CheatBtnDeactive.SetActive(true);
                    CheatBtnActive.SetActive(false);
                }


            }
            else if (PlayerPrefs.GetInt("restart5Click") == 0)
            {
                // The third tier is offered with target 1e18 and reward slot 15 when only tiers
                // one to three can still be unclaimed.
                targetpresstigeLabel.text = "$ " + Calculations("1000000000000000000");
                bongsYouget.text = "20";

                for (int i = 0; i < 15; i++)
                {
                    PlayerPrefs.SetInt("prestigebongs" + i, 0);
                    PlayerPrefs.SetInt("prestigebongvalue" + i, 0);
                    PlayerPrefs.SetString("finalprestigebongvalue" + i, "0");
                }
                for (int i = 16; i < 36; i++)
                {
                    PlayerPrefs.SetInt("prestigebongs" + i, 0);
                    PlayerPrefs.SetInt("prestigebongvalue" + i, 0);
                    PlayerPrefs.SetString("finalprestigebongvalue" + i, "0");
                }
                // The slot 15 reward from a previous opening is reused.
                if (PlayerPrefs.GetInt("prestigebongs15") == 0)
                {
                    bongTempvalue = UnityEngine.Random.Range(5, 10);
                    PlayerPrefs.SetString("prestigebongvalue" + 15, bongTempvalue.ToString());
                    prestigeTempvalue = BigInteger.Parse(PlayerPrefs.GetString("prestigebongvalue" + 15)) * BigInteger.Parse("100000000000000000");
                    PlayerPrefs.SetString("finalprestigebongvalue" + 15, prestigeTempvalue.ToString());
                    PlayerPrefs.SetInt("prestigebongs" + 15, 1);
                }
                moneyYougat.text = Calculations(PlayerPrefs.GetString("finalprestigebongvalue" + 15));
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("1000000000000000000"))
                {


                    for (int j = 0; j < restartGameActive.Length; j++)
                    {
                        restartGameActive[j].SetActive(false);
                    }
                    // restart5Click maps to element 4.
                    restartGameActive[4].SetActive(true);
                    restartGameDactive.SetActive(false);
                    CheatBtnDeactive.SetActive(false);
                    CheatBtnActive.SetActive(true);
                }
                else
                {
                    for (int j = 0; j < restartGameActive.Length; j++)
                    {
                        restartGameActive[j].SetActive(false);
                    }
                    restartGameDactive.SetActive(true);
                    CheatBtnDeactive.SetActive(true);
                    CheatBtnActive.SetActive(false);
                }
            }
            else if (PlayerPrefs.GetInt("restart20Click") == 0)
            {
                // Example: with a score of 3e20 and the second tier as the only unclaimed one, its
                // first-chain test fails because 3e20 is not below 1e16. Every other flag is 1, so
                // this branch runs and unlocks element 19 because 3e20 is at least 1e15.
                targetpresstigeLabel.text = "$ " + Calculations("1000000000000000");
                bongsYouget.text = "15";

                for (int i = 0; i < 12; i++)
                {
                    PlayerPrefs.SetInt("prestigebongs" + i, 0);
                    PlayerPrefs.SetInt("prestigebongvalue" + i, 0);
                    PlayerPrefs.SetString("finalprestigebongvalue" + i, "0");
                }

                for (int i = 13; i < 36; i++)
                {
                    PlayerPrefs.SetInt("prestigebongs" + i, 0);
                    PlayerPrefs.SetInt("prestigebongvalue" + i, 0);
                    PlayerPrefs.SetString("finalprestigebongvalue" + i, "0");
                }
                // Slot 12 is rolled here only if it is still flagged 0.
                if (PlayerPrefs.GetInt("prestigebongs12") == 0)
                {
                    bongTempvalue = UnityEngine.Random.Range(5, 10);
                    PlayerPrefs.SetString("prestigebongvalue" + 12, bongTempvalue.ToString());
                    prestigeTempvalue = BigInteger.Parse(PlayerPrefs.GetString("prestigebongvalue" + 12)) * BigInteger.Parse("100000000000000");
                    PlayerPrefs.SetString("finalprestigebongvalue" + 12, prestigeTempvalue.ToString());
                    PlayerPrefs.SetInt("prestigebongs" + 12, 1);
                }
                moneyYougat.text = Calculations(PlayerPrefs.GetString("finalprestigebongvalue" + 12));
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("1000000000000000"))
                {


                    for (int j = 0; j < restartGameActive.Length; j++)
                    {
                        restartGameActive[j].SetActive(false);
                    }
                    // restart20Click maps to element 19.
                    restartGameActive[19].SetActive(true);
                    restartGameDactive.SetActive(false);
                    CheatBtnDeactive.SetActive(false);
                    CheatBtnActive.SetActive(true);
                }
                else
                {
                    for (int j = 0; j < restartGameActive.Length; j++)
                    {
                        restartGameActive[j].SetActive(false);
                    }
                    restartGameDactive.SetActive(true);
                    CheatBtnDeactive.SetActive(true);
                    CheatBtnActive.SetActive(false);
                }

            }

            else if (PlayerPrefs.GetInt("restart35Click") == 0)
            {
                // The lowest tier is checked last, so it is offered here only when all nine other
                // flags are nonzero.
                targetpresstigeLabel.text = "$ " + Calculations("1000000000000");
                bongsYouget.text = "10";

                for (int i = 0; i < 9; i++)
                {
                    PlayerPrefs.SetInt("prestigebongs" + i, 0);
                    PlayerPrefs.SetInt("prestigebongvalue" + i, 0);
                    PlayerPrefs.SetString("finalprestigebongvalue" + i, "0");
                }
                for (int i = 10; i < 36; i++)
                {
                    PlayerPrefs.SetInt("prestigebongs" + i, 0);
                    PlayerPrefs.SetInt("prestigebongvalue" + i, 0);
                    PlayerPrefs.SetString("finalprestigebongvalue" + i, "0");
                }
                // Slot 9 keeps a roll made earlier through either chain.
                if (PlayerPrefs.GetInt("prestigebongs9") == 0)
                {
                    bongTempvalue = UnityEngine.Random.Range(5, 10);
                    PlayerPrefs.SetString("prestigebongvalue" + 9, bongTempvalue.ToString());
                    prestigeTempvalue = BigInteger.Parse(PlayerPrefs.GetString("prestigebongvalue" + 9)) * BigInteger.Parse("100000000000");
                    PlayerPrefs.SetString("finalprestigebongvalue" + 9, prestigeTempvalue.ToString());
                    PlayerPrefs.SetInt("prestigebongs" + 9, 1);
                }
                moneyYougat.text = Calculations(PlayerPrefs.GetString("finalprestigebongvalue" + 9));
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("1000000000000"))
                {


                    for (int j = 0; j < restartGameActive.Length; j++)
                    {
                        restartGameActive[j].SetActive(false);
                    }
                    // restart35Click maps to element 34, the highest index used.
                    restartGameActive[34].SetActive(true);
                    restartGameDactive.SetActive(false);
                    CheatBtnDeactive.SetActive(false);
                    CheatBtnActive.SetActive(true);
                }
                else
                {
                    for (int j = 0; j < restartGameActive.Length; j++)
                    {
                        restartGameActive[j].SetActive(false);
                    }
                    restartGameDactive.SetActive(true);
                    CheatBtnDeactive.SetActive(true);
                    CheatBtnActive.SetActive(false);
                }


            }
            else if (PlayerPrefs.GetInt("restart35Click") == 1 && PlayerPrefs.GetInt("restart20Click") == 1 && PlayerPrefs.GetInt("restart5Click") == 1 && PlayerPrefs.GetInt("restart26Click") == 1 && PlayerPrefs.GetInt("restart11Click") == 1 && PlayerPrefs.GetInt("restart32Click") == 1 && PlayerPrefs.GetInt("restart17Click") == 1 && PlayerPrefs.GetInt("restart2Click") == 1 && PlayerPrefs.GetInt("restart23Click") == 1 && PlayerPrefs.GetInt("restart1Click") == 1)
            {
                // The completion popup opens only when all ten flags equal exactly 1, and this
                // method never writes them. The restart panel was already activated above, so both
                // are left active. If an unclaimed-looking flag holds some other nonzero value, no
                // branch matches and the panel shows only the level and score labels.
                prestigeCompletePopup.SetActive(true);
            }
        }



    }
}
