/*
 * Drives the special deal prices, the deal reopening cycle, the tutorial and language popups, and
 * the running score from values kept in PlayerPrefs. specialDealCommon picks one of five fixed
 * sets of price texts for the special deal labels, based on the band the stored "gamescore" falls
 * in. specialDealPopupClose and specialDealPopupCommon run a step counter that decides when the
 * special deal comes back, and they restart its countdown timers. The tutorial and language
 * handlers toggle popups and turn on a single highlight box, and the language handlers also switch
 * the I2 localization language. timerFun and timerFunDelay add the same income sum to "gamescore",
 * "FBIscore" and "levelindicate" and refresh the score label; each one cancels the other's pending
 * invoke.
 */
using UnityEngine;
using System;
using System.Numerics;


public partial class GameManager : MonoBehaviour {
	/// <summary>
	/// Chooses label texts by comparing the saved "gamescore" against four thresholds written out
	/// as digit strings (20000000000, 20000000000000000, 20000000000000000000000 and
	/// 20000000000000000000000000000). Each band excludes its lower edge and includes its upper
	/// edge. For example, a score of 5000000000000000 is above 20000000000 but not above
	/// 20000000000000000, so the second block runs and specialDeal1Deal1Label shows "600B". A
	/// negative score matches no branch, and the labels keep their previous text. The string is
	/// parsed again for each comparison, so it must hold a valid integer or BigInteger.Parse
	/// throws.
	/// </summary>
	public void specialDealCommon(){
		if(BigInteger.Parse(PlayerPrefs.GetString("gamescore"))>=BigInteger.Parse("0") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <=BigInteger.Parse("20000000000")){
			// Within every band the labels fall into three tiers. The lowest text goes to the
			// Deal1 labels of deals 1, 2, 19 and 29 plus 61C and 62C. The middle text goes to the
			// Deal2 labels of those four deals plus 71C, 72C, 82C and 82S. The highest text goes
			// to 4, 61S, 62S, 71S, 72S, 81C and 81S. Each block below follows this grouping.
			specialDeal1Deal1Label.text = "6M";
			specialDeal1Deal2Label.text = "1B";
			specialDeal2Deal1Label.text = "6M";	
			specialDeal2Deal2Label.text = "1B";	
			
			specialDeal19Deal1Label.text = "6M";
			specialDeal19Deal2Label.text = "1B";
			specialDeal29Deal1Label.text = "6M";	
			specialDeal29Deal2Label.text = "1B";
			specialDeal4Deal1Label.text = "10B";
			specialDeal61CDeal1Label.text = "6M";
			specialDeal61SDeal2Label.text = "10B";
			specialDeal71CDeal1Label.text = "1B";
			specialDeal71SDeal2Label.text = "10B";
			specialDeal62CDeal1Label.text = "6M";
			specialDeal62SDeal2Label.text = "10B";

			specialDeal72CDeal1Label.text = "1B";
			specialDeal72SDeal2Label.text = "10B";
			specialDeal81CDeal1Label.text = "10B";
			specialDeal81SDeal2Label.text = "10B";
			specialDeal82CDeal1Label.text = "1B";
			specialDeal82SDeal2Label.text = "1B";
		}else if(BigInteger.Parse(PlayerPrefs.GetString("gamescore"))>BigInteger.Parse("20000000000") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <=BigInteger.Parse("20000000000000000")){
			specialDeal1Deal1Label.text = "600B";
			specialDeal1Deal2Label.text = "1AA";
			specialDeal2Deal1Label.text = "600B";	
			specialDeal2Deal2Label.text = "1AA";	
			
			specialDeal19Deal1Label.text = "600B";
			specialDeal19Deal2Label.text = "1AA";
			specialDeal29Deal1Label.text = "600B";	
			specialDeal29Deal2Label.text = "1AA";
			specialDeal4Deal1Label.text = "10AA";
			specialDeal61CDeal1Label.text = "600B";
			specialDeal61SDeal2Label.text = "10AA";
			specialDeal71CDeal1Label.text = "1AA";
			specialDeal71SDeal2Label.text = "10AA";
			specialDeal62CDeal1Label.text = "600B";
			specialDeal62SDeal2Label.text = "10AA";

			specialDeal72CDeal1Label.text = "1AA";
			specialDeal72SDeal2Label.text = "10AA";
			specialDeal81CDeal1Label.text = "10AA";
			specialDeal81SDeal2Label.text = "10AA";
			specialDeal82CDeal1Label.text = "1AA";
			specialDeal82SDeal2Label.text = "1AA";
		}else if(BigInteger.Parse(PlayerPrefs.GetString("gamescore"))>BigInteger.Parse("20000000000000000") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <=BigInteger.Parse("20000000000000000000000")){
			specialDeal1Deal1Label.text = "600AA";
			specialDeal1Deal2Label.text = "100AB";
			specialDeal2Deal1Label.text = "600AA";	
			specialDeal2Deal2Label.text = "100AB";	

			specialDeal19Deal1Label.text = "600AA";
			specialDeal19Deal2Label.text = "100AB";
			specialDeal29Deal1Label.text = "600AA";	
			specialDeal29Deal2Label.text = "100AB";
			specialDeal4Deal1Label.text = "1AD";
			specialDeal61CDeal1Label.text = "600AA";
			specialDeal61SDeal2Label.text = "1AD";
			specialDeal71CDeal1Label.text = "100AB";
			specialDeal71SDeal2Label.text = "1AD";
			specialDeal62CDeal1Label.text = "600AA";
			specialDeal62SDeal2Label.text = "1AD";

			specialDeal72CDeal1Label.text = "100AB";
			specialDeal72SDeal2Label.text = "1AD";
			specialDeal81CDeal1Label.text = "1AD";
			specialDeal81SDeal2Label.text = "1AD";
			specialDeal82CDeal1Label.text = "100AB";
			specialDeal82SDeal2Label.text = "100AB";
		}else if(BigInteger.Parse(PlayerPrefs.GetString("gamescore"))>BigInteger.Parse("20000000000000000000000") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <=BigInteger.Parse("20000000000000000000000000000")){
			specialDeal1Deal1Label.text = "600AC";
			specialDeal1Deal2Label.text = "100AD";
			specialDeal2Deal1Label.text = "600AC";	
			specialDeal2Deal2Label.text = "100AD";	
			
			specialDeal19Deal1Label.text = "600AC";
			specialDeal19Deal2Label.text = "100AD";
			specialDeal29Deal1Label.text = "600AC";	
			specialDeal29Deal2Label.text = "100AD";
			specialDeal4Deal1Label.text = "1AE";
			specialDeal61CDeal1Label.text = "600AC";
			specialDeal61SDeal2Label.text = "1AE";
			specialDeal71CDeal1Label.text = "100AD";
			specialDeal71SDeal2Label.text = "1AE";
			specialDeal62CDeal1Label.text = "600AC";
			specialDeal62SDeal2Label.text = "1AE";

			specialDeal72CDeal1Label.text = "100AD";
			specialDeal72SDeal2Label.text = "1AE";
			specialDeal81CDeal1Label.text = "1AE";
			specialDeal81SDeal2Label.text = "1AE";
			specialDeal82CDeal1Label.text = "100AD";
			specialDeal82SDeal2Label.text = "100AD";
		}else if(BigInteger.Parse(PlayerPrefs.GetString("gamescore"))>BigInteger.Parse("20000000000000000000000000000")){
			specialDeal1Deal1Label.text = "600AE";
			specialDeal1Deal2Label.text = "100AF";
			specialDeal2Deal1Label.text = "600AE";	
			specialDeal2Deal2Label.text = "100AF";	
			
			specialDeal19Deal1Label.text = "600AE";
			specialDeal19Deal2Label.text = "100AF";
			specialDeal29Deal1Label.text = "600AE";	
			specialDeal29Deal2Label.text = "100AF";
			specialDeal4Deal1Label.text = "1AG";
			specialDeal61CDeal1Label.text = "600AE";
			specialDeal61SDeal2Label.text = "1AG";
			specialDeal71CDeal1Label.text = "100AF";
			specialDeal71SDeal2Label.text = "1AG";
			specialDeal62CDeal1Label.text = "600AE";
			specialDeal62SDeal2Label.text = "1AG";

			specialDeal72CDeal1Label.text = "100AF";
			specialDeal72SDeal2Label.text = "1AG";
			specialDeal81CDeal1Label.text = "1AG";
			specialDeal81SDeal2Label.text = "1AG";
			specialDeal82CDeal1Label.text = "100AF";
			specialDeal82SDeal2Label.text = "100AF";
		}
	}

	/// <summary>
	/// Hides the popup and shows the deal object, then runs specialDealPopupCommon, which may
	/// restart the deal timers and advance the stored step.
	/// </summary>
	public void specialDealPopupClose(){
		specialDealPopup.SetActive(false);
		specialDealObject.SetActive(true);
		specialDealPopupCommon ();
	}
	
	/// <summary>
	/// Works as a step counter kept in PlayerPrefs. With "showchristmasdeal" at 1, the step is
	/// "specialdealoffercloseoncechristmas" (0 to 6) and the timer is CountDownTimerRoom4. With it
	/// at 0, the step is "specialdealoffercloseonce" (0 to 4) and the timers are
	/// CountDownTimerRoom2 and CountDownTimerRoom3. Step 0, which GetInt also returns for a missing
	/// key, starts the timers at once. Every later step acts only after the saved timer values
	/// reach zero or below, and any other "showchristmasdeal" value skips the method.
	/// </summary>
	public void specialDealPopupCommon(){
		if (PlayerPrefs.GetInt ("showchristmasdeal") == 1) {
			if (PlayerPrefs.GetInt ("specialdealoffercloseoncechristmas") == 0) {
				specialDealObject.SetActive(true);
				// Starts a 24*60*60 = 86400 second countdown on the shared timer instance and
				// saves the same value, plus the current time as DateTime.ToBinary text, under the
				// matching keys.
				CountDownTimerRoom4.instance.counterValue = 24*60*60;
				CountDownTimerRoom4.instance.activatetimer = true;
				PlayerPrefs.SetInt ("specialtwofoodtimerchristmas", 24*60*60);
				PlayerPrefs.SetString("sysStringspecialtwofoodchristmas", System.DateTime.Now.ToBinary().ToString());
				// Resets "dealOncechristmas", marks the popup closed and moves the step from 0 to
				// 1, so the next reopening has to wait for the timer to run out.
				PlayerPrefs.SetInt ("dealOncechristmas", 0);
				PlayerPrefs.SetInt ("specialdealoffercloseoncechristmas", 1);
				PlayerPrefs.SetInt ("dealpopupclosechristmas", 1);
				PlayerPrefs.SetInt ("specialdealofferonetimechristmas", 1);
			}
			else if (PlayerPrefs.GetInt ("specialdealoffercloseoncechristmas") == 1 && PlayerPrefs.GetInt ("specialtwofoodtimerchristmas") <= 0 ) {
				specialDealObject.SetActive(true);
				CountDownTimerRoom4.instance.counterValue = 24*60*60;
				CountDownTimerRoom4.instance.activatetimer = true;
				PlayerPrefs.SetInt ("specialtwofoodtimerchristmas", 24*60*60);
				PlayerPrefs.SetString("sysStringspecialtwofoodchristmas", System.DateTime.Now.ToBinary().ToString());
				PlayerPrefs.SetInt ("dealOncechristmas", 0);
				PlayerPrefs.SetInt ("dealpopupclosechristmas", 1);
				PlayerPrefs.SetInt ("specialdealofferonetimechristmas", 1);
				if (deal6.activeSelf) {
					PlayerPrefs.SetInt ("specialdealoffercloseoncechristmas", 2);
				}
				if (deal7.activeSelf) {
					PlayerPrefs.SetInt ("specialdealoffercloseoncechristmas", 3);
				}	
				if (deal8.activeSelf) {
					PlayerPrefs.SetInt ("specialdealoffercloseoncechristmas", 4);
				}
				if (deal9.activeSelf) {
					PlayerPrefs.SetInt ("specialdealoffercloseoncechristmas", 5);
				}
				if (deal10.activeSelf) {
					PlayerPrefs.SetInt ("specialdealoffercloseoncechristmas", 6);
				}
			}
			else if (PlayerPrefs.GetInt ("specialdealoffercloseoncechristmas") == 2 && PlayerPrefs.GetInt ("specialtwofoodtimerchristmas") <= 0) {
				specialDealObject.SetActive(true);
				CountDownTimerRoom4.instance.counterValue = 24*60*60;
				CountDownTimerRoom4.instance.activatetimer = true;
				PlayerPrefs.SetInt ("specialtwofoodtimerchristmas", 24*60*60);
				PlayerPrefs.SetString("sysStringspecialtwofoodchristmas", System.DateTime.Now.ToBinary().ToString());
				PlayerPrefs.SetInt ("dealOncechristmas", 0);
				PlayerPrefs.SetInt ("dealpopupclosechristmas", 1);
				PlayerPrefs.SetInt ("specialdealofferonetimechristmas", 1);
				if (deal7.activeSelf) {
					PlayerPrefs.SetInt ("specialdealoffercloseoncechristmas", 3);
				}	
				if (deal8.activeSelf) {
					PlayerPrefs.SetInt ("specialdealoffercloseoncechristmas", 4);
				}
				if (deal9.activeSelf) {
					PlayerPrefs.SetInt ("specialdealoffercloseoncechristmas", 5);
				}
				if (deal10.activeSelf) {
					PlayerPrefs.SetInt ("specialdealoffercloseoncechristmas", 6);
				}
			}
			else if (PlayerPrefs.GetInt ("specialdealoffercloseoncechristmas") == 3 && PlayerPrefs.GetInt ("specialtwofoodtimerchristmas") <= 0) {
				specialDealObject.SetActive(true);
				CountDownTimerRoom4.instance.counterValue = 24*60*60;
				CountDownTimerRoom4.instance.activatetimer = true;
				PlayerPrefs.SetInt ("specialtwofoodtimerchristmas", 24*60*60);
				PlayerPrefs.SetString("sysStringspecialtwofoodchristmas", System.DateTime.Now.ToBinary().ToString());
				PlayerPrefs.SetInt ("dealOncechristmas", 0);
				PlayerPrefs.SetInt ("dealpopupclosechristmas", 1);
				PlayerPrefs.SetInt ("specialdealofferonetimechristmas", 1);
				if (deal8.activeSelf) {
					PlayerPrefs.SetInt ("specialdealoffercloseoncechristmas", 4);
				}
				if (deal9.activeSelf) {
					PlayerPrefs.SetInt ("specialdealoffercloseoncechristmas", 5);
				}
				if (deal10.activeSelf) {
					PlayerPrefs.SetInt ("specialdealoffercloseoncechristmas", 6);
				}
			}
			else if (PlayerPrefs.GetInt ("specialdealoffercloseoncechristmas") == 4 && PlayerPrefs.GetInt ("specialtwofoodtimerchristmas") <= 0) {
				specialDealObject.SetActive(true);
				CountDownTimerRoom4.instance.counterValue = 24*60*60;
				CountDownTimerRoom4.instance.activatetimer = true;
				PlayerPrefs.SetInt ("specialtwofoodtimerchristmas", 24*60*60);
				PlayerPrefs.SetString("sysStringspecialtwofoodchristmas", System.DateTime.Now.ToBinary().ToString());
				PlayerPrefs.SetInt ("dealOncechristmas", 0);
				PlayerPrefs.SetInt ("dealpopupclosechristmas", 1);
				PlayerPrefs.SetInt ("specialdealofferonetimechristmas", 1);
				if (deal9.activeSelf) {
					PlayerPrefs.SetInt ("specialdealoffercloseoncechristmas", 5);
				}
				if (deal10.activeSelf) {
					PlayerPrefs.SetInt ("specialdealoffercloseoncechristmas", 6);
				}
			}
			else if (PlayerPrefs.GetInt ("specialdealoffercloseoncechristmas") == 5 && PlayerPrefs.GetInt ("specialtwofoodtimerchristmas") <= 0) {
				specialDealObject.SetActive(true);
				CountDownTimerRoom4.instance.counterValue = 24*60*60;
				CountDownTimerRoom4.instance.activatetimer = true;
				PlayerPrefs.SetInt ("specialtwofoodtimerchristmas", 24*60*60);
				PlayerPrefs.SetString("sysStringspecialtwofoodchristmas", System.DateTime.Now.ToBinary().ToString());
				PlayerPrefs.SetInt ("dealOncechristmas", 0);
				PlayerPrefs.SetInt ("dealpopupclosechristmas", 1);
				PlayerPrefs.SetInt ("specialdealoffercloseoncechristmas", 6);
				PlayerPrefs.SetInt ("specialdealofferonetimechristmas", 1);
			}
		}
		else if (PlayerPrefs.GetInt ("showchristmasdeal") == 0) {
			if (PlayerPrefs.GetInt ("specialdealoffercloseonce") == 0) {
				specialDealObject.SetActive(true);
				CountDownTimerRoom2.instance.counterValue = 24*60*60;
				CountDownTimerRoom2.instance.activatetimer = true;
				PlayerPrefs.SetInt ("specialfoodtimer", 24*60*60);
				PlayerPrefs.SetString("sysStringSpecialfood", System.DateTime.Now.ToBinary().ToString());
				CountDownTimerRoom3.instance.counterValue = 48*60*60;;
				CountDownTimerRoom3.instance.activatetimer = true;
				PlayerPrefs.SetInt ("specialtwofoodtimer", 48*60*60);
				PlayerPrefs.SetString("sysStringspecialtwofood", System.DateTime.Now.ToBinary().ToString());
				PlayerPrefs.SetInt ("dealOnce", 0);
				PlayerPrefs.SetInt ("dealpopupclose", 1);
				PlayerPrefs.SetInt ("specialdealoffercloseonce", 1);
				PlayerPrefs.SetInt ("specialdealofferonetime", 1);
			}
			else if (PlayerPrefs.GetInt ("specialdealoffercloseonce") == 1 && PlayerPrefs.GetInt ("specialfoodtimer") <= 0 && PlayerPrefs.GetInt ("specialtwofoodtimer") <= 0) {
				if (deal2.activeSelf) {
					specialDealObject.SetActive(true);
					CountDownTimerRoom2.instance.counterValue = 24*60*60;
					CountDownTimerRoom2.instance.activatetimer = true;
					PlayerPrefs.SetInt ("specialfoodtimer", 24*60*60);
					PlayerPrefs.SetString("sysStringSpecialfood", System.DateTime.Now.ToBinary().ToString());
					CountDownTimerRoom3.instance.counterValue =48*60*60;;
					CountDownTimerRoom3.instance.activatetimer = true;
					PlayerPrefs.SetInt ("specialtwofoodtimer", 48*60*60);
					PlayerPrefs.SetString("sysStringspecialtwofood", System.DateTime.Now.ToBinary().ToString());
					PlayerPrefs.SetInt ("specialdealoffercloseonce", 2);
					PlayerPrefs.SetInt ("specialdealofferonetime", 1);
				}
				if (deal3.activeSelf) {
					specialDealObject.SetActive(true);
					CountDownTimerRoom2.instance.counterValue =24*60*60;
					CountDownTimerRoom2.instance.activatetimer = true;
					PlayerPrefs.SetInt ("specialfoodtimer",24*60*60);
					PlayerPrefs.SetString("sysStringSpecialfood", System.DateTime.Now.ToBinary().ToString());
					CountDownTimerRoom3.instance.counterValue =48*60*60;;
					CountDownTimerRoom3.instance.activatetimer = true;
					PlayerPrefs.SetInt ("specialtwofoodtimer", 48*60*60);
					PlayerPrefs.SetString("sysStringspecialtwofood", System.DateTime.Now.ToBinary().ToString());
					PlayerPrefs.SetInt ("specialdealoffercloseonce", 3);
					PlayerPrefs.SetInt ("specialdealofferonetime", 1);
				}
				if (deal4.activeSelf) {
					specialDealObject.SetActive(true);
					CountDownTimerRoom2.instance.counterValue =24*60*60;
					CountDownTimerRoom2.instance.activatetimer = true;
					PlayerPrefs.SetInt ("specialfoodtimer", 24*60*60);
					PlayerPrefs.SetString("sysStringSpecialfood", System.DateTime.Now.ToBinary().ToString());
					PlayerPrefs.SetInt ("specialdealoffercloseonce", 4);
					PlayerPrefs.SetInt ("specialdealofferonetime", 1);
				}

				// These two keys are written whether or not any deal was active, so a call with no
				// active deal still resets "dealOnce" and marks the popup closed while the step
				// stays at 1.
				PlayerPrefs.SetInt ("dealOnce", 0);
				PlayerPrefs.SetInt ("dealpopupclose", 1);
			}
			else if (PlayerPrefs.GetInt ("specialdealoffercloseonce") == 2 && PlayerPrefs.GetInt ("specialfoodtimer") <= 0 && PlayerPrefs.GetInt ("specialtwofoodtimer") <= 0) {
				
				// Step 2 checks only deal3 and deal4, so the step can move to 3 or 4 but not back
				// to 2.
				if (deal3.activeSelf) {
					specialDealObject.SetActive(true);
					CountDownTimerRoom2.instance.counterValue = 24*60*60;
					CountDownTimerRoom2.instance.activatetimer = true;
					PlayerPrefs.SetInt ("specialfoodtimer", 24*60*60);
					PlayerPrefs.SetString("sysStringSpecialfood", System.DateTime.Now.ToBinary().ToString());
					CountDownTimerRoom3.instance.counterValue = 48*60*60;;
					CountDownTimerRoom3.instance.activatetimer = true;
					PlayerPrefs.SetInt ("specialtwofoodtimer",48*60*60);
					PlayerPrefs.SetString("sysStringspecialtwofood", System.DateTime.Now.ToBinary().ToString());
					PlayerPrefs.SetInt ("specialdealoffercloseonce", 3);
					PlayerPrefs.SetInt ("specialdealofferonetime", 1);
				}
				if (deal4.activeSelf) {
					specialDealObject.SetActive(true);
					CountDownTimerRoom2.instance.counterValue = 24*60*60;
					CountDownTimerRoom2.instance.activatetimer = true;
					PlayerPrefs.SetInt ("specialfoodtimer", 24*60*60);
					PlayerPrefs.SetString("sysStringSpecialfood", System.DateTime.Now.ToBinary().ToString());
					PlayerPrefs.SetInt ("specialdealoffercloseonce", 4);
					PlayerPrefs.SetInt ("specialdealofferonetime", 1);
				}
				
				PlayerPrefs.SetInt ("dealOnce", 0);
				PlayerPrefs.SetInt ("dealpopupclose", 1);
			}
			else if (PlayerPrefs.GetInt ("specialdealoffercloseonce") == 3 && PlayerPrefs.GetInt ("specialfoodtimer") <= 0 && PlayerPrefs.GetInt ("specialtwofoodtimer") <= 0) {
				// Step 3 always moves to 4 and restarts only the Room2 timer; unlike steps 0 to 2,
				// it leaves "dealOnce" as it is. Step 4 has no branch, so this method stops
				// reopening the regular deal.
				specialDealObject.SetActive(true);
				CountDownTimerRoom2.instance.counterValue =24*60*60;
				CountDownTimerRoom2.instance.activatetimer = true;
				PlayerPrefs.SetInt ("specialfoodtimer", 24*60*60);
				PlayerPrefs.SetString("sysStringSpecialfood", System.DateTime.Now.ToBinary().ToString());
				PlayerPrefs.SetInt ("specialdealoffercloseonce", 4);
				PlayerPrefs.SetInt ("dealpopupclose", 1);
				PlayerPrefs.SetInt ("specialdealofferonetime", 1);
			}
		}
	}
	
	/// <summary>
	/// Hides the store, opens newTutorial3 and records in PlayerPrefs that this popup was clicked.
	/// All ranking highlight boxes are turned off before index 1 is turned on, so only one stays
	/// active; the array needs at least two entries.
	/// </summary>
	public void tutorialPopUpClick(){
		store.SetActive (false);
		newTutorial3.SetActive (true);
		PlayerPrefs.SetInt("tutorialPopUpClick", 1);
		for (int i = 0; i < rankingTransperntBox.Length; i++) {//deactivating the transperent box
			rankingTransperntBox [i].gameObject.SetActive (false);
		}
		rankingTransperntBox [1].gameObject.SetActive (true);
	}

	/// <summary>
	/// Opens the language popup over the store and highlights the box for the current I2 language.
	/// It uses the same index mapping as the click handlers below: English 0, French 1, Spanish 2,
	/// Portuguese 3, Turkish 4, Russian 5. The checks compare exact names, so a language outside
	/// these six leaves the boxes as they were.
	/// </summary>
	public void languagePopUpClick(){
		languagePopUp.SetActive (true);
		store.SetActive (false);
		if (I2.Loc.LocalizationManager.CurrentLanguage == "English") {
			for (int i = 0; i < LanguageTransperntBox.Length; i++) {//deactivating the transperent box
				LanguageTransperntBox [i].gameObject.SetActive (false);
			}
			LanguageTransperntBox [0].gameObject.SetActive (true);//activating the English language box
		}
		if (I2.Loc.LocalizationManager.CurrentLanguage == "French") {
			for (int i = 0; i < LanguageTransperntBox.Length; i++) {//deactivating the transperent box
				LanguageTransperntBox [i].gameObject.SetActive (false);
			}
			LanguageTransperntBox [1].gameObject.SetActive (true);//activating the French language box
		}
		if (I2.Loc.LocalizationManager.CurrentLanguage == "Spanish") {
			for (int i = 0; i < LanguageTransperntBox.Length; i++) {//deactivating the transperent box
				LanguageTransperntBox [i].gameObject.SetActive (false);
			}
			LanguageTransperntBox [2].gameObject.SetActive (true);//activating the Spanish language box
		}
		if (I2.Loc.LocalizationManager.CurrentLanguage == "Portuguese") {
			for (int i = 0; i < LanguageTransperntBox.Length; i++) {//deactivating the transperent box
				LanguageTransperntBox [i].gameObject.SetActive (false);
			}
			LanguageTransperntBox [3].gameObject.SetActive (true);//activating the Portugese language box
		}
		if (I2.Loc.LocalizationManager.CurrentLanguage == "Turkish") {
			for (int i = 0; i < LanguageTransperntBox.Length; i++) {//deactivating the transperent box
				LanguageTransperntBox [i].gameObject.SetActive (false);
			}
			LanguageTransperntBox [4].gameObject.SetActive (true);//activating the Turkish language box
		}
		if (I2.Loc.LocalizationManager.CurrentLanguage == "Russian") {
			for (int i = 0; i < LanguageTransperntBox.Length; i++) {//deactivating the transperent box
				LanguageTransperntBox [i].gameObject.SetActive (false);
			}
			LanguageTransperntBox [5].gameObject.SetActive (true);//activating the Russian language box
		}

	}

	/// <summary>
	/// Closes the popup and saves "languagepopup" as 1. Only a user whose "firsttimechannel" and
	/// "didtutorialfinish" are both still 0 gets newTutorial1 opened, and setting
	/// "firsttimechannel" to 1 keeps that from happening again.
	/// </summary>
	public void languagePopUpClose(){
		languagePopUp.SetActive (false);
		PlayerPrefs.SetInt("languagepopup", 1);//for later checking purpose
		if(PlayerPrefs.GetInt("firsttimechannel") == 0 && PlayerPrefs.GetInt("didtutorialfinish") == 0)//old user language for tutorial only
		{
			newTutorial1.SetActive(true);
			PlayerPrefs.SetInt("firsttimechannel", 1);
			PlayerPrefs.SetInt("olduserlanguageonce", 1);//just to checkand not set more than once
		}
	}
	/// <summary>
	/// Each language handler sets the I2 current language by its exact name, then clears every box
	/// and lights the one at that language's index. The index must match the mapping in
	/// languagePopUpClick, or the highlight changes when the popup is reopened.
	/// </summary>
	public void englishClick(){
		I2.Loc.LocalizationManager.CurrentLanguage = "English";
		for (int i = 0; i < LanguageTransperntBox.Length; i++) {//deactivating the transperent box
			LanguageTransperntBox [i].gameObject.SetActive (false);
		}
		LanguageTransperntBox [0].gameObject.SetActive (true);//activating the English language box
	}

	public void frenchClick(){
		I2.Loc.LocalizationManager.CurrentLanguage = "French";
		for (int i = 0; i < LanguageTransperntBox.Length; i++) {//deactivating the transperent box
			LanguageTransperntBox [i].gameObject.SetActive (false);
		}
		LanguageTransperntBox [1].gameObject.SetActive (true);//activating the French language box
	}

	public void spanishClick(){
		I2.Loc.LocalizationManager.CurrentLanguage = "Spanish";
		for (int i = 0; i < LanguageTransperntBox.Length; i++) {//deactivating the transperent box
			LanguageTransperntBox [i].gameObject.SetActive (false);
		}
		LanguageTransperntBox [2].gameObject.SetActive (true);//activating the Spanish language box
	}

	public void portugeseClick(){
		I2.Loc.LocalizationManager.CurrentLanguage = "Portuguese";
		for (int i = 0; i < LanguageTransperntBox.Length; i++) {//deactivating the transperent box
			LanguageTransperntBox [i].gameObject.SetActive (false);
		}
		LanguageTransperntBox [3].gameObject.SetActive (true);//activating the Portugese language box
	}

	public void turkishClick(){
		I2.Loc.LocalizationManager.CurrentLanguage = "Turkish";
		for (int i = 0; i < LanguageTransperntBox.Length; i++) {//deactivating the transperent box
			LanguageTransperntBox [i].gameObject.SetActive (false);
		}
		LanguageTransperntBox [4].gameObject.SetActive (true);//activating the Turkish language box
	}

	/// <summary>
	/// Russian uses index 5, the highest index any handler touches, so LanguageTransperntBox needs
	/// at least six entries.
	/// </summary>
	public void russianClick(){
		I2.Loc.LocalizationManager.CurrentLanguage = "Russian";
		for (int i = 0; i < LanguageTransperntBox.Length; i++) {//deactivating the transperent box
			LanguageTransperntBox [i].gameObject.SetActive (false);
		}
		LanguageTransperntBox [5].gameObject.SetActive (true);//activating the Russian language box
	}

	void timerFun()
	{
		// Adds one unit of income to three stored totals: the parsed "territorytotal" plus the
		// five tempmynumber fields go onto "gamescore", "FBIscore" and "levelindicate". For
		// example, with territorytotal "100" and the five fields summing to 20, each total grows
		// by 120 per call. The totals are kept as decimal strings in PlayerPrefs and parsed back
		// each time, and BigInteger keeps them exact at any size.
		totaltempindicategamescore = System.Numerics.BigInteger.Parse (PlayerPrefs.GetString("gamescore")) + 
			System.Numerics.BigInteger.Parse(territorytotal) + tempmynumbertemp3 + tempmynumber62 + 
			tempmynumbertempmp4 + tempmynumbertempmp6 + tempmynumbertempmp8;//This Is To Display The Updated Value On Screen
		PlayerPrefs.SetString ("gamescore", totaltempindicategamescore.ToString());	
		totaltempindicategamescoreFBI = System.Numerics.BigInteger.Parse (PlayerPrefs.GetString("FBIscore")) + 
			System.Numerics.BigInteger.Parse(territorytotal) + tempmynumbertemp3 + tempmynumber62 + 
			tempmynumbertempmp4 + tempmynumbertempmp6 + tempmynumbertempmp8;//This Is To Display The Updated Value On FBI Screen
		PlayerPrefs.SetString ("FBIscore", totaltempindicategamescoreFBI.ToString());//This Is To Send The Updated Value On FBI Score For Sackings

		
		// Chooses the formatter by the length of the saved score string: up to 6 characters, such
		// as "999999", goes to CalculationBelow, while "1000000" and longer goes to Calculations.
		if(PlayerPrefs.GetString("gamescore").Length <= 6)
		{
			gameScoreLabel.text = "$ "+CalculationBelow(PlayerPrefs.GetString("gamescore"));
		}
		else
		{
			gameScoreLabel.text = "$ "+Calculations(PlayerPrefs.GetString("gamescore"));
		}

		// "levelindicate" receives the same income sum as the two scores but is kept as its own
		// running total, so it can differ from "gamescore" if either was changed elsewhere.
		tempindicatefun = System.Numerics.BigInteger.Parse(territorytotal) + 
			System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) + tempmynumbertemp3 + 
			tempmynumber62 + tempmynumbertempmp4 + tempmynumbertempmp6 + tempmynumbertempmp8;

		PlayerPrefs.SetString("levelindicate", tempindicatefun.ToString());
		// Cancels any pending timerFunDelay invoke and sets funtimerRunning true and
		// funtimerDelayRunning false; timerFunDelay does the mirror image, so the flags show which
		// mode last ran.
		CancelInvoke("timerFunDelay");
		funtimerRunning = true;
		funtimerDelayRunning = false;
	}

	//Runs Every 4 Seconds Instead Of timerFun, So Each Call Adds Four Seconds' Worth
	void timerFunDelay()
	{
		// The parentheses make the multiplication apply to the whole income sum, not only the last
		// field; with the sum of 120 from the timerFun example, each of the three totals grows by
		// 480.
		totaltempindicategamescore = System.Numerics.BigInteger.Parse (PlayerPrefs.GetString("gamescore")) + 
			(System.Numerics.BigInteger.Parse(territorytotal) + tempmynumbertemp3 + tempmynumber62 + 
			tempmynumbertempmp4 + tempmynumbertempmp6 + tempmynumbertempmp8) * 4;
		PlayerPrefs.SetString ("gamescore", totaltempindicategamescore.ToString());
		totaltempindicategamescoreFBI = System.Numerics.BigInteger.Parse (PlayerPrefs.GetString("FBIscore")) + 
			(System.Numerics.BigInteger.Parse(territorytotal) + tempmynumbertemp3 + tempmynumber62 + 
			tempmynumbertempmp4 + tempmynumbertempmp6 + tempmynumbertempmp8) * 4;
		PlayerPrefs.SetString ("FBIscore", totaltempindicategamescoreFBI.ToString());

		// Same formatter choice as in timerFun, made after the new score is saved, so the label
		// shows the value just stored.
		if(PlayerPrefs.GetString("gamescore").Length <= 6)
		{
			gameScoreLabel.text = "$ "+CalculationBelow(PlayerPrefs.GetString("gamescore"));
		}
		else
		{
			gameScoreLabel.text = "$ "+Calculations(PlayerPrefs.GetString("gamescore"));
		}

		// The same four-times sum goes onto "levelindicate", here with the stored value added
		// last; the order of addition does not change the result.
		tempindicatefun = (System.Numerics.BigInteger.Parse(territorytotal) + tempmynumbertemp3 + 
			tempmynumber62 + tempmynumbertempmp4 + tempmynumbertempmp6 + tempmynumbertempmp8) * 4 + 
			System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("levelindicate"));

		PlayerPrefs.SetString("levelindicate", tempindicatefun.ToString());
		// Cancels any pending timerFun invoke and sets the flags the other way round, so a queued
		// timerFun call is dropped once this mode takes over.
		CancelInvoke("timerFun");
		funtimerRunning = false;
		funtimerDelayRunning = true;
	}
}
