/*
 * Runs three store purchases of non-consumable products through IAP.purchaseNonconsumableProduct,
 * each started by a click handler that first calls specialDealPopupCommon and shows storewaitPopUp
 * until the callback arrives. A successful callback writes PlayerPrefs flags, shows commonIAPPopup
 * with a single label picked by index, sets "purchasednoads", destroys the banner and closes the
 * waiting and deal popups. A failed callback only logs and hides the waiting popup. Two of the
 * deals add a tiered bonus to the "gamescore" string in PlayerPrefs, behind a per-product flag so
 * the bonus is applied once, then refresh gameScoreLabel.
 */
using Prime31;
using UnityEngine;
using UnityEngine.Analytics;
using UnityEngine.UI;
using System.Numerics;
public partial class GameManager : MonoBehaviour {

	/// <summary>
	/// Buys "crazydealsmartphonetycoon"; the score bonus and its confirmation label are applied
	/// only while that product's PlayerPrefs flag is still 0.
	/// </summary>
	public void crazyDealeClick()
	{
		specialDealPopupCommon ();
		storewaitPopUp.SetActive (true);
		Analytics.CustomEvent("crazydealsmartphonetycoon.earth");
		var productId = "crazydealsmartphonetycoon";
		IAP.purchaseNonconsumableProduct( productId, ( didSucceed, error ) =>
			{
				Debug.Log( "purchasing product " + productId + " result: " + didSucceed );
				if( didSucceed )
				{
					// When the flag is already 1, the bonus, the popup and noFbiOnpurchase are
					// skipped, but the no-ads steps below still run.
					if (PlayerPrefs.GetInt ("crazydealsmartphonetycoon") == 0) {
						// The brackets are contiguous and the upper bounds are inclusive, so any
						// non-negative score matches exactly one branch; a negative score matches
						// none and is left unchanged.
						if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse ("0") && BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) <= BigInteger.Parse ("20000000000")) {
							// superCrazyBoost holds the new total, not just the bonus; for a score
							// of 5000000 this tier gives 10000000000 + 5000000 = 10005000000.
							superCrazyBoost = BigInteger.Parse ("10000000000") + BigInteger.Parse (PlayerPrefs.GetString ("gamescore"));
							PlayerPrefs.SetString ("gamescore", superCrazyBoost.ToString());
						} else if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) > BigInteger.Parse ("20000000000") && BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) <= BigInteger.Parse ("20000000000000000")) {
							// For example, 50000000000 is above 20000000000, so it lands here and
							// becomes 10000000000000000 + 50000000000 = 10000050000000000.
							superCrazyBoost = BigInteger.Parse ("10000000000000000") + BigInteger.Parse (PlayerPrefs.GetString ("gamescore"));
							PlayerPrefs.SetString ("gamescore", superCrazyBoost.ToString());
						} else if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) > BigInteger.Parse ("20000000000000000") && BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) <= BigInteger.Parse ("20000000000000000000000")) {
							superCrazyBoost = BigInteger.Parse ("1000000000000000000000000") + BigInteger.Parse (PlayerPrefs.GetString ("gamescore"));
							PlayerPrefs.SetString ("gamescore", superCrazyBoost.ToString());
						} else if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) > BigInteger.Parse ("20000000000000000000000") && BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) <= BigInteger.Parse ("20000000000000000000000000000")) {
							superCrazyBoost = BigInteger.Parse ("1000000000000000000000000000") + BigInteger.Parse (PlayerPrefs.GetString ("gamescore"));
							PlayerPrefs.SetString ("gamescore", superCrazyBoost.ToString());
						} else if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) > BigInteger.Parse ("20000000000000000000000000000") && BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) <= BigInteger.Parse ("20000000000000000000000000000000000")) {
							superCrazyBoost = BigInteger.Parse ("1000000000000000000000000000000000") + BigInteger.Parse (PlayerPrefs.GetString ("gamescore"));
							PlayerPrefs.SetString ("gamescore", superCrazyBoost.ToString());
						} else if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) > BigInteger.Parse ("20000000000000000000000000000000000") && BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) <= BigInteger.Parse ("20000000000000000000000000000000000000000000000")) {
							superCrazyBoost = BigInteger.Parse ("1000000000000000000000000000000000000000000") + BigInteger.Parse (PlayerPrefs.GetString ("gamescore"));
							PlayerPrefs.SetString ("gamescore", superCrazyBoost.ToString());
						} else if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) > BigInteger.Parse ("20000000000000000000000000000000000000000000000")) {
							superCrazyBoost = BigInteger.Parse ("1000000000000000000000000000000000000000000000000000000") + BigInteger.Parse (PlayerPrefs.GetString ("gamescore"));
							PlayerPrefs.SetString ("gamescore", superCrazyBoost.ToString());
						}

						
							// The formatter is chosen by digit count: "999999" goes to
							// CalculationBelow, while "1000000" (seven digits) goes to
							// Calculations.
							if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
								gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
							} else {
								gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
							}

						// This is set only in the run that actually applied the bonus.
						PlayerPrefs.SetInt ("noFbiOnpurchase", 1);
						commonIAPPopup.SetActive (true);
						// All labels are hidden first so that only the one at index 14 stays
						// visible; that index must be within commonIAPPopupLables.
						for (int i = 0; i < commonIAPPopupLables.Length; i++) {
							commonIAPPopupLables [i].SetActive (false);
						}
						commonIAPPopupLables [14].SetActive (true);
						// The flag is written after the score update, so any later success
						// callback skips the whole bonus block.
						PlayerPrefs.SetInt ("crazydealsmartphonetycoon", 1);
					}
					// This runs on every success, whether or not the bonus was already claimed.
					PlayerPrefs.SetInt ("purchasednoads", 1);
					AdMob.destroyBanner();
					// AdViewTest.instance.OnDestroy is called only when facebookNoBannerBool is
					// false.
					if (!facebookNoBannerBool) {
						AdViewTest.instance.OnDestroy ();
					}
					storewaitPopUp.SetActive (false);
					specialDealPopup.SetActive (false);
					Analytics.CustomEvent("crazydealsmartphonetycoon.earth.success");
				}
				// This is a separate test rather than an else; the two conditions are exclusive,
				// so exactly one branch runs per callback.
				if(!didSucceed)
				{
					Debug.Log( "purchase error: " + error );
					storewaitPopUp.SetActive (false);
					Analytics.CustomEvent("crazydealsmartphonetycoon.earth.unsuccess");
				}
			});
	}
	/// <summary>
	/// Buys "easyboostdeal", which turns on two autoclicker flags and changes no score; nothing is
	/// gated, so every success repeats the same writes.
	/// </summary>
	public void EasyBoostDealClick()
	{
		specialDealPopupCommon ();
		storewaitPopUp.SetActive (true);
		Analytics.CustomEvent("easyboostdeal.earth");
		var productId = "easyboostdeal";
		IAP.purchaseNonconsumableProduct( productId, ( didSucceed, error ) =>
			{
				Debug.Log( "purchasing product " + productId + " result: " + didSucceed );
				if( didSucceed )
				{
					PlayerPrefs.SetInt ("autoclickerlifeonce", 1);
					PlayerPrefs.SetInt ("autoclickerlifeon", 1);
					commonIAPPopup.SetActive (true);
					for (int i = 0; i < commonIAPPopupLables.Length; i++) {
						commonIAPPopupLables [i].SetActive (false);
					}
					// Index 17 is the confirmation label for this deal; all others were just
					// hidden.
					commonIAPPopupLables [17].SetActive (true);
					PlayerPrefs.SetInt ("purchasednoads", 1);
					AdMob.destroyBanner();
					if (!facebookNoBannerBool) {
						AdViewTest.instance.OnDestroy ();
					}
					specialDealPopup.SetActive (false);
					storewaitPopUp.SetActive (false);
					Analytics.CustomEvent("easyboostdeal.earth.success");
					// This product flag is written last, after the analytics success event;
					// nothing in this method reads it.
					PlayerPrefs.SetInt ("easyboostdeal", 1);
				}
				if(!didSucceed)
				{
					Debug.Log( "purchase error: " + error );
					storewaitPopUp.SetActive (false);
					Analytics.CustomEvent("easyboostdeal.earth.unsuccess");
				}
			});
	}

	/// <summary>
	/// Buys "easyboostdealnac". It uses the same score brackets as crazyDealeClick but adds smaller
	/// bonuses, and it is gated by its own "easyboostdealnac" flag.
	/// </summary>
	public void EasyBoostDealNoAutoClick()
	{
		specialDealPopupCommon ();
		storewaitPopUp.SetActive (true);

		Analytics.CustomEvent("easyboostdealnac.earth");
		var productId = "easyboostdealnac";
		IAP.purchaseNonconsumableProduct (productId, (didSucceed, error) => {
				Debug.Log ("purchasing product " + productId + " result: " + didSucceed);
				if (didSucceed) {
					if (PlayerPrefs.GetInt ("easyboostdealnac") == 0) {
						// With a score of 0 this first bracket applies, and the stored score
						// becomes 6000000.
						if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse ("0") && BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) <= BigInteger.Parse ("20000000000")) {
							// extraBoost holds the full new score, which is then written back as a
							// string.
							extraBoost = BigInteger.Parse ("6000000") + BigInteger.Parse (PlayerPrefs.GetString ("gamescore"));
							PlayerPrefs.SetString ("gamescore", extraBoost.ToString());
						} else if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) > BigInteger.Parse ("20000000000") && BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) <= BigInteger.Parse ("20000000000000000")) {
							// For example, a score of 30000000000 lands here and becomes
							// 600000000000 + 30000000000 = 630000000000.
							extraBoost = BigInteger.Parse ("600000000000") + BigInteger.Parse (PlayerPrefs.GetString ("gamescore"));
							PlayerPrefs.SetString ("gamescore", extraBoost.ToString());
						} else if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) > BigInteger.Parse ("20000000000000000") && BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) <= BigInteger.Parse ("20000000000000000000000")) {
							extraBoost = BigInteger.Parse ("600000000000000000") + BigInteger.Parse (PlayerPrefs.GetString ("gamescore"));
							PlayerPrefs.SetString ("gamescore", extraBoost.ToString());
						} else if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) > BigInteger.Parse ("20000000000000000000000") && BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) <= BigInteger.Parse ("20000000000000000000000000000")) {
							extraBoost = BigInteger.Parse ("600000000000000000000000") + BigInteger.Parse (PlayerPrefs.GetString ("gamescore"));
							PlayerPrefs.SetString ("gamescore", extraBoost.ToString());
						} else if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) > BigInteger.Parse ("20000000000000000000000000000") && BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) <= BigInteger.Parse ("20000000000000000000000000000000000")) {
							extraBoost = BigInteger.Parse ("600000000000000000000000000000") + BigInteger.Parse (PlayerPrefs.GetString ("gamescore"));
							PlayerPrefs.SetString ("gamescore", extraBoost.ToString());
						} else if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) > BigInteger.Parse ("20000000000000000000000000000000000") && BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) <= BigInteger.Parse ("20000000000000000000000000000000000000000000000")) {
							extraBoost = BigInteger.Parse ("600000000000000000000000000000000000000") + BigInteger.Parse (PlayerPrefs.GetString ("gamescore"));
							PlayerPrefs.SetString ("gamescore", extraBoost.ToString());
						} else if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) > BigInteger.Parse ("20000000000000000000000000000000000000000000000")) {
							extraBoost = BigInteger.Parse ("600000000000000000000000000000000000000000000000000") + BigInteger.Parse (PlayerPrefs.GetString ("gamescore"));
							PlayerPrefs.SetString ("gamescore", extraBoost.ToString());
						}
						// The same digit-count split as in crazyDealeClick decides which formatter
						// fills gameScoreLabel.
						if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
							gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
						} else {
							gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
						}

						PlayerPrefs.SetInt ("noFbiOnpurchase", 1);
						// Set after the score write, so a repeated success callback leaves the
						// score alone.
						PlayerPrefs.SetInt ("easyboostdealnac", 1);
					}
					// Unlike crazyDealeClick, the confirmation popup with label 18 is shown on
					// every success, even when the bonus was already claimed earlier.
					commonIAPPopup.SetActive (true);
					for (int i = 0; i < commonIAPPopupLables.Length; i++) {
						commonIAPPopupLables [i].SetActive (false);
					}
					commonIAPPopupLables [18].SetActive (true);
					PlayerPrefs.SetInt ("purchasednoads", 1);
					AdMob.destroyBanner ();
					if (!facebookNoBannerBool) {
						AdViewTest.instance.OnDestroy ();
					}
					specialDealPopup.SetActive (false);
					storewaitPopUp.SetActive (false);
					Analytics.CustomEvent ("easyboostdealnac.earth.success");
				}
				// The failure path leaves specialDealPopup open so the player can retry, and it
				// only clears the waiting popup.
				if (!didSucceed) {
					Debug.Log ("purchase error: " + error);
					storewaitPopUp.SetActive (false);
					Analytics.CustomEvent ("easyboostdealnac.earth.unsuccess");
				}
			});
	}
}
