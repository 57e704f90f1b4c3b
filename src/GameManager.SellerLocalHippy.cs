/*
 * Handles a tap on the reputation upgrade for slot 2 as a three-step purchase, with progress saved
 * in PlayerPrefs. The saved LocalHippyClick value picks the step. Values 0, 1 and 2 each check
 * that the balance in gamescore covers reputationPrice2, subtract the price, raise the level
 * label, set the next price and benefit, and advance the counter. Any other value, or
 * reputationlock2 not equal to 1, does nothing. A short balance opens the store popup instead, and
 * the last step also unlocks slot 3. Money values are kept as decimal strings and handled with
 * BigInteger, so they can grow past the range of long.
 */
using UnityEngine;
using System;
using System.Numerics;
using UnityEngine.Analytics;
using Prime31;
using System.Linq;

public partial class GameManager : MonoBehaviour
{
	/// <summary>
	/// GetInt returns 0 for a missing key, so a fresh save starts at step 0. The outer check keeps
	/// the button inert until reputationlock2 reads exactly 1.
	/// </summary>
	public void LocalHippyClick()
	{
			


		if (PlayerPrefs.GetInt("reputationlock2") == 1)
		{
			if (PlayerPrefs.GetInt("LocalHippyClick") == 0)
			{
				// Both strings must hold whole decimal numbers, or BigInteger.Parse throws. The
				// comparison is exact at any size.
				if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice2")))
				{
					// This call runs while gamescore still holds the balance from before the
					// purchase.
					commonCashMission();
					// The new balance cannot go negative, because this branch only runs when
					// gamescore is at least the price; for example 1500 − 1000 saves "500".
					BigInteger newGameScore = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice2"));
					PlayerPrefs.SetString("gamescore", Convert.ToString(newGameScore));

					// The formatter depends on digit count. Up to six digits ("999999") goes
					// through CalculationBelow, and seven or more goes through Calculations; both
					// get a "$ " prefix.
					if (PlayerPrefs.GetString("gamescore").Length <= 6)
					{
						gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
					}
					else
					{
						gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
					}

					//Local Reputation
					PlayerPrefs.SetString("reputationLevel2", "1");
					reputationLevel[2].text = PlayerPrefs.GetString("reputationLevel2");

					// The Unity Analytics event for level 1 is sent at most once per save, because
					// its flag is set right after sending. The keys number this slot 3 while the
					// arrays use index 2.
					if (PlayerPrefs.GetInt("R3.earth.lvl_1") == 0)
					{
						Analytics.CustomEvent("R3.earth.lvl_1");
						PlayerPrefs.SetInt("R3.earth.lvl_1", 1);
					}

					// This Flurry event has no once-flag, so it is logged on every level-1
					// purchase made while prestigelevel is 0 or 1.
					if (PlayerPrefs.GetInt("prestigelevel") <= 1)
					{
						FlurryAnalytics.logEvent("reputation03_01");
					}
					// The next price doubles, for example 1000 becomes 2000. The saved string is
					// then passed through Calculations for the price label.
					BigInteger reputationAfterRiseLocalHippy = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice2")) * 2;
					PlayerPrefs.SetString("reputationPrice2", Convert.ToString(reputationAfterRiseLocalHippy));
					reputationPrice[2].text = Calculations(PlayerPrefs.GetString("reputationPrice2"));

					// The level-1 benefit is the fixed string "200". The chain below only
					// decorates it for display and never changes the saved value.
					PlayerPrefs.SetString("reputationBenifit2", "200");

					// Slot 2's character becomes visible once its first level is bought.
					AllGameCharacters[2].SetActive(true);
					// bongBarValue0 picks a display suffix: 4 adds " + 20 %", 3 adds " + 15 %", 2
					// adds " + 10 %", 1 adds " + 5 %", and any other value adds none, so 3 shows
					// "200 + 15 %". In each case, a saved benefit containing "Completed" instead
					// switches the label to the localized Mission/completed term and hides the
					// per-click label.
					if (PlayerPrefs.GetInt("bongBarValue0") == 4)
					{
						if (PlayerPrefs.GetString("reputationBenifit2").Contains("Completed"))
						{
							reputationBenifit[2].gameObject.GetComponent<I2.Loc.Localize>().Term = "Mission/completed";
							reputationBenifitPerClick[2].gameObject.SetActive(false);
						}
						else
						{
							reputationBenifit[2].text = PlayerPrefs.GetString("reputationBenifit2") + " + 20 %";

						}
					}
					else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
					{
						if (PlayerPrefs.GetString("reputationBenifit2").Contains("Completed"))
						{
							reputationBenifit[2].gameObject.GetComponent<I2.Loc.Localize>().Term = "Mission/completed";
							reputationBenifitPerClick[2].gameObject.SetActive(false);
						}
						else
						{
							reputationBenifit[2].text = PlayerPrefs.GetString("reputationBenifit2") + " + 15 %";

						}
					}
					else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
					{
						if (PlayerPrefs.GetString("reputationBenifit2").Contains("Completed"))
						{
							reputationBenifit[2].gameObject.GetComponent<I2.Loc.Localize>().Term = "Mission/completed";
							reputationBenifitPerClick[2].gameObject.SetActive(false);
						}
						else
						{
							reputationBenifit[2].text = PlayerPrefs.GetString("reputationBenifit2") + " + 10 %";

						}
					}
					else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
					{
						if (PlayerPrefs.GetString("reputationBenifit2").Contains("Completed"))
						{
							reputationBenifit[2].gameObject.GetComponent<I2.Loc.Localize>().Term = "Mission/completed";
							reputationBenifitPerClick[2].gameObject.SetActive(false);
						}
						else
						{
							reputationBenifit[2].text = PlayerPrefs.GetString("reputationBenifit2") + " + 5 %";
						}
					}
					else
					{
						if (PlayerPrefs.GetString("reputationBenifit2").Contains("Completed"))
						{
							reputationBenifit[2].gameObject.GetComponent<I2.Loc.Localize>().Term = "Mission/completed";
							reputationBenifitPerClick[2].gameObject.SetActive(false);
						}
						else
						{
							reputationBenifit[2].text = PlayerPrefs.GetString("reputationBenifit2");
						}
					}


					// completed14 lets this block run once per save. The task flag is set
					// regardless, but the popup shows only when mission 5 is still open, missions
					// 1 to 4 are done and missionNexttimerbuffer is at or below 0;
					// missionPopupClose is started with 3.0f.
					if (PlayerPrefs.GetInt("completed14") == 0)
					{
						PlayerPrefs.SetInt("completedmission5task3", 1);
						if (PlayerPrefs.GetInt("completedmission5") == 0 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
						{
							missionPopup.SetActive(true);
							missionPopupLabel.gameObject.GetComponent<I2.Loc.Localize>().Term = "Mission/mission5task3";
							StartCoroutine(missionPopupClose(3.0f));
						}
						PlayerPrefs.SetInt("completed14", 1);
					}

					// This loop hides highlight boxes 0 to 28, so reputationTransperntBox needs at
					// least 29 entries. Only slot 2's box is then shown.
					for (int i = 0; i < 29; i++)
					{
						reputationTransperntBox[i].gameObject.SetActive(false);
					}
					reputationTransperntBox[2].gameObject.SetActive(true);

					// tatalreput is saved as "100" and copied into the field before
					// commonlabelterrotriesvalues() is called, so the field and the saved string
					// match at that point.
					PlayerPrefs.SetString("tatalreput", "100");

					// Advancing the counter sends the next tap into the LocalHippyClick == 1
					// branch.
					PlayerPrefs.SetInt("LocalHippyClick", 1);

					tatalreput = PlayerPrefs.GetString("tatalreput");
					commonlabelterrotriesvalues();


					// Scrolls the main view, with clipOffset y and localPosition y set to opposite
					// values (4 and −4).
					mainScrollViewSetValuesUP.clipOffset = new UnityEngine.Vector2(0f, 4f);
					mainScrollViewSetValues.transform.localPosition = new UnityEngine.Vector3(0.000f, -4, 0f);

					// The first-purchase intro runs once, guarded by reputationShowOnce2. It
					// closes the reputation panel, shows charactermovement with only child 2
					// active, and hides AllGameCharactersChildObject[2].
					if (PlayerPrefs.GetInt("reputationShowOnce2") == 0)
					{
						ReputationClose();

						charactermovement.SetActive(true);
						for (int i = 0; i < charactermovementEach.Length; i++)
						{
							charactermovementEach[i].SetActive(false);
						}
						charactermovementEach[2].SetActive(true); ;
						AllGameCharactersChildObject[2].SetActive(false);
						PlayerPrefs.SetInt("reputationShowOnce2", 1);
					}

				}
				else
				{
					// When the balance is below the price, only the store popup opens; counter,
					// price and score stay as they were.
					storePopUp.SetActive(true);
				}
			}
			else if (PlayerPrefs.GetInt("LocalHippyClick") == 1)
			{

				if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice2")))
				{
					commonCashMission();
					BigInteger newGameScore = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice2"));
					PlayerPrefs.SetString("gamescore", Convert.ToString(newGameScore));

					if (PlayerPrefs.GetString("gamescore").Length <= 6)
					{
						gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
					}
					else
					{
						gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
					}


					//Local Reputation
					PlayerPrefs.SetString("reputationLevel2", "2");
					reputationLevel[2].text = PlayerPrefs.GetString("reputationLevel2");
					if (PlayerPrefs.GetInt("R3.earth.lvl_2") == 0)
					{
						Analytics.CustomEvent("R3.earth.lvl_2");
						PlayerPrefs.SetInt("R3.earth.lvl_2", 1);
					}

					if (PlayerPrefs.GetInt("prestigelevel") <= 1)
					{
						FlurryAnalytics.logEvent("reputation03_02");
					}
					// Step 1 raises the price by a factor of 2.5 in integer math: multiply by 25,
					// then divide by 10, truncating. For example 2000 becomes 5000, and 7 becomes
					// 17 (175 / 10).
					BigInteger oldamt = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice2"));
					BigInteger firstper = System.Numerics.BigInteger.Multiply(oldamt, System.Numerics.BigInteger.Parse("25"));
					BigInteger result  = System.Numerics.BigInteger.Divide(firstper, System.Numerics.BigInteger.Parse("10"));
					PlayerPrefs.SetString("reputationPrice2", Convert.ToString(result));
					reputationPrice[2].text = Calculations(PlayerPrefs.GetString("reputationPrice2"));
					// The level-2 benefit "500" never contains "Completed", so the chain below
					// takes its suffix branch here.
					PlayerPrefs.SetString("reputationBenifit2", "500");

					if (PlayerPrefs.GetInt("bongBarValue0") == 4)
					{
						
						if (PlayerPrefs.GetString("reputationBenifit2").Contains("Completed"))
						{
							reputationBenifit[2].gameObject.GetComponent<I2.Loc.Localize>().Term = "Mission/completed";
							reputationBenifitPerClick[2].gameObject.SetActive(false);
						}
						else
						{
							reputationBenifit[2].text = PlayerPrefs.GetString("reputationBenifit2") + " + 20 %";

						}
					}
					else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
					{
						if (PlayerPrefs.GetString("reputationBenifit2").Contains("Completed"))
						{
							reputationBenifit[2].gameObject.GetComponent<I2.Loc.Localize>().Term = "Mission/completed";
							reputationBenifitPerClick[2].gameObject.SetActive(false);
						}
						else
						{
							reputationBenifit[2].text = PlayerPrefs.GetString("reputationBenifit2") + " + 15 %";

						}
					}
					else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
					{
						if (PlayerPrefs.GetString("reputationBenifit2").Contains("Completed"))
						{
							reputationBenifit[2].gameObject.GetComponent<I2.Loc.Localize>().Term = "Mission/completed";
							reputationBenifitPerClick[2].gameObject.SetActive(false);
						}
						else
						{
							reputationBenifit[2].text = PlayerPrefs.GetString("reputationBenifit2") + " + 10 %";

						}
					}
					else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
					{
						if (PlayerPrefs.GetString("reputationBenifit2").Contains("Completed"))
						{
							reputationBenifit[2].gameObject.GetComponent<I2.Loc.Localize>().Term = "Mission/completed";
							reputationBenifitPerClick[2].gameObject.SetActive(false);
						}
						else
						{
							reputationBenifit[2].text = PlayerPrefs.GetString("reputationBenifit2") + " + 5 %";
						}
					}
					else
					{
						if (PlayerPrefs.GetString("reputationBenifit2").Contains("Completed"))
						{
							reputationBenifit[2].gameObject.GetComponent<I2.Loc.Localize>().Term = "Mission/completed";
							reputationBenifitPerClick[2].gameObject.SetActive(false);
						}
						else
						{
							reputationBenifit[2].text = PlayerPrefs.GetString("reputationBenifit2");
						}
					}


					// This is the same highlight reset as step 0, still pointing at slot 2.
					for (int i = 0; i < 29; i++)
					{
						reputationTransperntBox[i].gameObject.SetActive(false);
					}
					reputationTransperntBox[2].gameObject.SetActive(true);

					// tatalreput goes from "100" to "200". This step has no scroll and no
					// character intro.
					PlayerPrefs.SetString("tatalreput", "200");
					PlayerPrefs.SetInt("LocalHippyClick", 2);

					tatalreput = PlayerPrefs.GetString("tatalreput");
					commonlabelterrotriesvalues();

				}
				else
				{

					storePopUp.SetActive(true);
				}
			}
			else if (PlayerPrefs.GetInt("LocalHippyClick") == 2)
			{

				// This is the last numeric read of reputationPrice2. This branch overwrites it
				// with "-", which Parse would reject, and counter value 3 keeps later taps from
				// reaching this parse.
				if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice2")))
				{
					commonCashMission();
					BigInteger newGameScore = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice2"));
					PlayerPrefs.SetString("gamescore", Convert.ToString(newGameScore));

					if (PlayerPrefs.GetString("gamescore").Length <= 6)
					{
						gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
					}
					else
					{
						gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
					}

					//Local Reputation
					PlayerPrefs.SetString("reputationLevel2", "3");
					reputationLevel[2].text = PlayerPrefs.GetString("reputationLevel2");
					if (PlayerPrefs.GetInt("R3.earth.lvl_3") == 0)
					{
						Analytics.CustomEvent("R3.earth.lvl_3");
						PlayerPrefs.SetInt("R3.earth.lvl_3", 1);
					}
					if (PlayerPrefs.GetInt("prestigelevel") <= 1)
					{
						FlurryAnalytics.logEvent("reputation03_03");
					}
					// The final price "-" is shown as it is, without Calculations, and the benefit
					// becomes "Completed".
					PlayerPrefs.SetString("reputationPrice2", "-");
					reputationPrice[2].text = PlayerPrefs.GetString("reputationPrice2");
					PlayerPrefs.SetString("reputationBenifit2", "Completed");


					// With the benefit now "Completed", each case of this chain takes the
					// Completed branch, whatever bongBarValue0 holds.
					if (PlayerPrefs.GetInt("bongBarValue0") == 4)
					{
						if (PlayerPrefs.GetString("reputationBenifit2").Contains("Completed"))
						{
							reputationBenifit[2].gameObject.GetComponent<I2.Loc.Localize>().Term = "Mission/completed";
							reputationBenifitPerClick[2].gameObject.SetActive(false);
						}
						else
						{
							reputationBenifit[2].text = PlayerPrefs.GetString("reputationBenifit2") + " + 20 %";

						}
					}
					else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
					{
						if (PlayerPrefs.GetString("reputationBenifit2").Contains("Completed"))
						{
							reputationBenifit[2].gameObject.GetComponent<I2.Loc.Localize>().Term = "Mission/completed";
							reputationBenifitPerClick[2].gameObject.SetActive(false);
						}
						else
						{
							reputationBenifit[2].text = PlayerPrefs.GetString("reputationBenifit2") + " + 15 %";

						}
					}
					else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
					{
						if (PlayerPrefs.GetString("reputationBenifit2").Contains("Completed"))
						{
							reputationBenifit[2].gameObject.GetComponent<I2.Loc.Localize>().Term = "Mission/completed";
							reputationBenifitPerClick[2].gameObject.SetActive(false);
						}
						else
						{
							reputationBenifit[2].text = PlayerPrefs.GetString("reputationBenifit2") + " + 10 %";

						}
					}
					else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
					{
						if (PlayerPrefs.GetString("reputationBenifit2").Contains("Completed"))
						{
							reputationBenifit[2].gameObject.GetComponent<I2.Loc.Localize>().Term = "Mission/completed";
							reputationBenifitPerClick[2].gameObject.SetActive(false);
						}
						else
						{
							reputationBenifit[2].text = PlayerPrefs.GetString("reputationBenifit2") + " + 5 %";
						}
					}
					else
					{
						if (PlayerPrefs.GetString("reputationBenifit2").Contains("Completed"))
						{
							reputationBenifit[2].gameObject.GetComponent<I2.Loc.Localize>().Term = "Mission/completed";
							reputationBenifitPerClick[2].gameObject.SetActive(false);
						}
						else
						{
							reputationBenifit[2].text = PlayerPrefs.GetString("reputationBenifit2");
						}
					}

					for (int i = 0; i < 29; i++)
					{
						reputationTransperntBox[i].gameObject.SetActive(false);
					}
					// The highlight moves to slot 3, the slot this step unlocks.
					reputationTransperntBox[3].gameObject.SetActive(true);

					// Counter 3 matches no branch, so later taps on this button do nothing.
					// reputationlock3 = 1 satisfies the next slot's lock flag.
					PlayerPrefs.SetString("tatalreput", "500");
					PlayerPrefs.SetInt("LocalHippyClick", 3);
					PlayerPrefs.SetInt("reputationlock3", 1);
					tatalreput = PlayerPrefs.GetString("tatalreput");
					commonlabelterrotriesvalues();

					// Slot 3 starts at level "0" with benefit "1K".
					PlayerPrefs.SetString("reputationLevel3", "0");
					reputationLevel[3].text = PlayerPrefs.GetString("reputationLevel3");

					// reputationPrice3 is parsed and saved back unchanged, so it must already hold
					// a whole decimal number or Parse throws; the label is then formatted with
					// Calculations.
					BigInteger reputationAfterRise3 = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice3"));
					PlayerPrefs.SetString("reputationPrice3", Convert.ToString(reputationAfterRise3));
					reputationPrice[3].text = Calculations(PlayerPrefs.GetString("reputationPrice3"));


					PlayerPrefs.SetString("reputationBenifit3", "1K");

					// The same suffix rule applies to slot 3; for example bongBarValue0 = 2 shows
					// "1K + 10 %".
					if (PlayerPrefs.GetInt("bongBarValue0") == 4)
					{
						if (PlayerPrefs.GetString("reputationBenifit3").Contains("Completed"))
						{
							reputationBenifit[3].gameObject.GetComponent<I2.Loc.Localize>().Term = "Mission/completed";
							reputationBenifitPerClick[3].gameObject.SetActive(false);
						}
						else
						{
							reputationBenifit[3].text = PlayerPrefs.GetString("reputationBenifit3") + " + 20 %";

						}
					}
					else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
					{
						if (PlayerPrefs.GetString("reputationBenifit3").Contains("Completed"))
						{
							reputationBenifit[3].gameObject.GetComponent<I2.Loc.Localize>().Term = "Mission/completed";
							reputationBenifitPerClick[3].gameObject.SetActive(false);
						}
						else
						{
							reputationBenifit[3].text = PlayerPrefs.GetString("reputationBenifit3") + " + 15 %";

						}
					}
					else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
					{
						if (PlayerPrefs.GetString("reputationBenifit3").Contains("Completed"))
						{
							reputationBenifit[3].gameObject.GetComponent<I2.Loc.Localize>().Term = "Mission/completed";
							reputationBenifitPerClick[3].gameObject.SetActive(false);
						}
						else
						{
							reputationBenifit[3].text = PlayerPrefs.GetString("reputationBenifit3") + " + 10 %";

						}
					}
					else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
					{
						if (PlayerPrefs.GetString("reputationBenifit3").Contains("Completed"))
						{
							reputationBenifit[3].gameObject.GetComponent<I2.Loc.Localize>().Term = "Mission/completed";
							reputationBenifitPerClick[3].gameObject.SetActive(false);
						}
						else
						{
							reputationBenifit[3].text = PlayerPrefs.GetString("reputationBenifit3") + " + 5 %";
						}
					}
					else
					{
						if (PlayerPrefs.GetString("reputationBenifit3").Contains("Completed"))
						{
							reputationBenifit[3].gameObject.GetComponent<I2.Loc.Localize>().Term = "Mission/completed";
							reputationBenifitPerClick[3].gameObject.SetActive(false);
						}
						else
						{
							reputationBenifit[3].text = PlayerPrefs.GetString("reputationBenifit3");
						}
					}

					// commonReputation() runs after slot 3's prefs are written and before its lock
					// widget is hidden and its info and benefit widgets are shown.
					commonReputation();


					reputationLock[3].gameObject.SetActive(false);
					reputationInfo[3].SetActive(true);
					reputationBenifit[3].gameObject.SetActive(true);
				}

				else
				{

					storePopUp.SetActive(true);
				}
			}
		}


	}

}
