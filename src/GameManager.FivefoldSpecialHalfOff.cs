/*
 * Sells a non-consumable store deal and, on its first successful purchase, multiplies the player's
 * saved economy by five. The click handler shows a waiting popup, logs an analytics event and asks
 * the IAP plugin to buy, and all remaining work happens in the callback it passes. On success,
 * guarded by a PlayerPrefs flag, the callback multiplies by five the score, 29 territory benefit
 * keys, 29 double-territory benefit keys and the territory total, all stored as decimal strings
 * and handled as BigInteger, then shows a result popup and sets the flag. Every success, first or
 * later, also marks ads as removed and tears down banners, while a failure only hides the waiting
 * popup and logs. The territorytotal field, the score label and several popup objects are state
 * this code shares with the rest of GameManager.
 */
using UnityEngine;
using System.Net.Sockets;
using Prime31;

using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;
using System.Timers;

using UnityEngine.SceneManagement;
using System.Numerics;
using System.Net.NetworkInformation;
using System.Linq.Expressions;
using UnityEngine.Analytics;
public partial class GameManager : MonoBehaviour {

    /// <summary>
    /// Entry point for the deal's buy button. Nothing in the method body depends on the purchase
    /// outcome; the reward, ad removal and popup cleanup all happen inside the callback passed to
    /// IAP.purchaseNonconsumableProduct.
    /// </summary>
    public void Double5XSpecial50OFFClick()
    {
        // Runs on every click, before the store is contacted, so its effects happen even when the
        // purchase later fails.
        specialDealPopupCommon();
        // The waiting popup is shown before the store request and is hidden in both the success
        // and the failure branch of the callback, so any new exit path added to the callback must
        // also hide it or it stays on screen.
        storewaitPopUp.SetActive(true);
        // Logged on every click, before the outcome is known, so this count includes attempts that
        // later fail; the callback logs separate success and failure events under the same prefix.
        Analytics.CustomEvent("fivexspecialdeal50off.earth");
        // The same text serves as the store product id here and, written out as a literal, as the
        // PlayerPrefs key of the once-only flag read and written in the success path; changing one
        // without the others separates the purchase from its guard.
        string productId = "fivexspecialdeal50off";
        // The callback receives a success flag and an error value; productId is captured only for
        // the log line.
        IAP.purchaseNonconsumableProduct(productId, (didSucceed, error) =>
        {
            Debug.Log("purchasing product " + productId + " result: " + didSucceed);

            if (didSucceed)
            {
                // PlayerPrefs.GetInt returns 0 for a key that was never set, so on a first
                // purchase the reward block runs; once the flag has been set to 1 at the end of
                // this block, a later successful callback skips all the multipliers but still runs
                // the ad removal below.
                if (PlayerPrefs.GetInt("fivexspecialdeal50off") == 0)
                {
                   

                    // The score is kept as a decimal string and parsed to BigInteger, which has no
                    // upper bound, so multiplying by 5 cannot overflow. A missing key reads back
                    // as an empty string, which BigInteger.Parse rejects with a FormatException
                    // that ends the callback here, so "gamescore" must already hold a number.
                    // Example: "1200" becomes "6000".
                    BigInteger gamescoreBI = BigInteger.Parse("5") * BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                    PlayerPrefs.SetString("gamescore", gamescoreBI.ToString());
                    // Picks the formatter by the length of the stored string. "6000" has 4
                    // characters and goes to CalculationBelow, while "250000" times 5 is
                    // "1250000", 7 characters, and goes to Calculations. The test is inclusive, so
                    // a six-digit score such as "999995" still takes the first path.
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        // Reads the value back from PlayerPrefs rather than using gamescoreBI, so
                        // the label shows exactly the string that was just stored, prefixed with
                        // "$ ".
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        // Both helpers receive the raw stored digit string, not the BigInteger.
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }

                    #region posseLand
                    // Each key in this region is multiplied by five by parsing the same stored
                    // string five times and adding the results: a stored "40" gives 40+40+40+40+40
                    // = 200, the same as 40 × 5. Nothing writes the key until the next line, so
                    // all five terms see the same value.
                    BigInteger territoriesBenifit0BI = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit0")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit0")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit0")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit0")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit0"));
                    // Each key is written back before the next one is parsed, so if a later key
                    // fails to parse, the keys already handled stay multiplied while the later
                    // ones, the total and the once-only flag do not change.
                    PlayerPrefs.SetString("territoriesBenifit0", territoriesBenifit0BI.ToString());

                    BigInteger territoriesBenifit1BI = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit1")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit1")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit1")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit1")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit1"));
                    PlayerPrefs.SetString("territoriesBenifit1", territoriesBenifit1BI.ToString());

                    BigInteger territoriesBenifit2BI = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit2")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit2")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit2")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit2")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit2"));
                    PlayerPrefs.SetString("territoriesBenifit2", territoriesBenifit2BI.ToString());

                    BigInteger territoriesBenifit3BI = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit3")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit3")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit3")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit3")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit3"));
                    PlayerPrefs.SetString("territoriesBenifit3", territoriesBenifit3BI.ToString());

                    BigInteger territoriesBenifit4BI = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit4")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit4")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit4")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit4")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit4"));
                    PlayerPrefs.SetString("territoriesBenifit4", territoriesBenifit4BI.ToString());

                    BigInteger territoriesBenifit5BI = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit5")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit5")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit5")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit5")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit5"));
                    PlayerPrefs.SetString("territoriesBenifit5", territoriesBenifit5BI.ToString());

                    BigInteger territoriesBenifit6BI = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit6")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit6")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit6")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit6")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit6"));
                    PlayerPrefs.SetString("territoriesBenifit6", territoriesBenifit6BI.ToString());

                    BigInteger territoriesBenifit7BI = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit7")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit7")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit7")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit7")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit7"));
                    PlayerPrefs.SetString("territoriesBenifit7", territoriesBenifit7BI.ToString());

                    // No key in this region depends on another, so the order of these pairs
                    // matters only for which keys are already updated if a parse throws partway
                    // through.
                    BigInteger territoriesBenifit8BI = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit8")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit8")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit8")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit8")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit8"));
                    PlayerPrefs.SetString("territoriesBenifit8", territoriesBenifit8BI.ToString());

                    BigInteger territoriesBenifit9BI = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit9")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit9")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit9")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit9")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit9"));
                    PlayerPrefs.SetString("territoriesBenifit9", territoriesBenifit9BI.ToString());

                    BigInteger territoriesBenifit10BI = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit10")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit10")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit10")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit10")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit10"));
                    PlayerPrefs.SetString("territoriesBenifit10", territoriesBenifit10BI.ToString());

                    BigInteger territoriesBenifit11BI = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit11")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit11")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit11")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit11")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit11"));
                    PlayerPrefs.SetString("territoriesBenifit11", territoriesBenifit11BI.ToString());

                    BigInteger territoriesBenifit12BI = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit12")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit12")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit12")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit12")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit12"));
                    PlayerPrefs.SetString("territoriesBenifit12", territoriesBenifit12BI.ToString());

                    BigInteger territoriesBenifit13BI = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit13")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit13")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit13")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit13")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit13"));
                    PlayerPrefs.SetString("territoriesBenifit13", territoriesBenifit13BI.ToString());

                    // Every key from index 0 through 28 follows the same pattern; each new value
                    // depends only on that key's own old value.
                    BigInteger territoriesBenifit14BI = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit14")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit14")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit14")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit14")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit14"));
                    PlayerPrefs.SetString("territoriesBenifit14", territoriesBenifit14BI.ToString());

                    BigInteger territoriesBenifit15BI = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit15")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit15")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit15")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit15")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit15"));
                    PlayerPrefs.SetString("territoriesBenifit15", territoriesBenifit15BI.ToString());

                    BigInteger territoriesBenifit16BI = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit16")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit16")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit16")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit16")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit16"));
                    PlayerPrefs.SetString("territoriesBenifit16", territoriesBenifit16BI.ToString());

                    BigInteger territoriesBenifit17BI = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit17")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit17")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit17")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit17")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit17"));
                    PlayerPrefs.SetString("territoriesBenifit17", territoriesBenifit17BI.ToString());

                    BigInteger territoriesBenifit18BI = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit18")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit18")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit18")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit18")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit18"));
                    PlayerPrefs.SetString("territoriesBenifit18", territoriesBenifit18BI.ToString());

                    BigInteger territoriesBenifit19BI = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit19")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit19")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit19")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit19")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit19"));
                    PlayerPrefs.SetString("territoriesBenifit19", territoriesBenifit19BI.ToString());

                    BigInteger territoriesBenifit20BI = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit20")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit20")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit20")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit20")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit20"));
                    PlayerPrefs.SetString("territoriesBenifit20", territoriesBenifit20BI.ToString());

                    BigInteger territoriesBenifit21BI = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit21")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit21")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit21")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit21")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit21"));
                    PlayerPrefs.SetString("territoriesBenifit21", territoriesBenifit21BI.ToString());

                    BigInteger territoriesBenifit22BI = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit22")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit22")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit22")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit22")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit22"));
                    PlayerPrefs.SetString("territoriesBenifit22", territoriesBenifit22BI.ToString());

                    BigInteger territoriesBenifit23BI = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit23")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit23")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit23")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit23")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit23"));
                    PlayerPrefs.SetString("territoriesBenifit23", territoriesBenifit23BI.ToString());

                    BigInteger territoriesBenifit24BI = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit24")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit24")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit24")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit24")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit24"));
                    PlayerPrefs.SetString("territoriesBenifit24", territoriesBenifit24BI.ToString());

                    BigInteger territoriesBenifit25BI = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit25")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit25")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit25")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit25")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit25"));
                    PlayerPrefs.SetString("territoriesBenifit25", territoriesBenifit25BI.ToString());

                    BigInteger territoriesBenifit26BI = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit26")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit26")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit26")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit26")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit26"));
                    PlayerPrefs.SetString("territoriesBenifit26", territoriesBenifit26BI.ToString());

                    BigInteger territoriesBenifit27BI = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit27")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit27")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit27")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit27")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit27"));
                    PlayerPrefs.SetString("territoriesBenifit27", territoriesBenifit27BI.ToString());

                    BigInteger territoriesBenifit28BI = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit28")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit28")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit28")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit28")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit28"));
                    // Index 28 is the last key in this region. Both this region and the next cover
                    // indices 0 through 28 with none skipped, so a territory index added elsewhere
                    // needs a matching pair in each region or it will not receive the bonus.
                    PlayerPrefs.SetString("territoriesBenifit28", territoriesBenifit28BI.ToString());

                    #endregion
                    #region double territories
                    // This region reaches the same fivefold result with a direct multiply, the
                    // factor being parsed from the string "5": a stored "12" becomes "60". The
                    // same precondition holds: every key must already hold a parseable integer.
                    BigInteger doubleterritoriesBenifit0BI = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit0")) * BigInteger.Parse("5");
                    PlayerPrefs.SetString("doubleterritoriesBenifit0", doubleterritoriesBenifit0BI.ToString());

                    BigInteger doubleterritoriesBenifit1BI = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit1")) * BigInteger.Parse("5");
                    PlayerPrefs.SetString("doubleterritoriesBenifit1", doubleterritoriesBenifit1BI.ToString());

                    BigInteger doubleterritoriesBenifit2BI = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit2")) * BigInteger.Parse("5");
                    PlayerPrefs.SetString("doubleterritoriesBenifit2", doubleterritoriesBenifit2BI.ToString());

                    BigInteger doubleterritoriesBenifit3BI = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit3")) * BigInteger.Parse("5");
                    PlayerPrefs.SetString("doubleterritoriesBenifit3", doubleterritoriesBenifit3BI.ToString());

                    BigInteger doubleterritoriesBenifit4BI = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit4")) * BigInteger.Parse("5");
                    PlayerPrefs.SetString("doubleterritoriesBenifit4", doubleterritoriesBenifit4BI.ToString());

                    BigInteger doubleterritoriesBenifit5BI = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit5")) * BigInteger.Parse("5");
                    PlayerPrefs.SetString("doubleterritoriesBenifit5", doubleterritoriesBenifit5BI.ToString());

                    BigInteger doubleterritoriesBenifit6BI = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit6")) * BigInteger.Parse("5");
                    PlayerPrefs.SetString("doubleterritoriesBenifit6", doubleterritoriesBenifit6BI.ToString());

                    BigInteger doubleterritoriesBenifit7BI = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit7")) * BigInteger.Parse("5");
                    PlayerPrefs.SetString("doubleterritoriesBenifit7", doubleterritoriesBenifit7BI.ToString());

                    BigInteger doubleterritoriesBenifit8BI = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit8")) * BigInteger.Parse("5");
                    // Each product is exact, with no rounding or truncation, because BigInteger
                    // keeps every digit: "123456789012345678901" times 5 is stored as
                    // "617283945061728394505".
                    PlayerPrefs.SetString("doubleterritoriesBenifit8", doubleterritoriesBenifit8BI.ToString());

                    BigInteger doubleterritoriesBenifit9BI = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit9")) * BigInteger.Parse("5");
                    PlayerPrefs.SetString("doubleterritoriesBenifit9", doubleterritoriesBenifit9BI.ToString());

                    BigInteger doubleterritoriesBenifit10BI = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit10")) * BigInteger.Parse("5");
                    PlayerPrefs.SetString("doubleterritoriesBenifit10", doubleterritoriesBenifit10BI.ToString());

                    BigInteger doubleterritoriesBenifit11BI = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit11")) * BigInteger.Parse("5");
                    PlayerPrefs.SetString("doubleterritoriesBenifit11", doubleterritoriesBenifit11BI.ToString());

                    BigInteger doubleterritoriesBenifit12BI = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit12")) * BigInteger.Parse("5");
                    PlayerPrefs.SetString("doubleterritoriesBenifit12", doubleterritoriesBenifit12BI.ToString());

                    BigInteger doubleterritoriesBenifit13BI = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit13")) * BigInteger.Parse("5");
                    PlayerPrefs.SetString("doubleterritoriesBenifit13", doubleterritoriesBenifit13BI.ToString());

                    BigInteger doubleterritoriesBenifit14BI = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit14")) * BigInteger.Parse("5");
                    PlayerPrefs.SetString("doubleterritoriesBenifit14", doubleterritoriesBenifit14BI.ToString());

                    BigInteger doubleterritoriesBenifit15BI = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit15")) * BigInteger.Parse("5");
                    PlayerPrefs.SetString("doubleterritoriesBenifit15", doubleterritoriesBenifit15BI.ToString());

                    BigInteger doubleterritoriesBenifit16BI = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit16")) * BigInteger.Parse("5");
                    PlayerPrefs.SetString("doubleterritoriesBenifit16", doubleterritoriesBenifit16BI.ToString());

                    BigInteger doubleterritoriesBenifit17BI = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit17")) * BigInteger.Parse("5");
                    PlayerPrefs.SetString("doubleterritoriesBenifit17", doubleterritoriesBenifit17BI.ToString());

                    BigInteger doubleterritoriesBenifit18BI = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit18")) * BigInteger.Parse("5");
                    PlayerPrefs.SetString("doubleterritoriesBenifit18", doubleterritoriesBenifit18BI.ToString());

                    BigInteger doubleterritoriesBenifit19BI = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit19")) * BigInteger.Parse("5");
                    PlayerPrefs.SetString("doubleterritoriesBenifit19", doubleterritoriesBenifit19BI.ToString());

                    BigInteger doubleterritoriesBenifit20BI = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit20")) * BigInteger.Parse("5");
                    PlayerPrefs.SetString("doubleterritoriesBenifit20", doubleterritoriesBenifit20BI.ToString());

                    BigInteger doubleterritoriesBenifit21BI = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit21")) * BigInteger.Parse("5");
                    PlayerPrefs.SetString("doubleterritoriesBenifit21", doubleterritoriesBenifit21BI.ToString());

                    BigInteger doubleterritoriesBenifit22BI = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit22")) * BigInteger.Parse("5");
                    PlayerPrefs.SetString("doubleterritoriesBenifit22", doubleterritoriesBenifit22BI.ToString());

                    BigInteger doubleterritoriesBenifit23BI = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit23")) * BigInteger.Parse("5");
                    PlayerPrefs.SetString("doubleterritoriesBenifit23", doubleterritoriesBenifit23BI.ToString());

                    BigInteger doubleterritoriesBenifit24BI = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit24")) * BigInteger.Parse("5");
                    PlayerPrefs.SetString("doubleterritoriesBenifit24", doubleterritoriesBenifit24BI.ToString());

                    BigInteger doubleterritoriesBenifit25BI = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit25")) * BigInteger.Parse("5");
                    PlayerPrefs.SetString("doubleterritoriesBenifit25", doubleterritoriesBenifit25BI.ToString());

                    BigInteger doubleterritoriesBenifit26BI = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit26")) * BigInteger.Parse("5");
                    PlayerPrefs.SetString("doubleterritoriesBenifit26", doubleterritoriesBenifit26BI.ToString());

                    BigInteger doubleterritoriesBenifit27BI = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit27")) * BigInteger.Parse("5");
                    PlayerPrefs.SetString("doubleterritoriesBenifit27", doubleterritoriesBenifit27BI.ToString());

                    // Last key of this region; once it is written, every benefit key of both
                    // families has been updated, and only then is the total touched.
                    BigInteger doubleterritoriesBenifit28BI = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit28")) * BigInteger.Parse("5");
                    PlayerPrefs.SetString("doubleterritoriesBenifit28", doubleterritoriesBenifit28BI.ToString());
                    #endregion
                    #region Territory total
                    // Unlike the per-territory keys, the total is read from the territorytotal
                    // field rather than from PlayerPrefs, so the field must already match the
                    // stored value. The five identical terms again give the value times 5: "300"
                    // becomes "1500".
                    BigInteger territorytotalBI = BigInteger.Parse(territorytotal) + BigInteger.Parse(territorytotal) + BigInteger.Parse(territorytotal) + BigInteger.Parse(territorytotal) + BigInteger.Parse(territorytotal);
                    PlayerPrefs.SetString("territorytotal", territorytotalBI.ToString());
                    // Reloading the field from PlayerPrefs keeps the in-memory copy and the stored
                    // string equal, so later readers of the field see the new total.
                    territorytotal = PlayerPrefs.GetString("territorytotal");

                    // Called only after the field has been refreshed, so anything it reads from
                    // territorytotal or from the benefit keys sees the multiplied values.
                    commonlabelterritoryvalues();
                   

                    #endregion




                    // The shared result popup is reused for many messages. Every label is hidden
                    // first and then exactly one is shown, so text left over from an earlier
                    // purchase cannot show through.
                    commonIAPPopup.SetActive(true);
                    // The loop bound comes from the array's Length, so it covers however many
                    // labels the array holds.
                    for(int i = 0; i < commonIAPPopupLables.Length; i++)
                    {
                        commonIAPPopupLables[i].SetActive(false);
                    }
                    // Requires commonIAPPopupLables to hold at least 23 entries. A shorter array
                    // throws IndexOutOfRangeException here, after all the values above are saved
                    // but before the flag below is set.
                    commonIAPPopupLables[22].SetActive(true);
                    // Set last, after every multiplied value is stored. Because of this order, an
                    // exception anywhere earlier in the block leaves the flag at 0, and the next
                    // successful callback runs the whole block again over keys that may already
                    // have been multiplied.
                    PlayerPrefs.SetInt("fivexspecialdeal50off", 1);
                }
                // Runs on every success, whether or not the reward block ran, so a successful
                // purchase of this deal always sets the ad-removal key as well.
                PlayerPrefs.SetInt("purchasednoads", 1);
                // Writing the ad-removal key does nothing to a banner already on screen, so the
                // AdMob banner is destroyed here as well.
                AdMob.destroyBanner();
                // The second ad view is torn down only when facebookNoBannerBool is false; when it
                // is true, this callback leaves that view alone.
                if (!facebookNoBannerBool)
                {
                    AdViewTest.instance.OnDestroy();
                }
                

                // Both popups close only in the success branch; after a failure the deal popup
                // stays as it was.
                specialDealPopup.SetActive(false);
                storewaitPopUp.SetActive(false);
                // The success event is sent after the UI cleanup, under the same prefix as the
                // click event.
                Analytics.CustomEvent("fivexspecialdeal50off.earth.success");
            }

            
            // A separate check rather than an else, but because didSucceed is a bool, exactly one
            // of the two branches runs per callback.
            if (!didSucceed)
            {
                // Only the error is logged. No PlayerPrefs key, including the once-only flag, is
                // touched on failure, so a later successful attempt still gets the full reward.
                Debug.Log("purchase error: " + error);
                // Mirrors the success branch, so the waiting popup is also closed after a failed
                // purchase.
                storewaitPopUp.SetActive(false);
                // The failure event pairs with the click and success events, so the click count
                // equals successes plus failures only if every callback reaches one of these
                // branches.
                Analytics.CustomEvent("fivexspecialdeal50off.earth.unsuccess");
            }

        });
    }
}
