/*
 * Buys the three levels of reputation slot 1, keeping all game state in PlayerPrefs. The saved
 * counter "JunkieClick" selects the level a click buys. An affordable click runs
 * commonCashMission, takes the saved price off the big-integer score and refreshes the score
 * label. It then saves the new level, sends analytics, grows the price and redraws the benefit
 * label with the booster suffix. It also sets the total reputation and highlights the matching
 * slot. The final level marks slot 1 completed and opens slot 2 by setting its lock flag, level,
 * price and benefit. When the score is too low, only the store popup opens.
 */
using UnityEngine;
using Vector2 = UnityEngine.Vector2;
using Vector3 = UnityEngine.Vector3;
using UnityEngine.Analytics;
using UnityEngine.SceneManagement;
using UnityEngine.Advertisements;
using UnityEngine.UI;
using System;
using System.Linq;
using System.Numerics;
using Prime31;

public partial class GameManager : MonoBehaviour {
    /// <summary>
    /// Click handler for slot index 1. It acts only when "reputationlock1" is 1. After
    /// "JunkieClick" reaches 3, no stage branch matches and the click has no effect.
    /// </summary>
    public void JunkieClick()
    {
        if (PlayerPrefs.GetInt("reputationlock1") == 1)
		{
			// Stage 0 buys level 1. The stages share one pattern: compare, charge, update labels,
			// then advance the counter.
			if (PlayerPrefs.GetInt("JunkieClick") == 0)
			{
				// Both sides are parsed from saved decimal strings into BigInteger, so very large
				// scores compare exactly. A value that is not a whole number makes Parse throw
				// before any state changes.
				if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice1")))
				{


                    // Called only when the purchase is affordable, and before the score is
                    // reduced.
                    commonCashMission();


                    // Because of the check above, the result is never negative. Example: a score
                    // of 500 and a price of 200 leave 300.
                    BigInteger totalScoreee = BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                    totalScoreee -= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice1"));
                    // Saved before the label update, which reads the string back from PlayerPrefs.
                    PlayerPrefs.SetString("gamescore", totalScoreee.ToString());
                    // The score string's length selects the formatter. Six characters or fewer go
                    // through CalculationBelow. Example: "1234567" has seven characters and goes
                    // through Calculations.
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }


                    // Levels are stored as strings and shown on the label unchanged.
                    PlayerPrefs.SetString("reputationLevel1", "1");
					reputationLevel[1].text = PlayerPrefs.GetString("reputationLevel1");
                    // The flag makes this Unity Analytics event fire at most once per level while
                    // the flag remains saved.
                    if (PlayerPrefs.GetInt("R2.earth.lvl_1") == 0)
                    {
                        Analytics.CustomEvent("R2.earth.lvl_1");
                        PlayerPrefs.SetInt("R2.earth.lvl_1", 1);
                    }
                    // The Flurry event is logged only while "prestigelevel" is 1 or less,
                    // including the default 0.
                    if (PlayerPrefs.GetInt("prestigelevel") <= 1)
                        FlurryAnalytics.logEvent("reputation02_01");

                    // Level 1 doubles the price. Example: 200 becomes 400, which is then saved and
                    // formatted.
                    BigInteger r1v2 = (BigInteger.Parse(PlayerPrefs.GetString("reputationPrice1")) * 2);
					PlayerPrefs.SetString("reputationPrice1", r1v2.ToString());
                    reputationPrice[1].text = Calculations(PlayerPrefs.GetString("reputationPrice1"));
					// Benefit for level 1. Later stages overwrite this key with "50" and then
					// "Completed".
					PlayerPrefs.SetString("reputationBenifit1", "20");
                    // Only the first purchase switches on this slot's character and background
                    // objects.
                    AllGameCharacters[1].SetActive(true);
                    BGS[1].SetActive(true);
					// "bongBarValue0" values 4, 3, 2 and 1 append " + 20 %", " + 15 %", " + 10 %"
					// and " + 5 %" to the benefit; any other value shows it bare. Example: "20"
					// with value 4 reads "20 + 20 %". A benefit containing "Completed" is handled
					// separately in every branch.
					if (PlayerPrefs.GetInt("bongBarValue0") == 4)
					{
                        if (PlayerPrefs.GetString("reputationBenifit1").Contains("Completed"))
                        {
                            // The localisation term replaces the raw text with the localised
                            // completed label, and the per-click label is hidden.
                            reputationBenifit[1].gameObject.GetComponent<I2.Loc.Localize>().Term = "Mission/completed";
                            reputationBenifitPerClick[1].gameObject.SetActive(false);
                        }
                        else
                            reputationBenifit[1].text = PlayerPrefs.GetString("reputationBenifit1") + " + 20 %";
                    }
					else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
					{
                        if (PlayerPrefs.GetString("reputationBenifit1").Contains("Completed"))
                        {
                            reputationBenifit[1].gameObject.GetComponent<I2.Loc.Localize>().Term = "Mission/completed";
                            reputationBenifitPerClick[1].gameObject.SetActive(false);
                        }
                        else
                            reputationBenifit[1].text = PlayerPrefs.GetString("reputationBenifit1") + " + 15 %";
                    }
					else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
					{
                        if (PlayerPrefs.GetString("reputationBenifit1").Contains("Completed"))
                        {
                            reputationBenifit[1].gameObject.GetComponent<I2.Loc.Localize>().Term = "Mission/completed";
                            reputationBenifitPerClick[1].gameObject.SetActive(false);
                        }
                        else
                            reputationBenifit[1].text = PlayerPrefs.GetString("reputationBenifit1") + " + 10 %";
                    }
					else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
					{
                        if (PlayerPrefs.GetString("reputationBenifit1").Contains("Completed"))
                        {
                            reputationBenifit[1].gameObject.GetComponent<I2.Loc.Localize>().Term = "Mission/completed";
                            reputationBenifitPerClick[1].gameObject.SetActive(false);
                        }
                        else
                            reputationBenifit[1].text = PlayerPrefs.GetString("reputationBenifit1") + " + 5 %";
                    }
                    else
                    {
                        if (PlayerPrefs.GetString("reputationBenifit1").Contains("Completed"))
                        {
                            reputationBenifit[1].gameObject.GetComponent<I2.Loc.Localize>().Term = "Mission/completed";
                            reputationBenifitPerClick[1].gameObject.SetActive(false);
                        }
                        else
                            reputationBenifit[1].text = PlayerPrefs.GetString("reputationBenifit1");
                    }

					// Turns off all 29 highlight boxes before one is switched back on. The array
					// must hold at least 29 entries, or the loop throws.
					for (int i = 0; i < 29; i++)
					{
						reputationTransperntBox[i].gameObject.SetActive(false);
					}
					// Levels 1 and 2 highlight slot 1; the final level moves the highlight to slot
					// 2.
					reputationTransperntBox[1].gameObject.SetActive(true);
					// Total reputation is a fixed string per stage, not a sum: 10, 20 and 50 after
					// levels 1, 2 and 3.
					PlayerPrefs.SetString("tatalreput", "10");
					// Advancing the counter sends the next click to the level 2 branch.
					PlayerPrefs.SetInt("JunkieClick", 1);
					// Syncs the in-memory field with the saved total before
					// commonlabelterrotriesvalues is called.
					tatalreput = PlayerPrefs.GetString("tatalreput");
                    commonlabelterrotriesvalues();
                    // The clip offset and the local position get opposite y values, 431.5 and
                    // -431.5; change both together so the view stays aligned with its content.
                    mainScrollViewSetValuesUP.clipOffset = new Vector2(0, 431.5f);
					mainScrollViewSetValues.transform.localPosition = new Vector3(0, -431.5f, 0);
					// Runs only the first time slot 1 is bought, guarded by "reputationShowOnce1".
					// It closes the reputation view, shows the character movement object with only
					// entry 1 active, and hides character 1's child object.
					if (PlayerPrefs.GetInt("reputationShowOnce1") == 0)
					{
						ReputationClose();
						charactermovement.SetActive(true);
						for (int i = 0; i < charactermovementEach.Length; i++)
						{
							charactermovementEach[i].SetActive(false);
						}
						charactermovementEach[1].SetActive(true);
                        AllGameCharactersChildObject[1].SetActive(false);
                        // Marks the sequence as shown so a later run of this branch skips it.
                        PlayerPrefs.SetInt("reputationShowOnce1", 1);
					}
				}
				else
				{
					// When the score is short, only the store popup opens; the score, price and
					// counter stay as saved.
					storePopUp.SetActive(true);
				}
			}
			else if (PlayerPrefs.GetInt("JunkieClick") == 1)
			{
				// Level 2 repeats the level 1 sequence. It saves level "2", grows the price 2.5
				// times, sets the benefit "50" and makes no character or scroll changes.
				if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice1")))
				{
                    commonCashMission();


                    BigInteger totalScoreee = BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                    totalScoreee -= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice1"));
                    PlayerPrefs.SetString("gamescore", totalScoreee.ToString());
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }

                    PlayerPrefs.SetString("reputationLevel1", "2");
					reputationLevel[1].text = PlayerPrefs.GetString("reputationLevel1");
                    if (PlayerPrefs.GetInt("R2.earth.lvl_2") == 0)
                    {
                        Analytics.CustomEvent("R2.earth.lvl_2");
                        PlayerPrefs.SetInt("R2.earth.lvl_2", 1);
                    }
                    if (PlayerPrefs.GetInt("prestigelevel") <= 1)
                        FlurryAnalytics.logEvent("reputation02_02");

                    // The price is multiplied by 25 and divided by 10, a 2.5-times increase, with
                    // BigInteger division dropping any remainder. Example: 400 gives 10000 / 10 =
                    // 1000, and 401 gives 10025 / 10 = 1002.
                    var abVarr = BigInteger.Parse("25");
					var cdVarr = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice1"));
					var abcdVarr = BigInteger.Multiply(cdVarr, abVarr);
					var var1v2 = BigInteger.Parse("10");
					var finalValVarr = BigInteger.Divide(abcdVarr, var1v2);
					PlayerPrefs.SetString("reputationPrice1", finalValVarr.ToString());
                    reputationPrice[1].text = Calculations(PlayerPrefs.GetString("reputationPrice1"));
					// "50" does not contain "Completed", so the booster suffix branch sets the
					// text.
					PlayerPrefs.SetString("reputationBenifit1", "50");
					if (PlayerPrefs.GetInt("bongBarValue0") == 4)
					{
                        if (PlayerPrefs.GetString("reputationBenifit1").Contains("Completed"))
                        {
                            reputationBenifit[1].gameObject.GetComponent<I2.Loc.Localize>().Term = "Mission/completed";
                            reputationBenifitPerClick[1].gameObject.SetActive(false);
                        }
                        else
                            reputationBenifit[1].text = PlayerPrefs.GetString("reputationBenifit1") + " + 20 %";
                    }
					else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
					{
                        if (PlayerPrefs.GetString("reputationBenifit1").Contains("Completed"))
                        {
                            reputationBenifit[1].gameObject.GetComponent<I2.Loc.Localize>().Term = "Mission/completed";
                            reputationBenifitPerClick[1].gameObject.SetActive(false);
                        }
                        else
                            reputationBenifit[1].text = PlayerPrefs.GetString("reputationBenifit1") + " + 15 %";
                    }
					else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
					{
                        if (PlayerPrefs.GetString("reputationBenifit1").Contains("Completed"))
                        {
                            reputationBenifit[1].gameObject.GetComponent<I2.Loc.Localize>().Term = "Mission/completed";
                            reputationBenifitPerClick[1].gameObject.SetActive(false);
                        }
                        else
                            reputationBenifit[1].text = PlayerPrefs.GetString("reputationBenifit1") + " + 10 %";
                    }
					else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
					{
                        if (PlayerPrefs.GetString("reputationBenifit1").Contains("Completed"))
                        {
                            reputationBenifit[1].gameObject.GetComponent<I2.Loc.Localize>().Term = "Mission/completed";
                            reputationBenifitPerClick[1].gameObject.SetActive(false);
                        }
                        else
                            reputationBenifit[1].text = PlayerPrefs.GetString("reputationBenifit1") + " + 5 %";
                    }
                    else
                    {
                        if (PlayerPrefs.GetString("reputationBenifit1").Contains("Completed"))
                        {
                            reputationBenifit[1].gameObject.GetComponent<I2.Loc.Localize>().Term = "Mission/completed";
                            reputationBenifitPerClick[1].gameObject.SetActive(false);
                        }
                        else
                            reputationBenifit[1].text = PlayerPrefs.GetString("reputationBenifit1");
                    }
						

					for (int i = 0; i < 29; i++)
					{
						reputationTransperntBox[i].gameObject.SetActive(false);
					}
					reputationTransperntBox[1].gameObject.SetActive(true);
					// The total becomes 20.
					PlayerPrefs.SetString("tatalreput", "20");
					// Stage 2 sends the next click to the final level.
					PlayerPrefs.SetInt("JunkieClick", 2);
					tatalreput = PlayerPrefs.GetString("tatalreput");
					commonlabelterrotriesvalues();
				}
				else
				{
					storePopUp.SetActive(true);
				}
			}
			else if (PlayerPrefs.GetInt("JunkieClick") == 2)
			{
				// The final level completes slot 1 and opens slot 2 within the same click.
				if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice1")))
				{
                    commonCashMission();
                    BigInteger totalScoreee = BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                    totalScoreee -= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice1"));
                    PlayerPrefs.SetString("gamescore", totalScoreee.ToString());
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }

                    PlayerPrefs.SetString("reputationLevel1", "3");
					reputationLevel[1].text = PlayerPrefs.GetString("reputationLevel1");
                    if (PlayerPrefs.GetInt("R2.earth.lvl_3") == 0)
                    {
                        Analytics.CustomEvent("R2.earth.lvl_3");
                        PlayerPrefs.SetInt("R2.earth.lvl_3", 1);
                    }
                    if (PlayerPrefs.GetInt("prestigelevel") <= 1)
                        FlurryAnalytics.logEvent("reputation02_03");

                    // The price becomes "-" and is shown without formatting. This method does not
                    // parse it again, because the counter moves to 3 and no branch matches that
                    // value.
                    PlayerPrefs.SetString("reputationPrice1", "-");
                    reputationPrice[1].text = PlayerPrefs.GetString("reputationPrice1");
					// With "Completed" saved, every booster branch takes the completed path: the
					// localised completed term is shown and the per-click label is hidden.
					PlayerPrefs.SetString("reputationBenifit1", "Completed");
					if (PlayerPrefs.GetInt("bongBarValue0") == 4)
					{
                        if (PlayerPrefs.GetString("reputationBenifit1").Contains("Completed"))
                        {
                            reputationBenifit[1].gameObject.GetComponent<I2.Loc.Localize>().Term = "Mission/completed";
                            reputationBenifitPerClick[1].gameObject.SetActive(false);
                        }
                        else
                            reputationBenifit[1].text = PlayerPrefs.GetString("reputationBenifit1") + " + 20 %";
                    }
					else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
					{
                        if (PlayerPrefs.GetString("reputationBenifit1").Contains("Completed"))
                        {
                            reputationBenifit[1].gameObject.GetComponent<I2.Loc.Localize>().Term = "Mission/completed";
                            reputationBenifitPerClick[1].gameObject.SetActive(false);
                        }
                        else
                            reputationBenifit[1].text = PlayerPrefs.GetString("reputationBenifit1") + " + 15 %";
                    }
					else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
					{
                        if (PlayerPrefs.GetString("reputationBenifit1").Contains("Completed"))
                        {
                            reputationBenifit[1].gameObject.GetComponent<I2.Loc.Localize>().Term = "Mission/completed";
                            reputationBenifitPerClick[1].gameObject.SetActive(false);
                        }
                        else
                            reputationBenifit[1].text = PlayerPrefs.GetString("reputationBenifit1") + " + 10 %";
                    }
					else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
					{
                        if (PlayerPrefs.GetString("reputationBenifit1").Contains("Completed"))
                        {
                            reputationBenifit[1].gameObject.GetComponent<I2.Loc.Localize>().Term = "Mission/completed";
                            reputationBenifitPerClick[1].gameObject.SetActive(false);
                        }
                        else
                            reputationBenifit[1].text = PlayerPrefs.GetString("reputationBenifit1") + " + 5 %";
                    }
                    else
                    {
                        if (PlayerPrefs.GetString("reputationBenifit1").Contains("Completed"))
                        {
                            reputationBenifit[1].gameObject.GetComponent<I2.Loc.Localize>().Term = "Mission/completed";
                            reputationBenifitPerClick[1].gameObject.SetActive(false);
                        }
                        else
                            reputationBenifit[1].text = PlayerPrefs.GetString("reputationBenifit1");
                    }
						

					for (int i = 0; i < 29; i++)
					{
						reputationTransperntBox[i].gameObject.SetActive(false);
					}
					// The highlight moves to slot 2, which this purchase opens.
					reputationTransperntBox[2].gameObject.SetActive(true);
					PlayerPrefs.SetString("tatalreput", "50");
					// Stage 3 matches no branch, so later clicks on slot 1 have no effect.
					PlayerPrefs.SetInt("JunkieClick", 3);
					// Saves slot 2 as unlocked. Its level, price and benefit are set up below.
					PlayerPrefs.SetInt("reputationlock2", 1);
					tatalreput = PlayerPrefs.GetString("tatalreput");
                    commonlabelterrotriesvalues();
                    // Slot 2 starts at level "0".
                    PlayerPrefs.SetString("reputationLevel2", "0");
					reputationLevel[2].text = PlayerPrefs.GetString("reputationLevel2");
					// Slot 2's saved price is parsed and written back unchanged as a decimal
					// string, then formatted for its label. If the saved value is not a whole
					// number, Parse throws here, after slot 1's changes have already been saved.
					var reputationPrice2sss = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice2"));
					PlayerPrefs.SetString("reputationPrice2", reputationPrice2sss.ToString());
                    reputationPrice[2].text = Calculations(PlayerPrefs.GetString("reputationPrice2"));
					// Slot 2's benefit follows the same booster rule. Example: "100" with value 2
					// reads "100 + 10 %".
					PlayerPrefs.SetString("reputationBenifit2", "100");
					if (PlayerPrefs.GetInt("bongBarValue0") == 4)
					{
                        if (PlayerPrefs.GetString("reputationBenifit2").Contains("Completed"))
                        {
                            reputationBenifit[2].gameObject.GetComponent<I2.Loc.Localize>().Term = "Mission/completed";
                            reputationBenifitPerClick[2].gameObject.SetActive(false);
                        }
                        else
                            reputationBenifit[2].text = PlayerPrefs.GetString("reputationBenifit2") + " + 20 %";
                    }
					else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
					{
                        if (PlayerPrefs.GetString("reputationBenifit2").Contains("Completed"))
                        {
                            reputationBenifit[2].gameObject.GetComponent<I2.Loc.Localize>().Term = "Mission/completed";
                            reputationBenifitPerClick[2].gameObject.SetActive(false);
                        }
                        else
                            reputationBenifit[2].text = PlayerPrefs.GetString("reputationBenifit2") + " + 15 %";
                    }
					else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
					{
                        if (PlayerPrefs.GetString("reputationBenifit2").Contains("Completed"))
                        {
                            reputationBenifit[2].gameObject.GetComponent<I2.Loc.Localize>().Term = "Mission/completed";
                            reputationBenifitPerClick[2].gameObject.SetActive(false);
                        }
                        else
                            reputationBenifit[2].text = PlayerPrefs.GetString("reputationBenifit2") + " + 10 %";
                    }
					else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
					{
                        if (PlayerPrefs.GetString("reputationBenifit2").Contains("Completed"))
                        {
                            reputationBenifit[2].gameObject.GetComponent<I2.Loc.Localize>().Term = "Mission/completed";
                            reputationBenifitPerClick[2].gameObject.SetActive(false);
                        }
                        else
                            reputationBenifit[2].text = PlayerPrefs.GetString("reputationBenifit2") + " + 5 %";
                    }
                    else
                    {
                        if (PlayerPrefs.GetString("reputationBenifit2").Contains("Completed"))
                        {
                            reputationBenifit[2].gameObject.GetComponent<I2.Loc.Localize>().Term = "Mission/completed";
                            reputationBenifitPerClick[2].gameObject.SetActive(false);
                        }
                        else
                            reputationBenifit[2].text = PlayerPrefs.GetString("reputationBenifit2");
                    }
						

					// Hides slot 2's lock and shows its info and benefit objects, so the slot
					// appears open.
					reputationLock[2].gameObject.SetActive(false);
					reputationInfo[2].SetActive(true);
					reputationBenifit[2].gameObject.SetActive(true);
				}
				else
				{
					storePopUp.SetActive(true);
				}
			}
		}
    }
}
