/*
 * Charges the player the amount saved under missionrewardtext3 to mark task 3 of one mission as
 * done, across missions 1 to 37. One else-if chain picks the first mission, counting from 1, whose
 * task-3 flag and mission flag in PlayerPrefs are both 0. Inside that branch, the saved balance
 * string is parsed as a BigInteger, compared with the price, reduced, written back and reformatted
 * into gameScoreLabel. A per-mission guard key then decides whether the task flag is set and
 * whether the localized mission popup appears. commonMissions runs last on every click, whether
 * one branch ran or none did.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Numerics;
using I2.Loc;
using System.Text;

public partial class GameManager : MonoBehaviour {

	
	/// <summary>
	/// Takes no arguments and returns nothing. All input comes from PlayerPrefs, and all output
	/// goes to PlayerPrefs, gameScoreLabel, missionPopup, storePopUp and the field mynumber. At
	/// most one branch of the chain runs per call, so one click settles task 3 of at most one
	/// mission.
	/// </summary>
	private void missions3skipbuttonclick(){

		// Mission 1 is chosen whenever both of its flags are still 0. PlayerPrefs.GetInt returns 0
		// for a key that was never written, so a fresh save lands here. If either flag is nonzero,
		// control falls to the mission 2 test, and so on down to mission 37.
		if (PlayerPrefs.GetInt ("completedmission1task3") == 0 && PlayerPrefs.GetInt ("completedmission1") == 0) {
			// Both strings are parsed as arbitrary-size integers, so balances too long for a long
			// still compare without overflow. The test is >=, so an exact balance is enough: a
			// score of 500 against a price of 500 passes and leaves 0. If either stored string is
			// not plain integer text, Parse throws here, before any state is written.
			if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("missionrewardtext3"))) {
			
				// The result goes into the class field mynumber, so it stays there after the
				// method returns and is overwritten by every successful branch. Example: 12000
				// minus 2500 gives 9500. Both strings are parsed a second time rather than reusing
				// the values from the comparison.
				mynumber = BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) - BigInteger.Parse (PlayerPrefs.GetString ("missionrewardtext3"));
				// The balance must be written back before the label is updated, because the label
				// text is built by reading gamescore from PlayerPrefs again, not from mynumber.
				PlayerPrefs.SetString ("gamescore", mynumber.ToString ());
				// The choice depends on the digit count of the stored string. "999999" has 6
				// characters and goes to CalculationBelow, while "1000000" has 7 and goes to
				// Calculations. The balance cannot be negative here because the >= check ran
				// first, so a minus sign never adds to the length.
				if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
					gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
				} else {
					// Reached for any balance of 1000000 or more, since such strings have at least
					// 7 characters. Both paths put the same fixed "$ " prefix before the
					// formatter's result.
					gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
				}

				// completed2 is the guard for this task. The branch for mission n uses
				// completed(3n-1), so mission 2 uses completed5 and mission 37 uses completed110.
				// The deduction and label update above have already happened whatever this key
				// holds; only the task flag, the popup and the guard write depend on it.
				if (PlayerPrefs.GetInt ("completed2") == 0) {
					// Once this flag is 1, the mission 1 test no longer matches, so the next click
					// moves on to mission 2, provided mission 2's flags are still 0.
					PlayerPrefs.SetInt ("completedmission1task3", 1);
					// For mission 1 this repeats part of the outer test, and nothing between there
					// and here changes completedmission1. So once the guard passes, the popup
					// always shows. Later branches add a chain of earlier mission flags to this
					// test.
					if (PlayerPrefs.GetInt ("completedmission1") == 0) {
						// The popup object is activated first and its Localize term is set right
						// after, both in the same call, so the first frame shown already carries
						// the new term.
						missionPopup.SetActive (true);
						// The visible text comes from the I2 Localization term, not from a string
						// set in code. GetComponent must find a Localize component on
						// missionPopupLabel's GameObject; if it finds none, it returns null and
						// setting Term throws before the guard below is written.
						missionPopupLabel.gameObject.GetComponent<Localize> ().Term = "Mission/mission1task3";
						// missionPopupClose is started as a coroutine with the argument 3.0f. This
						// method does not wait for it and goes on to the guard write and
						// commonMissions in the same call.
						StartCoroutine (missionPopupClose (3.0f));
					}
					// Written last, after the task flag and popup. This method never sets it back
					// to 0, so this block's flag and popup steps can run at most once while the
					// key stays 1.
					PlayerPrefs.SetInt ("completed2", 1);
				} 
			} else {
				// Opened only when the balance is below the price. Nothing is deducted, mynumber
				// keeps its old value and no flag changes, so the next click picks mission 1
				// again. commonMissions still runs afterward.
				storePopUp.SetActive (true);
			}
		} else if (PlayerPrefs.GetInt ("completedmission2task3") == 0 && PlayerPrefs.GetInt ("completedmission2") == 0) {
			// Reached only when mission 1 has at least one of its flags at 1 and both of mission
			// 2's flags are still 0. The price is read from the same missionrewardtext3 key as in
			// mission 1, so whatever that key holds at click time is charged.
			if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("missionrewardtext3"))) {
			
				// Example: a balance of "80000" and a price of "30000" store "50000" here and in
				// the field.
				mynumber = BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) - BigInteger.Parse (PlayerPrefs.GetString ("missionrewardtext3"));
				PlayerPrefs.SetString ("gamescore", mynumber.ToString ());
				if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
					gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
				} else {
					gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
				}

				// Guard key for mission 2 is completed5, three above mission 1's completed2.
				if (PlayerPrefs.GetInt ("completed5") == 0) {
					PlayerPrefs.SetInt ("completedmission2task3", 1);
					// Besides mission 2's own flag, the popup needs completedmission1 to be 1. A
					// player who reached this branch only because mission 1's task-3 flag is 1
					// while completedmission1 is still 0 gets the task flag and guard set, but
					// sees no popup.
					if (PlayerPrefs.GetInt ("completedmission2") == 0 && PlayerPrefs.GetInt ("completedmission1") == 1) {
						missionPopup.SetActive (true);
						// The term names mission 2, so the localized line always matches the
						// branch that charged the player.
						missionPopupLabel.gameObject.GetComponent<Localize> ().Term = "Mission/mission2task3";
						StartCoroutine (missionPopupClose (3.0f));
					} 
					PlayerPrefs.SetInt ("completed5", 1);
				} 
			} else {
				// Same outcome as an unaffordable mission 1. The mission 2 flags stay at 0, so
				// this branch is chosen again until the balance reaches the price.
				storePopUp.SetActive (true);
			}
		} else if (PlayerPrefs.GetInt ("completedmission3task3") == 0 && PlayerPrefs.GetInt ("completedmission3") == 0) {
			// Mission 3 is tried only after missions 1 and 2 each have at least one flag at 1 and
			// both of mission 3's flags are still 0.
			if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("missionrewardtext3"))) {
			
				// Example: "2500000" minus a price of "1500000" stores "1000000". That is still 7
				// characters, so the Calculations path below is taken.
				mynumber = BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) - BigInteger.Parse (PlayerPrefs.GetString ("missionrewardtext3"));
				PlayerPrefs.SetString ("gamescore", mynumber.ToString ());
				if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
					gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
				} else {
					gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
				}

				// Guard key for mission 3 is completed8.
				if (PlayerPrefs.GetInt ("completed8") == 0) {
					PlayerPrefs.SetInt ("completedmission3task3", 1);
					// The popup now needs completedmission2 and completedmission1 both at 1. The
					// && chain reads the branch's own flag first, then the earlier missions from
					// highest to lowest, and stops at the first key that does not match.
					if (PlayerPrefs.GetInt ("completedmission3") == 0 && PlayerPrefs.GetInt ("completedmission2") == 1 && PlayerPrefs.GetInt ("completedmission1") == 1) {
						missionPopup.SetActive (true);
						missionPopupLabel.gameObject.GetComponent<Localize> ().Term = "Mission/mission3task3";
						StartCoroutine (missionPopupClose (3.0f));
					} 
					PlayerPrefs.SetInt ("completed8", 1);
				} 
			} else {
				// The balance stays untouched and only the store object is activated. Nothing in
				// this method deactivates it again.
				storePopUp.SetActive (true);
			}
		} else if (PlayerPrefs.GetInt ("completedmission4task3") == 0 && PlayerPrefs.GetInt ("completedmission4") == 0) {
			// Mission 4's turn comes once missions 1 to 3 each have a flag at 1 and mission 4 has
			// neither.
			if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("missionrewardtext3"))) {
			
				mynumber = BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) - BigInteger.Parse (PlayerPrefs.GetString ("missionrewardtext3"));
				PlayerPrefs.SetString ("gamescore", mynumber.ToString ());
				// Example: "1000000" minus a price of "1" leaves "999999". That drops to 6
				// characters, so this display switches to CalculationBelow.
				if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
					gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
				} else {
					gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
				}
	
				// Guard key for mission 4 is completed11.
				if (PlayerPrefs.GetInt ("completed11") == 0) {
					PlayerPrefs.SetInt ("completedmission4task3", 1);
					// Three earlier mission flags must be 1 here. The task-3 popup for mission 4
					// only appears when missions 1 to 3 are all marked complete, not merely past
					// their task 3.
					if (PlayerPrefs.GetInt ("completedmission4") == 0 && PlayerPrefs.GetInt ("completedmission3") == 1 && PlayerPrefs.GetInt ("completedmission2") == 1 && PlayerPrefs.GetInt ("completedmission1") == 1) {
						missionPopup.SetActive (true);
						// Each branch carries its own hard-coded term, so adding a mission means
						// adding a matching term in the localization source as well as a new
						// branch.
						missionPopupLabel.gameObject.GetComponent<Localize> ().Term = "Mission/mission4task3";
						StartCoroutine (missionPopupClose (3.0f));
					} 
					PlayerPrefs.SetInt ("completed11", 1);
				} 
			} else {
				storePopUp.SetActive (true);
			}
		} else if (PlayerPrefs.GetInt ("completedmission5task3") == 0 && PlayerPrefs.GetInt ("completedmission5") == 0) {
			// Mission 5 is tested only after four earlier tests failed. On each click, the chain
			// reads up to two flags per earlier mission before reaching this point.
			if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("missionrewardtext3"))) {
			
				// With a price of "0", the balance is unchanged but still rewritten, and the task
				// still counts as bought.
				mynumber = BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) - BigInteger.Parse (PlayerPrefs.GetString ("missionrewardtext3"));
				PlayerPrefs.SetString ("gamescore", mynumber.ToString ());
				if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
					gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
				} else {
					gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
				}

				// Guard key for mission 5 is completed14.
				if (PlayerPrefs.GetInt ("completed14") == 0) {
					PlayerPrefs.SetInt ("completedmission5task3", 1);
					// Four earlier mission flags plus mission 5's own are read, five keys in all
					// when every one matches.
					if (PlayerPrefs.GetInt ("completedmission5") == 0 && PlayerPrefs.GetInt ("completedmission4") == 1 && PlayerPrefs.GetInt ("completedmission3") == 1 && PlayerPrefs.GetInt ("completedmission2") == 1 && PlayerPrefs.GetInt ("completedmission1") == 1) {
						missionPopup.SetActive (true);
						missionPopupLabel.gameObject.GetComponent<Localize> ().Term = "Mission/mission5task3";
						StartCoroutine (missionPopupClose (3.0f));
					} 
					PlayerPrefs.SetInt ("completed14", 1);
				}
			} else {
				// A failed purchase for mission 5 changes no PlayerPrefs key.
				storePopUp.SetActive (true);
			}
		} else if (PlayerPrefs.GetInt ("completedmission6task3") == 0 && PlayerPrefs.GetInt ("completedmission6") == 0) {
			// Chosen once missions 1 to 5 are each past, and both flags for mission 6 are still 0.
			if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("missionrewardtext3"))) {
			
				mynumber = BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) - BigInteger.Parse (PlayerPrefs.GetString ("missionrewardtext3"));
				PlayerPrefs.SetString ("gamescore", mynumber.ToString ());
				// The string tested here is the one just written by SetString, so its length
				// equals the digit count of mynumber.
				if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
					gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
				} else {
					gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
				}

				// Guard key for mission 6 is completed17.
				if (PlayerPrefs.GetInt ("completed17") == 0) {
					PlayerPrefs.SetInt ("completedmission6task3", 1);
					// All of missions 1 to 5 must show completedmission set to 1, otherwise only
					// the flag and guard change.
					if (PlayerPrefs.GetInt ("completedmission6") == 0 && PlayerPrefs.GetInt ("completedmission5") == 1 && PlayerPrefs.GetInt ("completedmission4") == 1 && PlayerPrefs.GetInt ("completedmission3") == 1 && PlayerPrefs.GetInt ("completedmission2") == 1 && PlayerPrefs.GetInt ("completedmission1") == 1) {
						missionPopup.SetActive (true);
						// Term for mission 6, task 3.
						missionPopupLabel.gameObject.GetComponent<Localize> ().Term = "Mission/mission6task3";
						StartCoroutine (missionPopupClose (3.0f));
					} 
					PlayerPrefs.SetInt ("completed17", 1);
				} 
			} else {
				storePopUp.SetActive (true);
			}
		} else if (PlayerPrefs.GetInt ("completedmission7task3") == 0 && PlayerPrefs.GetInt ("completedmission7") == 0) {
			// Mission 7: six earlier mission tests must have failed, each because one of that
			// mission's two flags is 1.
			if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("missionrewardtext3"))) {
			
				// Example: "450000" minus "450000" stores "0". That string has 1 character, so
				// CalculationBelow formats it.
				mynumber = BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) - BigInteger.Parse (PlayerPrefs.GetString ("missionrewardtext3"));
				PlayerPrefs.SetString ("gamescore", mynumber.ToString ());
				if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
					gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
				} else {
					gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
				}

				// Guard key for mission 7 is completed20.
				if (PlayerPrefs.GetInt ("completed20") == 0) {
					PlayerPrefs.SetInt ("completedmission7task3", 1);
					// Six earlier mission flags are required here. If any one of them is 0,
					// evaluation stops there and the popup is skipped.
					if (PlayerPrefs.GetInt ("completedmission7") == 0 && PlayerPrefs.GetInt ("completedmission6") == 1 && PlayerPrefs.GetInt ("completedmission5") == 1 && PlayerPrefs.GetInt ("completedmission4") == 1 && PlayerPrefs.GetInt ("completedmission3") == 1 && PlayerPrefs.GetInt ("completedmission2") == 1 && PlayerPrefs.GetInt ("completedmission1") == 1) {
						missionPopup.SetActive (true);
						missionPopupLabel.gameObject.GetComponent<Localize> ().Term = "Mission/mission7task3";
						// Started once per successful purchase that passes the popup test. Clicks
						// on later missions start further coroutines of their own.
						StartCoroutine (missionPopupClose (3.0f));
					} 
					PlayerPrefs.SetInt ("completed20", 1);
				} 
			} else {
				storePopUp.SetActive (true);
			}
		} else if (PlayerPrefs.GetInt ("completedmission8task3") == 0 && PlayerPrefs.GetInt ("completedmission8") == 0) {
			// Mission 8 runs when missions 1 to 7 are each past and mission 8 has neither flag
			// set.
			if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("missionrewardtext3"))) {
			
				// The subtraction cannot go below zero, because the >= test above rules out a
				// price larger than the balance.
				mynumber = BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) - BigInteger.Parse (PlayerPrefs.GetString ("missionrewardtext3"));
				PlayerPrefs.SetString ("gamescore", mynumber.ToString ());
				if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
					gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
				} else {
					gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
				}

				// Guard key for mission 8 is completed23.
				if (PlayerPrefs.GetInt ("completed23") == 0) {
					PlayerPrefs.SetInt ("completedmission8task3", 1);
					// Requires completedmission1 through completedmission7 all at 1, read from 7
					// down to 1.
					if (PlayerPrefs.GetInt ("completedmission8") == 0 && PlayerPrefs.GetInt ("completedmission7") == 1 && PlayerPrefs.GetInt ("completedmission6") == 1 && PlayerPrefs.GetInt ("completedmission5") == 1 && PlayerPrefs.GetInt ("completedmission4") == 1 && PlayerPrefs.GetInt ("completedmission3") == 1 && PlayerPrefs.GetInt ("completedmission2") == 1 && PlayerPrefs.GetInt ("completedmission1") == 1) {
						missionPopup.SetActive (true);
						missionPopupLabel.gameObject.GetComponent<Localize> ().Term = "Mission/mission8task3";
						StartCoroutine (missionPopupClose (3.0f));
					} 
					PlayerPrefs.SetInt ("completed23", 1);
				} 
			} else {
				// Store path for mission 8, with the same rules as every other branch: no
				// deduction and no flag writes.
				storePopUp.SetActive (true);
			}
		} else if (PlayerPrefs.GetInt ("completedmission9task3") == 0 && PlayerPrefs.GetInt ("completedmission9") == 0) {
			// Mission 9 is reached after eight failing tests, each of which read the task-3 flag
			// first and, only if it was 0, the mission flag.
			if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("missionrewardtext3"))) {
			
				// Example: "12345678" minus "2345678" stores "10000000", 8 characters, which keeps
				// the Calculations path.
				mynumber = BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) - BigInteger.Parse (PlayerPrefs.GetString ("missionrewardtext3"));
				PlayerPrefs.SetString ("gamescore", mynumber.ToString ());
				if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
					gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
				} else {
					gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
				}

				// Guard key for mission 9 is completed26.
				if (PlayerPrefs.GetInt ("completed26") == 0) {
					PlayerPrefs.SetInt ("completedmission9task3", 1);
					// The popup for mission 9 requires all eight earlier missions complete.
					if (PlayerPrefs.GetInt ("completedmission9") == 0 && PlayerPrefs.GetInt ("completedmission8") == 1 && PlayerPrefs.GetInt ("completedmission7") == 1 && PlayerPrefs.GetInt ("completedmission6") == 1 && PlayerPrefs.GetInt ("completedmission5") == 1 && PlayerPrefs.GetInt ("completedmission4") == 1 && PlayerPrefs.GetInt ("completedmission3") == 1 && PlayerPrefs.GetInt ("completedmission2") == 1 && PlayerPrefs.GetInt ("completedmission1") == 1) {
						missionPopup.SetActive (true);
						// Term for mission 9, task 3.
						missionPopupLabel.gameObject.GetComponent<Localize> ().Term = "Mission/mission9task3";
						StartCoroutine (missionPopupClose (3.0f));
					} 
					PlayerPrefs.SetInt ("completed26", 1);
				}
			} else {
				storePopUp.SetActive (true);
			}
		} else if (PlayerPrefs.GetInt ("completedmission10task3") == 0 && PlayerPrefs.GetInt ("completedmission10") == 0) {
			// Mission 10 is chosen once missions 1 to 9 are each past and mission 10 is untouched.
			if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("missionrewardtext3"))) {
			
				mynumber = BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) - BigInteger.Parse (PlayerPrefs.GetString ("missionrewardtext3"));
				PlayerPrefs.SetString ("gamescore", mynumber.ToString ());
				// A balance of exactly "100000" has 6 characters and still uses CalculationBelow.
				// The switch to Calculations happens only at 7 digits.
				if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
					gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
				} else {
					gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
				}

				// Guard key for mission 10 is completed29.
				if (PlayerPrefs.GetInt ("completed29") == 0) {
					PlayerPrefs.SetInt ("completedmission10task3", 1);
					// Nine earlier mission flags are required, so up to ten GetInt reads happen in
					// this test.
					if (PlayerPrefs.GetInt ("completedmission10") == 0 && PlayerPrefs.GetInt ("completedmission9") == 1 && PlayerPrefs.GetInt ("completedmission8") == 1 && PlayerPrefs.GetInt ("completedmission7") == 1 && PlayerPrefs.GetInt ("completedmission6") == 1 && PlayerPrefs.GetInt ("completedmission5") == 1 && PlayerPrefs.GetInt ("completedmission4") == 1 && PlayerPrefs.GetInt ("completedmission3") == 1 && PlayerPrefs.GetInt ("completedmission2") == 1 && PlayerPrefs.GetInt ("completedmission1") == 1) {
						missionPopup.SetActive (true);
						missionPopupLabel.gameObject.GetComponent<Localize> ().Term = "Mission/mission10task3";
						StartCoroutine (missionPopupClose (3.0f));
					} 
					PlayerPrefs.SetInt ("completed29", 1);
				} 
			} else {
				// Store path for mission 10.
				storePopUp.SetActive (true);
			}
		} else if (PlayerPrefs.GetInt ("completedmission11task3") == 0 && PlayerPrefs.GetInt ("completedmission11") == 0) {
			// Mission 11 runs after missions 1 to 10 are each past.
			if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("missionrewardtext3"))) {
			
				// mynumber is written from the freshly parsed values, not from anything computed
				// in an earlier click.
				mynumber = BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) - BigInteger.Parse (PlayerPrefs.GetString ("missionrewardtext3"));
				PlayerPrefs.SetString ("gamescore", mynumber.ToString ());
				if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
					gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
				} else {
					gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
				}

				// Guard key for mission 11 is completed32.
				if (PlayerPrefs.GetInt ("completed32") == 0) {
					PlayerPrefs.SetInt ("completedmission11task3", 1);
					// Requires missions 1 to 10 complete, in addition to mission 11's own flag
					// being 0.
					if (PlayerPrefs.GetInt ("completedmission11") == 0 && PlayerPrefs.GetInt ("completedmission10") == 1 && PlayerPrefs.GetInt ("completedmission9") == 1 && PlayerPrefs.GetInt ("completedmission8") == 1 && PlayerPrefs.GetInt ("completedmission7") == 1 && PlayerPrefs.GetInt ("completedmission6") == 1 && PlayerPrefs.GetInt ("completedmission5") == 1 && PlayerPrefs.GetInt ("completedmission4") == 1 && PlayerPrefs.GetInt ("completedmission3") == 1 && PlayerPrefs.GetInt ("completedmission2") == 1 && PlayerPrefs.GetInt ("completedmission1") == 1) {
						missionPopup.SetActive (true);
						// Term for mission 11, task 3.
						missionPopupLabel.gameObject.GetComponent<Localize> ().Term = "Mission/mission11task3";
						StartCoroutine (missionPopupClose (3.0f));
					} 
					PlayerPrefs.SetInt ("completed32", 1);
				} 
			} else {
				storePopUp.SetActive (true);
			}
		} else if (PlayerPrefs.GetInt ("completedmission12task3") == 0 && PlayerPrefs.GetInt ("completedmission12") == 0) {
			// Mission 12 is chosen once missions 1 to 11 are each past and both of mission 12's
			// flags are 0.
			if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("missionrewardtext3"))) {
			
				// Example: "5000" minus "4999" stores "1".
				mynumber = BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) - BigInteger.Parse (PlayerPrefs.GetString ("missionrewardtext3"));
				PlayerPrefs.SetString ("gamescore", mynumber.ToString ());
				if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
					gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
				} else {
					gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
				}

				// Guard key for mission 12 is completed35.
				if (PlayerPrefs.GetInt ("completed35") == 0) {
					PlayerPrefs.SetInt ("completedmission12task3", 1);
					// Eleven earlier mission flags must be 1 before the mission 12 popup appears.
					if (PlayerPrefs.GetInt ("completedmission12") == 0 && PlayerPrefs.GetInt ("completedmission11") == 1 && PlayerPrefs.GetInt ("completedmission10") == 1 && PlayerPrefs.GetInt ("completedmission9") == 1 && PlayerPrefs.GetInt ("completedmission8") == 1 && PlayerPrefs.GetInt ("completedmission7") == 1 && PlayerPrefs.GetInt ("completedmission6") == 1 && PlayerPrefs.GetInt ("completedmission5") == 1 && PlayerPrefs.GetInt ("completedmission4") == 1 && PlayerPrefs.GetInt ("completedmission3") == 1 && PlayerPrefs.GetInt ("completedmission2") == 1 && PlayerPrefs.GetInt ("completedmission1") == 1) {
						missionPopup.SetActive (true);
						missionPopupLabel.gameObject.GetComponent<Localize> ().Term = "Mission/mission12task3";
						StartCoroutine (missionPopupClose (3.0f));
					} 
					PlayerPrefs.SetInt ("completed35", 1);
				} 
			} else {
				// Store path for mission 12.
				storePopUp.SetActive (true);
			}
		} else if (PlayerPrefs.GetInt ("completedmission13task3") == 0 && PlayerPrefs.GetInt ("completedmission13") == 0) {
			// Mission 13 is reached after twelve failing tests.
			if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("missionrewardtext3"))) {
			
				mynumber = BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) - BigInteger.Parse (PlayerPrefs.GetString ("missionrewardtext3"));
				PlayerPrefs.SetString ("gamescore", mynumber.ToString ());
				// gamescore is read from PlayerPrefs once for the length test and again for the
				// formatter call, and both reads return the string just written.
				if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
					gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
				} else {
					gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
				}

				// Guard key for mission 13 is completed38.
				if (PlayerPrefs.GetInt ("completed38") == 0) {
					PlayerPrefs.SetInt ("completedmission13task3", 1);
					// Requires missions 1 to 12 complete.
					if (PlayerPrefs.GetInt ("completedmission13") == 0 && PlayerPrefs.GetInt ("completedmission12") == 1 && PlayerPrefs.GetInt ("completedmission11") == 1 && PlayerPrefs.GetInt ("completedmission10") == 1 && PlayerPrefs.GetInt ("completedmission9") == 1 && PlayerPrefs.GetInt ("completedmission8") == 1 && PlayerPrefs.GetInt ("completedmission7") == 1 && PlayerPrefs.GetInt ("completedmission6") == 1 && PlayerPrefs.GetInt ("completedmission5") == 1 && PlayerPrefs.GetInt ("completedmission4") == 1 && PlayerPrefs.GetInt ("completedmission3") == 1 && PlayerPrefs.GetInt ("completedmission2") == 1 && PlayerPrefs.GetInt ("completedmission1") == 1) {
						missionPopup.SetActive (true);
						// Term for mission 13, task 3.
						missionPopupLabel.gameObject.GetComponent<Localize> ().Term = "Mission/mission13task3";
						StartCoroutine (missionPopupClose (3.0f));
					} 
					PlayerPrefs.SetInt ("completed38", 1);
				} 
			} else {
				storePopUp.SetActive (true);
			}
		} else if (PlayerPrefs.GetInt ("completedmission14task3") == 0 && PlayerPrefs.GetInt ("completedmission14") == 0) {
			// Mission 14 runs once missions 1 to 13 are each past.
			if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("missionrewardtext3"))) {
			
				// Example: "9000000" minus "8500000" stores "500000", 6 characters, so
				// CalculationBelow takes over from the Calculations path used before the purchase.
				mynumber = BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) - BigInteger.Parse (PlayerPrefs.GetString ("missionrewardtext3"));
				PlayerPrefs.SetString ("gamescore", mynumber.ToString ());
				if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
					gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
				} else {
					gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
				}

				// Guard key for mission 14 is completed41.
				if (PlayerPrefs.GetInt ("completed41") == 0) {
					PlayerPrefs.SetInt ("completedmission14task3", 1);
					// Thirteen earlier mission flags are read here, from mission 13 down to
					// mission 1.
					if (PlayerPrefs.GetInt ("completedmission14") == 0 && PlayerPrefs.GetInt ("completedmission13") == 1 && PlayerPrefs.GetInt ("completedmission12") == 1 && PlayerPrefs.GetInt ("completedmission11") == 1 && PlayerPrefs.GetInt ("completedmission10") == 1 && PlayerPrefs.GetInt ("completedmission9") == 1 && PlayerPrefs.GetInt ("completedmission8") == 1 && PlayerPrefs.GetInt ("completedmission7") == 1 && PlayerPrefs.GetInt ("completedmission6") == 1 && PlayerPrefs.GetInt ("completedmission5") == 1 && PlayerPrefs.GetInt ("completedmission4") == 1 && PlayerPrefs.GetInt ("completedmission3") == 1 && PlayerPrefs.GetInt ("completedmission2") == 1 && PlayerPrefs.GetInt ("completedmission1") == 1) {
						missionPopup.SetActive (true);
						missionPopupLabel.gameObject.GetComponent<Localize> ().Term = "Mission/mission14task3";
						StartCoroutine (missionPopupClose (3.0f));
					} 
					PlayerPrefs.SetInt ("completed41", 1);
				} 
			} else {
				// Store path for mission 14.
				storePopUp.SetActive (true);
			}
		} else if (PlayerPrefs.GetInt ("completedmission15task3") == 0 && PlayerPrefs.GetInt ("completedmission15") == 0) {
			// Mission 15 is chosen when missions 1 to 14 are each past and mission 15 is
			// untouched.
			if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("missionrewardtext3"))) {
			
				// Saved as a decimal string, because PlayerPrefs has no integer type large enough
				// for a BigInteger.
				mynumber = BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) - BigInteger.Parse (PlayerPrefs.GetString ("missionrewardtext3"));
				PlayerPrefs.SetString ("gamescore", mynumber.ToString ());
				if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
					gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
				} else {
					gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
				}

				// Guard key for mission 15 is completed44.
				if (PlayerPrefs.GetInt ("completed44") == 0) {
					PlayerPrefs.SetInt ("completedmission15task3", 1);
					// Requires missions 1 to 14 complete.
					if (PlayerPrefs.GetInt ("completedmission15") == 0 && PlayerPrefs.GetInt ("completedmission14") == 1 && PlayerPrefs.GetInt ("completedmission13") == 1 && PlayerPrefs.GetInt ("completedmission12") == 1 && PlayerPrefs.GetInt ("completedmission11") == 1 && PlayerPrefs.GetInt ("completedmission10") == 1 && PlayerPrefs.GetInt ("completedmission9") == 1 && PlayerPrefs.GetInt ("completedmission8") == 1 && PlayerPrefs.GetInt ("completedmission7") == 1 && PlayerPrefs.GetInt ("completedmission6") == 1 && PlayerPrefs.GetInt ("completedmission5") == 1 && PlayerPrefs.GetInt ("completedmission4") == 1 && PlayerPrefs.GetInt ("completedmission3") == 1 && PlayerPrefs.GetInt ("completedmission2") == 1 && PlayerPrefs.GetInt ("completedmission1") == 1) {
						missionPopup.SetActive (true);
						// Term for mission 15, task 3.
						missionPopupLabel.gameObject.GetComponent<Localize> ().Term = "Mission/mission15task3";
						StartCoroutine (missionPopupClose (3.0f));
					} 
					PlayerPrefs.SetInt ("completed44", 1);
				} 
			} else {
				storePopUp.SetActive (true);
			}
		} else if (PlayerPrefs.GetInt ("completedmission16task3") == 0 && PlayerPrefs.GetInt ("completedmission16") == 0) {
			// Mission 16 is tested after fifteen failing tests.
			if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("missionrewardtext3"))) {
			
				// Example: "3000000000" minus "1000000000" stores "2000000000", 10 characters,
				// which goes to Calculations.
				mynumber = BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) - BigInteger.Parse (PlayerPrefs.GetString ("missionrewardtext3"));
				PlayerPrefs.SetString ("gamescore", mynumber.ToString ());
				if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
					gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
				} else {
					gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
				}

				// Guard key for mission 16 is completed47.
				if (PlayerPrefs.GetInt ("completed47") == 0) {
					PlayerPrefs.SetInt ("completedmission16task3", 1);
					// Fifteen earlier mission flags must be 1 for the mission 16 popup.
					if (PlayerPrefs.GetInt ("completedmission16") == 0 && PlayerPrefs.GetInt ("completedmission15") == 1 && PlayerPrefs.GetInt ("completedmission14") == 1 && PlayerPrefs.GetInt ("completedmission13") == 1 && PlayerPrefs.GetInt ("completedmission12") == 1 && PlayerPrefs.GetInt ("completedmission11") == 1 && PlayerPrefs.GetInt ("completedmission10") == 1 && PlayerPrefs.GetInt ("completedmission9") == 1 && PlayerPrefs.GetInt ("completedmission8") == 1 && PlayerPrefs.GetInt ("completedmission7") == 1 && PlayerPrefs.GetInt ("completedmission6") == 1 && PlayerPrefs.GetInt ("completedmission5") == 1 && PlayerPrefs.GetInt ("completedmission4") == 1 && PlayerPrefs.GetInt ("completedmission3") == 1 && PlayerPrefs.GetInt ("completedmission2") == 1 && PlayerPrefs.GetInt ("completedmission1") == 1) {
						missionPopup.SetActive (true);
						missionPopupLabel.gameObject.GetComponent<Localize> ().Term = "Mission/mission16task3";
						StartCoroutine (missionPopupClose (3.0f));
					} 
					PlayerPrefs.SetInt ("completed47", 1);
				}
			} else {
				// Store path for mission 16.
				storePopUp.SetActive (true);
			}
		} else if (PlayerPrefs.GetInt ("completedmission17task3") == 0 && PlayerPrefs.GetInt ("completedmission17") == 0) {
			// Mission 17 runs once missions 1 to 16 are each past.
			if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("missionrewardtext3"))) {
			
				// mynumber is the only field this method writes; everything else it changes is a
				// PlayerPrefs key or a UI object.
				mynumber = BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) - BigInteger.Parse (PlayerPrefs.GetString ("missionrewardtext3"));
				PlayerPrefs.SetString ("gamescore", mynumber.ToString ());
				if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
					gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
				} else {
					gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
				}

				// Guard key for mission 17 is completed50.
				if (PlayerPrefs.GetInt ("completed50") == 0) {
					PlayerPrefs.SetInt ("completedmission17task3", 1);
					// Requires missions 1 to 16 complete.
					if (PlayerPrefs.GetInt ("completedmission17") == 0 && PlayerPrefs.GetInt ("completedmission16") == 1 && PlayerPrefs.GetInt ("completedmission15") == 1 && PlayerPrefs.GetInt ("completedmission14") == 1 && PlayerPrefs.GetInt ("completedmission13") == 1 && PlayerPrefs.GetInt ("completedmission12") == 1 && PlayerPrefs.GetInt ("completedmission11") == 1 && PlayerPrefs.GetInt ("completedmission10") == 1 && PlayerPrefs.GetInt ("completedmission9") == 1 && PlayerPrefs.GetInt ("completedmission8") == 1 && PlayerPrefs.GetInt ("completedmission7") == 1 && PlayerPrefs.GetInt ("completedmission6") == 1 && PlayerPrefs.GetInt ("completedmission5") == 1 && PlayerPrefs.GetInt ("completedmission4") == 1 && PlayerPrefs.GetInt ("completedmission3") == 1 && PlayerPrefs.GetInt ("completedmission2") == 1 && PlayerPrefs.GetInt ("completedmission1") == 1) {
						missionPopup.SetActive (true);
						// Term for mission 17, task 3.
						missionPopupLabel.gameObject.GetComponent<Localize> ().Term = "Mission/mission17task3";
						StartCoroutine (missionPopupClose (3.0f));
					} 
					PlayerPrefs.SetInt ("completed50", 1);
				}
			} else {
				storePopUp.SetActive (true);
			}
		} else if (PlayerPrefs.GetInt ("completedmission18task3") == 0 && PlayerPrefs.GetInt ("completedmission18") == 0) {
			// Mission 18 is chosen when missions 1 to 17 are each past and mission 18 has no flag
			// set.
			if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("missionrewardtext3"))) {
			
				// Example: "700" minus "699" stores "1", a single character, so CalculationBelow
				// formats it.
				mynumber = BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) - BigInteger.Parse (PlayerPrefs.GetString ("missionrewardtext3"));
				PlayerPrefs.SetString ("gamescore", mynumber.ToString ());
				if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
					gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
				} else {
					gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
				}

				// Guard key for mission 18 is completed53.
				if (PlayerPrefs.GetInt ("completed53") == 0) {
					PlayerPrefs.SetInt ("completedmission18task3", 1);
					// Seventeen earlier mission flags are required.
					if (PlayerPrefs.GetInt ("completedmission18") == 0 && PlayerPrefs.GetInt ("completedmission17") == 1 && PlayerPrefs.GetInt ("completedmission16") == 1 && PlayerPrefs.GetInt ("completedmission15") == 1 && PlayerPrefs.GetInt ("completedmission14") == 1 && PlayerPrefs.GetInt ("completedmission13") == 1 && PlayerPrefs.GetInt ("completedmission12") == 1 && PlayerPrefs.GetInt ("completedmission11") == 1 && PlayerPrefs.GetInt ("completedmission10") == 1 && PlayerPrefs.GetInt ("completedmission9") == 1 && PlayerPrefs.GetInt ("completedmission8") == 1 && PlayerPrefs.GetInt ("completedmission7") == 1 && PlayerPrefs.GetInt ("completedmission6") == 1 && PlayerPrefs.GetInt ("completedmission5") == 1 && PlayerPrefs.GetInt ("completedmission4") == 1 && PlayerPrefs.GetInt ("completedmission3") == 1 && PlayerPrefs.GetInt ("completedmission2") == 1 && PlayerPrefs.GetInt ("completedmission1") == 1) {
						missionPopup.SetActive (true);
						missionPopupLabel.gameObject.GetComponent<Localize> ().Term = "Mission/mission18task3";
						StartCoroutine (missionPopupClose (3.0f));
					} 
					PlayerPrefs.SetInt ("completed53", 1);
				} 
			} else {
				// Store path for mission 18.
				storePopUp.SetActive (true);
			}
		} else if (PlayerPrefs.GetInt ("completedmission19task3") == 0 && PlayerPrefs.GetInt ("completedmission19") == 0) {
			// Mission 19 runs after eighteen failing tests.
			if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("missionrewardtext3"))) {
			
				// The balance can only fall in this method. Nothing here adds to gamescore.
				mynumber = BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) - BigInteger.Parse (PlayerPrefs.GetString ("missionrewardtext3"));
				PlayerPrefs.SetString ("gamescore", mynumber.ToString ());
				if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
					gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
				} else {
					gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
				}

				// Guard key for mission 19 is completed56.
				if (PlayerPrefs.GetInt ("completed56") == 0) {
					PlayerPrefs.SetInt ("completedmission19task3", 1);
					// Requires missions 1 to 18 complete.
					if (PlayerPrefs.GetInt ("completedmission19") == 0 && PlayerPrefs.GetInt ("completedmission18") == 1 && PlayerPrefs.GetInt ("completedmission17") == 1 && PlayerPrefs.GetInt ("completedmission16") == 1 && PlayerPrefs.GetInt ("completedmission15") == 1 && PlayerPrefs.GetInt ("completedmission14") == 1 && PlayerPrefs.GetInt ("completedmission13") == 1 && PlayerPrefs.GetInt ("completedmission12") == 1 && PlayerPrefs.GetInt ("completedmission11") == 1 && PlayerPrefs.GetInt ("completedmission10") == 1 && PlayerPrefs.GetInt ("completedmission9") == 1 && PlayerPrefs.GetInt ("completedmission8") == 1 && PlayerPrefs.GetInt ("completedmission7") == 1 && PlayerPrefs.GetInt ("completedmission6") == 1 && PlayerPrefs.GetInt ("completedmission5") == 1 && PlayerPrefs.GetInt ("completedmission4") == 1 && PlayerPrefs.GetInt ("completedmission3") == 1 && PlayerPrefs.GetInt ("completedmission2") == 1 && PlayerPrefs.GetInt ("completedmission1") == 1) {
						missionPopup.SetActive (true);
						// Term for mission 19, task 3.
						missionPopupLabel.gameObject.GetComponent<Localize> ().Term = "Mission/mission19task3";
						StartCoroutine (missionPopupClose (3.0f));
					} 
					PlayerPrefs.SetInt ("completed56", 1);
				} 
			} else {
				storePopUp.SetActive (true);
			}
		} else if (PlayerPrefs.GetInt ("completedmission20task3") == 0 && PlayerPrefs.GetInt ("completedmission20") == 0) {
			// Mission 20 is chosen once missions 1 to 19 are each past.
			if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("missionrewardtext3"))) {
			
				// Example: "20000000" minus "10000000" stores "10000000", 8 characters, so the
				// Calculations path is used.
				mynumber = BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) - BigInteger.Parse (PlayerPrefs.GetString ("missionrewardtext3"));
				PlayerPrefs.SetString ("gamescore", mynumber.ToString ());
				if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
					gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
				} else {
					gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
				}

				// Guard key for mission 20 is completed59.
				if (PlayerPrefs.GetInt ("completed59") == 0) {
					PlayerPrefs.SetInt ("completedmission20task3", 1);
					// Nineteen earlier mission flags must be 1 for the mission 20 popup.
					if (PlayerPrefs.GetInt ("completedmission20") == 0 && PlayerPrefs.GetInt ("completedmission19") == 1 && PlayerPrefs.GetInt ("completedmission18") == 1 && PlayerPrefs.GetInt ("completedmission17") == 1 && PlayerPrefs.GetInt ("completedmission16") == 1 && PlayerPrefs.GetInt ("completedmission15") == 1 && PlayerPrefs.GetInt ("completedmission14") == 1 && PlayerPrefs.GetInt ("completedmission13") == 1 && PlayerPrefs.GetInt ("completedmission12") == 1 && PlayerPrefs.GetInt ("completedmission11") == 1 && PlayerPrefs.GetInt ("completedmission10") == 1 && PlayerPrefs.GetInt ("completedmission9") == 1 && PlayerPrefs.GetInt ("completedmission8") == 1 && PlayerPrefs.GetInt ("completedmission7") == 1 && PlayerPrefs.GetInt ("completedmission6") == 1 && PlayerPrefs.GetInt ("completedmission5") == 1 && PlayerPrefs.GetInt ("completedmission4") == 1 && PlayerPrefs.GetInt ("completedmission3") == 1 && PlayerPrefs.GetInt ("completedmission2") == 1 && PlayerPrefs.GetInt ("completedmission1") == 1) {
						missionPopup.SetActive (true);
						missionPopupLabel.gameObject.GetComponent<Localize> ().Term = "Mission/mission20task3";
						StartCoroutine (missionPopupClose (3.0f));
					} 
					PlayerPrefs.SetInt ("completed59", 1);
				} 
			} else {
				// Store path for mission 20.
				storePopUp.SetActive (true);
			}
		} else if (PlayerPrefs.GetInt ("completedmission21task3") == 0 && PlayerPrefs.GetInt ("completedmission21") == 0) {
			// Mission 21 runs when missions 1 to 20 are each past and mission 21 is untouched.
			if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("missionrewardtext3"))) {
			
				// The price is again read from missionrewardtext3, the one key every branch
				// charges from.
				mynumber = BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) - BigInteger.Parse (PlayerPrefs.GetString ("missionrewardtext3"));
				PlayerPrefs.SetString ("gamescore", mynumber.ToString ());
				if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
					gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
				} else {
					gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
				}

				// Guard key for mission 21 is completed62.
				if (PlayerPrefs.GetInt ("completed62") == 0) {
					PlayerPrefs.SetInt ("completedmission21task3", 1);
					// Requires missions 1 to 20 complete.
					if (PlayerPrefs.GetInt ("completedmission21") == 0 && PlayerPrefs.GetInt ("completedmission20") == 1 && PlayerPrefs.GetInt ("completedmission19") == 1 && PlayerPrefs.GetInt ("completedmission18") == 1 && PlayerPrefs.GetInt ("completedmission17") == 1 && PlayerPrefs.GetInt ("completedmission16") == 1 && PlayerPrefs.GetInt ("completedmission15") == 1 && PlayerPrefs.GetInt ("completedmission14") == 1 && PlayerPrefs.GetInt ("completedmission13") == 1 && PlayerPrefs.GetInt ("completedmission12") == 1 && PlayerPrefs.GetInt ("completedmission11") == 1 && PlayerPrefs.GetInt ("completedmission10") == 1 && PlayerPrefs.GetInt ("completedmission9") == 1 && PlayerPrefs.GetInt ("completedmission8") == 1 && PlayerPrefs.GetInt ("completedmission7") == 1 && PlayerPrefs.GetInt ("completedmission6") == 1 && PlayerPrefs.GetInt ("completedmission5") == 1 && PlayerPrefs.GetInt ("completedmission4") == 1 && PlayerPrefs.GetInt ("completedmission3") == 1 && PlayerPrefs.GetInt ("completedmission2") == 1 && PlayerPrefs.GetInt ("completedmission1") == 1) {
						missionPopup.SetActive (true);
						// Term for mission 21, task 3.
						missionPopupLabel.gameObject.GetComponent<Localize> ().Term = "Mission/mission21task3";
						StartCoroutine (missionPopupClose (3.0f));
					} 
					PlayerPrefs.SetInt ("completed62", 1);
				}
			} else {
				storePopUp.SetActive (true);
			}
		} else if (PlayerPrefs.GetInt ("completedmission22task3") == 0 && PlayerPrefs.GetInt ("completedmission22") == 0) {
			// Mission 22 is chosen after twenty-one failing tests.
			if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("missionrewardtext3"))) {
			
				// Example: "1234567" minus "234567" stores "1000000", 7 characters, which goes to
				// Calculations.
				mynumber = BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) - BigInteger.Parse (PlayerPrefs.GetString ("missionrewardtext3"));
				PlayerPrefs.SetString ("gamescore", mynumber.ToString ());
				if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
					gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
				} else {
					gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
				}

				// Guard key for mission 22 is completed65.
				if (PlayerPrefs.GetInt ("completed65") == 0) {
					PlayerPrefs.SetInt ("completedmission22task3", 1);
					// Twenty-one earlier mission flags are required.
					if (PlayerPrefs.GetInt ("completedmission22") == 0 && PlayerPrefs.GetInt ("completedmission21") == 1 && PlayerPrefs.GetInt ("completedmission20") == 1 && PlayerPrefs.GetInt ("completedmission19") == 1 && PlayerPrefs.GetInt ("completedmission18") == 1 && PlayerPrefs.GetInt ("completedmission17") == 1 && PlayerPrefs.GetInt ("completedmission16") == 1 && PlayerPrefs.GetInt ("completedmission15") == 1 && PlayerPrefs.GetInt ("completedmission14") == 1 && PlayerPrefs.GetInt ("completedmission13") == 1 && PlayerPrefs.GetInt ("completedmission12") == 1 && PlayerPrefs.GetInt ("completedmission11") == 1 && PlayerPrefs.GetInt ("completedmission10") == 1 && PlayerPrefs.GetInt ("completedmission9") == 1 && PlayerPrefs.GetInt ("completedmission8") == 1 && PlayerPrefs.GetInt ("completedmission7") == 1 && PlayerPrefs.GetInt ("completedmission6") == 1 && PlayerPrefs.GetInt ("completedmission5") == 1 && PlayerPrefs.GetInt ("completedmission4") == 1 && PlayerPrefs.GetInt ("completedmission3") == 1 && PlayerPrefs.GetInt ("completedmission2") == 1 && PlayerPrefs.GetInt ("completedmission1") == 1) {
						missionPopup.SetActive (true);
						missionPopupLabel.gameObject.GetComponent<Localize> ().Term = "Mission/mission22task3";
						StartCoroutine (missionPopupClose (3.0f));
					} 
					PlayerPrefs.SetInt ("completed65", 1);
				} 
			} else {
				// Store path for mission 22.
				storePopUp.SetActive (true);
			}
		} else if (PlayerPrefs.GetInt ("completedmission23task3") == 0 && PlayerPrefs.GetInt ("completedmission23") == 0) {
			// Mission 23 runs once missions 1 to 22 are each past.
			if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("missionrewardtext3"))) {
			
				// A successful branch overwrites mynumber, while a store-path click leaves the
				// value from the last purchase in place.
				mynumber = BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) - BigInteger.Parse (PlayerPrefs.GetString ("missionrewardtext3"));
				PlayerPrefs.SetString ("gamescore", mynumber.ToString ());
				if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
					gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
				} else {
					gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
				}

				// Guard key for mission 23 is completed68.
				if (PlayerPrefs.GetInt ("completed68") == 0) {
					PlayerPrefs.SetInt ("completedmission23task3", 1);
					// Requires missions 1 to 22 complete.
					if (PlayerPrefs.GetInt ("completedmission23") == 0 && PlayerPrefs.GetInt ("completedmission22") == 1 && PlayerPrefs.GetInt ("completedmission21") == 1 && PlayerPrefs.GetInt ("completedmission20") == 1 && PlayerPrefs.GetInt ("completedmission19") == 1 && PlayerPrefs.GetInt ("completedmission18") == 1 && PlayerPrefs.GetInt ("completedmission17") == 1 && PlayerPrefs.GetInt ("completedmission16") == 1 && PlayerPrefs.GetInt ("completedmission15") == 1 && PlayerPrefs.GetInt ("completedmission14") == 1 && PlayerPrefs.GetInt ("completedmission13") == 1 && PlayerPrefs.GetInt ("completedmission12") == 1 && PlayerPrefs.GetInt ("completedmission11") == 1 && PlayerPrefs.GetInt ("completedmission10") == 1 && PlayerPrefs.GetInt ("completedmission9") == 1 && PlayerPrefs.GetInt ("completedmission8") == 1 && PlayerPrefs.GetInt ("completedmission7") == 1 && PlayerPrefs.GetInt ("completedmission6") == 1 && PlayerPrefs.GetInt ("completedmission5") == 1 && PlayerPrefs.GetInt ("completedmission4") == 1 && PlayerPrefs.GetInt ("completedmission3") == 1 && PlayerPrefs.GetInt ("completedmission2") == 1 && PlayerPrefs.GetInt ("completedmission1") == 1) {
						missionPopup.SetActive (true);
						// Term for mission 23, task 3.
						missionPopupLabel.gameObject.GetComponent<Localize> ().Term = "Mission/mission23task3";
						StartCoroutine (missionPopupClose (3.0f));
					} 
					PlayerPrefs.SetInt ("completed68", 1);
				} 
			} else {
				storePopUp.SetActive (true);
			}
		} else if (PlayerPrefs.GetInt ("completedmission24task3") == 0 && PlayerPrefs.GetInt ("completedmission24") == 0) {
			// Mission 24 is chosen when missions 1 to 23 are each past and mission 24 has neither
			// flag.
			if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("missionrewardtext3"))) {
			
				// Example: "60000" minus "15000" stores "45000".
				mynumber = BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) - BigInteger.Parse (PlayerPrefs.GetString ("missionrewardtext3"));
				PlayerPrefs.SetString ("gamescore", mynumber.ToString ());
				if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
					gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
				} else {
					gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
				}

				// Guard key for mission 24 is completed71.
				if (PlayerPrefs.GetInt ("completed71") == 0) {
					PlayerPrefs.SetInt ("completedmission24task3", 1);
					// Twenty-three earlier mission flags must be 1 for the mission 24 popup.
					if (PlayerPrefs.GetInt ("completedmission24") == 0 && PlayerPrefs.GetInt ("completedmission23") == 1 && PlayerPrefs.GetInt ("completedmission22") == 1 && PlayerPrefs.GetInt ("completedmission21") == 1 && PlayerPrefs.GetInt ("completedmission20") == 1 && PlayerPrefs.GetInt ("completedmission19") == 1 && PlayerPrefs.GetInt ("completedmission18") == 1 && PlayerPrefs.GetInt ("completedmission17") == 1 && PlayerPrefs.GetInt ("completedmission16") == 1 && PlayerPrefs.GetInt ("completedmission15") == 1 && PlayerPrefs.GetInt ("completedmission14") == 1 && PlayerPrefs.GetInt ("completedmission13") == 1 && PlayerPrefs.GetInt ("completedmission12") == 1 && PlayerPrefs.GetInt ("completedmission11") == 1 && PlayerPrefs.GetInt ("completedmission10") == 1 && PlayerPrefs.GetInt ("completedmission9") == 1 && PlayerPrefs.GetInt ("completedmission8") == 1 && PlayerPrefs.GetInt ("completedmission7") == 1 && PlayerPrefs.GetInt ("completedmission6") == 1 && PlayerPrefs.GetInt ("completedmission5") == 1 && PlayerPrefs.GetInt ("completedmission4") == 1 && PlayerPrefs.GetInt ("completedmission3") == 1 && PlayerPrefs.GetInt ("completedmission2") == 1 && PlayerPrefs.GetInt ("completedmission1") == 1) {
						missionPopup.SetActive (true);
						missionPopupLabel.gameObject.GetComponent<Localize> ().Term = "Mission/mission24task3";
						StartCoroutine (missionPopupClose (3.0f));
					} 
					PlayerPrefs.SetInt ("completed71", 1);
				} 
			} else {
				// Store path for mission 24.
				storePopUp.SetActive (true);
			}
		} else if (PlayerPrefs.GetInt ("completedmission25task3") == 0 && PlayerPrefs.GetInt ("completedmission25") == 0) {
			// Mission 25 runs after twenty-four failing tests.
			if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("missionrewardtext3"))) {
			
				// The stored text is BigInteger.ToString output, so the next parse in any branch
				// reads it back unchanged.
				mynumber = BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) - BigInteger.Parse (PlayerPrefs.GetString ("missionrewardtext3"));
				PlayerPrefs.SetString ("gamescore", mynumber.ToString ());
				if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
					gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
				} else {
					gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
				}

				// Guard key for mission 25 is completed74.
				if (PlayerPrefs.GetInt ("completed74") == 0) {
					PlayerPrefs.SetInt ("completedmission25task3", 1);
					// Requires missions 1 to 24 complete.
					if (PlayerPrefs.GetInt ("completedmission25") == 0 && PlayerPrefs.GetInt ("completedmission24") == 1 && PlayerPrefs.GetInt ("completedmission23") == 1 && PlayerPrefs.GetInt ("completedmission22") == 1 && PlayerPrefs.GetInt ("completedmission21") == 1 && PlayerPrefs.GetInt ("completedmission20") == 1 && PlayerPrefs.GetInt ("completedmission19") == 1 && PlayerPrefs.GetInt ("completedmission18") == 1 && PlayerPrefs.GetInt ("completedmission17") == 1 && PlayerPrefs.GetInt ("completedmission16") == 1 && PlayerPrefs.GetInt ("completedmission15") == 1 && PlayerPrefs.GetInt ("completedmission14") == 1 && PlayerPrefs.GetInt ("completedmission13") == 1 && PlayerPrefs.GetInt ("completedmission12") == 1 && PlayerPrefs.GetInt ("completedmission11") == 1 && PlayerPrefs.GetInt ("completedmission10") == 1 && PlayerPrefs.GetInt ("completedmission9") == 1 && PlayerPrefs.GetInt ("completedmission8") == 1 && PlayerPrefs.GetInt ("completedmission7") == 1 && PlayerPrefs.GetInt ("completedmission6") == 1 && PlayerPrefs.GetInt ("completedmission5") == 1 && PlayerPrefs.GetInt ("completedmission4") == 1 && PlayerPrefs.GetInt ("completedmission3") == 1 && PlayerPrefs.GetInt ("completedmission2") == 1 && PlayerPrefs.GetInt ("completedmission1") == 1) {
						missionPopup.SetActive (true);
						// Term for mission 25, task 3.
						missionPopupLabel.gameObject.GetComponent<Localize> ().Term = "Mission/mission25task3";
						StartCoroutine (missionPopupClose (3.0f));
					} 
					PlayerPrefs.SetInt ("completed74", 1);
				} 
			} else {
				storePopUp.SetActive (true);
			}
		} else if (PlayerPrefs.GetInt ("completedmission26task3") == 0 && PlayerPrefs.GetInt ("completedmission26") == 0) {
			// Mission 26 is chosen once missions 1 to 25 are each past.
			if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("missionrewardtext3"))) {
			
				// Example: "99999999" minus "1" stores "99999998", which keeps 8 characters.
				mynumber = BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) - BigInteger.Parse (PlayerPrefs.GetString ("missionrewardtext3"));
				PlayerPrefs.SetString ("gamescore", mynumber.ToString ());
				if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
					gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
				} else {
					gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
				}

				// Guard key for mission 26 is completed77.
				if (PlayerPrefs.GetInt ("completed77") == 0) {
					PlayerPrefs.SetInt ("completedmission26task3", 1);
					// Twenty-five earlier mission flags are required.
					if (PlayerPrefs.GetInt ("completedmission26") == 0 && PlayerPrefs.GetInt ("completedmission25") == 1 && PlayerPrefs.GetInt ("completedmission24") == 1 && PlayerPrefs.GetInt ("completedmission23") == 1 && PlayerPrefs.GetInt ("completedmission22") == 1 && PlayerPrefs.GetInt ("completedmission21") == 1 && PlayerPrefs.GetInt ("completedmission20") == 1 && PlayerPrefs.GetInt ("completedmission19") == 1 && PlayerPrefs.GetInt ("completedmission18") == 1 && PlayerPrefs.GetInt ("completedmission17") == 1 && PlayerPrefs.GetInt ("completedmission16") == 1 && PlayerPrefs.GetInt ("completedmission15") == 1 && PlayerPrefs.GetInt ("completedmission14") == 1 && PlayerPrefs.GetInt ("completedmission13") == 1 && PlayerPrefs.GetInt ("completedmission12") == 1 && PlayerPrefs.GetInt ("completedmission11") == 1 && PlayerPrefs.GetInt ("completedmission10") == 1 && PlayerPrefs.GetInt ("completedmission9") == 1 && PlayerPrefs.GetInt ("completedmission8") == 1 && PlayerPrefs.GetInt ("completedmission7") == 1 && PlayerPrefs.GetInt ("completedmission6") == 1 && PlayerPrefs.GetInt ("completedmission5") == 1 && PlayerPrefs.GetInt ("completedmission4") == 1 && PlayerPrefs.GetInt ("completedmission3") == 1 && PlayerPrefs.GetInt ("completedmission2") == 1 && PlayerPrefs.GetInt ("completedmission1") == 1) {
						missionPopup.SetActive (true);
						missionPopupLabel.gameObject.GetComponent<Localize> ().Term = "Mission/mission26task3";
						StartCoroutine (missionPopupClose (3.0f));
					} 
					PlayerPrefs.SetInt ("completed77", 1);
				} 
			} else {
				// Store path for mission 26.
				storePopUp.SetActive (true);
			}
		} else if (PlayerPrefs.GetInt ("completedmission27task3") == 0 && PlayerPrefs.GetInt ("completedmission27") == 0) {
			// Mission 27 runs when missions 1 to 26 are each past and mission 27 is untouched.
			if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("missionrewardtext3"))) {
			
				// The two Parse calls read the same keys as the comparison just above, so the
				// subtraction uses the values that passed the test.
				mynumber = BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) - BigInteger.Parse (PlayerPrefs.GetString ("missionrewardtext3"));
				PlayerPrefs.SetString ("gamescore", mynumber.ToString ());
				if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
					gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
				} else {
					gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
				}

				// Guard key for mission 27 is completed80.
				if (PlayerPrefs.GetInt ("completed80") == 0) {
					PlayerPrefs.SetInt ("completedmission27task3", 1);
					// Requires missions 1 to 26 complete.
					if (PlayerPrefs.GetInt ("completedmission27") == 0 && PlayerPrefs.GetInt ("completedmission26") == 1 && PlayerPrefs.GetInt ("completedmission25") == 1 && PlayerPrefs.GetInt ("completedmission24") == 1 && PlayerPrefs.GetInt ("completedmission23") == 1 && PlayerPrefs.GetInt ("completedmission22") == 1 && PlayerPrefs.GetInt ("completedmission21") == 1 && PlayerPrefs.GetInt ("completedmission20") == 1 && PlayerPrefs.GetInt ("completedmission19") == 1 && PlayerPrefs.GetInt ("completedmission18") == 1 && PlayerPrefs.GetInt ("completedmission17") == 1 && PlayerPrefs.GetInt ("completedmission16") == 1 && PlayerPrefs.GetInt ("completedmission15") == 1 && PlayerPrefs.GetInt ("completedmission14") == 1 && PlayerPrefs.GetInt ("completedmission13") == 1 && PlayerPrefs.GetInt ("completedmission12") == 1 && PlayerPrefs.GetInt ("completedmission11") == 1 && PlayerPrefs.GetInt ("completedmission10") == 1 && PlayerPrefs.GetInt ("completedmission9") == 1 && PlayerPrefs.GetInt ("completedmission8") == 1 && PlayerPrefs.GetInt ("completedmission7") == 1 && PlayerPrefs.GetInt ("completedmission6") == 1 && PlayerPrefs.GetInt ("completedmission5") == 1 && PlayerPrefs.GetInt ("completedmission4") == 1 && PlayerPrefs.GetInt ("completedmission3") == 1 && PlayerPrefs.GetInt ("completedmission2") == 1 && PlayerPrefs.GetInt ("completedmission1") == 1) {
						missionPopup.SetActive (true);
						// Term for mission 27, task 3.
						missionPopupLabel.gameObject.GetComponent<Localize> ().Term = "Mission/mission27task3";
						StartCoroutine (missionPopupClose (3.0f));
					} 
					PlayerPrefs.SetInt ("completed80", 1);
				} 
			} else {
				storePopUp.SetActive (true);
			}
		} else if (PlayerPrefs.GetInt ("completedmission28task3") == 0 && PlayerPrefs.GetInt ("completedmission28") == 0) {
			// Mission 28 is chosen after twenty-seven failing tests.
			if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("missionrewardtext3"))) {
			
				// Example: "1000001" minus "2" stores "999999", 6 characters, so this purchase
				// moves the display from Calculations to CalculationBelow.
				mynumber = BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) - BigInteger.Parse (PlayerPrefs.GetString ("missionrewardtext3"));
				PlayerPrefs.SetString ("gamescore", mynumber.ToString ());
				if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
					gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
				} else {
					gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
				}

				// Guard key for mission 28 is completed83.
				if (PlayerPrefs.GetInt ("completed83") == 0) {
					PlayerPrefs.SetInt ("completedmission28task3", 1);
					// Twenty-seven earlier mission flags must be 1 for the mission 28 popup.
					if (PlayerPrefs.GetInt ("completedmission28") == 0 && PlayerPrefs.GetInt ("completedmission27") == 1 && PlayerPrefs.GetInt ("completedmission26") == 1 && PlayerPrefs.GetInt ("completedmission25") == 1 && PlayerPrefs.GetInt ("completedmission24") == 1 && PlayerPrefs.GetInt ("completedmission23") == 1 && PlayerPrefs.GetInt ("completedmission22") == 1 && PlayerPrefs.GetInt ("completedmission21") == 1 && PlayerPrefs.GetInt ("completedmission20") == 1 && PlayerPrefs.GetInt ("completedmission19") == 1 && PlayerPrefs.GetInt ("completedmission18") == 1 && PlayerPrefs.GetInt ("completedmission17") == 1 && PlayerPrefs.GetInt ("completedmission16") == 1 && PlayerPrefs.GetInt ("completedmission15") == 1 && PlayerPrefs.GetInt ("completedmission14") == 1 && PlayerPrefs.GetInt ("completedmission13") == 1 && PlayerPrefs.GetInt ("completedmission12") == 1 && PlayerPrefs.GetInt ("completedmission11") == 1 && PlayerPrefs.GetInt ("completedmission10") == 1 && PlayerPrefs.GetInt ("completedmission9") == 1 && PlayerPrefs.GetInt ("completedmission8") == 1 && PlayerPrefs.GetInt ("completedmission7") == 1 && PlayerPrefs.GetInt ("completedmission6") == 1 && PlayerPrefs.GetInt ("completedmission5") == 1 && PlayerPrefs.GetInt ("completedmission4") == 1 && PlayerPrefs.GetInt ("completedmission3") == 1 && PlayerPrefs.GetInt ("completedmission2") == 1 && PlayerPrefs.GetInt ("completedmission1") == 1) {
						missionPopup.SetActive (true);
						missionPopupLabel.gameObject.GetComponent<Localize> ().Term = "Mission/mission28task3";
						StartCoroutine (missionPopupClose (3.0f));
					} 
					PlayerPrefs.SetInt ("completed83", 1);
				} 
			} else {
				// Store path for mission 28.
				storePopUp.SetActive (true);
			}
		} else if (PlayerPrefs.GetInt ("completedmission29task3") == 0 && PlayerPrefs.GetInt ("completedmission29") == 0) {
			// Mission 29 runs once missions 1 to 28 are each past.
			if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("missionrewardtext3"))) {
			
				// Subtraction is exact at any size, since BigInteger has no fixed upper limit.
				mynumber = BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) - BigInteger.Parse (PlayerPrefs.GetString ("missionrewardtext3"));
				PlayerPrefs.SetString ("gamescore", mynumber.ToString ());
				if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
					gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
				} else {
					gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
				}

				// Guard key for mission 29 is completed86.
				if (PlayerPrefs.GetInt ("completed86") == 0) {
					PlayerPrefs.SetInt ("completedmission29task3", 1);
					// Requires missions 1 to 28 complete.
					if (PlayerPrefs.GetInt ("completedmission29") == 0 && PlayerPrefs.GetInt ("completedmission28") == 1 && PlayerPrefs.GetInt ("completedmission27") == 1 && PlayerPrefs.GetInt ("completedmission26") == 1 && PlayerPrefs.GetInt ("completedmission25") == 1 && PlayerPrefs.GetInt ("completedmission24") == 1 && PlayerPrefs.GetInt ("completedmission23") == 1 && PlayerPrefs.GetInt ("completedmission22") == 1 && PlayerPrefs.GetInt ("completedmission21") == 1 && PlayerPrefs.GetInt ("completedmission20") == 1 && PlayerPrefs.GetInt ("completedmission19") == 1 && PlayerPrefs.GetInt ("completedmission18") == 1 && PlayerPrefs.GetInt ("completedmission17") == 1 && PlayerPrefs.GetInt ("completedmission16") == 1 && PlayerPrefs.GetInt ("completedmission15") == 1 && PlayerPrefs.GetInt ("completedmission14") == 1 && PlayerPrefs.GetInt ("completedmission13") == 1 && PlayerPrefs.GetInt ("completedmission12") == 1 && PlayerPrefs.GetInt ("completedmission11") == 1 && PlayerPrefs.GetInt ("completedmission10") == 1 && PlayerPrefs.GetInt ("completedmission9") == 1 && PlayerPrefs.GetInt ("completedmission8") == 1 && PlayerPrefs.GetInt ("completedmission7") == 1 && PlayerPrefs.GetInt ("completedmission6") == 1 && PlayerPrefs.GetInt ("completedmission5") == 1 && PlayerPrefs.GetInt ("completedmission4") == 1 && PlayerPrefs.GetInt ("completedmission3") == 1 && PlayerPrefs.GetInt ("completedmission2") == 1 && PlayerPrefs.GetInt ("completedmission1") == 1) {
						missionPopup.SetActive (true);
						// Term for mission 29, task 3.
						missionPopupLabel.gameObject.GetComponent<Localize> ().Term = "Mission/mission29task3";
						StartCoroutine (missionPopupClose (3.0f));
					} 
					PlayerPrefs.SetInt ("completed86", 1);
				} 
			} else {
				storePopUp.SetActive (true);
			}
		} else if (PlayerPrefs.GetInt ("completedmission30task3") == 0 && PlayerPrefs.GetInt ("completedmission30") == 0) {
			// Mission 30 is chosen when missions 1 to 29 are each past and mission 30 has no flag
			// set.
			if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("missionrewardtext3"))) {
			
				// Example: "300" minus "300" stores "0".
				mynumber = BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) - BigInteger.Parse (PlayerPrefs.GetString ("missionrewardtext3"));
				PlayerPrefs.SetString ("gamescore", mynumber.ToString ());
				if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
					gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
				} else {
					gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
				}

				// Guard key for mission 30 is completed89.
				if (PlayerPrefs.GetInt ("completed89") == 0) {
					PlayerPrefs.SetInt ("completedmission30task3", 1);
					// Twenty-nine earlier mission flags are required.
					if (PlayerPrefs.GetInt ("completedmission30") == 0 && PlayerPrefs.GetInt ("completedmission29") == 1 && PlayerPrefs.GetInt ("completedmission28") == 1 && PlayerPrefs.GetInt ("completedmission27") == 1 && PlayerPrefs.GetInt ("completedmission26") == 1 && PlayerPrefs.GetInt ("completedmission25") == 1 && PlayerPrefs.GetInt ("completedmission24") == 1 && PlayerPrefs.GetInt ("completedmission23") == 1 && PlayerPrefs.GetInt ("completedmission22") == 1 && PlayerPrefs.GetInt ("completedmission21") == 1 && PlayerPrefs.GetInt ("completedmission20") == 1 && PlayerPrefs.GetInt ("completedmission19") == 1 && PlayerPrefs.GetInt ("completedmission18") == 1 && PlayerPrefs.GetInt ("completedmission17") == 1 && PlayerPrefs.GetInt ("completedmission16") == 1 && PlayerPrefs.GetInt ("completedmission15") == 1 && PlayerPrefs.GetInt ("completedmission14") == 1 && PlayerPrefs.GetInt ("completedmission13") == 1 && PlayerPrefs.GetInt ("completedmission12") == 1 && PlayerPrefs.GetInt ("completedmission11") == 1 && PlayerPrefs.GetInt ("completedmission10") == 1 && PlayerPrefs.GetInt ("completedmission9") == 1 && PlayerPrefs.GetInt ("completedmission8") == 1 && PlayerPrefs.GetInt ("completedmission7") == 1 && PlayerPrefs.GetInt ("completedmission6") == 1 && PlayerPrefs.GetInt ("completedmission5") == 1 && PlayerPrefs.GetInt ("completedmission4") == 1 && PlayerPrefs.GetInt ("completedmission3") == 1 && PlayerPrefs.GetInt ("completedmission2") == 1 && PlayerPrefs.GetInt ("completedmission1") == 1) {
						missionPopup.SetActive (true);
						missionPopupLabel.gameObject.GetComponent<Localize> ().Term = "Mission/mission30task3";
						StartCoroutine (missionPopupClose (3.0f));
					} 
					PlayerPrefs.SetInt ("completed89", 1);
				} 
			} else {
				// Store path for mission 30.
				storePopUp.SetActive (true);
			}
		} else if (PlayerPrefs.GetInt ("completedmission31task3") == 0 && PlayerPrefs.GetInt ("completedmission31") == 0) {
			// Mission 31 runs after thirty failing tests.
			if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("missionrewardtext3"))) {
			
				// As in every branch, the balance is saved before any flag, so if a later step
				// throws, the charge has already been saved.
				mynumber = BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) - BigInteger.Parse (PlayerPrefs.GetString ("missionrewardtext3"));
				PlayerPrefs.SetString ("gamescore", mynumber.ToString ());
				if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
					gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
				} else {
					gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
				}

				// Guard key for mission 31 is completed92.
				if (PlayerPrefs.GetInt ("completed92") == 0) {
					PlayerPrefs.SetInt ("completedmission31task3", 1);
					// Requires missions 1 to 30 complete.
					if (PlayerPrefs.GetInt ("completedmission31") == 0 && PlayerPrefs.GetInt ("completedmission30") == 1 && PlayerPrefs.GetInt ("completedmission29") == 1 && PlayerPrefs.GetInt ("completedmission28") == 1 && PlayerPrefs.GetInt ("completedmission27") == 1 && PlayerPrefs.GetInt ("completedmission26") == 1 && PlayerPrefs.GetInt ("completedmission25") == 1 && PlayerPrefs.GetInt ("completedmission24") == 1 && PlayerPrefs.GetInt ("completedmission23") == 1 && PlayerPrefs.GetInt ("completedmission22") == 1 && PlayerPrefs.GetInt ("completedmission21") == 1 && PlayerPrefs.GetInt ("completedmission20") == 1 && PlayerPrefs.GetInt ("completedmission19") == 1 && PlayerPrefs.GetInt ("completedmission18") == 1 && PlayerPrefs.GetInt ("completedmission17") == 1 && PlayerPrefs.GetInt ("completedmission16") == 1 && PlayerPrefs.GetInt ("completedmission15") == 1 && PlayerPrefs.GetInt ("completedmission14") == 1 && PlayerPrefs.GetInt ("completedmission13") == 1 && PlayerPrefs.GetInt ("completedmission12") == 1 && PlayerPrefs.GetInt ("completedmission11") == 1 && PlayerPrefs.GetInt ("completedmission10") == 1 && PlayerPrefs.GetInt ("completedmission9") == 1 && PlayerPrefs.GetInt ("completedmission8") == 1 && PlayerPrefs.GetInt ("completedmission7") == 1 && PlayerPrefs.GetInt ("completedmission6") == 1 && PlayerPrefs.GetInt ("completedmission5") == 1 && PlayerPrefs.GetInt ("completedmission4") == 1 && PlayerPrefs.GetInt ("completedmission3") == 1 && PlayerPrefs.GetInt ("completedmission2") == 1 && PlayerPrefs.GetInt ("completedmission1") == 1) {
						missionPopup.SetActive (true);
						// Term for mission 31, task 3.
						missionPopupLabel.gameObject.GetComponent<Localize> ().Term = "Mission/mission31task3";
						StartCoroutine (missionPopupClose (3.0f));
					} 
					PlayerPrefs.SetInt ("completed92", 1);
				} 
			} else {
				storePopUp.SetActive (true);
			}
		} else if (PlayerPrefs.GetInt ("completedmission32task3") == 0 && PlayerPrefs.GetInt ("completedmission32") == 0) {
			// Mission 32 is chosen once missions 1 to 31 are each past.
			if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("missionrewardtext3"))) {
			
				// Example: "4000000" minus "3999999" stores "1".
				mynumber = BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) - BigInteger.Parse (PlayerPrefs.GetString ("missionrewardtext3"));
				PlayerPrefs.SetString ("gamescore", mynumber.ToString ());
				if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
					gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
				} else {
					gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
				}

				// Guard key for mission 32 is completed95.
				if (PlayerPrefs.GetInt ("completed95") == 0) {
					PlayerPrefs.SetInt ("completedmission32task3", 1);
					// Thirty-one earlier mission flags must be 1 for the mission 32 popup.
					if (PlayerPrefs.GetInt ("completedmission32") == 0 && PlayerPrefs.GetInt ("completedmission31") == 1 && PlayerPrefs.GetInt ("completedmission30") == 1 && PlayerPrefs.GetInt ("completedmission29") == 1 && PlayerPrefs.GetInt ("completedmission28") == 1 && PlayerPrefs.GetInt ("completedmission27") == 1 && PlayerPrefs.GetInt ("completedmission26") == 1 && PlayerPrefs.GetInt ("completedmission25") == 1 && PlayerPrefs.GetInt ("completedmission24") == 1 && PlayerPrefs.GetInt ("completedmission23") == 1 && PlayerPrefs.GetInt ("completedmission22") == 1 && PlayerPrefs.GetInt ("completedmission21") == 1 && PlayerPrefs.GetInt ("completedmission20") == 1 && PlayerPrefs.GetInt ("completedmission19") == 1 && PlayerPrefs.GetInt ("completedmission18") == 1 && PlayerPrefs.GetInt ("completedmission17") == 1 && PlayerPrefs.GetInt ("completedmission16") == 1 && PlayerPrefs.GetInt ("completedmission15") == 1 && PlayerPrefs.GetInt ("completedmission14") == 1 && PlayerPrefs.GetInt ("completedmission13") == 1 && PlayerPrefs.GetInt ("completedmission12") == 1 && PlayerPrefs.GetInt ("completedmission11") == 1 && PlayerPrefs.GetInt ("completedmission10") == 1 && PlayerPrefs.GetInt ("completedmission9") == 1 && PlayerPrefs.GetInt ("completedmission8") == 1 && PlayerPrefs.GetInt ("completedmission7") == 1 && PlayerPrefs.GetInt ("completedmission6") == 1 && PlayerPrefs.GetInt ("completedmission5") == 1 && PlayerPrefs.GetInt ("completedmission4") == 1 && PlayerPrefs.GetInt ("completedmission3") == 1 && PlayerPrefs.GetInt ("completedmission2") == 1 && PlayerPrefs.GetInt ("completedmission1") == 1) {
						missionPopup.SetActive (true);
						missionPopupLabel.gameObject.GetComponent<Localize> ().Term = "Mission/mission32task3";
						StartCoroutine (missionPopupClose (3.0f));
					} 
					PlayerPrefs.SetInt ("completed95", 1);
				} 
			} else {
				// Store path for mission 32.
				storePopUp.SetActive (true);
			}
		} else if (PlayerPrefs.GetInt ("completedmission33task3") == 0 && PlayerPrefs.GetInt ("completedmission33") == 0) {
			// Mission 33 runs when missions 1 to 32 are each past and mission 33 is untouched.
			if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("missionrewardtext3"))) {
			
				// mynumber ends up equal to the parsed value of the gamescore string written on
				// the next line.
				mynumber = BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) - BigInteger.Parse (PlayerPrefs.GetString ("missionrewardtext3"));
				PlayerPrefs.SetString ("gamescore", mynumber.ToString ());
				if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
					gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
				} else {
					gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
				}

				// Guard key for mission 33 is completed98.
				if (PlayerPrefs.GetInt ("completed98") == 0) {
					PlayerPrefs.SetInt ("completedmission33task3", 1);
					// Requires missions 1 to 32 complete.
					if (PlayerPrefs.GetInt ("completedmission33") == 0 && PlayerPrefs.GetInt ("completedmission32") == 1 && PlayerPrefs.GetInt ("completedmission31") == 1 && PlayerPrefs.GetInt ("completedmission30") == 1 && PlayerPrefs.GetInt ("completedmission29") == 1 && PlayerPrefs.GetInt ("completedmission28") == 1 && PlayerPrefs.GetInt ("completedmission27") == 1 && PlayerPrefs.GetInt ("completedmission26") == 1 && PlayerPrefs.GetInt ("completedmission25") == 1 && PlayerPrefs.GetInt ("completedmission24") == 1 && PlayerPrefs.GetInt ("completedmission23") == 1 && PlayerPrefs.GetInt ("completedmission22") == 1 && PlayerPrefs.GetInt ("completedmission21") == 1 && PlayerPrefs.GetInt ("completedmission20") == 1 && PlayerPrefs.GetInt ("completedmission19") == 1 && PlayerPrefs.GetInt ("completedmission18") == 1 && PlayerPrefs.GetInt ("completedmission17") == 1 && PlayerPrefs.GetInt ("completedmission16") == 1 && PlayerPrefs.GetInt ("completedmission15") == 1 && PlayerPrefs.GetInt ("completedmission14") == 1 && PlayerPrefs.GetInt ("completedmission13") == 1 && PlayerPrefs.GetInt ("completedmission12") == 1 && PlayerPrefs.GetInt ("completedmission11") == 1 && PlayerPrefs.GetInt ("completedmission10") == 1 && PlayerPrefs.GetInt ("completedmission9") == 1 && PlayerPrefs.GetInt ("completedmission8") == 1 && PlayerPrefs.GetInt ("completedmission7") == 1 && PlayerPrefs.GetInt ("completedmission6") == 1 && PlayerPrefs.GetInt ("completedmission5") == 1 && PlayerPrefs.GetInt ("completedmission4") == 1 && PlayerPrefs.GetInt ("completedmission3") == 1 && PlayerPrefs.GetInt ("completedmission2") == 1 && PlayerPrefs.GetInt ("completedmission1") == 1) {
						missionPopup.SetActive (true);
						// Term for mission 33, task 3.
						missionPopupLabel.gameObject.GetComponent<Localize> ().Term = "Mission/mission33task3";
						StartCoroutine (missionPopupClose (3.0f));
					} 
					PlayerPrefs.SetInt ("completed98", 1);
				}
			} else {
				storePopUp.SetActive (true);
			}
		} else if (PlayerPrefs.GetInt ("completedmission34task3") == 0 && PlayerPrefs.GetInt ("completedmission34") == 0) {
			// Mission 34 is chosen after thirty-three failing tests.
			if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("missionrewardtext3"))) {
			
				// Example: "55000000" minus "5000000" stores "50000000", 8 characters, which goes
				// to Calculations.
				mynumber = BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) - BigInteger.Parse (PlayerPrefs.GetString ("missionrewardtext3"));
				PlayerPrefs.SetString ("gamescore", mynumber.ToString ());
				if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
					gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
				} else {
					gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
				}

				// Guard key for mission 34 is completed101.
				if (PlayerPrefs.GetInt ("completed101") == 0) {
					PlayerPrefs.SetInt ("completedmission34task3", 1);
					// Thirty-three earlier mission flags are required.
					if (PlayerPrefs.GetInt ("completedmission34") == 0 && PlayerPrefs.GetInt ("completedmission33") == 1 && PlayerPrefs.GetInt ("completedmission32") == 1 && PlayerPrefs.GetInt ("completedmission31") == 1 && PlayerPrefs.GetInt ("completedmission30") == 1 && PlayerPrefs.GetInt ("completedmission29") == 1 && PlayerPrefs.GetInt ("completedmission28") == 1 && PlayerPrefs.GetInt ("completedmission27") == 1 && PlayerPrefs.GetInt ("completedmission26") == 1 && PlayerPrefs.GetInt ("completedmission25") == 1 && PlayerPrefs.GetInt ("completedmission24") == 1 && PlayerPrefs.GetInt ("completedmission23") == 1 && PlayerPrefs.GetInt ("completedmission22") == 1 && PlayerPrefs.GetInt ("completedmission21") == 1 && PlayerPrefs.GetInt ("completedmission20") == 1 && PlayerPrefs.GetInt ("completedmission19") == 1 && PlayerPrefs.GetInt ("completedmission18") == 1 && PlayerPrefs.GetInt ("completedmission17") == 1 && PlayerPrefs.GetInt ("completedmission16") == 1 && PlayerPrefs.GetInt ("completedmission15") == 1 && PlayerPrefs.GetInt ("completedmission14") == 1 && PlayerPrefs.GetInt ("completedmission13") == 1 && PlayerPrefs.GetInt ("completedmission12") == 1 && PlayerPrefs.GetInt ("completedmission11") == 1 && PlayerPrefs.GetInt ("completedmission10") == 1 && PlayerPrefs.GetInt ("completedmission9") == 1 && PlayerPrefs.GetInt ("completedmission8") == 1 && PlayerPrefs.GetInt ("completedmission7") == 1 && PlayerPrefs.GetInt ("completedmission6") == 1 && PlayerPrefs.GetInt ("completedmission5") == 1 && PlayerPrefs.GetInt ("completedmission4") == 1 && PlayerPrefs.GetInt ("completedmission3") == 1 && PlayerPrefs.GetInt ("completedmission2") == 1 && PlayerPrefs.GetInt ("completedmission1") == 1) {
						missionPopup.SetActive (true);
						missionPopupLabel.gameObject.GetComponent<Localize> ().Term = "Mission/mission34task3";
						StartCoroutine (missionPopupClose (3.0f));
					} 
					PlayerPrefs.SetInt ("completed101", 1);
				} 
			} else {
				// Store path for mission 34.
				storePopUp.SetActive (true);
			}
		} else if (PlayerPrefs.GetInt ("completedmission35task3") == 0 && PlayerPrefs.GetInt ("completedmission35") == 0) {
			// Mission 35 runs once missions 1 to 34 are each past.
			if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("missionrewardtext3"))) {
			
				// The same arithmetic as every earlier branch; only the keys further down differ
				// per mission.
				mynumber = BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) - BigInteger.Parse (PlayerPrefs.GetString ("missionrewardtext3"));
				PlayerPrefs.SetString ("gamescore", mynumber.ToString ());
				if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
					gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
				} else {
					gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
				}

				// Guard key for mission 35 is completed104.
				if (PlayerPrefs.GetInt ("completed104") == 0) {
					PlayerPrefs.SetInt ("completedmission35task3", 1);
					// Requires missions 1 to 34 complete.
					if (PlayerPrefs.GetInt ("completedmission35") == 0 && PlayerPrefs.GetInt ("completedmission34") == 1 && PlayerPrefs.GetInt ("completedmission33") == 1 && PlayerPrefs.GetInt ("completedmission32") == 1 && PlayerPrefs.GetInt ("completedmission31") == 1 && PlayerPrefs.GetInt ("completedmission30") == 1 && PlayerPrefs.GetInt ("completedmission29") == 1 && PlayerPrefs.GetInt ("completedmission28") == 1 && PlayerPrefs.GetInt ("completedmission27") == 1 && PlayerPrefs.GetInt ("completedmission26") == 1 && PlayerPrefs.GetInt ("completedmission25") == 1 && PlayerPrefs.GetInt ("completedmission24") == 1 && PlayerPrefs.GetInt ("completedmission23") == 1 && PlayerPrefs.GetInt ("completedmission22") == 1 && PlayerPrefs.GetInt ("completedmission21") == 1 && PlayerPrefs.GetInt ("completedmission20") == 1 && PlayerPrefs.GetInt ("completedmission19") == 1 && PlayerPrefs.GetInt ("completedmission18") == 1 && PlayerPrefs.GetInt ("completedmission17") == 1 && PlayerPrefs.GetInt ("completedmission16") == 1 && PlayerPrefs.GetInt ("completedmission15") == 1 && PlayerPrefs.GetInt ("completedmission14") == 1 && PlayerPrefs.GetInt ("completedmission13") == 1 && PlayerPrefs.GetInt ("completedmission12") == 1 && PlayerPrefs.GetInt ("completedmission11") == 1 && PlayerPrefs.GetInt ("completedmission10") == 1 && PlayerPrefs.GetInt ("completedmission9") == 1 && PlayerPrefs.GetInt ("completedmission8") == 1 && PlayerPrefs.GetInt ("completedmission7") == 1 && PlayerPrefs.GetInt ("completedmission6") == 1 && PlayerPrefs.GetInt ("completedmission5") == 1 && PlayerPrefs.GetInt ("completedmission4") == 1 && PlayerPrefs.GetInt ("completedmission3") == 1 && PlayerPrefs.GetInt ("completedmission2") == 1 && PlayerPrefs.GetInt ("completedmission1") == 1) {
						missionPopup.SetActive (true);
						// Term for mission 35, task 3.
						missionPopupLabel.gameObject.GetComponent<Localize> ().Term = "Mission/mission35task3";
						StartCoroutine (missionPopupClose (3.0f));
					} 
					PlayerPrefs.SetInt ("completed104", 1);
				}
			} else {
				storePopUp.SetActive (true);
			}
		} else if (PlayerPrefs.GetInt ("completedmission36task3") == 0 && PlayerPrefs.GetInt ("completedmission36") == 0) {
			// Mission 36 is chosen when missions 1 to 35 are each past and mission 36 has neither
			// flag.
			if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("missionrewardtext3"))) {
			
				// Example: "250000" minus "50000" stores "200000", 6 characters, which goes to
				// CalculationBelow.
				mynumber = BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) - BigInteger.Parse (PlayerPrefs.GetString ("missionrewardtext3"));
				PlayerPrefs.SetString ("gamescore", mynumber.ToString ());
				if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
					gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
				} else {
					gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
				}

				// Guard key for mission 36 is completed107.
				if (PlayerPrefs.GetInt ("completed107") == 0) {
					PlayerPrefs.SetInt ("completedmission36task3", 1);
					// Thirty-five earlier mission flags must be 1 for the mission 36 popup.
					if (PlayerPrefs.GetInt ("completedmission36") == 0 && PlayerPrefs.GetInt ("completedmission35") == 1 && PlayerPrefs.GetInt ("completedmission34") == 1 && PlayerPrefs.GetInt ("completedmission33") == 1 && PlayerPrefs.GetInt ("completedmission32") == 1 && PlayerPrefs.GetInt ("completedmission31") == 1 && PlayerPrefs.GetInt ("completedmission30") == 1 && PlayerPrefs.GetInt ("completedmission29") == 1 && PlayerPrefs.GetInt ("completedmission28") == 1 && PlayerPrefs.GetInt ("completedmission27") == 1 && PlayerPrefs.GetInt ("completedmission26") == 1 && PlayerPrefs.GetInt ("completedmission25") == 1 && PlayerPrefs.GetInt ("completedmission24") == 1 && PlayerPrefs.GetInt ("completedmission23") == 1 && PlayerPrefs.GetInt ("completedmission22") == 1 && PlayerPrefs.GetInt ("completedmission21") == 1 && PlayerPrefs.GetInt ("completedmission20") == 1 && PlayerPrefs.GetInt ("completedmission19") == 1 && PlayerPrefs.GetInt ("completedmission18") == 1 && PlayerPrefs.GetInt ("completedmission17") == 1 && PlayerPrefs.GetInt ("completedmission16") == 1 && PlayerPrefs.GetInt ("completedmission15") == 1 && PlayerPrefs.GetInt ("completedmission14") == 1 && PlayerPrefs.GetInt ("completedmission13") == 1 && PlayerPrefs.GetInt ("completedmission12") == 1 && PlayerPrefs.GetInt ("completedmission11") == 1 && PlayerPrefs.GetInt ("completedmission10") == 1 && PlayerPrefs.GetInt ("completedmission9") == 1 && PlayerPrefs.GetInt ("completedmission8") == 1 && PlayerPrefs.GetInt ("completedmission7") == 1 && PlayerPrefs.GetInt ("completedmission6") == 1 && PlayerPrefs.GetInt ("completedmission5") == 1 && PlayerPrefs.GetInt ("completedmission4") == 1 && PlayerPrefs.GetInt ("completedmission3") == 1 && PlayerPrefs.GetInt ("completedmission2") == 1 && PlayerPrefs.GetInt ("completedmission1") == 1) {
						missionPopup.SetActive (true);
						missionPopupLabel.gameObject.GetComponent<Localize> ().Term = "Mission/mission36task3";
						StartCoroutine (missionPopupClose (3.0f));
					} 
					PlayerPrefs.SetInt ("completed107", 1);
				}
			} else {
				// Store path for mission 36.
				storePopUp.SetActive (true);
			}
		} else if (PlayerPrefs.GetInt ("completedmission37task3") == 0 && PlayerPrefs.GetInt ("completedmission37") == 0) {
			// Mission 37 is the last branch. Once both of its flags are handled, or some flag for
			// every mission is 1, no branch matches, nothing is charged and no popup opens.
			if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("missionrewardtext3"))) {
			
				// Example: "10000000" minus "1" stores "9999999", still 7 characters, so
				// Calculations stays in use.
				mynumber = BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) - BigInteger.Parse (PlayerPrefs.GetString ("missionrewardtext3"));
				PlayerPrefs.SetString ("gamescore", mynumber.ToString ());
				if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
					gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
				} else {
					gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
				}

				// Guard key for mission 37 is completed110, the highest in the series.
				if (PlayerPrefs.GetInt ("completed110") == 0) {
					PlayerPrefs.SetInt ("completedmission37task3", 1);
					// The longest test in the chain: mission 37's own flag plus all thirty-six
					// earlier mission flags, thirty-seven reads when every one matches.
					if (PlayerPrefs.GetInt ("completedmission37") == 0 && PlayerPrefs.GetInt ("completedmission36") == 1 && PlayerPrefs.GetInt ("completedmission35") == 1 && PlayerPrefs.GetInt ("completedmission34") == 1 && PlayerPrefs.GetInt ("completedmission33") == 1 && PlayerPrefs.GetInt ("completedmission32") == 1 && PlayerPrefs.GetInt ("completedmission31") == 1 && PlayerPrefs.GetInt ("completedmission30") == 1 && PlayerPrefs.GetInt ("completedmission29") == 1 && PlayerPrefs.GetInt ("completedmission28") == 1 && PlayerPrefs.GetInt ("completedmission27") == 1 && PlayerPrefs.GetInt ("completedmission26") == 1 && PlayerPrefs.GetInt ("completedmission25") == 1 && PlayerPrefs.GetInt ("completedmission24") == 1 && PlayerPrefs.GetInt ("completedmission23") == 1 && PlayerPrefs.GetInt ("completedmission22") == 1 && PlayerPrefs.GetInt ("completedmission21") == 1 && PlayerPrefs.GetInt ("completedmission20") == 1 && PlayerPrefs.GetInt ("completedmission19") == 1 && PlayerPrefs.GetInt ("completedmission18") == 1 && PlayerPrefs.GetInt ("completedmission17") == 1 && PlayerPrefs.GetInt ("completedmission16") == 1 && PlayerPrefs.GetInt ("completedmission15") == 1 && PlayerPrefs.GetInt ("completedmission14") == 1 && PlayerPrefs.GetInt ("completedmission13") == 1 && PlayerPrefs.GetInt ("completedmission12") == 1 && PlayerPrefs.GetInt ("completedmission11") == 1 && PlayerPrefs.GetInt ("completedmission10") == 1 && PlayerPrefs.GetInt ("completedmission9") == 1 && PlayerPrefs.GetInt ("completedmission8") == 1 && PlayerPrefs.GetInt ("completedmission7") == 1 && PlayerPrefs.GetInt ("completedmission6") == 1 && PlayerPrefs.GetInt ("completedmission5") == 1 && PlayerPrefs.GetInt ("completedmission4") == 1 && PlayerPrefs.GetInt ("completedmission3") == 1 && PlayerPrefs.GetInt ("completedmission2") == 1 && PlayerPrefs.GetInt ("completedmission1") == 1) {
						missionPopup.SetActive (true);
						// Term for mission 37, task 3.
						missionPopupLabel.gameObject.GetComponent<Localize> ().Term = "Mission/mission37task3";
						StartCoroutine (missionPopupClose (3.0f));
					} 
					PlayerPrefs.SetInt ("completed110", 1);
				}
			} else {
				// Store path for mission 37, the last place this method can open the store.
				storePopUp.SetActive (true);
			}
		}

		// Runs on every click: after a purchase, after the store was opened, and when no mission
		// from 1 to 37 matched. It therefore sees the flags and balance exactly as this method
		// left them.
		commonMissions();
	}
}
