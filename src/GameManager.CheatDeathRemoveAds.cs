/*
 * Handles the game's in-app purchases. Each click method shows a wait popup, sends an analytics
 * event and asks Prime31.IAP to buy one product id, passing a callback that receives the store's
 * result. On success the callback writes the reward into PlayerPrefs: it doubles stored BigInteger
 * strings, adds prestige coins to the score, adds wildcards or sets unlock flags. It then
 * refreshes labels and shows the shared confirmation popup with one label enabled. On failure it
 * logs the error, hides the wait popup and sends an "unsuccess" event. All state is shared through
 * PlayerPrefs keys and scene objects held on this partial GameManager.
 */
using System.Numerics;
using UnityEngine;
using UnityEngine.Analytics;

public partial class GameManager : MonoBehaviour
{
	/// <summary>
    ///  IAP purchase double farm production
    /// </summary>
    public void doublefarmproductionvideogametycoonClick()
    {
        // The wait popup goes up before the store is contacted, and both callback branches hide it
        // again, so it is cleared whether the purchase succeeds or fails.
        storewaitPopUp.SetActive(true);
        Analytics.CustomEvent("doublefarmproduction.earth");
        // The closure captures the product id so the callback's log line names the product that
        // was bought.
        var productId = "doublefarmproductionsmartphonetycoon";
        // A consumable purchase can be bought again and again, and each success runs the doubling
        // once more. The callback receives a success flag and an error value.
        Prime31.IAP.purchaseConsumableProduct(productId, (didSucceed, error) =>
        {
            Debug.Log("purchasing product " + productId + " result: " + didSucceed);

            if (didSucceed)
            {
                // The stored value is doubled by adding it to itself; for example "1500" parses to
                // 1500, becomes 3000 and is written back as "3000". BigInteger.Parse throws if the
                // key does not hold a valid integer string, so this key must already hold a
                // number.
                doublefarmproductionPerSecond = BigInteger.Parse(PlayerPrefs.GetString("totalcapacity")) + BigInteger.Parse(PlayerPrefs.GetString("totalcapacity"));
                PlayerPrefs.SetString("totalcapacity", doublefarmproductionPerSecond.ToString());
				// The same doubling is applied to the "totalhrs" key and then the "earnedvalue"
				// key, and each result is also kept in its own field.
				doublefarmproductioncapacity = BigInteger.Parse(PlayerPrefs.GetString("totalhrs")) + BigInteger.Parse(PlayerPrefs.GetString("totalhrs"));
                PlayerPrefs.SetString("totalhrs", doublefarmproductioncapacity.ToString());
				doublefarmproductionearnedvalue = BigInteger.Parse(PlayerPrefs.GetString("earnedvalue")) + BigInteger.Parse(PlayerPrefs.GetString("earnedvalue"));
                PlayerPrefs.SetString("earnedvalue", doublefarmproductionearnedvalue.ToString());
                // This flag is written on every successful purchase of this product, not only the
                // first.
                PlayerPrefs.SetInt("noFbiOnpurchase", 1);


                storewaitPopUp.SetActive(false);
                // The label values are refreshed before the confirmation popup is made visible.
                commonlabeloperationvalues();
                commonIAPPopup.SetActive(true);
                // Every label is hidden first, so only the label enabled next shows in the shared
                // popup.
                for (int i = 0; i < commonIAPPopupLables.Length; i++)
                {
                    commonIAPPopupLables[i].SetActive(false);
                }
                // Index 8 is the label for this product; the array must have at least nine
                // entries.
                commonIAPPopupLables[8].SetActive(true);
                Analytics.CustomEvent("doublefarmproduction.earth.success");
            }
            // The two checks are mutually exclusive, so exactly one branch runs per result.
            if (!didSucceed)
            {
                Debug.Log("purchase error: " + error);
                storewaitPopUp.SetActive(false);
                Analytics.CustomEvent("doublefarmproduction.earth.unsuccess");
            }
        });
        // This runs right after the purchase request is made and does not wait for its result. It
        // hides every store highlight box and then shows the one for this product.
        for (int i = 0; i < storeTransperntBox.Length; i++)
        {
			storeTransperntBox[i].gameObject.SetActive(false);
		}
			// Box 9 is this product's highlight; the array must have at least ten entries.
			storeTransperntBox[9].gameObject.SetActive(true);
    }

	/// <summary>
    /// Cheat death IAP purchase algorithm
    /// </summary>
    public void CheatDeathClick()
    {
        // The wait popup stays up until the store answers.
        storewaitPopUp.SetActive(true);
        Analytics.CustomEvent("cheatrestart.earth");
        var productId = "cheatrestartsmartphonetycoon";
        // A consumable product, so the restart reward can be bought again.
        Prime31.IAP.purchaseConsumableProduct(productId, (didSucceed, error) =>
        {
            Debug.Log("purchasing product " + productId + " result: " + didSucceed);

            if (didSucceed)
            {
                // Each restartGameActive slot is tested on its own, and the slot picks the reward.
                // Slots 0, 1, 4, 10, 16, 19, 22, 25, 31, 34 and 36 grant 55, 45, 15, 25, 35, 10,
                // 50, 20, 30, 5 and 60 bongs. Each slot also reads its own finalprestigebongvalue
                // key. If several slots are active, all of their rewards are added.
                if (restartGameActive[0].activeSelf)
                {
                    // This marks which restart slot was bought through this path.
                    PlayerPrefs.SetInt("restart1Click", 1);
                    // The bongs are added to the running integer total, not assigned over it.
                    PlayerPrefs.SetInt("totalbongs", PlayerPrefs.GetInt("totalbongs") + 55);
                    BongsEarnedCheatDeathLabel.text = "55";
                    // The label shows the prestige coins before they are added to the score.
                    BongsCoinsEarnedCheatDeathLabel.text = Calculations(PlayerPrefs.GetString("finalprestigebongvalue35"));
                    // The prestige value is added to the current score; for example 2000 plus a
                    // score of 500 gives 2500, stored as "2500".
                    bongtempmynumber5 = BigInteger.Parse(PlayerPrefs.GetString("finalprestigebongvalue35")) + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                    PlayerPrefs.SetString("gamescore", bongtempmynumber5.ToString());
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                }
                // Same steps as slot 0, with 45 bongs and the key ending in 30.
                if (restartGameActive[1].activeSelf)
                {
                    PlayerPrefs.SetInt("restart2Click", 1);
                    PlayerPrefs.SetInt("totalbongs", PlayerPrefs.GetInt("totalbongs") + 45);
                    BongsEarnedCheatDeathLabel.text = "45";
                    BongsCoinsEarnedCheatDeathLabel.text = Calculations(PlayerPrefs.GetString("finalprestigebongvalue30"));
                    bongtempmynumber5 = BigInteger.Parse(PlayerPrefs.GetString("finalprestigebongvalue30")) + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                    PlayerPrefs.SetString("gamescore", bongtempmynumber5.ToString());
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                }
                // Same steps, with 15 bongs and the key ending in 15.
                if (restartGameActive[4].activeSelf)
                {
                    PlayerPrefs.SetInt("restart5Click", 1);
                    PlayerPrefs.SetInt("totalbongs", PlayerPrefs.GetInt("totalbongs") + 15);
                    BongsEarnedCheatDeathLabel.text = "15";
                    BongsCoinsEarnedCheatDeathLabel.text = Calculations(PlayerPrefs.GetString("finalprestigebongvalue15"));
                    bongtempmynumber5 = BigInteger.Parse(PlayerPrefs.GetString("finalprestigebongvalue15")) + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                    PlayerPrefs.SetString("gamescore", bongtempmynumber5.ToString());
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                }
				// Same steps, with 25 bongs and the key ending in 21.
				if (restartGameActive[10].activeSelf)
                {
                    PlayerPrefs.SetInt("restart11Click", 1);
                    PlayerPrefs.SetInt("totalbongs", PlayerPrefs.GetInt("totalbongs") + 25);
                    BongsEarnedCheatDeathLabel.text = "25";
                    BongsCoinsEarnedCheatDeathLabel.text = Calculations(PlayerPrefs.GetString("finalprestigebongvalue21"));
                    bongtempmynumber5 = BigInteger.Parse(PlayerPrefs.GetString("finalprestigebongvalue21")) + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                    PlayerPrefs.SetString("gamescore", bongtempmynumber5.ToString());
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                }
				// Same steps, with 35 bongs and the key ending in 27.
				if (restartGameActive[16].activeSelf)
                {
                    PlayerPrefs.SetInt("restart17Click", 1);
                    PlayerPrefs.SetInt("totalbongs", PlayerPrefs.GetInt("totalbongs") + 35);
                    BongsEarnedCheatDeathLabel.text = "35";
                    BongsCoinsEarnedCheatDeathLabel.text = Calculations(PlayerPrefs.GetString("finalprestigebongvalue27"));
                    bongtempmynumber5 = BigInteger.Parse(PlayerPrefs.GetString("finalprestigebongvalue27")) + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                    PlayerPrefs.SetString("gamescore", bongtempmynumber5.ToString());
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                }
				// Same steps, with 10 bongs and the key ending in 12.
				if (restartGameActive[19].activeSelf)
                {
                    PlayerPrefs.SetInt("restart20Click", 1);
                    PlayerPrefs.SetInt("totalbongs", PlayerPrefs.GetInt("totalbongs") + 10);
                    BongsEarnedCheatDeathLabel.text = "10";
                    BongsCoinsEarnedCheatDeathLabel.text = Calculations(PlayerPrefs.GetString("finalprestigebongvalue12"));
                    bongtempmynumber5 = BigInteger.Parse(PlayerPrefs.GetString("finalprestigebongvalue12")) + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                    PlayerPrefs.SetString("gamescore", bongtempmynumber5.ToString());
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                }
				// Same steps, with 50 bongs and the key ending in 33.
				if (restartGameActive[22].activeSelf)
                {
                    PlayerPrefs.SetInt("restart23Click", 1);
                    PlayerPrefs.SetInt("totalbongs", PlayerPrefs.GetInt("totalbongs") + 50);
                    BongsEarnedCheatDeathLabel.text = "50";
                    BongsCoinsEarnedCheatDeathLabel.text = Calculations(PlayerPrefs.GetString("finalprestigebongvalue33"));
                    bongtempmynumber5 = BigInteger.Parse(PlayerPrefs.GetString("finalprestigebongvalue33")) + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                    PlayerPrefs.SetString("gamescore", bongtempmynumber5.ToString());
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                }
                // Same steps, with 20 bongs and the key ending in 18.
                if (restartGameActive[25].activeSelf)
                {
                    PlayerPrefs.SetInt("restart26Click", 1);
                    PlayerPrefs.SetInt("totalbongs", PlayerPrefs.GetInt("totalbongs") + 20);
                    BongsEarnedCheatDeathLabel.text = "20";
                    BongsCoinsEarnedCheatDeathLabel.text = Calculations(PlayerPrefs.GetString("finalprestigebongvalue18"));
                    bongtempmynumber5 = BigInteger.Parse(PlayerPrefs.GetString("finalprestigebongvalue18")) + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                    PlayerPrefs.SetString("gamescore", bongtempmynumber5.ToString());
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                }
                // Same steps, with 30 bongs and the key ending in 24.
                if (restartGameActive[31].activeSelf)
                {
                    PlayerPrefs.SetInt("restart32Click", 1);
                    PlayerPrefs.SetInt("totalbongs", PlayerPrefs.GetInt("totalbongs") + 30);
                    BongsEarnedCheatDeathLabel.text = "30";
                    BongsCoinsEarnedCheatDeathLabel.text = Calculations(PlayerPrefs.GetString("finalprestigebongvalue24"));
                    bongtempmynumber5 = BigInteger.Parse(PlayerPrefs.GetString("finalprestigebongvalue24")) + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                    PlayerPrefs.SetString("gamescore", bongtempmynumber5.ToString());
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                }
                // Same steps, with 5 bongs and the key ending in 9.
                if (restartGameActive[34].activeSelf)
                {
                    PlayerPrefs.SetInt("restart35Click", 1);
                    PlayerPrefs.SetInt("totalbongs", PlayerPrefs.GetInt("totalbongs") + 5);
                    BongsEarnedCheatDeathLabel.text = "5";
                    BongsCoinsEarnedCheatDeathLabel.text = Calculations(PlayerPrefs.GetString("finalprestigebongvalue9"));
                    bongtempmynumber5 = BigInteger.Parse(PlayerPrefs.GetString("finalprestigebongvalue9")) + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                    PlayerPrefs.SetString("gamescore", bongtempmynumber5.ToString());
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                }
				// Same steps, with 60 bongs and the key ending in 36.
				if (restartGameActive[36].activeSelf)
                {
                    PlayerPrefs.SetInt("restart37Click", 1);
                    PlayerPrefs.SetInt("totalbongs", PlayerPrefs.GetInt("totalbongs") + 60);
                    BongsEarnedCheatDeathLabel.text = "60";
                    BongsCoinsEarnedCheatDeathLabel.text = Calculations(PlayerPrefs.GetString("finalprestigebongvalue36"));
                    bongtempmynumber5 = BigInteger.Parse(PlayerPrefs.GetString("finalprestigebongvalue36")) + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                    PlayerPrefs.SetString("gamescore", bongtempmynumber5.ToString());
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                }
				// The prestige level rises by one per successful purchase, however many slots
				// matched, even when none did.
				PlayerPrefs.SetInt("prestigelevel", PlayerPrefs.GetInt("prestigelevel") + 1);
                PlayerPrefs.SetInt("firstRestart", 1);
                // The prestige popup is swapped for the cheat-death result popup, which shows the
                // labels set above.
                presstigePopUP.SetActive(false);
                resetgameCheatdeathpopUp.SetActive(true);
                storewaitPopUp.SetActive(false);
                Analytics.CustomEvent("cheatrestart.earth.success");

            }
            // On failure no PlayerPrefs key is changed.
            if (!didSucceed)
            {
                Debug.Log("purchase error: " + error);
                storewaitPopUp.SetActive(false);
                Analytics.CustomEvent("cheatrestart.earth.unsuccess");
            }
        });

    }
    /// <summary>
    /// Buys the permanent auto-clicker as a non-consumable product. On success it sets its flags
    /// and closes the store. Like the other store items, it then switches the highlight to this
    /// item's box.
    /// </summary>
    public void autoclickerlifeClick()
    {
        storewaitPopUp.SetActive(true);
        Analytics.CustomEvent("autoclicker.forever.earth");
        var productId = "smartphonetycoonautoclickerforever";
        // A non-consumable product is bought once; success here only sets flags.
        Prime31.IAP.purchaseNonconsumableProduct(productId, (didSucceed, error) =>
        {
            Debug.Log("purchasing product " + productId + " result: " + didSucceed);

            if (didSucceed)
            {
                // One key records that the item is owned, and the other turns the auto-clicker on.
                PlayerPrefs.SetInt("autoclickerlifeonce", 1);
                PlayerPrefs.SetInt("autoclickerlifeon", 1);
                // The store screen is closed on success, before the confirmation popup opens.
                store.SetActive(false);
                storewaitPopUp.SetActive(false);
                commonIAPPopup.SetActive(true);
                for (int i = 0; i < commonIAPPopupLables.Length; i++)
                {
                    commonIAPPopupLables[i].SetActive(false);
                }
                // Label 5 is this item's confirmation text.
                commonIAPPopupLables[5].SetActive(true);
                Analytics.CustomEvent("autoclicker.forever.earth.success");
            }
            if (!didSucceed)
            {
                Debug.Log("purchase error: " + error);
                storewaitPopUp.SetActive(false);
                Analytics.CustomEvent("autoclicker.forever.earth.unsuccess");
            }
        });
        // This runs without waiting for the purchase result, leaving only box 6 highlighted.
        for (int i = 0; i < storeTransperntBox.Length; i++)
        {
			storeTransperntBox[i].gameObject.SetActive(false);
		}
			storeTransperntBox[6].gameObject.SetActive(true);
    }

	/// <summary>
    /// IAP purchase remove ads
    /// </summary>
    public void removeAdsClick()
    {
        // The wait popup stays up until the callback hides it in either branch.
        storewaitPopUp.SetActive(true);
        Analytics.CustomEvent("removeads.earth");
        var productId = "smartphonetycoonremoveads";
        // A non-consumable purchase; its success flag is saved so the choice can be read later.
        Prime31.IAP.purchaseNonconsumableProduct(productId, (didSucceed, error) =>
        {
            Debug.Log("purchasing product " + productId + " result: " + didSucceed);

            if (didSucceed)
            {
                // The flag is saved before the ads are torn down.
                PlayerPrefs.SetInt("purchasednoads", 1);
                // The AdMob banner is removed straight away on success.
                Prime31.AdMob.destroyBanner();
                // The second ad view is destroyed only when facebookNoBannerBool is false.
                if (!facebookNoBannerBool)
                {
                    AdViewTest.instance.OnDestroy();
                }
                storewaitPopUp.SetActive(false);
                commonIAPPopup.SetActive(true);
                for (int i = 0; i < commonIAPPopupLables.Length; i++)
                {
                    commonIAPPopupLables[i].SetActive(false);
                }
                // Label 9 is the remove-ads confirmation.
                commonIAPPopupLables[9].SetActive(true);
                Analytics.CustomEvent("removeads.earth.success");
            }
            if (!didSucceed)
            {
                Debug.Log("purchase error: " + error);
                storewaitPopUp.SetActive(false);
                Analytics.CustomEvent("removeads.earth.unsuccess");
            }
        });
        for (int i = 0; i < storeTransperntBox.Length; i++)
        {
			storeTransperntBox[i].gameObject.SetActive(false);
		}
			// Only box 10 stays highlighted, set without waiting for the purchase result.
			storeTransperntBox[10].gameObject.SetActive(true);
    }

	/// <summary>
    /// FBI 5 pcs purchase 
    /// </summary>
    public void fbicard5pcsclick()
    {
        // The wait popup is shown until the store answers.
        storewaitPopUp.SetActive(true);
        Analytics.CustomEvent("5pcs.earth");
        var productId = "5pcssmartphonetycoon";
        // A consumable purchase, so wildcards can be bought many times.
        Prime31.IAP.purchaseConsumableProduct(productId, (didSucceed, error) =>
        {
            Debug.Log("purchasing product " + productId + " result: " + didSucceed);

            if (didSucceed)
            {
                // Five wildcards are added to the saved count; for example 12 becomes 17.
                int tempFbi = PlayerPrefs.GetInt("wildcards") + 5;
                PlayerPrefs.SetInt("wildcards", tempFbi);
                // The label is filled from the saved value, so it shows what was actually stored.
                fbiWildcardsYouOwnLabel.text = (PlayerPrefs.GetInt("wildcards")).ToString();

                storewaitPopUp.SetActive(false);
                Analytics.CustomEvent("5pcs.earth.success");
				// CommonfbiWildcards is called only after the new count has been saved and shown.
				CommonfbiWildcards();
            }
            if (!didSucceed)
            {
                // On failure the wildcard count stays as it was.
                Debug.Log("purchase error: " + error);
                storewaitPopUp.SetActive(false);
                Analytics.CustomEvent("5pcs.earth.unsuccess");
            }
        });
    }

	/// <summary>
    /// fbi 20 pcs purchase 
    /// </summary>
    public void fbicard20pcsclick()
    {
        // Works like the 5-piece purchase but grants 20 wildcards.
        storewaitPopUp.SetActive(true);
        Analytics.CustomEvent("20pcs.earth");
        var productId = "20pcssmartphonetycoon";
        // A consumable product, so it can be bought repeatedly.
        Prime31.IAP.purchaseConsumableProduct(productId, (didSucceed, error) =>
        {
            Debug.Log("purchasing product " + productId + " result: " + didSucceed);

            if (didSucceed)
            {
                // Twenty wildcards are added; for example 12 becomes 32.
                int tempFbi = PlayerPrefs.GetInt("wildcards") + 20;
                PlayerPrefs.SetInt("wildcards", tempFbi);
                // The label is read back from PlayerPrefs after the write.
                fbiWildcardsYouOwnLabel.text = (PlayerPrefs.GetInt("wildcards")).ToString();

                storewaitPopUp.SetActive(false);
                Analytics.CustomEvent("20pcs.earth.success");
				// The shared wildcard step runs last, after the count is updated.
				CommonfbiWildcards();
            }
            if (!didSucceed)
            {
                // On failure only the log, the popup and the analytics event change.
                Debug.Log("purchase error: " + error);
                storewaitPopUp.SetActive(false);
                Analytics.CustomEvent("20pcs.earth.unsuccess");
            }
        });
    }
}
