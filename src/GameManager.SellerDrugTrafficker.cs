/*
 * Runs a three-step paid upgrade of reputation slot 23. The step is tracked by a counter saved in
 * PlayerPrefs under DrugTraffickerClick, and each tap buys the next level if gamescore covers
 * reputationPrice23. Every purchase deducts the price using BigInteger arithmetic on stored
 * decimal strings. It then rewrites the level, price and benefit keys, refreshes the matching UI
 * entries and overwrites tatalreput with a fixed figure before commonlabelterrotriesvalues is
 * called. The third purchase marks slot 23 finished and opens slot 24. When funds fall short, only
 * storePopUp is activated and no saved value changes.
 */
using UnityEngine;
using System;
using System.Linq;
using UnityEngine.UI;
using I2.Loc;
using Prime31;
using UnityEngine.Analytics;
using System.Numerics;

public partial class GameManager : MonoBehaviour {

	/// <summary>
	/// Each call makes at most one purchase. The counter read at the top picks the branch, and that
	/// branch advances the counter at its end, so the next level needs another tap. Nothing happens
	/// unless reputationlock23 is 1. Once the counter reaches 3, no branch matches and later taps
	/// do nothing.
	/// </summary>
	public void DrugTraffickerClick()
	{
		if (PlayerPrefs.GetInt ("reputationlock23") == 1) {
			if (PlayerPrefs.GetInt ("DrugTraffickerClick") == 0) {
				// Both stored strings are parsed on every comparison, so gamescore and
				// reputationPrice23 must hold decimal integers or Parse throws before anything
				// changes. Because the test is >=, an exact balance is enough and the subtraction
				// below never goes negative.
				if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice23"))) {
					// commonCashMission runs before the deduction, so it runs while gamescore
					// still holds the pre-purchase amount.
					commonCashMission ();

					// Example: gamescore "500" and price "300" give newScore 200, which is stored
					// back as "200".
					BigInteger newScore = BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) - BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice23"));
						
					PlayerPrefs.SetString ("gamescore", newScore.ToString ());

					// The formatter depends on the length of the stored string. Up to six
					// characters (for example "200" or "999999") goes through CalculationBelow;
					// seven or more (for example "1500000") goes through Calculations.
					if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
						gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
					} else {
						gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
					}

					// The level is saved as text and the label copies the saved string, so the UI
					// shows exactly what was stored.
					PlayerPrefs.SetString ("reputationLevel23", "1");
					reputationLevel [23].text = PlayerPrefs.GetString ("reputationLevel23");

					// The R24.earth.lvl_1 flag makes this Unity Analytics event fire once per
					// save. The Flurry event below has no such flag and is logged on every
					// first-level purchase while prestigelevel is 1 or lower.
					if (PlayerPrefs.GetInt ("R24.earth.lvl_1") == 0) {
						Analytics.CustomEvent ("R24.earth.lvl_1");
						PlayerPrefs.SetInt ("R24.earth.lvl_1", 1);
					}

					if (PlayerPrefs.GetInt ("prestigelevel") <= 1) {
						FlurryAnalytics.logEvent("reputation24_01");
					}

					// The first-level purchase doubles the next price, so "1000" becomes "2000".
					// The price label always uses Calculations, whatever the length, unlike the
					// score label.
					BigInteger doubledPrice = BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice23")) * 2;
					PlayerPrefs.SetString ("reputationPrice23", doubledPrice.ToString ());
					reputationPrice [23].text = Calculations (PlayerPrefs.GetString ("reputationPrice23"));

					// The benefit string is replaced outright, not accumulated, and is read back
					// straight away by the bongBarValue0 chain below.
					PlayerPrefs.SetString ("reputationBenifit23", "200ac");
					AllGameCharacters [23].SetActive (true);
						
					// The suffix follows bongBarValue0: 4 adds " + 20 %", 3 " + 15 %", 2 " + 10
					// %", 1 " + 5 %". Any other value, including an unset key read as 0, shows the
					// bare benefit. Since the benefit was just set to "200ac",
					// Contains("Completed") is false here and only the text branches run.
					if (PlayerPrefs.GetInt ("bongBarValue0") == 4) {
						if (PlayerPrefs.GetString ("reputationBenifit23").Contains ("Completed")) {
							reputationBenifit [23].gameObject.GetComponent<Localize> ().Term = "Mission/completed";
							reputationBenifitPerClick [23].gameObject.SetActive (false);
						} else {
							reputationBenifit [23].text = PlayerPrefs.GetString ("reputationBenifit23") + " + 20 %";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 3) {
						if (PlayerPrefs.GetString ("reputationBenifit23").Contains ("Completed")) {
							reputationBenifit [23].gameObject.GetComponent<Localize> ().Term = "Mission/completed";
							reputationBenifitPerClick [23].gameObject.SetActive (false);
						} else {
							reputationBenifit [23].text = PlayerPrefs.GetString ("reputationBenifit23") + " + 15 %";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 2) {
						if (PlayerPrefs.GetString ("reputationBenifit23").Contains ("Completed")) {
							reputationBenifit [23].gameObject.GetComponent<Localize> ().Term = "Mission/completed";
							reputationBenifitPerClick [23].gameObject.SetActive (false);
						} else {
							reputationBenifit [23].text = PlayerPrefs.GetString ("reputationBenifit23") + " + 10 %";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 1) {
						if (PlayerPrefs.GetString ("reputationBenifit23").Contains ("Completed")) {
							reputationBenifit [23].gameObject.GetComponent<Localize> ().Term = "Mission/completed";
							reputationBenifitPerClick [23].gameObject.SetActive (false);
						} else {
							reputationBenifit [23].text = PlayerPrefs.GetString ("reputationBenifit23") + " + 5 %";
						}
					} else {
						if (PlayerPrefs.GetString ("reputationBenifit23").Contains ("Completed")) {
							reputationBenifit [23].gameObject.GetComponent<Localize> ().Term = "Mission/completed";
							reputationBenifitPerClick [23].gameObject.SetActive (false);
						} else {
							reputationBenifit [23].text = PlayerPrefs.GetString ("reputationBenifit23");
						}
					}

					// completed95 is a one-shot guard. The first pass sets completedmission32task3
					// and then the guard, so later passes through this branch skip the whole
					// block.
					if (PlayerPrefs.GetInt ("completed95") == 0) {
						PlayerPrefs.SetInt ("completedmission32task3", 1);
						// The popup appears only when mission 32 is still open, missions 1 through
						// 31 are all marked 1, and missionNexttimerbuffer is 0 or below. Otherwise
						// the task flag is still recorded, but silently.
						if (PlayerPrefs.GetInt ("completedmission32") == 0 && PlayerPrefs.GetInt ("completedmission31") == 1 && PlayerPrefs.GetInt ("completedmission30") == 1 && PlayerPrefs.GetInt ("completedmission29") == 1 && PlayerPrefs.GetInt ("completedmission28") == 1 &&
							PlayerPrefs.GetInt ("completedmission27") == 1 && PlayerPrefs.GetInt ("completedmission26") == 1 && PlayerPrefs.GetInt ("completedmission25") == 1 && PlayerPrefs.GetInt ("completedmission24") == 1 && PlayerPrefs.GetInt ("completedmission23") == 1 && PlayerPrefs.GetInt ("completedmission22") == 1 && PlayerPrefs.GetInt ("completedmission21") == 1 &&
							PlayerPrefs.GetInt ("completedmission20") == 1 && PlayerPrefs.GetInt ("completedmission19") == 1 && PlayerPrefs.GetInt ("completedmission18") == 1 && PlayerPrefs.GetInt ("completedmission17") == 1 && PlayerPrefs.GetInt ("completedmission16") == 1 && PlayerPrefs.GetInt ("completedmission15") == 1 && PlayerPrefs.GetInt ("completedmission14") == 1 &&
							PlayerPrefs.GetInt ("completedmission13") == 1 && PlayerPrefs.GetInt ("completedmission12") == 1 && PlayerPrefs.GetInt ("completedmission11") == 1 && PlayerPrefs.GetInt ("completedmission10") == 1 && PlayerPrefs.GetInt ("completedmission9") == 1 && PlayerPrefs.GetInt ("completedmission8") == 1 && PlayerPrefs.GetInt ("completedmission7") == 1 &&
							PlayerPrefs.GetInt ("completedmission6") == 1 && PlayerPrefs.GetInt ("completedmission5") == 1 && PlayerPrefs.GetInt ("completedmission4") == 1 && PlayerPrefs.GetInt ("completedmission3") == 1 && PlayerPrefs.GetInt ("completedmission2") == 1 && PlayerPrefs.GetInt ("completedmission1") == 1 && PlayerPrefs.GetInt ("missionNexttimerbuffer") <= 0) {

							// The label's Localize term is switched rather than its text, and the
							// missionPopupClose coroutine is started with 3.0f.
							missionPopup.SetActive (true);
							missionPopupLabel.gameObject.GetComponent<Localize> ().Term = "Mission/mission32task3";
							StartCoroutine (missionPopupClose (3.0f));
						}
						PlayerPrefs.SetInt ("completed95", 1);
					}

					// Hides transparent boxes 0 through 28, then re-enables only box 23, so
					// exactly one is active afterwards. The reputationTransperntBox array must
					// hold at least 29 entries or the loop throws.
					for (int i = 0; i < 29; i++) {
						reputationTransperntBox [i].gameObject.SetActive (false);
					}
					reputationTransperntBox [23].gameObject.SetActive (true);
					// tatalreput is overwritten with a fixed value per level, not added to: 10^23
					// here, 2×10^23 after level two and 5×10^23 after level three. The saved
					// string is loaded into the tatalreput field before
					// commonlabelterrotriesvalues runs.
					PlayerPrefs.SetString ("tatalreput", "100000000000000000000000");
					PlayerPrefs.SetInt ("DrugTraffickerClick", 1);
					tatalreput = PlayerPrefs.GetString ("tatalreput");
					commonlabelterrotriesvalues ();
					// The clip offset and the content's local position get equal and opposite
					// values (1981.5 and -1981.5), so clipping and content stay aligned.
					mainScrollViewSetValuesUP.clipOffset = new UnityEngine.Vector2 (0, 1981.5f);
					mainScrollViewSetValues.transform.localPosition = new UnityEngine.Vector3 (0, -1981.5f, 0);
						
					// reputationShowOnce23 limits this to the first recorded purchase in the save.
					// It closes the reputation view, activates charactermovement, turns off every
					// charactermovementEach entry except index 23, and hides
					// AllGameCharactersChildObject[23].
					if (PlayerPrefs.GetInt ("reputationShowOnce23") == 0) {
						ReputationClose ();
						charactermovement.SetActive (true);
						for (int i = 0; i < charactermovementEach.Length; i++) {
							charactermovementEach [i].SetActive (false);
						}
						charactermovementEach [23].SetActive (true);
						AllGameCharactersChildObject [23].SetActive (false);
						PlayerPrefs.SetInt ("reputationShowOnce23", 1);
					}
				} else {
					// With insufficient funds, only storePopUp is shown. The counter, score and
					// price stay as they were, so the same level can be retried.
					storePopUp.SetActive (true);
				}
			} else if (PlayerPrefs.GetInt ("DrugTraffickerClick") == 1) {
				if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice23"))) {
					commonCashMission ();

					BigInteger newScore = BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) - BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice23"));
						
					PlayerPrefs.SetString ("gamescore", newScore.ToString ());

					if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
						gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
					} else {
						gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
					}
					
					PlayerPrefs.SetString ("reputationLevel23", "2");
					reputationLevel [23].text = PlayerPrefs.GetString ("reputationLevel23");

					if(PlayerPrefs.GetInt("R24.earth.lvl_2") == 0){
						Analytics.CustomEvent("R24.earth.lvl_2");
						PlayerPrefs.SetInt("R24.earth.lvl_2", 1);
					}

					if (PlayerPrefs.GetInt ("prestigelevel") <= 1) {
						FlurryAnalytics.logEvent("reputation24_02");
					}

					// The 2.5 factor is done in integers as ×25 then ÷10, and BigInteger.Divide
					// truncates. For example, 2000 gives 5000, but 333 gives 8325 / 10 = 832.
					BigInteger oldPrice = BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice23"));
					BigInteger priceMultiplier = BigInteger.Parse ("25");
					BigInteger scaledPrice = BigInteger.Multiply(oldPrice,priceMultiplier);
					BigInteger priceDivisor = BigInteger.Parse ("10");
					BigInteger newPrice = BigInteger.Divide(scaledPrice,priceDivisor);
					PlayerPrefs.SetString ("reputationPrice23", newPrice.ToString ());
					reputationPrice [23].text = Calculations (PlayerPrefs.GetString ("reputationPrice23"));

					// "500ac" replaces "200ac". As in level one, the Completed branches below
					// cannot be taken because the string was just set.
					PlayerPrefs.SetString ("reputationBenifit23", "500ac");

					if (PlayerPrefs.GetInt ("bongBarValue0") == 4) {
						if (PlayerPrefs.GetString ("reputationBenifit23").Contains ("Completed")) {
							reputationBenifit [23].gameObject.GetComponent<Localize> ().Term = "Mission/completed";
							reputationBenifitPerClick [23].gameObject.SetActive (false);
						} else {
							reputationBenifit [23].text = PlayerPrefs.GetString ("reputationBenifit23") + " + 20 %";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 3) {
						if (PlayerPrefs.GetString ("reputationBenifit23").Contains ("Completed")) {
							reputationBenifit [23].gameObject.GetComponent<Localize> ().Term = "Mission/completed";
							reputationBenifitPerClick [23].gameObject.SetActive (false);
						} else {
							reputationBenifit [23].text = PlayerPrefs.GetString ("reputationBenifit23") + " + 15 %";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 2) {
						if (PlayerPrefs.GetString ("reputationBenifit23").Contains ("Completed")) {
							reputationBenifit [23].gameObject.GetComponent<Localize> ().Term = "Mission/completed";
							reputationBenifitPerClick [23].gameObject.SetActive (false);
						} else {
							reputationBenifit [23].text = PlayerPrefs.GetString ("reputationBenifit23") + " + 10 %";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 1) {
						if (PlayerPrefs.GetString ("reputationBenifit23").Contains ("Completed")) {
							reputationBenifit [23].gameObject.GetComponent<Localize> ().Term = "Mission/completed";
							reputationBenifitPerClick [23].gameObject.SetActive (false);
						} else {
							reputationBenifit [23].text = PlayerPrefs.GetString ("reputationBenifit23") + " + 5 %";
						}
					} else {
						if (PlayerPrefs.GetString ("reputationBenifit23").Contains ("Completed")) {
							reputationBenifit [23].gameObject.GetComponent<Localize> ().Term = "Mission/completed";
							reputationBenifitPerClick [23].gameObject.SetActive (false);
						} else {
							reputationBenifit [23].text = PlayerPrefs.GetString ("reputationBenifit23");
						}
					}
					
					for (int i = 0; i < 29; i++) {
						reputationTransperntBox [i].gameObject.SetActive (false);
					}
					reputationTransperntBox [23].gameObject.SetActive (true);
					PlayerPrefs.SetString ("tatalreput", "200000000000000000000000");
					// The counter moves to 2 so the next successful tap takes the final branch.
					PlayerPrefs.SetInt ("DrugTraffickerClick", 2);
					tatalreput = PlayerPrefs.GetString ("tatalreput");
					commonlabelterrotriesvalues ();
				} else {
					storePopUp.SetActive (true);
				}
			} else if (PlayerPrefs.GetInt ("DrugTraffickerClick") == 2) {
				if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice23"))) {
					commonCashMission ();

					BigInteger newScore = BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) - BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice23"));
						
					PlayerPrefs.SetString ("gamescore", newScore.ToString ());
						
					if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
						gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
					} else {
						gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
					}
					
					PlayerPrefs.SetString ("reputationLevel23", "3");
					reputationLevel [23].text = PlayerPrefs.GetString ("reputationLevel23");

					if(PlayerPrefs.GetInt("R24.earth.lvl_3") == 0){
						Analytics.CustomEvent("R24.earth.lvl_3");
						PlayerPrefs.SetInt("R24.earth.lvl_3", 1);
					}

					if (PlayerPrefs.GetInt ("prestigelevel") <= 1) {
						FlurryAnalytics.logEvent("reputation24_03");
					}
						
					// The price becomes "-", which BigInteger.Parse cannot read. It is not parsed
					// again because the counter is set to 3 below and no branch handles that
					// value.
					PlayerPrefs.SetString ("reputationPrice23", "-");
					reputationPrice [23].text = PlayerPrefs.GetString ("reputationPrice23");

					// With the benefit set to "Completed", every bongBarValue0 branch takes its
					// Completed path. The label switches to the Mission/completed term and
					// reputationBenifitPerClick[23] is hidden, so no percentage text is shown at
					// this level.
					PlayerPrefs.SetString ("reputationBenifit23", "Completed");
						
					if (PlayerPrefs.GetInt ("bongBarValue0") == 4) {
						if (PlayerPrefs.GetString ("reputationBenifit23").Contains ("Completed")) {
							reputationBenifit [23].gameObject.GetComponent<Localize> ().Term = "Mission/completed";
							reputationBenifitPerClick [23].gameObject.SetActive (false);
						} else {
							reputationBenifit [23].text = PlayerPrefs.GetString ("reputationBenifit23") + " + 20 %";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 3) {
						if (PlayerPrefs.GetString ("reputationBenifit23").Contains ("Completed")) {
							reputationBenifit [23].gameObject.GetComponent<Localize> ().Term = "Mission/completed";
							reputationBenifitPerClick [23].gameObject.SetActive (false);
						} else {
							reputationBenifit [23].text = PlayerPrefs.GetString ("reputationBenifit23") + " + 15 %";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 2) {
						if (PlayerPrefs.GetString ("reputationBenifit23").Contains ("Completed")) {
							reputationBenifit [23].gameObject.GetComponent<Localize> ().Term = "Mission/completed";
							reputationBenifitPerClick [23].gameObject.SetActive (false);
						} else {
							reputationBenifit [23].text = PlayerPrefs.GetString ("reputationBenifit23") + " + 10 %";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 1) {
						if (PlayerPrefs.GetString ("reputationBenifit23").Contains ("Completed")) {
							reputationBenifit [23].gameObject.GetComponent<Localize> ().Term = "Mission/completed";
							reputationBenifitPerClick [23].gameObject.SetActive (false);
						} else {
							reputationBenifit [23].text = PlayerPrefs.GetString ("reputationBenifit23") + " + 5 %";
						}
					} else {
						if (PlayerPrefs.GetString ("reputationBenifit23").Contains ("Completed")) {
							reputationBenifit [23].gameObject.GetComponent<Localize> ().Term = "Mission/completed";
							reputationBenifitPerClick [23].gameObject.SetActive (false);
						} else {
							reputationBenifit [23].text = PlayerPrefs.GetString ("reputationBenifit23");
						}
					}
						
					for (int i = 0; i < 29; i++) {
						reputationTransperntBox [i].gameObject.SetActive (false);
					}
					// Box 24 is left active instead of box 23, which moves the highlight to the
					// newly opened slot.
					reputationTransperntBox [24].gameObject.SetActive (true);
					PlayerPrefs.SetInt ("DrugTraffickerClick", 3);
					// reputationlock24 is set to 1, the same form of key this method requires for
					// slot 23.
					PlayerPrefs.SetInt ("reputationlock24", 1);
					PlayerPrefs.SetString ("tatalreput", "500000000000000000000000");
					tatalreput = PlayerPrefs.GetString ("tatalreput");
					commonlabelterrotriesvalues ();
						
					// Slot 24 starts at level "0" with its previously stored price. That price is
					// parsed and written back, so it must already be a decimal integer. It is
					// saved in BigInteger's canonical form, so "0500" becomes "500".
					PlayerPrefs.SetString ("reputationLevel24", "0");
					reputationLevel [24].text = PlayerPrefs.GetString ("reputationLevel24");
					BigInteger nextReputationPrice = BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice24"));
					PlayerPrefs.SetString ("reputationPrice24", nextReputationPrice.ToString ());
					reputationPrice [24].text = Calculations (PlayerPrefs.GetString ("reputationPrice24"));
						
					// Slot 24's benefit uses the same bongBarValue0 suffix rules as slot 23. The
					// Completed path is not reached because "1ad" was just stored.
					PlayerPrefs.SetString ("reputationBenifit24", "1ad");
					if (PlayerPrefs.GetInt ("bongBarValue0") == 4) {
						if (PlayerPrefs.GetString ("reputationBenifit24").Contains ("Completed")) {
							reputationBenifit [24].gameObject.GetComponent<Localize> ().Term = "Mission/completed";
							reputationBenifitPerClick [24].gameObject.SetActive (false);
						} else {
							reputationBenifit [24].text = PlayerPrefs.GetString ("reputationBenifit24") + " + 20 %";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 3) {
						if (PlayerPrefs.GetString ("reputationBenifit24").Contains ("Completed")) {
							reputationBenifit [24].gameObject.GetComponent<Localize> ().Term = "Mission/completed";
							reputationBenifitPerClick [24].gameObject.SetActive (false);
						} else {
							reputationBenifit [24].text = PlayerPrefs.GetString ("reputationBenifit24") + " + 15 %";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 2) {
						if (PlayerPrefs.GetString ("reputationBenifit24").Contains ("Completed")) {
							reputationBenifit [24].gameObject.GetComponent<Localize> ().Term = "Mission/completed";
							reputationBenifitPerClick [24].gameObject.SetActive (false);
						} else {
							reputationBenifit [24].text = PlayerPrefs.GetString ("reputationBenifit24") + " + 10 %";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 1) {
						if (PlayerPrefs.GetString ("reputationBenifit24").Contains ("Completed")) {
							reputationBenifit [24].gameObject.GetComponent<Localize> ().Term = "Mission/completed";
							reputationBenifitPerClick [24].gameObject.SetActive (false);
						} else {
							reputationBenifit [24].text = PlayerPrefs.GetString ("reputationBenifit24") + " + 5 %";
						}
					} else {
						if (PlayerPrefs.GetString ("reputationBenifit24").Contains ("Completed")) {
							reputationBenifit [24].gameObject.GetComponent<Localize> ().Term = "Mission/completed";
							reputationBenifitPerClick [24].gameObject.SetActive (false);
						} else {
							reputationBenifit [24].text = PlayerPrefs.GetString ("reputationBenifit24");
						}
					}
						
					// commonReputation runs after slot 24's texts are written and before its lock
					// is hidden and its info and benefit objects are shown.
					commonReputation ();
					reputationLock [24].gameObject.SetActive (false);
					reputationInfo [24].SetActive (true);
					reputationBenifit [24].gameObject.SetActive (true);
						
				} else {
					storePopUp.SetActive (true);
				}
			}
		}
	}
}
