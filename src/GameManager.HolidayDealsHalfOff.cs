/*
 * Runs two holiday in-app purchase buttons on the GameManager. Each click runs the shared
 * deal-popup step, shows a wait popup, logs a click event and asks the Prime31 IAP wrapper to buy
 * a non-consumable product, whose result arrives later in a callback. On success, a PlayerPrefs
 * int keyed by the product id gates the reward, so it is granted only while that key is still 0;
 * the ad-removal and popup cleanup steps run on every successful callback. The first deal doubles
 * the score, territory, total and farm values kept as decimal strings in PlayerPrefs; the second
 * adds a flat bonus to the score, sized by which range the score falls in. On failure the wait
 * popup is hidden and an unsuccess event is logged.
 */
using UnityEngine;
using System;
using UnityEngine.UI;
using System.Numerics;
using UnityEngine.Analytics;
using Prime31;

public partial class GameManager : MonoBehaviour
{
    /// <summary>
    /// Doubles most stored progress values when the holiday product is bought; all of the work
    /// happens inside the purchase callback, not in the click itself.
    /// </summary>
    public void HolidaySpecial50OFFClick()
    {
        // Called before the wait popup is shown, so anything it changes on screen happens first.
        specialDealPopupCommon();
        // The wait popup stays up until the callback runs; both the success and the failure paths
        // turn it off again.
        storewaitPopUp.SetActive(true);
        // This click event has no suffix, while the callback logs the same name with a success or
        // unsuccess suffix, so clicks and outcomes can be counted apart.
        Analytics.CustomEvent("holidayspecialdeal50off.earth");
        // The same string is the store product id, the text in the log line and the PlayerPrefs
        // key of the one-time reward flag.
        String productId = "holidayspecialdeal50off";
        // The lambda runs when the store reports back, receiving a success bool and an error value
        // that is only logged on failure.
        IAP.purchaseNonconsumableProduct(productId, (didSucceed, error) =>
        {
            Debug.Log("purchasing product " + productId + " result: " + didSucceed);
            if (didSucceed)
            {
                // PlayerPrefs.GetInt returns 0 for a missing key, so the first successful purchase
                // grants the reward; a later success for the same product, once this key holds 1,
                // skips straight to the ad-removal steps.
                if (PlayerPrefs.GetInt("holidayspecialdeal50off") == 0)
                {
                    // The score is kept as a decimal string so it can outgrow fixed-size integers;
                    // the key must already hold a parsable integer. For example "123456" becomes
                    // "246912".
                    BigInteger multiplyscore = BigInteger.Parse("2") * BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                    PlayerPrefs.SetString("gamescore", multiplyscore.ToString());
                    // The label formatter is picked by digit count: "246912" has 6 digits and goes
                    // to CalculationBelow, while "1234567" has 7 and goes to Calculations.
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + (CalculationBelow(PlayerPrefs.GetString("gamescore")));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + (Calculations(PlayerPrefs.GetString("gamescore")));
                    }
                    // Each of the 29 keys territoriesBenifit0 to territoriesBenifit28 is doubled
                    // by adding its parsed value to itself and written back, so 150 becomes 300;
                    // every key must already hold an integer string.
                    BigInteger territoryValue0 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit0")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit0"));
                    PlayerPrefs.SetString("territoriesBenifit0", territoryValue0.ToString());
                    BigInteger territoryValue1 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit1")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit1"));
                    PlayerPrefs.SetString("territoriesBenifit1", territoryValue1.ToString());
                    BigInteger territoryValue2 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit2")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit2"));
                    PlayerPrefs.SetString("territoriesBenifit2", territoryValue2.ToString());
                    BigInteger territoryValue3 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit3")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit3"));
                    PlayerPrefs.SetString("territoriesBenifit3", territoryValue3.ToString());
                    BigInteger territoryValue4 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit4")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit4"));
                    PlayerPrefs.SetString("territoriesBenifit4", territoryValue4.ToString());
                    BigInteger territoryValue5 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit5")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit5"));
                    PlayerPrefs.SetString("territoriesBenifit5", territoryValue5.ToString());
                    BigInteger territoryValue6 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit6")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit6"));
                    PlayerPrefs.SetString("territoriesBenifit6", territoryValue6.ToString());
                    BigInteger territoryValue7 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit7")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit7"));
                    PlayerPrefs.SetString("territoriesBenifit7", territoryValue7.ToString());
                    BigInteger territoryValue8 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit8")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit8"));
                    PlayerPrefs.SetString("territoriesBenifit8", territoryValue8.ToString());
                    BigInteger territoryValue9 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit9")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit9"));
                    PlayerPrefs.SetString("territoriesBenifit9", territoryValue9.ToString());
                    BigInteger territoryValue10 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit10")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit10"));
                    PlayerPrefs.SetString("territoriesBenifit10", territoryValue10.ToString());
                    BigInteger territoryValue11 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit11")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit11"));
                    PlayerPrefs.SetString("territoriesBenifit11", territoryValue11.ToString());
                    BigInteger territoryValue12 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit12")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit12"));
                    PlayerPrefs.SetString("territoriesBenifit12", territoryValue12.ToString());
                    BigInteger territoryValue13 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit13")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit13"));
                    PlayerPrefs.SetString("territoriesBenifit13", territoryValue13.ToString());
                    BigInteger territoryValue14 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit14")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit14"));
                    PlayerPrefs.SetString("territoriesBenifit14", territoryValue14.ToString());
                    BigInteger territoryValue15 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit15")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit15"));
                    PlayerPrefs.SetString("territoriesBenifit15", territoryValue15.ToString());
                    BigInteger territoryValue16 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit16")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit16"));
                    PlayerPrefs.SetString("territoriesBenifit16", territoryValue16.ToString());
                    BigInteger territoryValue17 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit17")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit17"));
                    PlayerPrefs.SetString("territoriesBenifit17", territoryValue17.ToString());
                    BigInteger territoryValue18 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit18")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit18"));
                    PlayerPrefs.SetString("territoriesBenifit18", territoryValue18.ToString());
                    BigInteger territoryValue19 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit19")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit19"));
                    PlayerPrefs.SetString("territoriesBenifit19", territoryValue19.ToString());
                    BigInteger territoryValue20 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit20")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit20"));
                    PlayerPrefs.SetString("territoriesBenifit20", territoryValue20.ToString());
                    BigInteger territoryValue21 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit21")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit21"));
                    PlayerPrefs.SetString("territoriesBenifit21", territoryValue21.ToString());
                    BigInteger territoryValue22 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit22")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit22"));
                    PlayerPrefs.SetString("territoriesBenifit22", territoryValue22.ToString());
                    BigInteger territoryValue23 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit23")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit23"));
                    PlayerPrefs.SetString("territoriesBenifit23", territoryValue23.ToString());
                    BigInteger territoryValue24 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit24")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit24"));
                    PlayerPrefs.SetString("territoriesBenifit24", territoryValue24.ToString());
                    BigInteger territoryValue25 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit25")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit25"));
                    PlayerPrefs.SetString("territoriesBenifit25", territoryValue25.ToString());
                    BigInteger territoryValue26 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit26")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit26"));
                    PlayerPrefs.SetString("territoriesBenifit26", territoryValue26.ToString());
                    BigInteger territoryValue27 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit27")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit27"));
                    PlayerPrefs.SetString("territoriesBenifit27", territoryValue27.ToString());
                    BigInteger territoryValue28 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit28")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit28"));
                    PlayerPrefs.SetString("territoriesBenifit28", territoryValue28.ToString());
                    // The 29 keys doubleterritoriesBenifit0 to doubleterritoriesBenifit28 are
                    // doubled by multiplying by 2, which gives the same result as the addition
                    // used above, e.g. 40 becomes 80.
                    BigInteger doubleterritoryValue0 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit0")) * BigInteger.Parse("2");
                    PlayerPrefs.SetString("doubleterritoriesBenifit0", doubleterritoryValue0.ToString());
                    BigInteger doubleterritoryValue1 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit1")) * BigInteger.Parse("2");
                    PlayerPrefs.SetString("doubleterritoriesBenifit1", doubleterritoryValue1.ToString());
                    BigInteger doubleterritoryValue2 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit2")) * BigInteger.Parse("2");
                    PlayerPrefs.SetString("doubleterritoriesBenifit2", doubleterritoryValue2.ToString());
                    BigInteger doubleterritoryValue3 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit3")) * BigInteger.Parse("2");
                    PlayerPrefs.SetString("doubleterritoriesBenifit3", doubleterritoryValue3.ToString());
                    BigInteger doubleterritoryValue4 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit4")) * BigInteger.Parse("2");
                    PlayerPrefs.SetString("doubleterritoriesBenifit4", doubleterritoryValue4.ToString());
                    BigInteger doubleterritoryValue5 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit5")) * BigInteger.Parse("2");
                    PlayerPrefs.SetString("doubleterritoriesBenifit5", doubleterritoryValue5.ToString());
                    BigInteger doubleterritoryValue6 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit6")) * BigInteger.Parse("2");
                    PlayerPrefs.SetString("doubleterritoriesBenifit6", doubleterritoryValue6.ToString());
                    BigInteger doubleterritoryValue7 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit7")) * BigInteger.Parse("2");
                    PlayerPrefs.SetString("doubleterritoriesBenifit7", doubleterritoryValue7.ToString());
                    BigInteger doubleterritoryValue8 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit8")) * BigInteger.Parse("2");
                    PlayerPrefs.SetString("doubleterritoriesBenifit8", doubleterritoryValue8.ToString());
                    BigInteger doubleterritoryValue9 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit9")) * BigInteger.Parse("2");
                    PlayerPrefs.SetString("doubleterritoriesBenifit9", doubleterritoryValue9.ToString());
                    BigInteger doubleterritoryValue10 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit10")) * BigInteger.Parse("2");
                    PlayerPrefs.SetString("doubleterritoriesBenifit10", doubleterritoryValue10.ToString());
                    BigInteger doubleterritoryValue11 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit11")) * BigInteger.Parse("2");
                    PlayerPrefs.SetString("doubleterritoriesBenifit11", doubleterritoryValue11.ToString());
                    BigInteger doubleterritoryValue12 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit12")) * BigInteger.Parse("2");
                    PlayerPrefs.SetString("doubleterritoriesBenifit12", doubleterritoryValue12.ToString());
                    BigInteger doubleterritoryValue13 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit13")) * BigInteger.Parse("2");
                    PlayerPrefs.SetString("doubleterritoriesBenifit13", doubleterritoryValue13.ToString());
                    BigInteger doubleterritoryValue14 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit14")) * BigInteger.Parse("2");
                    PlayerPrefs.SetString("doubleterritoriesBenifit14", doubleterritoryValue14.ToString());
                    BigInteger doubleterritoryValue15 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit15")) * BigInteger.Parse("2");
                    PlayerPrefs.SetString("doubleterritoriesBenifit15", doubleterritoryValue15.ToString());
                    BigInteger doubleterritoryValue16 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit16")) * BigInteger.Parse("2");
                    PlayerPrefs.SetString("doubleterritoriesBenifit16", doubleterritoryValue16.ToString());
                    BigInteger doubleterritoryValue17 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit17")) * BigInteger.Parse("2");
                    PlayerPrefs.SetString("doubleterritoriesBenifit17", doubleterritoryValue17.ToString());
                    BigInteger doubleterritoryValue18 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit18")) * BigInteger.Parse("2");
                    PlayerPrefs.SetString("doubleterritoriesBenifit18", doubleterritoryValue18.ToString());
                    BigInteger doubleterritoryValue19 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit19")) * BigInteger.Parse("2");
                    PlayerPrefs.SetString("doubleterritoriesBenifit19", doubleterritoryValue19.ToString());
                    BigInteger doubleterritoryValue20 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit20")) * BigInteger.Parse("2");
                    PlayerPrefs.SetString("doubleterritoriesBenifit20", doubleterritoryValue20.ToString());
                    BigInteger doubleterritoryValue21 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit21")) * BigInteger.Parse("2");
                    PlayerPrefs.SetString("doubleterritoriesBenifit21", doubleterritoryValue21.ToString());
                    BigInteger doubleterritoryValue22 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit22")) * BigInteger.Parse("2");
                    PlayerPrefs.SetString("doubleterritoriesBenifit22", doubleterritoryValue22.ToString());
                    BigInteger doubleterritoryValue23 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit23")) * BigInteger.Parse("2");
                    PlayerPrefs.SetString("doubleterritoriesBenifit23", doubleterritoryValue23.ToString());
                    BigInteger doubleterritoryValue24 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit24")) * BigInteger.Parse("2");
                    PlayerPrefs.SetString("doubleterritoriesBenifit24", doubleterritoryValue24.ToString());
                    BigInteger doubleterritoryValue25 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit25")) * BigInteger.Parse("2");
                    PlayerPrefs.SetString("doubleterritoriesBenifit25", doubleterritoryValue25.ToString());
                    BigInteger doubleterritoryValue26 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit26")) * BigInteger.Parse("2");
                    PlayerPrefs.SetString("doubleterritoriesBenifit26", doubleterritoryValue26.ToString());
                    BigInteger doubleterritoryValue27 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit27")) * BigInteger.Parse("2");
                    PlayerPrefs.SetString("doubleterritoriesBenifit27", doubleterritoryValue27.ToString());
                    BigInteger doubleterritoryValue28 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit28")) * BigInteger.Parse("2");
                    PlayerPrefs.SetString("doubleterritoriesBenifit28", doubleterritoryValue28.ToString());
                    // Doubles the territorytotal field rather than the PlayerPrefs copy, then
                    // saves the result under the same name.
                    BigInteger multiplyterritorytotal = BigInteger.Parse(territorytotal) + BigInteger.Parse(territorytotal);
                    PlayerPrefs.SetString("territorytotal", multiplyterritorytotal.ToString());
                    // Re-reads the saved value into the field so the field and PlayerPrefs agree
                    // before the territory labels are refreshed on the next line; swapping these
                    // two steps would draw the old total.
                    territorytotal = PlayerPrefs.GetString("territorytotal");
                    commonlabelterritoryvalues();
                    PlayerPrefs.SetInt("noFbiOnpurchase", 1);
                    // Each farm value is doubled, kept in its own field and saved back:
                    // totalcapacity into doublefarmproductionPerSecond, totalhrs into
                    // doublefarmproductioncapacity and earnedvalue into
                    // doublefarmproductionearnedvalue.
                    doublefarmproductionPerSecond = (BigInteger.Parse(PlayerPrefs.GetString("totalcapacity"))) + (BigInteger.Parse(PlayerPrefs.GetString("totalcapacity")));
                    PlayerPrefs.SetString("totalcapacity", doublefarmproductionPerSecond.ToString());
                    doublefarmproductioncapacity = (BigInteger.Parse(PlayerPrefs.GetString("totalhrs"))) + (BigInteger.Parse(PlayerPrefs.GetString("totalhrs")));
                    PlayerPrefs.SetString("totalhrs", doublefarmproductioncapacity.ToString());
                    doublefarmproductionearnedvalue = (BigInteger.Parse(PlayerPrefs.GetString("earnedvalue"))) + (BigInteger.Parse(PlayerPrefs.GetString("earnedvalue")));
                    PlayerPrefs.SetString("earnedvalue", doublefarmproductionearnedvalue.ToString());
                    PlayerPrefs.SetInt("noFbiOnpurchase", 1);
                    // Refreshes the operation labels only after all three farm values above have
                    // been saved, so they show the doubled numbers.
                    commonlabeloperationvalues();
                    // Shows the shared purchase popup, hides every label in it, then shows only
                    // entry 19, so the array needs at least 20 entries.
                    commonIAPPopup.SetActive(true);
                    for (int i = 0; i < commonIAPPopupLables.Length; i++)
                    {
                        commonIAPPopupLables[i].SetActive(false);
                    }
                    commonIAPPopupLables[19].SetActive(true);
                    // The flag is set only after every grant above has run, so it stays 0 if any
                    // earlier step does not complete.
                    PlayerPrefs.SetInt("holidayspecialdeal50off", 1);
                }
                // Ad removal is applied on every successful callback, even when the reward block
                // was skipped because the flag was already 1.
                PlayerPrefs.SetInt("purchasednoads", 1);
                AdMob.destroyBanner();
                // The AdViewTest instance is only torn down when facebookNoBannerBool is false.
                if (!facebookNoBannerBool)
                {
                    AdViewTest.instance.OnDestroy();
                }
                // Both popups are closed after a success, whether or not the reward was granted
                // this time.
                specialDealPopup.SetActive(false);
                storewaitPopUp.SetActive(false);
                Analytics.CustomEvent("holidayspecialdeal50off.earth.success");
            }
            // A separate check rather than an else; since didSucceed is a bool, exactly one of the
            // two blocks runs.
            if (!didSucceed)
            {
                Debug.Log("purchase error: " + error);
                storewaitPopUp.SetActive(false);
                Analytics.CustomEvent("holidayspecialdeal50off.earth.unsuccess");
            }
        });
    }

    /// <summary>
    /// Adds a one-time flat bonus to the score, sized by the current score, when the Christmas
    /// product is bought; the flow around the reward matches the holiday deal.
    /// </summary>
    public void CoolChristmasDeal50OFFClick()
    {
        specialDealPopupCommon();
        storewaitPopUp.SetActive(true);
        Analytics.CustomEvent("coolchristmasdeal50off.earth");
        String productId = "coolchristmasdeal50off";
        IAP.purchaseNonconsumableProduct(productId, (didSucceed, error) =>
        {
            Debug.Log("purchasing product " + productId + " result: " + didSucceed);
            if (didSucceed)
            {
                // Same one-time gate as the holiday deal, keyed by this product's id.
                if (PlayerPrefs.GetInt("coolchristmasdeal50off") == 0)
                {

                    // Five ranges pick the bonus: 0 to 2e10 inclusive adds 1e9, above 2e10 up to
                    // 2e16 adds 1e15, up to 2e22 adds 1e20, up to 2e28 adds 1e26, and above 2e28
                    // adds 1e32. For example 5,000,000,000 lies in the first range and becomes
                    // 6,000,000,000. A negative score matches no range and is left unchanged.
                    if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("0") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("20000000000"))
                    {
                        // The new score is kept in the crazyBoost field as well as saved back to
                        // PlayerPrefs.
                        crazyBoost = BigInteger.Parse("1000000000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                        PlayerPrefs.SetString("gamescore", crazyBoost.ToString());
                    }
                    else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("20000000000") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("20000000000000000"))
                    {
                        // Example: a score of 30,000,000,000 is above 2e10 and at most 2e16, so it
                        // becomes 1,000,030,000,000,000.
                        crazyBoost = BigInteger.Parse("1000000000000000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                        PlayerPrefs.SetString("gamescore", crazyBoost.ToString());
                    }
                    else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("20000000000000000") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("20000000000000000000000"))
                    {
                        // Example: a score of 30,000,000,000,000,000 is above 2e16, so it becomes
                        // 100,030,000,000,000,000,000.
                        crazyBoost = BigInteger.Parse("100000000000000000000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                        PlayerPrefs.SetString("gamescore", crazyBoost.ToString());
                    }
                    else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("20000000000000000000000") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("20000000000000000000000000000"))
                    {
                        // A score of exactly 2e22 still falls in the previous range, because each
                        // upper bound is inclusive; this range starts just above it.
                        crazyBoost = BigInteger.Parse("100000000000000000000000000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                        PlayerPrefs.SetString("gamescore", crazyBoost.ToString());
                    }
                    else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("20000000000000000000000000000"))
                    {
                        // The last range has no upper bound, so any score above 2e28 gets the
                        // largest bonus of 1e32.
                        crazyBoost = BigInteger.Parse("100000000000000000000000000000000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                        PlayerPrefs.SetString("gamescore", crazyBoost.ToString());
                    }

                    // Same 6-digit split as the holiday deal, reading the score just saved so the
                    // label shows the boosted value.
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + (CalculationBelow(PlayerPrefs.GetString("gamescore")));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + (Calculations(PlayerPrefs.GetString("gamescore")));
                    }
                    // The wait popup is hidden here inside the reward block and again after it, so
                    // it is off on this path either way.
                    storewaitPopUp.SetActive(false);
                    PlayerPrefs.SetInt("noFbiOnpurchase", 1);

                    // Shows the shared purchase popup with only entry 20 visible, so the label
                    // array needs at least 21 entries.
                    commonIAPPopup.SetActive(true);
                    for (int i = 0; i < commonIAPPopupLables.Length; i++)
                    {
                        commonIAPPopupLables[i].SetActive(false);
                    }
                    commonIAPPopupLables[20].SetActive(true);
                    // Marks the bonus as granted so a later successful callback for this product
                    // skips the score change.
                    PlayerPrefs.SetInt("coolchristmasdeal50off", 1);
                }
                // As with the holiday deal, ad removal and popup cleanup run on every success,
                // rewarded or not.
                PlayerPrefs.SetInt("purchasednoads", 1);
                AdMob.destroyBanner();
                if (!facebookNoBannerBool)
                {
                    AdViewTest.instance.OnDestroy();
                }
                specialDealPopup.SetActive(false);
                storewaitPopUp.SetActive(false);
                Analytics.CustomEvent("coolchristmasdeal50off.earth.success");
            }
            // On failure nothing stored is changed; only the wait popup is hidden and the error is
            // logged along with an unsuccess event.
            if (!didSucceed)
            {
                Debug.Log("purchase error: " + error);
                storewaitPopUp.SetActive(false);
                Analytics.CustomEvent("coolchristmasdeal50off.earth.unsuccess");
            }
        });
    }
}
