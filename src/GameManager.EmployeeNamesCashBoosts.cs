/*
 * Saves player-edited employee names and grants three purchasable score boosts, all in the shared
 * GameManager partial class. Each employeeInfoEditNClose handler stores one slot's popup input in
 * PlayerPrefs under "employeeinfoname" plus the zero-based slot index. It then reloads that stored
 * value into both the reputation page label and the popup input, and hides the popup. The boost
 * handlers show a wait popup, log an analytics event and request a consumable purchase. On success
 * the callback reads the "gamescore" string as a BigInteger, adds an amount chosen by score tier,
 * saves it back, refreshes the score label and shows the matching result label. The store
 * highlight boxes are switched right after the request, outside the callback.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Analytics;
using Prime31;

using System.Numerics;


public partial class GameManager : MonoBehaviour

{



#region employee 7 to 29  popup functions

    



	// Reputation Page employee info 7 save button 
	public void employeeInfoEdit7Close()
	{
	
		// Employee 7 uses array index 6 and key "employeeinfoname6"; every handler below keeps
		// this offset of one between the employee number and the index. An empty input skips the
		// save, so the previously stored name survives.
		if (reputationPpoUpNames[6].value.Length > 0)
		{
			PlayerPrefs.SetString("employeeinfoname6", reputationPpoUpNames[6].value);
		}

		// The label and input are read back from PlayerPrefs, not from the input. After an empty
		// edit, this puts the last saved name back into both.
		reputationMainNames[6].text = PlayerPrefs.GetString("employeeinfoname6");
		reputationPpoUpNames[6].value = PlayerPrefs.GetString("employeeinfoname6");
		// Every slot handler closes this same single popup object.
		employeeInfoPopup.SetActive(false);

	}

	// Reputation Page employee info 8 save button 
	public void employeeInfoEdit8Close()
	{
	
		// Employee 8: index 7, key "employeeinfoname7"; same save-if-nonempty, then reload, then
		// close order as employee 7.
		if (reputationPpoUpNames[7].value.Length > 0)
		{
			PlayerPrefs.SetString("employeeinfoname7", reputationPpoUpNames[7].value);
		}

		reputationMainNames[7].text = PlayerPrefs.GetString("employeeinfoname7");
		reputationPpoUpNames[7].value = PlayerPrefs.GetString("employeeinfoname7");
		employeeInfoPopup.SetActive(false);

	}

	// Reputation Page employee info 9 save button 
	public void employeeInfoEdit9Close()
	{
	
		// Employee 9: index 8, key "employeeinfoname8".
		if (reputationPpoUpNames[8].value.Length > 0)
		{
			PlayerPrefs.SetString("employeeinfoname8", reputationPpoUpNames[8].value);
		}

		reputationMainNames[8].text = PlayerPrefs.GetString("employeeinfoname8");
		reputationPpoUpNames[8].value = PlayerPrefs.GetString("employeeinfoname8");
		employeeInfoPopup.SetActive(false);

	}

	// Reputation Page employee info 10 save button 
	public void employeeInfoEdit10Close()
	{
	
		// Employee 10: index 9, key "employeeinfoname9".
		if (reputationPpoUpNames[9].value.Length > 0)
		{
			PlayerPrefs.SetString("employeeinfoname9", reputationPpoUpNames[9].value);
		}

		reputationMainNames[9].text = PlayerPrefs.GetString("employeeinfoname9");
		reputationPpoUpNames[9].value = PlayerPrefs.GetString("employeeinfoname9");
		employeeInfoPopup.SetActive(false);

	}

	// Reputation Page employee info 11 save button 
	public void employeeInfoEdit11Close()
	{
	
		// Employee 11: index 10, key "employeeinfoname10".
		if (reputationPpoUpNames[10].value.Length > 0)
		{
			PlayerPrefs.SetString("employeeinfoname10", reputationPpoUpNames[10].value);
		}

		reputationMainNames[10].text = PlayerPrefs.GetString("employeeinfoname10");
		reputationPpoUpNames[10].value = PlayerPrefs.GetString("employeeinfoname10");
		employeeInfoPopup.SetActive(false);

	}

	// Reputation Page employee info 12 save button 
	public void employeeInfoEdit12Close()
	{
	
		// Employee 12: index 11, key "employeeinfoname11".
		if (reputationPpoUpNames[11].value.Length > 0)
		{
			PlayerPrefs.SetString("employeeinfoname11", reputationPpoUpNames[11].value);
		}

		reputationMainNames[11].text = PlayerPrefs.GetString("employeeinfoname11");
		reputationPpoUpNames[11].value = PlayerPrefs.GetString("employeeinfoname11");
		employeeInfoPopup.SetActive(false);

	}

	// Reputation Page employee info 13 save button 
	public void employeeInfoEdit13Close()
	{
	
		// Employee 13: index 12, key "employeeinfoname12".
		if (reputationPpoUpNames[12].value.Length > 0)
		{
			PlayerPrefs.SetString("employeeinfoname12", reputationPpoUpNames[12].value);
		}

		reputationMainNames[12].text = PlayerPrefs.GetString("employeeinfoname12");
		reputationPpoUpNames[12].value = PlayerPrefs.GetString("employeeinfoname12");
		employeeInfoPopup.SetActive(false);

	}

	// Reputation Page employee info 14 save button 
	public void employeeInfoEdit14Close()
	{
	
		// Employee 14: index 13, key "employeeinfoname13".
		if (reputationPpoUpNames[13].value.Length > 0)
		{
			PlayerPrefs.SetString("employeeinfoname13", reputationPpoUpNames[13].value);
		}

		reputationMainNames[13].text = PlayerPrefs.GetString("employeeinfoname13");
		reputationPpoUpNames[13].value = PlayerPrefs.GetString("employeeinfoname13");
		employeeInfoPopup.SetActive(false);

	}

	// Reputation Page employee info 15 save button 
	public void employeeInfoEdit15Close()
	{
	
		// Employee 15: index 14, key "employeeinfoname14".
		if (reputationPpoUpNames[14].value.Length > 0)
		{
			PlayerPrefs.SetString("employeeinfoname14", reputationPpoUpNames[14].value);
		}

		reputationMainNames[14].text = PlayerPrefs.GetString("employeeinfoname14");
		reputationPpoUpNames[14].value = PlayerPrefs.GetString("employeeinfoname14");
		employeeInfoPopup.SetActive(false);

	}

	// Reputation Page employee info 16 save button 
	public void employeeInfoEdit16Close()
	{
	
		// Employee 16: index 15, key "employeeinfoname15".
		if (reputationPpoUpNames[15].value.Length > 0)
		{
			PlayerPrefs.SetString("employeeinfoname15", reputationPpoUpNames[15].value);
		}

		reputationMainNames[15].text = PlayerPrefs.GetString("employeeinfoname15");
		reputationPpoUpNames[15].value = PlayerPrefs.GetString("employeeinfoname15");
		employeeInfoPopup.SetActive(false);

	}

	// Reputation Page employee info 17 save button 
	public void employeeInfoEdit17Close()
	{
	
		// Employee 17: index 16, key "employeeinfoname16".
		if (reputationPpoUpNames[16].value.Length > 0)
		{
			PlayerPrefs.SetString("employeeinfoname16", reputationPpoUpNames[16].value);
		}

		reputationMainNames[16].text = PlayerPrefs.GetString("employeeinfoname16");
		reputationPpoUpNames[16].value = PlayerPrefs.GetString("employeeinfoname16");
		employeeInfoPopup.SetActive(false);

	}

	// Reputation Page employee info 18 save button 
	public void employeeInfoEdit18Close()
	{
	
		// Employee 18: index 17, key "employeeinfoname17".
		if (reputationPpoUpNames[17].value.Length > 0)
		{
			PlayerPrefs.SetString("employeeinfoname17", reputationPpoUpNames[17].value);
		}

		reputationMainNames[17].text = PlayerPrefs.GetString("employeeinfoname17");
		reputationPpoUpNames[17].value = PlayerPrefs.GetString("employeeinfoname17");
		employeeInfoPopup.SetActive(false);

	}

	// Reputation Page employee info 19 save button 
	public void employeeInfoEdit19Close()
	{
	
		// Employee 19: index 18, key "employeeinfoname18".
		if (reputationPpoUpNames[18].value.Length > 0)
		{
			PlayerPrefs.SetString("employeeinfoname18", reputationPpoUpNames[18].value);
		}

		reputationMainNames[18].text = PlayerPrefs.GetString("employeeinfoname18");
		reputationPpoUpNames[18].value = PlayerPrefs.GetString("employeeinfoname18");
		employeeInfoPopup.SetActive(false);

	}

	// Reputation Page employee info 20 save button 
	public void employeeInfoEdit20Close()
	{
	
		// Employee 20: index 19, key "employeeinfoname19".
		if (reputationPpoUpNames[19].value.Length > 0)
		{
			PlayerPrefs.SetString("employeeinfoname19", reputationPpoUpNames[19].value);
		}

		reputationMainNames[19].text = PlayerPrefs.GetString("employeeinfoname19");
		reputationPpoUpNames[19].value = PlayerPrefs.GetString("employeeinfoname19");
		employeeInfoPopup.SetActive(false);

	}

	// Reputation Page employee info 21 save button 
	public void employeeInfoEdit21Close()
	{
	
		// Employee 21: index 20, key "employeeinfoname20".
		if (reputationPpoUpNames[20].value.Length > 0)
		{
			PlayerPrefs.SetString("employeeinfoname20", reputationPpoUpNames[20].value);
		}

		reputationMainNames[20].text = PlayerPrefs.GetString("employeeinfoname20");
		reputationPpoUpNames[20].value = PlayerPrefs.GetString("employeeinfoname20");
		employeeInfoPopup.SetActive(false);

	}

	// Reputation Page employee info 22 save button 
	public void employeeInfoEdit22Close()
	{
	
		// Employee 22: index 21, key "employeeinfoname21".
		if (reputationPpoUpNames[21].value.Length > 0)
		{
			PlayerPrefs.SetString("employeeinfoname21", reputationPpoUpNames[21].value);
		}

		reputationMainNames[21].text = PlayerPrefs.GetString("employeeinfoname21");
		reputationPpoUpNames[21].value = PlayerPrefs.GetString("employeeinfoname21");
		employeeInfoPopup.SetActive(false);

	}

	// Reputation Page employee info 23 save button 
	public void employeeInfoEdit23Close()
	{
	
		// Employee 23: index 22, key "employeeinfoname22".
		if (reputationPpoUpNames[22].value.Length > 0)
		{
			PlayerPrefs.SetString("employeeinfoname22", reputationPpoUpNames[22].value);
		}

		reputationMainNames[22].text = PlayerPrefs.GetString("employeeinfoname22");
		reputationPpoUpNames[22].value = PlayerPrefs.GetString("employeeinfoname22");
		employeeInfoPopup.SetActive(false);

	}

	// Reputation Page employee info 24 save button 
	public void employeeInfoEdit24Close()
	{
	
		// Employee 24: index 23, key "employeeinfoname23".
		if (reputationPpoUpNames[23].value.Length > 0)
		{
			PlayerPrefs.SetString("employeeinfoname23", reputationPpoUpNames[23].value);
		}

		reputationMainNames[23].text = PlayerPrefs.GetString("employeeinfoname23");
		reputationPpoUpNames[23].value = PlayerPrefs.GetString("employeeinfoname23");
		employeeInfoPopup.SetActive(false);

	}

	// Reputation Page employee info 25 save button 
	public void employeeInfoEdit25Close()
	{
	
		// Employee 25: index 24, key "employeeinfoname24".
		if (reputationPpoUpNames[24].value.Length > 0)
		{
			PlayerPrefs.SetString("employeeinfoname24", reputationPpoUpNames[24].value);
		}

		reputationMainNames[24].text = PlayerPrefs.GetString("employeeinfoname24");
		reputationPpoUpNames[24].value = PlayerPrefs.GetString("employeeinfoname24");
		employeeInfoPopup.SetActive(false);

	}

	// Reputation Page employee info 26 save button 
	public void employeeInfoEdit26Close()
	{
	
		// Employee 26: index 25, key "employeeinfoname25".
		if (reputationPpoUpNames[25].value.Length > 0)
		{
			PlayerPrefs.SetString("employeeinfoname25", reputationPpoUpNames[25].value);
		}

		reputationMainNames[25].text = PlayerPrefs.GetString("employeeinfoname25");
		reputationPpoUpNames[25].value = PlayerPrefs.GetString("employeeinfoname25");
		employeeInfoPopup.SetActive(false);

	}

	// Reputation Page employee info 27 save button 
	public void employeeInfoEdit27Close()
	{
	
		// Employee 27: index 26, key "employeeinfoname26".
		if (reputationPpoUpNames[26].value.Length > 0)
		{
			PlayerPrefs.SetString("employeeinfoname26", reputationPpoUpNames[26].value);
		}

		reputationMainNames[26].text = PlayerPrefs.GetString("employeeinfoname26");
		reputationPpoUpNames[26].value = PlayerPrefs.GetString("employeeinfoname26");
		employeeInfoPopup.SetActive(false);

	}

	// Reputation Page employee info 28 save button 
	public void employeeInfoEdit28Close()
	{
	
		// Employee 28: index 27, key "employeeinfoname27".
		if (reputationPpoUpNames[27].value.Length > 0)
		{
			PlayerPrefs.SetString("employeeinfoname27", reputationPpoUpNames[27].value);
		}

		reputationMainNames[27].text = PlayerPrefs.GetString("employeeinfoname27");
		reputationPpoUpNames[27].value = PlayerPrefs.GetString("employeeinfoname27");
		employeeInfoPopup.SetActive(false);

	}

	// Reputation Page employee info 29 save button 
	public void employeeInfoEdit29Close()
	{
	
		// Employee 29: index 28, key "employeeinfoname28"; both name arrays need at least 29
		// entries for this handler.
		if (reputationPpoUpNames[28].value.Length > 0)
		{
			PlayerPrefs.SetString("employeeinfoname28", reputationPpoUpNames[28].value);
		}

		reputationMainNames[28].text = PlayerPrefs.GetString("employeeinfoname28");
		reputationPpoUpNames[28].value = PlayerPrefs.GetString("employeeinfoname28");
		employeeInfoPopup.SetActive(false);

	}
    

#endregion



#region user are taking cash boost


	/// <summary>
	/// Starts a consumable purchase of the product below. The score only changes inside the
	/// callback, after the store reports success.
	/// </summary>
	public void cashBoostClick()
	{

		// Shown before the request so the player sees a wait state; both callback branches hide it
		// again.
		storewaitPopUp.SetActive (true);

		// First of three events for this product: the click here, then ".success" or ".unsuccess"
		// from the callback.
		Analytics.CustomEvent("creditboost.earth");

		var productId = "smartphonetycoon36diamonds";


		// The lambda captures productId for its log line. The two if blocks test didSucceed and
		// its negation, so exactly one of them runs per callback.
		IAP.purchaseConsumableProduct(productId, (didSucceed, error) => {
			Debug.Log("purchasing product " + productId + " result: " + didSucceed);

			if (didSucceed)
			{

				// Precondition: "gamescore" must hold an integer string, or BigInteger.Parse
				// throws. Tiers use inclusive upper bounds: a score up to 20,000,000,000 gains
				// 2,000,000, so 5,000,000 becomes 7,000,000. Exactly 20,000,000,000 still takes
				// this tier, while 20,000,000,001 takes the next. A negative score matches no tier
				// and is left unchanged.
				if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse ("0") && BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) <= BigInteger.Parse ("20000000000")) {
					// cashboost holds the new total, not the bonus, and its string form replaces
					// the stored score.
					cashboost =  BigInteger.Parse ("2000000") + BigInteger.Parse (PlayerPrefs.GetString ("gamescore"));
					PlayerPrefs.SetString("gamescore",cashboost.ToString ());
				} else if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) > BigInteger.Parse ("20000000000") && BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) <= BigInteger.Parse ("20000000000000000")) {
					// Second tier, above 20,000,000,000 up to 20,000,000,000,000,000, adds
					// 200,000,000,000: for example 30,000,000,000 becomes 230,000,000,000.
					cashboost =  BigInteger.Parse ("200000000000")  + BigInteger.Parse (PlayerPrefs.GetString ("gamescore"));
					PlayerPrefs.SetString("gamescore",cashboost.ToString ());
				} else if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) > BigInteger.Parse ("20000000000000000") && BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) <= BigInteger.Parse ("20000000000000000000000")) {
					cashboost =  BigInteger.Parse ("200000000000000000") + BigInteger.Parse (PlayerPrefs.GetString ("gamescore"));
					PlayerPrefs.SetString("gamescore",cashboost.ToString ());
				} else if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) > BigInteger.Parse ("20000000000000000000000") && BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) <= BigInteger.Parse ("20000000000000000000000000000")) {
					cashboost =  BigInteger.Parse ("200000000000000000000000") + BigInteger.Parse (PlayerPrefs.GetString ("gamescore"));
					PlayerPrefs.SetString("gamescore",cashboost.ToString ());
				} else if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) > BigInteger.Parse ("20000000000000000000000000000") && BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) <= BigInteger.Parse ("20000000000000000000000000000000000")) {
					cashboost =  BigInteger.Parse ("200000000000000000000000000000") + BigInteger.Parse (PlayerPrefs.GetString ("gamescore"));
					PlayerPrefs.SetString("gamescore",cashboost.ToString ());
				} else if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) > BigInteger.Parse ("20000000000000000000000000000000000") && BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) <= BigInteger.Parse ("20000000000000000000000000000000000000000000000")) {
					cashboost =  BigInteger.Parse ("200000000000000000000000000000000000000") + BigInteger.Parse (PlayerPrefs.GetString ("gamescore"));
					PlayerPrefs.SetString("gamescore",cashboost.ToString ());
				} else if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) > BigInteger.Parse ("20000000000000000000000000000000000000000000000")) {
					// The top tier has no upper bound, so any larger score gets this fixed amount.
					cashboost =  BigInteger.Parse ("200000000000000000000000000000000000000000000000000") + BigInteger.Parse (PlayerPrefs.GetString ("gamescore"));
					PlayerPrefs.SetString("gamescore",cashboost.ToString ());
				}

				// Strings of six characters or fewer go to CalculationBelow, longer ones to
				// Calculations. Any tier adds at least 2,000,000 to a non-negative score, giving
				// at least seven digits, so Calculations is used. The shorter branch only applies
				// when no tier matched.
				if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
					gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
				} else {
					gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
				}

				// Set to 1 on every successful purchase, as the other two boost handlers also do.
				PlayerPrefs.SetInt("noFbiOnpurchase",1);

				// Common iap popup

				commonIAPPopup.SetActive(true);

				// Hides every result label so only this product's label stays visible; cash boost
				// uses index 0, extra boost 1, crazy boost 2.
				for (int i = 0; i < commonIAPPopupLables.Length; i++) 
				{
					commonIAPPopupLables[i].SetActive(false);
				}

				commonIAPPopupLables[0].SetActive (true);

				Analytics.CustomEvent("creditboost.earth.success");
				storewaitPopUp.SetActive (false);


			}
			// Failure path: logs the store's error, clears the wait popup and records the
			// unsuccess event; the stored score is untouched.
			if (!didSucceed)
			{
				Debug.Log("purchase error: " + error);
				storewaitPopUp.SetActive(false);
				Analytics.CustomEvent("creditboost.earth.unsuccess");
			}
		});


		// These lines run right after the purchase request is issued, whatever its outcome,
		// because they sit outside the callback. All boxes are hidden, then box 1 marks cash
		// boost; extra and crazy boost use boxes 2 and 3.
		for (int i = 0; i < storeTransperntBox.Length; i++) {
			storeTransperntBox[i].gameObject.SetActive (false);
		}

		storeTransperntBox[1].gameObject.SetActive (true);
        
	}

#endregion




#region user are taking extraboost


	/// <summary>
	/// Same flow as cashBoostClick with its own product id, "extraboost" events, result label 1 and
	/// store box 2.
	/// </summary>
	public void extraBoostClick()
	{

		storewaitPopUp.SetActive (true);

		Analytics.CustomEvent("extraboost.earth");


		var productId = "smartphonetycoon90diamonds";


		IAP.purchaseConsumableProduct(productId, (didSucceed, error) => {
			Debug.Log("purchasing product " + productId + " result: " + didSucceed);

			if (didSucceed)
			{

				// Same tier bounds as cash boost with larger amounts: the lowest tier adds
				// 6,000,000 instead of 2,000,000, so 5,000,000 becomes 11,000,000.
				if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse ("0") && BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) <= BigInteger.Parse ("20000000000")) {
					// extraBoost holds the new total score, not the bonus alone.
					extraBoost =  BigInteger.Parse ("6000000") + BigInteger.Parse (PlayerPrefs.GetString ("gamescore"));
					PlayerPrefs.SetString("gamescore",extraBoost.ToString ());
				} else if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) > BigInteger.Parse ("20000000000") && BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) <= BigInteger.Parse ("20000000000000000")) {
					// Second tier adds 600,000,000,000: for example 30,000,000,000 becomes
					// 630,000,000,000.
					extraBoost =  BigInteger.Parse ("600000000000") + BigInteger.Parse (PlayerPrefs.GetString ("gamescore"));
					PlayerPrefs.SetString("gamescore",extraBoost.ToString ());
				} else if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) > BigInteger.Parse ("20000000000000000") && BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) <= BigInteger.Parse ("20000000000000000000000")) {
					extraBoost =  BigInteger.Parse ("600000000000000000") + BigInteger.Parse (PlayerPrefs.GetString ("gamescore"));
					PlayerPrefs.SetString("gamescore",extraBoost.ToString ());
				} else if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) > BigInteger.Parse ("20000000000000000000000") && BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) <= BigInteger.Parse ("20000000000000000000000000000")) {
					extraBoost =  BigInteger.Parse ("600000000000000000000000") + BigInteger.Parse (PlayerPrefs.GetString ("gamescore"));
					PlayerPrefs.SetString("gamescore",extraBoost.ToString ());
				} else if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) > BigInteger.Parse ("20000000000000000000000000000") && BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) <= BigInteger.Parse ("20000000000000000000000000000000000")) {
					extraBoost =  BigInteger.Parse ("600000000000000000000000000000") + BigInteger.Parse (PlayerPrefs.GetString ("gamescore"));
					PlayerPrefs.SetString("gamescore",extraBoost.ToString ());
				} else if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) > BigInteger.Parse ("20000000000000000000000000000000000") && BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) <= BigInteger.Parse ("20000000000000000000000000000000000000000000000")) {
					extraBoost =  BigInteger.Parse ("600000000000000000000000000000000000000") + BigInteger.Parse (PlayerPrefs.GetString ("gamescore"));
					PlayerPrefs.SetString("gamescore",extraBoost.ToString ());
				} else if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) > BigInteger.Parse ("20000000000000000000000000000000000000000000000")) {
					// Unbounded top tier, reached by any score above the previous tier's limit.
					extraBoost =  BigInteger.Parse ("600000000000000000000000000000000000000000000000000") + BigInteger.Parse (PlayerPrefs.GetString ("gamescore"));
					PlayerPrefs.SetString("gamescore",extraBoost.ToString ());
				}

				// Same display split as cash boost; the at least 6,000,000 added here puts any
				// non-negative result on the Calculations branch.
				if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
					gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
				} else {
					gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
				}

				PlayerPrefs.SetInt("noFbiOnpurchase",1);

				// Common iap popup

				commonIAPPopup.SetActive(true);

				for (int i = 0; i < commonIAPPopupLables.Length; i++) 
				{
					commonIAPPopupLables[i].SetActive(false);
				}

				// After the loop above hid all labels, only label 1, the extra boost message, is
				// shown.
				commonIAPPopupLables[1].SetActive (true);

				Analytics.CustomEvent("extraboost.earth.success");

				storewaitPopUp.SetActive (false);


			}
			// Failure path mirrors cash boost, with the "extraboost.earth.unsuccess" event.
			if (!didSucceed)
			{
				Debug.Log("purchase error: " + error);
				storewaitPopUp.SetActive(false);
				Analytics.CustomEvent("extraboost.earth.unsuccess");
			}
		});


		// Outside the callback: hides all store boxes and marks box 2 as soon as the request is
		// made.
		for (int i = 0; i < storeTransperntBox.Length; i++) {
			storeTransperntBox[i].gameObject.SetActive (false);
		}

		storeTransperntBox[2].gameObject.SetActive (true);
        
	}

#endregion



#region user are taking crazyboost


	/// <summary>
	/// Same flow again with its own product id, "crazyboost" events, result label 2 and store box
	/// 3.
	/// </summary>
	public void crazyBoostClick()
	{

		storewaitPopUp.SetActive (true);

		Analytics.CustomEvent("crazyboost.earth");

		var productId = "smartphonetycoon210diamonds";


		IAP.purchaseConsumableProduct(productId, (didSucceed, error) => {
			Debug.Log("purchasing product " + productId + " result: " + didSucceed);

			if (didSucceed)
			{

				// Same tier bounds as the other boosts; the lowest tier adds 1,000,000,000, so
				// 5,000,000 becomes 1,005,000,000.
				if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse ("0") && BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) <= BigInteger.Parse ("20000000000")) {
					// crazyBoost holds the new total score, which replaces the stored string.
					crazyBoost =  BigInteger.Parse ("1000000000") + BigInteger.Parse (PlayerPrefs.GetString ("gamescore"));
					PlayerPrefs.SetString("gamescore",crazyBoost.ToString ());
				} else if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) > BigInteger.Parse ("20000000000") && BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) <= BigInteger.Parse ("20000000000000000")) {
					// Second tier adds 1,000,000,000,000,000: for example 30,000,000,000 becomes
					// 1,000,030,000,000,000.
					crazyBoost =  BigInteger.Parse ("1000000000000000") + BigInteger.Parse (PlayerPrefs.GetString ("gamescore"));
					PlayerPrefs.SetString("gamescore",crazyBoost.ToString ());
				} else if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) > BigInteger.Parse ("20000000000000000") && BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) <= BigInteger.Parse ("20000000000000000000000")) {
					crazyBoost =  BigInteger.Parse ("100000000000000000000") + BigInteger.Parse (PlayerPrefs.GetString ("gamescore"));
					PlayerPrefs.SetString("gamescore",crazyBoost.ToString ());
				} else if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) > BigInteger.Parse ("20000000000000000000000") && BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) <= BigInteger.Parse ("20000000000000000000000000000")) {
					crazyBoost =  BigInteger.Parse ("100000000000000000000000000") + BigInteger.Parse (PlayerPrefs.GetString ("gamescore"));
					PlayerPrefs.SetString("gamescore",crazyBoost.ToString ());
				} else if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) > BigInteger.Parse ("20000000000000000000000000000") && BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) <= BigInteger.Parse ("20000000000000000000000000000000000")) {
					crazyBoost =  BigInteger.Parse ("100000000000000000000000000000000") + BigInteger.Parse (PlayerPrefs.GetString ("gamescore"));
					PlayerPrefs.SetString("gamescore",crazyBoost.ToString ());
				} else if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) > BigInteger.Parse ("20000000000000000000000000000000000") && BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) <= BigInteger.Parse ("20000000000000000000000000000000000000000000000")) {
					crazyBoost =  BigInteger.Parse ("100000000000000000000000000000000000000000") + BigInteger.Parse (PlayerPrefs.GetString ("gamescore"));
					PlayerPrefs.SetString("gamescore",crazyBoost.ToString ());
				} else if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) > BigInteger.Parse ("20000000000000000000000000000000000000000000000")) {
					crazyBoost =  BigInteger.Parse ("100000000000000000000000000000000000000000000000000000") + BigInteger.Parse (PlayerPrefs.GetString ("gamescore"));
					// Top tier, unbounded above, stores the sum like every other tier.
					PlayerPrefs.SetString("gamescore",crazyBoost.ToString ());
				}

				// Any matched tier adds at least 1,000,000,000, so a non-negative result always
				// has more than six digits and uses Calculations.
				if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
					gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
				} else {
					gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
				}

				PlayerPrefs.SetInt("noFbiOnpurchase",1);

				// Common iap popup

				commonIAPPopup.SetActive(true);

				for (int i = 0; i < commonIAPPopupLables.Length; i++) 
				{
					commonIAPPopupLables[i].SetActive(false);
				}

				// Shows only label 2, the crazy boost message, after all labels were hidden.
				commonIAPPopupLables[2].SetActive (true);

				Analytics.CustomEvent("crazyboost.earth.success");
				storewaitPopUp.SetActive (false);

			}
			// Failure path logs the error, hides the wait popup and records
			// "crazyboost.earth.unsuccess"; the score stays as it was.
			if (!didSucceed)
			{
				Debug.Log("purchase error: " + error);
				storewaitPopUp.SetActive(false);
				Analytics.CustomEvent("crazyboost.earth.unsuccess");
			}
		});


		// Runs as soon as the request is made, outside the callback: hides all store boxes, then
		// marks box 3.
		for (int i = 0; i < storeTransperntBox.Length; i++) {
			storeTransperntBox[i].gameObject.SetActive (false);
		}

		storeTransperntBox[3].gameObject.SetActive (true);
        
	}

#endregion

}
