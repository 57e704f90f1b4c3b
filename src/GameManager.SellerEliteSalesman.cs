/*
 * Runs a three-step paid upgrade of reputation slot 12, tracked by the EliteSalesmanClick counter
 * in PlayerPrefs and gated on reputationlock12. Each tap compares gamescore with reputationPrice12
 * as BigIntegers and deducts the price. It then stores new level, price and benefit strings and
 * refreshes the slot-12 labels, adding a bongBarValue0 percentage suffix to the benefit. Levels
 * one and two raise the price (×2, then ×2.5), and level one also runs a one-time mission check
 * and character display. Level three marks slot 12 completed and unlocks slot 13. Missing funds
 * only open storePopUp.
 */
using System;
using System.Numerics;
using Prime31;
using UnityEngine;
using Vector2 = UnityEngine.Vector2;
using Vector3 = UnityEngine.Vector3;
using UnityEngine.Analytics;
using UnityEngine.SceneManagement;
public partial class GameManager : MonoBehaviour
{
	/// <summary>
	/// One level per call. The branch is chosen by the counter value read before any change, and a
	/// successful branch advances the counter at its end.
	/// </summary>
	public void EliteSalesmanClick()
	{
		// If reputationlock12 is anything other than 1, including an absent key (read as 0), the
		// method does nothing.
		if (PlayerPrefs.GetInt("reputationlock12") == 1)
		{
			if (PlayerPrefs.GetInt("EliteSalesmanClick") == 0)
			{
				// Both values are stored as decimal strings and reparsed on every comparison. An
				// equal balance passes, so the subtraction below yields zero at worst.
				if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice12")))
				{
					// commonCashMission is invoked while gamescore still holds the balance from
					// before this purchase.
					commonCashMission();
					BigInteger newScore = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice12"));
					PlayerPrefs.SetString("gamescore", newScore.ToString());
					// Example: 2000000 minus 1500000 leaves "500000", six characters, so
					// CalculationBelow formats it; "1000000" (seven characters) would go to
					// Calculations.
					if (PlayerPrefs.GetString("gamescore").Length <= 6)
					{
						gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
					}
					else
					{
						gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
					}
					PlayerPrefs.SetString("reputationLevel12", "1");
					reputationLevel[12].text = PlayerPrefs.GetString("reputationLevel12");
					// This Unity Analytics event is guarded by a saved flag, so it is sent once.
					// The Flurry event beneath is sent on every first-level purchase while
					// prestigelevel is at most 1.
					if (PlayerPrefs.GetInt("R13.earth.lvl_1") == 0)
					{
						Analytics.CustomEvent("R13.earth.lvl_1");
						PlayerPrefs.SetInt("R13.earth.lvl_1", 1);
					}
					if (PlayerPrefs.GetInt("prestigelevel") <= 1)
					{
						FlurryAnalytics.logEvent("reputation13_01");
					}
					// The price doubles after level one, so "40" becomes "80". The label always
					// formats it through Calculations.
					BigInteger doubledPrice = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice12")) * 2;
					PlayerPrefs.SetString("reputationPrice12", doubledPrice.ToString());
					reputationPrice[12].text = Calculations(PlayerPrefs.GetString("reputationPrice12"));
					PlayerPrefs.SetString("reputationBenifit12", "2T");
					// Character 12 and background entry BGS[4] are turned on only in this
					// first-level branch; later levels leave them as they are.
					AllGameCharacters[12].SetActive(true);
					BGS[4].SetActive(true);
					// Suffix ladder: 4 gives " + 20 %", 3 " + 15 %", 2 " + 10 %", 1 " + 5 %", and
					// anything else shows the bare benefit. The last else-if folds the default
					// case's Completed test into the chain. Since "2T" was just stored, the text
					// branch is taken here.
					if (PlayerPrefs.GetInt("bongBarValue0") == 4)
					{
						if (PlayerPrefs.GetString("reputationBenifit12").Contains("Completed"))
						{
							reputationBenifit[12].gameObject.GetComponent<I2.Loc.Localize>().Term = "Mission/completed";
							reputationBenifitPerClick[12].gameObject.SetActive(value: false);
						}
						else
						{
							reputationBenifit[12].text = PlayerPrefs.GetString("reputationBenifit12") + " + 20 %";
						}
					}
					else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
					{
						if (PlayerPrefs.GetString("reputationBenifit12").Contains("Completed"))
						{
							reputationBenifit[12].gameObject.GetComponent<I2.Loc.Localize>().Term = "Mission/completed";
							reputationBenifitPerClick[12].gameObject.SetActive(value: false);
						}
						else
						{
							reputationBenifit[12].text = PlayerPrefs.GetString("reputationBenifit12") + " + 15 %";
						}
					}
					else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
					{
						if (PlayerPrefs.GetString("reputationBenifit12").Contains("Completed"))
						{
							reputationBenifit[12].gameObject.GetComponent<I2.Loc.Localize>().Term = "Mission/completed";
							reputationBenifitPerClick[12].gameObject.SetActive(value: false);
						}
						else
						{
							reputationBenifit[12].text = PlayerPrefs.GetString("reputationBenifit12") + " + 10 %";
						}
					}
					else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
					{
						if (PlayerPrefs.GetString("reputationBenifit12").Contains("Completed"))
						{
							reputationBenifit[12].gameObject.GetComponent<I2.Loc.Localize>().Term = "Mission/completed";
							reputationBenifitPerClick[12].gameObject.SetActive(value: false);
						}
						else
						{
							reputationBenifit[12].text = PlayerPrefs.GetString("reputationBenifit12") + " + 5 %";
						}
					}
					else if (PlayerPrefs.GetString("reputationBenifit12").Contains("Completed"))
					{
						reputationBenifit[12].gameObject.GetComponent<I2.Loc.Localize>().Term = "Mission/completed";
						reputationBenifitPerClick[12].gameObject.SetActive(value: false);
					}
					else
					{
						reputationBenifit[12].text = PlayerPrefs.GetString("reputationBenifit12");
					}
					// completed50 guards a one-time update. completedmission17task3 is set on the
					// first pass whether or not the popup appears, and the guard then stops later
					// passes from repeating it.
					if (PlayerPrefs.GetInt("completed50") == 0)
					{
						PlayerPrefs.SetInt("completedmission17task3", 1);
						// The popup needs mission 17 still open, missions 1 to 16 all marked 1,
						// and missionNexttimerbuffer at or below 0.
						if (PlayerPrefs.GetInt("completedmission17") == 0 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
						{
							missionPopup.SetActive(value: true);
							missionPopupLabel.gameObject.GetComponent<I2.Loc.Localize>().Term = "Mission/mission17task3";
							StartCoroutine(missionPopupClose(3f));
						}
						PlayerPrefs.SetInt("completed50", 1);
					}
					// All 29 transparent boxes are hidden, then box 12 alone is shown. The array
					// needs at least 29 elements.
					for (int i = 0; i < 29; i++)
					{
						reputationTransperntBox[i].gameObject.SetActive(value: false);
					}
					reputationTransperntBox[12].gameObject.SetActive(value: true);
					// tatalreput is replaced by a fixed figure per level, not incremented: 10^12
					// here, then 2×10^12 and 5×10^12. The field is reloaded from the saved string
					// before commonlabelterrotriesvalues runs.
					PlayerPrefs.SetString("tatalreput", "1000000000000");
					PlayerPrefs.SetInt("EliteSalesmanClick", 1);
					tatalreput = PlayerPrefs.GetString("tatalreput");
					commonlabelterrotriesvalues();
					// The clip offset and local position use opposite values (1594.5 and -1594.5),
					// keeping the content and the clipping region in step.
					mainScrollViewSetValuesUP.clipOffset = new Vector2(0f, 1594.5f);
					mainScrollViewSetValues.transform.localPosition = new Vector3(0f, -1594.5f, 0f);
					// Runs only the first time level one is bought in this save. It closes the
					// reputation view, enables charactermovement with only entry 12 active, hides
					// AllGameCharactersChildObject[12], then sets the flag.
					if (PlayerPrefs.GetInt("reputationShowOnce12") == 0)
					{
						ReputationClose();
						charactermovement.SetActive(value: true);
						for (int j = 0; j < charactermovementEach.Length; j++)
						{
							charactermovementEach[j].SetActive(value: false);
						}
						charactermovementEach[12].SetActive(value: true);
						AllGameCharactersChildObject[12].SetActive(value: false);
						PlayerPrefs.SetInt("reputationShowOnce12", 1);
					}
				}
				else
				{
					// Not enough money: storePopUp opens and no saved key is touched.
					storePopUp.SetActive(value: true);
				}
			}
			else if (PlayerPrefs.GetInt("EliteSalesmanClick") == 1)
			{
				// Level two repeats the deduction and display steps but has no mission check,
				// scroll reset or character reveal.
				if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice12")))
				{
					commonCashMission();
					BigInteger newScore = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice12"));
					PlayerPrefs.SetString("gamescore", newScore.ToString());
					if (PlayerPrefs.GetString("gamescore").Length <= 6)
					{
						gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
					}
					else
					{
						gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
					}
					PlayerPrefs.SetString("reputationLevel12", "2");
					reputationLevel[12].text = PlayerPrefs.GetString("reputationLevel12");
					if (PlayerPrefs.GetInt("R13.earth.lvl_2") == 0)
					{
						Analytics.CustomEvent("R13.earth.lvl_2");
						PlayerPrefs.SetInt("R13.earth.lvl_2", 1);
					}
					if (PlayerPrefs.GetInt("prestigelevel") <= 1)
					{
						FlurryAnalytics.logEvent("reputation13_02");
					}
					// Multiplying by 25 and then integer-dividing by 10 gives a 2.5 factor with
					// truncation: 80 becomes 200, while 81 becomes 2025 / 10 = 202.
					BigInteger scaledPrice = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice12")), BigInteger.Parse("25"));
					BigInteger newPrice = BigInteger.Divide(scaledPrice, BigInteger.Parse("10"));
					PlayerPrefs.SetString("reputationPrice12", newPrice.ToString());
					reputationPrice[12].text = Calculations(PlayerPrefs.GetString("reputationPrice12"));
					// "5T" replaces "2T", and the bongBarValue0 chain below shows it with the
					// matching suffix.
					PlayerPrefs.SetString("reputationBenifit12", "5T");
					if (PlayerPrefs.GetInt("bongBarValue0") == 4)
					{
						if (PlayerPrefs.GetString("reputationBenifit12").Contains("Completed"))
						{
							reputationBenifit[12].gameObject.GetComponent<I2.Loc.Localize>().Term = "Mission/completed";
							reputationBenifitPerClick[12].gameObject.SetActive(value: false);
						}
						else
						{
							reputationBenifit[12].text = PlayerPrefs.GetString("reputationBenifit12") + " + 20 %";
						}
					}
					else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
					{
						if (PlayerPrefs.GetString("reputationBenifit12").Contains("Completed"))
						{
							reputationBenifit[12].gameObject.GetComponent<I2.Loc.Localize>().Term = "Mission/completed";
							reputationBenifitPerClick[12].gameObject.SetActive(value: false);
						}
						else
						{
							reputationBenifit[12].text = PlayerPrefs.GetString("reputationBenifit12") + " + 15 %";
						}
					}
					else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
					{
						if (PlayerPrefs.GetString("reputationBenifit12").Contains("Completed"))
						{
							reputationBenifit[12].gameObject.GetComponent<I2.Loc.Localize>().Term = "Mission/completed";
							reputationBenifitPerClick[12].gameObject.SetActive(value: false);
						}
						else
						{
							reputationBenifit[12].text = PlayerPrefs.GetString("reputationBenifit12") + " + 10 %";
						}
					}
					else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
					{
						if (PlayerPrefs.GetString("reputationBenifit12").Contains("Completed"))
						{
							reputationBenifit[12].gameObject.GetComponent<I2.Loc.Localize>().Term = "Mission/completed";
							reputationBenifitPerClick[12].gameObject.SetActive(value: false);
						}
						else
						{
							reputationBenifit[12].text = PlayerPrefs.GetString("reputationBenifit12") + " + 5 %";
						}
					}
					else if (PlayerPrefs.GetString("reputationBenifit12").Contains("Completed"))
					{
						reputationBenifit[12].gameObject.GetComponent<I2.Loc.Localize>().Term = "Mission/completed";
						reputationBenifitPerClick[12].gameObject.SetActive(value: false);
					}
					else
					{
						reputationBenifit[12].text = PlayerPrefs.GetString("reputationBenifit12");
					}
					for (int k = 0; k < 29; k++)
					{
						reputationTransperntBox[k].gameObject.SetActive(value: false);
					}
					reputationTransperntBox[12].gameObject.SetActive(value: true);
					// The counter is set to 2, so the next successful tap runs the final branch.
					PlayerPrefs.SetString("tatalreput", "2000000000000");
					PlayerPrefs.SetInt("EliteSalesmanClick", 2);
					tatalreput = PlayerPrefs.GetString("tatalreput");
					commonlabelterrotriesvalues();
				}
				else
				{
					storePopUp.SetActive(value: true);
				}
			}
			else
			{
				// Any counter value other than 0, 1 or 2 returns here, including 3 after
				// completion. As a result, the "-" price stored at completion is never parsed.
				if (PlayerPrefs.GetInt("EliteSalesmanClick") != 2)
				{
					return;
				}
				if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice12")))
				{
					commonCashMission();
					BigInteger newScore = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice12"));
					PlayerPrefs.SetString("gamescore", newScore.ToString());
					if (PlayerPrefs.GetString("gamescore").Length <= 6)
					{
						gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
					}
					else
					{
						gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
					}
					PlayerPrefs.SetString("reputationLevel12", "3");
					reputationLevel[12].text = PlayerPrefs.GetString("reputationLevel12");
					if (PlayerPrefs.GetInt("R13.earth.lvl_3") == 0)
					{
						Analytics.CustomEvent("R13.earth.lvl_3");
						PlayerPrefs.SetInt("R13.earth.lvl_3", 1);
					}
					if (PlayerPrefs.GetInt("prestigelevel") <= 1)
					{
						FlurryAnalytics.logEvent("reputation13_03");
					}
					// The price is replaced by "-" and displayed as-is rather than formatted
					// through Calculations.
					PlayerPrefs.SetString("reputationPrice12", "-");
					reputationPrice[12].text = PlayerPrefs.GetString("reputationPrice12");
					// Setting "Completed" sends every bongBarValue0 branch into its Completed
					// path: the Mission/completed term is applied and
					// reputationBenifitPerClick[12] is hidden.
					PlayerPrefs.SetString("reputationBenifit12", "Completed");
					if (PlayerPrefs.GetInt("bongBarValue0") == 4)
					{
						if (PlayerPrefs.GetString("reputationBenifit12").Contains("Completed"))
						{
							reputationBenifit[12].gameObject.GetComponent<I2.Loc.Localize>().Term = "Mission/completed";
							reputationBenifitPerClick[12].gameObject.SetActive(value: false);
						}
						else
						{
							reputationBenifit[12].text = PlayerPrefs.GetString("reputationBenifit12") + " + 20 %";
						}
					}
					else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
					{
						if (PlayerPrefs.GetString("reputationBenifit12").Contains("Completed"))
						{
							reputationBenifit[12].gameObject.GetComponent<I2.Loc.Localize>().Term = "Mission/completed";
							reputationBenifitPerClick[12].gameObject.SetActive(value: false);
						}
						else
						{
							reputationBenifit[12].text = PlayerPrefs.GetString("reputationBenifit12") + " + 15 %";
						}
					}
					else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
					{
						if (PlayerPrefs.GetString("reputationBenifit12").Contains("Completed"))
						{
							reputationBenifit[12].gameObject.GetComponent<I2.Loc.Localize>().Term = "Mission/completed";
							reputationBenifitPerClick[12].gameObject.SetActive(value: false);
						}
						else
						{
							reputationBenifit[12].text = PlayerPrefs.GetString("reputationBenifit12") + " + 10 %";
						}
					}
					else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
					{
						if (PlayerPrefs.GetString("reputationBenifit12").Contains("Completed"))
						{
							reputationBenifit[12].gameObject.GetComponent<I2.Loc.Localize>().Term = "Mission/completed";
							reputationBenifitPerClick[12].gameObject.SetActive(value: false);
						}
						else
						{
							reputationBenifit[12].text = PlayerPrefs.GetString("reputationBenifit12") + " + 5 %";
						}
					}
					else if (PlayerPrefs.GetString("reputationBenifit12").Contains("Completed"))
					{
						reputationBenifit[12].gameObject.GetComponent<I2.Loc.Localize>().Term = "Mission/completed";
						reputationBenifitPerClick[12].gameObject.SetActive(value: false);
					}
					else
					{
						reputationBenifit[12].text = PlayerPrefs.GetString("reputationBenifit12");
					}
					for (int l = 0; l < 29; l++)
					{
						reputationTransperntBox[l].gameObject.SetActive(value: false);
					}
					// Box 13 is left visible instead of box 12, moving the highlight to the slot
					// just unlocked.
					reputationTransperntBox[13].gameObject.SetActive(value: true);
					PlayerPrefs.SetInt("EliteSalesmanClick", 3);
					// reputationlock13 is set to 1, the same form of key this method requires for
					// slot 12, before slot 13's labels are filled.
					PlayerPrefs.SetInt("reputationlock13", 1);
					PlayerPrefs.SetString("tatalreput", "5000000000000");
					tatalreput = PlayerPrefs.GetString("tatalreput");
					commonlabelterrotriesvalues();
					PlayerPrefs.SetString("reputationLevel13", "0");
					reputationLevel[13].text = PlayerPrefs.GetString("reputationLevel13");
					// reputationPrice13 is parsed and saved back with the same value. It must
					// already be numeric, and its stored form becomes canonical, so "0100" becomes
					// "100".
					BigInteger nextReputationPrice = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice13"));
					PlayerPrefs.SetString("reputationPrice13", nextReputationPrice.ToString());
					reputationPrice[13].text = Calculations(PlayerPrefs.GetString("reputationPrice13"));
					PlayerPrefs.SetString("reputationBenifit13", "10T");
					// Slot 13's "10T" benefit gets the same suffix rules. The Completed paths are
					// not reached because that string was just stored.
					if (PlayerPrefs.GetInt("bongBarValue0") == 4)
					{
						if (PlayerPrefs.GetString("reputationBenifit13").Contains("Completed"))
						{
							reputationBenifit[13].gameObject.GetComponent<I2.Loc.Localize>().Term = "Mission/completed";
							reputationBenifitPerClick[13].gameObject.SetActive(value: false);
						}
						else
						{
							reputationBenifit[13].text = PlayerPrefs.GetString("reputationBenifit13") + " + 20 %";
						}
					}
					else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
					{
						if (PlayerPrefs.GetString("reputationBenifit13").Contains("Completed"))
						{
							reputationBenifit[13].gameObject.GetComponent<I2.Loc.Localize>().Term = "Mission/completed";
							reputationBenifitPerClick[13].gameObject.SetActive(value: false);
						}
						else
						{
							reputationBenifit[13].text = PlayerPrefs.GetString("reputationBenifit13") + " + 15 %";
						}
					}
					else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
					{
						if (PlayerPrefs.GetString("reputationBenifit13").Contains("Completed"))
						{
							reputationBenifit[13].gameObject.GetComponent<I2.Loc.Localize>().Term = "Mission/completed";
							reputationBenifitPerClick[13].gameObject.SetActive(value: false);
						}
						else
						{
							reputationBenifit[13].text = PlayerPrefs.GetString("reputationBenifit13") + " + 10 %";
						}
					}
					else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
					{
						if (PlayerPrefs.GetString("reputationBenifit13").Contains("Completed"))
						{
							reputationBenifit[13].gameObject.GetComponent<I2.Loc.Localize>().Term = "Mission/completed";
							reputationBenifitPerClick[13].gameObject.SetActive(value: false);
						}
						else
						{
							reputationBenifit[13].text = PlayerPrefs.GetString("reputationBenifit13") + " + 5 %";
						}
					}
					else if (PlayerPrefs.GetString("reputationBenifit13").Contains("Completed"))
					{
						reputationBenifit[13].gameObject.GetComponent<I2.Loc.Localize>().Term = "Mission/completed";
						reputationBenifitPerClick[13].gameObject.SetActive(value: false);
					}
					else
					{
						reputationBenifit[13].text = PlayerPrefs.GetString("reputationBenifit13");
					}
					// Slot 13's lock is hidden and its info and benefit objects are activated only
					// after all of its texts have been written.
					reputationLock[13].gameObject.SetActive(value: false);
					reputationInfo[13].SetActive(value: true);
					reputationBenifit[13].gameObject.SetActive(value: true);
				}
				else
				{
					storePopUp.SetActive(value: true);
				}
			}
		}
	}
}
