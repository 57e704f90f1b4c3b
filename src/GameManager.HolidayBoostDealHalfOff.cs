/*
 * Runs a one-time store purchase that raises the saved score and removes ads, and closes a popup
 * with a confetti effect. The click handler shows a waiting popup and starts the purchase, and all
 * later work happens in the callback. On success the score string in PlayerPrefs is boosted twice
 * and redrawn, and a flag stops the boost from repeating, while ad removal runs on every success.
 * Closing the update popup triggers the confetti instantiation.
 */
#region Using_Namespaces

using UnityEngine;
using Vector3 = UnityEngine.Vector3;
using Quaternion = UnityEngine.Quaternion;
using UnityEngine.SceneManagement;
using UnityEngine.Advertisements;
using System.Net.Mail;
using UnityEngine.UI;
using Prime31;
using System.Numerics;
using UnityEngine.Analytics;
#endregion
public partial class GameManager : MonoBehaviour {

	public void HolidayBoost50OFFClick()
	{
		specialDealPopupCommon ();
		storewaitPopUp.SetActive (true);
		Analytics.CustomEvent("holidayboostdeal50off.earth");
		var productId = "holidayboostdeal50off";
		// The callback can run after this method returns, and the waiting popup stays up until one
		// of its two branches hides it.
		IAP.purchaseNonconsumableProduct( productId, ( didSucceed, error ) =>
		{
			
			Debug.Log( "purchasing product " + productId + " result: " + didSucceed);
			if (didSucceed) {                  
				// The boost applies only while this flag is 0, and the flag is set to 1 at the end
				// of this block, so a later success callback skips the score credit but still
				// removes ads below.
				if (PlayerPrefs.GetInt ("holidayboostdeal50off") == 0) {

					// The tier is chosen from the current score, and that tier's bonus is added to
					// it. A negative score matches no branch and is left unchanged, and a
					// non-numeric string makes Parse throw.
					if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse ("0") && BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) <= BigInteger.Parse ("20000000000")) {
						superCrazyBoost = BigInteger.Parse ("10000000000") + BigInteger.Parse (PlayerPrefs.GetString ("gamescore"));
						PlayerPrefs.SetString ("gamescore", superCrazyBoost.ToString());

					} else if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) > BigInteger.Parse ("20000000000") && BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) <= BigInteger.Parse ("20000000000000000")) {
						superCrazyBoost = BigInteger.Parse("10000000000000000") + BigInteger.Parse (PlayerPrefs.GetString ("gamescore"));
						PlayerPrefs.SetString ("gamescore", superCrazyBoost.ToString());
					} 
					else if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) > BigInteger.Parse ("20000000000000000") && BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) <= BigInteger.Parse("20000000000000000000000")) {
						superCrazyBoost = BigInteger.Parse ("1000000000000000000000000") + BigInteger.Parse (PlayerPrefs.GetString ("gamescore"));
						PlayerPrefs.SetString ("gamescore", superCrazyBoost.ToString());
					}
					else if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) > BigInteger.Parse ("20000000000000000000000") && BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) <= BigInteger.Parse("20000000000000000000000000000")) {
						superCrazyBoost = BigInteger.Parse("1000000000000000000000000000") + BigInteger.Parse (PlayerPrefs.GetString ("gamescore"));
						PlayerPrefs.SetString ("gamescore", superCrazyBoost.ToString());
					}
					else if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) > BigInteger.Parse ("20000000000000000000000000000")) {
						superCrazyBoost = BigInteger.Parse ("1000000000000000000000000000000000") + BigInteger.Parse (PlayerPrefs.GetString ("gamescore"));
						PlayerPrefs.SetString ("gamescore", superCrazyBoost.ToString());
					}

					// This second chain reads the score already raised above, so the first bonus
					// can push it into a higher tier. For example, 19000000000 becomes
					// 29000000000, which is over 20000000000, so 1000000000000000 is added, giving
					// 1000029000000000.
					if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse ("0") && BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) <= BigInteger.Parse ("20000000000")) 
					{
						crazyBoost = BigInteger.Parse("1000000000") + BigInteger.Parse (PlayerPrefs.GetString ("gamescore"));
						PlayerPrefs.SetString ("gamescore", crazyBoost.ToString());

					} 
					else if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) > BigInteger.Parse ("20000000000") && BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) <= BigInteger.Parse ("20000000000000000")) {
						crazyBoost = BigInteger.Parse ("1000000000000000") + BigInteger.Parse (PlayerPrefs.GetString ("gamescore"));
						PlayerPrefs.SetString ("gamescore", crazyBoost.ToString());
					} 
					else if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) > BigInteger.Parse ("20000000000000000") && BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) <= BigInteger.Parse ("20000000000000000000000")) {
						crazyBoost = BigInteger.Parse ("100000000000000000000") + BigInteger.Parse (PlayerPrefs.GetString ("gamescore"));
						PlayerPrefs.SetString ("gamescore", crazyBoost.ToString());
					} 
					else if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) > BigInteger.Parse ("20000000000000000000000") && BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) <= BigInteger.Parse ("20000000000000000000000000000")) {
						crazyBoost = BigInteger.Parse ("100000000000000000000000000") + BigInteger.Parse (PlayerPrefs.GetString ("gamescore"));
						PlayerPrefs.SetString ("gamescore", crazyBoost.ToString());
					} 
					else if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) > BigInteger.Parse ("20000000000000000000000000000")) {
						crazyBoost = BigInteger.Parse ("100000000000000000000000000000000") + BigInteger.Parse (PlayerPrefs.GetString ("gamescore"));
						PlayerPrefs.SetString ("gamescore", crazyBoost.ToString());
					}
					// Scores of six characters or fewer (at most 999999 when non-negative) are
					// formatted by CalculationBelow, and longer ones by Calculations.
					if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
						gameScoreLabel.text = "$ "+CalculationBelow(PlayerPrefs.GetString("gamescore"));
					} else {
						gameScoreLabel.text = "$ "+Calculations(PlayerPrefs.GetString("gamescore"));
					}
					storewaitPopUp.SetActive (false);
					PlayerPrefs.SetInt ("noFbiOnpurchase", 1);
					commonIAPPopup.SetActive (true);

					// Every label is hidden first so that only entry 23 shows, which means the
					// array needs at least 24 entries.
					for (int i = 0; i < commonIAPPopupLables.Length; i++) {
						commonIAPPopupLables [i].SetActive (false); 
					}
					commonIAPPopupLables [23].SetActive (true); 
					PlayerPrefs.SetInt ("holidayboostdeal50off", 1); 
				}
				// Runs on every successful purchase, including when the boost flag was already
				// set.
				PlayerPrefs.SetInt("purchasednoads", 1);
				AdMob.destroyBanner();

				// The second banner is torn down only when facebookNoBannerBool is false.
				if (!facebookNoBannerBool) {
					AdViewTest.instance.OnDestroy();
				}

				specialDealPopup.SetActive (false);
				storewaitPopUp.SetActive (false);
				Analytics.CustomEvent("holidayboostdeal50off.earth.success");
			}

			if( !didSucceed ){

				Debug.Log( "purchase error: " + error );
				storewaitPopUp.SetActive (false);
				Analytics.CustomEvent("holidayboostdeal50off.earth.unsuccess");
			}
		} );
	}

	public void newGameUpdateIconPopUpClose()
	{
		newGameUpdateIconPopUp.SetActive (false);
		confittiAnimation ();
	}

	public void confittiAnimation()
	{
		// The prefab at labels[4] is created at the origin, parented under myobjectpos5, then
		// given a local scale of 2 on each axis. Each call creates a new instance, and myObject1
		// keeps only the latest.
		myObject1 = Instantiate (labels[4], new Vector3 (0f, 0f, 0f), Quaternion.identity) as GameObject;
		myObject1.transform.parent = myobjectpos5.transform;
		myObject1.transform.localScale = new Vector3 (2.0f, 2.0f, 2.0f);
	}
}
