/*
 * Runs the two special-deal purchases and applies their rewards to saved game state. Each click
 * handler first calls specialDealPopupCommon, shows the waiting popup and sends a start analytics
 * event. It then hands a product id to IAP.purchaseNonconsumableProduct, and all further work
 * happens in the callback the store invokes with the result. On success the handlers write reward
 * flags and values into PlayerPrefs, where every large number is kept as decimal text and
 * round-tripped through BigInteger, then remove banner ads and show the shared confirmation popup
 * with one label picked by index. On failure they only log, hide the waiting popup and send a
 * failure event.
 */
using UnityEngine;
using UnityEngine.Advertisements;
using UnityEngine.UI;
using Prime31;
using UnityEngine.Analytics;
using System.Numerics;

public partial class GameManager : MonoBehaviour
{
    /// <summary>
    /// Handler for the ultra double deal. The doubling of saved values happens at most once per
    /// saved profile, guarded by a PlayerPrefs flag written at the end of the doubling block, while
    /// ad removal and popup closing run on every successful callback.
    /// </summary>
    public void ultradoubleDealNoAutoClickerClick()
    {
        // Runs before the purchase starts, so whatever it sets up is in place regardless of the
        // store result.
        specialDealPopupCommon();
        // Stays visible until the callback hides it on either branch; if the store never calls
        // back it remains shown.
        storewaitPopUp.SetActive(true);
        // The callback later sends this same event name with a .success or .unsuccess suffix, so
        // the start and result events can be paired.
        Analytics.CustomEvent("ultradoubledealsmartphonetycoon.earth");
        string productId = "ultradoubledealsmartphonetycoon";
        // The product id is captured by the lambda and reused in the log line. The lambda body
        // runs only when the store reports, so this method returns without waiting for the
        // purchase.
        IAP.purchaseNonconsumableProduct(productId, (didSucceed, error) =>
        {
            Debug.Log("purchasing product " + productId + " result: " + didSucceed);
            // didSucceed is a plain bool, so exactly one of this block and the failure block below
            // runs per callback.
            if (didSucceed == true)
            {
                // GetInt returns 0 for a missing key, so a first purchase enters this block. Once
                // the flag is set to 1 at the end of the block, any later success callback for the
                // same product skips all doubling and only repeats the ad removal and popup
                // closing below.
                if (PlayerPrefs.GetInt("ultradoubledealsmartphonetycoon") == 0)
                {
                    // gamescore must already hold decimal integer text, as must every key parsed
                    // in this block. If a Parse throws, the rest of the callback does not run:
                    // keys written before it keep their doubled values, and the once-only flag is
                    // not set.
                    BigInteger gamescoreDoubled = BigInteger.Parse("2") * BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                    PlayerPrefs.SetString("gamescore", gamescoreDoubled.ToString());

                    // The label formatter is picked by the character count of the value just
                    // stored. For example, 300000 doubles to 600000, six characters, and goes to
                    // CalculationBelow, while 600000 doubles to 1200000, seven characters, and
                    // goes to Calculations. A score can therefore cross the threshold here.
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }

                    // Each of the 29 territoriesBenifit keys, indices 0 to 28, is doubled by
                    // adding the parsed value to itself and written back under the same key. For
                    // example, 150 becomes 300.
                    BigInteger territoriesBenifit0doubled = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit0")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit0"));
                    PlayerPrefs.SetString("territoriesBenifit0", territoriesBenifit0doubled.ToString());

                    BigInteger territoriesBenifit1doubled = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit1")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit1"));
                    PlayerPrefs.SetString("territoriesBenifit1", territoriesBenifit1doubled.ToString());

                    BigInteger territoriesBenifit2doubled = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit2")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit2"));
                    PlayerPrefs.SetString("territoriesBenifit2", territoriesBenifit2doubled.ToString());

                    BigInteger territoriesBenifit3doubled = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit3")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit3"));
                    PlayerPrefs.SetString("territoriesBenifit3", territoriesBenifit3doubled.ToString());

                    BigInteger territoriesBenifit4doubled = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit4")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit4"));
                    PlayerPrefs.SetString("territoriesBenifit4", territoriesBenifit4doubled.ToString());

                    BigInteger territoriesBenifit5doubled = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit5")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit5"));
                    PlayerPrefs.SetString("territoriesBenifit5", territoriesBenifit5doubled.ToString());

                    BigInteger territoriesBenifit6doubled = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit6")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit6"));
                    PlayerPrefs.SetString("territoriesBenifit6", territoriesBenifit6doubled.ToString());

                    BigInteger territoriesBenifit7doubled = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit7")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit7"));
                    PlayerPrefs.SetString("territoriesBenifit7", territoriesBenifit7doubled.ToString());

                    BigInteger territoriesBenifit8doubled = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit8")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit8"));
                    PlayerPrefs.SetString("territoriesBenifit8", territoriesBenifit8doubled.ToString());
                    BigInteger territoriesBenifit9doubled = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit9")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit9"));
                    PlayerPrefs.SetString("territoriesBenifit9", territoriesBenifit9doubled.ToString());

                    BigInteger territoriesBenifit10doubled = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit10")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit10"));
                    PlayerPrefs.SetString("territoriesBenifit10", territoriesBenifit10doubled.ToString());

                    BigInteger territoriesBenifit11doubled = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit11")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit11"));
                    PlayerPrefs.SetString("territoriesBenifit11", territoriesBenifit11doubled.ToString());

                    BigInteger territoriesBenifit12doubled = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit12")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit12"));
                    PlayerPrefs.SetString("territoriesBenifit12", territoriesBenifit12doubled.ToString());

                    BigInteger territoriesBenifit13doubled = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit13")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit13"));
                    PlayerPrefs.SetString("territoriesBenifit13", territoriesBenifit13doubled.ToString());

                    BigInteger territoriesBenifit14doubled = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit14")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit14"));
                    PlayerPrefs.SetString("territoriesBenifit14", territoriesBenifit14doubled.ToString());

                    BigInteger territoriesBenifit15doubled = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit15")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit15"));
                    PlayerPrefs.SetString("territoriesBenifit15", territoriesBenifit15doubled.ToString());

                    BigInteger territoriesBenifit16doubled = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit16")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit16"));
                    PlayerPrefs.SetString("territoriesBenifit16", territoriesBenifit16doubled.ToString());

                    BigInteger territoriesBenifit17doubled = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit17")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit17"));
                    PlayerPrefs.SetString("territoriesBenifit17", territoriesBenifit17doubled.ToString());

                    BigInteger territoriesBenifit18doubled = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit18")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit18"));
                    PlayerPrefs.SetString("territoriesBenifit18", territoriesBenifit18doubled.ToString());

                    BigInteger territoriesBenifit19doubled = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit19")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit19"));
                    PlayerPrefs.SetString("territoriesBenifit19", territoriesBenifit19doubled.ToString());

                    BigInteger territoriesBenifit20doubled = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit20")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit20"));
                    PlayerPrefs.SetString("territoriesBenifit20", territoriesBenifit20doubled.ToString());

                    BigInteger territoriesBenifit21doubled = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit21")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit21"));
                    PlayerPrefs.SetString("territoriesBenifit21", territoriesBenifit21doubled.ToString());

                    BigInteger territoriesBenifit22doubled = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit22")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit22"));
                    PlayerPrefs.SetString("territoriesBenifit22", territoriesBenifit22doubled.ToString());

                    BigInteger territoriesBenifit23doubled = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit23")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit23"));
                    PlayerPrefs.SetString("territoriesBenifit23", territoriesBenifit23doubled.ToString());

                    BigInteger territoriesBenifit24doubled = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit24")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit24"));
                    PlayerPrefs.SetString("territoriesBenifit24", territoriesBenifit24doubled.ToString());

                    BigInteger territoriesBenifit25doubled = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit25")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit25"));
                    PlayerPrefs.SetString("territoriesBenifit25", territoriesBenifit25doubled.ToString());

                    BigInteger territoriesBenifit26doubled = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit26")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit26"));
                    PlayerPrefs.SetString("territoriesBenifit26", territoriesBenifit26doubled.ToString());

                    BigInteger territoriesBenifit27doubled = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit27")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit27"));
                    PlayerPrefs.SetString("territoriesBenifit27", territoriesBenifit27doubled.ToString());

                    BigInteger territoriesBenifit28doubled = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit28")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit28"));
                    PlayerPrefs.SetString("territoriesBenifit28", territoriesBenifit28doubled.ToString());

                    // territory multistager bigintegers
                    BigInteger doubleterritoriesBenifit0doubled = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit0")) * BigInteger.Parse("2");
                    // The same per-index doubling is applied to doubleterritoriesBenifit 0 to 28,
                    // here done as multiplication by 2, which gives the same result as the
                    // self-addition used above.
                    PlayerPrefs.SetString("doubleterritoriesBenifit0", doubleterritoriesBenifit0doubled.ToString());
                    BigInteger doubleterritoriesBenifit1doubled = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit1")) * BigInteger.Parse("2");
                    PlayerPrefs.SetString("doubleterritoriesBenifit1", doubleterritoriesBenifit1doubled.ToString());
                    BigInteger doubleterritoriesBenifit2doubled = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit2")) * BigInteger.Parse("2");
                    PlayerPrefs.SetString("doubleterritoriesBenifit2", doubleterritoriesBenifit2doubled.ToString());
                    BigInteger doubleterritoriesBenifit3doubled = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit3")) * BigInteger.Parse("2");
                    PlayerPrefs.SetString("doubleterritoriesBenifit3", doubleterritoriesBenifit3doubled.ToString());
                    BigInteger doubleterritoriesBenifit4doubled = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit4")) * BigInteger.Parse("2");
                    PlayerPrefs.SetString("doubleterritoriesBenifit4", doubleterritoriesBenifit4doubled.ToString());
                    BigInteger doubleterritoriesBenifit5doubled = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit5")) * BigInteger.Parse("2");
                    PlayerPrefs.SetString("doubleterritoriesBenifit5", doubleterritoriesBenifit5doubled.ToString());
                    BigInteger doubleterritoriesBenifit6doubled = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit6")) * BigInteger.Parse("2");
                    PlayerPrefs.SetString("doubleterritoriesBenifit6", doubleterritoriesBenifit6doubled.ToString());
                    BigInteger doubleterritoriesBenifit7doubled = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit7")) * BigInteger.Parse("2");
                    PlayerPrefs.SetString("doubleterritoriesBenifit7", doubleterritoriesBenifit7doubled.ToString());
                    BigInteger doubleterritoriesBenifit8doubled = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit8")) * BigInteger.Parse("2");
                    PlayerPrefs.SetString("doubleterritoriesBenifit8", doubleterritoriesBenifit8doubled.ToString());
                    BigInteger doubleterritoriesBenifit9doubled = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit9")) * BigInteger.Parse("2");
                    PlayerPrefs.SetString("doubleterritoriesBenifit9", doubleterritoriesBenifit9doubled.ToString());
                    BigInteger doubleterritoriesBenifit10doubled = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit10")) * BigInteger.Parse("2");
                    PlayerPrefs.SetString("doubleterritoriesBenifit10", doubleterritoriesBenifit10doubled.ToString());
                    BigInteger doubleterritoriesBenifit11doubled = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit11")) * BigInteger.Parse("2");
                    PlayerPrefs.SetString("doubleterritoriesBenifit11", doubleterritoriesBenifit11doubled.ToString());
                    BigInteger doubleterritoriesBenifit12doubled = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit12")) * BigInteger.Parse("2");
                    PlayerPrefs.SetString("doubleterritoriesBenifit12", doubleterritoriesBenifit12doubled.ToString());
                    BigInteger doubleterritoriesBenifit13doubled = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit13")) * BigInteger.Parse("2");
                    PlayerPrefs.SetString("doubleterritoriesBenifit13", doubleterritoriesBenifit13doubled.ToString());
                    BigInteger doubleterritoriesBenifit14doubled = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit14")) * BigInteger.Parse("2");
                    PlayerPrefs.SetString("doubleterritoriesBenifit14", doubleterritoriesBenifit14doubled.ToString());
                    BigInteger doubleterritoriesBenifit15doubled = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit15")) * BigInteger.Parse("2");
                    PlayerPrefs.SetString("doubleterritoriesBenifit15", doubleterritoriesBenifit15doubled.ToString());
                    BigInteger doubleterritoriesBenifit16doubled = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit16")) * BigInteger.Parse("2");
                    PlayerPrefs.SetString("doubleterritoriesBenifit16", doubleterritoriesBenifit16doubled.ToString());
                    BigInteger doubleterritoriesBenifit17doubled = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit17")) * BigInteger.Parse("2");
                    PlayerPrefs.SetString("doubleterritoriesBenifit17", doubleterritoriesBenifit17doubled.ToString());
                    BigInteger doubleterritoriesBenifit18doubled = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit18")) * BigInteger.Parse("2");
                    PlayerPrefs.SetString("doubleterritoriesBenifit18", doubleterritoriesBenifit18doubled.ToString());
                    BigInteger doubleterritoriesBenifit19doubled = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit19")) * BigInteger.Parse("2");
                    PlayerPrefs.SetString("doubleterritoriesBenifit19", doubleterritoriesBenifit19doubled.ToString());
                    BigInteger doubleterritoriesBenifit20doubled = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit20")) * BigInteger.Parse("2");
                    PlayerPrefs.SetString("doubleterritoriesBenifit20", doubleterritoriesBenifit20doubled.ToString());
                    BigInteger doubleterritoriesBenifit21doubled = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit21")) * BigInteger.Parse("2");
                    PlayerPrefs.SetString("doubleterritoriesBenifit21", doubleterritoriesBenifit21doubled.ToString());
                    BigInteger doubleterritoriesBenifit22doubled = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit22")) * BigInteger.Parse("2");
                    PlayerPrefs.SetString("doubleterritoriesBenifit22", doubleterritoriesBenifit22doubled.ToString());
                    BigInteger doubleterritoriesBenifit23doubled = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit23")) * BigInteger.Parse("2");
                    PlayerPrefs.SetString("doubleterritoriesBenifit23", doubleterritoriesBenifit23doubled.ToString());
                    BigInteger doubleterritoriesBenifit24doubled = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit24")) * BigInteger.Parse("2");
                    PlayerPrefs.SetString("doubleterritoriesBenifit24", doubleterritoriesBenifit24doubled.ToString());
                    BigInteger doubleterritoriesBenifit25doubled = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit25")) * BigInteger.Parse("2");
                    PlayerPrefs.SetString("doubleterritoriesBenifit25", doubleterritoriesBenifit25doubled.ToString());
                    BigInteger doubleterritoriesBenifit26doubled = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit26")) * BigInteger.Parse("2");
                    PlayerPrefs.SetString("doubleterritoriesBenifit26", doubleterritoriesBenifit26doubled.ToString());
                    BigInteger doubleterritoriesBenifit27doubled = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit27")) * BigInteger.Parse("2");
                    PlayerPrefs.SetString("doubleterritoriesBenifit27", doubleterritoriesBenifit27doubled.ToString());
                    BigInteger doubleterritoriesBenifit28doubled = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit28")) * BigInteger.Parse("2");
                    PlayerPrefs.SetString("doubleterritoriesBenifit28", doubleterritoriesBenifit28doubled.ToString());

                    //territory total bigintegers
                    BigInteger territorytotaldoubled = BigInteger.Parse(territorytotal) + BigInteger.Parse(territorytotal);
                    // The sum is taken from the in-memory territorytotal field, not from the
                    // stored key, so the saved value becomes twice whatever the field held at this
                    // moment.
                    PlayerPrefs.SetString("territorytotal" , territorytotaldoubled.ToString());
                    // Reloads the field from the key just written, so memory and storage agree
                    // before commonlabelterritoryvalues is called on the next line.
                    territorytotal = PlayerPrefs.GetString("territorytotal");
                    commonlabelterritoryvalues();

                    // Capacity, hours and earned value are doubled after
                    // commonlabelterritoryvalues has already run, and before
                    // commonlabeloperationvalues is called further down, so only the latter runs
                    // after these three keys change.
                    BigInteger totalcapacity = BigInteger.Parse(PlayerPrefs.GetString("totalcapacity")) + BigInteger.Parse(PlayerPrefs.GetString("totalcapacity"));
                    PlayerPrefs.SetString("totalcapacity", totalcapacity.ToString());

                    // time multistager bigintegers
                    BigInteger totalhrs = BigInteger.Parse(PlayerPrefs.GetString("totalhrs")) + BigInteger.Parse(PlayerPrefs.GetString("totalhrs"));
                    // Like every key here, totalhrs is read twice and doubled by self-addition,
                    // for example 12 becomes 24.
                    PlayerPrefs.SetString("totalhrs", totalhrs.ToString());


                    BigInteger earnedvalue = BigInteger.Parse(PlayerPrefs.GetString("earnedvalue")) + BigInteger.Parse(PlayerPrefs.GetString("earnedvalue"));
                    PlayerPrefs.SetString("earnedvalue", earnedvalue.ToString());

                    // Set only on the first purchase, because it sits inside the once-only block.
                    PlayerPrefs.SetInt("noFbiOnpurchase", 1);
                    commonlabeloperationvalues();
                    // Confirmation popup: every label is hidden first, so only the entry at index
                    // 12 shows. The array needs at least 13 entries.
                    commonIAPPopup.SetActive(true);
                    for (int i = 0; i < commonIAPPopupLables.Length; i++)
                    {
                        commonIAPPopupLables[i].SetActive(false);
                    }
                    commonIAPPopupLables[12].SetActive(true);
                    // Written last in the block, after all doubling and the popup, so the guard is
                    // set only when every earlier step has completed.
                    PlayerPrefs.SetInt("ultradoubledealsmartphonetycoon", 1 );
                }
                // Sits outside the once-only block, so the no-ads flag and banner removal are
                // applied on every successful callback, including ones that skip the doubling.
                PlayerPrefs.SetInt("purchasednoads", 1);
                AdMob.destroyBanner();
                // The second ad view is torn down by calling its OnDestroy directly, and only when
                // facebookNoBannerBool is false.
                if(!facebookNoBannerBool)
                {
                    AdViewTest.instance.OnDestroy();
                }
               
                
                storewaitPopUp.SetActive(false);
                // The special-deal popup is closed only on success; the failure branch leaves it
                // open.
                specialDealPopup.SetActive(false);
                Analytics.CustomEvent("ultradoubledealsmartphonetycoon.earth.success");
            }
            // The failure path only logs, hides the waiting popup and reports the failure event;
            // it writes no PlayerPrefs.
            if (didSucceed == false)
            {
                Debug.Log("purchase error: " + error);
                storewaitPopUp.SetActive(false);
                Analytics.CustomEvent("ultradoubledealsmartphonetycoon.earth.unsuccess");
            }

        });
    }
    /// <summary>
    /// Handler for the sweet deal, which turns on the permanent auto-clicker and removes ads.
    /// Unlike the ultra deal it has no once-only guard, but every step is a fixed write or hide, so
    /// a repeated success callback leaves the same state.
    /// </summary>
    public void sweetDealeClick()
    {
        specialDealPopupCommon();
        storewaitPopUp.SetActive(true);
        Analytics.CustomEvent("sweetdealsmartphonetycoon.earth");
        string productId = "sweetdealsmartphonetycoon";
        IAP.purchaseNonconsumableProduct(productId, (didSucceed, error) =>
        {
            Debug.Log("purchasing product " + productId + " result: " + didSucceed);
            if (didSucceed == true)
            {
                // Both auto-clicker flags are set to 1 together on each success.
                PlayerPrefs.SetInt("autoclickerlifeonce", 1);
                PlayerPrefs.SetInt("autoclickerlifeon", 1);
                // The store panel is closed here as well as the special-deal popup, which the
                // ultra deal handler does not do.
                store.SetActive(false);
                PlayerPrefs.SetInt("purchasednoads", 1);
                AdMob.destroyBanner();
                // The same condition as !facebookNoBannerBool in the other handler.
                if (facebookNoBannerBool != true)
                {
                    AdViewTest.instance.OnDestroy();
                }
                storewaitPopUp.SetActive(false);
                specialDealPopup.SetActive(false);
                // The confirmation popup shows only the label at index 13, so the array needs at
                // least 14 entries.
                commonIAPPopup.SetActive(true);
                for (int i = 0; i < commonIAPPopupLables.Length; i++)
                {
                    commonIAPPopupLables[i].SetActive(false);
                }
                commonIAPPopupLables[13].SetActive(true);
                Analytics.CustomEvent("sweetdealsmartphonetycoon.earth.success");
            }

           

            // Mirrors the ultra deal's failure path: log, hide the waiting popup and send the
            // failure event. The special-deal popup stays open and no PlayerPrefs are written.
            if (didSucceed  == false)
            {
                Debug.Log("purchase error: " + error);
                storewaitPopUp.SetActive(false);
                Analytics.CustomEvent("sweetdealsmartphonetycoon.earth.unsuccess");
            }
        });
    }

}
