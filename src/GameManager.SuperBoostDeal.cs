/*
 * Buys the one-time super boost product through the Prime31 IAP wrapper and, on success, adds a
 * tiered lump sum to the saved "gamescore", refreshes the score label, shows the shared purchase
 * popup and switches ads off. All state is kept in PlayerPrefs, so the grant and the no-ads flag
 * persist across sessions. The store wait popup is shown before the request and hidden again on
 * both success and failure.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Advertisements;

using Prime31;
using System.Numerics;
using UnityEngine.Analytics;

public partial class GameManager : MonoBehaviour {

    public void SuperBoostDealClick()
    {
        specialDealPopupCommon();
        storewaitPopUp.SetActive(true);
		Analytics.CustomEvent("superboostdeal.earth");
        string productId = "superboostdeal";
        {
            // The callback runs once the store answers. It receives whether the purchase went
            // through and, on failure, an error text that is only logged.
            Prime31.IAP.purchaseNonconsumableProduct(productId, (didSucceed, error) =>
            {

                Debug.Log("purchasing product " + productId + " result: " + didSucceed);
                if (didSucceed)
                {
                    // The "superboostdeal" flag makes the score grant a one-time event. A second
                    // successful callback, for example a repeated purchase of the non-consumable,
                    // skips the grant but still applies the no-ads steps below.
                    if (PlayerPrefs.GetInt("superboostdeal") == 0)
                    {
                        // Picks the bonus from the current score band. For example, a score of
                        // 5000000000 lands in the first band and becomes 15000000000, and a score
                        // of 30000000000 gets 10000000000000000 added. "gamescore" must hold a
                        // decimal integer string, because BigInteger.Parse throws on an empty or
                        // non-numeric value. A negative score matches no band, so nothing is
                        // added.
                        if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("0") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("20000000000"))
                        {
                            superCrazyBoost = BigInteger.Parse("10000000000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                            PlayerPrefs.SetString("gamescore", superCrazyBoost.ToString());
                        }
                        else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("20000000000") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("20000000000000000"))
                        {
                            superCrazyBoost = BigInteger.Parse("10000000000000000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                            PlayerPrefs.SetString("gamescore", superCrazyBoost.ToString());
                        }
                        else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("20000000000000000") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("20000000000000000000000"))
                        {
                            superCrazyBoost = BigInteger.Parse("1000000000000000000000000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                            PlayerPrefs.SetString("gamescore", superCrazyBoost.ToString());
                        }
                        else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("20000000000000000000000") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("20000000000000000000000000000"))
                        {
                            superCrazyBoost = BigInteger.Parse("1000000000000000000000000000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                            PlayerPrefs.SetString("gamescore", superCrazyBoost.ToString());
                        }
                        else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("20000000000000000000000000000"))
                        {
                            superCrazyBoost = BigInteger.Parse("1000000000000000000000000000000000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                            PlayerPrefs.SetString("gamescore", superCrazyBoost.ToString());
                        }
                        // Short scores of up to six digits use CalculationBelow and longer ones
                        // use Calculations, the same split used after each tap.
                        if (PlayerPrefs.GetString("gamescore").Length <= 6)
                        {
                            gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                        }
                        else if (PlayerPrefs.GetString("gamescore").Length > 6)
                        {
                            gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                        }
                        storewaitPopUp.SetActive(false);

                        PlayerPrefs.SetInt("noFbiOnpurchase", 1);
                        commonIAPPopup.SetActive(true);


                        // Hides every label of the shared popup so that only the message for this
                        // deal stays visible.
                        for (int a = 0; a < commonIAPPopupLables.Length; a++)
                        {
                            commonIAPPopupLables[a].SetActive(false);
                        }
                        // Index 21 is this deal's message, so commonIAPPopupLables must have at
                        // least 22 entries.
                        commonIAPPopupLables[21].SetActive(true);
                        PlayerPrefs.SetInt("superboostdeal", 1);
                    }
                    // Runs on every successful callback, inside or outside the one-time guard, so
                    // the ad removal is always applied.
                    PlayerPrefs.SetInt("purchasednoads", 1);
                    AdMob.destroyBanner(); 
                    if(!facebookNoBannerBool){
                        // The second banner is removed only when facebookNoBannerBool is false.
                        AdViewTest.instance.OnDestroy();
                    }



                    specialDealPopup.SetActive(false);
                    storewaitPopUp.SetActive(false);
					Analytics.CustomEvent("superboostdeal.earth.success");

                }
			// On failure the popups are left as they were, except the wait popup, which is hidden
			// so the player can retry.
			if (!didSucceed)
			{
				Debug.Log("purchase error: " + error);
				storewaitPopUp.SetActive(false);
				Analytics.CustomEvent("superboostdeal.earth.unsuccess");
			}

        } );
        }
    }
}
