/*
 * Handles the tap on the five-times special deal by showing a waiting popup and starting a
 * non-consumable store purchase through Prime31, then doing all remaining work inside the purchase
 * callback. On the first success, tracked by the integer pref "fivexspecialdeal", it multiplies
 * the stored game score, the territoriesBenifit0–28 and doubleterritoriesBenifit0–28 strings and
 * the territorytotal field by five, writing each back to PlayerPrefs as a decimal string. Every
 * success then sets the "purchasednoads" pref, removes banners and closes the popups, while a
 * failure only logs, closes the wait popup and reports an analytics event. Large values stay
 * strings and are handled with System.Numerics.BigInteger, so the arithmetic cannot overflow.
 */
using Prime31;
using UnityEngine;
using Random = UnityEngine.Random;

public partial class GameManager : MonoBehaviour
{
    /// <summary>
    /// Entry point for the deal button. It returns right after starting the purchase, so every
    /// change to scores, prefs and popups happens later in the callback, whenever the store
    /// answers. The "fivexspecialdeal" flag checked in the callback is what decides whether the
    /// multipliers are applied.
    /// </summary>
    public void Double5XSpecialClick()
        {
            // specialDealPopupCommon runs before the wait popup is raised and before the store
            // request starts, so whatever it sets up is already in place when the callback later
            // runs.
            specialDealPopupCommon();
            // The wait popup stays up until the callback hides it. Both the success path and the
            // failure path hide it, so it is cleared on either outcome as long as nothing on the
            // success path throws first.
            storewaitPopUp.SetActive(true);
            // Counts the attempt before the store is contacted. The callback sends a ".success" or
            // ".unsuccess" event with the same prefix, so the three event counts can be compared
            // per attempt.
            UnityEngine.Analytics.Analytics.CustomEvent("fivexspecialdeal.earth");
            // The same text serves as the store product id here and, as separate literals, as the
            // PlayerPrefs key of the one-time flag. Changing this variable does not change the
            // flag key, which is written out on its own in the callback.
            var productId = "fivexspecialdeal";
            // The lambda receives didSucceed and an error value and captures productId only for
            // the log line. Nothing after this call in the method does any game work, so the
            // method returns with the wait popup still showing.
            Prime31.IAP.purchaseNonconsumableProduct(productId,
            (didSucceed, error) =>
            {
                // Logged before any branching, so every callback leaves one line with its result,
                // whether it succeeded or not.
                Debug.Log("purchasing product " + productId + " result: " + didSucceed);
                // Success branch. It holds a first-time block for the multipliers and, after it, a
                // no-ads block. The no-ads block runs on every success. The multipliers run only
                // while the flag is still 0.
                if (didSucceed) {
                    // GetInt returns 0 for a missing key, so a fresh install counts as not yet
                    // granted. The flag becomes 1 only at the very end of this block, after every
                    // value and the result popup have been updated.
                    if (PlayerPrefs.GetInt("fivexspecialdeal") == 0) {
                        // "gamescore" must hold a base-10 integer. BigInteger.Parse throws
                        // FormatException on an empty string, which is what GetString returns for
                        // a key that was never set. Example: "1200" becomes 5 × 1200 = 6000.
                        System.Numerics.BigInteger gold = System.Numerics.BigInteger.Parse("5") *
                                                            System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore"));

                        // The new score is written back before the label is built, so the label
                        // code below reads the updated value from PlayerPrefs, not the local gold.
                        PlayerPrefs.SetString("gamescore", gold.ToString());

                        // The formatter is picked by the length of the stored string. Up to six
                        // characters go to CalculationBelow and longer strings go to Calculations.
                        // Example: "6000" has 4 characters and takes the first branch, while
                        // 250000 × 5 = "1250000" has 7 and takes the second. A leading minus sign
                        // would also count toward the length.
                        if (PlayerPrefs.GetString("gamescore").Length <= 6) {
                            // The label shows the "$ " prefix followed by whatever
                            // CalculationBelow returns for the short score string.
                            gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                        }
                        else {
                            // Same "$ " prefix, with Calculations formatting score strings of
                            // seven or more characters.
                            gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                        }

                        // Each territoriesBenifit key is multiplied by five as the sum of five
                        // parses of the same stored string. Nothing writes the key between those
                        // reads, so all five give the same number. Example: "40" gives
                        // 40+40+40+40+40 = 200. As with the score, a missing or non-numeric key
                        // makes Parse throw.
                        System.Numerics.BigInteger territoriesBenifit0 = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit0")) +
                                                                         System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit0")) +
                                                                         System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit0")) +
                                                                         System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit0")) +
                                                                         System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit0"));


                        // Each result is saved right after it is computed and before the next key
                        // is read. If a later Parse throws, keys already written stay multiplied,
                        // "fivexspecialdeal" stays 0 and the rest of the callback, including
                        // closing the popups, does not run.
                        PlayerPrefs.SetString("territoriesBenifit0", territoriesBenifit0.ToString());

                        // Index 1 follows the same read-five-times, add, write pattern. The keys
                        // do not depend on one another, so the order of these blocks does not
                        // change any result.
                        System.Numerics.BigInteger territoriesBenifit1 = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit1")) +
                                                                         System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit1")) +
                                                                         System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit1")) +
                                                                         System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit1")) +
                                                                         System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit1"));

                        PlayerPrefs.SetString("territoriesBenifit1", territoriesBenifit1.ToString());
                        // Keys 2 through 28 repeat the pattern with only the numeric suffix
                        // changing. The factor of five is expressed as the count of repeated terms
                        // rather than as a constant, so changing it means editing all five
                        // operands of every block.
                        System.Numerics.BigInteger territoriesBenifit2 = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit2")) +
                                                                         System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit2")) +
                                                                         System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit2")) +
                                                                         System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit2")) +
                                                                         System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit2"));

                        PlayerPrefs.SetString("territoriesBenifit2", territoriesBenifit2.ToString());
                        System.Numerics.BigInteger territoriesBenifit3 = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit3")) +
                                                                         System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit3")) +
                                                                         System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit3")) +
                                                                         System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit3")) +
                                                                         System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit3"));

                        PlayerPrefs.SetString("territoriesBenifit3", territoriesBenifit3.ToString());
                        System.Numerics.BigInteger territoriesBenifit4 = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit4")) +
                                                                         System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit4")) +
                                                                         System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit4")) +
                                                                         System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit4")) +
                                                                         System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit4"));

                        PlayerPrefs.SetString("territoriesBenifit4", territoriesBenifit4.ToString());
                        System.Numerics.BigInteger territoriesBenifit5 = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit5")) +
                                                                         System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit5")) +
                                                                         System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit5")) +
                                                                         System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit5")) +
                                                                         System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit5"));

                        PlayerPrefs.SetString("territoriesBenifit5", territoriesBenifit5.ToString());
                        System.Numerics.BigInteger territoriesBenifit6 = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit6")) +
                                                                         System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit6")) +
                                                                         System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit6")) +
                                                                         System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit6")) +
                                                                         System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit6"));

                        PlayerPrefs.SetString("territoriesBenifit6", territoriesBenifit6.ToString());
                        System.Numerics.BigInteger territoriesBenifit7 = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit7")) +
                                                                         System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit7")) +
                                                                         System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit7")) +
                                                                         System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit7")) +
                                                                         System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit7"));

                        PlayerPrefs.SetString("territoriesBenifit7", territoriesBenifit7.ToString());
                        System.Numerics.BigInteger territoriesBenifit8 = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit8")) +
                                                                         System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit8")) +
                                                                         System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit8")) +
                                                                         System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit8")) +
                                                                         System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit8"));

                        PlayerPrefs.SetString("territoriesBenifit8", territoriesBenifit8.ToString());
                        System.Numerics.BigInteger territoriesBenifit9 = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit9")) +
                                                                         System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit9")) +
                                                                         System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit9")) +
                                                                         System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit9")) +
                                                                         System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit9"));

                        PlayerPrefs.SetString("territoriesBenifit9", territoriesBenifit9.ToString());
                        // From index 10 on the suffix has two digits. The key is just the full
                        // literal, so "territoriesBenifit10" has nothing to do with
                        // "territoriesBenifit1".
                        System.Numerics.BigInteger territoriesBenifit10 = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit10")) +
                                                                          System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit10")) +
                                                                          System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit10")) +
                                                                          System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit10")) +
                                                                          System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit10"));

                        PlayerPrefs.SetString("territoriesBenifit10", territoriesBenifit10.ToString());
                        System.Numerics.BigInteger territoriesBenifit11 = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit11")) +
                                                                          System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit11")) +
                                                                          System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit11")) +
                                                                          System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit11")) +
                                                                          System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit11"));

                        PlayerPrefs.SetString("territoriesBenifit11", territoriesBenifit11.ToString());
                        System.Numerics.BigInteger territoriesBenifit12 = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit12")) +
                                                                          System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit12")) +
                                                                          System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit12")) +
                                                                          System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit12")) +
                                                                          System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit12"));

                        PlayerPrefs.SetString("territoriesBenifit12", territoriesBenifit12.ToString());
                        System.Numerics.BigInteger territoriesBenifit13 = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit13")) +
                                                                          System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit13")) +
                                                                          System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit13")) +
                                                                          System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit13")) +
                                                                          System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit13"));

                        PlayerPrefs.SetString("territoriesBenifit13", territoriesBenifit13.ToString());
                        System.Numerics.BigInteger territoriesBenifit14 = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit14")) +
                                                                          System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit14")) +
                                                                          System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit14")) +
                                                                          System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit14")) +
                                                                          System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit14"));

                        PlayerPrefs.SetString("territoriesBenifit14", territoriesBenifit14.ToString());
                        System.Numerics.BigInteger territoriesBenifit15 = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit15")) +
                                                                          System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit15")) +
                                                                          System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit15")) +
                                                                          System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit15")) +
                                                                          System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit15"));

                        PlayerPrefs.SetString("territoriesBenifit15", territoriesBenifit15.ToString());
                        System.Numerics.BigInteger territoriesBenifit16 = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit16")) +
                                                                          System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit16")) +
                                                                          System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit16")) +
                                                                          System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit16")) +
                                                                          System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit16"));

                        PlayerPrefs.SetString("territoriesBenifit16", territoriesBenifit16.ToString());
                        System.Numerics.BigInteger territoriesBenifit17 = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit17")) +
                                                                          System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit17")) +
                                                                          System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit17")) +
                                                                          System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit17")) +
                                                                          System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit17"));

                        PlayerPrefs.SetString("territoriesBenifit17", territoriesBenifit17.ToString());
                        System.Numerics.BigInteger territoriesBenifit18 = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit18")) +
                                                                          System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit18")) +
                                                                          System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit18")) +
                                                                          System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit18")) +
                                                                          System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit18"));

                        PlayerPrefs.SetString("territoriesBenifit18", territoriesBenifit18.ToString());
                        System.Numerics.BigInteger territoriesBenifit19 = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit19")) +
                                                                          System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit19")) +
                                                                          System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit19")) +
                                                                          System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit19")) +
                                                                          System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit19"));

                        PlayerPrefs.SetString("territoriesBenifit19", territoriesBenifit19.ToString());
                        System.Numerics.BigInteger territoriesBenifit20 = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit20")) +
                                                                          System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit20")) +
                                                                          System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit20")) +
                                                                          System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit20")) +
                                                                          System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit20"));

                        PlayerPrefs.SetString("territoriesBenifit20", territoriesBenifit20.ToString());
                        System.Numerics.BigInteger territoriesBenifit21 = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit21")) +
                                                                          System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit21")) +
                                                                          System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit21")) +
                                                                          System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit21")) +
                                                                          System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit21"));

                        PlayerPrefs.SetString("territoriesBenifit21", territoriesBenifit21.ToString());
                        System.Numerics.BigInteger territoriesBenifit22 = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit22")) +
                                                                          System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit22")) +
                                                                          System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit22")) +
                                                                          System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit22")) +
                                                                          System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit22"));

                        PlayerPrefs.SetString("territoriesBenifit22", territoriesBenifit22.ToString());
                        System.Numerics.BigInteger territoriesBenifit23 = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit23")) +
                                                                          System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit23")) +
                                                                          System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit23")) +
                                                                          System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit23")) +
                                                                          System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit23"));

                        PlayerPrefs.SetString("territoriesBenifit23", territoriesBenifit23.ToString());
                        System.Numerics.BigInteger territoriesBenifit24 = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit24")) +
                                                                          System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit24")) +
                                                                          System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit24")) +
                                                                          System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit24")) +
                                                                          System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit24"));

                        PlayerPrefs.SetString("territoriesBenifit24", territoriesBenifit24.ToString());
                        System.Numerics.BigInteger territoriesBenifit25 = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit25")) +
                                                                          System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit25")) +
                                                                          System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit25")) +
                                                                          System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit25")) +
                                                                          System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit25"));

                        PlayerPrefs.SetString("territoriesBenifit25", territoriesBenifit25.ToString());
                        System.Numerics.BigInteger territoriesBenifit26 = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit26")) +
                                                                          System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit26")) +
                                                                          System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit26")) +
                                                                          System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit26")) +
                                                                          System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit26"));

                        PlayerPrefs.SetString("territoriesBenifit26", territoriesBenifit26.ToString());
                        System.Numerics.BigInteger territoriesBenifit27 = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit27")) +
                                                                          System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit27")) +
                                                                          System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit27")) +
                                                                          System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit27")) +
                                                                          System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit27"));

                        PlayerPrefs.SetString("territoriesBenifit27", territoriesBenifit27.ToString());
                        // Index 28 is the last territoriesBenifit key handled, so 29 keys, 0
                        // through 28, are scaled. Any key with a higher suffix keeps its old
                        // value.
                        System.Numerics.BigInteger territoriesBenifit28 = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit28")) +
                                                                          System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit28")) +
                                                                          System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit28")) +
                                                                          System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit28")) +
                                                                          System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit28"));

                        PlayerPrefs.SetString("territoriesBenifit28", territoriesBenifit28.ToString());
                        // The doubleterritoriesBenifit keys get the same fivefold change, written
                        // here as one multiplication by a parsed constant instead of five
                        // additions. Both forms give the same number. Example: "12" × 5 = 60.
                        System.Numerics.BigInteger doubleterritoriesBenifit0 = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit0")) *
                                                                               System.Numerics.BigInteger.Parse("5");


                        // As in the first set, each doubleterritoriesBenifit value is saved before
                        // the next key is read, so a throw partway leaves the earlier keys already
                        // multiplied.
                        PlayerPrefs.SetString("doubleterritoriesBenifit0", doubleterritoriesBenifit0.ToString());
                        System.Numerics.BigInteger doubleterritoriesBenifit1 = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit1")) *
                                                                               System.Numerics.BigInteger.Parse("5");


                        PlayerPrefs.SetString("doubleterritoriesBenifit1", doubleterritoriesBenifit1.ToString());
                        System.Numerics.BigInteger doubleterritoriesBenifit2 = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit2")) *
                                                                               System.Numerics.BigInteger.Parse("5");


                        PlayerPrefs.SetString("doubleterritoriesBenifit2", doubleterritoriesBenifit2.ToString());
                        System.Numerics.BigInteger doubleterritoriesBenifit3 = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit3")) *
                                                                               System.Numerics.BigInteger.Parse("5");


                        PlayerPrefs.SetString("doubleterritoriesBenifit3", doubleterritoriesBenifit3.ToString());
                        System.Numerics.BigInteger doubleterritoriesBenifit4 = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit4")) *
                                                                               System.Numerics.BigInteger.Parse("5");


                        PlayerPrefs.SetString("doubleterritoriesBenifit4", doubleterritoriesBenifit4.ToString());
                        System.Numerics.BigInteger doubleterritoriesBenifit5 = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit5")) *
                                                                               System.Numerics.BigInteger.Parse("5");


                        PlayerPrefs.SetString("doubleterritoriesBenifit5", doubleterritoriesBenifit5.ToString());
                        System.Numerics.BigInteger doubleterritoriesBenifit6 = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit6")) *
                                                                               System.Numerics.BigInteger.Parse("5");


                        PlayerPrefs.SetString("doubleterritoriesBenifit6", doubleterritoriesBenifit6.ToString());
                        System.Numerics.BigInteger doubleterritoriesBenifit7 = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit7")) *
                                                                               System.Numerics.BigInteger.Parse("5");


                        PlayerPrefs.SetString("doubleterritoriesBenifit7", doubleterritoriesBenifit7.ToString());
                        System.Numerics.BigInteger doubleterritoriesBenifit8 = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit8")) *
                                                                               System.Numerics.BigInteger.Parse("5");


                        PlayerPrefs.SetString("doubleterritoriesBenifit8", doubleterritoriesBenifit8.ToString());
                        System.Numerics.BigInteger doubleterritoriesBenifit9 = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit9")) *
                                                                               System.Numerics.BigInteger.Parse("5");


                        PlayerPrefs.SetString("doubleterritoriesBenifit9", doubleterritoriesBenifit9.ToString());
                        System.Numerics.BigInteger doubleterritoriesBenifit10 = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit10")) *
                                                                                System.Numerics.BigInteger.Parse("5");


                        PlayerPrefs.SetString("doubleterritoriesBenifit10", doubleterritoriesBenifit10.ToString());
                        // Parse("5") builds the factor again for each key. It is the only place
                        // the factor appears in these blocks, so changing the multiplier means
                        // editing every one of them.
                        System.Numerics.BigInteger doubleterritoriesBenifit11 = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit11")) *
                                                                                System.Numerics.BigInteger.Parse("5");


                        PlayerPrefs.SetString("doubleterritoriesBenifit11", doubleterritoriesBenifit11.ToString());
                        System.Numerics.BigInteger doubleterritoriesBenifit12 = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit12")) *
                                                                                System.Numerics.BigInteger.Parse("5");


                        PlayerPrefs.SetString("doubleterritoriesBenifit12", doubleterritoriesBenifit12.ToString());
                        System.Numerics.BigInteger doubleterritoriesBenifit13 = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit13")) *
                                                                                System.Numerics.BigInteger.Parse("5");


                        PlayerPrefs.SetString("doubleterritoriesBenifit13", doubleterritoriesBenifit13.ToString());
                        System.Numerics.BigInteger doubleterritoriesBenifit14 = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit14")) *
                                                                                System.Numerics.BigInteger.Parse("5");


                        PlayerPrefs.SetString("doubleterritoriesBenifit14", doubleterritoriesBenifit14.ToString());
                        System.Numerics.BigInteger doubleterritoriesBenifit15 = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit15")) *
                                                                                System.Numerics.BigInteger.Parse("5");


                        PlayerPrefs.SetString("doubleterritoriesBenifit15", doubleterritoriesBenifit15.ToString());
                        System.Numerics.BigInteger doubleterritoriesBenifit16 = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit16")) *
                                                                                System.Numerics.BigInteger.Parse("5");


                        PlayerPrefs.SetString("doubleterritoriesBenifit16", doubleterritoriesBenifit16.ToString());
                        System.Numerics.BigInteger doubleterritoriesBenifit17 = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit17")) *
                                                                                System.Numerics.BigInteger.Parse("5");


                        PlayerPrefs.SetString("doubleterritoriesBenifit17", doubleterritoriesBenifit17.ToString());
                        System.Numerics.BigInteger doubleterritoriesBenifit18 = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit18")) *
                                                                                System.Numerics.BigInteger.Parse("5");


                        PlayerPrefs.SetString("doubleterritoriesBenifit18", doubleterritoriesBenifit18.ToString());
                        System.Numerics.BigInteger doubleterritoriesBenifit19 = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit19")) *
                                                                                System.Numerics.BigInteger.Parse("5");


                        PlayerPrefs.SetString("doubleterritoriesBenifit19", doubleterritoriesBenifit19.ToString());
                        System.Numerics.BigInteger doubleterritoriesBenifit20 = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit20")) *
                                                                                System.Numerics.BigInteger.Parse("5");


                        PlayerPrefs.SetString("doubleterritoriesBenifit20", doubleterritoriesBenifit20.ToString());
                        System.Numerics.BigInteger doubleterritoriesBenifit21 = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit21")) *
                                                                                System.Numerics.BigInteger.Parse("5");


                        PlayerPrefs.SetString("doubleterritoriesBenifit21", doubleterritoriesBenifit21.ToString());
                        System.Numerics.BigInteger doubleterritoriesBenifit22 = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit22")) *
                                                                                System.Numerics.BigInteger.Parse("5");


                        PlayerPrefs.SetString("doubleterritoriesBenifit22", doubleterritoriesBenifit22.ToString());
                        System.Numerics.BigInteger doubleterritoriesBenifit23 = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit23")) *
                                                                                System.Numerics.BigInteger.Parse("5");


                        PlayerPrefs.SetString("doubleterritoriesBenifit23", doubleterritoriesBenifit23.ToString());
                        System.Numerics.BigInteger doubleterritoriesBenifit24 = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit24")) *
                                                                                System.Numerics.BigInteger.Parse("5");


                        PlayerPrefs.SetString("doubleterritoriesBenifit24", doubleterritoriesBenifit24.ToString());
                        System.Numerics.BigInteger doubleterritoriesBenifit25 = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit25")) *
                                                                                System.Numerics.BigInteger.Parse("5");


                        PlayerPrefs.SetString("doubleterritoriesBenifit25", doubleterritoriesBenifit25.ToString());
                        System.Numerics.BigInteger doubleterritoriesBenifit26 = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit26")) *
                                                                                System.Numerics.BigInteger.Parse("5");


                        PlayerPrefs.SetString("doubleterritoriesBenifit26", doubleterritoriesBenifit26.ToString());
                        System.Numerics.BigInteger doubleterritoriesBenifit27 = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit27")) *
                                                                                System.Numerics.BigInteger.Parse("5");


                        PlayerPrefs.SetString("doubleterritoriesBenifit27", doubleterritoriesBenifit27.ToString());
                        // Index 28 closes the second set, matching the 0–28 range of
                        // territoriesBenifit, so both families are scaled for the same indices.
                        System.Numerics.BigInteger doubleterritoriesBenifit28 = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit28")) *
                                                                                System.Numerics.BigInteger.Parse("5");


                        PlayerPrefs.SetString("doubleterritoriesBenifit28", doubleterritoriesBenifit28.ToString());
                        // This reads the string field territorytotal, not the PlayerPrefs key of
                        // the same name, and scales it with the same five-term sum. The field must
                        // hold an integer string, because Parse throws on null or empty input.
                        // Example: "3000" becomes 15000.
                        System.Numerics.BigInteger territorytotalnew = System.Numerics.BigInteger.Parse(territorytotal) +
                                                                       System.Numerics.BigInteger.Parse(territorytotal) +
                                                                       System.Numerics.BigInteger.Parse(territorytotal) +
                                                                       System.Numerics.BigInteger.Parse(territorytotal) +
                                                                       System.Numerics.BigInteger.Parse(territorytotal);


                        // The new total is stored under "territorytotal" before the field is
                        // refreshed, so in the example both hold "15000" by the time the labels
                        // are redrawn.
                        PlayerPrefs.SetString("territorytotal", territorytotalnew.ToString());

                        // Reading the value back from PlayerPrefs gives the same string as
                        // territorytotalnew.ToString(). Either way, the field is updated before
                        // commonlabelterritoryvalues is called.
                        territorytotal = PlayerPrefs.GetString("territorytotal");

                        // Called only after every territory key and the total have been rewritten,
                        // so any territory labels it refreshes see the multiplied values.
                        commonlabelterritoryvalues();
                        // Shows the shared purchase-result popup. Which message appears in it is
                        // decided by the label loop that follows.
                        commonIAPPopup.SetActive(true);
                        // Every label object is hidden first, so only one message is visible,
                        // whatever an earlier purchase left switched on.
                        for (int j = 0; j < commonIAPPopupLables.Length; j++) {
                            commonIAPPopupLables[j].SetActive(false);
                        }

                        // Index 22 is the message for this deal. commonIAPPopupLables needs at
                        // least 23 entries or this throws IndexOutOfRangeException, after all
                        // values were multiplied but before the flag is set.
                        commonIAPPopupLables[22].SetActive(true);
                        // Marks the multiplier as granted, so a later success callback for this
                        // product skips straight to the no-ads steps. This write is the last step
                        // of the first-time block.
                        PlayerPrefs.SetInt("fivexspecialdeal", 1);
                    }

                    // Runs on every success, including when the flag was already 1. A repeated
                    // success still sets "purchasednoads" and removes banners without touching any
                    // score or territory value.
                    PlayerPrefs.SetInt("purchasednoads", 1);
                    // The AdMob banner is removed on every success. The other ad view is handled
                    // only when facebookNoBannerBool is false.
                    AdMob.destroyBanner();
                    // OnDestroy is called directly as an ordinary method through the static
                    // instance, not by Unity destroying the object. AdViewTest.instance has to be
                    // non-null whenever facebookNoBannerBool is false.
                    if (!facebookNoBannerBool) {
                        AdViewTest.instance.OnDestroy();
                    }

                    // Both popups close only at the end of the success path. If anything above
                    // throws, the deal popup and the wait popup stay open.
                    specialDealPopup.SetActive(false);
                    storewaitPopUp.SetActive(false);
                    // Sent last on the success path, so this event is recorded only when none of
                    // the work above threw.
                    UnityEngine.Analytics.Analytics.CustomEvent("fivexspecialdeal.earth.success");
                }

                // A separate check rather than an else. didSucceed does not change inside the
                // callback, so exactly one of the two blocks runs.
                if (!didSucceed)
                {
                    // The error is only logged. Nothing is retried and no pref is written, so the
                    // player can start the deal again from the button.
                    Debug.Log("purchase error: " + error);
                // Only the wait popup closes here. specialDealPopup is hidden only on the success
                // path, so it stays as it was after a failure.
                storewaitPopUp.SetActive(false);
                    // Failure counterpart of the start and success events, so each attempt ends in
                    // one of two outcome events unless the success path throws first.
                    UnityEngine.Analytics.Analytics.CustomEvent("fivexspecialdeal.earth.unsuccess");
                }
            });

        }
}
