/*
 * Handles four paid store buttons that all follow the same path. Each one shows a waiting popup,
 * logs a tap event and asks Prime31.IAP for a consumable purchase. On success the callback changes
 * saved values and opens a shared confirmation popup; on failure it logs the error and hides the
 * waiting popup. All lasting state is kept in PlayerPrefs as decimal strings parsed into
 * BigInteger, so amounts can grow past any built-in integer type. The handlers that change the
 * score refresh gameScoreLabel, choosing CalculationBelow or Calculations by the stored string's
 * length. After starting the purchase, each handler hides every storeTransperntBox entry and shows
 * the one that belongs to its button.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using Prime31;
using UnityEngine.Advertisements;
using UnityEngine.Analytics;
using System.Numerics;

public partial class GameManager : MonoBehaviour {

    /// <summary>
    /// On a successful purchase, adds a lump sum to the stored score. The bracket that holds the
    /// current score decides how large that sum is.
    /// </summary>
    public void superCrazyBoostClick()
    {
        // The waiting popup stays up until the callback hides it, whichever way the purchase ends.
        storewaitPopUp.SetActive(true);

        // This tap event is sent before the store is contacted, so it counts attempts. The
        // callback later sends a matching ".success" or ".unsuccess" event.
        Analytics.CustomEvent("supercrazyboost.earth");



        // The same id is captured by the lambda, so the log line below names exactly the product
        // that was requested.
        string productId = "smartphonetycoon510diamonds";

        // The callback gets a success flag and an error value. Only the flag decides which of the
        // two if blocks below runs, and they never both run.
        Prime31.IAP.purchaseConsumableProduct(productId, (didSucceed, error) =>
        {


            Debug.Log("purchasing product " + productId + " result: " + didSucceed);


            if (didSucceed)
            {
                // Brackets are tested from smallest to largest, and each upper bound is inclusive,
                // so a score of exactly 20000000000 still takes this first bracket. Each condition
                // reads and parses "gamescore" again. A negative score matches no bracket and
                // stays unchanged, yet the label and confirmation popup below still update. If the
                // key is missing or not an integer, BigInteger.Parse throws FormatException and
                // the rest of the callback does not run.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("0") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("20000000000"))
                {
                    // superCrazyBoost holds the new total, which is then saved back as a string.
                    // For example, a stored score of 5000000000 lies in this bracket, so
                    // 10000000000 is added and "15000000000" is saved.
                    superCrazyBoost = BigInteger.Parse("10000000000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                    PlayerPrefs.SetString("gamescore", superCrazyBoost.ToString());
                }
                else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("20000000000") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("20000000000000000"))
                {
                    // For example, a score of 30000000000 is just past the first bracket's limit,
                    // so 10000000000000000 is added, giving 10000030000000000.
                    superCrazyBoost = BigInteger.Parse("10000000000000000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                    PlayerPrefs.SetString("gamescore", superCrazyBoost.ToString());

                }
                else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("20000000000000000") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("20000000000000000000000"))
                {
                    // Each bracket pairs its own upper bound with its own added amount as separate
                    // string constants. Changing one of them leaves the other as it is, so read
                    // both together when retuning a bracket.
                    superCrazyBoost = BigInteger.Parse("1000000000000000000000000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                    PlayerPrefs.SetString("gamescore", superCrazyBoost.ToString());

                    
                }
                else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("20000000000000000000000") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("20000000000000000000000000000"))
                {
                    superCrazyBoost = BigInteger.Parse("1000000000000000000000000000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                    PlayerPrefs.SetString("gamescore", superCrazyBoost.ToString());

                }
                else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("20000000000000000000000000000") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("20000000000000000000000000000000000"))
                {
                    superCrazyBoost = BigInteger.Parse("1000000000000000000000000000000000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                    PlayerPrefs.SetString("gamescore", superCrazyBoost.ToString());

                }
                else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("20000000000000000000000000000000000") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("20000000000000000000000000000000000000000000000"))
                {
                    superCrazyBoost = BigInteger.Parse("1000000000000000000000000000000000000000000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                    PlayerPrefs.SetString("gamescore", superCrazyBoost.ToString());

                }

                else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("20000000000000000000000000000000000000000000000"))
                {
                    // This last bracket has no upper bound, so every score above the previous
                    // limit lands here.
                    superCrazyBoost = BigInteger.Parse("1000000000000000000000000000000000000000000000000000000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                    PlayerPrefs.SetString("gamescore", superCrazyBoost.ToString());

                }


                // The formatter is chosen by the character count of the saved string. "999999" has
                // 6 characters and goes to CalculationBelow, while "1000000" has 7 and goes to
                // Calculations. A minus sign counts toward the length.
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }



                // Sets the "noFbiOnpurchase" flag to 1. doubleBalanceClick and
                // doubleMoneyPerSecondClick set the same flag, but autoClickerClick does not.
                PlayerPrefs.SetInt("noFbiOnpurchase", 1);

                // All handlers share this confirmation popup and its labels. Every label is hidden
                // first so one left on by an earlier purchase does not stay visible, and then only
                // this product's label is shown.
                commonIAPPopup.SetActive(true);
                for (int i = 0; i < commonIAPPopupLables.Length; i++)
                {
                    commonIAPPopupLables[i].SetActive(false);
                }

                // Index 3 is this product's label, so commonIAPPopupLables must have at least four
                // entries or this line throws.
                commonIAPPopupLables[3].SetActive(true);

                // The success event is sent only after the score has been saved and the label
                // refreshed.
                Analytics.CustomEvent("supercrazyboost.earth.success");

                // In this handler the waiting popup is hidden last, after the confirmation popup
                // is already showing.
                storewaitPopUp.SetActive(false);

            }

            // if purchase fails, error will have a description as to why
            if (!didSucceed)
            {
                // The failure path changes no saved values. It only logs the error, hides the
                // waiting popup and records the ".unsuccess" event.
                Debug.Log("purchase error: " + error);
                storewaitPopUp.SetActive(false);

                Analytics.CustomEvent("supercrazyboost.earth.unsuccess");
            }

        });


        // This loop sits after the purchase call, outside the callback, so the button's highlight
        // box is set whatever result the callback reports.
        for (int i = 0; i < storeTransperntBox.Length; i++)
        {
            storeTransperntBox[i].gameObject.SetActive(false);
        }

        // Index 4 marks this button. The other handlers use 5, 7 and 8, so storeTransperntBox must
        // have at least nine entries.
        storeTransperntBox[4].gameObject.SetActive(true);

    }



    /// <summary>
    /// Unlike the other three handlers, a successful purchase here changes no score or income
    /// values. It saves a flag and swaps the store panel for the auto-clicker popup.
    /// </summary>
    public void autoClickerClick()
    {
        storewaitPopUp.SetActive(true);

        Analytics.CustomEvent("autoclicker.earth");


        string productId = "smartphonetycoon1200diamonds";

        Prime31.IAP.purchaseConsumableProduct(productId, (didSucceed, error) =>
        {


            Debug.Log("purchasing product " + productId + " result: " + didSucceed);


            if (didSucceed)
            {
                // Here the waiting popup is hidden right away with the store panel, before the
                // flag is saved and the confirmation popup opens.
                autoclickerPopUp.SetActive(true);
                store.SetActive(false);
                storewaitPopUp.SetActive(false);


                // The purchase is recorded only as this integer set to 1. Buying again writes the
                // same value, so repeated purchases do not add up in this key.
                PlayerPrefs.SetInt("magicautoclick60Sec", 1);

                commonIAPPopup.SetActive(true);
                for (int i = 0; i < commonIAPPopupLables.Length; i++)
                {
                    commonIAPPopupLables[i].SetActive(false);
                }

                // Label index 4 is this product's confirmation text, shown after all labels are
                // hidden.
                commonIAPPopupLables[4].SetActive(true);

                Analytics.CustomEvent("autoclicker.earth.success");


            }

            // if purchase fails, error will have a description as to why
            if (!didSucceed)
            {
                // On failure the flag and the store panel are left as they were; only the waiting
                // popup is hidden.
                Debug.Log("purchase error: " + error);
                storewaitPopUp.SetActive(false);
                Analytics.CustomEvent("autoclicker.earth.unsuccess");

            }

        });


        for (int i = 0; i < storeTransperntBox.Length; i++)
        {
            storeTransperntBox[i].gameObject.SetActive(false);
        }

        // Index 5 marks the auto-clicker button's highlight box.
        storeTransperntBox[5].gameObject.SetActive(true);

    }

    /// <summary>
    /// Doubles the stored score on a successful purchase and then refreshes the score label.
    /// </summary>
    public void doubleBalanceClick()
    {
        storewaitPopUp.SetActive(true);

        Analytics.CustomEvent("doublebalance.earth");


        string productId = "smartphonetycoon3000diamonds";

        Prime31.IAP.purchaseConsumableProduct(productId, (didSucceed, error) =>
        {


            Debug.Log("purchasing product " + productId + " result: " + didSucceed);

            if (didSucceed)
            {

                // For example, "1250000" becomes "2500000". A stored score of 0 stays 0, and a
                // negative score becomes twice as negative. A missing or non-numeric "gamescore"
                // makes Parse throw before anything is saved.
                BigInteger doubleBlance = BigInteger.Parse("2") * BigInteger.Parse(PlayerPrefs.GetString("gamescore"));

                PlayerPrefs.SetString("gamescore", doubleBlance.ToString());

                // Doubling can push the string across the six-character limit. For example, 500000
                // (6 characters, CalculationBelow) becomes 1000000 (7 characters, Calculations).
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }


                // Here the waiting popup is hidden before the confirmation popup is shown.
                PlayerPrefs.SetInt("noFbiOnpurchase", 1);
                storewaitPopUp.SetActive(false);



                commonIAPPopup.SetActive(true);
                for (int i = 0; i < commonIAPPopupLables.Length; i++)
                {
                    commonIAPPopupLables[i].SetActive(false);
                }

                // Index 6 is this product's confirmation label.
                commonIAPPopupLables[6].SetActive(true);

                Analytics.CustomEvent("doublebalance.earth.success");


            }

            // if purchase fails, error will have a description as to why
            if (!didSucceed)
            {
                Debug.Log("purchase error: " + error);
                storewaitPopUp.SetActive(false);
                Analytics.CustomEvent("doublebalance.earth.unsuccess");
            }

        });


        for (int i = 0; i < storeTransperntBox.Length; i++)
        {
            storeTransperntBox[i].gameObject.SetActive(false);
        }

        // Index 7 marks the double-balance button's highlight box.
        storeTransperntBox[7].gameObject.SetActive(true);

    }


    /// <summary>
    /// On success, doubles two parallel sets of 29 saved values each, along with the territorytotal
    /// field and its saved copy. It then calls commonlabelterritoryvalues.
    /// </summary>
    public void doubleMoneyPerSecondClick()
    {
        storewaitPopUp.SetActive(true);

        Analytics.CustomEvent("doublemoneysec.earth");

        string productId = "smartphonetycoon5400diamonds";

        Prime31.IAP.purchaseConsumableProduct(productId, (didSucceed, error) =>
        {


            Debug.Log("purchasing product " + productId + " result: " + didSucceed);
            if (didSucceed)
            {

                // The first set, "territoriesBenifit0" to "territoriesBenifit28", is doubled by
                // adding each value to itself. Each key is read, parsed twice and written back one
                // at a time. Every key must hold an integer string: if one does not, Parse throws
                // at that key, leaving the earlier keys doubled and the later ones unchanged. For
                // example, "150" becomes "300".
                BigInteger doublmoneySec0 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit0")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit0"));

                PlayerPrefs.SetString("territoriesBenifit0", doublmoneySec0.ToString());


                BigInteger doublmoneySec1 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit1")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit1"));

                PlayerPrefs.SetString("territoriesBenifit1", doublmoneySec1.ToString());



                BigInteger doublmoneySec2 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit2")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit2"));

                PlayerPrefs.SetString("territoriesBenifit2", doublmoneySec2.ToString());


                BigInteger doublmoneySec3 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit3")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit3"));

                PlayerPrefs.SetString("territoriesBenifit3", doublmoneySec3.ToString());


                BigInteger doublmoneySec4 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit4")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit4"));

                PlayerPrefs.SetString("territoriesBenifit4", doublmoneySec4.ToString());

                BigInteger doublmoneySec5 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit5")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit5"));

                PlayerPrefs.SetString("territoriesBenifit5", doublmoneySec5.ToString());


                BigInteger doublmoneySec6 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit6")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit6"));

                PlayerPrefs.SetString("territoriesBenifit6", doublmoneySec6.ToString());


                BigInteger doublmoneySec7 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit7")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit7"));

                PlayerPrefs.SetString("territoriesBenifit7", doublmoneySec7.ToString());


                BigInteger doublmoneySec8 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit8")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit8"));

                PlayerPrefs.SetString("territoriesBenifit8", doublmoneySec8.ToString());

                BigInteger doublmoneySec9 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit9")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit9"));

                PlayerPrefs.SetString("territoriesBenifit9", doublmoneySec9.ToString());



                BigInteger doublmoneySec10 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit10")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit10"));

                PlayerPrefs.SetString("territoriesBenifit10", doublmoneySec10.ToString());


                BigInteger doublmoneySec11 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit11")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit11"));

                PlayerPrefs.SetString("territoriesBenifit11", doublmoneySec11.ToString());


                BigInteger doublmoneySec12 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit12")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit12"));

                PlayerPrefs.SetString("territoriesBenifit12", doublmoneySec12.ToString());


                BigInteger doublmoneySec13 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit13")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit13"));

                PlayerPrefs.SetString("territoriesBenifit13", doublmoneySec13.ToString());

                BigInteger doublmoneySec14 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit14")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit14"));

                PlayerPrefs.SetString("territoriesBenifit14", doublmoneySec14.ToString());


                BigInteger doublmoneySec15 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit15")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit15"));

                PlayerPrefs.SetString("territoriesBenifit15", doublmoneySec15.ToString());


                BigInteger doublmoneySec16 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit16")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit16"));

                PlayerPrefs.SetString("territoriesBenifit16", doublmoneySec16.ToString());


                BigInteger doublmoneySec17 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit17")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit17"));

                PlayerPrefs.SetString("territoriesBenifit17", doublmoneySec17.ToString());


                BigInteger doublmoneySec18 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit18")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit18"));

                PlayerPrefs.SetString("territoriesBenifit18", doublmoneySec18.ToString());

                BigInteger doublmoneySec19 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit19")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit19"));

                PlayerPrefs.SetString("territoriesBenifit19", doublmoneySec19.ToString());



                BigInteger doublmoneySec20 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit20")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit20"));

                PlayerPrefs.SetString("territoriesBenifit20", doublmoneySec20.ToString());


                BigInteger doublmoneySec21 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit21")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit21"));

                PlayerPrefs.SetString("territoriesBenifit21", doublmoneySec21.ToString());


                BigInteger doublmoneySec22 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit22")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit22"));

                PlayerPrefs.SetString("territoriesBenifit22", doublmoneySec22.ToString());


                BigInteger doublmoneySec23 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit23")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit23"));

                PlayerPrefs.SetString("territoriesBenifit23", doublmoneySec23.ToString());

                BigInteger doublmoneySec24 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit24")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit24"));

                PlayerPrefs.SetString("territoriesBenifit24", doublmoneySec24.ToString());


                BigInteger doublmoneySec25 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit25")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit25"));

                PlayerPrefs.SetString("territoriesBenifit25", doublmoneySec25.ToString());

                BigInteger doublmoneySec26 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit26")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit26"));

                PlayerPrefs.SetString("territoriesBenifit26", doublmoneySec26.ToString());


                BigInteger doublmoneySec27 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit27")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit27"));

                PlayerPrefs.SetString("territoriesBenifit27", doublmoneySec27.ToString());



                BigInteger doublmoneySec28 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit28")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit28"));

                PlayerPrefs.SetString("territoriesBenifit28", doublmoneySec28.ToString());


                // The second set, "doubleterritoriesBenifit0" to "doubleterritoriesBenifit28", is
                // multiplied by 2 rather than added to itself, which gives the same result. For
                // example, "75" becomes "150". Both sets cover indices 0 to 28.
                BigInteger doublmoneySec00 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit0")) * BigInteger.Parse("2");
                PlayerPrefs.SetString("doubleterritoriesBenifit0", doublmoneySec00.ToString());

                BigInteger doubledmoneySec11 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit1")) * BigInteger.Parse("2");
                PlayerPrefs.SetString("doubleterritoriesBenifit1", doubledmoneySec11.ToString());


                BigInteger doubledmoneySec22 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit2")) * BigInteger.Parse("2");
                PlayerPrefs.SetString("doubleterritoriesBenifit2", doubledmoneySec22.ToString());


                BigInteger doublmoneySec33 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit3")) * BigInteger.Parse("2");
                PlayerPrefs.SetString("doubleterritoriesBenifit3", doublmoneySec33.ToString());

                BigInteger doublmoneySec44 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit4")) * BigInteger.Parse("2");
                PlayerPrefs.SetString("doubleterritoriesBenifit4", doublmoneySec44.ToString());


                BigInteger doublmoneySec55 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit5")) * BigInteger.Parse("2");
                PlayerPrefs.SetString("doubleterritoriesBenifit5", doublmoneySec55.ToString());


                BigInteger doublmoneySec66 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit6")) * BigInteger.Parse("2");
                PlayerPrefs.SetString("doubleterritoriesBenifit6", doublmoneySec66.ToString());


                BigInteger doublmoneySec77 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit7")) * BigInteger.Parse("2");
                PlayerPrefs.SetString("doubleterritoriesBenifit7", doublmoneySec77.ToString());

                BigInteger doublmoneySec88 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit8")) * BigInteger.Parse("2");
                PlayerPrefs.SetString("doubleterritoriesBenifit8", doublmoneySec88.ToString());

                BigInteger doublmoneySec99 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit9")) * BigInteger.Parse("2");
                PlayerPrefs.SetString("doubleterritoriesBenifit9", doublmoneySec99.ToString());



                BigInteger doublmoneySec100 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit10")) * BigInteger.Parse("2");
                PlayerPrefs.SetString("doubleterritoriesBenifit10", doublmoneySec100.ToString());


                BigInteger doublmoneySec111 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit11")) * BigInteger.Parse("2");
                PlayerPrefs.SetString("doubleterritoriesBenifit11", doublmoneySec111.ToString());


                BigInteger doublmoneySec122 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit12")) * BigInteger.Parse("2");
                PlayerPrefs.SetString("doubleterritoriesBenifit12", doublmoneySec122.ToString());


                BigInteger doublmoneySec133 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit13")) * BigInteger.Parse("2");
                PlayerPrefs.SetString("doubleterritoriesBenifit13", doublmoneySec133.ToString());

                BigInteger doublmoneySec144 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit14")) * BigInteger.Parse("2");
                PlayerPrefs.SetString("doubleterritoriesBenifit14", doublmoneySec144.ToString());


                BigInteger doublmoneySec155 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit15")) * BigInteger.Parse("2");
                PlayerPrefs.SetString("doubleterritoriesBenifit15", doublmoneySec155.ToString());


                BigInteger doublmoneySec166 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit16")) * BigInteger.Parse("2");
                PlayerPrefs.SetString("doubleterritoriesBenifit16", doublmoneySec166.ToString());


                BigInteger doublmoneySec177 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit17")) * BigInteger.Parse("2");
                PlayerPrefs.SetString("doubleterritoriesBenifit17", doublmoneySec177.ToString());

                BigInteger doublmoneySec188 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit18")) * BigInteger.Parse("2");
                PlayerPrefs.SetString("doubleterritoriesBenifit18", doublmoneySec188.ToString());

                BigInteger doublmoneySec199 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit19")) * BigInteger.Parse("2");
                PlayerPrefs.SetString("doubleterritoriesBenifit19", doublmoneySec199.ToString());



                BigInteger doublmoneySec200 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit20")) * BigInteger.Parse("2");
                PlayerPrefs.SetString("doubleterritoriesBenifit20", doublmoneySec200.ToString());


                BigInteger doublmoneySec211 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit21")) * BigInteger.Parse("2");
                PlayerPrefs.SetString("doubleterritoriesBenifit21", doublmoneySec211.ToString());


                BigInteger doublmoneySec222 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit22")) * BigInteger.Parse("2");
                PlayerPrefs.SetString("doubleterritoriesBenifit22", doublmoneySec222.ToString());


                BigInteger doublmoneySec233 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit23")) * BigInteger.Parse("2");
                PlayerPrefs.SetString("doubleterritoriesBenifit23", doublmoneySec233.ToString());

                BigInteger doublmoneySec244 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit24")) * BigInteger.Parse("2");
                PlayerPrefs.SetString("doubleterritoriesBenifit24", doublmoneySec244.ToString());


                BigInteger doublmoneySec255 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit25")) * BigInteger.Parse("2");
                PlayerPrefs.SetString("doubleterritoriesBenifit25", doublmoneySec255.ToString());


                BigInteger doublmoneySec266 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit26")) * BigInteger.Parse("2");
                PlayerPrefs.SetString("doubleterritoriesBenifit26", doublmoneySec266.ToString());


                BigInteger doublmoneySec277 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit27")) * BigInteger.Parse("2");
                PlayerPrefs.SetString("doubleterritoriesBenifit27", doublmoneySec277.ToString());

                BigInteger doublmoneySec288 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit28")) * BigInteger.Parse("2");
                PlayerPrefs.SetString("doubleterritoriesBenifit28", doublmoneySec288.ToString());



                // This doubles the territorytotal field itself, not the value saved in
                // PlayerPrefs, so the field must already hold the current total. After saving, the
                // field is read back from PlayerPrefs so the field and the saved key agree.
                BigInteger territoryTotal = BigInteger.Parse(territorytotal) + BigInteger.Parse(territorytotal);

                PlayerPrefs.SetString("territorytotal", territoryTotal.ToString());
                territorytotal = PlayerPrefs.GetString("territorytotal");


                // This runs only after all 58 keys and the total have been updated, so anything it
                // reads from them sees the doubled values.
                commonlabelterritoryvalues();


                // As in the score handlers, the flag is set and the waiting popup hidden before
                // the confirmation popup opens.
                PlayerPrefs.SetInt("noFbiOnpurchase", 1);
                storewaitPopUp.SetActive(false);

                commonIAPPopup.SetActive(true);
                for (int i = 0; i < commonIAPPopupLables.Length; i++)
                {
                    commonIAPPopupLables[i].SetActive(false);
                }

                // Index 7 is this product's confirmation label, the highest label index used here,
                // so commonIAPPopupLables needs at least eight entries.
                commonIAPPopupLables[7].SetActive(true);

                Analytics.CustomEvent("doublemoneysec.earth.success");

            }

            // if purchase fails, error will have a description as to why
            if (!didSucceed)
            {
                // On failure none of the 58 keys or the total are touched.
                Debug.Log("purchase error: " + error);
                storewaitPopUp.SetActive(false);
                Analytics.CustomEvent("doublemoneysec.earth.unsuccess");

            }

        });


        for (int i = 0; i < storeTransperntBox.Length; i++)
        {
            storeTransperntBox[i].gameObject.SetActive(false);
        }

        // Index 8 is the highest index used on storeTransperntBox, so the array must have at least
        // nine entries.
        storeTransperntBox[8].gameObject.SetActive(true);

    }
}
