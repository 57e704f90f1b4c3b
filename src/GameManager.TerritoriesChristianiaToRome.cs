/*
 * Handles purchases of five territory upgrades, slots 14 to 18, each through its own button
 * handler that reads and writes all state as PlayerPrefs strings holding BigInteger values. A
 * purchase goes through only when the saved score covers the slot's price. It then deducts the
 * price, raises the level, adds the slot's current benefit to the shared territory total, grows
 * the benefit by a fixed step and doubles the price. Along the way it may show a mission popup,
 * send analytics events, open the territory tab on the first purchase and load an additive scene
 * the first time a slot is bought. Each handler ends by highlighting only its own slot and calling
 * commonTerritories, and opens the store popup when funds are short.
 */
using UnityEngine;
using Prime31;
using I2.Loc;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using System.Numerics;
using UnityEngine.Analytics;

public partial class GameManager : MonoBehaviour {

	/// <summary>
	/// Buys one level of slot 14. The order of steps matters: the old level decides whether
	/// commonCashMission runs, and the total grows by the benefit as it stood before this purchase
	/// raised it.
	/// </summary>
	public void ChristianiaDenmarkClick()
	{
		// Every key read here must already hold a decimal integer string, since BigInteger.Parse
		// throws on the empty string PlayerPrefs returns for a missing key. A score exactly equal
		// to the price passes.
		if(BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice14")))
		{
			BigInteger newScore = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice14"));
			// The new score is saved first, and every later read goes back to PlayerPrefs, so the
			// label below shows the score after the purchase.
			PlayerPrefs.SetString("gamescore",newScore.ToString());
			// The formatter is picked by character count: a score of "950000" (six characters)
			// goes through CalculationBelow, while "1200000" (seven) goes through Calculations.
			if(PlayerPrefs.GetString("gamescore").Length <= 6){
				gameScoreLabel.text = "$ "+CalculationBelow(PlayerPrefs.GetString("gamescore"));
			}else{
				gameScoreLabel.text = "$ "+Calculations(PlayerPrefs.GetString("gamescore"));
			}
			// The level is checked before the increment, so the cash mission counts only repeat
			// purchases: the first buy at level 0 skips it, and each buy from level 1 onward
			// triggers it.
			if(BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel14")) > BigInteger.Parse("0")){
				commonCashMission();
			}			
			BigInteger newLevel = BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel14")) + BigInteger.Parse("1");
			PlayerPrefs.SetString("territoriesLevel14",newLevel.ToString());
			string levelDigits = (10 + BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel14"))).ToString();
			string[] digitChars = new string[levelDigits.Length];
			for(int i = 0; i < levelDigits.Length; i++)
			{
				digitChars[i] = levelDigits[i].ToString();
			}
			
			territoriesLevel[14].text = PlayerPrefs.GetString("territoriesLevel14");
			// Completes mission 14 task 3 at most once. It needs mission 13 done, this slot's
			// level at or above the stored target, the completed41 guard still 0 and a mission
			// timer buffer of 0 or less. Setting completed41 afterwards stops the popup from
			// showing on later purchases, and missionPopupClose is started with 3 seconds.
			if(PlayerPrefs.GetInt("completedmission13") ==1 && BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel14")) >= PlayerPrefs.GetInt("missiontocomplete143") && PlayerPrefs.GetInt("completed41")==0 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
			{
				PlayerPrefs.SetInt("completedmission14task3",1);
				missionPopup.SetActive(true);
				missionPopupLabel.gameObject.GetComponent<Localize>().Term = "Mission/mission14task3";
				StartCoroutine(missionPopupClose(3f));
				PlayerPrefs.SetInt("completed41",1);
			}
			// This is an independent check on the same purchase, for mission 15 task 2, guarded by
			// completed43. If one click meets both conditions, the second Term assignment
			// overwrites the first on the shared popup label.
			if(PlayerPrefs.GetInt("completedmission14") ==1 && BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel14")) >= PlayerPrefs.GetInt("missiontocomplete152") && PlayerPrefs.GetInt("completed43")==0 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
			{
				PlayerPrefs.SetInt("completedmission15task2",1);
				missionPopup.SetActive(true);
				missionPopupLabel.gameObject.GetComponent<Localize>().Term = "Mission/mission15task2";
				StartCoroutine(missionPopupClose(3f));
				PlayerPrefs.SetInt("completed43",1);
			}
			// Slot 14 reports under the one-based name T15. A PlayerPrefs flag keyed by the same
			// event name sends each level's Unity Analytics event only once while the saved data
			// lasts; for example, reaching level 2 sends T15.earth.lvl_2 the first time only.
			if(PlayerPrefs.GetInt("T15.earth.lvl_"+PlayerPrefs.GetString("territoriesLevel14")) == 0)
			{
				Analytics.CustomEvent("T15.earth.lvl_"+PlayerPrefs.GetString("territoriesLevel14"));
				PlayerPrefs.SetInt("T15.earth.lvl_"+PlayerPrefs.GetString("territoriesLevel14"),1);
			}
			// Flurry logging is limited to players at prestige level 1 or below, and to levels 1,
			// 2 and 3 of this slot.
			if(PlayerPrefs.GetInt("prestigelevel") <= 1 && int.Parse(PlayerPrefs.GetString("territoriesLevel14"))<= 3)
			{
				FlurryAnalytics.logEvent ("territories15_"+PlayerPrefs.GetString("territoriesLevel14"));
			}
			// The total grows by the benefit held before this purchase. For example, with a total
			// of 0 and a benefit of 13330000000, the total becomes 13330000000; the benefit then
			// steps to 26660000000, which is what the next purchase adds. The territorytotal field
			// is reloaded from PlayerPrefs so that the field and the saved value match before
			// commonlabelterritoryvalues runs.
			BigInteger newTotal = BigInteger.Parse(territorytotal) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit14"));
			PlayerPrefs.SetString("territorytotal",newTotal.ToString());
			territorytotal = PlayerPrefs.GetString("territorytotal");		
			commonlabelterritoryvalues();
			BigInteger newBenefit = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit14")) +  BigInteger.Parse("13330000000");
			PlayerPrefs.SetString("territoriesBenifit14",newBenefit.ToString());
			territoriesBenifit[14].text = Calculations(PlayerPrefs.GetString("territoriesBenifit14"));
			//How much does this setup price go up by each level purchased
			BigInteger newPrice = BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice14")) * BigInteger.Parse("2");
			// Doubling makes the nth purchase cost the starting price times 2 to the power n minus
			// 1; a price of 5000 becomes 10000, then 20000.
			PlayerPrefs.SetString("territoriesPrice14",newPrice.ToString());
			territoriesPrice[14].text = Calculations(PlayerPrefs.GetString("territoriesPrice14"));
			// On the first purchase of this slot, TeritoryOnceBool is cleared before
			// TeritoryTabClick runs. The flag is then set, so later purchases leave the tab alone.
			if(PlayerPrefs.GetInt("TeritoryTabFirstLaunch14")==0)
				{TeritoryOnceBool = false;
					TeritoryTabClick();
					PlayerPrefs.SetInt("TeritoryTabFirstLaunch14",1);}
			// This runs on the first purchase only. It marks this slot in newGamePopupBool, stores
			// the one-based slot number 15 in ss_number, loads demo_Scene on top of the current
			// scene and hides the main panel. The territorienewicon14 flag keeps this from
			// repeating.
			if (PlayerPrefs.GetInt ("territorienewicon14") == 0) {
				newGamePopupBool[14] = true;
				CountDownTimer.instance.newGamePopupNoValue = true;
				PlayerPrefs.SetInt ("ss_number", 15);
				SceneManager.LoadScene ("demo_Scene", LoadSceneMode.Additive);
				mainPanel.SetActive (false);
				PlayerPrefs.SetInt ("territorienewicon14", 1);
			}
			// Clears the highlight from all 29 slots, then shows only the bought slot's box, so
			// exactly one highlight stays visible. The array needs at least 29 entries or the loop
			// throws.
			for(int i = 0; i < 29; i++)
			{
				territoriesTransperntBox[i].gameObject.SetActive(false);
			}
			territoriesTransperntBox [14].gameObject.SetActive(true);
			commonTerritories();
		}else
		{
			// With too little score, nothing is changed or saved; only the store popup opens.
			storePopUp.SetActive(true);
		}
	}
	/// <summary>
	/// Runs the same purchase flow for slot 15, with its own keys, its own mission check and a
	/// benefit step of 55550000000.
	/// </summary>
	public void TarijaBoliviaClick()
	{
		if(BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice15")))
		{
			BigInteger newScore = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice15"));
			PlayerPrefs.SetString("gamescore",newScore.ToString());
			if(PlayerPrefs.GetString("gamescore").Length <= 6){
				gameScoreLabel.text = "$ "+CalculationBelow(PlayerPrefs.GetString("gamescore"));
			}else{
				gameScoreLabel.text = "$ "+Calculations(PlayerPrefs.GetString("gamescore"));
			}
			if(BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel15")) > BigInteger.Parse("0")){
				commonCashMission();
			}			
			BigInteger newLevel = BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel15")) + BigInteger.Parse("1");
			PlayerPrefs.SetString("territoriesLevel15",newLevel.ToString());
			string levelDigits = (10 + BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel15"))).ToString();
			string[] digitChars = new string[levelDigits.Length];
			for(int i = 0; i < levelDigits.Length; i++)
			{
				digitChars[i] = levelDigits[i].ToString();
			}
			
			territoriesLevel[15].text = PlayerPrefs.GetString("territoriesLevel15");
			// Completes mission 14 task 2 once, against the missiontocomplete142 target and
			// guarded by completed40. It shares the mission 13 prerequisite with slot 14's task 3
			// check.
			if(PlayerPrefs.GetInt("completedmission13") ==1 && BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel15")) >= PlayerPrefs.GetInt("missiontocomplete142") && PlayerPrefs.GetInt("completed40")==0 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
			{
				PlayerPrefs.SetInt("completedmission14task2",1);
				missionPopup.SetActive(true);
				missionPopupLabel.gameObject.GetComponent<Localize>().Term = "Mission/mission14task2";
				StartCoroutine(missionPopupClose(3f));
				PlayerPrefs.SetInt("completed40",1);
			}
			// The analytics and Flurry names use 16, one above the slot index.
			if(PlayerPrefs.GetInt("T16.earth.lvl_"+PlayerPrefs.GetString("territoriesLevel15")) == 0)
			{
				Analytics.CustomEvent("T16.earth.lvl_"+PlayerPrefs.GetString("territoriesLevel15"));
				PlayerPrefs.SetInt("T16.earth.lvl_"+PlayerPrefs.GetString("territoriesLevel15"),1);
			}
			if(PlayerPrefs.GetInt("prestigelevel") <= 1 && int.Parse(PlayerPrefs.GetString("territoriesLevel15"))<= 3)
			{
				FlurryAnalytics.logEvent ("territories16_"+PlayerPrefs.GetString("territoriesLevel15"));
			}
			BigInteger newTotal = BigInteger.Parse(territorytotal) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit15"));
			PlayerPrefs.SetString("territorytotal",newTotal.ToString());
			territorytotal = PlayerPrefs.GetString("territorytotal");		
			commonlabelterritoryvalues();
			// The benefit grows linearly by 55550000000 per level while the price doubles, so
			// after k purchases the benefit is its starting value plus k times this step.
			BigInteger newBenefit = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit15")) +  BigInteger.Parse("55550000000");
			PlayerPrefs.SetString("territoriesBenifit15",newBenefit.ToString());
			territoriesBenifit[15].text = Calculations(PlayerPrefs.GetString("territoriesBenifit15"));
			//How much does this setup price go up by each level purchased
			BigInteger newPrice = BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice15")) * BigInteger.Parse("2");
			PlayerPrefs.SetString("territoriesPrice15",newPrice.ToString());
			territoriesPrice[15].text = Calculations(PlayerPrefs.GetString("territoriesPrice15"));
			if(PlayerPrefs.GetInt("TeritoryTabFirstLaunch15")==0)
				{
					TeritoryOnceBool = false;
					TeritoryTabClick();
					PlayerPrefs.SetInt("TeritoryTabFirstLaunch15",1);}
			if (PlayerPrefs.GetInt ("territorienewicon15") == 0) {
				newGamePopupBool[15] = true;
				CountDownTimer.instance.newGamePopupNoValue = true;
				// ss_number is 16 here, the one-based number of slot 15.
				PlayerPrefs.SetInt ("ss_number", 16);
				SceneManager.LoadScene ("demo_Scene", LoadSceneMode.Additive);
				mainPanel.SetActive (false);
				PlayerPrefs.SetInt ("territorienewicon15", 1);
			}
			for(int i = 0; i < 29; i++)
			{
				territoriesTransperntBox[i].gameObject.SetActive(false);
			}
			territoriesTransperntBox [15].gameObject.SetActive(true);
			commonTerritories();
		}else
		{
			storePopUp.SetActive(true);
		}
	}
	/// <summary>
	/// Runs the same purchase flow for slot 16, with a benefit step of 122220000000 and a check for
	/// mission 15 task 3.
	/// </summary>
	public void HelsinkiFinlandClick()
	{
		if(BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice16")))
		{
			BigInteger newScore = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice16"));
			PlayerPrefs.SetString("gamescore",newScore.ToString());
			if(PlayerPrefs.GetString("gamescore").Length <= 6){
				gameScoreLabel.text = "$ "+CalculationBelow(PlayerPrefs.GetString("gamescore"));
			}else{
				gameScoreLabel.text = "$ "+Calculations(PlayerPrefs.GetString("gamescore"));
			}
			if(BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel16")) > BigInteger.Parse("0")){
				commonCashMission();
			}			
			BigInteger newLevel = BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel16")) + BigInteger.Parse("1");
			PlayerPrefs.SetString("territoriesLevel16",newLevel.ToString());
			string levelDigits = (10 + BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel16"))).ToString();
			string[] digitChars = new string[levelDigits.Length];
			for(int i = 0; i < levelDigits.Length; i++)
			{
				digitChars[i] = levelDigits[i].ToString();
			}
			
			territoriesLevel[16].text = PlayerPrefs.GetString("territoriesLevel16");
			// Needs mission 14 done and the missiontocomplete153 target reached; the completed44
			// guard limits the popup to one showing.
			if(PlayerPrefs.GetInt("completedmission14") ==1 && BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel16")) >= PlayerPrefs.GetInt("missiontocomplete153") && PlayerPrefs.GetInt("completed44")==0 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
			{
				PlayerPrefs.SetInt("completedmission15task3",1);
				missionPopup.SetActive(true);
				missionPopupLabel.gameObject.GetComponent<Localize>().Term = "Mission/mission15task3";
				StartCoroutine(missionPopupClose(3f));
				PlayerPrefs.SetInt("completed44",1);
			}
			if(PlayerPrefs.GetInt("T17.earth.lvl_"+PlayerPrefs.GetString("territoriesLevel16")) == 0)
			{
				Analytics.CustomEvent("T17.earth.lvl_"+PlayerPrefs.GetString("territoriesLevel16"));
				PlayerPrefs.SetInt("T17.earth.lvl_"+PlayerPrefs.GetString("territoriesLevel16"),1);
			}
			if(PlayerPrefs.GetInt("prestigelevel") <= 1 && int.Parse(PlayerPrefs.GetString("territoriesLevel16"))<= 3)
			{
				FlurryAnalytics.logEvent ("territories17_"+PlayerPrefs.GetString("territoriesLevel16"));
			}
			BigInteger newTotal = BigInteger.Parse(territorytotal) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit16"));
			PlayerPrefs.SetString("territorytotal",newTotal.ToString());
			territorytotal = PlayerPrefs.GetString("territorytotal");		
			commonlabelterritoryvalues();
			// For example, if the benefit stands at 122220000000, this purchase has already added
			// that amount to the total, and the next purchase will add 244440000000.
			BigInteger newBenefit = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit16")) +  BigInteger.Parse("122220000000");
			PlayerPrefs.SetString("territoriesBenifit16",newBenefit.ToString());
			territoriesBenifit[16].text = Calculations(PlayerPrefs.GetString("territoriesBenifit16"));
			//How much does this setup price go up by each level purchased
			BigInteger newPrice = BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice16")) * BigInteger.Parse("2");
			PlayerPrefs.SetString("territoriesPrice16",newPrice.ToString());
			territoriesPrice[16].text = Calculations(PlayerPrefs.GetString("territoriesPrice16"));
			if(PlayerPrefs.GetInt("TeritoryTabFirstLaunch16")==0)
				{TeritoryOnceBool = false;
					TeritoryTabClick();
					PlayerPrefs.SetInt("TeritoryTabFirstLaunch16",1);}
			if (PlayerPrefs.GetInt ("territorienewicon16") == 0) {
				newGamePopupBool[16] = true;
				CountDownTimer.instance.newGamePopupNoValue = true;
				PlayerPrefs.SetInt ("ss_number", 17);
				SceneManager.LoadScene ("demo_Scene", LoadSceneMode.Additive);
				mainPanel.SetActive (false);
				PlayerPrefs.SetInt ("territorienewicon16", 1);
			}
			for(int i = 0; i < 29; i++)
			{
				territoriesTransperntBox[i].gameObject.SetActive(false);
			}
			territoriesTransperntBox [16].gameObject.SetActive(true);
			commonTerritories();
		}else
		{
			storePopUp.SetActive(true);
		}
	}
	/// <summary>
	/// Runs the same purchase flow for slot 17, with a benefit step of 13050000000000 and a check
	/// for mission 17 task 1.
	/// </summary>
	public void DhakaBangladeshClick()
	{
		if(BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice17")))
		{
			BigInteger newScore = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice17"));
			PlayerPrefs.SetString("gamescore",newScore.ToString());
			if(PlayerPrefs.GetString("gamescore").Length <= 6){
				gameScoreLabel.text = "$ "+CalculationBelow(PlayerPrefs.GetString("gamescore"));
			}else{
				gameScoreLabel.text = "$ "+Calculations(PlayerPrefs.GetString("gamescore"));
			}
			if(BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel17")) > BigInteger.Parse("0")){
				commonCashMission();
			}			
			BigInteger newLevel = BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel17")) + BigInteger.Parse("1");
			PlayerPrefs.SetString("territoriesLevel17",newLevel.ToString());
			string levelDigits = (10 + BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel17"))).ToString();
			string[] digitChars = new string[levelDigits.Length];
			for(int i = 0; i < levelDigits.Length; i++)
			{
				digitChars[i] = levelDigits[i].ToString();
			}
			
			territoriesLevel[17].text = PlayerPrefs.GetString("territoriesLevel17");
			// This check requires mission 16 done rather than mission 13 or 14 as in slots 14 to
			// 16, and is guarded by completed48.
			if(PlayerPrefs.GetInt("completedmission16") ==1 && BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel17")) >= PlayerPrefs.GetInt("missiontocomplete171") && PlayerPrefs.GetInt("completed48")==0 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
			{
				PlayerPrefs.SetInt("completedmission17task1",1);
				missionPopup.SetActive(true);
				missionPopupLabel.gameObject.GetComponent<Localize>().Term = "Mission/mission17task1";
				StartCoroutine(missionPopupClose(3f));
				PlayerPrefs.SetInt("completed48",1);
			}
			if(PlayerPrefs.GetInt("T18.earth.lvl_"+PlayerPrefs.GetString("territoriesLevel17")) == 0)
			{
				Analytics.CustomEvent("T18.earth.lvl_"+PlayerPrefs.GetString("territoriesLevel17"));
				PlayerPrefs.SetInt("T18.earth.lvl_"+PlayerPrefs.GetString("territoriesLevel17"),1);
			}
			if(PlayerPrefs.GetInt("prestigelevel") <= 1 && int.Parse(PlayerPrefs.GetString("territoriesLevel17"))<= 3)
			{
				FlurryAnalytics.logEvent ("territories18_"+PlayerPrefs.GetString("territoriesLevel17"));
			}
			BigInteger newTotal = BigInteger.Parse(territorytotal) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit17"));
			PlayerPrefs.SetString("territorytotal",newTotal.ToString());
			territorytotal = PlayerPrefs.GetString("territorytotal");		
			commonlabelterritoryvalues();
			// The step is the same on every purchase, so two purchases starting from a benefit of
			// 13050000000000 leave it at 39150000000000.
			BigInteger newBenefit = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit17")) +  BigInteger.Parse("13050000000000");
			PlayerPrefs.SetString("territoriesBenifit17",newBenefit.ToString());
			territoriesBenifit[17].text = Calculations(PlayerPrefs.GetString("territoriesBenifit17"));
			//How much does this setup price go up by each level purchased
			BigInteger newPrice = BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice17")) * BigInteger.Parse("2");
			PlayerPrefs.SetString("territoriesPrice17",newPrice.ToString());
			territoriesPrice[17].text = Calculations(PlayerPrefs.GetString("territoriesPrice17"));
			if(PlayerPrefs.GetInt("TeritoryTabFirstLaunch17")==0)
				{TeritoryOnceBool = false;
					TeritoryTabClick();
					PlayerPrefs.SetInt("TeritoryTabFirstLaunch17",1);}
			if (PlayerPrefs.GetInt ("territorienewicon17") == 0) {
				newGamePopupBool[17] = true;
				CountDownTimer.instance.newGamePopupNoValue = true;
				PlayerPrefs.SetInt ("ss_number", 18);
				SceneManager.LoadScene ("demo_Scene", LoadSceneMode.Additive);
				mainPanel.SetActive (false);
				PlayerPrefs.SetInt ("territorienewicon17", 1);
			}
			for(int i = 0; i < 29; i++)
			{
				territoriesTransperntBox[i].gameObject.SetActive(false);
			}
			territoriesTransperntBox [17].gameObject.SetActive(true);
			commonTerritories();
		}else
		{
			storePopUp.SetActive(true);
		}
	}
	/// <summary>
	/// Runs the same purchase flow for slot 18, with a benefit step of 94400000000000. This slot
	/// raises no mission popup, so a purchase goes straight from the level label to analytics.
	/// </summary>
	public void RomeItalyClick()
	{
		if(BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice18")))
		{
			BigInteger newScore = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice18"));
			PlayerPrefs.SetString("gamescore",newScore.ToString());
			if(PlayerPrefs.GetString("gamescore").Length <= 6){
				gameScoreLabel.text = "$ "+CalculationBelow(PlayerPrefs.GetString("gamescore"));
			}else{
				gameScoreLabel.text = "$ "+Calculations(PlayerPrefs.GetString("gamescore"));
			}
			if(BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel18")) > BigInteger.Parse("0")){
				commonCashMission();
			}			
			BigInteger newLevel = BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel18")) + BigInteger.Parse("1");
			PlayerPrefs.SetString("territoriesLevel18",newLevel.ToString());
			string levelDigits = (10 + BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel18"))).ToString();
			string[] digitChars = new string[levelDigits.Length];
			for(int i = 0; i < levelDigits.Length; i++)
			{
				digitChars[i] = levelDigits[i].ToString();
			}
			
			territoriesLevel[18].text = PlayerPrefs.GetString("territoriesLevel18");
			if(PlayerPrefs.GetInt("T19.earth.lvl_"+PlayerPrefs.GetString("territoriesLevel18")) == 0)
			{
				Analytics.CustomEvent("T19.earth.lvl_"+PlayerPrefs.GetString("territoriesLevel18"));
				PlayerPrefs.SetInt("T19.earth.lvl_"+PlayerPrefs.GetString("territoriesLevel18"),1);
			}
			if(PlayerPrefs.GetInt("prestigelevel") <= 1 && int.Parse(PlayerPrefs.GetString("territoriesLevel18"))<= 3)
			{
				FlurryAnalytics.logEvent ("territories19_"+PlayerPrefs.GetString("territoriesLevel18"));
			}
			BigInteger newTotal = BigInteger.Parse(territorytotal) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit18"));
			PlayerPrefs.SetString("territorytotal",newTotal.ToString());
			territorytotal = PlayerPrefs.GetString("territorytotal");		
			// commonlabelterritoryvalues runs after the total changes but before this slot's
			// benefit and price labels are updated.
			commonlabelterritoryvalues();
			BigInteger newBenefit = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit18")) +  BigInteger.Parse("94400000000000");
			PlayerPrefs.SetString("territoriesBenifit18",newBenefit.ToString());
			territoriesBenifit[18].text = Calculations(PlayerPrefs.GetString("territoriesBenifit18"));
			//How much does this setup price go up by each level purchased
			BigInteger newPrice = BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice18")) * BigInteger.Parse("2");
			PlayerPrefs.SetString("territoriesPrice18",newPrice.ToString());
			territoriesPrice[18].text = Calculations(PlayerPrefs.GetString("territoriesPrice18"));
			if(PlayerPrefs.GetInt("TeritoryTabFirstLaunch18")==0)
				{TeritoryOnceBool = false;
					TeritoryTabClick();
					PlayerPrefs.SetInt("TeritoryTabFirstLaunch18",1);}
			if (PlayerPrefs.GetInt ("territorienewicon18") == 0) {
				newGamePopupBool[18] = true;
				CountDownTimer.instance.newGamePopupNoValue = true;
				PlayerPrefs.SetInt ("ss_number", 19);
				SceneManager.LoadScene ("demo_Scene", LoadSceneMode.Additive);
				mainPanel.SetActive (false);
				PlayerPrefs.SetInt ("territorienewicon18", 1);
			}
			for(int i = 0; i < 29; i++)
			{
				territoriesTransperntBox[i].gameObject.SetActive(false);
			}
			territoriesTransperntBox [18].gameObject.SetActive(true);
			// commonTerritories runs last, after every key for this slot has been saved.
			commonTerritories();
		}else
		{
			storePopUp.SetActive(true);
		}
	}
}
