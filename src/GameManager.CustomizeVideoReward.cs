/*
 * Grants rewards for watched ads. When a Unity Ads video finishes, CustomizeShowResult unlocks the
 * lowest customization item that is still locked. It writes the level flag that CustomizeClick
 * later maps back to that item, restarts the counter on CountDownTimer4.instance, and saves the
 * same count and the current time in PlayerPrefs. It then hides every customization ad badge and
 * shows customizePopup. magicBallVideoFarmClick tries AdMob first and the Unity Ads placement
 * "doublefarm" second, and HandleShowResultFarm handles the outcome of that second source. State
 * passes between these methods only through PlayerPrefs keys, GameManager fields and
 * CountDownTimer4.instance.
 */
using UnityEngine;
using System;
using Prime31;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using System;
using UnityEngine.UI;


using UnityEngine;
using UnityEngine.Analytics;
using UnityEngine.Advertisements;

public partial class GameManager : MonoBehaviour
 {
	 /// <summary>
	 /// Takes the ShowResult that Unity Ads reports when a video ends, and has the same shape as
	 /// HandleShowResultFarm, which is registered as a ShowOptions.resultCallback below. Only
	 /// Finished writes any PlayerPrefs key; Skipped and Failed leave every item flag untouched.
	 /// </summary>
	 private void CustomizeShowResult(ShowResult result)
	 {
	 
	        // A ShowResult value not listed in the cases matches no case, so the method does
	        // nothing for it.
	        switch (result)
	        {
		         // The chain below grants exactly one item for each finished video, or none when
		         // all 41 item flags are already 1. The code after the chain runs in both cases.
		         case ShowResult.Finished:
		                Debug.Log("Video completed.");
		              
		                // The granted index k is the lowest one whose tempCustBtnk reads 0, which
		                // is the same index CustomizeClick picks for its badge. A missing key
		                // reads as 0, so on a fresh install item 0 is granted first. Example: with
		                // items 0 and 1 unlocked, the first two tests fail and item 2 is granted.
		                if(PlayerPrefs.GetInt ("tempCustBtn0") == 0) {
						
							// Setting this key to 0 makes every badge test in CustomizeClick fail,
							// so later openings show no badge until the key reads exactly 1 again.
							PlayerPrefs.SetInt ("customizeShowAdBtn", 0);
							
							// Item k gets currentlevel(k+2), which is the same offset of two that
							// CustomizeClick reads. Its unlock pass therefore sets tempCustBtn0
							// again on every later opening. Changing the offset in only one of the
							// two methods breaks that link.
							PlayerPrefs.SetInt ("currentlevel2", 1);
							
							// The live counter and the customizewatchadtimer key below both
							// receive 1800, so a change to this value must be made in both places
							// and in every branch.
							CountDownTimer4.instance.counterValue = 1800;
							CountDownTimer4.instance.activatetimer = true;
							// The item flag is written here directly as well, so the unlock holds
							// at once and does not wait for CustomizeClick's unlock pass.
							PlayerPrefs.SetInt ("tempCustBtn0",1);
							// A stored copy of the count just given to the live timer, saved
							// together with the timestamp on the next line.
							PlayerPrefs.SetInt ("customizewatchadtimer",1800);
							// Stores the current local time as the decimal string of
							// DateTime.ToBinary, which is a 64-bit value. Reading it back needs
							// long.Parse followed by DateTime.FromBinary.
							PlayerPrefs.SetString ("sysStringcustomizewatchad", System.DateTime.Now.ToBinary().ToString ());
						}
						else if(PlayerPrefs.GetInt ("tempCustBtn1") == 0) {
							// Every later branch repeats the same six writes with its own k and
							// level key k+2. Here k is 1, so the level key is currentlevel3.
							PlayerPrefs.SetInt ("customizeShowAdBtn", 0);
							PlayerPrefs.SetInt ("currentlevel3", 1);
							CountDownTimer4.instance.counterValue = 1800;
							CountDownTimer4.instance.activatetimer = true;
							PlayerPrefs.SetInt ("tempCustBtn1",1);
							PlayerPrefs.SetInt ("customizewatchadtimer",1800);
							PlayerPrefs.SetString ("sysStringcustomizewatchad", System.DateTime.Now.ToBinary().ToString ());
						}
						else if(PlayerPrefs.GetInt ("tempCustBtn2") == 0) {
							PlayerPrefs.SetInt ("customizeShowAdBtn", 0);
							PlayerPrefs.SetInt ("currentlevel4", 1);
							CountDownTimer4.instance.counterValue = 1800;
							CountDownTimer4.instance.activatetimer = true;
							PlayerPrefs.SetInt ("tempCustBtn2",1);
							PlayerPrefs.SetInt ("customizewatchadtimer",1800);
							PlayerPrefs.SetString ("sysStringcustomizewatchad", System.DateTime.Now.ToBinary().ToString ());
						}
						else if(PlayerPrefs.GetInt ("tempCustBtn3") == 0) {
							PlayerPrefs.SetInt ("customizeShowAdBtn", 0);
							PlayerPrefs.SetInt ("currentlevel5", 1);
							CountDownTimer4.instance.counterValue = 1800;
							CountDownTimer4.instance.activatetimer = true;
							PlayerPrefs.SetInt ("tempCustBtn3",1);
							PlayerPrefs.SetInt ("customizewatchadtimer",1800);
							PlayerPrefs.SetString ("sysStringcustomizewatchad", System.DateTime.Now.ToBinary().ToString ());
						}
						else if(PlayerPrefs.GetInt ("tempCustBtn4") == 0) {
							PlayerPrefs.SetInt ("customizeShowAdBtn", 0);
							PlayerPrefs.SetInt ("currentlevel6", 1);
							CountDownTimer4.instance.counterValue = 1800;
							CountDownTimer4.instance.activatetimer = true;
							PlayerPrefs.SetInt ("tempCustBtn4",1);
							PlayerPrefs.SetInt ("customizewatchadtimer",1800);
							PlayerPrefs.SetString ("sysStringcustomizewatchad", System.DateTime.Now.ToBinary().ToString ());
						}
						else if(PlayerPrefs.GetInt ("tempCustBtn5") == 0) {
							PlayerPrefs.SetInt ("customizeShowAdBtn", 0);
							PlayerPrefs.SetInt ("currentlevel7", 1);
							CountDownTimer4.instance.counterValue = 1800;
							CountDownTimer4.instance.activatetimer = true;
							PlayerPrefs.SetInt ("tempCustBtn5",1);
							PlayerPrefs.SetInt ("customizewatchadtimer",1800);
							PlayerPrefs.SetString ("sysStringcustomizewatchad", System.DateTime.Now.ToBinary().ToString ());
						}
						else if(PlayerPrefs.GetInt ("tempCustBtn6") == 0) {
							PlayerPrefs.SetInt ("customizeShowAdBtn", 0);
							PlayerPrefs.SetInt ("currentlevel8", 1);
							CountDownTimer4.instance.counterValue = 1800;
							CountDownTimer4.instance.activatetimer = true;
							PlayerPrefs.SetInt ("tempCustBtn6",1);
							PlayerPrefs.SetInt ("customizewatchadtimer",1800);
							PlayerPrefs.SetString ("sysStringcustomizewatchad", System.DateTime.Now.ToBinary().ToString ());
						}
						else if(PlayerPrefs.GetInt ("tempCustBtn7") == 0) {
							PlayerPrefs.SetInt ("customizeShowAdBtn", 0);
							PlayerPrefs.SetInt ("currentlevel9", 1);
							CountDownTimer4.instance.counterValue = 1800;
							CountDownTimer4.instance.activatetimer = true;
							PlayerPrefs.SetInt ("tempCustBtn7",1);
							PlayerPrefs.SetInt ("customizewatchadtimer",1800);
							PlayerPrefs.SetString ("sysStringcustomizewatchad", System.DateTime.Now.ToBinary().ToString ());
						}
						else if(PlayerPrefs.GetInt ("tempCustBtn8") == 0) {
							PlayerPrefs.SetInt ("customizeShowAdBtn", 0);
							PlayerPrefs.SetInt ("currentlevel10", 1);
							CountDownTimer4.instance.counterValue = 1800;
							CountDownTimer4.instance.activatetimer = true;
							PlayerPrefs.SetInt ("tempCustBtn8",1);
							PlayerPrefs.SetInt ("customizewatchadtimer",1800);
							PlayerPrefs.SetString ("sysStringcustomizewatchad", System.DateTime.Now.ToBinary().ToString ());
						}
						else if(PlayerPrefs.GetInt ("tempCustBtn9") == 0) {
							PlayerPrefs.SetInt ("customizeShowAdBtn", 0);
							PlayerPrefs.SetInt ("currentlevel11", 1);
							CountDownTimer4.instance.counterValue = 1800;
							CountDownTimer4.instance.activatetimer = true;
							PlayerPrefs.SetInt ("tempCustBtn9",1);
							PlayerPrefs.SetInt ("customizewatchadtimer",1800);
							PlayerPrefs.SetString ("sysStringcustomizewatchad", System.DateTime.Now.ToBinary().ToString ());
						}
						else if(PlayerPrefs.GetInt ("tempCustBtn10") == 0) {
							// Here k is 10, so the level key is currentlevel12. The same pattern
							// holds unchanged up to k = 40.
							PlayerPrefs.SetInt ("customizeShowAdBtn", 0);
							PlayerPrefs.SetInt ("currentlevel12", 1);
							CountDownTimer4.instance.counterValue = 1800;
							CountDownTimer4.instance.activatetimer = true;
							PlayerPrefs.SetInt ("tempCustBtn10",1);
							PlayerPrefs.SetInt ("customizewatchadtimer",1800);
							PlayerPrefs.SetString ("sysStringcustomizewatchad", System.DateTime.Now.ToBinary().ToString ());
						}
						else if(PlayerPrefs.GetInt ("tempCustBtn11") == 0) {
							PlayerPrefs.SetInt ("customizeShowAdBtn", 0);
							PlayerPrefs.SetInt ("currentlevel13", 1);
							CountDownTimer4.instance.counterValue = 1800;
							CountDownTimer4.instance.activatetimer = true;
							PlayerPrefs.SetInt ("tempCustBtn11",1);
							PlayerPrefs.SetInt ("customizewatchadtimer",1800);
							PlayerPrefs.SetString ("sysStringcustomizewatchad", System.DateTime.Now.ToBinary().ToString ());
						}
						else if(PlayerPrefs.GetInt ("tempCustBtn12") == 0) {
							PlayerPrefs.SetInt ("customizeShowAdBtn", 0);
							PlayerPrefs.SetInt ("currentlevel14", 1);
							CountDownTimer4.instance.counterValue = 1800;
							CountDownTimer4.instance.activatetimer = true;
							PlayerPrefs.SetInt ("tempCustBtn12",1);
							PlayerPrefs.SetInt ("customizewatchadtimer",1800);
							PlayerPrefs.SetString ("sysStringcustomizewatchad", System.DateTime.Now.ToBinary().ToString ());
						}
						else if(PlayerPrefs.GetInt ("tempCustBtn13") == 0) {
							PlayerPrefs.SetInt ("customizeShowAdBtn", 0);
							PlayerPrefs.SetInt ("currentlevel15", 1);
							CountDownTimer4.instance.counterValue = 1800;
							CountDownTimer4.instance.activatetimer = true;
							PlayerPrefs.SetInt ("tempCustBtn13",1);
							PlayerPrefs.SetInt ("customizewatchadtimer",1800);
							PlayerPrefs.SetString ("sysStringcustomizewatchad", System.DateTime.Now.ToBinary().ToString ());
						}
						else if(PlayerPrefs.GetInt ("tempCustBtn14") == 0) {
							PlayerPrefs.SetInt ("customizeShowAdBtn", 0);
							PlayerPrefs.SetInt ("currentlevel16", 1);
							CountDownTimer4.instance.counterValue = 1800;
							CountDownTimer4.instance.activatetimer = true;
							PlayerPrefs.SetInt ("tempCustBtn14",1);
							PlayerPrefs.SetInt ("customizewatchadtimer",1800);
							PlayerPrefs.SetString ("sysStringcustomizewatchad", System.DateTime.Now.ToBinary().ToString ());
						}
						else if(PlayerPrefs.GetInt ("tempCustBtn15") == 0) {
							PlayerPrefs.SetInt ("customizeShowAdBtn", 0);
							PlayerPrefs.SetInt ("currentlevel17", 1);
							CountDownTimer4.instance.counterValue = 1800;
							CountDownTimer4.instance.activatetimer = true;
							PlayerPrefs.SetInt ("tempCustBtn15",1);
							PlayerPrefs.SetInt ("customizewatchadtimer",1800);
							PlayerPrefs.SetString ("sysStringcustomizewatchad", System.DateTime.Now.ToBinary().ToString ());
						}
						else if(PlayerPrefs.GetInt ("tempCustBtn16") == 0) {
							PlayerPrefs.SetInt ("customizeShowAdBtn", 0);
							PlayerPrefs.SetInt ("currentlevel18", 1);
							CountDownTimer4.instance.counterValue = 1800;
							CountDownTimer4.instance.activatetimer = true;
							PlayerPrefs.SetInt ("tempCustBtn16",1);
							PlayerPrefs.SetInt ("customizewatchadtimer",1800);
							PlayerPrefs.SetString ("sysStringcustomizewatchad", System.DateTime.Now.ToBinary().ToString ());
						}
						else if(PlayerPrefs.GetInt ("tempCustBtn17") == 0) {
							PlayerPrefs.SetInt ("customizeShowAdBtn", 0);
							PlayerPrefs.SetInt ("currentlevel19", 1);
							CountDownTimer4.instance.counterValue = 1800;
							CountDownTimer4.instance.activatetimer = true;
							PlayerPrefs.SetInt ("tempCustBtn17",1);
							PlayerPrefs.SetInt ("customizewatchadtimer",1800);
							PlayerPrefs.SetString ("sysStringcustomizewatchad", System.DateTime.Now.ToBinary().ToString ());
						}
						else if(PlayerPrefs.GetInt ("tempCustBtn18") == 0) {
							PlayerPrefs.SetInt ("customizeShowAdBtn", 0);
							PlayerPrefs.SetInt ("currentlevel20", 1);
							CountDownTimer4.instance.counterValue = 1800;
							CountDownTimer4.instance.activatetimer = true;
							PlayerPrefs.SetInt ("tempCustBtn18",1);
							PlayerPrefs.SetInt ("customizewatchadtimer",1800);
							PlayerPrefs.SetString ("sysStringcustomizewatchad", System.DateTime.Now.ToBinary().ToString ());
						}
						else if(PlayerPrefs.GetInt ("tempCustBtn19") == 0) {
							PlayerPrefs.SetInt ("customizeShowAdBtn", 0);
							PlayerPrefs.SetInt ("currentlevel21", 1);
							CountDownTimer4.instance.counterValue = 1800;
							CountDownTimer4.instance.activatetimer = true;
							PlayerPrefs.SetInt ("tempCustBtn19",1);
							PlayerPrefs.SetInt ("customizewatchadtimer",1800);
							PlayerPrefs.SetString ("sysStringcustomizewatchad", System.DateTime.Now.ToBinary().ToString ());
						}
						else if(PlayerPrefs.GetInt ("tempCustBtn20") == 0) {
							PlayerPrefs.SetInt ("customizeShowAdBtn", 0);
							PlayerPrefs.SetInt ("currentlevel22", 1);
							CountDownTimer4.instance.counterValue = 1800;
							CountDownTimer4.instance.activatetimer = true;
							PlayerPrefs.SetInt ("tempCustBtn20",1);
							PlayerPrefs.SetInt ("customizewatchadtimer",1800);
							PlayerPrefs.SetString ("sysStringcustomizewatchad", System.DateTime.Now.ToBinary().ToString ());
						}
						else if(PlayerPrefs.GetInt ("tempCustBtn21") == 0) {
							PlayerPrefs.SetInt ("customizeShowAdBtn", 0);
							PlayerPrefs.SetInt ("currentlevel23", 1);
							CountDownTimer4.instance.counterValue = 1800;
							CountDownTimer4.instance.activatetimer = true;
							PlayerPrefs.SetInt ("tempCustBtn21",1);
							PlayerPrefs.SetInt ("customizewatchadtimer",1800);
							PlayerPrefs.SetString ("sysStringcustomizewatchad", System.DateTime.Now.ToBinary().ToString ());
						}
						else if(PlayerPrefs.GetInt ("tempCustBtn22") == 0) {
							PlayerPrefs.SetInt ("customizeShowAdBtn", 0);
							PlayerPrefs.SetInt ("currentlevel24", 1);
							CountDownTimer4.instance.counterValue = 1800;
							CountDownTimer4.instance.activatetimer = true;
							PlayerPrefs.SetInt ("tempCustBtn22",1);
							PlayerPrefs.SetInt ("customizewatchadtimer",1800);
							PlayerPrefs.SetString ("sysStringcustomizewatchad", System.DateTime.Now.ToBinary().ToString ());
						}
						else if(PlayerPrefs.GetInt ("tempCustBtn23") == 0) {
							PlayerPrefs.SetInt ("customizeShowAdBtn", 0);
							PlayerPrefs.SetInt ("currentlevel25", 1);
							CountDownTimer4.instance.counterValue = 1800;
							CountDownTimer4.instance.activatetimer = true;
							PlayerPrefs.SetInt ("tempCustBtn23",1);
							PlayerPrefs.SetInt ("customizewatchadtimer",1800);
							PlayerPrefs.SetString ("sysStringcustomizewatchad", System.DateTime.Now.ToBinary().ToString ());
						}
						else if(PlayerPrefs.GetInt ("tempCustBtn24") == 0) {
							PlayerPrefs.SetInt ("customizeShowAdBtn", 0);
							PlayerPrefs.SetInt ("currentlevel26", 1);
							CountDownTimer4.instance.counterValue = 1800;
							CountDownTimer4.instance.activatetimer = true;
							PlayerPrefs.SetInt ("tempCustBtn24",1);
							PlayerPrefs.SetInt ("customizewatchadtimer",1800);
							PlayerPrefs.SetString ("sysStringcustomizewatchad", System.DateTime.Now.ToBinary().ToString ());
						}
						else if(PlayerPrefs.GetInt ("tempCustBtn25") == 0) {
							PlayerPrefs.SetInt ("customizeShowAdBtn", 0);
							PlayerPrefs.SetInt ("currentlevel27", 1);
							CountDownTimer4.instance.counterValue = 1800;
							CountDownTimer4.instance.activatetimer = true;
							PlayerPrefs.SetInt ("tempCustBtn25",1);
							PlayerPrefs.SetInt ("customizewatchadtimer",1800);
							PlayerPrefs.SetString ("sysStringcustomizewatchad", System.DateTime.Now.ToBinary().ToString ());
						}
						else if(PlayerPrefs.GetInt ("tempCustBtn26") == 0) {
							PlayerPrefs.SetInt ("customizeShowAdBtn", 0);
							PlayerPrefs.SetInt ("currentlevel28", 1);
							CountDownTimer4.instance.counterValue = 1800;
							CountDownTimer4.instance.activatetimer = true;
							PlayerPrefs.SetInt ("tempCustBtn26",1);
							PlayerPrefs.SetInt ("customizewatchadtimer",1800);
							PlayerPrefs.SetString ("sysStringcustomizewatchad", System.DateTime.Now.ToBinary().ToString ());
						}
						else if(PlayerPrefs.GetInt ("tempCustBtn27") == 0) {
							PlayerPrefs.SetInt ("customizeShowAdBtn", 0);
							PlayerPrefs.SetInt ("currentlevel29", 1);
							CountDownTimer4.instance.counterValue = 1800;
							CountDownTimer4.instance.activatetimer = true;
							PlayerPrefs.SetInt ("tempCustBtn27",1);
							PlayerPrefs.SetInt ("customizewatchadtimer",1800);
							PlayerPrefs.SetString ("sysStringcustomizewatchad", System.DateTime.Now.ToBinary().ToString ());
						}
						else if(PlayerPrefs.GetInt ("tempCustBtn28") == 0) {
							PlayerPrefs.SetInt ("customizeShowAdBtn", 0);
							PlayerPrefs.SetInt ("currentlevel30", 1);
							CountDownTimer4.instance.counterValue = 1800;
							CountDownTimer4.instance.activatetimer = true;
							PlayerPrefs.SetInt ("tempCustBtn28",1);
							PlayerPrefs.SetInt ("customizewatchadtimer",1800);
							PlayerPrefs.SetString ("sysStringcustomizewatchad", System.DateTime.Now.ToBinary().ToString ());
						}
						else if(PlayerPrefs.GetInt ("tempCustBtn29") == 0) {
							PlayerPrefs.SetInt ("customizeShowAdBtn", 0);
							PlayerPrefs.SetInt ("currentlevel31", 1);
							CountDownTimer4.instance.counterValue = 1800;
							CountDownTimer4.instance.activatetimer = true;
							PlayerPrefs.SetInt ("tempCustBtn29",1);
							PlayerPrefs.SetInt ("customizewatchadtimer",1800);
							PlayerPrefs.SetString ("sysStringcustomizewatchad", System.DateTime.Now.ToBinary().ToString ());
						}
						else if(PlayerPrefs.GetInt ("tempCustBtn30") == 0) {
							PlayerPrefs.SetInt ("customizeShowAdBtn", 0);
							PlayerPrefs.SetInt ("currentlevel32", 1);
							CountDownTimer4.instance.counterValue = 1800;
							CountDownTimer4.instance.activatetimer = true;
							PlayerPrefs.SetInt ("tempCustBtn30",1);
							PlayerPrefs.SetInt ("customizewatchadtimer",1800);
							PlayerPrefs.SetString ("sysStringcustomizewatchad", System.DateTime.Now.ToBinary().ToString ());
						}
						else if(PlayerPrefs.GetInt ("tempCustBtn31") == 0) {
							PlayerPrefs.SetInt ("customizeShowAdBtn", 0);
							PlayerPrefs.SetInt ("currentlevel33", 1);
							CountDownTimer4.instance.counterValue = 1800;
							CountDownTimer4.instance.activatetimer = true;
							PlayerPrefs.SetInt ("tempCustBtn31",1);
							PlayerPrefs.SetInt ("customizewatchadtimer",1800);
							PlayerPrefs.SetString ("sysStringcustomizewatchad", System.DateTime.Now.ToBinary().ToString ());
						}
						else if(PlayerPrefs.GetInt ("tempCustBtn32") == 0) {
							PlayerPrefs.SetInt ("customizeShowAdBtn", 0);
							PlayerPrefs.SetInt ("currentlevel34", 1);
							CountDownTimer4.instance.counterValue = 1800;
							CountDownTimer4.instance.activatetimer = true;
							PlayerPrefs.SetInt ("tempCustBtn32",1);
							PlayerPrefs.SetInt ("customizewatchadtimer",1800);
							PlayerPrefs.SetString ("sysStringcustomizewatchad", System.DateTime.Now.ToBinary().ToString ());
						}
						else if(PlayerPrefs.GetInt ("tempCustBtn33") == 0) {
							PlayerPrefs.SetInt ("customizeShowAdBtn", 0);
							PlayerPrefs.SetInt ("currentlevel35", 1);
							CountDownTimer4.instance.counterValue = 1800;
							CountDownTimer4.instance.activatetimer = true;
							PlayerPrefs.SetInt ("tempCustBtn33",1);
							PlayerPrefs.SetInt ("customizewatchadtimer",1800);
							PlayerPrefs.SetString ("sysStringcustomizewatchad", System.DateTime.Now.ToBinary().ToString ());
						}
						else if(PlayerPrefs.GetInt ("tempCustBtn34") == 0) {
							PlayerPrefs.SetInt ("customizeShowAdBtn", 0);
							PlayerPrefs.SetInt ("currentlevel36", 1);
							CountDownTimer4.instance.counterValue = 1800;
							CountDownTimer4.instance.activatetimer = true;
							PlayerPrefs.SetInt ("tempCustBtn34",1);
							PlayerPrefs.SetInt ("customizewatchadtimer",1800);
							PlayerPrefs.SetString ("sysStringcustomizewatchad", System.DateTime.Now.ToBinary().ToString ());
						}
						else if(PlayerPrefs.GetInt ("tempCustBtn35") == 0) {
							PlayerPrefs.SetInt ("customizeShowAdBtn", 0);
							PlayerPrefs.SetInt ("currentlevel37", 1);
							CountDownTimer4.instance.counterValue = 1800;
							CountDownTimer4.instance.activatetimer = true;
							PlayerPrefs.SetInt ("tempCustBtn35",1);
							PlayerPrefs.SetInt ("customizewatchadtimer",1800);
							PlayerPrefs.SetString ("sysStringcustomizewatchad", System.DateTime.Now.ToBinary().ToString ());
						}
						else if(PlayerPrefs.GetInt ("tempCustBtn36") == 0) {
							PlayerPrefs.SetInt ("customizeShowAdBtn", 0);
							PlayerPrefs.SetInt ("currentlevel38", 1);
							CountDownTimer4.instance.counterValue = 1800;
							CountDownTimer4.instance.activatetimer = true;
							PlayerPrefs.SetInt ("tempCustBtn36",1);
							PlayerPrefs.SetInt ("customizewatchadtimer",1800);
							PlayerPrefs.SetString ("sysStringcustomizewatchad", System.DateTime.Now.ToBinary().ToString ());
						}
						else if(PlayerPrefs.GetInt ("tempCustBtn37") == 0) {
							PlayerPrefs.SetInt ("customizeShowAdBtn", 0);
							PlayerPrefs.SetInt ("currentlevel39", 1);
							CountDownTimer4.instance.counterValue = 1800;
							CountDownTimer4.instance.activatetimer = true;
							PlayerPrefs.SetInt ("tempCustBtn37",1);
							PlayerPrefs.SetInt ("customizewatchadtimer",1800);
							PlayerPrefs.SetString ("sysStringcustomizewatchad", System.DateTime.Now.ToBinary().ToString ());
						}
						else if(PlayerPrefs.GetInt ("tempCustBtn38") == 0) {
							PlayerPrefs.SetInt ("customizeShowAdBtn", 0);
							PlayerPrefs.SetInt ("currentlevel40", 1);
							CountDownTimer4.instance.counterValue = 1800;
							CountDownTimer4.instance.activatetimer = true;
							PlayerPrefs.SetInt ("tempCustBtn38",1);
							PlayerPrefs.SetInt ("customizewatchadtimer",1800);
							PlayerPrefs.SetString ("sysStringcustomizewatchad", System.DateTime.Now.ToBinary().ToString ());
						}
						
						else if(PlayerPrefs.GetInt ("tempCustBtn39") == 0) {
							PlayerPrefs.SetInt ("customizeShowAdBtn", 0);
							PlayerPrefs.SetInt ("currentlevel41", 1);
							CountDownTimer4.instance.counterValue = 1800;
							CountDownTimer4.instance.activatetimer = true;
							PlayerPrefs.SetInt ("tempCustBtn39",1);
							PlayerPrefs.SetInt ("customizewatchadtimer",1800);
							PlayerPrefs.SetString ("sysStringcustomizewatchad", System.DateTime.Now.ToBinary().ToString ());
						}
						else if(PlayerPrefs.GetInt ("tempCustBtn40") == 0) {
							// This last branch grants item 40 with currentlevel42, the highest
							// level that CustomizeClick reads. If tempCustBtn40 is already 1 as
							// well, no branch matches and nothing is granted, yet the badge clear
							// and the popup below still run.
							PlayerPrefs.SetInt ("customizeShowAdBtn", 0);
							PlayerPrefs.SetInt ("currentlevel42", 1);
							CountDownTimer4.instance.counterValue = 1800;
							CountDownTimer4.instance.activatetimer = true;
							PlayerPrefs.SetInt ("tempCustBtn40",1);
							PlayerPrefs.SetInt ("customizewatchadtimer",1800);
							PlayerPrefs.SetString ("sysStringcustomizewatchad", System.DateTime.Now.ToBinary().ToString ());
						}
						
						// Hides every badge, including the one CustomizeClick showed for the item
						// just granted, so no badge stays on the panel. An empty array skips the
						// loop. A null element throws before the popup opens.
						for(int i = 0; i < customizeShowAdObjects.Length; i++)
						{
						
						customizeShowAdObjects[i].SetActive(false);
						}
				
				// The popup opens after every finished video, even one that granted nothing.
				// customizePopupClose is what hides it again.
				customizePopup.SetActive(true);
				 // Runs only on a finished video, after all the PlayerPrefs writes and badge
				 // changes above have been made.
				 earthPropsActivate();
		        // adBufferTimer is reset on Finished and on Skipped, but not on Failed.
		        adBufferTimer = 0 ;

		                break;
		        // A skipped video grants nothing and leaves customizeShowAdBtn as it was, so
		        // CustomizeClick's badge logic is unchanged on the next opening.
		        case ShowResult.Skipped:
		                Debug.LogWarning("Video was skipped.");
						
		        adBufferTimer = 0 ;
		                break;
		        // Failed only logs. No flag, timer, popup or adBufferTimer value changes.
		        case ShowResult.Failed:
		                Debug.LogError("Video failed to show.");
		                break;
		        
	      }
	}
	 
	
	/// <summary>
	/// Closes both layers in one call. The popup is hidden first, then CustomizeClose hides the
	/// customization panel, so the player ends up outside the panel rather than back on it.
	/// </summary>
	public void customizePopupClose()
	{
		customizePopup.SetActive(false);
		// Because the customization panel is hidden here, CustomizeClick's guard is no longer
		// blocked by it or by the popup.
		CustomizeClose();
	}
	
	/// <summary>
	/// Picks one ad source in a fixed order: an AdMob reward-based ad if one is loaded, otherwise
	/// the Unity Ads placement "doublefarm" if it is ready, otherwise the no-ad popup. Only one of
	/// the three runs for each click.
	/// </summary>
	public void magicBallVideoFarmClick()
	{
		// This call comes before any readiness check, so it runs on every click, even when no ad
		// can be shown.
		commonMagicboolnotsuccsee();
		// AdMob is checked first, so when both sources are ready the Unity Ads placement is not
		// used.
		if(AdMob.isRewardBasedAdReady())
		{		
			AdMob.showRewardBasedAd();
			// The flag is set as soon as the AdMob ad is shown, before any outcome is known. This
			// method attaches no result handler for the AdMob path, unlike the Unity Ads path
			// below.
			magicBallVideoFarmbool = true;
		}
		else if (Advertisement.IsReady ("doublefarm")) {
            // HandleShowResultFarm receives the outcome of this show. The method does nothing more
            // after Show returns.
            var options = new ShowOptions { resultCallback = HandleShowResultFarm };
            Advertisement.Show ("doublefarm",options);

        }
		   else
		{
			// The customization no-ad popup is reused here. While it is active, CustomizeClick's
			// guard refuses to open the customization panel.
			noAdPopUpCust.SetActive(true);
		}
	
		
	
	}

	/// <summary>
	/// Handles the result for the "doublefarm" placement. It follows the same pattern as
	/// CustomizeShowResult: only Finished rewards, Skipped resets adBufferTimer, and Failed only
	/// logs.
	/// </summary>
	private void HandleShowResultFarm(ShowResult result)
	{
		switch (result)
		{
			case ShowResult.Finished:
				Debug.Log("Video completed.");
				// Setting the flag here means the Unity Ads path ends with the same flag value
				// that the AdMob path sets when its ad is shown.
				magicBallVideoFarmbool = true;
				// Called only when the video finished, whereas commonMagicboolnotsuccsee already
				// ran at click time, before any ad was shown.
				commonMagicboolsuccsee();
				break;
			case ShowResult.Skipped:
				Debug.LogWarning("Video was skipped.");
				adBufferTimer = 0;
				break;
			// A failed show leaves magicBallVideoFarmbool and adBufferTimer as they were. Only
			// what commonMagicboolnotsuccsee did at click time has taken effect.
			case ShowResult.Failed:
				Debug.LogError("Video failed to show.");
				break;
		}
	}
}
