/*
 * Handles one upgrade purchase for reputation slot 9, whose progress is kept in PlayerPrefs as a
 * small counter under "BagmanClick". Each click checks the saved game score against the slot's
 * saved price, then deducts the price, refreshes the score label, records the new level, price and
 * benefit, and logs analytics. It also updates the slot's labels and transparent-box highlight and
 * calls commonlabelterrotriesvalues. The first purchase also updates a mission and the scroll view
 * and can play a one-time character animation. The third purchase completes slot 9, unlocks slot
 * 10 and sets up slot 10's labels. When the score is too low, only the store popup opens.
 */
using I2.Loc;
using System;
using System.Numerics;
using Prime31;
using UnityEngine;
using Vector2 = UnityEngine.Vector2;
using Vector3 = UnityEngine.Vector3;
using UnityEngine.Analytics;

public partial class GameManager : MonoBehaviour
{



















	/// <summary>
	/// A three-step state machine keyed on the "BagmanClick" pref: 0 buys level 1, 1 buys level 2,
	/// 2 buys level 3. Any other stored value, including 3 after completion, changes nothing. Each
	/// step saves its next state, so one click advances at most one level.
	/// </summary>
	public void BagmanClick()
	{
		// Slot 9 must first be unlocked by some other code that sets "reputationlock9" to 1; until
		// then clicks are ignored.
		if (PlayerPrefs.GetInt("reputationlock9") != 1)
		{
			return;
		}
		// Stage 0, the first purchase, which also does the one-time mission, scroll and animation
		// work below.
		if (PlayerPrefs.GetInt("BagmanClick") == 0)
		{
			// Both prefs are stored as decimal strings and parsed as BigInteger, so scores beyond
			// long range still compare exactly; Parse throws if either string is not numeric.
			if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice9")))
			{
				// Runs while the stored score is still the pre-purchase value.
				commonCashMission();
				// Never negative, because the branch is only entered when score >= price.
				BigInteger newScore = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice9"));
				PlayerPrefs.SetString("gamescore", newScore.ToString());
				// Picks the formatter by digit count: "999999" (6 chars) goes through
				// CalculationBelow, "1000000" (7 chars) through Calculations.
				if (PlayerPrefs.GetString("gamescore").Length <= 6)
				{
					gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
				}
				else
				{
					gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
				}
				PlayerPrefs.SetString("reputationLevel9", "1");
				reputationLevel[9].text = PlayerPrefs.GetString("reputationLevel9");
				// The Unity Analytics event fires only once per install; the int pref acts as the
				// sent-once flag.
				if (PlayerPrefs.GetInt("R10.earth.lvl_1") == 0)
				{
					Analytics.CustomEvent("R10.earth.lvl_1");
					PlayerPrefs.SetInt("R10.earth.lvl_1", 1);
				}
				// Unlike the event above, this Flurry event has no sent-once flag and is logged on
				// every level-1 purchase while prestigelevel is 0 or 1.
				if (PlayerPrefs.GetInt("prestigelevel") <= 1)
				{
					FlurryAnalytics.logEvent("reputation10_01");
				}
				// The next level costs twice as much, for example 400 becomes 800.
				BigInteger doubledPrice = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice9")) * 2;
				PlayerPrefs.SetString("reputationPrice9", doubledPrice.ToString());
				reputationPrice[9].text = Calculations(PlayerPrefs.GetString("reputationPrice9"));
				// The benefit was just set to a value without "Completed", so the ladder below
				// always takes its plain-text branch here.
				PlayerPrefs.SetString("reputationBenifit9", "2B");
				AllGameCharacters[9].SetActive(value: true);
				// bongBarValue0 values 1, 2, 3 and 4 append 5, 10, 15 and 20 percent to the shown
				// benefit; any other value shows the saved benefit string as it is.
				if (PlayerPrefs.GetInt("bongBarValue0") == 4)
				{
					if (PlayerPrefs.GetString("reputationBenifit9").Contains("Completed"))
					{
						reputationBenifit[9].gameObject.GetComponent<Localize>().Term = "Mission/completed";
						reputationBenifitPerClick[9].gameObject.SetActive(value: false);
					}
					else
					{
						reputationBenifit[9].text = PlayerPrefs.GetString("reputationBenifit9") + " + 20 %";
					}
				}
				else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
				{
					if (PlayerPrefs.GetString("reputationBenifit9").Contains("Completed"))
					{
						reputationBenifit[9].gameObject.GetComponent<Localize>().Term = "Mission/completed";
						reputationBenifitPerClick[9].gameObject.SetActive(value: false);
					}
					else
					{
						reputationBenifit[9].text = PlayerPrefs.GetString("reputationBenifit9") + " + 15 %";
					}
				}
				else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
				{
					if (PlayerPrefs.GetString("reputationBenifit9").Contains("Completed"))
					{
						reputationBenifit[9].gameObject.GetComponent<Localize>().Term = "Mission/completed";
						reputationBenifitPerClick[9].gameObject.SetActive(value: false);
					}
					else
					{
						reputationBenifit[9].text = PlayerPrefs.GetString("reputationBenifit9") + " + 10 %";
					}
				}
				else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
				{
					if (PlayerPrefs.GetString("reputationBenifit9").Contains("Completed"))
					{
						reputationBenifit[9].gameObject.GetComponent<Localize>().Term = "Mission/completed";
						reputationBenifitPerClick[9].gameObject.SetActive(value: false);
					}
					else
					{
						reputationBenifit[9].text = PlayerPrefs.GetString("reputationBenifit9") + " + 5 %";
					}
				}
				else if (PlayerPrefs.GetString("reputationBenifit9").Contains("Completed"))
				{
					reputationBenifit[9].gameObject.GetComponent<Localize>().Term = "Mission/completed";
					reputationBenifitPerClick[9].gameObject.SetActive(value: false);
				}
				else
				{
					reputationBenifit[9].text = PlayerPrefs.GetString("reputationBenifit9");
				}
				// "completed32" guards the mission write so that mission 11 task 3 is recorded
				// only on the first level-1 purchase ever.
				if (PlayerPrefs.GetInt("completed32") == 0)
				{
					PlayerPrefs.SetInt("completedmission11task3", 1);
					// The popup appears only if missions 1 to 10 are done, mission 11 is not, and
					// missionNexttimerbuffer is 0 or less; otherwise the task is saved silently.
					if (PlayerPrefs.GetInt("completedmission11") == 0 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
					{
						missionPopup.SetActive(value: true);
						missionPopupLabel.gameObject.GetComponent<Localize>().Term = "Mission/mission11task3";
						StartCoroutine(missionPopupClose(3f));
					}
					PlayerPrefs.SetInt("completed32", 1);
				}
				// Clears highlights 0 to 28, so reputationTransperntBox needs at least 29 entries,
				// then leaves only slot 9 highlighted.
				for (int i = 0; i < 29; i++)
				{
					reputationTransperntBox[i].gameObject.SetActive(value: false);
				}
				reputationTransperntBox[9].gameObject.SetActive(value: true);
				// The pref is written first and the field is then read back from it, so both hold
				// the same value before commonlabelterrotriesvalues runs.
				PlayerPrefs.SetString("tatalreput", "1000000000");
				PlayerPrefs.SetInt("BagmanClick", 1);
				tatalreput = PlayerPrefs.GetString("tatalreput");
				commonlabelterrotriesvalues();
				// The clip offset and the local position move by the same amount in opposite
				// directions, so the panel and its content stay aligned.
				mainScrollViewSetValuesUP.clipOffset = new Vector2(0f, 1206.5f);
				mainScrollViewSetValues.transform.localPosition = new Vector3(0f, -1206.5f, 0f);
				// The character intro plays once: it closes the reputation panel, shows only
				// movement object 9 and hides character 9's child, then sets a flag so it never
				// repeats.
				if (PlayerPrefs.GetInt("reputationShowOnce9") == 0)
				{
					ReputationClose();
					charactermovement.SetActive(value: true);
					for (int j = 0; j < charactermovementEach.Length; j++)
					{
						charactermovementEach[j].SetActive(value: false);
					}
					charactermovementEach[9].SetActive(value: true);
					AllGameCharactersChildObject[9].SetActive(value: false);
					PlayerPrefs.SetInt("reputationShowOnce9", 1);
				}
			}
			else
			{
				// Not enough money: no pref or label changes, and the stage stays at 0 so the same
				// purchase can be retried.
				storePopUp.SetActive(value: true);
			}
		}
		else if (PlayerPrefs.GetInt("BagmanClick") == 1)
		{
			if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice9")))
			{
				commonCashMission();
				BigInteger newScore = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice9"));
				PlayerPrefs.SetString("gamescore", newScore.ToString());
				if (PlayerPrefs.GetString("gamescore").Length <= 6)
				{
					gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
				}
				else
				{
					gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
				}
				PlayerPrefs.SetString("reputationLevel9", "2");
				reputationLevel[9].text = PlayerPrefs.GetString("reputationLevel9");
				if (PlayerPrefs.GetInt("R10.earth.lvl_2") == 0)
				{
					Analytics.CustomEvent("R10.earth.lvl_2");
					PlayerPrefs.SetInt("R10.earth.lvl_2", 1);
				}
				if (PlayerPrefs.GetInt("prestigelevel") <= 1)
				{
					FlurryAnalytics.logEvent("reputation10_02");
				}
				// Raises the price by 2.5 times using integer math, multiplying by 25 and then
				// dividing by 10 with the remainder dropped: 800 becomes 2000, and 3 would become
				// 7.
				BigInteger scaledPrice = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice9")), BigInteger.Parse("25"));
				BigInteger newPrice = BigInteger.Divide(scaledPrice, BigInteger.Parse("10"));
				PlayerPrefs.SetString("reputationPrice9", newPrice.ToString());
				reputationPrice[9].text = Calculations(PlayerPrefs.GetString("reputationPrice9"));
				PlayerPrefs.SetString("reputationBenifit9", "5B");
				if (PlayerPrefs.GetInt("bongBarValue0") == 4)
				{
					if (PlayerPrefs.GetString("reputationBenifit9").Contains("Completed"))
					{
						reputationBenifit[9].gameObject.GetComponent<Localize>().Term = "Mission/completed";
						reputationBenifitPerClick[9].gameObject.SetActive(value: false);
					}
					else
					{
						reputationBenifit[9].text = PlayerPrefs.GetString("reputationBenifit9") + " + 20 %";
					}
				}
				else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
				{
					if (PlayerPrefs.GetString("reputationBenifit9").Contains("Completed"))
					{
						reputationBenifit[9].gameObject.GetComponent<Localize>().Term = "Mission/completed";
						reputationBenifitPerClick[9].gameObject.SetActive(value: false);
					}
					else
					{
						reputationBenifit[9].text = PlayerPrefs.GetString("reputationBenifit9") + " + 15 %";
					}
				}
				else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
				{
					if (PlayerPrefs.GetString("reputationBenifit9").Contains("Completed"))
					{
						reputationBenifit[9].gameObject.GetComponent<Localize>().Term = "Mission/completed";
						reputationBenifitPerClick[9].gameObject.SetActive(value: false);
					}
					else
					{
						reputationBenifit[9].text = PlayerPrefs.GetString("reputationBenifit9") + " + 10 %";
					}
				}
				else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
				{
					if (PlayerPrefs.GetString("reputationBenifit9").Contains("Completed"))
					{
						reputationBenifit[9].gameObject.GetComponent<Localize>().Term = "Mission/completed";
						reputationBenifitPerClick[9].gameObject.SetActive(value: false);
					}
					else
					{
						reputationBenifit[9].text = PlayerPrefs.GetString("reputationBenifit9") + " + 5 %";
					}
				}
				else if (PlayerPrefs.GetString("reputationBenifit9").Contains("Completed"))
				{
					reputationBenifit[9].gameObject.GetComponent<Localize>().Term = "Mission/completed";
					reputationBenifitPerClick[9].gameObject.SetActive(value: false);
				}
				else
				{
					reputationBenifit[9].text = PlayerPrefs.GetString("reputationBenifit9");
				}
				// Slot 9 stays the only highlighted box after level 2.
				for (int k = 0; k < 29; k++)
				{
					reputationTransperntBox[k].gameObject.SetActive(value: false);
				}
				reputationTransperntBox[9].gameObject.SetActive(value: true);
				PlayerPrefs.SetString("tatalreput", "2000000000");
				PlayerPrefs.SetInt("BagmanClick", 2);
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
			// Stage 2 is the last purchasable stage; negative or larger values return here before
			// any parsing.
			if (PlayerPrefs.GetInt("BagmanClick") != 2)
			{
				return;
			}
			if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice9")))
			{
				commonCashMission();
				BigInteger newScore = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice9"));
				PlayerPrefs.SetString("gamescore", newScore.ToString());
				if (PlayerPrefs.GetString("gamescore").Length <= 6)
				{
					gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
				}
				else
				{
					gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
				}
				PlayerPrefs.SetString("reputationLevel9", "3");
				reputationLevel[9].text = PlayerPrefs.GetString("reputationLevel9");
				if (PlayerPrefs.GetInt("R10.earth.lvl_3") == 0)
				{
					Analytics.CustomEvent("R10.earth.lvl_3");
					PlayerPrefs.SetInt("R10.earth.lvl_3", 1);
				}
				if (PlayerPrefs.GetInt("prestigelevel") <= 1)
				{
					FlurryAnalytics.logEvent("reputation10_03");
				}
				// After this the price is "-", which BigInteger.Parse would reject; it is never
				// parsed again because "BagmanClick" becomes 3 and the method returns early.
				PlayerPrefs.SetString("reputationPrice9", "-");
				reputationPrice[9].text = PlayerPrefs.GetString("reputationPrice9");
				// Setting the benefit to "Completed" makes every branch of the ladder below show
				// the localized completed term and hide the per-click label.
				PlayerPrefs.SetString("reputationBenifit9", "Completed");
				if (PlayerPrefs.GetInt("bongBarValue0") == 4)
				{
					if (PlayerPrefs.GetString("reputationBenifit9").Contains("Completed"))
					{
						reputationBenifit[9].gameObject.GetComponent<Localize>().Term = "Mission/completed";
						reputationBenifitPerClick[9].gameObject.SetActive(value: false);
					}
					else
					{
						reputationBenifit[9].text = PlayerPrefs.GetString("reputationBenifit9") + " + 20 %";
					}
				}
				else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
				{
					if (PlayerPrefs.GetString("reputationBenifit9").Contains("Completed"))
					{
						reputationBenifit[9].gameObject.GetComponent<Localize>().Term = "Mission/completed";
						reputationBenifitPerClick[9].gameObject.SetActive(value: false);
					}
					else
					{
						reputationBenifit[9].text = PlayerPrefs.GetString("reputationBenifit9") + " + 15 %";
					}
				}
				else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
				{
					if (PlayerPrefs.GetString("reputationBenifit9").Contains("Completed"))
					{
						reputationBenifit[9].gameObject.GetComponent<Localize>().Term = "Mission/completed";
						reputationBenifitPerClick[9].gameObject.SetActive(value: false);
					}
					else
					{
						reputationBenifit[9].text = PlayerPrefs.GetString("reputationBenifit9") + " + 10 %";
					}
				}
				else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
				{
					if (PlayerPrefs.GetString("reputationBenifit9").Contains("Completed"))
					{
						reputationBenifit[9].gameObject.GetComponent<Localize>().Term = "Mission/completed";
						reputationBenifitPerClick[9].gameObject.SetActive(value: false);
					}
					else
					{
						reputationBenifit[9].text = PlayerPrefs.GetString("reputationBenifit9") + " + 5 %";
					}
				}
				else if (PlayerPrefs.GetString("reputationBenifit9").Contains("Completed"))
				{
					reputationBenifit[9].gameObject.GetComponent<Localize>().Term = "Mission/completed";
					reputationBenifitPerClick[9].gameObject.SetActive(value: false);
				}
				else
				{
					reputationBenifit[9].text = PlayerPrefs.GetString("reputationBenifit9");
				}
				for (int l = 0; l < 29; l++)
				{
					reputationTransperntBox[l].gameObject.SetActive(value: false);
				}
				// The highlight moves on to slot 10, which this purchase unlocks.
				reputationTransperntBox[10].gameObject.SetActive(value: true);
				PlayerPrefs.SetString("tatalreput", "5000000000");
				PlayerPrefs.SetInt("BagmanClick", 3);
				// Sets slot 10's unlock flag, the same kind of flag that the check at the top of
				// this method reads for slot 9.
				PlayerPrefs.SetInt("reputationlock10", 1);
				tatalreput = PlayerPrefs.GetString("tatalreput");
				commonlabelterrotriesvalues();
				PlayerPrefs.SetString("reputationLevel10", "0");
				reputationLevel[10].text = PlayerPrefs.GetString("reputationLevel10");
				// Requires "reputationPrice10" to already hold a numeric string; the value is
				// written back unchanged before it is formatted.
				BigInteger nextReputationPrice = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice10"));
				PlayerPrefs.SetString("reputationPrice10", nextReputationPrice.ToString());
				reputationPrice[10].text = Calculations(PlayerPrefs.GetString("reputationPrice10"));
				// Slot 10 starts at level 0 with this benefit, formatted by the same bongBarValue0
				// ladder as slot 9.
				PlayerPrefs.SetString("reputationBenifit10", "10B");
				if (PlayerPrefs.GetInt("bongBarValue0") == 4)
				{
					if (PlayerPrefs.GetString("reputationBenifit10").Contains("Completed"))
					{
						reputationBenifit[10].gameObject.GetComponent<Localize>().Term = "Mission/completed";
						reputationBenifitPerClick[10].gameObject.SetActive(value: false);
					}
					else
					{
						reputationBenifit[10].text = PlayerPrefs.GetString("reputationBenifit10") + " + 20 %";
					}
				}
				else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
				{
					if (PlayerPrefs.GetString("reputationBenifit10").Contains("Completed"))
					{
						reputationBenifit[10].gameObject.GetComponent<Localize>().Term = "Mission/completed";
						reputationBenifitPerClick[10].gameObject.SetActive(value: false);
					}
					else
					{
						reputationBenifit[10].text = PlayerPrefs.GetString("reputationBenifit10") + " + 15 %";
					}
				}
				else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
				{
					if (PlayerPrefs.GetString("reputationBenifit10").Contains("Completed"))
					{
						reputationBenifit[10].gameObject.GetComponent<Localize>().Term = "Mission/completed";
						reputationBenifitPerClick[10].gameObject.SetActive(value: false);
					}
					else
					{
						reputationBenifit[10].text = PlayerPrefs.GetString("reputationBenifit10") + " + 10 %";
					}
				}
				else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
				{
					if (PlayerPrefs.GetString("reputationBenifit10").Contains("Completed"))
					{
						reputationBenifit[10].gameObject.GetComponent<Localize>().Term = "Mission/completed";
						reputationBenifitPerClick[10].gameObject.SetActive(value: false);
					}
					else
					{
						reputationBenifit[10].text = PlayerPrefs.GetString("reputationBenifit10") + " + 5 %";
					}
				}
				else if (PlayerPrefs.GetString("reputationBenifit10").Contains("Completed"))
				{
					reputationBenifit[10].gameObject.GetComponent<Localize>().Term = "Mission/completed";
					reputationBenifitPerClick[10].gameObject.SetActive(value: false);
				}
				else
				{
					reputationBenifit[10].text = PlayerPrefs.GetString("reputationBenifit10");
				}
				// Shows slot 10's info and benefit in place of its lock.
				reputationLock[10].gameObject.SetActive(value: false);
				reputationInfo[10].SetActive(value: true);
				reputationBenifit[10].gameObject.SetActive(value: true);
			}
			else
			{
				storePopUp.SetActive(value: true);
			}
		}
	}
}
