/*
 * Two store purchase handlers that, on the first successful purchase of each deal, grow the
 * player's saved progress. Each click shows a wait popup, sends an analytics event and hands a
 * callback to IAP.purchaseNonconsumableProduct, and that callback does all the work once the store
 * answers. Every large number is kept in PlayerPrefs as a decimal string. It is parsed to
 * BigInteger, changed and written back as a string, so values far beyond the range of long stay
 * exact. A per-product int flag lets the reward run only once, while ad removal and popup cleanup
 * run on every success.
 */
using Prime31;
using UnityEngine;
using System.Numerics;
using UnityEngine.Analytics;

public partial class GameManager : MonoBehaviour
{
    /// <summary>
    /// Doubles the score, all territory benefit keys, the territory total and three farm keys, then
    /// shows the label at index 19 of the shared purchase popup. specialDealPopupCommon runs first,
    /// before the wait popup is shown.
    /// </summary>
    public void HolidaySpecialClick()
    {
        specialDealPopupCommon();
        storewaitPopUp.SetActive(true);
        // Counted before the store is asked, so it pairs with the .success or .unsuccess event
        // that the callback sends for the same product.
        Analytics.CustomEvent("holidayspecialdeal.earth");
        string productId = "holidayspecialdeal";

        // The lambda captures productId and runs only after the store replies. Until then
        // storewaitPopUp stays visible, and one of the two branches below hides it.
        IAP.purchaseNonconsumableProduct(productId, (didSucceed, error) =>
        {
            // didSucceed is printed as True or False in the log line.
            Debug.Log("purchasing product " + productId + " result: " + didSucceed);

            if (didSucceed)
            {
                // GetInt returns 0 for a key that was never set, so the first success enters this
                // block. The flag is written as 1 only after every reward step, so later successes
                // skip straight to the ad removal below.
                if (PlayerPrefs.GetInt("holidayspecialdeal") == 0)
                {
                    // Every key read in this block must already hold a decimal integer string,
                    // because BigInteger.Parse throws on anything else. For example, a gamescore
                    // of "1500" becomes 3000 and is saved as "3000".
                    BigInteger mydou = BigInteger.Parse("2") * BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                    PlayerPrefs.SetString("gamescore", mydou.ToString());
                    // The choice of formatter depends on the digit count of the saved string.
                    // "3000" has length 4 and goes to CalculationBelow, while "1000000" has length
                    // 7 and goes to Calculations. For a non-negative score the cut is at 999999.
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    //territories
                    BigInteger t0 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit0")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit0"));
                    // Keys territoriesBenifit0 through territoriesBenifit28 (29 keys) are each
                    // doubled by adding the parsed value to itself. Each key is written right
                    // after it is read and no key depends on another, so the order of these pairs
                    // does not matter.
                    PlayerPrefs.SetString("territoriesBenifit0", t0.ToString());
                    BigInteger t1 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit1")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit1"));
                    PlayerPrefs.SetString("territoriesBenifit1", t1.ToString());
                    BigInteger t2 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit2")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit2"));
                    PlayerPrefs.SetString("territoriesBenifit2", t2.ToString());
                    BigInteger t3 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit3")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit3"));
                    PlayerPrefs.SetString("territoriesBenifit3", t3.ToString());
                    BigInteger t4 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit4")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit4"));
                    PlayerPrefs.SetString("territoriesBenifit4", t4.ToString());
                    BigInteger t5 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit5")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit5"));
                    PlayerPrefs.SetString("territoriesBenifit5", t5.ToString());
                    BigInteger t6 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit6")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit6"));
                    PlayerPrefs.SetString("territoriesBenifit6", t6.ToString());
                    BigInteger t7 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit7")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit7"));
                    PlayerPrefs.SetString("territoriesBenifit7", t7.ToString());
                    BigInteger t8 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit8")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit8"));
                    PlayerPrefs.SetString("territoriesBenifit8", t8.ToString());
                    BigInteger t9 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit9")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit9"));
                    PlayerPrefs.SetString("territoriesBenifit9", t9.ToString());
                    BigInteger t10 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit10")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit10"));
                    PlayerPrefs.SetString("territoriesBenifit10", t10.ToString());
                    BigInteger t11 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit11")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit11"));
                    PlayerPrefs.SetString("territoriesBenifit11", t11.ToString());
                    BigInteger t12 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit12")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit12"));
                    PlayerPrefs.SetString("territoriesBenifit12", t12.ToString());
                    BigInteger t13 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit13")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit13"));
                    PlayerPrefs.SetString("territoriesBenifit13", t13.ToString());
                    BigInteger t14 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit14")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit14"));
                    PlayerPrefs.SetString("territoriesBenifit14", t14.ToString());
                    BigInteger t15 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit15")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit15"));
                    PlayerPrefs.SetString("territoriesBenifit15", t15.ToString());
                    BigInteger t16 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit16")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit16"));
                    PlayerPrefs.SetString("territoriesBenifit16", t16.ToString());
                    BigInteger t17 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit17")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit17"));
                    PlayerPrefs.SetString("territoriesBenifit17", t17.ToString());
                    BigInteger t18 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit18")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit18"));
                    PlayerPrefs.SetString("territoriesBenifit18", t18.ToString());
                    BigInteger t19 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit19")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit19"));
                    PlayerPrefs.SetString("territoriesBenifit19", t19.ToString());
                    BigInteger t20 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit20")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit20"));
                    PlayerPrefs.SetString("territoriesBenifit20", t20.ToString());
                    BigInteger t21 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit21")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit21"));
                    PlayerPrefs.SetString("territoriesBenifit21", t21.ToString());
                    BigInteger t22 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit22")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit22"));
                    PlayerPrefs.SetString("territoriesBenifit22", t22.ToString());
                    BigInteger t23 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit23")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit23"));
                    PlayerPrefs.SetString("territoriesBenifit23", t23.ToString());
                    BigInteger t24 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit24")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit24"));
                    PlayerPrefs.SetString("territoriesBenifit24", t24.ToString());
                    BigInteger t25 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit25")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit25"));
                    PlayerPrefs.SetString("territoriesBenifit25", t25.ToString());
                    BigInteger t26 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit26")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit26"));
                    PlayerPrefs.SetString("territoriesBenifit26", t26.ToString());
                    BigInteger t27 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit27")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit27"));
                    PlayerPrefs.SetString("territoriesBenifit27", t27.ToString());
                    BigInteger t28 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit28")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit28"));
                    PlayerPrefs.SetString("territoriesBenifit28", t28.ToString());

                    //double territories
                    BigInteger dt0 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit0")) * BigInteger.Parse("2");
                    // Keys doubleterritoriesBenifit0 through doubleterritoriesBenifit28 (29 keys)
                    // are multiplied by 2, so for example "250" becomes "500". The result is the
                    // same as the self-addition used for the keys above.
                    PlayerPrefs.SetString("doubleterritoriesBenifit0", dt0.ToString());
                    BigInteger dt1 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit1")) * BigInteger.Parse("2");
                    PlayerPrefs.SetString("doubleterritoriesBenifit1", dt1.ToString());
                    BigInteger dt2 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit2")) * BigInteger.Parse("2");
                    PlayerPrefs.SetString("doubleterritoriesBenifit2", dt2.ToString());
                    BigInteger dt3 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit3")) * BigInteger.Parse("2");
                    PlayerPrefs.SetString("doubleterritoriesBenifit3", dt3.ToString());
                    BigInteger dt4 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit4")) * BigInteger.Parse("2");
                    PlayerPrefs.SetString("doubleterritoriesBenifit4", dt4.ToString());
                    BigInteger dt5 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit5")) * BigInteger.Parse("2");
                    PlayerPrefs.SetString("doubleterritoriesBenifit5", dt5.ToString());
                    BigInteger dt6 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit6")) * BigInteger.Parse("2");
                    PlayerPrefs.SetString("doubleterritoriesBenifit6", dt6.ToString());
                    BigInteger dt7 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit7")) * BigInteger.Parse("2");
                    PlayerPrefs.SetString("doubleterritoriesBenifit7", dt7.ToString());
                    BigInteger dt8 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit8")) * BigInteger.Parse("2");
                    PlayerPrefs.SetString("doubleterritoriesBenifit8", dt8.ToString());
                    BigInteger dt9 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit9")) * BigInteger.Parse("2");
                    PlayerPrefs.SetString("doubleterritoriesBenifit9", dt9.ToString());
                    BigInteger dt10 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit10")) * BigInteger.Parse("2");
                    PlayerPrefs.SetString("doubleterritoriesBenifit10", dt10.ToString());
                    BigInteger dt11 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit11")) * BigInteger.Parse("2");
                    PlayerPrefs.SetString("doubleterritoriesBenifit11", dt11.ToString());
                    BigInteger dt12 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit12")) * BigInteger.Parse("2");
                    PlayerPrefs.SetString("doubleterritoriesBenifit12", dt12.ToString());
                    BigInteger dt13 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit13")) * BigInteger.Parse("2");
                    PlayerPrefs.SetString("doubleterritoriesBenifit13", dt13.ToString());
                    BigInteger dt14 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit14")) * BigInteger.Parse("2");
                    PlayerPrefs.SetString("doubleterritoriesBenifit14", dt14.ToString());
                    BigInteger dt15 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit15")) * BigInteger.Parse("2");
                    PlayerPrefs.SetString("doubleterritoriesBenifit15", dt15.ToString());
                    BigInteger dt16 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit16")) * BigInteger.Parse("2");
                    PlayerPrefs.SetString("doubleterritoriesBenifit16", dt16.ToString());
                    BigInteger dt17 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit17")) * BigInteger.Parse("2");
                    PlayerPrefs.SetString("doubleterritoriesBenifit17", dt17.ToString());
                    BigInteger dt18 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit18")) * BigInteger.Parse("2");
                    PlayerPrefs.SetString("doubleterritoriesBenifit18", dt18.ToString());
                    BigInteger dt19 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit19")) * BigInteger.Parse("2");
                    PlayerPrefs.SetString("doubleterritoriesBenifit19", dt19.ToString());
                    BigInteger dt20 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit20")) * BigInteger.Parse("2");
                    PlayerPrefs.SetString("doubleterritoriesBenifit20", dt20.ToString());
                    BigInteger dt21 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit21")) * BigInteger.Parse("2");
                    PlayerPrefs.SetString("doubleterritoriesBenifit21", dt21.ToString());
                    BigInteger dt22 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit22")) * BigInteger.Parse("2");
                    PlayerPrefs.SetString("doubleterritoriesBenifit22", dt22.ToString());
                    BigInteger dt23 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit23")) * BigInteger.Parse("2");
                    PlayerPrefs.SetString("doubleterritoriesBenifit23", dt23.ToString());
                    BigInteger dt24 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit24")) * BigInteger.Parse("2");
                    PlayerPrefs.SetString("doubleterritoriesBenifit24", dt24.ToString());
                    BigInteger dt25 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit25")) * BigInteger.Parse("2");
                    PlayerPrefs.SetString("doubleterritoriesBenifit25", dt25.ToString());
                    BigInteger dt26 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit26")) * BigInteger.Parse("2");
                    PlayerPrefs.SetString("doubleterritoriesBenifit26", dt26.ToString());
                    BigInteger dt27 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit27")) * BigInteger.Parse("2");
                    PlayerPrefs.SetString("doubleterritoriesBenifit27", dt27.ToString());
                    BigInteger dt28 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit28")) * BigInteger.Parse("2");
                    PlayerPrefs.SetString("doubleterritoriesBenifit28", dt28.ToString());

                    // The source here is the territorytotal field, not the saved key. The doubled
                    // value is saved and then read back into the field, so field and key hold the
                    // same string before commonlabelterritoryvalues runs. For example, "40"
                    // becomes "80".
                    BigInteger t = BigInteger.Parse(territorytotal) + BigInteger.Parse(territorytotal);
                    PlayerPrefs.SetString("territorytotal", t.ToString());
                    territorytotal = PlayerPrefs.GetString("territorytotal");
                    commonlabelterritoryvalues();

                    PlayerPrefs.SetInt("noFbiOnpurchase", 1);
                    //top farm
                    doublefarmproductionPerSecond = BigInteger.Parse(PlayerPrefs.GetString("totalcapacity")) + BigInteger.Parse(PlayerPrefs.GetString("totalcapacity"));
                    // The doubled totalcapacity value is also kept in the
                    // doublefarmproductionPerSecond field. The next two steps do the same for
                    // totalhrs into doublefarmproductioncapacity and for earnedvalue into
                    // doublefarmproductionearnedvalue.
                    PlayerPrefs.SetString("totalcapacity", doublefarmproductionPerSecond.ToString());

                    doublefarmproductioncapacity = BigInteger.Parse(PlayerPrefs.GetString("totalhrs")) + BigInteger.Parse(PlayerPrefs.GetString("totalhrs"));
                    PlayerPrefs.SetString("totalhrs", doublefarmproductioncapacity.ToString());

                    doublefarmproductionearnedvalue = BigInteger.Parse(PlayerPrefs.GetString("earnedvalue")) + BigInteger.Parse(PlayerPrefs.GetString("earnedvalue"));
                    PlayerPrefs.SetString("earnedvalue", doublefarmproductionearnedvalue.ToString());

                    PlayerPrefs.SetInt("noFbiOnpurchase", 1);

                    // Runs after all three farm keys and fields have been updated, so it works
                    // from the doubled values.
                    commonlabeloperationvalues();

                    
                    //popup
                    commonIAPPopup.SetActive(true);
                    // Every label in the popup is hidden first, so that only the one made active
                    // next is visible. Index 19 must be below commonIAPPopupLables.Length, or the
                    // array access throws.
                    for (int val = 0; val < commonIAPPopupLables.Length; val++)
                    {
                        commonIAPPopupLables[val].SetActive(false);
                    }
                    commonIAPPopupLables[19].SetActive(true);

                    // Setting the flag last means it is only written once all the doublings above
                    // have completed.
                    PlayerPrefs.SetInt("holidayspecialdeal", 1);
                }
                
                
                // This runs on every successful purchase, including one where the flag was already
                // 1. A repeat success therefore only removes ads and closes popups, with no second
                // doubling.
                PlayerPrefs.SetInt("purchasednoads", 1);
                AdMob.destroyBanner();
                // AdViewTest.instance.OnDestroy is called only when facebookNoBannerBool is false.
                // The AdMob banner is destroyed either way.
                if (!facebookNoBannerBool)
                {
                    AdViewTest.instance.OnDestroy();
                }

                // Both popups are hidden whether or not the reward block ran. The commonIAPPopup
                // shown by the reward block stays open.
                specialDealPopup.SetActive(false);
                storewaitPopUp.SetActive(false);
                Analytics.CustomEvent("holidayspecialdeal.earth.success");
            }

            // didSucceed does not change inside the callback, so exactly one of the two if blocks
            // runs.
            if (!didSucceed)
            {
                // The store's error value is only logged. No reward or flag is touched on failure.
                Debug.Log("purchase error: " + error);
                storewaitPopUp.SetActive(false);
                Analytics.CustomEvent("holidayspecialdeal.earth.unsuccess");
            }
        });
    }

    //coolchristmasdeal
    public void CoolChristmasDealClick()
    {
        // Adds a fixed boost to the score, sized by the band the current score falls in, then
        // shows the label at index 20 of the shared purchase popup. As in the holiday deal, the
        // reward runs once per flag and the ad removal runs on every success.
        specialDealPopupCommon();
        storewaitPopUp.SetActive(true);
        Analytics.CustomEvent("coolchristmasdeal.earth");
        string productId = "coolchristmasdeal";

        IAP.purchaseNonconsumableProduct(productId, (didSucceed, error) =>
        {
            Debug.Log("purchasing product " + productId + " result: " + didSucceed);

            if (didSucceed)
            {
                // A missing key reads as 0 here, so the first success gets the boost. The flag is
                // set to 1 only at the end of the block.
                if (PlayerPrefs.GetInt("coolchristmasdeal") == 0)
                {
                    // The bands are [0, 2e10], (2e10, 2e16], (2e16, 2e22], (2e22, 2e28] and above
                    // 2e28. Their bonuses are 1e9, 1e15, 1e20, 1e26 and 1e32. The score is
                    // re-parsed for each test, but only the matching branch writes. A negative
                    // score matches no branch and stays unchanged.
                    if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("0") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("20000000000"))
                    {
                        // For example, a score of 5000000000 falls in the first band and becomes
                        // 6000000000. A score of exactly 20000000000 is still in this band because
                        // the upper bound is inclusive.
                        crazyBoost = BigInteger.Parse("1000000000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                        PlayerPrefs.SetString("gamescore", crazyBoost.ToString());
                    }
                    else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("20000000000") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("20000000000000000"))
                    {
                        // For example, 30000000000 is above 2e10, so it becomes 30000000000 +
                        // 1000000000000000 = 1000030000000000.
                        crazyBoost = BigInteger.Parse("1000000000000000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                        PlayerPrefs.SetString("gamescore", crazyBoost.ToString());
                    }
                    else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("20000000000000000") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("20000000000000000000000"))
                    {
                        crazyBoost = BigInteger.Parse("100000000000000000000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                        PlayerPrefs.SetString("gamescore", crazyBoost.ToString());
                    }
                    else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("20000000000000000000000") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("20000000000000000000000000000"))
                    {
                        crazyBoost = BigInteger.Parse("100000000000000000000000000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                        PlayerPrefs.SetString("gamescore", crazyBoost.ToString());
                    }
                    else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("20000000000000000000000000000"))
                    {
                        // This last branch has no upper bound, so any score above 2e28 gets the
                        // 1e32 bonus.
                        crazyBoost = BigInteger.Parse("100000000000000000000000000000000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                        PlayerPrefs.SetString("gamescore", crazyBoost.ToString());
                    }

                    // The saved string is re-read after the boost, so the label reflects the new
                    // score. The same 6-digit split as the holiday deal picks between
                    // CalculationBelow and Calculations.
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }

                    // The wait popup is hidden before the result popup opens, so the two are not
                    // shown at once.
                    storewaitPopUp.SetActive(false);
                    PlayerPrefs.SetInt("noFbiOnpurchase", 1);
                    commonIAPPopup.SetActive(true);
                    // Every popup label is hidden first, and then only index 20 is shown. The
                    // index must be below the array length, or the access throws.
                    for (int y = 0; y < commonIAPPopupLables.Length; y++)
                    {
                        commonIAPPopupLables[y].SetActive(false);
                    }
                    commonIAPPopupLables[20].SetActive(true);

                    // Written after the score is saved and the popup is shown, so later successes
                    // skip the boost.
                    PlayerPrefs.SetInt("coolchristmasdeal", 1);
                }
                
                // Same cleanup as the holiday deal. Ads are marked purchased and the AdMob banner
                // is destroyed on every success, whether or not the boost ran.
                PlayerPrefs.SetInt("purchasednoads", 1);
                AdMob.destroyBanner();
                // AdViewTest.instance.OnDestroy is skipped when facebookNoBannerBool is true.
                if (!facebookNoBannerBool)
                {
                    AdViewTest.instance.OnDestroy();
                }
                // The deal popup closes on success. On failure, the branch below leaves it open
                // and only hides the wait popup.
                specialDealPopup.SetActive(false);
                storewaitPopUp.SetActive(false);
                Analytics.CustomEvent("coolchristmasdeal.earth.success");
            }

            // didSucceed is fixed for this call, so this block and the success block never both
            // run.
            if (!didSucceed)
            {
                // The error is only logged and reported. The score and the flag stay as they were.
                Debug.Log("purchase error: " + error);
                storewaitPopUp.SetActive(false);
                Analytics.CustomEvent("coolchristmasdeal.earth.unsuccess");
            }
        });
    }

}
