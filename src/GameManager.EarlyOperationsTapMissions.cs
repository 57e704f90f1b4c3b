/*
 * Handles two kinds of player action for the GameManager: timed tap challenges and paid upgrades
 * of four operations. Each tap-challenge method counts its own runs in missionsClickTimer. Once
 * touchonlycount reaches a threshold, it either records the task (if the threshold came within a
 * run limit) or just stops itself; both outcomes cancel its invokes by name and clear its
 * missionClickBool slot. Each upgrade method spends gamescore and raises the operation's level,
 * benefit and price, all stored in PlayerPrefs as decimal strings and parsed as BigInteger. It
 * then refreshes labels and highlights the upgraded row. Flags such as completed93 and the
 * completedmissionN keys live in PlayerPrefs, so outcomes persist across sessions.
 */
using UnityEngine;
using UnityEngine.Analytics;
using I2.Loc;
using System.Numerics;

public partial class GameManager : MonoBehaviour
{
    /// <summary>
    /// Slot 15 of missionsClickTimer counts how many times this method has run. That count is
    /// judged only once touchonlycount reaches 600, so the task succeeds only if 600 touches arrive
    /// within 240 runs. Until then, a run's only effect is the increment.
    /// </summary>
    void commonmissionthirtyone()
    {
        missionsClickTimer[15]++;
        if (touchonlycount >= 600)
        {
            // completed93 is a one-shot guard: once it is set, any later qualifying run falls to
            // the else branch. Example: if 600 touches are first seen on run 241, the task is not
            // recorded and the method just stops.
            if (missionsClickTimer[15] <= 240 && PlayerPrefs.GetInt("completed93") == 0)
            {
                // The task flag is written before the popup check, so the task counts even when
                // the popup is not shown.
                PlayerPrefs.SetInt("completedmission32task1", 1);
                // CancelInvoke by name stops every pending Invoke or InvokeRepeating of this
                // method on this component, so counting ends here. Slot 15 of missionClickBool is
                // cleared together with it.
                CancelInvoke("commonmissionthirtyone");
                missionClickBool[15] = false;
                // PlayerPrefs.GetInt returns 0 for a missing key. So the popup appears only while
                // mission 32 is still open and every mission from 1 to 31 has been explicitly
                // stored as 1; any mission never recorded blocks it.
                if (PlayerPrefs.GetInt("completedmission32") == 0 && PlayerPrefs.GetInt("completedmission31") == 1 && PlayerPrefs.GetInt("completedmission30") == 1 && PlayerPrefs.GetInt("completedmission29") == 1 && PlayerPrefs.GetInt("completedmission28") == 1 && PlayerPrefs.GetInt("completedmission27") == 1 && PlayerPrefs.GetInt("completedmission26") == 1 && PlayerPrefs.GetInt("completedmission25") == 1 && PlayerPrefs.GetInt("completedmission24") == 1 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                {
                    missionPopup.SetActive(true);
                    missionPopupLabel.gameObject.GetComponent<Localize>().Term = "Mission/mission32task1";
                    StartCoroutine(missionPopupClose(3f));
                }
                // Set after the popup block, whether or not the popup showed, so this success path
                // runs at most once per saved profile.
                PlayerPrefs.SetInt("completed93", 1);
            }
            else
            {
                // Reached when the touch threshold was met too late (counter past 240) or
                // completed93 was already set; the method stops without recording anything.
                CancelInvoke("commonmissionthirtyone");
                missionClickBool[15] = false;
            }
        }
    }

    /// <summary>
    /// Same pattern with slot 16: a 300-touch threshold, a 120-run limit, guard completed96 and
    /// task flag completedmission33task1. Example: 300 touches first seen on run 120 succeeds; seen
    /// first on run 121, it fails.
    /// </summary>
    void commonmissionthirtytwo()
    {
        missionsClickTimer[16]++;
        if (touchonlycount >= 300)
        {
            if (missionsClickTimer[16] <= 120 && PlayerPrefs.GetInt("completed96") == 0)
            {
                PlayerPrefs.SetInt("completedmission33task1", 1);
                CancelInvoke("commonmissionthirtytwo");
                missionClickBool[16] = false;
                // Popup condition: mission 33 still 0 and missions 1 through 32 all 1.
                if (PlayerPrefs.GetInt("completedmission33") == 0 && PlayerPrefs.GetInt("completedmission32") == 1 && PlayerPrefs.GetInt("completedmission31") == 1 && PlayerPrefs.GetInt("completedmission30") == 1 && PlayerPrefs.GetInt("completedmission29") == 1 && PlayerPrefs.GetInt("completedmission28") == 1 && PlayerPrefs.GetInt("completedmission27") == 1 && PlayerPrefs.GetInt("completedmission26") == 1 && PlayerPrefs.GetInt("completedmission25") == 1 && PlayerPrefs.GetInt("completedmission24") == 1 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                {
                    missionPopup.SetActive(true);
                    missionPopupLabel.gameObject.GetComponent<Localize>().Term = "Mission/mission33task1";
                    StartCoroutine(missionPopupClose(3f));
                }
                PlayerPrefs.SetInt("completed96", 1);
            }
            else
            {
                CancelInvoke("commonmissionthirtytwo");
                missionClickBool[16] = false;
            }
        }
    }

    /// <summary>
    /// Slot 17 variant: 320 touches within 45 runs, guarded by completed101, recording
    /// completedmission34task3 rather than a first-task flag.
    /// </summary>
    void commonmissionthirtythree()
    {
        missionsClickTimer[17]++;
        if (touchonlycount >= 320)
        {
            if (missionsClickTimer[17] <= 45 && PlayerPrefs.GetInt("completed101") == 0)
            {
                PlayerPrefs.SetInt("completedmission34task3", 1);
                CancelInvoke("commonmissionthirtythree");
                missionClickBool[17] = false;
                // Popup condition: mission 34 still 0 and missions 1 through 33 all 1.
                if (PlayerPrefs.GetInt("completedmission34") == 0 && PlayerPrefs.GetInt("completedmission33") == 1 && PlayerPrefs.GetInt("completedmission32") == 1 && PlayerPrefs.GetInt("completedmission31") == 1 && PlayerPrefs.GetInt("completedmission30") == 1 && PlayerPrefs.GetInt("completedmission29") == 1 && PlayerPrefs.GetInt("completedmission28") == 1 && PlayerPrefs.GetInt("completedmission27") == 1 && PlayerPrefs.GetInt("completedmission26") == 1 && PlayerPrefs.GetInt("completedmission25") == 1 && PlayerPrefs.GetInt("completedmission24") == 1 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                {
                    missionPopup.SetActive(true);
                    missionPopupLabel.gameObject.GetComponent<Localize>().Term = "Mission/mission34task3";
                    StartCoroutine(missionPopupClose(3f));
                }
                PlayerPrefs.SetInt("completed101", 1);
            }
            else
            {
                CancelInvoke("commonmissionthirtythree");
                missionClickBool[17] = false;
            }
        }
    }

	/// <summary>
	/// Buys one level of operation 0. Score and price are decimal strings in PlayerPrefs.
	/// BigInteger.Parse throws FormatException on an empty or non-numeric string, so both keys must
	/// already hold valid integers. When the score is below the price, nothing is written and only
	/// storePopUp is shown.
	/// </summary>
	public void CarTrunkBlueberryHazeClick()
    {
        if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("operationsPrice0")))
        {
            // Called while gamescore still holds the pre-purchase value; the deduction is written
            // only on the next lines.
            commonCashMission();
            BigInteger newScore = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("operationsPrice0"));
            PlayerPrefs.SetString("gamescore", newScore.ToString());
            // Label format depends on the digit count of the new score. Six characters or fewer
            // (up to 999999) go through CalculationBelow; longer values go through Calculations.
            // Example: 1500000 has seven digits, so Calculations formats it.
            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "$ "+CalculationBelow(PlayerPrefs.GetString("gamescore"));
            }
            else
            {
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
            }
            // The incremented level string is shown in the label and also forms the analytics keys
            // below.
            BigInteger newLevel = BigInteger.Parse(PlayerPrefs.GetString("operationsLevel0")) + BigInteger.Parse("1");
            PlayerPrefs.SetString("operationsLevel0", newLevel.ToString());
            OperationsLevel[0].text = PlayerPrefs.GetString("operationsLevel0");
            // The PlayerPrefs flag uses the same string as the event name, so each level's Unity
            // Analytics event is sent once; reaching the same level again does not resend it.
            if (PlayerPrefs.GetInt("O1.earth.lvl_" + PlayerPrefs.GetString("operationsLevel0")) == 0)
            {
                Analytics.CustomEvent("O1.earth.lvl_" + PlayerPrefs.GetString("operationsLevel0"));
                PlayerPrefs.SetInt("O1.earth.lvl_" + PlayerPrefs.GetString("operationsLevel0"), 1);
            }
            // Flurry events are limited to early play: prestigelevel of 1 or less and an operation
            // level of 3 or less.
            if (PlayerPrefs.GetInt("prestigelevel") <= 1 && int.Parse(PlayerPrefs.GetString("operationsLevel0")) <= 3)
            {
                 Prime31.FlurryAnalytics.logEvent("operations01_" + PlayerPrefs.GetString("operationsLevel0"));
            }            
            // totalhrs is credited with the benefit value from before this upgrade, because the
            // benefit step is applied afterwards. Example: with a benefit of 200, totalhrs grows
            // by 200 and the benefit then becomes 400.
            BigInteger newTotal = BigInteger.Parse(PlayerPrefs.GetString("totalhrs")) + BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit0"));
            PlayerPrefs.SetString("totalhrs", newTotal.ToString());
            // Runs after totalhrs is stored and before this operation's benefit is raised.
            commonlabeloperationvalues();
            // The benefit grows linearly, by 200 per level.
            BigInteger newBenefit = BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit0")) + BigInteger.Parse("200");
            PlayerPrefs.SetString("operationsBenifit0", newBenefit.ToString());
            // Each language check is separate. A current language outside these seven leaves
            // OperationsBenifit[0] with its previous text. German reuses the English " / HR"
            // suffix.
            if (LocalizationManager.CurrentLanguage == "English")
            {
                OperationsBenifit[0].text = Calculations(PlayerPrefs.GetString("operationsBenifit0")) + " / HR";
            }
            if (LocalizationManager.CurrentLanguage == "French")
            {
                OperationsBenifit[0].text = Calculations(PlayerPrefs.GetString("operationsBenifit0")) + " / heure";
            }
            if (LocalizationManager.CurrentLanguage == "Spanish")
            {
                OperationsBenifit[0].text = Calculations(PlayerPrefs.GetString("operationsBenifit0")) + " / hora";
            }
            if (LocalizationManager.CurrentLanguage == "Portuguese")
            {
                OperationsBenifit[0].text = Calculations(PlayerPrefs.GetString("operationsBenifit0")) + " / hora";
            }
            if (LocalizationManager.CurrentLanguage == "German")
            {
                OperationsBenifit[0].text = Calculations(PlayerPrefs.GetString("operationsBenifit0")) + " / HR";
            }
            if (LocalizationManager.CurrentLanguage == "Russian")
            {
                OperationsBenifit[0].text = Calculations(PlayerPrefs.GetString("operationsBenifit0")) + " / час";
            }
            if (LocalizationManager.CurrentLanguage == "Turkish")
            {
                OperationsBenifit[0].text = Calculations(PlayerPrefs.GetString("operationsBenifit0")) + " / saat";
            }
            // The price doubles each level, so after n purchases it is the starting price times
            // 2^n; BigInteger holds these values without overflow. Example: 1000 becomes 2000,
            // then 4000.
            BigInteger newPrice = BigInteger.Parse(PlayerPrefs.GetString("operationsPrice0")) * BigInteger.Parse("2");
            PlayerPrefs.SetString("operationsPrice0", newPrice.ToString());
            OperationsPrice[0].text = Calculations(PlayerPrefs.GetString("operationsPrice0"));

            
            // Hides highlight boxes 0 to 28, then shows only this operation's box.
            // OperationsTransperntBox must hold at least 29 elements, or the loop throws
            // IndexOutOfRangeException.
            for (int i = 0; i < 29; i++)
            {
                OperationsTransperntBox[i].gameObject.SetActive(false);
            }
            OperationsTransperntBox[0].gameObject.SetActive(true);
            // Runs last, after every PlayerPrefs value and label for this purchase has been
            // updated.
            commonOperations();
        }
        else
        {
            storePopUp.SetActive(true);
        }
    }
   
	/// <summary>
	/// Operation 1 follows operation 0's purchase sequence, with four differences. It credits
	/// totalcapacity instead of totalhrs and grows its benefit by 1500 per level. Its label carries
	/// a fixed " / CAP" suffix. Its analytics keys use O2 and operations02_.
	/// </summary>
	public void CabineCinderella99Click()
    {
        if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("operationsPrice1")))
        {
            commonCashMission();
            BigInteger newScore = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("operationsPrice1"));
            PlayerPrefs.SetString("gamescore", newScore.ToString());
            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
            }
            else
            {
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
            }
            
            BigInteger newLevel = BigInteger.Parse(PlayerPrefs.GetString("operationsLevel1")) + BigInteger.Parse("1");
            PlayerPrefs.SetString("operationsLevel1", newLevel.ToString());
            OperationsLevel[1].text = PlayerPrefs.GetString("operationsLevel1");
            if (PlayerPrefs.GetInt("O2.earth.lvl_" + PlayerPrefs.GetString("operationsLevel1")) == 0)
            {
                Analytics.CustomEvent("O2.earth.lvl_" + PlayerPrefs.GetString("operationsLevel1"));
                PlayerPrefs.SetInt("O2.earth.lvl_" + PlayerPrefs.GetString("operationsLevel1"), 1);
            }
            if (PlayerPrefs.GetInt("prestigelevel") <= 1 && int.Parse(PlayerPrefs.GetString("operationsLevel1")) <= 3)
            {
                 Prime31.FlurryAnalytics.logEvent("operations02_" + PlayerPrefs.GetString("operationsLevel1"));
            }            
            // totalcapacity gains the pre-increment benefit. Example: with a benefit of 1500,
            // totalcapacity grows by 1500 and the benefit then becomes 3000.
            BigInteger newTotal = BigInteger.Parse(PlayerPrefs.GetString("totalcapacity")) + BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit1"));
            PlayerPrefs.SetString("totalcapacity", newTotal.ToString());
            commonlabeloperationvalues();
            BigInteger newBenefit = BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit1")) + BigInteger.Parse("1500");
            PlayerPrefs.SetString("operationsBenifit1", newBenefit.ToString());
            // No language branch here: the " / CAP" suffix is the same in every language.
            OperationsBenifit[1].text = Calculations(PlayerPrefs.GetString("operationsBenifit1")) + " / CAP";
            BigInteger newPrice = BigInteger.Parse(PlayerPrefs.GetString("operationsPrice1")) * BigInteger.Parse("2");
            PlayerPrefs.SetString("operationsPrice1", newPrice.ToString());
            OperationsPrice[1].text = Calculations(PlayerPrefs.GetString("operationsPrice1"));


            for (int i = 0; i < 29; i++)
            {
                OperationsTransperntBox[i].gameObject.SetActive(false);
            }
            // Only operation 1's highlight box stays visible after the loop.
            OperationsTransperntBox[1].gameObject.SetActive(true);
            commonOperations();
        }
        else
        {
            storePopUp.SetActive(true);
        }
    }

	/// <summary>
	/// Operation 2 mirrors operation 0: it credits totalhrs, uses the seven-language hour suffix,
	/// and logs under O3 and operations03_. Its benefit step is 7000 per level.
	/// </summary>
	public void ClosetBigBudClick()
    {
        if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("operationsPrice2")))
        {
            commonCashMission();
            BigInteger newScore = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("operationsPrice2"));
            PlayerPrefs.SetString("gamescore", newScore.ToString());
            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
            }
            else
            {
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
            }
            
            BigInteger newLevel = BigInteger.Parse(PlayerPrefs.GetString("operationsLevel2")) + BigInteger.Parse("1");
            PlayerPrefs.SetString("operationsLevel2", newLevel.ToString());
            OperationsLevel[2].text = PlayerPrefs.GetString("operationsLevel2");
            if (PlayerPrefs.GetInt("O3.earth.lvl_" + PlayerPrefs.GetString("operationsLevel2")) == 0)
            {
                Analytics.CustomEvent("O3.earth.lvl_" + PlayerPrefs.GetString("operationsLevel2"));
                PlayerPrefs.SetInt("O3.earth.lvl_" + PlayerPrefs.GetString("operationsLevel2"), 1);
            }
            if (PlayerPrefs.GetInt("prestigelevel") <= 1 && int.Parse(PlayerPrefs.GetString("operationsLevel2")) <= 3)
            {
                 Prime31.FlurryAnalytics.logEvent("operations03_" + PlayerPrefs.GetString("operationsLevel2"));
            }            
            // Example: with a benefit of 7000, totalhrs grows by 7000 and the benefit then becomes
            // 14000.
            BigInteger newTotal = BigInteger.Parse(PlayerPrefs.GetString("totalhrs")) + BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit2"));
            PlayerPrefs.SetString("totalhrs", newTotal.ToString());
            commonlabeloperationvalues();
            BigInteger newBenefit = BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit2")) + BigInteger.Parse("7000");
            PlayerPrefs.SetString("operationsBenifit2", newBenefit.ToString());
            // Same suffix table as operation 0; any other language leaves OperationsBenifit[2]
            // unchanged.
            if (LocalizationManager.CurrentLanguage == "English")
            {
                OperationsBenifit[2].text = Calculations(PlayerPrefs.GetString("operationsBenifit2")) + " / HR";
            }
            if (LocalizationManager.CurrentLanguage == "French")
            {
                OperationsBenifit[2].text = Calculations(PlayerPrefs.GetString("operationsBenifit2")) + " / heure";
            }
            if (LocalizationManager.CurrentLanguage == "Spanish")
            {
                OperationsBenifit[2].text = Calculations(PlayerPrefs.GetString("operationsBenifit2")) + " / hora";
            }
            if (LocalizationManager.CurrentLanguage == "Portuguese")
            {
                OperationsBenifit[2].text = Calculations(PlayerPrefs.GetString("operationsBenifit2")) + " / hora";
            }
            if (LocalizationManager.CurrentLanguage == "German")
            {
                OperationsBenifit[2].text = Calculations(PlayerPrefs.GetString("operationsBenifit2")) + " / HR";
            }
            if (LocalizationManager.CurrentLanguage == "Russian")
            {
                OperationsBenifit[2].text = Calculations(PlayerPrefs.GetString("operationsBenifit2")) + " / час";
            }
            if (LocalizationManager.CurrentLanguage == "Turkish")
            {
                OperationsBenifit[2].text = Calculations(PlayerPrefs.GetString("operationsBenifit2")) + " / saat";
            }
            // Doubling again: a price of 5000 becomes 10000 after this purchase.
            BigInteger newPrice = BigInteger.Parse(PlayerPrefs.GetString("operationsPrice2")) * BigInteger.Parse("2");
            PlayerPrefs.SetString("operationsPrice2", newPrice.ToString());
            OperationsPrice[2].text = Calculations(PlayerPrefs.GetString("operationsPrice2"));


            for (int i = 0; i < 29; i++)
            {
                OperationsTransperntBox[i].gameObject.SetActive(false);
            }
            // Only operation 2's highlight box stays visible after the loop.
            OperationsTransperntBox[2].gameObject.SetActive(true);
            commonOperations();
        }
        else
        {
            storePopUp.SetActive(true);
        }
    }

	/// <summary>
	/// Operation 3 mirrors operation 1: it credits totalcapacity, uses the fixed " / CAP" label,
	/// and logs under O4 and operations04_. Its benefit step is 6000 per level.
	/// </summary>
	public void SecretRoomAlienOGClick()
    {
        if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("operationsPrice3")))
        {
            commonCashMission();
            BigInteger newScore = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("operationsPrice3"));
            PlayerPrefs.SetString("gamescore", newScore.ToString());
            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
            }
            else
            {
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
            }
            
            BigInteger newLevel = BigInteger.Parse(PlayerPrefs.GetString("operationsLevel3")) + BigInteger.Parse("1");
            PlayerPrefs.SetString("operationsLevel3", newLevel.ToString());
            OperationsLevel[3].text = PlayerPrefs.GetString("operationsLevel3");
            if (PlayerPrefs.GetInt("O4.earth.lvl_" + PlayerPrefs.GetString("operationsLevel3")) == 0)
            {
                Analytics.CustomEvent("O4.earth.lvl_" + PlayerPrefs.GetString("operationsLevel3"));
                PlayerPrefs.SetInt("O4.earth.lvl_" + PlayerPrefs.GetString("operationsLevel3"), 1);
            }
            if (PlayerPrefs.GetInt("prestigelevel") <= 1 && int.Parse(PlayerPrefs.GetString("operationsLevel3")) <= 3)
            {
                 Prime31.FlurryAnalytics.logEvent("operations04_" + PlayerPrefs.GetString("operationsLevel3"));
            }            
            // Example: with a benefit of 6000, totalcapacity grows by 6000 and the benefit then
            // becomes 12000.
            BigInteger newTotal = BigInteger.Parse(PlayerPrefs.GetString("totalcapacity")) + BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit3"));
            PlayerPrefs.SetString("totalcapacity", newTotal.ToString());
            commonlabeloperationvalues();
            BigInteger newBenefit = BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit3")) + BigInteger.Parse("6000");
            PlayerPrefs.SetString("operationsBenifit3", newBenefit.ToString());
            OperationsBenifit[3].text = Calculations(PlayerPrefs.GetString("operationsBenifit3")) + " / CAP";
            BigInteger newPrice = BigInteger.Parse(PlayerPrefs.GetString("operationsPrice3")) * BigInteger.Parse("2");
            PlayerPrefs.SetString("operationsPrice3", newPrice.ToString());
            OperationsPrice[3].text = Calculations(PlayerPrefs.GetString("operationsPrice3"));


            for (int i = 0; i < 29; i++)
            {
                OperationsTransperntBox[i].gameObject.SetActive(false);
            }
            // Only operation 3's highlight box stays visible after the loop.
            OperationsTransperntBox[3].gameObject.SetActive(true);
            commonOperations();
        }
        else
        {
            // Insufficient funds: no PlayerPrefs value changes, and only the store popup opens.
            storePopUp.SetActive(true);
        }
    }
}
