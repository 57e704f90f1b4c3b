/*
 * Handles a tap on upgrade slot 8 as a three-step purchase ladder whose whole state lives in
 * PlayerPrefs. The PusherClick counter (0, 1, 2) chooses the step, and reputationlock8 gates all
 * of it. Each step compares gamescore with reputationPrice8 as BigInteger strings, deducts the
 * price, redraws the score label and records level 1 to 3. It then logs analytics, sets the next
 * price and benefit text, moves the highlight box and stores a fixed tatalreput before calling
 * commonlabelterrotriesvalues. The last step retires slot 8 and unlocks slot 9, and a failed price
 * check only opens storePopUp.
 */
using UnityEngine;
using Vector2 = UnityEngine.Vector2;
using Vector3 = UnityEngine.Vector3;
using UnityEngine.UI;
using Prime31;
using I2.Loc;
using System.Numerics;
using System.Linq;

using System;
using UnityEngine.Analytics;
public partial class GameManager : MonoBehaviour {

	/// <summary>
	/// Does nothing unless reputationlock8 is 1; PlayerPrefs.GetInt gives 0 for a missing key, so
	/// an unset lock leaves the slot inert. Once PusherClick reaches 3 no branch matches, so later
	/// taps are ignored.
	/// </summary>
	public void PusherClick(){
		if (PlayerPrefs.GetInt ("reputationlock8") == 1) {

			// Step one also activates the slot's character and a background, and may play a
			// one-time intro.
			if (PlayerPrefs.GetInt ("PusherClick") == 0) {

				// Both sides are parsed from stored decimal strings on every tap, and Parse throws
				// if either key holds non-numeric text. Equal values pass, leaving a score of
				// exactly 0.
				if (BigInteger.Parse(PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString ("reputationPrice8"))) {
					// Runs only after the balance check succeeds and before the score changes,
					// once per purchase.
					commonCashMission();
					BigInteger gamesScore = BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString ("reputationPrice8"));
					PlayerPrefs.SetString ("gamescore", gamesScore.ToString ());
					// The formatter is chosen by character count: a score of 999999 (six
					// characters) goes to CalculationBelow, and 1000000 (seven) goes to
					// Calculations. The check above keeps the result from going negative, so no
					// minus sign enters the count.
					if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
						gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
					} else {
						gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
					}
					PlayerPrefs.SetString ("reputationLevel8", (1).ToString ());
					reputationLevel [8].text = PlayerPrefs.GetString ("reputationLevel8");
					// The event name doubles as its sent-flag key, so this Unity Analytics event
					// fires only while that flag is 0. The Flurry event below has no flag and
					// fires whenever prestigelevel is 1 or lower, including 0 for a missing key.
					if (PlayerPrefs.GetInt ("R9.earth.lvl_1") == 0) {
						Analytics.CustomEvent ("R9.earth.lvl_1");
						PlayerPrefs.SetInt ("R9.earth.lvl_1", 1);
					}
					if (PlayerPrefs.GetInt ("prestigelevel") <= 1) {
						FlurryAnalytics.logEvent ("reputation09_01");
					}
					// Step one doubles the price: a stored 1000 becomes 2000, which is shown
					// through Calculations.
					BigInteger bigPrice = BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice8")) * 2;
					PlayerPrefs.SetString ("reputationPrice8", bigPrice.ToString ());
					reputationPrice [8].text = Calculations (PlayerPrefs.GetString ("reputationPrice8"));

					// The benefit is written just before the display block, so the
					// Contains("Completed") tests there are false on this step and only the suffix
					// varies.
					PlayerPrefs.SetString ("reputationBenifit8", "200M");
					AllGameCharacters [8].SetActive (true);
					BGS [3].SetActive (true);
					// bongBarValue0 picks the suffix: 4 gives + 20 %, 3 gives + 15 %, 2 gives + 10
					// % and 1 gives + 5 %. Any other value, including 0, shows the bare text, so
					// value 3 displays "200M + 15 %".
					if (PlayerPrefs.GetInt ("bongBarValue0") == 4) {
						if (PlayerPrefs.GetString ("reputationBenifit8").Contains ("Completed")) {
							reputationBenifit [8].gameObject.GetComponent<Localize> ().Term = "Mission/completed";
							reputationBenifitPerClick [8].gameObject.SetActive (false);
						} else {
							reputationBenifit [8].text = PlayerPrefs.GetString ("reputationBenifit8") + " + 20 %";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 3) {
						if (PlayerPrefs.GetString ("reputationBenifit8").Contains ("Completed")) {
							reputationBenifit [8].gameObject.GetComponent<Localize> ().Term = "Mission/completed";
							reputationBenifitPerClick [8].gameObject.SetActive (false);
						} else {
							reputationBenifit [8].text = PlayerPrefs.GetString ("reputationBenifit8") + " + 15 %";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 2) {
						if (PlayerPrefs.GetString ("reputationBenifit8").Contains ("Completed")) {
							reputationBenifit [8].gameObject.GetComponent<Localize> ().Term = "Mission/completed";
							reputationBenifitPerClick [8].gameObject.SetActive (false);
						} else {
							reputationBenifit [8].text = PlayerPrefs.GetString ("reputationBenifit8") + " + 10 %";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 1) {
						if (PlayerPrefs.GetString ("reputationBenifit8").Contains ("Completed")) {
							reputationBenifit [8].gameObject.GetComponent<Localize> ().Term = "Mission/completed";
							reputationBenifitPerClick [8].gameObject.SetActive (false);
						} else {
							reputationBenifit [8].text = PlayerPrefs.GetString ("reputationBenifit8") + " + 5 %";
						}
					} else {
						if (PlayerPrefs.GetString ("reputationBenifit8").Contains ("Completed")) {
							reputationBenifit [8].gameObject.GetComponent<Localize> ().Term = "Mission/completed";
							reputationBenifitPerClick [8].gameObject.SetActive (false);
						} else {
							reputationBenifit [8].text = PlayerPrefs.GetString ("reputationBenifit8");
						}
					}
					// Clears every highlight before lighting slot 8's, so one box stays on. The
					// array must hold at least 29 entries, or this loop throws.
					for (int i = 0; i < 29; i++) {
						reputationTransperntBox [i].gameObject.SetActive (false);
					}
					reputationTransperntBox [8].gameObject.SetActive (true);
					// tatalreput is overwritten with a fixed figure per step (100000000,
					// 200000000, 500000000), not accumulated, and the field is refreshed from
					// prefs before commonlabelterrotriesvalues runs.
					PlayerPrefs.SetString ("tatalreput", "100000000");
					// The counter advances only on this success path, so a tap without enough
					// money repeats step one next time.
					PlayerPrefs.SetInt ("PusherClick", 1);
					tatalreput = PlayerPrefs.GetString ("tatalreput");
					commonlabelterrotriesvalues ();


					// Scrolls the list by giving the clip and the content equal and opposite
					// offsets.
					mainScrollViewSetValuesUP.clipOffset = new Vector2 (0, 1206.5f);
					mainScrollViewSetValues.transform.localPosition = new Vector3 (0, -1206.5f, 0);
					// Runs once per saved profile. It closes the panel, enables charactermovement
					// with only entry 8 active and hides slot 8's child object; the flag written
					// last keeps it from running again.
					if (PlayerPrefs.GetInt ("reputationShowOnce8") == 0) {
						ReputationClose ();
						charactermovement.SetActive (true);
						for (int i = 0; i < charactermovementEach.Length; i++) {
							charactermovementEach [i].SetActive (false);
						}
						charactermovementEach [8].SetActive (true);
						AllGameCharactersChildObject [8].SetActive (false);
						PlayerPrefs.SetInt ("reputationShowOnce8", 1);
					}
				} else {
					// Without enough money nothing in prefs changes, and the store popup is the
					// only effect.
					storePopUp.SetActive (true);
				}
			} else if (PlayerPrefs.GetInt ("PusherClick") == 1) {
				if (BigInteger.Parse(PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString ("reputationPrice8"))) {
					commonCashMission();
					BigInteger gamesScore = BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString ("reputationPrice8"));
					PlayerPrefs.SetString ("gamescore", gamesScore.ToString ());
					if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
						gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
					} else {
						gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
					}
					PlayerPrefs.SetString ("reputationLevel8", (2).ToString ());
					reputationLevel [8].text = PlayerPrefs.GetString ("reputationLevel8");
					if (PlayerPrefs.GetInt ("R9.earth.lvl_2") == 0) {
						Analytics.CustomEvent ("R9.earth.lvl_2");
						PlayerPrefs.SetInt ("R9.earth.lvl_2", 1);
					}
					if (PlayerPrefs.GetInt ("prestigelevel") <= 1) {
						FlurryAnalytics.logEvent ("reputation09_02");
					}
					// Multiplying by 25 and then integer-dividing by 10 raises the price 2.5x with
					// truncation: 2000 becomes 5000, but 3 becomes 7 because 75 / 10 drops the
					// remainder.
					BigInteger b2iRep9l1 = BigInteger.Multiply (BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice8")), BigInteger.Parse ("25"));
					BigInteger bigPrice = BigInteger.Divide (b2iRep9l1, BigInteger.Parse ("10"));
					PlayerPrefs.SetString ("reputationPrice8", bigPrice.ToString ());
					reputationPrice [8].text = Calculations (PlayerPrefs.GetString ("reputationPrice8"));

					PlayerPrefs.SetString ("reputationBenifit8", "500M");
					if (PlayerPrefs.GetInt ("bongBarValue0") == 4) {
						if (PlayerPrefs.GetString ("reputationBenifit8").Contains ("Completed")) {
							reputationBenifit [8].gameObject.GetComponent<Localize> ().Term = "Mission/completed";
							reputationBenifitPerClick [8].gameObject.SetActive (false);
						} else {
							reputationBenifit [8].text = PlayerPrefs.GetString ("reputationBenifit8") + " + 20 %";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 3) {
						if (PlayerPrefs.GetString ("reputationBenifit8").Contains ("Completed")) {
							reputationBenifit [8].gameObject.GetComponent<Localize> ().Term = "Mission/completed";
							reputationBenifitPerClick [8].gameObject.SetActive (false);
						} else {
							reputationBenifit [8].text = PlayerPrefs.GetString ("reputationBenifit8") + " + 15 %";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 2) {
						if (PlayerPrefs.GetString ("reputationBenifit8").Contains ("Completed")) {
							reputationBenifit [8].gameObject.GetComponent<Localize> ().Term = "Mission/completed";
							reputationBenifitPerClick [8].gameObject.SetActive (false);
						} else {
							reputationBenifit [8].text = PlayerPrefs.GetString ("reputationBenifit8") + " + 10 %";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 1) {
						if (PlayerPrefs.GetString ("reputationBenifit8").Contains ("Completed")) {
							reputationBenifit [8].gameObject.GetComponent<Localize> ().Term = "Mission/completed";
							reputationBenifitPerClick [8].gameObject.SetActive (false);
						} else {
							reputationBenifit [8].text = PlayerPrefs.GetString ("reputationBenifit8") + " + 5 %";
						}
					} else {
						if (PlayerPrefs.GetString ("reputationBenifit8").Contains ("Completed")) {
							reputationBenifit [8].gameObject.GetComponent<Localize> ().Term = "Mission/completed";
							reputationBenifitPerClick [8].gameObject.SetActive (false);
						} else {
							reputationBenifit [8].text = PlayerPrefs.GetString ("reputationBenifit8");
						}
					}
					for (int i = 0; i < 29; i++) {
						reputationTransperntBox [i].gameObject.SetActive (false);
					}
					reputationTransperntBox [8].gameObject.SetActive (true);
					PlayerPrefs.SetString ("tatalreput", "200000000");
					PlayerPrefs.SetInt ("PusherClick", 2);
					tatalreput = PlayerPrefs.GetString ("tatalreput");
					commonlabelterrotriesvalues ();
				} else {
					storePopUp.SetActive (true);
				}
			} else if (PlayerPrefs.GetInt ("PusherClick") == 2) {
				if (BigInteger.Parse(PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString ("reputationPrice8"))) {
					commonCashMission();
					BigInteger gamesScore = BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString ("reputationPrice8"));
					PlayerPrefs.SetString ("gamescore", gamesScore.ToString ());
					if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
						gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
					} else {
						gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
					}
					PlayerPrefs.SetString ("reputationLevel8", (3).ToString ());
					reputationLevel [8].text = PlayerPrefs.GetString ("reputationLevel8");
					if (PlayerPrefs.GetInt ("R9.earth.lvl_3") == 0) {
						Analytics.CustomEvent ("R9.earth.lvl_3");
						PlayerPrefs.SetInt ("R9.earth.lvl_3", 1);
					}
					if (PlayerPrefs.GetInt ("prestigelevel") <= 1) {
						FlurryAnalytics.logEvent ("reputation09_03");
					}
					// From here reputationPrice8 is not a number. Only the counter moving to 3
					// below keeps the parse at the top of the method from reading it again.
					PlayerPrefs.SetString ("reputationPrice8", "-");
					reputationPrice [8].text = PlayerPrefs.GetString ("reputationPrice8");
					PlayerPrefs.SetString ("reputationBenifit8", "Completed");
					// The benefit now contains "Completed", so every branch takes its first path:
					// the Mission/completed localized term is applied and the per-click label is
					// hidden, whatever bongBarValue0 holds.
					if (PlayerPrefs.GetInt ("bongBarValue0") == 4) {
						if (PlayerPrefs.GetString ("reputationBenifit8").Contains ("Completed")) {
							reputationBenifit [8].gameObject.GetComponent<Localize> ().Term = "Mission/completed";
							reputationBenifitPerClick [8].gameObject.SetActive (false);
						} else {
							reputationBenifit [8].text = PlayerPrefs.GetString ("reputationBenifit8") + " + 20 %";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 3) {
						if (PlayerPrefs.GetString ("reputationBenifit8").Contains ("Completed")) {
							reputationBenifit [8].gameObject.GetComponent<Localize> ().Term = "Mission/completed";
							reputationBenifitPerClick [8].gameObject.SetActive (false);
						} else {
							reputationBenifit [8].text = PlayerPrefs.GetString ("reputationBenifit8") + " + 15 %";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 2) {
						if (PlayerPrefs.GetString ("reputationBenifit8").Contains ("Completed")) {
							reputationBenifit [8].gameObject.GetComponent<Localize> ().Term = "Mission/completed";
							reputationBenifitPerClick [8].gameObject.SetActive (false);
						} else {
							reputationBenifit [8].text = PlayerPrefs.GetString ("reputationBenifit8") + " + 10 %";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 1) {
						if (PlayerPrefs.GetString ("reputationBenifit8").Contains ("Completed")) {
							reputationBenifit [8].gameObject.GetComponent<Localize> ().Term = "Mission/completed";
							reputationBenifitPerClick [8].gameObject.SetActive (false);
						} else {
							reputationBenifit [8].text = PlayerPrefs.GetString ("reputationBenifit8") + " + 5 %";
						}
					} else {
						if (PlayerPrefs.GetString ("reputationBenifit8").Contains ("Completed")) {
							reputationBenifit [8].gameObject.GetComponent<Localize> ().Term = "Mission/completed";
							reputationBenifitPerClick [8].gameObject.SetActive (false);
						} else {
							reputationBenifit [8].text = PlayerPrefs.GetString ("reputationBenifit8");
						}
					}
					for (int i = 0; i < 29; i++) {
						reputationTransperntBox [i].gameObject.SetActive (false);
					}
					// The highlight moves to slot 9, the entry being unlocked.
					reputationTransperntBox [9].gameObject.SetActive (true);
					PlayerPrefs.SetString ("tatalreput", "500000000");
					PlayerPrefs.SetInt ("PusherClick", 3);
					// Sets slot 9's lock flag to 1, the same kind of gate this method checks for
					// slot 8.
					PlayerPrefs.SetInt("reputationlock9",1);
					tatalreput = PlayerPrefs.GetString ("tatalreput");
					commonlabelterrotriesvalues ();
					PlayerPrefs.SetString ("reputationLevel9", "0");
					reputationLevel [9].text = PlayerPrefs.GetString ("reputationLevel9");

					// The slot 9 price is parsed and written back unchanged. It must already hold
					// a numeric string, or Parse throws here after slot 8's purchase has been
					// saved.
					BigInteger bigPrice1 = BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice9"));
					PlayerPrefs.SetString ("reputationPrice9", bigPrice1.ToString ());
					reputationPrice [9].text = Calculations (PlayerPrefs.GetString ("reputationPrice9"));
					// Slot 9 starts at level 0 with a 1B benefit, shown with the same suffix rule
					// as slot 8.
					PlayerPrefs.SetString ("reputationBenifit9", "1B");
					if (PlayerPrefs.GetInt ("bongBarValue0") == 4) {
						if (PlayerPrefs.GetString ("reputationBenifit9").Contains ("Completed")) {
							reputationBenifit [9].gameObject.GetComponent<Localize> ().Term = "Mission/completed";
							reputationBenifitPerClick [9].gameObject.SetActive (false);
						} else {
							reputationBenifit [9].text = PlayerPrefs.GetString ("reputationBenifit9") + " + 20 %";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 3) {
						if (PlayerPrefs.GetString ("reputationBenifit9").Contains ("Completed")) {
							reputationBenifit [9].gameObject.GetComponent<Localize> ().Term = "Mission/completed";
							reputationBenifitPerClick [9].gameObject.SetActive (false);
						} else {
							reputationBenifit [9].text = PlayerPrefs.GetString ("reputationBenifit9") + " + 15 %";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 2) {
						if (PlayerPrefs.GetString ("reputationBenifit9").Contains ("Completed")) {
							reputationBenifit [9].gameObject.GetComponent<Localize> ().Term = "Mission/completed";
							reputationBenifitPerClick [9].gameObject.SetActive (false);
						} else {
							reputationBenifit [9].text = PlayerPrefs.GetString ("reputationBenifit9") + " + 10 %";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 1) {
						if (PlayerPrefs.GetString ("reputationBenifit9").Contains ("Completed")) {
							reputationBenifit [9].gameObject.GetComponent<Localize> ().Term = "Mission/completed";
							reputationBenifitPerClick [9].gameObject.SetActive (false);
						} else {
							reputationBenifit [9].text = PlayerPrefs.GetString ("reputationBenifit9") + " + 5 %";
						}
					} else {
						if (PlayerPrefs.GetString ("reputationBenifit9").Contains ("Completed")) {
							reputationBenifit [9].gameObject.GetComponent<Localize> ().Term = "Mission/completed";
							reputationBenifitPerClick [9].gameObject.SetActive (false);
						} else {
							reputationBenifit [9].text = PlayerPrefs.GetString ("reputationBenifit9");
						}
					}
					// commonReputation runs before slot 9's lock icon is hidden and its info and
					// benefit objects are shown.
					commonReputation ();
					reputationLock [9].gameObject.SetActive (false);
					reputationInfo [9].SetActive (true);
					reputationBenifit [9].gameObject.SetActive (true);
				} else {
					storePopUp.SetActive (true);
				}
			}
		}
	}
}
