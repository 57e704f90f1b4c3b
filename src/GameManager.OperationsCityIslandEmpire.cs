/*
 * Buys one level of an operation in slots 21 to 25, each through its own click handler, with every
 * number kept as a decimal string in PlayerPrefs and worked in BigInteger. Each handler runs the
 * same chain: check that gamescore covers the slot's price, deduct it, refresh the score label,
 * raise the level, run mission checks and one-time analytics, credit the slot's current benefit to
 * totalcapacity or totalhrs, then grow the benefit, double the price, and highlight the slot. The
 * shared helpers commonCashMission, commonlabeloperationvalues and commonOperations are called at
 * fixed points in that chain. When funds fall short, the store popup opens and no value changes.
 */
using System.Numerics;
using UnityEngine;
using I2.Loc;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using UnityEngine.Analytics;
using Prime31;
using UnityEngine.Advertisements;

public partial class GameManager : MonoBehaviour {

	// Undeground City ACDC
	public void UndergroundCityACDCClick()
	{
		// Both keys must already hold parseable integer strings, since BigInteger.Parse throws on
		// a missing or empty value. Equality counts as affordable, so a balance of exactly the
		// price ends at zero.
		if(BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("operationsPrice21")))
		{  
			// Runs before the deduction, so gamescore still holds the pre-purchase balance at this
			// point.
			commonCashMission();
			PlayerPrefs.SetString("gamescore", (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("operationsPrice21"))).ToString());
			// The branch goes by character count, so "999999" (6 chars) goes to CalculationBelow
			// and "1000000" (7 chars) goes to Calculations. The balance cannot go negative here
			// because the purchase was already checked as affordable.
			if(PlayerPrefs.GetString("gamescore").Length <= 6 ){
			gameScoreLabel.text = "$ "+CalculationBelow(PlayerPrefs.GetString("gamescore"));
		    }else{
		     gameScoreLabel.text = "$ "+Calculations(PlayerPrefs.GetString("gamescore"));
		    }
            // The level is stored as a string and incremented as a BigInteger, so a level of "4"
            // becomes "5". Index 21 of OperationsLevel matches the "21" key suffix.
            PlayerPrefs.SetString("operationsLevel21", (BigInteger.Parse(PlayerPrefs.GetString("operationsLevel21")) + BigInteger.Parse("1")).ToString());
			OperationsLevel[21].text = PlayerPrefs.GetString("operationsLevel21");
			// completed64 gates this block to run only once. The block sets task2 of mission 22 on
			// the first purchase after the flag is clear, whether or not the popup condition below
			// holds.
			if (PlayerPrefs.GetInt("completed64") == 0)
			{
				// The task flag is written before the full mission check, so it counts as done
				// even when the popup is suppressed.
				PlayerPrefs.SetInt("completedmission22task2", 1);

	            // mission22
	            if (PlayerPrefs.GetInt("completedmission22") == 0 && 
	            	PlayerPrefs.GetInt("completedmission21") == 1 && 
	            	PlayerPrefs.GetInt("completedmission20") == 1 && 
	            	PlayerPrefs.GetInt("completedmission19") == 1 && 
	            	PlayerPrefs.GetInt("completedmission18") == 1 && 
	            	PlayerPrefs.GetInt("completedmission17") == 1 && 
	            	PlayerPrefs.GetInt("completedmission16") == 1 && 
	            	PlayerPrefs.GetInt("completedmission15") == 1 && 
	            	PlayerPrefs.GetInt("completedmission14") == 1 && 
	            	PlayerPrefs.GetInt("completedmission13") == 1 && 
	            	PlayerPrefs.GetInt("completedmission12") == 1 && 
	            	PlayerPrefs.GetInt("completedmission11") == 1 && 
	            	PlayerPrefs.GetInt("completedmission10") == 1 && 
	            	PlayerPrefs.GetInt("completedmission9") == 1 && 
	            	PlayerPrefs.GetInt("completedmission8") == 1 && 
	            	PlayerPrefs.GetInt("completedmission7") == 1 && 
	            	PlayerPrefs.GetInt("completedmission6") == 1 && 
	            	PlayerPrefs.GetInt("completedmission5") == 1 && 
	            	PlayerPrefs.GetInt("completedmission4") == 1 && 
	            	PlayerPrefs.GetInt("completedmission3") == 1 && 
	            	PlayerPrefs.GetInt("completedmission2") == 1 && 
	            	PlayerPrefs.GetInt("completedmission1") == 1 && 
	            	PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
	            {
	                // The popup only appears when mission 22 is still open, missions 1 to 21 are
	                // all done, and missionNexttimerbuffer has run out. missionPopupClose(3f) then
	                // closes it on a 3-second delay.
	                missionPopup.SetActive(true);
	                missionPopupLabel.gameObject.GetComponent<Localize>().Term = "Mission/mission22task2";
	                StartCoroutine(missionPopupClose(3f));
	            }
	            // Set after the check, so later purchases never repeat the task or the popup, even
	            // if the popup was not shown this time.
	            PlayerPrefs.SetInt("completed64", 1);
            }


			
			// Each level gets its own PlayerPrefs key. The Unity Analytics event for that level is
			// sent once, and the flag stops repeats. After the level becomes "1", for example, the
			// key and event are "O22.earth.lvl_1". The event names run one higher than the array
			// slot.
			if (PlayerPrefs.GetInt("O22.earth.lvl_" + PlayerPrefs.GetString("operationsLevel21")) == 0)
				{
					Analytics.CustomEvent("O22.earth.lvl_" + PlayerPrefs.GetString("operationsLevel21"));
					PlayerPrefs.SetInt("O22.earth.lvl_" + PlayerPrefs.GetString("operationsLevel21"), 1);
				}
            //FlurryAnalytics
            if (PlayerPrefs.GetInt("prestigelevel") <= 1 && int.Parse(PlayerPrefs.GetString("operationsLevel21")) <= 3)
            {
                // Limited to prestige level 1 or below and operation levels 1 to 3. int.Parse is
                // used here, so this line depends on the level string fitting in an int.
                FlurryAnalytics.logEvent("operations22_" + PlayerPrefs.GetString("operationsLevel21"));
            }
            // The credit uses the benefit from before this purchase raises it. The first purchase
            // therefore adds the starting benefit, not the raised one.
            PlayerPrefs.SetString("totalcapacity", (BigInteger.Parse(PlayerPrefs.GetString("totalcapacity")) + BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit21"))).ToString());
            commonlabeloperationvalues();
            // The benefit grows by a fixed amount per level, not by a factor. From 0 it would read
            // 220000000000000000000 after one purchase and twice that after two.
            PlayerPrefs.SetString("operationsBenifit21", (BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit21")) + BigInteger.Parse("220000000000000000000")).ToString());
			OperationsBenifit[21].text = Calculations(PlayerPrefs.GetString("operationsBenifit21"))+" / CAP";
			// The price doubles on each purchase. Starting at 100, for example, the next level
			// costs 200 and the one after costs 400.
			PlayerPrefs.SetString("operationsPrice21", (BigInteger.Parse(PlayerPrefs.GetString("operationsPrice21")) * BigInteger.Parse("2")).ToString());
			OperationsPrice[21].text = Calculations(PlayerPrefs.GetString("operationsPrice21"));
			// Hides all 29 highlight boxes before showing this slot's box, so only one stays
			// visible. The array needs at least 29 entries.
			for(int i=0;i<29;i++)
			{
              OperationsTransperntBox[i].gameObject.SetActive(false);
			}
            OperationsTransperntBox[21].gameObject.SetActive(true);
			// Runs last, after every stored value and label for this slot is updated.
			commonOperations();
		}
		else
		{
			// The only effect on insufficient funds. Score, level, price and benefit stay
			// unchanged.
			storePopUp.SetActive(true);
		}
	}
   
   // Privately Owned Island('FLO')
    public void PrivatelyOwnedIslandFloClick()
    {
    	// Same affordability rule as the other handlers, using the slot 22 price.
    	if(BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("operationsPrice22")))
		{  
			 // Called while gamescore still holds the balance from before the deduction.
			 commonCashMission();
			 PlayerPrefs.SetString("gamescore", (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("operationsPrice22"))).ToString());
			if(PlayerPrefs.GetString("gamescore").Length <= 6 ){
			gameScoreLabel.text = "$ "+CalculationBelow(PlayerPrefs.GetString("gamescore"));
		    }else{
		     gameScoreLabel.text = "$ "+Calculations(PlayerPrefs.GetString("gamescore"));
		    }
             // Slot 22 has no mission checks. After the level rises, only analytics and the
             // benefit update follow.
             PlayerPrefs.SetString("operationsLevel22", (BigInteger.Parse(PlayerPrefs.GetString("operationsLevel22")) + BigInteger.Parse("1")).ToString());
             OperationsLevel[22].text = PlayerPrefs.GetString("operationsLevel22");
             // Once-per-level analytics flag for this slot, sent under the "O23" prefix.
             if (PlayerPrefs.GetInt("O23.earth.lvl_" + PlayerPrefs.GetString("operationsLevel22")) == 0)
				{
					Analytics.CustomEvent("O23.earth.lvl_" + PlayerPrefs.GetString("operationsLevel22"));
					PlayerPrefs.SetInt("O23.earth.lvl_" + PlayerPrefs.GetString("operationsLevel22"), 1);
				}  
            //FlurryAnalytics
            if (PlayerPrefs.GetInt("prestigelevel") <= 1 && int.Parse(PlayerPrefs.GetString("operationsLevel22")) <= 3)
            {
                // Sent only for early levels (up to 3) at prestige 1 or below.
                FlurryAnalytics.logEvent("operations23_" + PlayerPrefs.GetString("operationsLevel22"));
            }
			// Unlike slots 21, 23 and 25, this slot's benefit goes into totalhrs rather than
			// totalcapacity.
			PlayerPrefs.SetString("totalhrs", (BigInteger.Parse(PlayerPrefs.GetString("totalhrs")) + BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit22"))).ToString());
			
			commonlabeloperationvalues();
			// The slot 22 benefit grows by 3000000000000000000000 per level.
			PlayerPrefs.SetString("operationsBenifit22", (BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit22")) + BigInteger.Parse("3000000000000000000000")).ToString());
            // The suffix is picked by comparing the current I2 Localization language name. Each
            // check is independent, so for a language not listed here the benefit label keeps its
            // earlier text.
            if(LocalizationManager.CurrentLanguage == "English"){
			OperationsBenifit[22].text = Calculations(PlayerPrefs.GetString("operationsBenifit22"))+" / HR";
		 	}if(LocalizationManager.CurrentLanguage == "French"){
			OperationsBenifit[22].text = Calculations(PlayerPrefs.GetString("operationsBenifit22"))+" / heure";
		     }if(LocalizationManager.CurrentLanguage == "Spanish"){
			OperationsBenifit[22].text = Calculations(PlayerPrefs.GetString("operationsBenifit22"))+" / hora";
		     }if(LocalizationManager.CurrentLanguage == "Portuguese"){
			OperationsBenifit[22].text = Calculations(PlayerPrefs.GetString("operationsBenifit22"))+" / hora";
		     }if(LocalizationManager.CurrentLanguage == "German"){
			OperationsBenifit[22].text = Calculations(PlayerPrefs.GetString("operationsBenifit22"))+" / HR";
		     }
		     if(LocalizationManager.CurrentLanguage == "Russian"){
			OperationsBenifit[22].text = Calculations(PlayerPrefs.GetString("operationsBenifit22"))+" / час";
		     }
		     if(LocalizationManager.CurrentLanguage == "Turkish"){
			OperationsBenifit[22].text = Calculations(PlayerPrefs.GetString("operationsBenifit22"))+" / saat";
		     }
			// Doubling keeps the cost rising geometrically while the benefit rises linearly.
			PlayerPrefs.SetString("operationsPrice22", (BigInteger.Parse(PlayerPrefs.GetString("operationsPrice22")) * BigInteger.Parse("2")).ToString());
			OperationsPrice[22].text = Calculations(PlayerPrefs.GetString("operationsPrice22"));
			// Clears every highlight so that only slot 22's box ends up active below.
			for(int i=0;i<29;i++)
			{
              OperationsTransperntBox[i].gameObject.SetActive(false);
			}
            OperationsTransperntBox[22].gameObject.SetActive(true);
            commonOperations();
		}
		else
		{
			// Shown instead of any purchase when gamescore is below the slot 22 price.
			storePopUp.SetActive(true);
		}
    }


    // Small City Cheese
    public void SmallCityCheeseClick()
    {
    	// The slot 23 handler has the same shape as slot 21's, without mission checks.
    	if(BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("operationsPrice23"))){
    		  // Runs before gamescore is reduced.
    		  commonCashMission();
			  PlayerPrefs.SetString("gamescore", (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("operationsPrice23"))).ToString());
			if(PlayerPrefs.GetString("gamescore").Length <= 6 ){
			gameScoreLabel.text = "$ "+CalculationBelow(PlayerPrefs.GetString("gamescore"));
		    }else{
		     gameScoreLabel.text = "$ "+Calculations(PlayerPrefs.GetString("gamescore"));
		    }
    		  // The level rises by one, and the label at index 23 shows the raw string.
    		  PlayerPrefs.SetString("operationsLevel23", (BigInteger.Parse(PlayerPrefs.GetString("operationsLevel23")) + BigInteger.Parse("1")).ToString());
              OperationsLevel[23].text = PlayerPrefs.GetString("operationsLevel23");
               // The analytics key uses the "O24" prefix and the new level, and is sent once per
               // level.
               if (PlayerPrefs.GetInt("O24.earth.lvl_" + PlayerPrefs.GetString("operationsLevel23")) == 0)
				{
					Analytics.CustomEvent("O24.earth.lvl_" + PlayerPrefs.GetString("operationsLevel23"));
					PlayerPrefs.SetInt("O24.earth.lvl_" + PlayerPrefs.GetString("operationsLevel23"), 1);
				}
             //FlurryAnalytics
            if (PlayerPrefs.GetInt("prestigelevel") <= 1 && int.Parse(PlayerPrefs.GetString("operationsLevel23")) <= 3)
            {
                // The Flurry event is capped to early levels and low prestige.
                FlurryAnalytics.logEvent("operations24_" + PlayerPrefs.GetString("operationsLevel23"));
            }
			// Credits the slot 23 benefit from before this purchase to totalcapacity.
			PlayerPrefs.SetString("totalcapacity", (BigInteger.Parse(PlayerPrefs.GetString("totalcapacity")) + BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit23"))).ToString());
			
			commonlabeloperationvalues();
			// The benefit grows by 8800000000000000000000 per level, and the label shows a "/ CAP"
			// suffix.
			PlayerPrefs.SetString("operationsBenifit23", (BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit23")) + BigInteger.Parse("8800000000000000000000")).ToString());
			OperationsBenifit[23].text = Calculations(PlayerPrefs.GetString("operationsBenifit23"))+" / CAP";
			// The price doubles for the next level.
			PlayerPrefs.SetString("operationsPrice23", (BigInteger.Parse(PlayerPrefs.GetString("operationsPrice23")) * BigInteger.Parse("2")).ToString());
			OperationsPrice[23].text = Calculations(PlayerPrefs.GetString("operationsPrice23"));
			// Hides every highlight, then shows slot 23's box.
			for(int i=0;i<29;i++)
			{
              OperationsTransperntBox[i].gameObject.SetActive(false);
			}
            OperationsTransperntBox[23].gameObject.SetActive(true);
			commonOperations();
    	}else{
    		// Nothing is bought. Only the store popup opens.
    		storePopUp.SetActive(true);
    	}
    }


    // Large Empire God Bud
    public void LargeEmpireGodBudClick()
    {
    	// The slot 24 handler adds two mission checks on top of the common chain.
    	if(BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("operationsPrice24")))
		{
			// Called while gamescore still holds the balance from before the purchase.
			commonCashMission();
			PlayerPrefs.SetString("gamescore", (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("operationsPrice24"))).ToString());
			if(PlayerPrefs.GetString("gamescore").Length <= 6 ){
			gameScoreLabel.text = "$ "+CalculationBelow(PlayerPrefs.GetString("gamescore"));
		    }else{
		     gameScoreLabel.text = "$ "+Calculations(PlayerPrefs.GetString("gamescore"));
			}
			// The mission checks below read this new level, so the increment must come first.
			PlayerPrefs.SetString("operationsLevel24", (BigInteger.Parse(PlayerPrefs.GetString("operationsLevel24")) + BigInteger.Parse("1")).ToString());
            OperationsLevel[24].text = PlayerPrefs.GetString("operationsLevel24");
			// Mission 25 task 1 fires when mission 24 is done, the new level meets the
			// missiontocomplete251 threshold, the task was not yet granted, and the mission timer
			// buffer is spent. If the threshold key is unset, PlayerPrefs.GetInt returns 0, so any
			// level passes. Because the condition is rechecked on each purchase, a blocked buffer
			// only defers the task.
			if(PlayerPrefs.GetInt("completedmission24") == 1 &&
				BigInteger.Parse(PlayerPrefs.GetString("operationsLevel24")) >= PlayerPrefs.GetInt("missiontocomplete251") &&
                PlayerPrefs.GetInt("completed72") == 0 &&
                PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
            {
                // The task flag, popup and completed72 are all set together, so the task is
                // granted once.
                PlayerPrefs.SetInt("completedmission25task1", 1);
                missionPopup.SetActive(true);
                missionPopupLabel.gameObject.GetComponent<Localize>().Term = "Mission/mission25task1";
                StartCoroutine(missionPopupClose(3f));
                PlayerPrefs.SetInt("completed72", 1);
            }

            // Mission 28 task 1 uses the same level against missiontocomplete281, but requires
            // mission 27 to be done. Both checks can fire on one purchase, and the second popup
            // then replaces the first label term.
            if(PlayerPrefs.GetInt("completedmission27") == 1 &&
				BigInteger.Parse(PlayerPrefs.GetString("operationsLevel24")) >= PlayerPrefs.GetInt("missiontocomplete281") &&
                PlayerPrefs.GetInt("completed81") == 0 &&
                PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
            {
                PlayerPrefs.SetInt("completedmission28task1", 1);
                missionPopup.SetActive(true);
                missionPopupLabel.gameObject.GetComponent<Localize>().Term = "Mission/mission28task1";
                StartCoroutine(missionPopupClose(3f));
                PlayerPrefs.SetInt("completed81", 1);
            }
            // Once-per-level analytics for this slot, under the "O25" prefix.
            if (PlayerPrefs.GetInt("O25.earth.lvl_" + PlayerPrefs.GetString("operationsLevel24")) == 0)
				{
					Analytics.CustomEvent("O25.earth.lvl_" + PlayerPrefs.GetString("operationsLevel24"));
					PlayerPrefs.SetInt("O25.earth.lvl_" + PlayerPrefs.GetString("operationsLevel24"), 1);
				}
             //FlurryAnalytics
            if (PlayerPrefs.GetInt("prestigelevel") <= 1 && int.Parse(PlayerPrefs.GetString("operationsLevel24")) <= 3)
            {
                // Sent only for levels up to 3 at prestige 1 or below.
                FlurryAnalytics.logEvent("operations25_" + PlayerPrefs.GetString("operationsLevel24"));
            }
			// Credits this slot's benefit to totalhrs, like slot 22.
			PlayerPrefs.SetString("totalhrs", (BigInteger.Parse(PlayerPrefs.GetString("totalhrs")) + BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit24"))).ToString());
			
			commonlabeloperationvalues();
			// The benefit grows by 7770000000000000000000 per level.
			PlayerPrefs.SetString("operationsBenifit24", (BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit24")) + BigInteger.Parse("7770000000000000000000")).ToString());
            // The hourly suffix is chosen per language, the same way as in slot 22.
            if(LocalizationManager.CurrentLanguage == "English"){
			OperationsBenifit[24].text = Calculations(PlayerPrefs.GetString("operationsBenifit24"))+" / HR";
		     }if(LocalizationManager.CurrentLanguage == "French"){
			OperationsBenifit[24].text = Calculations(PlayerPrefs.GetString("operationsBenifit24"))+" / heure";
		     }if(LocalizationManager.CurrentLanguage == "Spanish"){
			OperationsBenifit[24].text = Calculations(PlayerPrefs.GetString("operationsBenifit24"))+" / hora";
		     }if(LocalizationManager.CurrentLanguage == "Portuguese"){
			OperationsBenifit[24].text = Calculations(PlayerPrefs.GetString("operationsBenifit24"))+" / hora";
		     }if(LocalizationManager.CurrentLanguage == "German"){
			OperationsBenifit[24].text = Calculations(PlayerPrefs.GetString("operationsBenifit24"))+" / HR";
		     }
		     if(LocalizationManager.CurrentLanguage == "Russian"){
			OperationsBenifit[24].text = Calculations(PlayerPrefs.GetString("operationsBenifit24"))+" / час";
		     }
		     if(LocalizationManager.CurrentLanguage == "Turkish"){
			OperationsBenifit[24].text = Calculations(PlayerPrefs.GetString("operationsBenifit24"))+" / saat";
		     }
			// The price doubles for the next level.
			PlayerPrefs.SetString("operationsPrice24", (BigInteger.Parse(PlayerPrefs.GetString("operationsPrice24")) * BigInteger.Parse("2")).ToString());
			OperationsPrice[24].text = Calculations(PlayerPrefs.GetString("operationsPrice24"));
			// Hides all highlights, then shows slot 24's box.
			for(int i=0;i<29;i++)
			{
              OperationsTransperntBox[i].gameObject.SetActive(false);
			}
            OperationsTransperntBox[24].gameObject.SetActive(true);
			commonOperations();
		}else{
			// Insufficient funds leave all state untouched and open the store.
			storePopUp.SetActive(true);
		}
    }
	
	// Military Controlled Complex G13
    public void MilitaryControlledComplexG13Click()
    {
		// The slot 25 handler carries three mission checks, the most in this file.
		if(BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("operationsPrice25"))){
			// Runs before the deduction below.
			commonCashMission();
			PlayerPrefs.SetString("gamescore", (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("operationsPrice25"))).ToString());
			if(PlayerPrefs.GetString("gamescore").Length <= 6 ){
			gameScoreLabel.text = "$ "+CalculationBelow(PlayerPrefs.GetString("gamescore"));
		    }else{
		     gameScoreLabel.text = "$ "+Calculations(PlayerPrefs.GetString("gamescore"));
		    }
			// The new level feeds all three threshold comparisons that follow.
			PlayerPrefs.SetString("operationsLevel25", (BigInteger.Parse(PlayerPrefs.GetString("operationsLevel25")) + BigInteger.Parse("1")).ToString());
            OperationsLevel[25].text = PlayerPrefs.GetString("operationsLevel25");
			
			// Mission 25 task 2 is tied to mission 24 being done and the missiontocomplete252
			// threshold. completed73 stops it from being granted twice.
			if(PlayerPrefs.GetInt("completedmission24") == 1 &&
                BigInteger.Parse(PlayerPrefs.GetString("operationsLevel25")) >=  PlayerPrefs.GetInt("missiontocomplete252") &&
                PlayerPrefs.GetInt("completed73") == 0 &&
                PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
            {
                PlayerPrefs.SetInt("completedmission25task2", 1);
                missionPopup.SetActive(true);
                missionPopupLabel.gameObject.GetComponent<Localize>().Term = "Mission/mission25task2";
                StartCoroutine(missionPopupClose(3f));
                PlayerPrefs.SetInt("completed73", 1);
            }

            // Mission 28 task 3 requires mission 27 to be done and uses the missiontocomplete283
            // threshold, guarded by completed83.
            if(PlayerPrefs.GetInt("completedmission27") == 1 &&
                BigInteger.Parse(PlayerPrefs.GetString("operationsLevel25")) >=  PlayerPrefs.GetInt("missiontocomplete283") &&
                PlayerPrefs.GetInt("completed83") == 0 &&
                   PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
            {
                PlayerPrefs.SetInt("completedmission28task3", 1);
                missionPopup.SetActive(true);
                missionPopupLabel.gameObject.GetComponent<Localize>().Term = "Mission/mission28task3";
                StartCoroutine(missionPopupClose(3f));
                PlayerPrefs.SetInt("completed83", 1);
            }

            // Mission 29 task 3 requires mission 28 to be done and uses the missiontocomplete293
            // threshold, guarded by completed86. All three checks are independent ifs, so one
            // purchase can grant several tasks.
            if(PlayerPrefs.GetInt("completedmission28") == 1 &&
                BigInteger.Parse(PlayerPrefs.GetString("operationsLevel25")) >=  PlayerPrefs.GetInt("missiontocomplete293") &&
                PlayerPrefs.GetInt("completed86") == 0 &&
                   PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
            {
                PlayerPrefs.SetInt("completedmission29task3", 1);
                missionPopup.SetActive(true);
                missionPopupLabel.gameObject.GetComponent<Localize>().Term = "Mission/mission29task3";
                StartCoroutine(missionPopupClose(3f));
                PlayerPrefs.SetInt("completed86", 1);
            }
            // Once-per-level analytics for this slot, under the "O26" prefix.
            if (PlayerPrefs.GetInt("O26.earth.lvl_" + PlayerPrefs.GetString("operationsLevel25")) == 0)
				{
					Analytics.CustomEvent("O26.earth.lvl_" + PlayerPrefs.GetString("operationsLevel25"));
					PlayerPrefs.SetInt("O26.earth.lvl_" + PlayerPrefs.GetString("operationsLevel25"), 1);
				}
             //FlurryAnalytics
            if (PlayerPrefs.GetInt("prestigelevel") <= 1 && int.Parse(PlayerPrefs.GetString("operationsLevel25")) <= 3)
            {
                // Flurry logging is limited to the first three levels at low prestige.
                FlurryAnalytics.logEvent("operations26_" + PlayerPrefs.GetString("operationsLevel25"));
            }
			// Credits the benefit from before this purchase to totalcapacity.
			PlayerPrefs.SetString("totalcapacity", (BigInteger.Parse(PlayerPrefs.GetString("totalcapacity")) + BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit25"))).ToString());
			
			commonlabeloperationvalues();
			// The benefit grows by 14000000000000000000000 per level, the largest step in this
			// file.
			PlayerPrefs.SetString("operationsBenifit25", (BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit25")) + BigInteger.Parse("14000000000000000000000")).ToString());
			OperationsBenifit[25].text = Calculations(PlayerPrefs.GetString("operationsBenifit25"))+" / CAP";
			// The price doubles, so four purchases multiply the starting cost by 16.
			PlayerPrefs.SetString("operationsPrice25", (BigInteger.Parse(PlayerPrefs.GetString("operationsPrice25")) * BigInteger.Parse("2")).ToString());
			OperationsPrice[25].text = Calculations(PlayerPrefs.GetString("operationsPrice25"));
			// Only slot 25's highlight stays visible after this loop and the next line.
			for(int i=0;i<29;i++)
			{
              OperationsTransperntBox[i].gameObject.SetActive(false);
			}
            OperationsTransperntBox[25].gameObject.SetActive(true);
			commonOperations();
		}else{
			// Shown when gamescore is below the slot 25 price, and nothing else changes.
			storePopUp.SetActive(true);
		}
    }

}
