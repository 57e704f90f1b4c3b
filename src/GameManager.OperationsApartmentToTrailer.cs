/*
 * Sells level upgrades for six operation slots, indices 4 through 9, paid from the player's saved
 * score. Each click handler checks the score against the slot's price and, if it is enough,
 * deducts the price and raises the slot's level by one. It then credits the slot's current benefit
 * to a running total, which is totalhrs for slots 4, 6 and 8 and totalcapacity for slots 5, 7 and
 * 9, before raising that benefit by a fixed step and doubling the price. Every value is kept in
 * PlayerPrefs as a decimal string and parsed into BigInteger, so amounts can grow past 64-bit
 * range and persist between sessions. When the score falls short, the handler only opens the store
 * popup.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Numerics;
using UnityEngine.Analytics;


public partial class GameManager : MonoBehaviour
{
	/// <summary>
	/// Upgrades slot 4 and adds to totalhrs. For example, with gamescore "1000", operationsPrice4
	/// "400" and operationsBenifit4 "28000", the score becomes 600, totalhrs gains 28000, the
	/// benefit becomes 56000 and the price becomes 800.
	/// </summary>
	public void SmallApartmentWhiteWidowClick()
	{
		// A score equal to the price is enough and leaves the score at zero. Both keys must
		// already hold decimal integer strings, because BigInteger.Parse throws on any other text.
		if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("operationsPrice4"))) {
			// Runs while the saved score still includes the price, because the deduction comes
			// after this call.
			commonCashMission ();

			// The check above keeps this result from going negative.
			BigInteger temp = BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) - BigInteger.Parse (PlayerPrefs.GetString ("operationsPrice4"));
			PlayerPrefs.SetString ("gamescore", temp.ToString ());

			// The formatter is chosen by digit count. "600000" has six characters and goes to
			// CalculationBelow, while "1000000" has seven and goes to Calculations.
			if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
				gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
			} else {
				gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
			}

			// The new level is saved before the analytics keys below are built, so those keys use
			// the level just reached and not the previous one.
			BigInteger temp2 = BigInteger.Parse (PlayerPrefs.GetString ("operationsLevel4")) + BigInteger.Parse ("1");
			PlayerPrefs.SetString ("operationsLevel4", temp2.ToString ());
			OperationsLevel [4].text = PlayerPrefs.GetString ("operationsLevel4");

			// A PlayerPrefs flag named after the slot and level makes this event fire only the
			// first time that level is reached. The flag is set to 1 right after sending, so
			// reaching the same level again does not resend it. The key prefix O5 is one higher
			// than the slot index 4.
			if (PlayerPrefs.GetInt("O5.earth.lvl_" + PlayerPrefs.GetString ("operationsLevel4")) == 0)
			{
				Analytics.CustomEvent ("O5.earth.lvl_" + PlayerPrefs.GetString ("operationsLevel4"));
				PlayerPrefs.SetInt ("O5.earth.lvl_" + PlayerPrefs.GetString ("operationsLevel4"),1);
			}

			// The prestige test runs first, so int.Parse on the level only runs for prestige 0 or
			// 1. Together the two tests limit this event to levels 1 to 3 at low prestige.
			if (PlayerPrefs.GetInt ("prestigelevel") <= 1 && int.Parse(PlayerPrefs.GetString ("operationsLevel4")) <= 3) {
				
				Prime31.FlurryAnalytics.logEvent ("operations05_" + PlayerPrefs.GetString ("operationsLevel4"));
			}		

			// The total is credited with the benefit as it stood before this upgrade, because the
			// benefit is only raised further down.
			BigInteger temp3 = BigInteger.Parse (PlayerPrefs.GetString ("totalhrs")) + BigInteger.Parse (PlayerPrefs.GetString ("operationsBenifit4"));
			PlayerPrefs.SetString ("totalhrs", temp3.ToString ());

			// Called after the total is updated but before the benefit and price change, so any
			// values it reads from PlayerPrefs at this point are the new total together with the
			// old benefit and price.
			commonlabeloperationvalues ();

			// The benefit grows by a fixed 28000 per level while the price doubles, so each
			// upgrade costs more relative to what it adds.
			BigInteger temp5 = BigInteger.Parse (PlayerPrefs.GetString ("operationsBenifit4")) + BigInteger.Parse ("28000");
			PlayerPrefs.SetString ("operationsBenifit4", temp5.ToString ());

			// Each language is tested separately. If the current language is none of the seven
			// listed, the benefit label keeps its previous text even though the stored value has
			// changed.
			if (I2.Loc.LocalizationManager.CurrentLanguage == "English") {
				OperationsBenifit [4].text = Calculations (PlayerPrefs.GetString ("operationsBenifit4")) + " / HR";
			}
			if (I2.Loc.LocalizationManager.CurrentLanguage == "French") {
				OperationsBenifit [4].text = Calculations (PlayerPrefs.GetString ("operationsBenifit4")) + " / heure";
			}
			if (I2.Loc.LocalizationManager.CurrentLanguage == "Spanish") {
				OperationsBenifit [4].text = Calculations (PlayerPrefs.GetString ("operationsBenifit4")) + " / hora";
			}
			if (I2.Loc.LocalizationManager.CurrentLanguage == "Portuguese") {
				OperationsBenifit [4].text = Calculations (PlayerPrefs.GetString ("operationsBenifit4")) + " / hora";
			}
			if (I2.Loc.LocalizationManager.CurrentLanguage == "German") {
				OperationsBenifit [4].text = Calculations (PlayerPrefs.GetString ("operationsBenifit4")) + " / HR";
			}
			if (I2.Loc.LocalizationManager.CurrentLanguage == "Russian") {
				OperationsBenifit [4].text = Calculations (PlayerPrefs.GetString ("operationsBenifit4")) + " / час";
			}
			if (I2.Loc.LocalizationManager.CurrentLanguage == "Turkish") {
				OperationsBenifit [4].text = Calculations (PlayerPrefs.GetString ("operationsBenifit4")) + " / saat";
			}
			// Doubles the price for the next purchase, for example 400, then 800, then 1600.
			BigInteger temp7 = BigInteger.Parse (PlayerPrefs.GetString ("operationsPrice4")) * BigInteger.Parse ("2");
			PlayerPrefs.SetString ("operationsPrice4", temp7.ToString ());

			OperationsPrice [4].text = Calculations (PlayerPrefs.GetString ("operationsPrice4"));

			// Hides all 29 highlight boxes and then shows only this slot's box.
			// OperationsTransperntBox must hold at least 29 entries, or the indexing throws
			// partway through the loop.
			for (int i = 0; i < 29; i++) {
				OperationsTransperntBox [i].gameObject.SetActive (false);
			}

			OperationsTransperntBox [4].gameObject.SetActive (true);

			// Runs last, after every PlayerPrefs value and label for this purchase has been
			// updated.
			commonOperations ();

		} else {
			// Nothing is deducted or saved on this path.
			storePopUp.SetActive(true);
		}
	}	



	/// <summary>
	/// Upgrades slot 5 the same way but credits totalcapacity, raises the benefit by 160000 per
	/// level, and uses one " / CAP" suffix no matter which language is active.
	/// </summary>
	public void LodgeBlueCheeseClick()
	{
		if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("operationsPrice5")))
		{
			commonCashMission ();

			BigInteger temp = BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) - BigInteger.Parse (PlayerPrefs.GetString ("operationsPrice5"));
			PlayerPrefs.SetString ("gamescore", temp.ToString ());

			if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
				gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
			} else {
				gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
			}

			// The new level is saved before it is used in the analytics keys below.
			BigInteger temp2 = BigInteger.Parse (PlayerPrefs.GetString ("operationsLevel5")) + BigInteger.Parse ("1");
			PlayerPrefs.SetString ("operationsLevel5", temp2.ToString ());
			OperationsLevel [5].text = PlayerPrefs.GetString ("operationsLevel5");


			// The key prefix O6 is one higher than the slot index, as with the other slots.
			if (PlayerPrefs.GetInt("O6.earth.lvl_" + PlayerPrefs.GetString ("operationsLevel5")) == 0)
			{
				Analytics.CustomEvent ("O6.earth.lvl_" + PlayerPrefs.GetString ("operationsLevel5"));
				PlayerPrefs.SetInt ("O6.earth.lvl_" + PlayerPrefs.GetString ("operationsLevel5"),1);
			}

			// int.Parse runs only when prestige is at most 1, because the && stops at the first
			// test.
			if (PlayerPrefs.GetInt ("prestigelevel") <= 1 && int.Parse(PlayerPrefs.GetString ("operationsLevel5")) <= 3) {
				
				Prime31.FlurryAnalytics.logEvent ("operations06_" + PlayerPrefs.GetString ("operationsLevel5"));
			}		

			// Credits the benefit from before the increment below, the same order as for slot 4.
			BigInteger temp3 = BigInteger.Parse (PlayerPrefs.GetString ("totalcapacity")) + BigInteger.Parse (PlayerPrefs.GetString ("operationsBenifit5"));
			PlayerPrefs.SetString ("totalcapacity", temp3.ToString ());

			commonlabeloperationvalues ();

			BigInteger temp5 = BigInteger.Parse (PlayerPrefs.GetString ("operationsBenifit5")) + BigInteger.Parse ("160000");
			PlayerPrefs.SetString ("operationsBenifit5", temp5.ToString ());

			// There is no language branch for this label.
			OperationsBenifit [5].text = Calculations (PlayerPrefs.GetString ("operationsBenifit5")) + " / CAP";

			BigInteger temp7 = BigInteger.Parse (PlayerPrefs.GetString ("operationsPrice5")) * BigInteger.Parse ("2");
			PlayerPrefs.SetString ("operationsPrice5", temp7.ToString ());

			OperationsPrice [5].text = Calculations (PlayerPrefs.GetString ("operationsPrice5"));

			// Shows the highlight only on box 5, as in the other handlers.
			for (int i = 0; i < 29; i++) {
				OperationsTransperntBox [i].gameObject.SetActive (false);
			}

			OperationsTransperntBox [5].gameObject.SetActive (true);

			commonOperations ();
			
		} else{
			storePopUp.SetActive(true);
		}
	}

    /// <summary>
    /// Upgrades slot 6 and adds to totalhrs. The benefit rises by 600000 per level, and the label
    /// uses the same per-language suffixes as slot 4.
    /// </summary>
    public void CondoOGKushClick()
	{
		if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("operationsPrice6"))) {
			commonCashMission ();

			BigInteger temp = BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) - BigInteger.Parse (PlayerPrefs.GetString ("operationsPrice6"));
			PlayerPrefs.SetString ("gamescore", temp.ToString ());

			if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
				gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
			} else {
				gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
			}

			// The incremented level is read back from PlayerPrefs to build the keys that follow.
			BigInteger temp2 = BigInteger.Parse (PlayerPrefs.GetString ("operationsLevel6")) + BigInteger.Parse ("1");
			PlayerPrefs.SetString ("operationsLevel6", temp2.ToString ());
			OperationsLevel [6].text = PlayerPrefs.GetString ("operationsLevel6");


			// Fires once per level reached, using O7-prefixed flag keys.
			if (PlayerPrefs.GetInt("O7.earth.lvl_" + PlayerPrefs.GetString ("operationsLevel6")) == 0)
			{
				Analytics.CustomEvent ("O7.earth.lvl_" + PlayerPrefs.GetString ("operationsLevel6"));
				PlayerPrefs.SetInt ("O7.earth.lvl_" + PlayerPrefs.GetString ("operationsLevel6"),1);
			}

			if (PlayerPrefs.GetInt ("prestigelevel") <= 1 && int.Parse(PlayerPrefs.GetString ("operationsLevel6")) <= 3) {
				
				Prime31.FlurryAnalytics.logEvent ("operations07_" + PlayerPrefs.GetString ("operationsLevel6"));
			}		

			// Uses the benefit as it was before it is raised by 600000 below.
			BigInteger temp3 = BigInteger.Parse (PlayerPrefs.GetString ("totalhrs")) + BigInteger.Parse (PlayerPrefs.GetString ("operationsBenifit6"));
			PlayerPrefs.SetString ("totalhrs", temp3.ToString ());

			commonlabeloperationvalues ();

			BigInteger temp5 = BigInteger.Parse (PlayerPrefs.GetString ("operationsBenifit6")) + BigInteger.Parse ("600000");
			PlayerPrefs.SetString ("operationsBenifit6", temp5.ToString ());

			// If the current language is none of those listed, the label keeps its old text.
			if (I2.Loc.LocalizationManager.CurrentLanguage == "English") {
				OperationsBenifit [6].text = Calculations (PlayerPrefs.GetString ("operationsBenifit6")) + " / HR";
			}
			if (I2.Loc.LocalizationManager.CurrentLanguage == "French") {
				OperationsBenifit [6].text = Calculations (PlayerPrefs.GetString ("operationsBenifit6")) + " / heure";
			}
			if (I2.Loc.LocalizationManager.CurrentLanguage == "Spanish") {
				OperationsBenifit [6].text = Calculations (PlayerPrefs.GetString ("operationsBenifit6")) + " / hora";
			}
			if (I2.Loc.LocalizationManager.CurrentLanguage == "Portuguese") {
				OperationsBenifit [6].text = Calculations (PlayerPrefs.GetString ("operationsBenifit6")) + " / hora";
			}
			if (I2.Loc.LocalizationManager.CurrentLanguage == "German") {
				OperationsBenifit [6].text = Calculations (PlayerPrefs.GetString ("operationsBenifit6")) + " / HR";
			}
			if (I2.Loc.LocalizationManager.CurrentLanguage == "Russian") {
				OperationsBenifit [6].text = Calculations (PlayerPrefs.GetString ("operationsBenifit6")) + " / час";
			}
			if (I2.Loc.LocalizationManager.CurrentLanguage == "Turkish") {
				OperationsBenifit [6].text = Calculations (PlayerPrefs.GetString ("operationsBenifit6")) + " / saat";
			}
			// Doubles the price, the same as for the other slots.
			BigInteger temp7 = BigInteger.Parse (PlayerPrefs.GetString ("operationsPrice6")) * BigInteger.Parse ("2");
			PlayerPrefs.SetString ("operationsPrice6", temp7.ToString ());

			OperationsPrice [6].text = Calculations (PlayerPrefs.GetString ("operationsPrice6"));

			for (int i = 0; i < 29; i++) {
				OperationsTransperntBox [i].gameObject.SetActive (false);
			}

			OperationsTransperntBox [6].gameObject.SetActive (true);

			commonOperations ();

		} else {
			storePopUp.SetActive(true);
		}
	}

	/// <summary>
	/// Upgrades slot 7 and adds to totalcapacity. The benefit rises by 1200000 per level and is
	/// labelled " / CAP" in every language.
	/// </summary>
	public void BasementNYCDieselClick()
	{
		if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("operationsPrice7")))
		{
			commonCashMission ();

			BigInteger temp = BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) - BigInteger.Parse (PlayerPrefs.GetString ("operationsPrice7"));
			PlayerPrefs.SetString ("gamescore", temp.ToString ());

			if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
				gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
			} else {
				gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
			}

			// The level saved here names the O8 flag and the operations08 event.
			BigInteger temp2 = BigInteger.Parse (PlayerPrefs.GetString ("operationsLevel7")) + BigInteger.Parse ("1");
			PlayerPrefs.SetString ("operationsLevel7", temp2.ToString ());
			OperationsLevel [7].text = PlayerPrefs.GetString ("operationsLevel7");

			if (PlayerPrefs.GetInt("O8.earth.lvl_" + PlayerPrefs.GetString ("operationsLevel7")) == 0)
			{
				Analytics.CustomEvent ("O8.earth.lvl_" + PlayerPrefs.GetString ("operationsLevel7"));
				PlayerPrefs.SetInt ("O8.earth.lvl_" + PlayerPrefs.GetString ("operationsLevel7"),1);
			}

			// Limited to levels 3 and below at prestige 0 or 1.
			if (PlayerPrefs.GetInt ("prestigelevel") <= 1 && int.Parse(PlayerPrefs.GetString ("operationsLevel7")) <= 3) {
				
				Prime31.FlurryAnalytics.logEvent ("operations08_" + PlayerPrefs.GetString ("operationsLevel7"));
			}		

			// Credits the benefit from before the increment to the capacity total.
			BigInteger temp3 = BigInteger.Parse (PlayerPrefs.GetString ("totalcapacity")) + BigInteger.Parse (PlayerPrefs.GetString ("operationsBenifit7"));
			PlayerPrefs.SetString ("totalcapacity", temp3.ToString ());

			commonlabeloperationvalues ();

			BigInteger temp5 = BigInteger.Parse (PlayerPrefs.GetString ("operationsBenifit7")) + BigInteger.Parse ("1200000");
			PlayerPrefs.SetString ("operationsBenifit7", temp5.ToString ());

			OperationsBenifit [7].text = Calculations (PlayerPrefs.GetString ("operationsBenifit7")) + " / CAP";

			// Doubles the price. For example, 5000 becomes 10000 for the next level.
			BigInteger temp7 = BigInteger.Parse (PlayerPrefs.GetString ("operationsPrice7")) * BigInteger.Parse ("2");
			PlayerPrefs.SetString ("operationsPrice7", temp7.ToString ());

			OperationsPrice [7].text = Calculations (PlayerPrefs.GetString ("operationsPrice7"));

			for (int i = 0; i < 29; i++) {
				OperationsTransperntBox [i].gameObject.SetActive (false);
			}

			OperationsTransperntBox [7].gameObject.SetActive (true);

			commonOperations ();

		} else{
			storePopUp.SetActive(true);
		}
	}



	/// <summary>
	/// Upgrades slot 8 and adds to totalhrs with a step of 3600000. It is the only handler here
	/// that also updates mission progress.
	/// </summary>
	public void BackyardNorthernLightsClick()
	{
		if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("operationsPrice8")))
		{
			commonCashMission ();

			BigInteger temp = BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) - BigInteger.Parse (PlayerPrefs.GetString ("operationsPrice8"));
			PlayerPrefs.SetString ("gamescore", temp.ToString ());

			if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
				gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
			} else {
				gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
			}

			// The mission block below runs before the analytics events and the total update.
			BigInteger temp2 = BigInteger.Parse (PlayerPrefs.GetString ("operationsLevel8")) + BigInteger.Parse ("1");
			PlayerPrefs.SetString ("operationsLevel8", temp2.ToString ());
			OperationsLevel [8].text = PlayerPrefs.GetString ("operationsLevel8");

			// completed23 makes this block run only once. completedmission8task3 is set the first
			// time either way, but the popup opens only if mission 8 is still open, missions 1 to
			// 7 are all complete and missionNexttimerbuffer is 0 or less. completed23 is set
			// afterward regardless of the popup, so a popup skipped on that first purchase is
			// never shown later from here.
			if (PlayerPrefs.GetInt ("completed23") == 0) {
				
				PlayerPrefs.SetInt ("completedmission8task3", 1);

				if (PlayerPrefs.GetInt ("completedmission8") == 0 && PlayerPrefs.GetInt ("completedmission7") == 1 && PlayerPrefs.GetInt ("completedmission6") == 1 && PlayerPrefs.GetInt ("completedmission5") == 1 && PlayerPrefs.GetInt ("completedmission4") == 1 && PlayerPrefs.GetInt ("completedmission3") == 1 && PlayerPrefs.GetInt ("completedmission2") == 1 && PlayerPrefs.GetInt ("completedmission1") == 1 && PlayerPrefs.GetInt ("missionNexttimerbuffer") <= 0) {
					missionPopup.SetActive (true);
					// Switches the label's text by setting its localization term rather than
					// writing the text directly.
					missionPopupLabel.gameObject.GetComponent<I2.Loc.Localize> ().Term = "Mission/mission8task3";
					// Passes 3 seconds to missionPopupClose, started as a coroutine, so this
					// handler does not wait for the popup to close.
					StartCoroutine (missionPopupClose (3f));
				}

				PlayerPrefs.SetInt ("completed23", 1);
			}


			// Fires once per level reached, using O9-prefixed flag keys.
			if (PlayerPrefs.GetInt("O9.earth.lvl_" + PlayerPrefs.GetString ("operationsLevel8")) == 0)
			{
				Analytics.CustomEvent ("O9.earth.lvl_" + PlayerPrefs.GetString ("operationsLevel8"));
				PlayerPrefs.SetInt ("O9.earth.lvl_" + PlayerPrefs.GetString ("operationsLevel8"),1);
			}

			if (PlayerPrefs.GetInt ("prestigelevel") <= 1 && int.Parse(PlayerPrefs.GetString ("operationsLevel8")) <= 3) {
				
				Prime31.FlurryAnalytics.logEvent ("operations09_" + PlayerPrefs.GetString ("operationsLevel8"));
			}		

			// Credits the benefit before it is raised by 3600000 below.
			BigInteger temp3 = BigInteger.Parse (PlayerPrefs.GetString ("totalhrs")) + BigInteger.Parse (PlayerPrefs.GetString ("operationsBenifit8"));
			PlayerPrefs.SetString ("totalhrs", temp3.ToString ());

			commonlabeloperationvalues ();

			BigInteger temp5 = BigInteger.Parse (PlayerPrefs.GetString ("operationsBenifit8")) + BigInteger.Parse ("3600000");
			PlayerPrefs.SetString ("operationsBenifit8", temp5.ToString ());

			// Uses the same seven-language suffix choice as slots 4 and 6.
			if (I2.Loc.LocalizationManager.CurrentLanguage == "English") {
				OperationsBenifit [8].text = Calculations (PlayerPrefs.GetString ("operationsBenifit8")) + " / HR";
			}
			if (I2.Loc.LocalizationManager.CurrentLanguage == "French") {
				OperationsBenifit [8].text = Calculations (PlayerPrefs.GetString ("operationsBenifit8")) + " / heure";
			}
			if (I2.Loc.LocalizationManager.CurrentLanguage == "Spanish") {
				OperationsBenifit [8].text = Calculations (PlayerPrefs.GetString ("operationsBenifit8")) + " / hora";
			}
			if (I2.Loc.LocalizationManager.CurrentLanguage == "Portuguese") {
				OperationsBenifit [8].text = Calculations (PlayerPrefs.GetString ("operationsBenifit8")) + " / hora";
			}
			if (I2.Loc.LocalizationManager.CurrentLanguage == "German") {
				OperationsBenifit [8].text = Calculations (PlayerPrefs.GetString ("operationsBenifit8")) + " / HR";
			}
			if (I2.Loc.LocalizationManager.CurrentLanguage == "Russian") {
				OperationsBenifit [8].text = Calculations (PlayerPrefs.GetString ("operationsBenifit8")) + " / час";
			}
			if (I2.Loc.LocalizationManager.CurrentLanguage == "Turkish") {
				OperationsBenifit [8].text = Calculations (PlayerPrefs.GetString ("operationsBenifit8")) + " / saat";
			}

			// Doubles the price, as in the other handlers.
			BigInteger temp7 = BigInteger.Parse (PlayerPrefs.GetString ("operationsPrice8")) * BigInteger.Parse ("2");
			PlayerPrefs.SetString ("operationsPrice8", temp7.ToString ());

			OperationsPrice [8].text = Calculations (PlayerPrefs.GetString ("operationsPrice8"));

			// Leaves box 8 as the only highlighted box.
			for (int i = 0; i < 29; i++) {
				OperationsTransperntBox [i].gameObject.SetActive (false);
			}

			OperationsTransperntBox [8].gameObject.SetActive (true);

			commonOperations ();

		} else{
			storePopUp.SetActive(true);
		}
	}	


	/// <summary>
	/// Upgrades slot 9 and adds to totalcapacity. The benefit rises by 56000000 per level, and the
	/// analytics names use O10 and operations10.
	/// </summary>
	public void TrailerSourDieselClick()
	{
		if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("operationsPrice9")))
		{
			commonCashMission ();

			BigInteger temp = BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) - BigInteger.Parse (PlayerPrefs.GetString ("operationsPrice9"));
			PlayerPrefs.SetString ("gamescore", temp.ToString ());

			if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
				gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
			} else {
				gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
			}

			// The incremented level feeds the analytics keys that follow.
			BigInteger temp2 = BigInteger.Parse (PlayerPrefs.GetString ("operationsLevel9")) + BigInteger.Parse ("1");
			PlayerPrefs.SetString ("operationsLevel9", temp2.ToString ());
			OperationsLevel [9].text = PlayerPrefs.GetString ("operationsLevel9");


			// The flag ensures that each level is reported only once.
			if (PlayerPrefs.GetInt("O10.earth.lvl_" + PlayerPrefs.GetString ("operationsLevel9")) == 0)
			{
				Analytics.CustomEvent ("O10.earth.lvl_" + PlayerPrefs.GetString ("operationsLevel9"));
				PlayerPrefs.SetInt ("O10.earth.lvl_" + PlayerPrefs.GetString ("operationsLevel9"),1);
			}

			// The && order keeps int.Parse from running when prestige is above 1.
			if (PlayerPrefs.GetInt ("prestigelevel") <= 1 && int.Parse(PlayerPrefs.GetString ("operationsLevel9")) <= 3) {
				
				Prime31.FlurryAnalytics.logEvent ("operations10_" + PlayerPrefs.GetString ("operationsLevel9"));
			}		

			// Credits the benefit from before the increase to the capacity total.
			BigInteger temp3 = BigInteger.Parse (PlayerPrefs.GetString ("totalcapacity")) + BigInteger.Parse (PlayerPrefs.GetString ("operationsBenifit9"));
			PlayerPrefs.SetString ("totalcapacity", temp3.ToString ());

			commonlabeloperationvalues ();

			BigInteger temp5 = BigInteger.Parse (PlayerPrefs.GetString ("operationsBenifit9")) + BigInteger.Parse ("56000000");
			PlayerPrefs.SetString ("operationsBenifit9", temp5.ToString ());

			// The label has the same " / CAP" suffix in every language.
			OperationsBenifit [9].text = Calculations (PlayerPrefs.GetString ("operationsBenifit9")) + " / CAP";

			// Doubles the price for the next purchase.
			BigInteger temp7 = BigInteger.Parse (PlayerPrefs.GetString ("operationsPrice9")) * BigInteger.Parse ("2");
			PlayerPrefs.SetString ("operationsPrice9", temp7.ToString ());

			OperationsPrice [9].text = Calculations (PlayerPrefs.GetString ("operationsPrice9"));

			// Hides all 29 boxes so that only box 9 is shown afterward.
			for (int i = 0; i < 29; i++) {
				OperationsTransperntBox [i].gameObject.SetActive (false);
			}

			OperationsTransperntBox [9].gameObject.SetActive (true);

			// Runs after all of this slot's saved values and labels have been updated.
			commonOperations ();

		} else{
			// Nothing is deducted or saved when the score is too low.
			storePopUp.SetActive(true);
		}
	}

}
