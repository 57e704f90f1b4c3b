/*
 * Five click handlers each buy one level of an operation at slots 16 to 20. All their state is
 * kept in PlayerPrefs, and large amounts are stored as decimal BigInteger strings. Each purchase
 * follows the same steps: check that the score covers the stored price, subtract the price and
 * raise the level, then set a one-time mission flag (in some handlers) and log analytics. Next it
 * adds the slot's current benefit to a running total, raises the benefit by a fixed step, doubles
 * the price and refreshes the labels. Slots 16, 18 and 20 add to "totalhrs" and show a per-hour
 * suffix, while slots 17 and 19 add to "totalcapacity" and show " / CAP". The shared helpers
 * commonCashMission, commonlabeloperationvalues and commonOperations are called at the same points
 * in every handler.
 */
using UnityEngine;
using I2.Loc;
using Prime31;
using System.Numerics;
using UnityEngine.UI;

public partial class GameManager : MonoBehaviour {
    /// <summary>
    /// Returns true only when "completedmission1" through "completedmission&lt;lastMission&gt;" all
    /// equal 1. It checks downward and stops at the first key that is not 1. For example, 14 checks
    /// missions 14, 13, and so on down to 1. When lastMission is 0 or less, the loop never runs and
    /// the method returns true.
    /// </summary>
    private bool earlierMissionsCompleted(int lastMission) {
        for (int mission = lastMission; mission >= 1; mission--) {
            if (PlayerPrefs.GetInt("completedmission" + mission) != 1) {
                return false;
            }
        }
        return true;
    }

    /// <summary>
    /// Buys one level of slot 16. Its totals go to "totalhrs", and its analytics names use O17 and
    /// operations17_, one higher than the slot index.
    /// </summary>
    public void CastleMasterKushClick() {
        // Both keys must already hold decimal integer strings, because BigInteger.Parse throws on
        // anything else. If the score is short, no state changes and only the store popup opens.
        if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("operationsPrice16"))) {
            // Runs before any key is changed, so it sees the state from before this purchase.
            commonCashMission();

            // The score cannot go negative here because the check above ensured score >= price.
            // The result is stored back as a string so the next handler can parse it.
            BigInteger gamescore = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("operationsPrice16"));
            PlayerPrefs.SetString("gamescore", gamescore.ToString());
            // The string length is the digit count, so up to six digits (below 1,000,000) goes to
            // CalculationBelow. For example, "999999" uses CalculationBelow, while "1000000"
            // (seven digits) uses Calculations.
            if (PlayerPrefs.GetString("gamescore").Length <= 6) {
                gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
            } else {
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
            }
            // The level is kept as a string and is incremented before the mission and analytics
            // code below, which uses the new level.
            BigInteger operationsLevel = BigInteger.Parse(PlayerPrefs.GetString("operationsLevel16")) + BigInteger.Parse("1");
            PlayerPrefs.SetString("operationsLevel16", operationsLevel.ToString());

            OperationsLevel[16].text = PlayerPrefs.GetString("operationsLevel16");

            // "completed42" is a one-time guard. Once it is set to 1, this whole block is skipped
            // on later purchases. The task flag is set whether or not the popup appears.
            if (PlayerPrefs.GetInt("completed42") == 0) {
                PlayerPrefs.SetInt("completedmission15task1", 1);
                // The popup appears only if mission 15 is still open, missions 1 to 14 are all
                // complete, and "missionNexttimerbuffer" is 0 or less.
                if (PlayerPrefs.GetInt("completedmission15") == 0 && earlierMissionsCompleted(14) && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0) {
                    missionPopup.SetActive(true);
                    missionPopupLabel.gameObject.GetComponent<I2.Loc.Localize>().Term = "Mission/mission15task1";
                    StartCoroutine(missionPopupClose(3));
                }
                // Set after the popup check, so the popup chance happens only on the first
                // purchase that reaches this block.
                PlayerPrefs.SetInt("completed42", 1);
            }

            // Each level is reported once. A PlayerPrefs key per level, such as "O17.earth.lvl_5"
            // at level 5, records that the event was already sent.
            if (PlayerPrefs.GetInt("O17.earth.lvl_" + PlayerPrefs.GetString("operationsLevel16")) == 0) {
                UnityEngine.Analytics.Analytics.CustomEvent("O17.earth.lvl_" + PlayerPrefs.GetString("operationsLevel16"));
                PlayerPrefs.SetInt("O17.earth.lvl_" + PlayerPrefs.GetString("operationsLevel16"), 1);

            }
            // The && short-circuits, so int.Parse runs only when prestige is at most 1. The Flurry
            // event is sent only for levels 1, 2 and 3.
            if (PlayerPrefs.GetInt("prestigelevel") <= 1 && int.Parse(PlayerPrefs.GetString("operationsLevel16")) <= 3) {
                FlurryAnalytics.logEvent("operations17_" + PlayerPrefs.GetString("operationsLevel16"));
            }
            // Adds the benefit from before this purchase's increase. For example, with a benefit
            // of B, "totalhrs" grows by B, and only afterwards does the benefit become B +
            // 670000000000000.
            BigInteger totalHours = BigInteger.Parse(PlayerPrefs.GetString("totalhrs")) + BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit16"));
            PlayerPrefs.SetString("totalhrs", totalHours.ToString());
            // Called after the total is updated but before the benefit and price are changed.
            commonlabeloperationvalues();


            // Benefit grows linearly by a fixed step each level. The step here is 670000000000000;
            // each of the other handlers uses its own constant.
            BigInteger operationsBenifit = BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit16")) + BigInteger.Parse("670000000000000");
            PlayerPrefs.SetString("operationsBenifit16", operationsBenifit.ToString());
            // Only these exact language names set the label, and English and German share " / HR".
            // Any other language leaves the label's text as it was.
            if (LocalizationManager.CurrentLanguage == "English") {
                OperationsBenifit[16].text = Calculations(PlayerPrefs.GetString("operationsBenifit16")) + " / HR";
            }
            if (LocalizationManager.CurrentLanguage == "French") {
                OperationsBenifit[16].text = Calculations(PlayerPrefs.GetString("operationsBenifit16")) + " / heure";
            }
            if (LocalizationManager.CurrentLanguage == "Spanish") {
                OperationsBenifit[16].text = Calculations(PlayerPrefs.GetString("operationsBenifit16")) + " / hora";
            }
            if (LocalizationManager.CurrentLanguage == "Portuguese") {
                OperationsBenifit[16].text = Calculations(PlayerPrefs.GetString("operationsBenifit16")) + " / hora";
            }
            if (LocalizationManager.CurrentLanguage == "German") {
                OperationsBenifit[16].text = Calculations(PlayerPrefs.GetString("operationsBenifit16")) + " / HR";
            }
            if (LocalizationManager.CurrentLanguage == "Russian") {
                OperationsBenifit[16].text = Calculations(PlayerPrefs.GetString("operationsBenifit16")) + " / час";
            }
            if (LocalizationManager.CurrentLanguage == "Turkish") {
                OperationsBenifit[16].text = Calculations(PlayerPrefs.GetString("operationsBenifit16")) + " / saat";
            }

            // The price doubles on every purchase. So after k purchases from price P the price is
            // P × 2^k: for example, P = 10 becomes 20, 40, 80.
            BigInteger operationsPrice = BigInteger.Parse(PlayerPrefs.GetString("operationsPrice16")) * BigInteger.Parse("2");
            PlayerPrefs.SetString("operationsPrice16", operationsPrice.ToString());
            OperationsPrice[16].text = Calculations(PlayerPrefs.GetString("operationsPrice16"));


            // Hides all 29 boxes and then shows only this slot's box. The array must therefore
            // hold at least 29 entries.
            for (int i = 0; i < 29; i++) {
                OperationsTransperntBox[i].gameObject.SetActive(false);
            }
            OperationsTransperntBox[16].gameObject.SetActive(true);
            // Runs last, after every PlayerPrefs key and label for this purchase is updated.
            commonOperations();
        } else {
            // No score, level, price or benefit is changed on this path.
            storePopUp.SetActive(true);
        }
    }


    /// <summary>
    /// Buys one level of slot 17 through the same flow, but feeds "totalcapacity", and its
    /// analytics names use O18 and operations18_.
    /// </summary>
    public void MansionPinkKushClick() {
        if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("operationsPrice17"))) {
            commonCashMission();

            BigInteger gamescore = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("operationsPrice17"));
            PlayerPrefs.SetString("gamescore", gamescore.ToString());
            if (PlayerPrefs.GetString("gamescore").Length <= 6) {
                gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
            } else {
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
            }
            BigInteger operationsLevel = BigInteger.Parse(PlayerPrefs.GetString("operationsLevel17")) + BigInteger.Parse("1");
            PlayerPrefs.SetString("operationsLevel17", operationsLevel.ToString());

            OperationsLevel[17].text = PlayerPrefs.GetString("operationsLevel17");

            // One-time guard "completed47" sets mission 16 task 3. The popup needs mission 16
            // open, missions 1 to 15 all complete, and the timer buffer at 0 or less.
            if (PlayerPrefs.GetInt("completed47") == 0) {
                PlayerPrefs.SetInt("completedmission16task3", 1);
                if (PlayerPrefs.GetInt("completedmission16") == 0 && earlierMissionsCompleted(15) && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0) {
                    missionPopup.SetActive(true);
                    missionPopupLabel.gameObject.GetComponent<I2.Loc.Localize>().Term = "Mission/mission16task3";
                    StartCoroutine(missionPopupClose(3));
                }
                PlayerPrefs.SetInt("completed47", 1);
            }

            // Per-level, send-once analytics keyed on the new level, for example "O18.earth.lvl_2"
            // at level 2.
            if (PlayerPrefs.GetInt("O18.earth.lvl_" + PlayerPrefs.GetString("operationsLevel17")) == 0) {
                UnityEngine.Analytics.Analytics.CustomEvent("O18.earth.lvl_" + PlayerPrefs.GetString("operationsLevel17"));
                PlayerPrefs.SetInt("O18.earth.lvl_" + PlayerPrefs.GetString("operationsLevel17"), 1);

            }
            // Flurry logging is limited to levels 1 to 3 while prestige is at most 1. int.Parse is
            // reached only when the prestige test passes.
            if (PlayerPrefs.GetInt("prestigelevel") <= 1 && int.Parse(PlayerPrefs.GetString("operationsLevel17")) <= 3) {
                FlurryAnalytics.logEvent("operations18_" + PlayerPrefs.GetString("operationsLevel17"));
            }
            // Capacity grows by the benefit from before the increase below.
            BigInteger totalCapacity = BigInteger.Parse(PlayerPrefs.GetString("totalcapacity")) + BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit17"));
            PlayerPrefs.SetString("totalcapacity", totalCapacity.ToString());
            commonlabeloperationvalues();

            // The benefit step for this slot is 7300000000000000 per level.
            BigInteger operationsBenifit = BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit17")) + BigInteger.Parse("7300000000000000");
            PlayerPrefs.SetString("operationsBenifit17", operationsBenifit.ToString());

            // Uses the same " / CAP" suffix in every language.
            OperationsBenifit[17].text = Calculations(PlayerPrefs.GetString("operationsBenifit17")) + " / CAP";

            // Doubling price, the same as the other slots.
            BigInteger operationsPrice = BigInteger.Parse(PlayerPrefs.GetString("operationsPrice17")) * BigInteger.Parse("2");
            PlayerPrefs.SetString("operationsPrice17", operationsPrice.ToString());
            OperationsPrice[17].text = Calculations(PlayerPrefs.GetString("operationsPrice17"));


            // Leaves only slot 17's box visible among the first 29.
            for (int i = 0; i < 29; i++) {
                OperationsTransperntBox[i].gameObject.SetActive(false);
            }
            OperationsTransperntBox[17].gameObject.SetActive(true);
            commonOperations();


        } else {
            storePopUp.SetActive(true);
        }

    }

    /// <summary>
    /// Buys one level of slot 18 and feeds "totalhrs". Unlike the other handlers, it has no
    /// one-time mission block, so only the score, level, analytics, total, benefit and price
    /// change.
    /// </summary>
    public void FarmTrainWreckClick() {
        if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("operationsPrice18"))) {
            commonCashMission();

            BigInteger gamescore = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("operationsPrice18"));
            PlayerPrefs.SetString("gamescore", gamescore.ToString());
            // Same formatter choice by digit count: six digits or fewer use CalculationBelow.
            if (PlayerPrefs.GetString("gamescore").Length <= 6) {
                gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
            } else {
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
            }
            BigInteger operationsLevel = BigInteger.Parse(PlayerPrefs.GetString("operationsLevel18")) + BigInteger.Parse("1");
            PlayerPrefs.SetString("operationsLevel18", operationsLevel.ToString());
            OperationsLevel[18].text = PlayerPrefs.GetString("operationsLevel18");

            // Analytics for this slot use O19 and operations19_, each sent once per level.
            if (PlayerPrefs.GetInt("O19.earth.lvl_" + PlayerPrefs.GetString("operationsLevel18")) == 0) {
                UnityEngine.Analytics.Analytics.CustomEvent("O19.earth.lvl_" + PlayerPrefs.GetString("operationsLevel18"));
                PlayerPrefs.SetInt("O19.earth.lvl_" + PlayerPrefs.GetString("operationsLevel18"), 1);

            }
            // Sent only for levels 1 to 3 while prestige is at most 1.
            if (PlayerPrefs.GetInt("prestigelevel") <= 1 && int.Parse(PlayerPrefs.GetString("operationsLevel18")) <= 3) {
                FlurryAnalytics.logEvent("operations19_" + PlayerPrefs.GetString("operationsLevel18"));
            }

            // Adds the benefit from before this purchase's increase to "totalhrs".
            BigInteger totalHours = BigInteger.Parse(PlayerPrefs.GetString("totalhrs")) + BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit18"));
            PlayerPrefs.SetString("totalhrs", totalHours.ToString());
            commonlabeloperationvalues();

            // Benefit step of 12000000000000000 per level.
            BigInteger operationsBenifit = BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit18")) + BigInteger.Parse("12000000000000000");
            PlayerPrefs.SetString("operationsBenifit18", operationsBenifit.ToString());
            // Same per-language suffixes as slot 16. Languages not listed keep the old label text.
            if (LocalizationManager.CurrentLanguage == "English") {
                OperationsBenifit[18].text = Calculations(PlayerPrefs.GetString("operationsBenifit18")) + " / HR";
            }
            if (LocalizationManager.CurrentLanguage == "French") {
                OperationsBenifit[18].text = Calculations(PlayerPrefs.GetString("operationsBenifit18")) + " / heure";
            }
            if (LocalizationManager.CurrentLanguage == "Spanish") {
                OperationsBenifit[18].text = Calculations(PlayerPrefs.GetString("operationsBenifit18")) + " / hora";
            }
            if (LocalizationManager.CurrentLanguage == "Portuguese") {
                OperationsBenifit[18].text = Calculations(PlayerPrefs.GetString("operationsBenifit18")) + " / hora";
            }
            if (LocalizationManager.CurrentLanguage == "German") {
                OperationsBenifit[18].text = Calculations(PlayerPrefs.GetString("operationsBenifit18")) + " / HR";
            }
            if (LocalizationManager.CurrentLanguage == "Russian") {
                OperationsBenifit[18].text = Calculations(PlayerPrefs.GetString("operationsBenifit18")) + " / час";
            }
            if (LocalizationManager.CurrentLanguage == "Turkish") {
                OperationsBenifit[18].text = Calculations(PlayerPrefs.GetString("operationsBenifit18")) + " / saat";
            }

            // Price doubles after each purchase.
            BigInteger operationsPrice = BigInteger.Parse(PlayerPrefs.GetString("operationsPrice18")) * BigInteger.Parse("2");
            PlayerPrefs.SetString("operationsPrice18", operationsPrice.ToString());
            OperationsPrice[18].text = Calculations(PlayerPrefs.GetString("operationsPrice18"));


            // Shows only slot 18's box.
            for (int i = 0; i < 29; i++) {
                OperationsTransperntBox[i].gameObject.SetActive(false);
            }
            OperationsTransperntBox[18].gameObject.SetActive(true);
            commonOperations();
        } else {
            storePopUp.SetActive(true);
        }
    }

    /// <summary>
    /// Buys one level of slot 19, feeds "totalcapacity", and uses O20 and operations20_ for
    /// analytics.
    /// </summary>
    public void UndergroundBunkerTangieClick() {
        if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("operationsPrice19"))) {
            commonCashMission();

            BigInteger gamescore = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("operationsPrice19"));
            PlayerPrefs.SetString("gamescore", gamescore.ToString());
            if (PlayerPrefs.GetString("gamescore").Length <= 6) {
                gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
            } else {
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
            }
            BigInteger operationsLevel = BigInteger.Parse(PlayerPrefs.GetString("operationsLevel19")) + BigInteger.Parse("1");
            PlayerPrefs.SetString("operationsLevel19", operationsLevel.ToString());

            OperationsLevel[19].text = PlayerPrefs.GetString("operationsLevel19");

            // One-time guard "completed52" sets mission 18 task 2. The popup needs mission 18
            // open, missions 1 to 17 complete, and the timer buffer at 0 or less.
            if (PlayerPrefs.GetInt("completed52") == 0) {
                PlayerPrefs.SetInt("completedmission18task2", 1);
                if (PlayerPrefs.GetInt("completedmission18") == 0 && earlierMissionsCompleted(17) && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0) {
                    missionPopup.SetActive(true);
                    missionPopupLabel.gameObject.GetComponent<I2.Loc.Localize>().Term = "Mission/mission18task2";
                    StartCoroutine(missionPopupClose(3));
                }
                PlayerPrefs.SetInt("completed52", 1);
            }

            // Send-once analytics per level, keyed like "O20.earth.lvl_<level>".
            if (PlayerPrefs.GetInt("O20.earth.lvl_" + PlayerPrefs.GetString("operationsLevel19")) == 0) {
                UnityEngine.Analytics.Analytics.CustomEvent("O20.earth.lvl_" + PlayerPrefs.GetString("operationsLevel19"));
                PlayerPrefs.SetInt("O20.earth.lvl_" + PlayerPrefs.GetString("operationsLevel19"), 1);

            }
            // Flurry event only for the first three levels at prestige 1 or lower.
            if (PlayerPrefs.GetInt("prestigelevel") <= 1 && int.Parse(PlayerPrefs.GetString("operationsLevel19")) <= 3) {
                FlurryAnalytics.logEvent("operations20_" + PlayerPrefs.GetString("operationsLevel19"));
            }

            // Capacity is raised by the benefit from before this purchase's step is added.
            BigInteger totalCapacity = BigInteger.Parse(PlayerPrefs.GetString("totalcapacity")) + BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit19"));
            PlayerPrefs.SetString("totalcapacity", totalCapacity.ToString());
            commonlabeloperationvalues();


            // Benefit step of 67000000000000000 per level.
            BigInteger operationsBenifit = BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit19")) + BigInteger.Parse("67000000000000000");
            PlayerPrefs.SetString("operationsBenifit19", operationsBenifit.ToString());

            // Capacity suffix, independent of language.
            OperationsBenifit[19].text = Calculations(PlayerPrefs.GetString("operationsBenifit19")) + " / CAP";

            // Price doubles, so costs grow geometrically while benefits grow linearly.
            BigInteger operationsPrice = BigInteger.Parse(PlayerPrefs.GetString("operationsPrice19")) * BigInteger.Parse("2");
            PlayerPrefs.SetString("operationsPrice19", operationsPrice.ToString());
            OperationsPrice[19].text = Calculations(PlayerPrefs.GetString("operationsPrice19"));


            // Shows only slot 19's box.
            for (int i = 0; i < 29; i++) {
                OperationsTransperntBox[i].gameObject.SetActive(false);
            }
            OperationsTransperntBox[19].gameObject.SetActive(true);
            commonOperations();
        } else {
            storePopUp.SetActive(true);
        }
    }

    /// <summary>
    /// Buys one level of slot 20, feeds "totalhrs", and uses O21 and operations21_ for analytics.
    /// </summary>
    public void ComplexMobyDickClick() {
        if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("operationsPrice20"))) {
            commonCashMission();
            BigInteger gamescore = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("operationsPrice20"));
            PlayerPrefs.SetString("gamescore", gamescore.ToString());
            if (PlayerPrefs.GetString("gamescore").Length <= 6) {
                gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
            } else {
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
            }
            BigInteger operationsLevel = BigInteger.Parse(PlayerPrefs.GetString("operationsLevel20")) + BigInteger.Parse("1");
            PlayerPrefs.SetString("operationsLevel20", operationsLevel.ToString());

            OperationsLevel[20].text = PlayerPrefs.GetString("operationsLevel20");

            // One-time guard "completed56" sets mission 19 task 3. The popup needs mission 19
            // open, missions 1 to 18 complete, and the timer buffer at 0 or less.
            if (PlayerPrefs.GetInt("completed56") == 0) {
                PlayerPrefs.SetInt("completedmission19task3", 1);
                if (PlayerPrefs.GetInt("completedmission19") == 0 && earlierMissionsCompleted(18) && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0) {
                    missionPopup.SetActive(true);
                    missionPopupLabel.gameObject.GetComponent<I2.Loc.Localize>().Term = "Mission/mission19task3";
                    StartCoroutine(missionPopupClose(3));
                }
                PlayerPrefs.SetInt("completed56", 1);
            }
            // Each level's event is sent once, guarded by its own PlayerPrefs key.
            if (PlayerPrefs.GetInt("O21.earth.lvl_" + PlayerPrefs.GetString("operationsLevel20")) == 0) {
                UnityEngine.Analytics.Analytics.CustomEvent("O21.earth.lvl_" + PlayerPrefs.GetString("operationsLevel20"));
                PlayerPrefs.SetInt("O21.earth.lvl_" + PlayerPrefs.GetString("operationsLevel20"), 1);

            }
            // Limited to levels 1 to 3 while prestige is at most 1.
            if (PlayerPrefs.GetInt("prestigelevel") <= 1 && int.Parse(PlayerPrefs.GetString("operationsLevel20")) <= 3) {
                FlurryAnalytics.logEvent("operations21_" + PlayerPrefs.GetString("operationsLevel20"));
            }
            // Adds the benefit from before the increase on the next lines.
            BigInteger totalHours = BigInteger.Parse(PlayerPrefs.GetString("totalhrs")) + BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit20"));
            PlayerPrefs.SetString("totalhrs", totalHours.ToString());
            commonlabeloperationvalues();


            // Benefit step of 880000000000000000 per level, the largest of these five slots.
            BigInteger operationsBenifit = BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit20")) + BigInteger.Parse("880000000000000000");
            PlayerPrefs.SetString("operationsBenifit20", operationsBenifit.ToString());
            // Per-language "per hour" suffix, the same set as slots 16 and 18.
            if (LocalizationManager.CurrentLanguage == "English") {
                OperationsBenifit[20].text = Calculations(PlayerPrefs.GetString("operationsBenifit20")) + " / HR";
            }
            if (LocalizationManager.CurrentLanguage == "French") {
                OperationsBenifit[20].text = Calculations(PlayerPrefs.GetString("operationsBenifit20")) + " / heure";
            }
            if (LocalizationManager.CurrentLanguage == "Spanish") {
                OperationsBenifit[20].text = Calculations(PlayerPrefs.GetString("operationsBenifit20")) + " / hora";
            }
            if (LocalizationManager.CurrentLanguage == "Portuguese") {
                OperationsBenifit[20].text = Calculations(PlayerPrefs.GetString("operationsBenifit20")) + " / hora";
            }
            if (LocalizationManager.CurrentLanguage == "German") {
                OperationsBenifit[20].text = Calculations(PlayerPrefs.GetString("operationsBenifit20")) + " / HR";
            }
            if (LocalizationManager.CurrentLanguage == "Russian") {
                OperationsBenifit[20].text = Calculations(PlayerPrefs.GetString("operationsBenifit20")) + " / час";
            }
            if (LocalizationManager.CurrentLanguage == "Turkish") {
                OperationsBenifit[20].text = Calculations(PlayerPrefs.GetString("operationsBenifit20")) + " / saat";
            }

            // Doubling price, so the price for level n + 1 is twice that of level n.
            BigInteger operationsPrice = BigInteger.Parse(PlayerPrefs.GetString("operationsPrice20")) * BigInteger.Parse("2");
            PlayerPrefs.SetString("operationsPrice20", operationsPrice.ToString());
            OperationsPrice[20].text = Calculations(PlayerPrefs.GetString("operationsPrice20"));


            // Shows only slot 20's box before the shared refresh.
            for (int i = 0; i < 29; i++) {
                OperationsTransperntBox[i].gameObject.SetActive(false);
            }
            OperationsTransperntBox[20].gameObject.SetActive(true);
            commonOperations();
        } else {
            storePopUp.SetActive(true);
        }

    }
}
