/*
 * Buys the three successive upgrades of reputation slot 20 and, on the last one, unlocks slot 21.
 * HighRollerClick runs as a state machine whose step is stored in the PlayerPrefs key
 * "HighRollerClick", with 0, 1 and 2 selecting the next tier. Each tier checks the stored cash
 * against the stored price, deducts the price and refreshes the labels. It then logs analytics,
 * rewrites the price and benefit strings, highlights one transparent box, stores a new
 * "tatalreput" value and calls commonlabelterrotriesvalues. All progress lives in PlayerPrefs, so
 * this code reads and writes it directly rather than keeping it in fields.
 */
using System.Linq;
using UnityEngine;
using BigInteger = System.Numerics.BigInteger;
using System;
using Prime31;
using I2.Loc;
using UnityEngine.Advertisements;
using UnityEngine.Analytics;

public partial class GameManager : MonoBehaviour {

	


	



	/// <summary>
	/// Does nothing unless slot 20 is unlocked, and does nothing once HighRollerClick has reached 3
	/// or any value other than 0, 1 or 2.
	/// </summary>
	public void HighRollerClick() {
		if (PlayerPrefs.GetInt ("reputationlock20") == 1) {
			// Tier 0 buys level 1 of slot 20; each successful tier advances HighRollerClick by
			// one, so repeated clicks walk through the tiers in order.
			if (PlayerPrefs.GetInt ("HighRollerClick") == 0) {
				// Cash and prices are stored as decimal strings and compared as BigInteger, so
				// values far beyond long range work; Parse throws FormatException if either stored
				// string is empty or not numeric.
				if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice20"))) {
					commonCashMission ();
					// Cannot go negative because the branch is entered only when the score is at
					// least the price.
					BigInteger result = BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) - BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice20"));
					PlayerPrefs.SetString ("gamescore", result.ToString ());
					// Scores of up to six characters use CalculationBelow and longer ones use
					// Calculations, e.g. "999999" takes the first path and "1000000" the second.
					if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
						gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
					} else {
						gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
					}
					// The level is written to PlayerPrefs first and the label is then filled from
					// the stored value, so the label always shows what was saved.
					PlayerPrefs.SetString ("reputationLevel20", "1");
					reputationLevel [20].text = PlayerPrefs.GetString ("reputationLevel20");
					// The PlayerPrefs flag makes this Unity Analytics event fire only once for as
					// long as the stored flag survives.
					if (PlayerPrefs.GetInt ("R21.earth.lvl_1") == 0) {
						Analytics.CustomEvent ("R21.earth.lvl_1");
						PlayerPrefs.SetInt ("R21.earth.lvl_1", 1);
					}
					// The Flurry event has no once-only flag and is gated only on prestigelevel
					// being 0 or 1.
					if (PlayerPrefs.GetInt ("prestigelevel") <= 1) {
						FlurryAnalytics.logEvent ("reputation21_01");
					}
					// After level 1 the price doubles, e.g. 1000 becomes 2000; the next tier then
					// scales it by 2.5.
					BigInteger reputationPrice20FirstMultipy =  BigInteger.Parse(PlayerPrefs.GetString("reputationPrice20")) * 2;
					PlayerPrefs.SetString("reputationPrice20",reputationPrice20FirstMultipy.ToString());
					reputationPrice[20].text = Calculations (PlayerPrefs.GetString ("reputationPrice20"));
					// The benefit string is stored before the label code below reads it back, so
					// the label shows this new value.
					PlayerPrefs.SetString ("reputationBenifit20", "200ab");
					AllGameCharacters [20].SetActive (true);
					BGS [6].SetActive (true);
					// Picks a percentage suffix from bongBarValue0: 4 adds " + 20 %", 3 adds 15, 2
					// adds 10 and 1 adds 5, while any other value shows the bare benefit. If the
					// stored benefit contains "Completed", the label switches to the localized
					// completed term and hides the per-click label instead.
					if (PlayerPrefs.GetInt ("bongBarValue0") == 4) {
						if (PlayerPrefs.GetString ("reputationBenifit20").Contains ("Completed")) {
							reputationBenifit [20].gameObject.GetComponent <Localize> ().Term = "Mission/completed";
							reputationBenifitPerClick [20].gameObject.SetActive (false);
						} else {
							reputationBenifit [20].text = PlayerPrefs.GetString ("reputationBenifit20") + " + 20 %";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 3) {
						if (PlayerPrefs.GetString ("reputationBenifit20").Contains ("Completed")) {
							reputationBenifit [20].gameObject.GetComponent <Localize> ().Term = "Mission/completed";
							reputationBenifitPerClick [20].gameObject.SetActive (false);
						} else {
							reputationBenifit [20].text = PlayerPrefs.GetString ("reputationBenifit20") + " + 15 %";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 2) {
						if (PlayerPrefs.GetString ("reputationBenifit20").Contains ("Completed")) {
							reputationBenifit [20].gameObject.GetComponent <Localize> ().Term = "Mission/completed";
							reputationBenifitPerClick [20].gameObject.SetActive (false);
						} else {
							reputationBenifit [20].text = PlayerPrefs.GetString ("reputationBenifit20") + " + 10 %";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 1) {
						if (PlayerPrefs.GetString ("reputationBenifit20").Contains ("Completed")) {
							reputationBenifit [20].gameObject.GetComponent <Localize> ().Term = "Mission/completed";
							reputationBenifitPerClick [20].gameObject.SetActive (false);
						} else {
							reputationBenifit [20].text = PlayerPrefs.GetString ("reputationBenifit20") + " + 5 %";
						}
					} else {
						if (PlayerPrefs.GetString ("reputationBenifit20").Contains ("Completed")) {
							reputationBenifit [20].gameObject.GetComponent <Localize> ().Term = "Mission/completed";
							reputationBenifitPerClick [20].gameObject.SetActive (false);
						} else {
							reputationBenifit [20].text = PlayerPrefs.GetString ("reputationBenifit20");
						}
					}
					// Hides boxes 0 through 28, so reputationTransperntBox must hold at least 29
					// entries or this loop throws.
					for (int i = 0; i < 29; i++) {
						reputationTransperntBox[i].gameObject.SetActive(false);
					}

					// Leaves only slot 20's box visible after the purchase.
					reputationTransperntBox[20].gameObject.SetActive(true);

					// "tatalreput" is saved first and then copied into the field, so
					// commonlabelterrotriesvalues runs with the value just stored.
					PlayerPrefs.SetString ("tatalreput", "100000000000000000000");
					// Setting the step last means a failed purchase leaves the tier unchanged and
					// the same tier is tried again on the next click.
					PlayerPrefs.SetInt("HighRollerClick",1);
					tatalreput = PlayerPrefs.GetString ("tatalreput");

					commonlabelterrotriesvalues();

					// The clip offset and the local position use the same 2369.5 with opposite
					// signs, so the visible region and the content move together; this scroll
					// happens only on the tier-0 purchase.
					mainScrollViewSetValuesUP.clipOffset = new Vector2(0f, 2369.5f);
					mainScrollViewSetValues.transform.localPosition = new Vector3(0,-2369.5f,0);

					// Runs once per stored flag: it closes the reputation panel and activates the
					// movement container. It then hides every charactermovementEach entry, shows
					// entry 20 and hides slot 20's child object.
					if(PlayerPrefs.GetInt ("reputationShowOnce20") == 0) {
						ReputationClose();
						charactermovement.SetActive(true);
						for(int i=0; i<charactermovementEach.Length; i++) {
							charactermovementEach[i].SetActive(false);
						}
						charactermovementEach[20].SetActive(true);
						AllGameCharactersChildObject[20].SetActive(false);
						PlayerPrefs.SetInt ("reputationShowOnce20",1);
					}

				} else {
					// When there is not enough cash, only the store popup opens and nothing in
					// PlayerPrefs changes.
					storePopUp.SetActive (true);
				}
			} else if (PlayerPrefs.GetInt ("HighRollerClick") == 1) {
				// Tier 1 buys level 2 and follows the same deduct, label and analytics steps as
				// tier 0, but without the character intro or scroll.
				if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice20"))) {
					commonCashMission ();
					BigInteger result = BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) - BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice20"));
					PlayerPrefs.SetString ("gamescore", result.ToString ());
					if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
						gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
					} else {
						gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
					}
					PlayerPrefs.SetString ("reputationLevel20", "2");
					reputationLevel [20].text = PlayerPrefs.GetString ("reputationLevel20");
					if (PlayerPrefs.GetInt ("R21.earth.lvl_2") == 0) {
						Analytics.CustomEvent ("R21.earth.lvl_2");
						PlayerPrefs.SetInt ("R21.earth.lvl_2", 1);
					}
					if (PlayerPrefs.GetInt ("prestigelevel") <= 1) {
						FlurryAnalytics.logEvent ("reputation21_02");
					}
					// Multiplies by 25 and then integer-divides by 10, a 2.5x increase that
					// truncates, e.g. 2000 becomes 5000 and 3 becomes 7 (75 / 10).
					BigInteger reputationPrice20FirstMultipy = BigInteger.Multiply ((BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice20"))), BigInteger.Parse ("25"));
					BigInteger reputationPrice20SecondDivided = BigInteger.Divide (reputationPrice20FirstMultipy, BigInteger.Parse ("10"));
					PlayerPrefs.SetString ("reputationPrice20",reputationPrice20SecondDivided.ToString ());
					reputationPrice [20].text = Calculations (PlayerPrefs.GetString ("reputationPrice20"));
					// The new benefit is displayed through the same bongBarValue0 suffix rules as
					// in tier 0.
					PlayerPrefs.SetString ("reputationBenifit20", "500ab");
					if (PlayerPrefs.GetInt ("bongBarValue0") == 4) {
						if (PlayerPrefs.GetString ("reputationBenifit20").Contains ("Completed")) {
							reputationBenifit [20].gameObject.GetComponent <Localize> ().Term = "Mission/completed";
							reputationBenifitPerClick [20].gameObject.SetActive (false);
						} else {
							reputationBenifit [20].text = PlayerPrefs.GetString ("reputationBenifit20") + " + 20 %";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 3) {
						if (PlayerPrefs.GetString ("reputationBenifit20").Contains ("Completed")) {
							reputationBenifit [20].gameObject.GetComponent <Localize> ().Term = "Mission/completed";
							reputationBenifitPerClick [20].gameObject.SetActive (false);
						} else {
							reputationBenifit [20].text = PlayerPrefs.GetString ("reputationBenifit20") + " + 15 %";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 2) {
						if (PlayerPrefs.GetString ("reputationBenifit20").Contains ("Completed")) {
							reputationBenifit [20].gameObject.GetComponent <Localize> ().Term = "Mission/completed";
							reputationBenifitPerClick [20].gameObject.SetActive (false);
						} else {
							reputationBenifit [20].text = PlayerPrefs.GetString ("reputationBenifit20") + " + 10 %";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 1) {
						if (PlayerPrefs.GetString ("reputationBenifit20").Contains ("Completed")) {
							reputationBenifit [20].gameObject.GetComponent <Localize> ().Term = "Mission/completed";
							reputationBenifitPerClick [20].gameObject.SetActive (false);
						} else {
							reputationBenifit [20].text = PlayerPrefs.GetString ("reputationBenifit20") + " + 5 %";
						}
					} else {
						if (PlayerPrefs.GetString ("reputationBenifit20").Contains ("Completed")) {
							reputationBenifit [20].gameObject.GetComponent <Localize> ().Term = "Mission/completed";
							reputationBenifitPerClick [20].gameObject.SetActive (false);
						} else {
							reputationBenifit [20].text = PlayerPrefs.GetString ("reputationBenifit20");
						}
					}
					// The loop again hides all 29 boxes so only slot 20's box remains visible.
					for (int i = 0; i < 29; i++) {
						reputationTransperntBox [i].gameObject.SetActive (false);
					}

					reputationTransperntBox [20].gameObject.SetActive (true);
					// Tier 1 stores a larger fixed "tatalreput" string than tier 0, and tier 2
					// stores a larger one again.
					PlayerPrefs.SetString ("tatalreput", "200000000000000000000");
					PlayerPrefs.SetInt("HighRollerClick",2);
					tatalreput = PlayerPrefs.GetString ("tatalreput");

					commonlabelterrotriesvalues ();
				} else {
					storePopUp.SetActive (true);
				}
			} else if (PlayerPrefs.GetInt ("HighRollerClick") == 2) {
				// Tier 2 buys the final level of slot 20, retires its price and benefit, and then
				// opens slot 21.
				if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice20"))) {
					commonCashMission ();
					BigInteger result = BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) - BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice20"));
					PlayerPrefs.SetString ("gamescore", result.ToString ());
					if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
						gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
					} else {
						gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
					}
					PlayerPrefs.SetString ("reputationLevel20", "3");
					reputationLevel [20].text = PlayerPrefs.GetString ("reputationLevel20");
					if (PlayerPrefs.GetInt ("R21.earth.lvl_3") == 0) {
						Analytics.CustomEvent ("R21.earth.lvl_3");
						PlayerPrefs.SetInt ("R21.earth.lvl_3", 1);
					}
					if (PlayerPrefs.GetInt ("prestigelevel") <= 1) {
						FlurryAnalytics.logEvent ("reputation21_03");
					}
					// A literal "-" replaces the numeric price, so later code must not
					// BigInteger.Parse "reputationPrice20" after this point or Parse will throw.
					PlayerPrefs.SetString ("reputationPrice20", "-");
					reputationPrice [20].text = PlayerPrefs.GetString ("reputationPrice20");
					// Because the benefit now contains "Completed", every bongBarValue0 branch
					// below takes the completed path: it sets the localized term and hides the
					// per-click label.
					PlayerPrefs.SetString ("reputationBenifit20", "Completed");
					if (PlayerPrefs.GetInt ("bongBarValue0") == 4) {
						if (PlayerPrefs.GetString ("reputationBenifit20").Contains ("Completed")) {
							reputationBenifit [20].gameObject.GetComponent <Localize> ().Term = "Mission/completed";
							reputationBenifitPerClick [20].gameObject.SetActive (false);
						} else {
							reputationBenifit [20].text = PlayerPrefs.GetString ("reputationBenifit20") + " + 20 %";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 3) {
						if (PlayerPrefs.GetString ("reputationBenifit20").Contains ("Completed")) {
							reputationBenifit [20].gameObject.GetComponent <Localize> ().Term = "Mission/completed";
							reputationBenifitPerClick [20].gameObject.SetActive (false);
						} else {
							reputationBenifit [20].text = PlayerPrefs.GetString ("reputationBenifit20") + " + 15 %";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 2) {
						if (PlayerPrefs.GetString ("reputationBenifit20").Contains ("Completed")) {
							reputationBenifit [20].gameObject.GetComponent <Localize> ().Term = "Mission/completed";
							reputationBenifitPerClick [20].gameObject.SetActive (false);
						} else {
							reputationBenifit [20].text = PlayerPrefs.GetString ("reputationBenifit20") + " + 10 %";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 1) {
						if (PlayerPrefs.GetString ("reputationBenifit20").Contains ("Completed")) {
							reputationBenifit [20].gameObject.GetComponent <Localize> ().Term = "Mission/completed";
							reputationBenifitPerClick [20].gameObject.SetActive (false);
						} else {
							reputationBenifit [20].text = PlayerPrefs.GetString ("reputationBenifit20") + " + 5 %";
						}
					} else {
						if (PlayerPrefs.GetString ("reputationBenifit20").Contains ("Completed")) {
							reputationBenifit [20].gameObject.GetComponent <Localize> ().Term = "Mission/completed";
							reputationBenifitPerClick [20].gameObject.SetActive (false);
						} else {
							reputationBenifit [20].text = PlayerPrefs.GetString ("reputationBenifit20");
						}
					}
					// The "completed82" flag makes this mission step run once; it always records
					// mission 28 task 2 as done.
					if (PlayerPrefs.GetInt ("completed82") == 0) {
						PlayerPrefs.SetInt ("completedmission28task2", 1);
						// The popup appears only if missions 1 to 27 are all marked 1, mission 28
						// is not yet done and missionNexttimerbuffer is zero or less.
						if (PlayerPrefs.GetInt ("completedmission28") == 0 && PlayerPrefs.GetInt ("completedmission27") == 1 && PlayerPrefs.GetInt ("completedmission26") == 1 && PlayerPrefs.GetInt ("completedmission25") == 1 && PlayerPrefs.GetInt ("completedmission24") == 1 && PlayerPrefs.GetInt ("completedmission23") == 1 && PlayerPrefs.GetInt ("completedmission22") == 1 && PlayerPrefs.GetInt ("completedmission21") == 1 && PlayerPrefs.GetInt ("completedmission20") == 1 && PlayerPrefs.GetInt ("completedmission19") == 1 && PlayerPrefs.GetInt ("completedmission18") == 1 && PlayerPrefs.GetInt ("completedmission17") == 1 && PlayerPrefs.GetInt ("completedmission16") == 1 && PlayerPrefs.GetInt ("completedmission15") == 1 && PlayerPrefs.GetInt ("completedmission14") == 1 && PlayerPrefs.GetInt ("completedmission13") == 1 && PlayerPrefs.GetInt ("completedmission12") == 1 && PlayerPrefs.GetInt ("completedmission11") == 1 && PlayerPrefs.GetInt ("completedmission10") == 1 && PlayerPrefs.GetInt ("completedmission9") == 1 && PlayerPrefs.GetInt ("completedmission8") == 1 && PlayerPrefs.GetInt ("completedmission7") == 1 && PlayerPrefs.GetInt ("completedmission6") == 1 && PlayerPrefs.GetInt ("completedmission5") == 1 && PlayerPrefs.GetInt ("completedmission4") == 1 && PlayerPrefs.GetInt ("completedmission3") == 1 && PlayerPrefs.GetInt ("completedmission2") == 1 && PlayerPrefs.GetInt ("completedmission1") == 1 && PlayerPrefs.GetInt ("missionNexttimerbuffer") <= 0) {
							missionPopup.SetActive (true);
							missionPopupLabel.gameObject.GetComponent <Localize> ().Term = "Mission/mission28task2";
							// missionPopupClose is started with 3 seconds.
							StartCoroutine (missionPopupClose (3f));
						}
						// Set outside the popup check, so the task is recorded only once even if
						// the popup was not shown.
						PlayerPrefs.SetInt ("completed82", 1);

					}

					for (int i = 0; i < 29; i++) {
						reputationTransperntBox [i].gameObject.SetActive (false);
					}

					// The highlight moves on to slot 21's box, unlike the earlier tiers, which
					// keep it on slot 20.
					reputationTransperntBox [21].gameObject.SetActive (true);
					PlayerPrefs.SetString ("tatalreput", "500000000000000000000");
					// Step 3 matches none of the branches above, so further clicks do nothing.
					PlayerPrefs.SetInt("HighRollerClick",3);
					// Unlocks slot 21 so that its own purchase handler, which presumably checks
					// "reputationlock21" the way this one checks lock 20, can proceed.
					PlayerPrefs.SetInt("reputationlock21",1);
					tatalreput = PlayerPrefs.GetString ("tatalreput");

					commonlabelterrotriesvalues ();

					// Slot 21 starts at level "0" and its label is filled from the stored value.
					PlayerPrefs.SetString ("reputationLevel21", "0");
					reputationLevel [21].text = PlayerPrefs.GetString ("reputationLevel21");
					// Parsing and re-storing the price normalizes the stored string to
					// BigInteger's decimal form before Calculations formats it; it throws if
					// "reputationPrice21" is empty or not numeric.
					BigInteger reputationPriceFirst = BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice21"));
					PlayerPrefs.SetString ("reputationPrice21", reputationPriceFirst.ToString ());
					reputationPrice [21].text = Calculations (PlayerPrefs.GetString ("reputationPrice21"));
					// Slot 21's starting benefit is shown with the same bongBarValue0 percentage
					// rules used for slot 20.
					PlayerPrefs.SetString ("reputationBenifit21", "1ac");
					if (PlayerPrefs.GetInt ("bongBarValue0") == 4) {
						if (PlayerPrefs.GetString ("reputationBenifit21").Contains ("Completed")) {
							reputationBenifit [21].gameObject.GetComponent <Localize> ().Term = "Mission/completed";
							reputationBenifitPerClick [21].gameObject.SetActive (false);
						} else {
							reputationBenifit [21].text = PlayerPrefs.GetString ("reputationBenifit21") + " + 20 %";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 3) {
						if (PlayerPrefs.GetString ("reputationBenifit21").Contains ("Completed")) {
							reputationBenifit [21].gameObject.GetComponent <Localize> ().Term = "Mission/completed";
							reputationBenifitPerClick [21].gameObject.SetActive (false);
						} else {
							reputationBenifit [21].text = PlayerPrefs.GetString ("reputationBenifit21") + " + 15 %";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 2) {
						if (PlayerPrefs.GetString ("reputationBenifit21").Contains ("Completed")) {
							reputationBenifit [21].gameObject.GetComponent <Localize> ().Term = "Mission/completed";
							reputationBenifitPerClick [21].gameObject.SetActive (false);
						} else {
							reputationBenifit [21].text = PlayerPrefs.GetString ("reputationBenifit21") + " + 10 %";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 1) {
						if (PlayerPrefs.GetString ("reputationBenifit21").Contains ("Completed")) {
							reputationBenifit [21].gameObject.GetComponent <Localize> ().Term = "Mission/completed";
							reputationBenifitPerClick [21].gameObject.SetActive (false);
						} else {
							reputationBenifit [21].text = PlayerPrefs.GetString ("reputationBenifit21") + " + 5 %";
						}
					} else {
						if (PlayerPrefs.GetString ("reputationBenifit21").Contains ("Completed")) {
							reputationBenifit [21].gameObject.GetComponent <Localize> ().Term = "Mission/completed";
							reputationBenifitPerClick [21].gameObject.SetActive (false);
						} else {
							reputationBenifit [21].text = PlayerPrefs.GetString ("reputationBenifit21");
						}
					}

					// After commonReputation, the code hides slot 21's lock and shows its info
					// panel and benefit label.
					commonReputation ();
					reputationLock [21].gameObject.SetActive (false);
					reputationInfo [21].SetActive (true);
					reputationBenifit [21].gameObject.SetActive (true);
				} else {
					// With too little cash for the final tier, the store popup opens and slot 21
					// stays locked.
					storePopUp.SetActive (true);
				}
			}
		}
	}
}
