/*
 * Restores earlier store purchases and sells two one-time deal bundles, keeping all resulting
 * state in PlayerPrefs. Restoreclick hands Prime31's restore a callback that turns a restored
 * product id into unlock flags and removes banner ads. It then shows one store overlay and sends a
 * list of product ids to Google billing's inventory query. Deal1Click and Deal2Click each start a
 * non-consumable purchase. On success they add a tiered cash bonus to the decimal string under
 * "gamescore" once per product flag, refresh the score label and turn off ads; on failure they
 * only hide the wait popup and log an analytics event.
 */
using UnityEngine;
using System;
using System.Linq;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using UnityEngine.Analytics;
using Prime31;
using System.Text;

public partial class GameManager : MonoBehaviour {

	/// <summary>
	/// Starts a restore of completed purchases and records it in analytics. The callback does all
	/// the unlocking, while the overlay and inventory steps at the end of this method run right
	/// after the restore call, outside the callback.
	/// </summary>
	public void Restoreclick()
	{
		Analytics.CustomEvent ("restore.earth");
		 // The checks below match with Contains, not equality, and none of them is an else-branch.
		 // One id can therefore satisfy several blocks, and each block it satisfies runs. For
		 // example, "starterpacksmartphonetycoon2nac50off" also contains
		 // "starterpacksmartphonetycoon2nac" and "starterpacksmartphonetycoon2".
		 Prime31.IAP.restoreCompletedTransactions((productId) => {

			Debug.Log("restored purchased product: " + productId);
			if(productId.Contains("smartphonetycoonremoveads"))
			{
				PlayerPrefs.SetInt("purchasednoads",1);
				// Every block repeats this ad teardown. The AdMob banner is always destroyed, and
				// AdViewTest.instance.OnDestroy is called only when facebookNoBannerBool is false.
				Prime31.AdMob.destroyBanner();

				if(!facebookNoBannerBool)
				{
					AdViewTest.instance.OnDestroy();
				}


			}
			// This product sets both autoclicker keys as well as the no-ads flag, but it writes no
			// flag of its own.
			if(productId.Contains("smartphonetycoonautoclickerforever"))
			{
				PlayerPrefs.SetInt("autoclickerlifeonce",1);
				PlayerPrefs.SetInt("autoclickerlifeon",1);
				PlayerPrefs.SetInt("purchasednoads",1);
				Prime31.AdMob.destroyBanner();

				if(!facebookNoBannerBool)
				{
					AdViewTest.instance.OnDestroy();
				}
			}

			// A restore writes only the product flag and grants no cash. Because Deal1Click grants
			// its cash bonus only while this key is 0, restoring first means a later Deal1Click
			// success skips the bonus. The "...nac" and "...nac50off" ids also pass this test.
			if (productId.Contains("starterpacksmartphonetycoon2")) {
				PlayerPrefs.SetInt ("purchasednoads", 1);
				Prime31.AdMob.destroyBanner ();

				if(!facebookNoBannerBool)
				{
					AdViewTest.instance.OnDestroy();
				}

				PlayerPrefs.SetInt ("starterpacksmartphonetycoon2", 1);
			}

			// "bestdealsmartphonetycoon2nac" contains this id, so restoring that product also runs
			// this block and sets the autoclicker keys.
			if (productId.Contains("bestdealsmartphonetycoon2"))
			{
				PlayerPrefs.SetInt ("purchasednoads", 1);
				Prime31.AdMob.destroyBanner ();
				if(!facebookNoBannerBool)
				{
					AdViewTest.instance.OnDestroy();
				}
				PlayerPrefs.SetInt ("bestdealsmartphonetycoon2", 1);
				PlayerPrefs.SetInt("autoclickerlifeonce",1);
				PlayerPrefs.SetInt("autoclickerlifeon",1);
			}


			// The 50-off starter pack behaves like the plain starter pack: no-ads plus its own
			// flag, with no autoclicker keys.
			if (productId.Contains("starterpack50offsmartphonetycoon2")) 
			{
				PlayerPrefs.SetInt ("purchasednoads", 1);
				Prime31.AdMob.destroyBanner ();
				if(!facebookNoBannerBool)
				{
					AdViewTest.instance.OnDestroy();
				}

				PlayerPrefs.SetInt ("starterpack50offsmartphonetycoon2", 1);
			}

			// The 50-off best deal mirrors the plain best deal, including both autoclicker keys.
			if (productId.Contains("bestdeal50offsmartphonetycoon2")) 
			{
				PlayerPrefs.SetInt ("purchasednoads", 1);
				Prime31.AdMob.destroyBanner ();
				if(!facebookNoBannerBool)
				{
					AdViewTest.instance.OnDestroy();
				}
				PlayerPrefs.SetInt ("bestdeal50offsmartphonetycoon2", 1);
				PlayerPrefs.SetInt("autoclickerlifeonce",1);
				PlayerPrefs.SetInt("autoclickerlifeon",1);
			}




			// "starterpacksmartphonetycoon2nac50off" contains this string, so it sets this flag as
			// well as its own.
			if (productId.Contains("starterpacksmartphonetycoon2nac")) {
				PlayerPrefs.SetInt ("purchasednoads", 1);
				Prime31.AdMob.destroyBanner ();

				if(!facebookNoBannerBool)
				{
					AdViewTest.instance.OnDestroy();
				}

				PlayerPrefs.SetInt ("starterpacksmartphonetycoon2nac", 1);
			}
			if (productId.Contains("bestdealsmartphonetycoon2nac"))
			{
				PlayerPrefs.SetInt ("purchasednoads", 1);
				Prime31.AdMob.destroyBanner ();
				if(!facebookNoBannerBool)
				{
					AdViewTest.instance.OnDestroy();
				}
				PlayerPrefs.SetInt ("bestdealsmartphonetycoon2nac", 1);
			}
			// This block and the next are reached only by the 50-off ids. The shorter ids checked
			// above are substrings of these ids, not the other way round.
			if (productId.Contains("starterpacksmartphonetycoon2nac50off"))
			{
				PlayerPrefs.SetInt ("purchasednoads", 1);
				Prime31.AdMob.destroyBanner ();
				if(!facebookNoBannerBool)
				{
					AdViewTest.instance.OnDestroy();
				}
				PlayerPrefs.SetInt ("starterpacksmartphonetycoon2nac50off", 1);
			}
			if (productId.Contains("bestdealsmartphonetycoon2nac50off")) 
			{
				PlayerPrefs.SetInt ("purchasednoads", 1);
				Prime31.AdMob.destroyBanner ();
				if(!facebookNoBannerBool)
				{
					AdViewTest.instance.OnDestroy();
				}
				PlayerPrefs.SetInt ("bestdealsmartphonetycoon2nac50off", 1);
			}

			if (productId.Contains("ultradoubledealsmartphonetycoon")) {
				PlayerPrefs.SetInt ("purchasednoads", 1);
				Prime31.AdMob.destroyBanner ();

				if(!facebookNoBannerBool)
				{
					AdViewTest.instance.OnDestroy();
				}

				PlayerPrefs.SetInt ("ultradoubledealsmartphonetycoon", 1);
			}
			// This deal sets the autoclicker keys and no-ads but writes no flag named after
			// itself.
			if (productId.Contains("sweetdealsmartphonetycoon"))
			{
				PlayerPrefs.SetInt("autoclickerlifeonce",1);
				PlayerPrefs.SetInt("autoclickerlifeon",1);
				PlayerPrefs.SetInt ("purchasednoads", 1);
				Prime31.AdMob.destroyBanner ();
				if(!facebookNoBannerBool)
				{
					AdViewTest.instance.OnDestroy();
				}
			}
			if (productId.Contains("crazydealsmartphonetycoon")) {
				PlayerPrefs.SetInt ("purchasednoads", 1);
				Prime31.AdMob.destroyBanner ();

				if(!facebookNoBannerBool)
				{
					AdViewTest.instance.OnDestroy();
				}

				PlayerPrefs.SetInt ("crazydealsmartphonetycoon", 1);
			}

			// "holidayspecialdeal50off" also satisfies this test, so restoring the 50-off product
			// sets this key too.
			if (productId.Contains("holidayspecialdeal")) {
				PlayerPrefs.SetInt ("purchasednoads", 1);
				Prime31.AdMob.destroyBanner ();

				if(!facebookNoBannerBool)
				{
					AdViewTest.instance.OnDestroy();
				}

				PlayerPrefs.SetInt ("holidayspecialdeal", 1);
			}
			if (productId.Contains("holidayboostdeal")) {
				PlayerPrefs.SetInt ("purchasednoads", 1);
				Prime31.AdMob.destroyBanner ();

				if(!facebookNoBannerBool)
				{
					AdViewTest.instance.OnDestroy();
				}

				PlayerPrefs.SetInt ("holidayboostdeal", 1);
			}
			// "easyboostdealnac", "easyboostdeal50off" and "easyboostdealnac50off" all contain
			// this string. Restoring any of them therefore runs this block and sets both
			// autoclicker keys.
			if (productId.Contains("easyboostdeal")) 
			{
				PlayerPrefs.SetInt ("purchasednoads", 1);
				Prime31.AdMob.destroyBanner ();

				if(!facebookNoBannerBool)
				{
					AdViewTest.instance.OnDestroy();
				}
				PlayerPrefs.SetInt("autoclickerlifeonce",1);
				PlayerPrefs.SetInt("autoclickerlifeon",1);

			}
			// "easyboostdealnac50off" also matches here, so it sets the "easyboostdealnac" key
			// along with its own.
			if (productId.Contains("easyboostdealnac"))
			{
				PlayerPrefs.SetInt ("purchasednoads", 1);
				Prime31.AdMob.destroyBanner ();

				if(!facebookNoBannerBool)
				{
					AdViewTest.instance.OnDestroy();
				}

				PlayerPrefs.SetInt ("easyboostdealnac", 1);
			}
			if (productId.Contains("superboostdeal")) {
				PlayerPrefs.SetInt ("purchasednoads", 1);
				Prime31.AdMob.destroyBanner ();

				if(!facebookNoBannerBool)
				{
					AdViewTest.instance.OnDestroy();
				}

				PlayerPrefs.SetInt ("superboostdeal", 1);
			}
			if (productId.Contains("coolchristmasdeal")) {
				PlayerPrefs.SetInt ("purchasednoads", 1);
				Prime31.AdMob.destroyBanner ();

				if(!facebookNoBannerBool)
				{
					AdViewTest.instance.OnDestroy();
				}

				PlayerPrefs.SetInt ("coolchristmasdeal", 1);
			}
			if (productId.Contains("fivexspecialdeal")) {
				PlayerPrefs.SetInt ("purchasednoads", 1);
				Prime31.AdMob.destroyBanner ();

				if(!facebookNoBannerBool)
				{
					AdViewTest.instance.OnDestroy();
				}

				PlayerPrefs.SetInt ("fivexspecialdeal", 1);
			}

			// From here on, each 50-off variant sets its own key. The non-50-off block above has
			// already run for the same id, because its shorter id is a substring.
			if (productId.Contains("holidayspecialdeal50off")) {
				PlayerPrefs.SetInt ("purchasednoads", 1);
				Prime31.AdMob.destroyBanner ();

				if(!facebookNoBannerBool)
				{
					AdViewTest.instance.OnDestroy();
				}

				PlayerPrefs.SetInt ("holidayspecialdeal50off", 1);
			}
			if (productId.Contains("holidayboostdeal50off")) {
				PlayerPrefs.SetInt ("purchasednoads", 1);
				Prime31.AdMob.destroyBanner ();

				if(!facebookNoBannerBool)
				{
					AdViewTest.instance.OnDestroy();
				}

				PlayerPrefs.SetInt ("holidayboostdeal50off", 1);
			}
			if (productId.Contains("easyboostdeal50off"))
			{
				PlayerPrefs.SetInt ("purchasednoads", 1);
				Prime31.AdMob.destroyBanner ();

				if(!facebookNoBannerBool)
				{
					AdViewTest.instance.OnDestroy();
				}
				PlayerPrefs.SetInt("autoclickerlifeonce",1);
				PlayerPrefs.SetInt("autoclickerlifeon",1);
			}
			if (productId.Contains("easyboostdealnac50off")) 
			{
				PlayerPrefs.SetInt ("purchasednoads", 1);
				Prime31.AdMob.destroyBanner ();

				if(!facebookNoBannerBool)
				{
					AdViewTest.instance.OnDestroy();
				}

				PlayerPrefs.SetInt ("easyboostdealnac50off", 1);
			}
			if (productId.Contains("superboostdeal50off")) {
				PlayerPrefs.SetInt ("purchasednoads", 1);
				Prime31.AdMob.destroyBanner ();

				if(!facebookNoBannerBool)
				{
					AdViewTest.instance.OnDestroy();
				}

				PlayerPrefs.SetInt ("superboostdeal50off", 1);
			}
			if (productId.Contains("coolchristmasdeal50off")) {
				PlayerPrefs.SetInt ("purchasednoads", 1);
				Prime31.AdMob.destroyBanner ();

				if(!facebookNoBannerBool)
				{
					AdViewTest.instance.OnDestroy();
				}

				PlayerPrefs.SetInt ("coolchristmasdeal50off", 1);
			}
			if (productId.Contains("fivexspecialdeal50off")) {
				PlayerPrefs.SetInt ("purchasednoads", 1);
				Prime31.AdMob.destroyBanner ();

				if(!facebookNoBannerBool)
				{
					AdViewTest.instance.OnDestroy();
				}

				PlayerPrefs.SetInt ("fivexspecialdeal50off", 1);
			}



		});


		// The loop hides every store overlay, and then exactly one is shown. Index 11 requires
		// storeTransperntBox to hold at least twelve entries; otherwise the access throws.
		for (int i = 0; i < storeTransperntBox.Length; i++) 
		{
			storeTransperntBox [i].gameObject.SetActive (false);
		}
		storeTransperntBox [11].gameObject.SetActive (true);

		// These ids are passed to Google billing's inventory query. The restore callback above
		// works from whatever ids the restore returns, not from this list.
		var productIds = new[]{"smartphonetycoonremoveads","smartphonetycoonautoclickerforever","starterpacksmartphonetycoon2","bestdealsmartphonetycoon2","starterpack50offsmartphonetycoon2","bestdeal50offsmartphonetycoon2",
			"ultradoubledealsmartphonetycoon","sweetdealsmartphonetycoon","crazydealsmartphonetycoon","starterpacksmartphonetycoon2nac","bestdealsmartphonetycoon2nac","starterpacksmartphonetycoon2nac50off","bestdealsmartphonetycoon2nac50off",
			"holidayboostdeal","easyboostdeal","easyboostdealnac","superboostdeal","coolchristmasdeal","fivexspecialdeal","holidayspecialdeal50off","holidayboostdeal50off","easyboostdeal50off",
			"easyboostdealnac50off","superboostdeal50off","coolchristmasdeal50off","fivexspecialdeal50off","starterpacksmartphonetycoon2nac","bestdealsmartphonetycoon2nac","starterpacksmartphonetycoon2nac50off","bestdealsmartphonetycoon2nac50off"};
		Prime31.GoogleIAB.queryInventory( productIds );

	}



	/// <summary>
	/// Closes the result popup that Deal1Click and Deal2Click open after a first-time grant.
	/// </summary>
	public void commonIAPPopupClick()
	{
		commonIAPPopup.SetActive (false);
	}

	/// <summary>
	/// Buys the starter pack. The wait popup stays up until the purchase callback reports either
	/// outcome.
	/// </summary>
	public void Deal1Click()
	{

		specialDealPopupCommon ();
		storewaitPopUp.SetActive (true);
		Analytics.CustomEvent ("starterpack.earth");
		var productId = "starterpacksmartphonetycoon2";

		// The purchase callback handles success and failure with two separate ifs on the same
		// bool, so exactly one of them runs.
		Prime31.IAP.purchaseNonconsumableProduct(productId, (didSucceed, error) => {

			Debug.Log("purchasing product " + productId + " result: " + didSucceed);
			if(didSucceed)
			{
				// The cash bonus, popups and flag are granted only while
				// "starterpacksmartphonetycoon2" is 0. The flag is set to 1 at the end of this
				// block, so buying again, or buying after a restore, grants no second bonus.
				if(PlayerPrefs.GetInt("starterpacksmartphonetycoon2") == 0)
				{
					// Each tier tests the stored score against a range and adds a fixed bonus,
					// with bounds at 2e10, 2e16, 2e22, 2e28, 2e34 and 2e46. For example, a score
					// of "15000000000" is 1.5e10, which is at most 2e10, so 6,000,000 is added and
					// 15006000000 is stored. A negative score matches no tier and stays unchanged.
					// A stored value that is not an integer makes BigInteger.Parse throw.
					if(System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse("0") && System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore"))
						<=  System.Numerics.BigInteger.Parse("20000000000"))
					{
						// extraBoost only holds the sum before it is written back as a decimal
						// string. The string form lets the score exceed any fixed-width integer.
						extraBoost = System.Numerics.BigInteger.Parse("6000000") + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
						PlayerPrefs.SetString("gamescore",extraBoost.ToString());
					}
					else if(System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > System.Numerics.BigInteger.Parse("20000000000") && System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore"))
						<=  System.Numerics.BigInteger.Parse("20000000000000000"))
					{
						extraBoost = System.Numerics.BigInteger.Parse("600000000000") + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
						PlayerPrefs.SetString("gamescore",extraBoost.ToString());
					}
					else if(System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > System.Numerics.BigInteger.Parse("20000000000000000") && System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore"))
						<=  System.Numerics.BigInteger.Parse("20000000000000000000000"))
					{
						extraBoost = System.Numerics.BigInteger.Parse("600000000000000000") + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
						PlayerPrefs.SetString("gamescore",extraBoost.ToString());
					}
					else if(System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > System.Numerics.BigInteger.Parse("20000000000000000000000") && System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore"))
						<=  System.Numerics.BigInteger.Parse("20000000000000000000000000000"))
					{
						extraBoost = System.Numerics.BigInteger.Parse("600000000000000000000000") + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
						PlayerPrefs.SetString("gamescore",extraBoost.ToString());
					}

					else if(System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > System.Numerics.BigInteger.Parse("20000000000000000000000000000") && System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore"))
						<=  System.Numerics.BigInteger.Parse("20000000000000000000000000000000000"))
					{
						extraBoost = System.Numerics.BigInteger.Parse("600000000000000000000000000000") + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
						PlayerPrefs.SetString("gamescore",extraBoost.ToString());
					}

					else if(System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > System.Numerics.BigInteger.Parse("20000000000000000000000000000000000") && System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore"))
						<=  System.Numerics.BigInteger.Parse("20000000000000000000000000000000000000000000000"))
					{
						extraBoost = System.Numerics.BigInteger.Parse("600000000000000000000000000000000000000") + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
						PlayerPrefs.SetString("gamescore",extraBoost.ToString());
					}
					else if(System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > System.Numerics.BigInteger.Parse("20000000000000000000000000000000000000000000000"))
					{
						// The last tier has no upper bound, so any score above 2e46 gets this
						// bonus.
						extraBoost = System.Numerics.BigInteger.Parse("600000000000000000000000000000000000000000000000000") + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
						PlayerPrefs.SetString("gamescore",extraBoost.ToString());
					}




					// The label format is chosen by digit count: a score of up to six characters,
					// such as "999999", goes through CalculationBelow, and a score like "1000000"
					// (seven characters) goes through Calculations. The score is read back from
					// PlayerPrefs, so the label shows the value just saved.
					if(PlayerPrefs.GetString("gamescore").Length <= 6)
					{
						gameScoreLabel.text = "$ " +  CalculationBelow (PlayerPrefs.GetString ("gamescore"));
					}
					else
					{
						gameScoreLabel.text = "$ " +  Calculations (PlayerPrefs.GetString ("gamescore"));
					}

					PlayerPrefs.SetInt ("noFbiOnpurchase",1);

					autoclickerPopUp.SetActive(true);


					// The starter pack also opens the autoclicker popup and sets the 60-second
					// autoclick key. Deal2Click sets the lifetime autoclicker keys instead.
					PlayerPrefs.SetInt("magicautoclick60Sec",1);


					commonIAPPopup.SetActive (true);
					// The loop hides every label in the shared result popup, then shows the one
					// for this product. Index 10 needs at least eleven labels.
					for (int i = 0; i < commonIAPPopupLables.Length; i++) 
					{
						commonIAPPopupLables [i].SetActive (false);
					}
					commonIAPPopupLables [10].SetActive (true);
					PlayerPrefs.SetInt ("starterpacksmartphonetycoon2", 1);
				}

				// Ad removal, closing the popups, the success event and "starterpackBrought" run
				// on every successful purchase, whether or not the bonus block ran.
				PlayerPrefs.SetInt ("purchasednoads",1);
				Prime31.AdMob.destroyBanner ();

				if(!facebookNoBannerBool)
				{
					AdViewTest.instance.OnDestroy();
				}

				storewaitPopUp.SetActive (false);
				specialDealPopup.SetActive (false);
				Analytics.CustomEvent ("starterpack.earth.success");
				PlayerPrefs.SetInt ("starterpackBrought", 1);
			}
			if(!didSucceed)
			{
				Debug.Log("purchase error: " + error);
				storewaitPopUp.SetActive (false);
				Analytics.CustomEvent ("starterpack.earth.unsuccess");
			}

		});

	}
	/// <summary>
	/// Buys the best deal. The flow matches Deal1Click, with a larger tiered bonus, result label
	/// 11, and lifetime autoclicker keys in place of the 60-second autoclick.
	/// </summary>
	public void Deal2Click()
	{
		specialDealPopupCommon ();
		storewaitPopUp.SetActive (true);
		Analytics.CustomEvent ("bestdeal.earth");
		var productId = "bestdealsmartphonetycoon2";

		Prime31.IAP.purchaseNonconsumableProduct(productId, (didSucceed, error) => {

			Debug.Log("purchasing product " + productId + " result: " + didSucceed);
			if(didSucceed)
			{
				// The cash grant is guarded once per product by the "bestdealsmartphonetycoon2"
				// key. A restore of this product, or of its "nac" variant, sets that key, so a
				// later purchase skips the bonus.
				if(PlayerPrefs.GetInt("bestdealsmartphonetycoon2") == 0)
				{
					// Same tier bounds as the starter pack, with larger bonuses. For example, a
					// score of "30000000000" (3e10) is above 2e10 and at most 2e16, so 1e15 is
					// added, giving 1000030000000000.
					if(System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse("0") && System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore"))
						<=  System.Numerics.BigInteger.Parse("20000000000"))
					{
						crazyBoost = System.Numerics.BigInteger.Parse("1000000000") + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
						PlayerPrefs.SetString("gamescore",crazyBoost.ToString());
					}
					else if(System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > System.Numerics.BigInteger.Parse("20000000000") && System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore"))
						<=  System.Numerics.BigInteger.Parse("20000000000000000"))
					{
						crazyBoost = System.Numerics.BigInteger.Parse("1000000000000000") + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
						PlayerPrefs.SetString("gamescore",crazyBoost.ToString());
					}
					else if(System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > System.Numerics.BigInteger.Parse("20000000000000000") && System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore"))
						<=  System.Numerics.BigInteger.Parse("20000000000000000000000"))
					{
						crazyBoost = System.Numerics.BigInteger.Parse("100000000000000000000") + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
						PlayerPrefs.SetString("gamescore",crazyBoost.ToString());
					}
					else if(System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > System.Numerics.BigInteger.Parse("20000000000000000000000") && System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore"))
						<=  System.Numerics.BigInteger.Parse("20000000000000000000000000000"))
					{
						crazyBoost = System.Numerics.BigInteger.Parse("100000000000000000000000000") + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
						PlayerPrefs.SetString("gamescore",crazyBoost.ToString());
					}

					else if(System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > System.Numerics.BigInteger.Parse("20000000000000000000000000000") && System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore"))
						<=  System.Numerics.BigInteger.Parse("20000000000000000000000000000000000"))
					{
						crazyBoost = System.Numerics.BigInteger.Parse("100000000000000000000000000000000") + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
						PlayerPrefs.SetString("gamescore",crazyBoost.ToString());
					}

					else if(System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > System.Numerics.BigInteger.Parse("20000000000000000000000000000000000") && System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore"))
						<=  System.Numerics.BigInteger.Parse("20000000000000000000000000000000000000000000000"))
					{
						crazyBoost = System.Numerics.BigInteger.Parse("100000000000000000000000000000000000000000") + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
						PlayerPrefs.SetString("gamescore",crazyBoost.ToString());
					}
					else if(System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > System.Numerics.BigInteger.Parse("20000000000000000000000000000000000000000000000"))
					{
						// Scores above 2e46 fall into this open-ended tier.
						crazyBoost = System.Numerics.BigInteger.Parse("100000000000000000000000000000000000000000000000000000") + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
						PlayerPrefs.SetString("gamescore",crazyBoost.ToString());
					}






					if(PlayerPrefs.GetString("gamescore").Length <= 6)
					{
						gameScoreLabel.text = "$ " +  CalculationBelow (PlayerPrefs.GetString ("gamescore"));
					}
					else
					{
						gameScoreLabel.text = "$ " +  Calculations (PlayerPrefs.GetString ("gamescore"));
					}

					PlayerPrefs.SetInt ("noFbiOnpurchase",1);

					commonIAPPopup.SetActive (true);
					for (int i = 0; i < commonIAPPopupLables.Length; i++) 
					{
						commonIAPPopupLables [i].SetActive (false);
					}
					// Label 11 is this deal's entry in the result popup, so commonIAPPopupLables
					// needs at least twelve entries.
					commonIAPPopupLables [11].SetActive (true);
					PlayerPrefs.SetInt ("bestdealsmartphonetycoon2", 1);
				}

				PlayerPrefs.SetInt ("purchasednoads",1);
				Prime31.AdMob.destroyBanner ();

				if(!facebookNoBannerBool)
				{
					AdViewTest.instance.OnDestroy();
				}


				// Unlike the cash bonus, the lifetime autoclicker keys are set on every successful
				// purchase, outside the once-only guard.
				PlayerPrefs.SetInt("autoclickerlifeonce",1);
				PlayerPrefs.SetInt("autoclickerlifeon",1);

				specialDealPopup.SetActive (false);
				storewaitPopUp.SetActive (false);
				Analytics.CustomEvent ("bestdeal.earth.success");
				PlayerPrefs.SetInt ("bestdealBrought", 1);
			}
			// On failure, no PlayerPrefs key changes. Only the wait popup closes and the failure
			// analytics event is sent.
			if(!didSucceed)
			{
				Debug.Log("purchase error: " + error);
				storewaitPopUp.SetActive (false);
				Analytics.CustomEvent ("bestdeal.earth.unsuccess");
			}
				
		});

	}
}
