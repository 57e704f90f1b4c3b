/*
 * Buys the three levels of reputation slot 3, with all game state read from and written to
 * PlayerPrefs. A saved stage counter under "InternClick" picks which level a click buys. Each
 * purchase the player can afford takes the stored price off the big-integer score and raises the
 * shown level. It also logs analytics, raises the next price, refreshes the benefit label with the
 * booster suffix and sets the slot highlight. The last level marks the slot completed and opens
 * slot 4 with its own level, price and benefit. A click the score cannot cover opens the store
 * popup and saves nothing.
 */
using UnityEngine;
using Vector2 = UnityEngine.Vector2;
using Vector3 = UnityEngine.Vector3;


using UnityEngine.UI;

using System.Numerics;

public partial class GameManager : MonoBehaviour {



























	/// <summary>
	/// Click handler for slot index 3. It does nothing unless "reputationlock3" is 1. Once
	/// "InternClick" reaches 3, none of the stage branches match, so later clicks are ignored.
	/// </summary>
	public void InternClick()

	{



		// PlayerPrefs.GetInt returns 0 for a missing key, so a slot whose lock flag was never
		// saved stays inert.
		if (PlayerPrefs.GetInt ("reputationlock3") == 1) {

			// Stage 0 buys level 1. Every stage repeats the same sequence (check, charge, update
			// labels, advance the counter) with different constants.
			if (PlayerPrefs.GetInt ("InternClick") == 0) {



				// Score and price are both saved as decimal strings and compared as BigInteger, so
				// values beyond the range of long still compare correctly. A saved string that is
				// not a whole number makes Parse throw, which ends the click before anything is
				// written.
				if (System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice3"))) {

					// commonCashMission runs only on the affordable path, and before the score is
					// reduced.
					commonCashMission ();

					System.Numerics.BigInteger numA_gamescore = System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("gamescore"));

					System.Numerics.BigInteger numA_reputationPrice4 = System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice3"));

					// The check above guarantees the difference is zero or more. Example: a score
					// of 5000 and a price of 3000 leave 2000.
					BigInteger gMinusRepPrice = BigInteger.Subtract (numA_gamescore, numA_reputationPrice4);



					// The new score is saved first because the label code below reads it back from
					// PlayerPrefs rather than from the local value.
					PlayerPrefs.SetString ("gamescore", gMinusRepPrice.ToString());

					// The formatter depends on the length of the saved string. Up to six
					// characters (values up to 999999) go through CalculationBelow; longer strings
					// go through Calculations. Example: "2000" has four characters and takes the
					// first branch.
					if (PlayerPrefs.GetString ("gamescore").Length <= 6) {

						gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));

					} else {

						gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));

					}

					//level up

					PlayerPrefs.SetString ("reputationLevel3","1");
			
					// Levels are saved as strings, and the label shows the saved text unchanged.
					reputationLevel [3].text = PlayerPrefs.GetString ("reputationLevel3");


					// The per-level flag makes this Unity Analytics event fire at most once for
					// each level, for as long as the flag stays saved.
					if (PlayerPrefs.GetInt ("R4.earth.lvl_1") == 0) {

						UnityEngine.Analytics.Analytics.CustomEvent ("R4.earth.lvl_" + 1);

						PlayerPrefs.SetInt ("R4.earth.lvl_1", 1);

					}

					// The Flurry event is sent only while "prestigelevel" is 1 or less, which
					// includes the default 0.
					if (PlayerPrefs.GetInt("prestigelevel")<=1)

					{

						Prime31.FlurryAnalytics.logEvent ("reputation04_01");

					}



					//reputation price update
					PlayerPrefs.SetString ("reputationPrice3", BigInteger.Multiply ((System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice3"))), 2).ToString ());
					// The line above has already doubled and saved the price, and the label is
					// rebuilt from that saved string. Example: a price of 3000 becomes 6000 for
					// level 2.
					reputationPrice [3].text = Calculations (PlayerPrefs.GetString ("reputationPrice3"));


					//reputation benifits update



					PlayerPrefs.SetString ("reputationBenifit3","2K");



					// Level 1 is the only stage that switches on this slot's character object.
					AllGameCharacters [3].SetActive (true);

					


					// Benefit label rule: "bongBarValue0" values 4, 3, 2 and 1 append " + 20 %", "
					// + 15 %", " + 10 %" and " + 5 %"; any other value shows the text alone.
					// Example: "2K" with value 3 reads "2K + 15 %". The benefit was just set to
					// "2K", which does not contain "Completed", so the plain-text branch is the
					// one that runs.
					if (PlayerPrefs.GetInt ("bongBarValue0") == 4) {

						if (PlayerPrefs.GetString ("reputationBenifit3").Contains ("Completed")) {

							// Setting the I2 Localize term makes the label show the localised
							// completed text in place of the raw benefit string.
							reputationBenifit [3].gameObject.GetComponent<I2.Loc.Localize> ().Term = "Mission/completed";

							reputationBenifitPerClick [3].gameObject.SetActive (false);

						} else {

							reputationBenifit [3].text = PlayerPrefs.GetString ("reputationBenifit3") + " + 20 %";

						}

					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 3) {

						if (PlayerPrefs.GetString ("reputationBenifit3").Contains ("Completed")) {

							reputationBenifit [3].gameObject.GetComponent<I2.Loc.Localize> ().Term = "Mission/completed";

							reputationBenifitPerClick [3].gameObject.SetActive (false);

						} else {

							reputationBenifit [3].text = PlayerPrefs.GetString ("reputationBenifit3") + " + 15 %";

						}

					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 2) {

						if (PlayerPrefs.GetString ("reputationBenifit3").Contains ("Completed")) {

							reputationBenifit [3].gameObject.GetComponent<I2.Loc.Localize> ().Term = "Mission/completed";

							reputationBenifitPerClick [3].gameObject.SetActive (false);

						} else {

							reputationBenifit [3].text = PlayerPrefs.GetString ("reputationBenifit3") + " + 10 %";

						}

					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 1) {

						if (PlayerPrefs.GetString ("reputationBenifit3").Contains ("Completed")) {

							reputationBenifit [3].gameObject.GetComponent<I2.Loc.Localize> ().Term = "Mission/completed";

							reputationBenifitPerClick [3].gameObject.SetActive (false);

						} else {
							reputationBenifit [3].text = PlayerPrefs.GetString ("reputationBenifit3") + " + 5 %";

						}

					} else {

						if (PlayerPrefs.GetString ("reputationBenifit3").Contains ("Completed")) {

							reputationBenifit [3].gameObject.GetComponent<I2.Loc.Localize> ().Term = "Mission/completed";

							reputationBenifitPerClick [3].gameObject.SetActive (false);

						} else {
							reputationBenifit [3].text = PlayerPrefs.GetString ("reputationBenifit3");

						}

					}

					//reputation BG Image Update



					for (int i = 0; i < 29; i++) {

						// Hides all 29 highlight boxes so that only one is visible afterwards. The
						// array needs at least 29 entries, or this loop throws.
						reputationTransperntBox [i].gameObject.SetActive (false);

					}

					// Levels 1 and 2 keep the highlight on slot 3; only the final level moves it
					// to slot 4.
					reputationTransperntBox [3].gameObject.SetActive (true);



					// Total reputation is a fixed string for each stage, not a running sum: 1000,
					// 2000 and 5000 after levels 1, 2 and 3.
					PlayerPrefs.SetString("tatalreput","1000");

					// Advancing the counter here sends the next click into the level 2 branch.
					PlayerPrefs.SetInt ("InternClick", 1);

					// Refreshes the in-memory field from the saved value before
					// commonlabelterrotriesvalues is called.
					tatalreput = PlayerPrefs.GetString ("tatalreput");

					commonlabelterrotriesvalues ();

					// The clip offset and the local position are set to opposite y values, 431.5
					// and -431.5, so change them together to keep the view and its content
					// aligned.
					mainScrollViewSetValuesUP.clipOffset = new Vector2 (0, 431.5f);

					mainScrollViewSetValues.transform.localPosition = new Vector3 (0, -431.5f, 0);
						
					//recruiting pop up
					if (PlayerPrefs.GetInt ("reputationShowOnce3") == 0) {
						// Runs only on the first purchase of this slot, guarded by
						// "reputationShowOnce3". It closes the reputation view, shows the
						// character movement object with only entry 3 active, and hides the child
						// object of character 3.
						ReputationClose ();
						charactermovement.SetActive (true);
						for (int k = 0; k < charactermovementEach.Length; k++) {
							
							charactermovementEach [k].SetActive (false);
						}
						charactermovementEach [3].SetActive (true);
						AllGameCharactersChildObject [3].SetActive (false);
						// Marks the sequence as shown, so a later run of this branch skips it.
						PlayerPrefs.SetInt ("reputationShowOnce3", 1);


					}
				} else {

					//pop up store
					storePopUp.SetActive(true);
				}

			}



			//level2
			else if (PlayerPrefs.GetInt ("InternClick") == 1) {

				// Level 2 repeats the level 1 sequence. The differences are the saved level "2", a
				// price growth of 2.5 times, the benefit "5K", and no character or scroll changes.
				if (System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice3"))) {

					commonCashMission ();

					System.Numerics.BigInteger numA_gamescore = System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("gamescore"));

					System.Numerics.BigInteger numA_reputationPrice4 = System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice3"));

					BigInteger gMinusRepPrice = BigInteger.Subtract (numA_gamescore, numA_reputationPrice4);



					PlayerPrefs.SetString ("gamescore", gMinusRepPrice.ToString());

					if (PlayerPrefs.GetString ("gamescore").Length <= 6) {

						gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));

					} else {

						gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));

					}
					//level up

					PlayerPrefs.SetString ("reputationLevel3","2");
			
					reputationLevel [3].text = PlayerPrefs.GetString ("reputationLevel3");

								

					if (PlayerPrefs.GetInt ("R4.earth.lvl_2") == 0) {

						UnityEngine.Analytics.Analytics.CustomEvent ("R4.earth.lvl_" + 2);

						PlayerPrefs.SetInt ("R4.earth.lvl_2", 1);

					}

					if (PlayerPrefs.GetInt("prestigelevel")<=1)

					{

						Prime31.FlurryAnalytics.logEvent ("reputation04_02");

					}




					//reputation price update

					BigInteger MultiPriceValue = System.Numerics.BigInteger.Multiply ((System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice3"))), (System.Numerics.BigInteger.Parse ("25")));

					// Multiplying by 25 and then dividing by 10 raises the price 2.5 times, and
					// BigInteger division drops any remainder. Example: 6000 gives 150000 / 10 =
					// 15000, and 6001 gives 150025 / 10 = 15002.
					BigInteger OnePriceValue = System.Numerics.BigInteger.Divide (MultiPriceValue, (System.Numerics.BigInteger.Parse ("10")));



					// Concatenating with an empty string calls ToString, so the price is saved as
					// a decimal string like the other amounts.
					PlayerPrefs.SetString ("reputationPrice3", ""+OnePriceValue);

					reputationPrice [3].text = Calculations (PlayerPrefs.GetString ("reputationPrice3"));


					//reputation benifits update


					PlayerPrefs.SetString ("reputationBenifit3","5K");



					// "5K" does not contain "Completed", so the suffix branch for the current
					// booster value sets the text.
					if (PlayerPrefs.GetInt ("bongBarValue0") == 4) {



						if (PlayerPrefs.GetString ("reputationBenifit3").Contains ("Completed")) {

							reputationBenifit [3].gameObject.GetComponent<I2.Loc.Localize> ().Term = "Mission/completed";

							reputationBenifitPerClick [3].gameObject.SetActive (false);

						} else {

							reputationBenifit [3].text = PlayerPrefs.GetString ("reputationBenifit3") + " + 20 %";

						}

					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 3) {

						if (PlayerPrefs.GetString ("reputationBenifit3").Contains ("Completed")) {

							reputationBenifit [3].gameObject.GetComponent<I2.Loc.Localize> ().Term = "Mission/completed";

							reputationBenifitPerClick [3].gameObject.SetActive (false);

						} else {

							reputationBenifit [3].text = PlayerPrefs.GetString ("reputationBenifit3") + " + 15 %"; ;

						}

					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 2) {

						if (PlayerPrefs.GetString ("reputationBenifit3").Contains ("Completed")) {

							reputationBenifit [3].gameObject.GetComponent<I2.Loc.Localize> ().Term = "Mission/completed";

							reputationBenifitPerClick [3].gameObject.SetActive (false);

						} else {

							reputationBenifit [3].text = PlayerPrefs.GetString ("reputationBenifit3") + " + 10 %"; ;

						}

					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 1) {

						if (PlayerPrefs.GetString ("reputationBenifit3").Contains ("Completed")) {

							reputationBenifit [3].gameObject.GetComponent<I2.Loc.Localize> ().Term = "Mission/completed";

							reputationBenifitPerClick [3].gameObject.SetActive (false);

						} else {

							reputationBenifit [3].text = PlayerPrefs.GetString ("reputationBenifit3") + " + 5 %";

						}

					} else {

						if (PlayerPrefs.GetString ("reputationBenifit3").Contains ("Completed")) {

							reputationBenifit [3].gameObject.GetComponent<I2.Loc.Localize> ().Term = "Mission/completed";

							reputationBenifitPerClick [3].gameObject.SetActive (false);

						} else {

							reputationBenifit [3].text = PlayerPrefs.GetString ("reputationBenifit3");

						}

					}
				
					//reputation BG Image Update



					for (int i = 0; i < 29; i++) {

						reputationTransperntBox [i].gameObject.SetActive (false);

					}

					reputationTransperntBox [3].gameObject.SetActive (true);





					// The total becomes 2000.
					PlayerPrefs.SetString("tatalreput","2000");

					// Stage 2 sends the next click to the final level.
					PlayerPrefs.SetInt ("InternClick", 2);

					tatalreput = PlayerPrefs.GetString ("tatalreput");



					commonlabelterrotriesvalues ();





				} else {

					//pop up store
					storePopUp.SetActive(true);

				}









			}



			//level3
			else if (PlayerPrefs.GetInt ("InternClick") == 2) {

				// Level 3 completes slot 3 and opens slot 4 within the same click.
				if (System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice3"))) {
					commonCashMission ();

					System.Numerics.BigInteger numA_gamescore = System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("gamescore"));

					System.Numerics.BigInteger numA_reputationPrice4 = System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice3"));

					BigInteger gMinusRepPrice = BigInteger.Subtract (numA_gamescore, numA_reputationPrice4);



					PlayerPrefs.SetString ("gamescore", gMinusRepPrice.ToString());

					if (PlayerPrefs.GetString ("gamescore").Length <= 6) {

						gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));

					} else {

						gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));

					}


					//level up

					PlayerPrefs.SetString ("reputationLevel3","3");
			
					reputationLevel [3].text = PlayerPrefs.GetString ("reputationLevel3");

										

					if (PlayerPrefs.GetInt ("R4.earth.lvl_3") == 0) {

						UnityEngine.Analytics.Analytics.CustomEvent ("R4.earth.lvl_" + 3);

						PlayerPrefs.SetInt ("R4.earth.lvl_3", 1);

					}

					if (PlayerPrefs.GetInt("prestigelevel")<=1)

					{

						Prime31.FlurryAnalytics.logEvent ("reputation04_03");

					}


					//reputation price update

					PlayerPrefs.SetString ("reputationPrice3", "-");

					// The price becomes "-" and is shown without a formatter. This branch never
					// parses it again, because the counter moves to 3 below and no branch matches
					// that value.
					reputationPrice [3].text = PlayerPrefs.GetString ("reputationPrice3");


					//reputation benifits update


					PlayerPrefs.SetString ("reputationBenifit3","Completed");



					// The benefit now contains "Completed", so whichever booster branch runs, the
					// label switches to the localised completed term and the per-click label is
					// hidden.
					if (PlayerPrefs.GetInt ("bongBarValue0") == 4) {



						if (PlayerPrefs.GetString ("reputationBenifit3").Contains ("Completed")) {

							reputationBenifit [3].gameObject.GetComponent<I2.Loc.Localize> ().Term = "Mission/completed";

							reputationBenifitPerClick [3].gameObject.SetActive (false);

						} else {

							reputationBenifit [3].text = PlayerPrefs.GetString ("reputationBenifit3") + " + 20 %";

						}

					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 3) {

						if (PlayerPrefs.GetString ("reputationBenifit3").Contains ("Completed")) {

							reputationBenifit [3].gameObject.GetComponent<I2.Loc.Localize> ().Term = "Mission/completed";

							reputationBenifitPerClick [3].gameObject.SetActive (false);

						} else {

							reputationBenifit [3].text = PlayerPrefs.GetString ("reputationBenifit3") + " + 15 %";

						}

					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 2) {

						if (PlayerPrefs.GetString ("reputationBenifit3").Contains ("Completed")) {

							reputationBenifit [3].gameObject.GetComponent<I2.Loc.Localize> ().Term = "Mission/completed";

							reputationBenifitPerClick [3].gameObject.SetActive (false);

						} else {

							reputationBenifit [3].text = PlayerPrefs.GetString ("reputationBenifit3") + " + 10 %";

						}

					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 1) {

						if (PlayerPrefs.GetString ("reputationBenifit3").Contains ("Completed")) {

							reputationBenifit [3].gameObject.GetComponent<I2.Loc.Localize> ().Term = "Mission/completed";

							reputationBenifitPerClick [3].gameObject.SetActive (false);

						} else {

							reputationBenifit [3].text = PlayerPrefs.GetString ("reputationBenifit3") + " + 5 %";

						}

					} else {

						if (PlayerPrefs.GetString ("reputationBenifit3").Contains ("Completed")) {

							reputationBenifit [3].gameObject.GetComponent<I2.Loc.Localize> ().Term = "Mission/completed";

							reputationBenifitPerClick [3].gameObject.SetActive (false);

						} else {

							reputationBenifit [3].text = PlayerPrefs.GetString ("reputationBenifit3");

						}

					}

				
					//reputation BG Image Update



					for (int i = 0; i < 29; i++) {

						reputationTransperntBox [i].gameObject.SetActive (false);

					}

					// The highlight moves to slot 4, the one being opened.
					reputationTransperntBox [4].gameObject.SetActive (true);





					PlayerPrefs.SetString("tatalreput","5000");

					// Stage 3 matches none of the branches, so later clicks on this slot do
					// nothing.
					PlayerPrefs.SetInt ("InternClick", 3);

					// Saves slot 4 as unlocked; its level, price and benefit are set up below.
					PlayerPrefs.SetInt ("reputationlock4", 1);

					tatalreput = PlayerPrefs.GetString ("tatalreput");



					commonlabelterrotriesvalues ();



					// Slot 4 starts at level "0".
					PlayerPrefs.SetString ("reputationLevel4","0");

					reputationLevel [4].text = PlayerPrefs.GetString ("reputationLevel4");



					// Slot 4's price comes from its saved value. Multiplying by 1 leaves the
					// amount as it is, and the result is saved back as a decimal string before
					// formatting. If the saved string is not a whole number, Parse throws here,
					// after slot 3's changes have already been saved.
					System.Numerics.BigInteger numA_reputationPrice4n = System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice4"));

					BigInteger repPrice_4 = System.Numerics.BigInteger.Multiply (numA_reputationPrice4n, 1);



					PlayerPrefs.SetString ("reputationPrice4", repPrice_4.ToString());

					reputationPrice [4].text = Calculations (PlayerPrefs.GetString ("reputationPrice4"));



					// Slot 4's benefit label follows the same booster suffix rule as slot 3. "10K"
					// with value 4 reads "10K + 20 %".
					PlayerPrefs.SetString ("reputationBenifit4","10K");



					if (PlayerPrefs.GetInt ("bongBarValue0") == 4) {



						if (PlayerPrefs.GetString ("reputationBenifit4").Contains ("Completed")) {

							reputationBenifit [4].gameObject.GetComponent<I2.Loc.Localize> ().Term = "Mission/completed";

							reputationBenifitPerClick [4].gameObject.SetActive (false);

						} else {

							reputationBenifit [4].text = PlayerPrefs.GetString ("reputationBenifit4") + " + 20 %";

						}

					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 3) {

						if (PlayerPrefs.GetString ("reputationBenifit4").Contains ("Completed")) {

							reputationBenifit [4].gameObject.GetComponent<I2.Loc.Localize> ().Term = "Mission/completed";

							reputationBenifitPerClick [4].gameObject.SetActive (false);

						} else {

							reputationBenifit [4].text = PlayerPrefs.GetString ("reputationBenifit4") + " + 15 %";

						}

					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 2) {

						if (PlayerPrefs.GetString ("reputationBenifit4").Contains ("Completed")) {

							reputationBenifit [4].gameObject.GetComponent<I2.Loc.Localize> ().Term = "Mission/completed";

							reputationBenifitPerClick [4].gameObject.SetActive (false);

						} else {

							reputationBenifit [4].text = PlayerPrefs.GetString ("reputationBenifit4") + " + 10 %";

						}

					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 1) {

						if (PlayerPrefs.GetString ("reputationBenifit4").Contains ("Completed")) {

							reputationBenifit [4].gameObject.GetComponent<I2.Loc.Localize> ().Term = "Mission/completed";

							reputationBenifitPerClick [4].gameObject.SetActive (false);

						} else {

							reputationBenifit [4].text = PlayerPrefs.GetString ("reputationBenifit4") + " + 5 %";

						}

					} else {

						if (PlayerPrefs.GetString ("reputationBenifit4").Contains ("Completed")) {

							reputationBenifit [4].gameObject.GetComponent<I2.Loc.Localize> ().Term = "Mission/completed";

							reputationBenifitPerClick [4].gameObject.SetActive (false);

						} else {

							reputationBenifit [4].text = PlayerPrefs.GetString ("reputationBenifit4");

						}

					}



					// Hides slot 4's lock and shows its info and benefit objects, so the slot
					// appears open.
					reputationLock [4].gameObject.SetActive (false);

					reputationInfo [4].SetActive (true);

					reputationBenifit [4].gameObject.SetActive (true);










				} else {

					//pop up store
					storePopUp.SetActive(true);

				}

			}
		}
	}

}
