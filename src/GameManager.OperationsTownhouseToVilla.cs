/*
 * Handles purchase clicks for operation slots 10 through 15. Each click buys one level of that
 * slot, with money held as a decimal string in PlayerPrefs and parsed with BigInteger so values
 * can exceed the 64-bit range. Every handler follows the same path: compare the score to the
 * slot's price and open the store popup if it falls short; otherwise deduct the price, raise the
 * level, log analytics, add the slot's current benefit to a shared total, grow the benefit by a
 * fixed step, double the price and refresh the labels. Slots 10, 12 and 14 feed the shared
 * "totalhrs" total and show a per-hour unit, while slots 11, 13 and 15 feed "totalcapacity" and
 * show "/ CAP". All handlers share the OperationsTransperntBox highlight, leaving only the
 * last-bought slot's box active, and finish by calling commonOperations.
 */
using UnityEngine;
using UnityEngine.Advertisements;
using System.Numerics;

public partial class GameManager : MonoBehaviour {

	/// <summary>
	/// Buys one level of operation slot 10, whose analytics keys use the number 11. Every key read
	/// here must already hold a decimal integer string, since BigInteger.Parse and int.Parse throw
	/// on an empty or malformed value.
	/// </summary>
	public void TownhousePurpleHazeClick () {
		// Equality is enough to buy: with a score of 500 and a price of 500 the purchase goes
		// through and leaves 0.
		if(BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("operationsPrice10")))
		{
			// Runs before the deduction below, so it still sees the pre-purchase score in
			// "gamescore".
			commonCashMission();
			BigInteger temp1;
			// The difference is written straight back as a string, and the check above keeps it at
			// zero or more.
			temp1 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("operationsPrice10"));
			PlayerPrefs.SetString("gamescore",temp1.ToString());

			// A string of at most six digits is a value under 1,000,000 (for example "999999"),
			// which goes through CalculationBelow; longer values such as "1000000" go through
			// Calculations.
			if(PlayerPrefs.GetString("gamescore").Length <= 6)
			{
				gameScoreLabel.text = "$ "+CalculationBelow(PlayerPrefs.GetString("gamescore"));
			}
			else
			{
				gameScoreLabel.text = "$ "+Calculations(PlayerPrefs.GetString("gamescore"));
			}

			// The new level is stored before the analytics keys below are built, so they name the
			// level just reached: going from 2 to 3 produces "O11.earth.lvl_3".
			temp1 = BigInteger.Parse(PlayerPrefs.GetString("operationsLevel10")) + BigInteger.Parse("1");
			PlayerPrefs.SetString("operationsLevel10",temp1.ToString());
			OperationsLevel[10].text = PlayerPrefs.GetString("operationsLevel10");

			// GetInt returns 0 for a key never set, so the first time a given level number is
			// reached the event is sent and the flag is set to 1; reaching that level number again
			// sends nothing.
			if(PlayerPrefs.GetInt("O11.earth.lvl_"+PlayerPrefs.GetString("operationsLevel10"))==0)
			{
				UnityEngine.Analytics.Analytics.CustomEvent("O11.earth.lvl_"+PlayerPrefs.GetString("operationsLevel10"));
				PlayerPrefs.SetInt("O11.earth.lvl_"+PlayerPrefs.GetString("operationsLevel10"),1);
			}

			// Flurry gets an event only for levels 1 to 3, and only while "prestigelevel" is 0 or
			// 1 (an unset key reads as 0).
			if(PlayerPrefs.GetInt("prestigelevel")<=1 && int.Parse(PlayerPrefs.GetString("operationsLevel10"))<=3)
			{
				Prime31.FlurryAnalytics.logEvent("operations11_"+PlayerPrefs.GetString("operationsLevel10"));
			}

			// The benefit is added to the total before it is raised, so the total gains the value
			// the player just paid for. With a benefit of 1600000000 the total rises by that
			// amount, and the slot then offers 3200000000 for the next level.
			temp1 = BigInteger.Parse(PlayerPrefs.GetString("totalhrs")) + BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit10"));
			PlayerPrefs.SetString("totalhrs",temp1.ToString());
			// Called after "totalhrs" is written, so it works from the updated total.
			commonlabeloperationvalues();

			// Each level raises this slot's benefit by a fixed 1600000000, a linear step, while
			// the price below doubles.
			temp1 = BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit10")) + BigInteger.Parse("1600000000");
			PlayerPrefs.SetString("operationsBenifit10",temp1.ToString());
			// The checks are separate ifs, but the language names differ, so at most one matches.
			// For any language outside these seven the benefit label keeps its previous text, even
			// though the stored value has still grown.
			if (I2.Loc.LocalizationManager.CurrentLanguage == "English") {
				OperationsBenifit[10].text = Calculations (PlayerPrefs.GetString ("operationsBenifit10"))+" / HR";
			} if (I2.Loc.LocalizationManager.CurrentLanguage == "French") {
				OperationsBenifit[10].text = Calculations (PlayerPrefs.GetString ("operationsBenifit10"))+" / heure";
			} if (I2.Loc.LocalizationManager.CurrentLanguage == "Spanish") {
				OperationsBenifit[10].text = Calculations (PlayerPrefs.GetString ("operationsBenifit10"))+" / hora";
			} if (I2.Loc.LocalizationManager.CurrentLanguage == "Portuguese") {
				OperationsBenifit[10].text = Calculations (PlayerPrefs.GetString ("operationsBenifit10"))+" / hora";
			} if (I2.Loc.LocalizationManager.CurrentLanguage == "German") {
				OperationsBenifit[10].text = Calculations (PlayerPrefs.GetString ("operationsBenifit10"))+" / HR";
			} if (I2.Loc.LocalizationManager.CurrentLanguage == "Russian") {
				OperationsBenifit[10].text = Calculations (PlayerPrefs.GetString ("operationsBenifit10"))+" / час";
			} if (I2.Loc.LocalizationManager.CurrentLanguage == "Turkish") {
				OperationsBenifit[10].text = Calculations (PlayerPrefs.GetString ("operationsBenifit10"))+" / saat";
			}

			// Doubling means a price of 1000 becomes 2000, then 4000; n purchases multiply the
			// starting price by 2 to the power n.
			temp1 = BigInteger.Parse(PlayerPrefs.GetString("operationsPrice10")) * BigInteger.Parse("2");
			PlayerPrefs.SetString("operationsPrice10",temp1.ToString());
			OperationsPrice[10].text = Calculations(PlayerPrefs.GetString("operationsPrice10"));

			// Hides the highlight boxes at indices 0 to 28, so the array needs at least 29
			// entries; only this slot's box is switched back on next.
			for(int count = 0; count < 29; count++)
			{
				OperationsTransperntBox [count].gameObject.SetActive (false);
			}

			OperationsTransperntBox [10].gameObject.SetActive (true);
			commonOperations ();
		}else{
			// When the score is short, nothing is deducted or saved and the store popup is opened
			// instead.
			storePopUp.SetActive (true);
		}
	}

	/// <summary>
	/// Same purchase flow for slot 11 (analytics number 12), but its benefit feeds "totalcapacity"
	/// and the first purchase also completes a one-off mission task.
	/// </summary>
	public void BungalowBlueDreamClick () {
		if(BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("operationsPrice11")))
		{
			commonCashMission();
			BigInteger temp1;
			temp1 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("operationsPrice11"));
			PlayerPrefs.SetString("gamescore",temp1.ToString());

			if(PlayerPrefs.GetString("gamescore").Length <= 6)
			{
				gameScoreLabel.text = "$ "+CalculationBelow(PlayerPrefs.GetString("gamescore"));
			}
			else
			{
				gameScoreLabel.text = "$ "+Calculations(PlayerPrefs.GetString("gamescore"));
			}

			temp1 = BigInteger.Parse(PlayerPrefs.GetString("operationsLevel11")) + BigInteger.Parse("1");
			PlayerPrefs.SetString("operationsLevel11",temp1.ToString());
			OperationsLevel[11].text = PlayerPrefs.GetString("operationsLevel11");

			// The "completed28" flag makes this block run on the first purchase of this slot only;
			// the flag is set at the end whether or not the popup is shown.
			if(PlayerPrefs.GetInt("completed28")==0)
			{
				// Task 2 of mission 10 is marked done unconditionally on that first purchase.
				PlayerPrefs.SetInt("completedmission10task2",1);
				// The popup appears only if missions 1 to 9 are all marked 1, mission 10 is still
				// 0, and "missionNexttimerbuffer" is zero or below; otherwise the task is recorded
				// silently.
				if(PlayerPrefs.GetInt("completedmission10")==0 && PlayerPrefs.GetInt("completedmission9")==1 && PlayerPrefs.GetInt("completedmission8")==1 && PlayerPrefs.GetInt("completedmission7")==1 && PlayerPrefs.GetInt("completedmission6")==1 && PlayerPrefs.GetInt("completedmission5")==1 && PlayerPrefs.GetInt("completedmission4")==1 && PlayerPrefs.GetInt("completedmission3")==1 && PlayerPrefs.GetInt("completedmission2")==1 && PlayerPrefs.GetInt("completedmission1")==1 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0) {
					missionPopup.SetActive (true);
					// Sets the I2 localization term so the label shows the translated mission
					// text.
					missionPopupLabel.gameObject.GetComponent<I2.Loc.Localize> ().Term = "Mission/mission10task2";
					// Starts a coroutine that closes the popup after 3 seconds.
					StartCoroutine (missionPopupClose (3f));
				}
				PlayerPrefs.SetInt("completed28",1);
			}

			if(PlayerPrefs.GetInt("O12.earth.lvl_"+PlayerPrefs.GetString("operationsLevel11"))==0)
			{
				UnityEngine.Analytics.Analytics.CustomEvent("O12.earth.lvl_"+PlayerPrefs.GetString("operationsLevel11"));
				PlayerPrefs.SetInt("O12.earth.lvl_"+PlayerPrefs.GetString("operationsLevel11"),1);
			}

			if(PlayerPrefs.GetInt("prestigelevel")<=1 && int.Parse(PlayerPrefs.GetString("operationsLevel11"))<=3)
			{
				Prime31.FlurryAnalytics.logEvent("operations12_"+PlayerPrefs.GetString("operationsLevel11"));
			}

			// Capacity grows by the current benefit before that benefit is raised by 40000000000
			// below, the same order as the hours slots.
			temp1 = BigInteger.Parse(PlayerPrefs.GetString("totalcapacity")) + BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit11"));
			PlayerPrefs.SetString("totalcapacity",temp1.ToString());
			commonlabeloperationvalues();

			temp1 = BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit11")) + BigInteger.Parse("40000000000");
			PlayerPrefs.SetString("operationsBenifit11",temp1.ToString());
			// Capacity slots use one unit text for every language, so no language branches are
			// needed here.
			OperationsBenifit[11].text = Calculations(PlayerPrefs.GetString("operationsBenifit11"))+" / CAP";

			temp1 = BigInteger.Parse(PlayerPrefs.GetString("operationsPrice11")) * BigInteger.Parse("2");
			PlayerPrefs.SetString("operationsPrice11",temp1.ToString());
			OperationsPrice[11].text = Calculations(PlayerPrefs.GetString("operationsPrice11"));

			for(int count = 0; count < 29; count++)
			{
				OperationsTransperntBox [count].gameObject.SetActive (false);
			}

			OperationsTransperntBox [11].gameObject.SetActive (true);
			commonOperations ();
		}else{
			storePopUp.SetActive (true);
		}
	}

	/// <summary>
	/// Slot 12 (analytics number 13) is an hours slot like slot 10, but it steps its benefit by
	/// 40000000000 per level.
	/// </summary>
	public void CottageStrawberryCoughClick () {
		if(BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("operationsPrice12")))
		{
			commonCashMission();
			BigInteger temp1;
			temp1 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("operationsPrice12"));
			PlayerPrefs.SetString("gamescore",temp1.ToString());

			if(PlayerPrefs.GetString("gamescore").Length <= 6)
			{
				gameScoreLabel.text = "$ "+CalculationBelow(PlayerPrefs.GetString("gamescore"));
			}
			else
			{
				gameScoreLabel.text = "$ "+Calculations(PlayerPrefs.GetString("gamescore"));
			}

			temp1 = BigInteger.Parse(PlayerPrefs.GetString("operationsLevel12")) + BigInteger.Parse("1");
			PlayerPrefs.SetString("operationsLevel12",temp1.ToString());
			OperationsLevel[12].text = PlayerPrefs.GetString("operationsLevel12");

			if(PlayerPrefs.GetInt("O13.earth.lvl_"+PlayerPrefs.GetString("operationsLevel12"))==0)
			{
				UnityEngine.Analytics.Analytics.CustomEvent("O13.earth.lvl_"+PlayerPrefs.GetString("operationsLevel12"));
				PlayerPrefs.SetInt("O13.earth.lvl_"+PlayerPrefs.GetString("operationsLevel12"),1);
			}

			if(PlayerPrefs.GetInt("prestigelevel")<=1 && int.Parse(PlayerPrefs.GetString("operationsLevel12"))<=3)
			{
				Prime31.FlurryAnalytics.logEvent("operations13_"+PlayerPrefs.GetString("operationsLevel12"));
			}

			temp1 = BigInteger.Parse(PlayerPrefs.GetString("totalhrs")) + BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit12"));
			PlayerPrefs.SetString("totalhrs",temp1.ToString());
			commonlabeloperationvalues();

			// Example: a benefit of 40000000000 is added to "totalhrs" above, then becomes
			// 80000000000 here for the next level.
			temp1 = BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit12")) + BigInteger.Parse("40000000000");
			PlayerPrefs.SetString("operationsBenifit12",temp1.ToString());
			if (I2.Loc.LocalizationManager.CurrentLanguage == "English") {
				OperationsBenifit[12].text = Calculations (PlayerPrefs.GetString ("operationsBenifit12"))+" / HR";
			} if (I2.Loc.LocalizationManager.CurrentLanguage == "French") {
				OperationsBenifit[12].text = Calculations (PlayerPrefs.GetString ("operationsBenifit12"))+" / heure";
			} if (I2.Loc.LocalizationManager.CurrentLanguage == "Spanish") {
				OperationsBenifit[12].text = Calculations (PlayerPrefs.GetString ("operationsBenifit12"))+" / hora";
			} if (I2.Loc.LocalizationManager.CurrentLanguage == "Portuguese") {
				OperationsBenifit[12].text = Calculations (PlayerPrefs.GetString ("operationsBenifit12"))+" / hora";
			} if (I2.Loc.LocalizationManager.CurrentLanguage == "German") {
				OperationsBenifit[12].text = Calculations (PlayerPrefs.GetString ("operationsBenifit12"))+" / HR";
			} if (I2.Loc.LocalizationManager.CurrentLanguage == "Russian") {
				OperationsBenifit[12].text = Calculations (PlayerPrefs.GetString ("operationsBenifit12"))+" / час";
			} if (I2.Loc.LocalizationManager.CurrentLanguage == "Turkish") {
				OperationsBenifit[12].text = Calculations (PlayerPrefs.GetString ("operationsBenifit12"))+" / saat";
			}

			temp1 = BigInteger.Parse(PlayerPrefs.GetString("operationsPrice12")) * BigInteger.Parse("2");
			PlayerPrefs.SetString("operationsPrice12",temp1.ToString());
			OperationsPrice[12].text = Calculations(PlayerPrefs.GetString("operationsPrice12"));

			for(int count = 0; count < 29; count++)
			{
				OperationsTransperntBox [count].gameObject.SetActive (false);
			}

			OperationsTransperntBox [12].gameObject.SetActive (true);
			commonOperations ();
		}else{
			storePopUp.SetActive (true);
		}
	}

	/// <summary>
	/// Slot 13 (analytics number 14) is a capacity slot whose benefit steps by 2400000000000 per
	/// level.
	/// </summary>
	public void IndustrialStoreageunitAK47Click () {
		if(BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("operationsPrice13")))
		{
			commonCashMission();
			BigInteger temp1;
			temp1 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("operationsPrice13"));
			PlayerPrefs.SetString("gamescore",temp1.ToString());

			if(PlayerPrefs.GetString("gamescore").Length <= 6)
			{
				gameScoreLabel.text = "$ "+CalculationBelow(PlayerPrefs.GetString("gamescore"));
			}
			else
			{
				gameScoreLabel.text = "$ "+Calculations(PlayerPrefs.GetString("gamescore"));
			}

			temp1 = BigInteger.Parse(PlayerPrefs.GetString("operationsLevel13")) + BigInteger.Parse("1");
			PlayerPrefs.SetString("operationsLevel13",temp1.ToString());
			OperationsLevel[13].text = PlayerPrefs.GetString("operationsLevel13");

			if(PlayerPrefs.GetInt("O14.earth.lvl_"+PlayerPrefs.GetString("operationsLevel13"))==0)
			{
				UnityEngine.Analytics.Analytics.CustomEvent("O14.earth.lvl_"+PlayerPrefs.GetString("operationsLevel13"));
				PlayerPrefs.SetInt("O14.earth.lvl_"+PlayerPrefs.GetString("operationsLevel13"),1);
			}

			if(PlayerPrefs.GetInt("prestigelevel")<=1 && int.Parse(PlayerPrefs.GetString("operationsLevel13"))<=3)
			{
				Prime31.FlurryAnalytics.logEvent("operations14_"+PlayerPrefs.GetString("operationsLevel13"));
			}

			// Same order as slot 11: the total is updated first and the benefit step is applied
			// second, so the total gains the pre-step value.
			temp1 = BigInteger.Parse(PlayerPrefs.GetString("totalcapacity")) + BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit13"));
			PlayerPrefs.SetString("totalcapacity",temp1.ToString());
			commonlabeloperationvalues();

			temp1 = BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit13")) + BigInteger.Parse("2400000000000");
			PlayerPrefs.SetString("operationsBenifit13",temp1.ToString());
			OperationsBenifit[13].text = Calculations(PlayerPrefs.GetString("operationsBenifit13"))+" / CAP";

			temp1 = BigInteger.Parse(PlayerPrefs.GetString("operationsPrice13")) * BigInteger.Parse("2");
			PlayerPrefs.SetString("operationsPrice13",temp1.ToString());
			OperationsPrice[13].text = Calculations(PlayerPrefs.GetString("operationsPrice13"));

			for(int count = 0; count < 29; count++)
			{
				OperationsTransperntBox [count].gameObject.SetActive (false);
			}

			OperationsTransperntBox [13].gameObject.SetActive (true);
			commonOperations ();
		}else{
			storePopUp.SetActive (true);
		}
	}

	/// <summary>
	/// Slot 14 (analytics number 15) is an hours slot whose benefit steps by 12000000000000 per
	/// level.
	/// </summary>
	public void WarehouseHolyGrailKushClick () {
		if(BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("operationsPrice14")))
		{
			commonCashMission();
			BigInteger temp1;
			temp1 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("operationsPrice14"));
			PlayerPrefs.SetString("gamescore",temp1.ToString());

			if(PlayerPrefs.GetString("gamescore").Length <= 6)
			{
				gameScoreLabel.text = "$ "+CalculationBelow(PlayerPrefs.GetString("gamescore"));
			}
			else
			{
				gameScoreLabel.text = "$ "+Calculations(PlayerPrefs.GetString("gamescore"));
			}

			temp1 = BigInteger.Parse(PlayerPrefs.GetString("operationsLevel14")) + BigInteger.Parse("1");
			PlayerPrefs.SetString("operationsLevel14",temp1.ToString());
			OperationsLevel[14].text = PlayerPrefs.GetString("operationsLevel14");

			if(PlayerPrefs.GetInt("O15.earth.lvl_"+PlayerPrefs.GetString("operationsLevel14"))==0)
			{
				UnityEngine.Analytics.Analytics.CustomEvent("O15.earth.lvl_"+PlayerPrefs.GetString("operationsLevel14"));
				PlayerPrefs.SetInt("O15.earth.lvl_"+PlayerPrefs.GetString("operationsLevel14"),1);
			}

			if(PlayerPrefs.GetInt("prestigelevel")<=1 && int.Parse(PlayerPrefs.GetString("operationsLevel14"))<=3)
			{
				Prime31.FlurryAnalytics.logEvent("operations15_"+PlayerPrefs.GetString("operationsLevel14"));
			}

			temp1 = BigInteger.Parse(PlayerPrefs.GetString("totalhrs")) + BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit14"));
			PlayerPrefs.SetString("totalhrs",temp1.ToString());
			commonlabeloperationvalues();

			temp1 = BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit14")) + BigInteger.Parse("12000000000000");
			PlayerPrefs.SetString("operationsBenifit14",temp1.ToString());
			// As with slot 10, a language outside these seven leaves this label unchanged.
			if (I2.Loc.LocalizationManager.CurrentLanguage == "English") {
				OperationsBenifit[14].text = Calculations (PlayerPrefs.GetString ("operationsBenifit14"))+" / HR";
			} if (I2.Loc.LocalizationManager.CurrentLanguage == "French") {
				OperationsBenifit[14].text = Calculations (PlayerPrefs.GetString ("operationsBenifit14"))+" / heure";
			} if (I2.Loc.LocalizationManager.CurrentLanguage == "Spanish") {
				OperationsBenifit[14].text = Calculations (PlayerPrefs.GetString ("operationsBenifit14"))+" / hora";
			} if (I2.Loc.LocalizationManager.CurrentLanguage == "Portuguese") {
				OperationsBenifit[14].text = Calculations (PlayerPrefs.GetString ("operationsBenifit14"))+" / hora";
			} if (I2.Loc.LocalizationManager.CurrentLanguage == "German") {
				OperationsBenifit[14].text = Calculations (PlayerPrefs.GetString ("operationsBenifit14"))+" / HR";
			} if (I2.Loc.LocalizationManager.CurrentLanguage == "Russian") {
				OperationsBenifit[14].text = Calculations (PlayerPrefs.GetString ("operationsBenifit14"))+" / час";
			} if (I2.Loc.LocalizationManager.CurrentLanguage == "Turkish") {
				OperationsBenifit[14].text = Calculations (PlayerPrefs.GetString ("operationsBenifit14"))+" / saat";
			}

			temp1 = BigInteger.Parse(PlayerPrefs.GetString("operationsPrice14")) * BigInteger.Parse("2");
			PlayerPrefs.SetString("operationsPrice14",temp1.ToString());
			OperationsPrice[14].text = Calculations(PlayerPrefs.GetString("operationsPrice14"));

			for(int count = 0; count < 29; count++)
			{
				OperationsTransperntBox [count].gameObject.SetActive (false);
			}

			OperationsTransperntBox [14].gameObject.SetActive (true);
			commonOperations ();
		}else{
			storePopUp.SetActive (true);
		}
	}

	/// <summary>
	/// Slot 15 (analytics number 16) is a capacity slot stepping by 12000000000000, the same step
	/// as slot 14.
	/// </summary>
	public void VillaBobMarleyClick () {
		if(BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("operationsPrice15")))
		{
			commonCashMission();
			BigInteger temp1;
			temp1 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("operationsPrice15"));
			PlayerPrefs.SetString("gamescore",temp1.ToString());

			if(PlayerPrefs.GetString("gamescore").Length <= 6)
			{
				gameScoreLabel.text = "$ "+CalculationBelow(PlayerPrefs.GetString("gamescore"));
			}
			else
			{
				gameScoreLabel.text = "$ "+Calculations(PlayerPrefs.GetString("gamescore"));
			}

			temp1 = BigInteger.Parse(PlayerPrefs.GetString("operationsLevel15")) + BigInteger.Parse("1");
			PlayerPrefs.SetString("operationsLevel15",temp1.ToString());
			OperationsLevel[15].text = PlayerPrefs.GetString("operationsLevel15");

			if(PlayerPrefs.GetInt("O16.earth.lvl_"+PlayerPrefs.GetString("operationsLevel15"))==0)
			{
				UnityEngine.Analytics.Analytics.CustomEvent("O16.earth.lvl_"+PlayerPrefs.GetString("operationsLevel15"));
				PlayerPrefs.SetInt("O16.earth.lvl_"+PlayerPrefs.GetString("operationsLevel15"),1);
			}

			if(PlayerPrefs.GetInt("prestigelevel")<=1 && int.Parse(PlayerPrefs.GetString("operationsLevel15"))<=3)
			{
				Prime31.FlurryAnalytics.logEvent("operations16_"+PlayerPrefs.GetString("operationsLevel15"));
			}

			temp1 = BigInteger.Parse(PlayerPrefs.GetString("totalcapacity")) + BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit15"));
			PlayerPrefs.SetString("totalcapacity",temp1.ToString());
			commonlabeloperationvalues();

			temp1 = BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit15")) + BigInteger.Parse("12000000000000");
			PlayerPrefs.SetString("operationsBenifit15",temp1.ToString());
			OperationsBenifit[15].text = Calculations(PlayerPrefs.GetString("operationsBenifit15"))+" / CAP";

			temp1 = BigInteger.Parse(PlayerPrefs.GetString("operationsPrice15")) * BigInteger.Parse("2");
			// Slot 15's price doubles like every other slot's: a price of 5000 would become 10000.
			PlayerPrefs.SetString("operationsPrice15",temp1.ToString());
			OperationsPrice[15].text = Calculations(PlayerPrefs.GetString("operationsPrice15"));

			for(int count = 0; count < 29; count++)
			{
				OperationsTransperntBox [count].gameObject.SetActive (false);
			}

			// After any purchase in this group, only the box of the slot just bought stays active.
			OperationsTransperntBox [15].gameObject.SetActive (true);
			commonOperations ();
		}else{
			storePopUp.SetActive (true);
		}
	}
}
