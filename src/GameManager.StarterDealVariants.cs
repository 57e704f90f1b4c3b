/*
 * Handles four special-deal buy buttons. Each one starts a non-consumable in-app purchase through
 * Prime31.IAP and applies the reward only inside the purchase callback. Every handler follows the
 * same path: it calls specialDealPopupCommon, shows a waiting popup and logs an analytics event.
 * On success it grants a one-time score bonus scaled to the current score band, refreshes the
 * score label, shows one confirmation label, removes ads and closes the popups. The score is a
 * decimal string in PlayerPrefs under "gamescore", parsed with BigInteger, and a per-product
 * PlayerPrefs flag keeps each bonus from being granted twice. The handlers differ only in product
 * id, bonus table, confirmation label index, analytics names and auto-clicker flags.
 */
using UnityEngine;
using UnityEngine.Analytics;
using UnityEngine.Advertisements;
using System.Numerics;

public partial class GameManager : MonoBehaviour {

	/// <summary>
	/// Buy handler for the starterpack50offsmartphonetycoon2 product. It uses the smaller
	/// extraBoost bonus table and confirmation label 10. Unlike the two no-auto-clicker handlers,
	/// it also opens autoclickerPopUp and sets magicautoclick60Sec.
	/// </summary>
	public void Deal150OFFClick()
	{ 
		specialDealPopupCommon ();
		// The waiting popup stays up until the callback runs. Both the success and the failure
		// branch hide it, so any new exit path added to the callback must hide it too.
		storewaitPopUp.SetActive (true);
		// The base event name is logged at click time, and the ".success" or ".unsuccess" event
		// with the same prefix is logged later from the callback.
		Analytics.CustomEvent
		("starterpack50offsmartphonetycoon2.earth");

		string productId = "starterpack50offsmartphonetycoon2";
		// The lambda captures productId and runs once the store reports a result. Nothing after
		// this call waits for it, so all reward logic has to live inside the callback.
		Prime31.IAP.purchaseNonconsumableProduct( productId, ( didSucceed, error ) =>
			{
				Debug.Log( "purchasing product " + productId + " result: " + didSucceed );

				if( didSucceed )
				{
					// The per-product flag reads 0 until the reward is granted and is set to 1 at
					// the end of this block. A later successful callback for the same product
					// therefore skips the score bonus and confirmation label, but still repeats
					// the ad removal and popup closing below.
					if(PlayerPrefs.GetInt("starterpack50offsmartphonetycoon2")==0)
					{
						// The bands are tested from lowest to highest and are contiguous with
						// inclusive upper bounds, so exactly one branch matches any non-negative
						// score, while a negative score matches none and gets no bonus. The stored
						// value must be a decimal integer, since BigInteger.Parse throws on
						// anything else. Example: a score of 5000000 falls in this first band,
						// becomes 6000000 + 5000000 = 11000000 and is saved as "11000000".
						if(BigInteger.Parse(PlayerPrefs.GetString("gamescore"))>=BigInteger.Parse("0") && BigInteger.Parse(PlayerPrefs.GetString("gamescore"))<=BigInteger.Parse("20000000000"))
						{
							// The new total goes into the shared extraBoost field before it is
							// persisted, so extraBoost still holds the latest total after the
							// callback returns.
							extraBoost=BigInteger.Parse("6000000")+BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
							PlayerPrefs.SetString("gamescore",extraBoost.ToString());
						}
						else if(BigInteger.Parse(PlayerPrefs.GetString("gamescore"))>BigInteger.Parse("20000000000") && BigInteger.Parse(PlayerPrefs.GetString("gamescore"))<=BigInteger.Parse("20000000000000000"))
						{
							// Example: a score of 30000000000 is above 20000000000, so it lands
							// here and becomes 30000000000 + 600000000000 = 630000000000.
							extraBoost=BigInteger.Parse("600000000000")+BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
							PlayerPrefs.SetString("gamescore",extraBoost.ToString());
						}
						else if(BigInteger.Parse(PlayerPrefs.GetString("gamescore"))>BigInteger.Parse("20000000000000000") && BigInteger.Parse(PlayerPrefs.GetString("gamescore"))<=BigInteger.Parse("20000000000000000000000"))
						{
							extraBoost=BigInteger.Parse("600000000000000000")+BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
							PlayerPrefs.SetString("gamescore",extraBoost.ToString());
						}
						else if(BigInteger.Parse(PlayerPrefs.GetString("gamescore"))>BigInteger.Parse("20000000000000000000000") && BigInteger.Parse(PlayerPrefs.GetString("gamescore"))<=BigInteger.Parse("20000000000000000000000000000"))
						{
							extraBoost=BigInteger.Parse("600000000000000000000000")+BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
							PlayerPrefs.SetString("gamescore",extraBoost.ToString());
						}
						else if(BigInteger.Parse(PlayerPrefs.GetString("gamescore"))>BigInteger.Parse("20000000000000000000000000000") && BigInteger.Parse(PlayerPrefs.GetString("gamescore"))<=BigInteger.Parse("20000000000000000000000000000000000"))
						{
							extraBoost=BigInteger.Parse("600000000000000000000000000000")+BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
							PlayerPrefs.SetString("gamescore",extraBoost.ToString());
						}
						else if(BigInteger.Parse(PlayerPrefs.GetString("gamescore"))>BigInteger.Parse("20000000000000000000000000000000000") && BigInteger.Parse(PlayerPrefs.GetString("gamescore"))<=BigInteger.Parse("20000000000000000000000000000000000000000000000"))
						{
							extraBoost=BigInteger.Parse("600000000000000000000000000000000000000")+BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
							PlayerPrefs.SetString("gamescore",extraBoost.ToString());
						}
						else if(BigInteger.Parse(PlayerPrefs.GetString("gamescore"))>BigInteger.Parse("20000000000000000000000000000000000000000000000"))
						{
							// The last band has no upper bound, so every score above the previous
							// limit receives the largest fixed bonus.
							extraBoost=BigInteger.Parse("600000000000000000000000000000000000000000000000000")+BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
							PlayerPrefs.SetString("gamescore",extraBoost.ToString());
						}


						// The formatter is chosen by the length of the stored digit string. Up to
						// six characters go through CalculationBelow, and longer strings through
						// Calculations; the result is prefixed with "$ ".
						if(PlayerPrefs.GetString("gamescore").Length<=6)
						{
							gameScoreLabel.text ="$ " +CalculationBelow(PlayerPrefs.GetString("gamescore"));
						}
						else
						{
							gameScoreLabel.text ="$ " +Calculations(PlayerPrefs.GetString("gamescore"));
						}

						PlayerPrefs.SetInt("noFbiOnpurchase",1);
						commonIAPPopup.SetActive(true);


						// Every confirmation label is hidden before one is shown, so only this
						// product's label is visible even if an earlier purchase left another one
						// active.
						for(int i=0;i<commonIAPPopupLables.Length;i++)
						{
							commonIAPPopupLables[i].SetActive(false);
						}

						// Index 10 must exist, so commonIAPPopupLables needs at least 11 entries.
						// Each handler shows its own index: 10, 11, 15 or 16.
						commonIAPPopupLables[10].SetActive(true);
						// The flag is written after the score and popup updates, so it is recorded
						// only once the grant has completed in this callback.
						PlayerPrefs.SetInt("starterpack50offsmartphonetycoon2",1);
					}
					// These lines sit outside the per-product flag check. Ad removal therefore
					// runs on every successful callback, even when the score bonus was already
					// granted.
					PlayerPrefs.SetInt("purchasednoads",1);
					Prime31.AdMob.destroyBanner();
					// AdViewTest.instance is used only when facebookNoBannerBool is false, so that
					// instance must exist whenever the flag is false.
					if (!facebookNoBannerBool) {
						AdViewTest.instance.OnDestroy ();
					}
					// Of the four handlers, only this one opens autoclickerPopUp. Deal250OFFClick
					// sets lifetime auto-clicker flags instead, and the two no-auto-clicker
					// handlers grant none.
					autoclickerPopUp.SetActive(true);
					specialDealPopup.SetActive(false);
					storewaitPopUp.SetActive(false);
					Analytics.CustomEvent
					("starterpack50offsmartphonetycoon2.earth.success");

					// starterpackBrought is also set by Deal1NoAutoClickerClick, so either starter
					// product sets it. Both flags here are written on every success, not just the
					// first.
					PlayerPrefs.SetInt ("starterpackBrought", 1);
					PlayerPrefs.SetInt ("magicautoclick60Sec", 1);
				}
				// This tests the exact negation of the check above, so exactly one of the two
				// blocks runs per callback.
				if (!didSucceed) {
					Debug.Log ("purchase error: " + error);
					// On failure only the waiting popup is hidden. The deal popup stays open and
					// no score or flag changes, so the player can try again.
					storewaitPopUp.SetActive (false);
					Analytics.CustomEvent
					("starterpack50offsmartphonetycoon2.earth.unsuccess");
				}
			} );
	}
	/// <summary>
	/// Buy handler for bestdeal50offsmartphonetycoon2. It follows the same flow as Deal150OFFClick
	/// but uses the larger crazyBoost table and confirmation label 11. Instead of opening the
	/// auto-clicker popup, it sets the autoclickerlifeonce and autoclickerlifeon flags.
	/// </summary>
	public void Deal250OFFClick()
	{ 
		specialDealPopupCommon();
		storewaitPopUp.SetActive(true);
		Analytics.CustomEvent
		("bestdeal50offsmartphonetycoon2.earth");

		string productId = "bestdeal50offsmartphonetycoon2";
		Prime31.IAP.purchaseNonconsumableProduct( productId, ( didSucceed, error ) =>
			{
				Debug.Log( "purchasing product " + productId + " result: " + didSucceed );

				if( didSucceed )
				{
					if(PlayerPrefs.GetInt("bestdeal50offsmartphonetycoon2")==0)
					{
						// The score bands match the starter handlers, with bigger bonuses.
						// Example: a score of 0 becomes 1000000000, and a score of 30000000000
						// falls in the second band and becomes 30000000000 + 1000000000000000 =
						// 1000030000000000.
						if(BigInteger.Parse(PlayerPrefs.GetString("gamescore"))>=BigInteger.Parse("0") && BigInteger.Parse(PlayerPrefs.GetString("gamescore"))<=BigInteger.Parse("20000000000"))
						{
							// The result goes through the shared crazyBoost field, not extraBoost,
							// so the two deal families never overwrite each other's field.
							crazyBoost=BigInteger.Parse("1000000000")+BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
							PlayerPrefs.SetString("gamescore",crazyBoost.ToString());
						}
						else if(BigInteger.Parse(PlayerPrefs.GetString("gamescore"))>BigInteger.Parse("20000000000") && BigInteger.Parse(PlayerPrefs.GetString("gamescore"))<=BigInteger.Parse("20000000000000000"))
						{
							crazyBoost=BigInteger.Parse("1000000000000000")+BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
							PlayerPrefs.SetString("gamescore",crazyBoost.ToString());
						}
						else if(BigInteger.Parse(PlayerPrefs.GetString("gamescore"))>BigInteger.Parse("20000000000000000") && BigInteger.Parse(PlayerPrefs.GetString("gamescore"))<=BigInteger.Parse("20000000000000000000000"))
						{
							crazyBoost=BigInteger.Parse("100000000000000000000")+BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
							PlayerPrefs.SetString("gamescore",crazyBoost.ToString());
						}
						else if(BigInteger.Parse(PlayerPrefs.GetString("gamescore"))>BigInteger.Parse("20000000000000000000000") && BigInteger.Parse(PlayerPrefs.GetString("gamescore"))<=BigInteger.Parse("20000000000000000000000000000"))
						{
							crazyBoost=BigInteger.Parse("100000000000000000000000000")+BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
							PlayerPrefs.SetString("gamescore",crazyBoost.ToString());
						}
						else if(BigInteger.Parse(PlayerPrefs.GetString("gamescore"))>BigInteger.Parse("20000000000000000000000000000") && BigInteger.Parse(PlayerPrefs.GetString("gamescore"))<=BigInteger.Parse("20000000000000000000000000000000000"))
						{
							crazyBoost=BigInteger.Parse("100000000000000000000000000000000")+BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
							PlayerPrefs.SetString("gamescore",crazyBoost.ToString());
						}
						else if(BigInteger.Parse(PlayerPrefs.GetString("gamescore"))>BigInteger.Parse("20000000000000000000000000000000000") && BigInteger.Parse(PlayerPrefs.GetString("gamescore"))<=BigInteger.Parse("20000000000000000000000000000000000000000000000"))
						{
							crazyBoost=BigInteger.Parse("100000000000000000000000000000000000000000")+BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
							PlayerPrefs.SetString("gamescore",crazyBoost.ToString());
						}
						else if(BigInteger.Parse(PlayerPrefs.GetString("gamescore"))>BigInteger.Parse("20000000000000000000000000000000000000000000000"))
						{
							// As in the starter table, the top band is open-ended and always adds
							// the largest bonus.
							crazyBoost=BigInteger.Parse("100000000000000000000000000000000000000000000000000000")+BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
							PlayerPrefs.SetString("gamescore",crazyBoost.ToString());
						}


						if(PlayerPrefs.GetString("gamescore").Length<=6)
						{
							gameScoreLabel.text ="$ " +CalculationBelow(PlayerPrefs.GetString("gamescore"));
						}
						else
						{
							gameScoreLabel.text ="$ " +Calculations(PlayerPrefs.GetString("gamescore"));
						}
						PlayerPrefs.SetInt("noFbiOnpurchase",1);
						commonIAPPopup.SetActive(true);


						for(int i=0;i<commonIAPPopupLables.Length;i++)
						{
							commonIAPPopupLables[i].SetActive(false);
						}

						// Label 11 requires commonIAPPopupLables to hold at least 12 entries.
						commonIAPPopupLables[11].SetActive(true);
						PlayerPrefs.SetInt("bestdeal50offsmartphonetycoon2",1);
					}

					PlayerPrefs.SetInt("purchasednoads",1);
					Prime31.AdMob.destroyBanner();
					if (!facebookNoBannerBool) {
						AdViewTest.instance.OnDestroy ();
					}
					// Both auto-clicker flags are set on every successful callback, outside the
					// one-time grant block, so they are switched on again even when the bonus was
					// skipped.
					PlayerPrefs.SetInt("autoclickerlifeonce",1);
					PlayerPrefs.SetInt("autoclickerlifeon",1);
					specialDealPopup.SetActive(false);
					storewaitPopUp.SetActive(false);
					Analytics.CustomEvent
					("bestdeal50offsmartphonetycoon2.earth.success");

					// bestdealBrought is also set by Deal2NoAutoClickerClick, so either best-deal
					// product sets it.
					PlayerPrefs.SetInt ("bestdealBrought", 1);
				}
				if (!didSucceed) {
					Debug.Log ("purchase error: " + error);
					storewaitPopUp.SetActive (false);
					Analytics.CustomEvent
					("bestdeal50offsmartphonetycoon2.earth.unsuccess");
				}
			} );
	}

	/// <summary>
	/// Starter pack handler without auto-clicker. It shares Deal150OFFClick's bonus table and the
	/// starterpackBrought flag. It differs in product id, grant flag, confirmation label 15 and
	/// analytics event names.
	/// </summary>
	public void Deal1NoAutoClickerClick()
	{ 
		specialDealPopupCommon ();
		storewaitPopUp.SetActive (true);
		Analytics.CustomEvent
		("starterpack.earth");

		string productId = "starterpacksmartphonetycoon2nac";	
		Prime31.IAP.purchaseNonconsumableProduct( productId, ( didSucceed, error ) =>
			{
				Debug.Log( "purchasing product " + productId + " result: " + didSucceed );

				if( didSucceed )
				{
					// This grant flag is separate from the starterpack50offsmartphonetycoon2 flag,
					// so buying both products grants the score bonus once for each.
					if(PlayerPrefs.GetInt("starterpacksmartphonetycoon2nac")==0)
					{
						// Same bands and bonuses as Deal150OFFClick. Example: a score of
						// 20000000000 is still inside the inclusive first band and becomes
						// 20006000000.
						if(BigInteger.Parse(PlayerPrefs.GetString("gamescore"))>=BigInteger.Parse("0") && BigInteger.Parse(PlayerPrefs.GetString("gamescore"))<=BigInteger.Parse("20000000000"))
						{
							extraBoost=BigInteger.Parse("6000000")+BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
							PlayerPrefs.SetString("gamescore",extraBoost.ToString());
						}
						else if(BigInteger.Parse(PlayerPrefs.GetString("gamescore"))>BigInteger.Parse("20000000000") && BigInteger.Parse(PlayerPrefs.GetString("gamescore"))<=BigInteger.Parse("20000000000000000"))
						{
							extraBoost=BigInteger.Parse("600000000000")+BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
							PlayerPrefs.SetString("gamescore",extraBoost.ToString());
						}
						else if(BigInteger.Parse(PlayerPrefs.GetString("gamescore"))>BigInteger.Parse("20000000000000000") && BigInteger.Parse(PlayerPrefs.GetString("gamescore"))<=BigInteger.Parse("20000000000000000000000"))
						{
							extraBoost=BigInteger.Parse("600000000000000000")+BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
							PlayerPrefs.SetString("gamescore",extraBoost.ToString());
						}
						else if(BigInteger.Parse(PlayerPrefs.GetString("gamescore"))>BigInteger.Parse("20000000000000000000000") && BigInteger.Parse(PlayerPrefs.GetString("gamescore"))<=BigInteger.Parse("20000000000000000000000000000"))
						{
							extraBoost=BigInteger.Parse("600000000000000000000000")+BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
							PlayerPrefs.SetString("gamescore",extraBoost.ToString());
						}
						else if(BigInteger.Parse(PlayerPrefs.GetString("gamescore"))>BigInteger.Parse("20000000000000000000000000000") && BigInteger.Parse(PlayerPrefs.GetString("gamescore"))<=BigInteger.Parse("20000000000000000000000000000000000"))
						{
							extraBoost=BigInteger.Parse("600000000000000000000000000000")+BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
							PlayerPrefs.SetString("gamescore",extraBoost.ToString());
						}
						else if(BigInteger.Parse(PlayerPrefs.GetString("gamescore"))>BigInteger.Parse("20000000000000000000000000000000000") && BigInteger.Parse(PlayerPrefs.GetString("gamescore"))<=BigInteger.Parse("20000000000000000000000000000000000000000000000"))
						{
							extraBoost=BigInteger.Parse("600000000000000000000000000000000000000")+BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
							PlayerPrefs.SetString("gamescore",extraBoost.ToString());
						}
						else if(BigInteger.Parse(PlayerPrefs.GetString("gamescore"))>BigInteger.Parse("20000000000000000000000000000000000000000000000"))
						{
							extraBoost=BigInteger.Parse("600000000000000000000000000000000000000000000000000")+BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
							PlayerPrefs.SetString("gamescore",extraBoost.ToString());
						}


						if(PlayerPrefs.GetString("gamescore").Length<=6)
						{
							gameScoreLabel.text ="$ " +CalculationBelow(PlayerPrefs.GetString("gamescore"));
						}
						else
						{
							gameScoreLabel.text ="$ " +Calculations(PlayerPrefs.GetString("gamescore"));
						}
						PlayerPrefs.SetInt("noFbiOnpurchase",1);
						commonIAPPopup.SetActive(true);


						for(int i=0;i<commonIAPPopupLables.Length;i++)
						{
							commonIAPPopupLables[i].SetActive(false);
						}

						// Label 15 requires commonIAPPopupLables to hold at least 16 entries.
						commonIAPPopupLables[15].SetActive(true);
						PlayerPrefs.SetInt("starterpacksmartphonetycoon2nac",1);
					}
					// Ad removal again runs outside the one-time block, on every successful
					// callback for this product.
					PlayerPrefs.SetInt("purchasednoads",1);
					Prime31.AdMob.destroyBanner();
					if (!facebookNoBannerBool) {
						AdViewTest.instance.OnDestroy ();
					}
					storewaitPopUp.SetActive(false);
					specialDealPopup.SetActive(false);
					Analytics.CustomEvent
					("starterpack.earth.success");

					PlayerPrefs.SetInt ("starterpackBrought", 1);
				}
				// The failure path only logs, hides the waiting popup and records the ".unsuccess"
				// event; the score and flags are left untouched.
				if (!didSucceed) {
					Debug.Log ("purchase error: " + error);
					storewaitPopUp.SetActive (false);
					Analytics.CustomEvent
					("starterpack.earth.unsuccess");
				}
			} );
	}
	/// <summary>
	/// Best deal handler without auto-clicker. It uses the same crazyBoost table and
	/// bestdealBrought flag as Deal250OFFClick, but its own grant flag, confirmation label 16 and
	/// no auto-clicker flags.
	/// </summary>
	public void Deal2NoAutoClickerClick()
	{ 
		specialDealPopupCommon ();
		storewaitPopUp.SetActive (true);
		Analytics.CustomEvent
		("bestdeal.earth");

		string productId = "bestdealsmartphonetycoon2nac";
		Prime31.IAP.purchaseNonconsumableProduct( productId, ( didSucceed, error ) =>
			{
				Debug.Log( "purchasing product " + productId + " result: " + didSucceed );

				if( didSucceed )
				{
					if(PlayerPrefs.GetInt("bestdealsmartphonetycoon2nac")==0)
					{
						// Same bands as the other handlers. Example: a score of 20000000001 misses
						// this band by one and takes the next branch, becoming 20000000001 +
						// 1000000000000000.
						if(BigInteger.Parse(PlayerPrefs.GetString("gamescore"))>=BigInteger.Parse("0") && BigInteger.Parse(PlayerPrefs.GetString("gamescore"))<=BigInteger.Parse("20000000000"))
						{
							crazyBoost=BigInteger.Parse("1000000000")+BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
							PlayerPrefs.SetString("gamescore",crazyBoost.ToString());
						}
						else if(BigInteger.Parse(PlayerPrefs.GetString("gamescore"))>BigInteger.Parse("20000000000") && BigInteger.Parse(PlayerPrefs.GetString("gamescore"))<=BigInteger.Parse("20000000000000000"))
						{
							crazyBoost=BigInteger.Parse("1000000000000000")+BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
							PlayerPrefs.SetString("gamescore",crazyBoost.ToString());
						}
						else if(BigInteger.Parse(PlayerPrefs.GetString("gamescore"))>BigInteger.Parse("20000000000000000") && BigInteger.Parse(PlayerPrefs.GetString("gamescore"))<=BigInteger.Parse("20000000000000000000000"))
						{
							crazyBoost=BigInteger.Parse("100000000000000000000")+BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
							PlayerPrefs.SetString("gamescore",crazyBoost.ToString());
						}
						else if(BigInteger.Parse(PlayerPrefs.GetString("gamescore"))>BigInteger.Parse("20000000000000000000000") && BigInteger.Parse(PlayerPrefs.GetString("gamescore"))<=BigInteger.Parse("20000000000000000000000000000"))
						{
							crazyBoost=BigInteger.Parse("100000000000000000000000000")+BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
							PlayerPrefs.SetString("gamescore",crazyBoost.ToString());
						}
						else if(BigInteger.Parse(PlayerPrefs.GetString("gamescore"))>BigInteger.Parse("20000000000000000000000000000") && BigInteger.Parse(PlayerPrefs.GetString("gamescore"))<=BigInteger.Parse("20000000000000000000000000000000000"))
						{
							crazyBoost=BigInteger.Parse("100000000000000000000000000000000")+BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
							PlayerPrefs.SetString("gamescore",crazyBoost.ToString());
						}
						else if(BigInteger.Parse(PlayerPrefs.GetString("gamescore"))>BigInteger.Parse("20000000000000000000000000000000000") && BigInteger.Parse(PlayerPrefs.GetString("gamescore"))<=BigInteger.Parse("20000000000000000000000000000000000000000000000"))
						{
							crazyBoost=BigInteger.Parse("100000000000000000000000000000000000000000")+BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
							PlayerPrefs.SetString("gamescore",crazyBoost.ToString());
						}
						else if(BigInteger.Parse(PlayerPrefs.GetString("gamescore"))>BigInteger.Parse("20000000000000000000000000000000000000000000000"))
						{
							// Any score above the last finite bound gets this largest fixed bonus.
							crazyBoost=BigInteger.Parse("100000000000000000000000000000000000000000000000000000")+BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
							PlayerPrefs.SetString("gamescore",crazyBoost.ToString());
						}


						if(PlayerPrefs.GetString("gamescore").Length<=6)
						{
							gameScoreLabel.text ="$ " +CalculationBelow(PlayerPrefs.GetString("gamescore"));
						}
						else
						{
							gameScoreLabel.text ="$ " +Calculations(PlayerPrefs.GetString("gamescore"));
						}

						PlayerPrefs.SetInt("noFbiOnpurchase",1);
						commonIAPPopup.SetActive(true);


						for(int i=0;i<commonIAPPopupLables.Length;i++)
						{
							commonIAPPopupLables[i].SetActive(false);
						}

						// Index 16 is the highest used across these handlers, so
						// commonIAPPopupLables must have at least 17 entries for all four to work.
						commonIAPPopupLables[16].SetActive(true);
						PlayerPrefs.SetInt("bestdealsmartphonetycoon2nac",1);
					}
					// As in the other handlers, ads are removed and the deal popup closed on every
					// success, whether or not the bonus was granted.
					PlayerPrefs.SetInt("purchasednoads",1);
					Prime31.AdMob.destroyBanner();
					if (!facebookNoBannerBool) {
						AdViewTest.instance.OnDestroy ();
					}
					specialDealPopup.SetActive(false);
					storewaitPopUp.SetActive(false);
					Analytics.CustomEvent
					("bestdeal.earth.success");

					PlayerPrefs.SetInt ("bestdealBrought", 1);
				}
				// Exactly one of the success and failure blocks runs, and both hide
				// storewaitPopUp, so the waiting popup never stays up after a result arrives.
				if (!didSucceed) {
					Debug.Log ("purchase error: " + error);
					storewaitPopUp.SetActive (false);
					Analytics.CustomEvent
					("bestdeal.earth.unsuccess");
				}
			} );
	}
}
