/*
 * Runs once when the GameManager component wakes and prepares the first screen. It picks a
 * graphics quality level from device memory, then scales the main panel and moves the menu icons
 * to suit the camera's aspect ratio. After that it uses PlayerPrefs to reset saved data while the
 * tutorial is unfinished, choose which menus and popups appear, and seed timer keys in two
 * one-time stages driven by the "timeronlyonce" counter. It ends by cancelling Android
 * notifications, keeping the screen awake and setting the starting section flags.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Prime31;
using System;

public partial class GameManager : MonoBehaviour {

	void Awake()
	{
		// Assigned first in Awake, which Unity calls before any Start, so Start methods elsewhere
		// can already use it.
		instance = this;
		// systemMemorySize is in megabytes. Devices under 1200 MB get level 0 and 1200 to 2199 MB
		// get level 2; from 2200 MB no call is made, so the project's default level stays. For
		// example, 1024 MB gives level 0.
		if (SystemInfo.systemMemorySize<600) {
			QualitySettings.SetQualityLevel(0);
		}
		if (SystemInfo.systemMemorySize>=600 && SystemInfo.systemMemorySize<1200) {
			QualitySettings.SetQualityLevel(0);
		}
		if (SystemInfo.systemMemorySize>=1200 && SystemInfo.systemMemorySize<2200) {
			QualitySettings.SetQualityLevel(2);
		}
		// Aspect is width over height, so portrait screens fall below 1. The branches are tested
		// top to bottom and the first match wins; for example, 768x1024 gives exactly 0.75 and
		// uses full scale.
		if (mycamera.aspect==0.75) {
			mainPanel.transform.localScale = new Vector3 (1f,1f,1f);
		}
		else if (mycamera.aspect>= 0.66 && mycamera.aspect<0.778) {
			// 320x480 and 640x960 both give about 0.667. Any other resolution in this range leaves
			// the panel's scale unchanged.
			if (Screen.width==320 && Screen.height==480) {
				mainPanel.transform.localScale = new Vector3 (0.63f,0.66f,0.66f);
			}
			if (Screen.width==640 && Screen.height==960) {
				mainPanel.transform.localScale = new Vector3 (0.84f,0.87f,0.87f);
			}
		}
		else if (mycamera.aspect==0.625) {
			mainPanel.transform.localScale = new Vector3 (0.92f,0.92f,0.92f);
		}
		else if (mycamera.aspect>=0.6 && mycamera.aspect<0.625) {
			mainPanel.transform.localScale = new Vector3 (0.64f,0.72f,0.72f);
		}
		else if (mycamera.aspect>=0.585 && mycamera.aspect<0.6) {
			mainPanel.transform.localScale = new Vector3 (0.82f,0.82f,0.82f);
		}
		else if (mycamera.aspect>=0.563 && mycamera.aspect<0.585) {
			mainPanel.transform.localScale = new Vector3 (0.82f,0.85f,0.85f);
		}
		else if (mycamera.aspect==0.5625) {
			// 1080x1920 gives exactly 0.5625, which lands here because the range just above stops
			// at 0.563. This branch also moves the icons to the same positions used by the
			// narrower layouts below.
			mainPanel.transform.localScale = new Vector3 (0.7f,0.7f,0.7f);
			magicBallIconIcon.transform.localPosition = new Vector3(70f,410f,0f);
			farmIconIcon.transform.localPosition = new Vector3(70f,230f,0f);
			menuIcon.transform.localPosition = new Vector3(-65f,230f,0f);
			customizeIcon.transform.localPosition = new Vector3(195f,230f,0f);
			storeIcon.transform.localPosition = new Vector3(63f,230f,0f);
			prestigeIcon.transform.localPosition = new Vector3(-70f,230f,0f);
			rankingicon.transform.localPosition = new Vector3(-195f,230f,0f);
			missionsIconIcon.transform.localPosition = new Vector3(-70f,410f,0f);
			farmIconIconTUT.transform.localPosition = new Vector3(70f,230f,0f);
			menuIconTUT.transform.localPosition = new Vector3(-65f,230f,0f);
		}
		else if (mycamera.aspect>0.5625 && mycamera.aspect<0.563) {
			mainPanel.transform.localScale = new Vector3 (0.82f,0.85f,0.85f);
		}
		else if(mycamera.aspect >= 0.562 && mycamera.aspect < 0.5625) {
			mainPanel.transform.localScale = new Vector3 (0.64f,0.72f,0.72f); }
		else if (mycamera.aspect==0.5) {
			mainPanel.transform.localScale = new Vector3 (0.7f,0.7f,0.7f);
			magicBallIconIcon.transform.localPosition = new Vector3(70f,410f,0f);
			farmIconIcon.transform.localPosition = new Vector3(70f,230f,0f);
			menuIcon.transform.localPosition = new Vector3(-65f,230f,0f);
			customizeIcon.transform.localPosition = new Vector3(195f,230f,0f);
			storeIcon.transform.localPosition = new Vector3(63f,230f,0f);
			prestigeIcon.transform.localPosition = new Vector3(-70f,230f,0f);
			rankingicon.transform.localPosition = new Vector3(-195f,230f,0f);
			missionsIconIcon.transform.localPosition = new Vector3(-70f,410f,0f);
			farmIconIconTUT.transform.localPosition = new Vector3(70f,230f,0f);
			menuIconTUT.transform.localPosition = new Vector3(-65f,230f,0f);
		}
		else if (mycamera.aspect > 0.4864 && mycamera.aspect < 0.487) {
			mainPanel.transform.localScale = new Vector3 (0.675f,0.675f,0.675f);
			magicBallIconIcon.transform.localPosition = new Vector3(70f,410f,0f);
			farmIconIcon.transform.localPosition = new Vector3(70f,230f,0f);
			menuIcon.transform.localPosition = new Vector3(-65f,230f,0f);
			customizeIcon.transform.localPosition = new Vector3(195f,230f,0f);
			storeIcon.transform.localPosition = new Vector3(63f,230f,0f);
			prestigeIcon.transform.localPosition = new Vector3(-70f,230f,0f);
			rankingicon.transform.localPosition = new Vector3(-195f,230f,0f);
			missionsIconIcon.transform.localPosition = new Vector3(-70f,410f,0f);
			farmIconIconTUT.transform.localPosition = new Vector3(70f,230f,0f);
			menuIconTUT.transform.localPosition = new Vector3(-65f,230f,0f);
		}
		else {
			mainPanel.transform.localScale = new Vector3 (0.65f,0.65f,0.65f);
			magicBallIconIcon.transform.localPosition = new Vector3(70f,410f,0f);
			farmIconIcon.transform.localPosition = new Vector3(70f,230f,0f);
			menuIcon.transform.localPosition = new Vector3(-65f,230f,0f);
			customizeIcon.transform.localPosition = new Vector3(195f,230f,0f);
			storeIcon.transform.localPosition = new Vector3(63f,230f,0f);
			prestigeIcon.transform.localPosition = new Vector3(-70f,230f,0f);
			rankingicon.transform.localPosition = new Vector3(-195f,230f,0f);
			missionsIconIcon.transform.localPosition = new Vector3(-70f,410f,0f);
			farmIconIconTUT.transform.localPosition = new Vector3(70f,230f,0f);
			menuIconTUT.transform.localPosition = new Vector3(-65f,230f,0f);
		}

		// While the tutorial is unfinished, every saved key is wiped on each launch. That also
		// clears "timeronlyonce" and "rewardfirsttime", so the timer seeding below runs again and
		// the missions icon stays hidden.
		if (PlayerPrefs.GetInt ("didtutorialfinish") == 0) {
			PlayerPrefs.DeleteAll ();
			PlayerPrefs.SetInt ("firsttimechannel", 0);
		}



		// After the wipe above, both keys read 0 whenever the tutorial is unfinished, so this
		// branch is taken exactly when the tutorial has not been completed.
		if (PlayerPrefs.GetInt ("firsttimechannel") == 0 && PlayerPrefs.GetInt ("didtutorialfinish") == 0) {
			mainMenu.SetActive (true);
			weedpacket.SetActive (true);
			bottom.SetActive (false);
			languagePopUp.SetActive (true);
		}
		else {
			newTutorial1.SetActive (false);
			mainMenu.SetActive (true);
			weedpacket.SetActive (true);
			bottom.SetActive (true);
			// Returning players see the language popup once; the flag is saved so later launches
			// skip it.
			if (PlayerPrefs.GetInt ("olduserlanguageonce") == 0) {
				languagePopUp.SetActive (true);
				PlayerPrefs.SetInt ("olduserlanguageonce", 1);
			}
		}

		// First stage of one-time setup. Time keys hold DateTime.ToBinary() as a string, which
		// DateTime.FromBinary can turn back into the same moment.
		if (PlayerPrefs.GetInt ("timeronlyonce") == 0) {

			PlayerPrefs.SetInt ("missionNexttimerbuffer", 0);

			PlayerPrefs.SetString ("totalhrs", "60");
			PlayerPrefs.SetString ("totalcapacity", "100");
			PlayerPrefs.SetString ("earnedvalue", "0");
			PlayerPrefs.SetString ("sysStringcomment", "0");
			PlayerPrefs.SetString ("sysStringmagicmoneyterrotries", "0");
			PlayerPrefs.SetString ("sysStringmagicmoneyterrotriestwohours", "0");

			PlayerPrefs.SetInt ("specialfoodtimer", 0);
			PlayerPrefs.SetInt ("specialtwofoodtimer", 0);
			PlayerPrefs.SetInt ("donutMatchmoneyterrotriestwohours", 0);
			PlayerPrefs.SetInt ("donutMatchmoneyperclicktwohours", 0);
			PlayerPrefs.SetInt ("donutMatchterrotriestwohoursmoney", 0);
			PlayerPrefs.SetInt ("donutMatchperclicktwohoursmoney", 0);
			PlayerPrefs.SetInt ("magicoperationcapacitymoney", 0);
			PlayerPrefs.SetInt ("magicoperationcapacitytwohoursmoney", 0);
			PlayerPrefs.SetInt ("magicoperationhourmoney", 0);
			PlayerPrefs.SetInt ("magicoperationhourtwohoursmoney", 0);
			PlayerPrefs.SetInt ("magicgaingems", 0);
			PlayerPrefs.SetInt ("magicAdsLimit", 0);

			PlayerPrefs.SetString ("sysString", System.DateTime.Now.ToBinary ().ToString ());
			PlayerPrefs.SetString ("sysStringSpecialfood", System.DateTime.Now.ToBinary ().ToString ());
			PlayerPrefs.SetString ("sysStringwatchad", System.DateTime.Now.ToBinary ().ToString ());
			PlayerPrefs.SetString ("sysStringcustomizewatchad", System.DateTime.Now.ToBinary ().ToString ());
			PlayerPrefs.SetString ("sysStringautoclickeractivate", System.DateTime.Now.ToBinary ().ToString ());
			PlayerPrefs.SetString ("sysStringmagicmoneyperclick", System.DateTime.Now.ToBinary ().ToString ());
			PlayerPrefs.SetString ("sysStringmagicmoneyperclicktwohours", System.DateTime.Now.ToBinary ().ToString ());
			PlayerPrefs.SetString ("sysStringwatchadbuffer", System.DateTime.Now.ToBinary ().ToString ());
			PlayerPrefs.SetString ("sysStringmagicdoublebalance", System.DateTime.Now.ToBinary ().ToString ());
			PlayerPrefs.SetString ("sysStringmissionNextbuffer", System.DateTime.Now.ToBinary ().ToString ());
			PlayerPrefs.SetString ("sysStringSpecialfood", System.DateTime.Now.ToBinary ().ToString ());
			PlayerPrefs.SetString ("sysStringspecialtwofood", System.DateTime.Now.ToBinary ().ToString ());
			PlayerPrefs.SetString ("sysStringdonutMatchmoneyterrotriestwohours", System.DateTime.Now.ToBinary ().ToString ());
			PlayerPrefs.SetString ("sysStringdonutMatchmoneyperclicktwohours", System.DateTime.Now.ToBinary ().ToString ());
			PlayerPrefs.SetString ("sysStringmagicmoneyoperationcapacity", System.DateTime.Now.ToBinary ().ToString ());
			PlayerPrefs.SetString ("sysStringmagicmoneyoperationcapacitytwohours", System.DateTime.Now.ToBinary ().ToString ());
			PlayerPrefs.SetString ("sysStringmagicmoneyoperationhour", System.DateTime.Now.ToBinary ().ToString ());
			PlayerPrefs.SetString ("sysStringmagicmoneyoperationhourtwohours", System.DateTime.Now.ToBinary ().ToString ());
			PlayerPrefs.SetString ("sysStringmagicgaingems", System.DateTime.Now.ToBinary ().ToString ());
			PlayerPrefs.SetString ("sysStringmagicAdsLimit", System.DateTime.Now.ToBinary ().ToString ());
			// Moving to 1 makes the next block run straight away on a fresh install, so new
			// players end at 2 in one launch.
			PlayerPrefs.SetInt ("timeronlyonce", 1);
		}



		// Second stage: installs already at 1 receive only these keys, and every path leaves the
		// counter at 2.
		if (PlayerPrefs.GetInt ("timeronlyonce") == 1) {
			PlayerPrefs.SetInt ("specialtwofoodtimerchristmas", 0);
			PlayerPrefs.SetString ("sysStringspecialtwofoodchristmas", System.DateTime.Now.ToBinary ().ToString ());
			PlayerPrefs.SetInt ("timeronlyonce", 2);
		} 


		// Called on every launch through the Prime31 Android plugin, with -1 as the notification
		// id.
		EtceteraAndroid.cancelNotification (-1);




		// Stops the device from dimming or locking the screen while the game is open.
		Screen.sleepTimeout = SleepTimeout.NeverSleep;
		// Starts with the territory flag set and the reputation and operation flags cleared.
		territoryBool = true;
		reputationBool = false;
		operationBool = false;


		// The missions icon appears only once "rewardfirsttime" has been saved as 1; a missing key
		// reads 0 and hides it.
		if (PlayerPrefs.GetInt ("rewardfirsttime") == 1) {
			missionsIcon.SetActive (true);
		} else {
			missionsIcon.SetActive (false);
		}
	}

}
