/*
 * Handles two discounted in-game store offers, each bought through the Prime31 IAP non-consumable
 * purchase call. Each click shows a waiting popup and logs an Analytics event, then hands a
 * callback to the store. On success, the callback adds a currency bonus to the "gamescore" string
 * in PlayerPrefs, but only the first time for that product key. The size of the bonus depends on
 * which band the current score falls in. The callback then refreshes the score label and shows one
 * label of the shared IAP popup. Ads are turned off on every success, and both outcomes hide the
 * waiting popup.
 */
using UnityEngine;
using UnityEngine.Analytics;

public partial class GameManager : MonoBehaviour
{
	/// <summary>
	/// Starts the purchase and returns right away; all reward and UI work happens later, inside the
	/// callback, once the store reports a result.
	/// </summary>
	public void Deal150OFFNoAutoClickerClick() {
		specialDealPopupCommon();
		// This waiting popup stays visible until the callback hides it, on either the success path
		// or the failure path.
		storewaitPopUp.SetActive(true);
		Analytics.CustomEvent("starterpack50offsmartphonetycoon2.earth");
		string productId = "starterpacksmartphonetycoon2nac50off";
		// The lambda captures productId and reads and writes GameManager fields such as extraBoost
		// and gameScoreLabel, so it relies on this component still existing when the store
		// answers.
		Prime31.IAP.purchaseNonconsumableProduct( productId, ( didSucceed, error ) => 
			            {
				            Debug.Log( "purchasing product " + productId + " result: " + didSucceed );
				            if( didSucceed )
				            {
					            // The currency bonus and thank-you popup are guarded by a
					            // per-product PlayerPrefs flag that is set to 1 at the end of this
					            // block, so a repeated success report for the same product does
					            // not add the bonus twice.
					            if( PlayerPrefs.GetInt( "starterpacksmartphonetycoon2nac50off")==0){
						            // Bands are checked from the lowest up, and each bonus scales
						            // with its band. For example, a score of 5000000 falls in
						            // 0..20000000000 and becomes 11000000. A negative score
						            // matches no band and is left unchanged.
						            if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore"))>= System.Numerics.BigInteger.Parse("0") && System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore"))<= System.Numerics.BigInteger.Parse("20000000000")){
							            extraBoost=System.Numerics.BigInteger.Parse("6000000")+System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
							            PlayerPrefs.SetString("gamescore",extraBoost.ToString());
						            }else if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore"))>System.Numerics.BigInteger.Parse("20000000000") && System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore"))<=System.Numerics.BigInteger.Parse("20000000000000000")){
							            extraBoost=System.Numerics.BigInteger.Parse("600000000000")+System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
							            PlayerPrefs.SetString("gamescore",extraBoost.ToString());
						            }else if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore"))>System.Numerics.BigInteger.Parse("20000000000000000") && System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore"))<=System.Numerics.BigInteger.Parse("20000000000000000000000")){
							            extraBoost=System.Numerics.BigInteger.Parse("600000000000000000")+System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
							            PlayerPrefs.SetString("gamescore",extraBoost.ToString());
						            }else if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore"))>System.Numerics.BigInteger.Parse("20000000000000000000000") && System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore"))<=System.Numerics.BigInteger.Parse("20000000000000000000000000000")){
							            extraBoost=System.Numerics.BigInteger.Parse("600000000000000000000000")+System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
							            PlayerPrefs.SetString("gamescore",extraBoost.ToString());
						            }else if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore"))>System.Numerics.BigInteger.Parse("20000000000000000000000000000") && System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore"))<=System.Numerics.BigInteger.Parse("20000000000000000000000000000000000")){
							            extraBoost=System.Numerics.BigInteger.Parse("600000000000000000000000000000")+System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
							            PlayerPrefs.SetString("gamescore",extraBoost.ToString());
						            }else if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore"))>System.Numerics.BigInteger.Parse("20000000000000000000000000000000000") && System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore"))<=System.Numerics.BigInteger.Parse("20000000000000000000000000000000000000000000000")){
							            extraBoost=System.Numerics.BigInteger.Parse("600000000000000000000000000000000000000")+System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
							            PlayerPrefs.SetString("gamescore",extraBoost.ToString());
						            }else if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore"))>System.Numerics.BigInteger.Parse("20000000000000000000000000000000000000000000000")){
							            extraBoost=System.Numerics.BigInteger.Parse("600000000000000000000000000000000000000000000000000")+System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
							            PlayerPrefs.SetString("gamescore",extraBoost.ToString());
						            }
						
						            // Short scores of six digits or fewer go to CalculationBelow
						            // and longer ones to Calculations. The 11000000 example has
						            // eight digits, so it is formatted by Calculations.
						            if (PlayerPrefs.GetString("gamescore").Length<=6){
							            gameScoreLabel.text="$ "+CalculationBelow(PlayerPrefs.GetString("gamescore"));
						            }else{
							            gameScoreLabel.text="$ "+Calculations(PlayerPrefs.GetString("gamescore"));
						            }
						
						            // Sets this flag only when the bonus is granted, not on every
						            // successful purchase.
						            PlayerPrefs.SetInt("noFbiOnpurchase",1);
						            commonIAPPopup.SetActive(true);	
						            // Every label of the shared popup is hidden first so that only
						            // the one chosen next is visible. The array must hold at least
						            // 16 entries for index 15.
						            for (int i=0; i<commonIAPPopupLables.Length; i++) {
							            commonIAPPopupLables[i].SetActive(false);
						            }
						            commonIAPPopupLables[15].SetActive(true);
						            PlayerPrefs.SetInt("starterpacksmartphonetycoon2nac50off",1);
					            }
					
					            // From here on, the steps run on every successful purchase,
					            // including ones where the product flag was already set. The
					            // no-ads flag is stored and the AdMob banner is destroyed.
					            PlayerPrefs.SetInt("purchasednoads",1);
					            Prime31.AdMob.destroyBanner ();
				
				
					            // The extra ad view is torn down only when facebookNoBannerBool is
					            // false.
					            if (!facebookNoBannerBool){
						            AdViewTest.instance.OnDestroy();
					            }
					            specialDealPopup.SetActive(false);
					            storewaitPopUp.SetActive(false);
					            Analytics.CustomEvent("starterpack50offsmartphonetycoon2.earth.success");
					            // This purchase marker is written on every success, so it is set
					            // even when the bonus was skipped.
					            PlayerPrefs.SetInt("starterpackBrought",1);
				            }
				            // This runs only on failure, since it is the exact negation of the
				            // success check. It leaves the PlayerPrefs flags and score untouched
				            // and only closes the waiting popup.
				            if( !didSucceed )
				            {
					            Debug.Log( "purchase error: " + error );
					            storewaitPopUp.SetActive(false);
					            Analytics.CustomEvent("starterpack50offsmartphonetycoon2.earth.unsuccess");
				            }
			            } );
	}

	/// <summary>
	/// Uses the same flow as the first offer but with its own product id, flag key, analytics
	/// names, label index and a larger bonus table, stored in crazyBoost instead of extraBoost.
	/// </summary>
	public void Deal250OFFNoAutoClickerClick() {
		specialDealPopupCommon();
		storewaitPopUp.SetActive(true);
		Analytics.CustomEvent("bestdeal50offsmartphonetycoon2.earth");
		string productId = "bestdealsmartphonetycoon2nac50off";	
		Prime31.IAP.purchaseNonconsumableProduct( productId, ( didSucceed, error ) => 
			            {
				            Debug.Log( "purchasing product " + productId + " result: " + didSucceed );
				            if( didSucceed )
				            {
					            // This flag is separate from the first offer's flag, so buying one
					            // offer does not block the bonus of the other.
					            if( PlayerPrefs.GetInt( "bestdealsmartphonetycoon2nac50off" )==0)
					            {
						            // These bands have the same bounds as the first offer, but the
						            // amounts differ. For example, 5000000 becomes 1005000000, and
						            // 30000000000 gains 1000000000000000 in the next band.
						            if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore"))>= System.Numerics.BigInteger.Parse("0")  && System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore"))<=System.Numerics.BigInteger.Parse("20000000000")){
							            crazyBoost=System.Numerics.BigInteger.Parse("1000000000")+System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
							            PlayerPrefs.SetString("gamescore",crazyBoost.ToString());
						            }else if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore"))> System.Numerics.BigInteger.Parse("20000000000")  && System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore"))<=System.Numerics.BigInteger.Parse("20000000000000000")){
							            crazyBoost=System.Numerics.BigInteger.Parse("1000000000000000")+System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
							            PlayerPrefs.SetString("gamescore",crazyBoost.ToString());
						            }else if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore"))> System.Numerics.BigInteger.Parse("20000000000000000")   && System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore"))<=System.Numerics.BigInteger.Parse("20000000000000000000000")){
							            crazyBoost=System.Numerics.BigInteger.Parse("100000000000000000000")+System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
							            PlayerPrefs.SetString("gamescore",crazyBoost.ToString());
						            }else if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore"))> System.Numerics.BigInteger.Parse("20000000000000000000000")  && System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore"))<=System.Numerics.BigInteger.Parse("20000000000000000000000000000")){
							            crazyBoost=System.Numerics.BigInteger.Parse("100000000000000000000000000")+System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
							            PlayerPrefs.SetString("gamescore",crazyBoost.ToString());
						            }else if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore"))> System.Numerics.BigInteger.Parse("20000000000000000000000000000") && System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore"))<=System.Numerics.BigInteger.Parse("20000000000000000000000000000000000")){
							            crazyBoost=System.Numerics.BigInteger.Parse("100000000000000000000000000000000")+System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
							            PlayerPrefs.SetString("gamescore",crazyBoost.ToString());
						            }else if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore"))> System.Numerics.BigInteger.Parse("20000000000000000000000000000000000")  && System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore"))<=System.Numerics.BigInteger.Parse("20000000000000000000000000000000000000000000000")){
							            crazyBoost=System.Numerics.BigInteger.Parse("100000000000000000000000000000000000000000")+System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
							            PlayerPrefs.SetString("gamescore",crazyBoost.ToString());
						            }else if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore"))> System.Numerics.BigInteger.Parse("20000000000000000000000000000000000000000000000")){
							            crazyBoost=System.Numerics.BigInteger.Parse("100000000000000000000000000000000000000000000000000000")+System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
							            PlayerPrefs.SetString("gamescore",crazyBoost.ToString());
						            }
						
						
						            // Uses the same display rule as the first offer, so any bonus
						            // here always pushes the score past six digits and formats it
						            // through Calculations.
						            if (PlayerPrefs.GetString("gamescore").Length<=6){
							            gameScoreLabel.text="$ "+CalculationBelow(PlayerPrefs.GetString("gamescore"));
						            }else{
							            gameScoreLabel.text="$ "+Calculations(PlayerPrefs.GetString("gamescore"));
						            }
						
						            PlayerPrefs.SetInt("noFbiOnpurchase",1);
						            commonIAPPopup.SetActive(true);
						            for (int i=0; i<commonIAPPopupLables.Length; i++) {
							            commonIAPPopupLables[i].SetActive(false);
						            }
						            // The label at index 16 requires the array to have at least 17
						            // entries.
						            commonIAPPopupLables[16].SetActive(true);
						            PlayerPrefs.SetInt("bestdealsmartphonetycoon2nac50off",1);
					            }	
					
					            // As with the first offer, ads are removed on every success,
					            // whether or not the bonus was granted.
					            PlayerPrefs.SetInt("purchasednoads",1);					
					            Prime31.AdMob.destroyBanner ();
					
					
					            if (!facebookNoBannerBool){
						            AdViewTest.instance.OnDestroy();
					            }
					            specialDealPopup.SetActive(false);
					            storewaitPopUp.SetActive(false);
					            Analytics.CustomEvent("bestdeal50offsmartphonetycoon2.earth.success");
					            // Marks this offer as bought. The value is written again on each
					            // success report.
					            PlayerPrefs.SetInt("bestdealBrought",1);
				            }
				            // On failure, the callback logs the store's error, hides the waiting
				            // popup and records the failure event. The special-deal popup stays
				            // open so the player can try again.
				            if( !didSucceed )
				            {
					            Debug.Log( "purchase error: " + error );
					            storewaitPopUp.SetActive(false);
					            Analytics.CustomEvent("bestdeal50offsmartphonetycoon2.earth.unsuccess");
				            }				
			            } );
	}
}
