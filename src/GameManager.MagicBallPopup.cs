/*
 * Runs the magic ball reward pop-up and its ad flow, keeping its progress in PlayerPrefs.
 * MagicBallClick opens the pop-up only while no cooldown flag is set, picks the offer text from
 * the step counter magicautoclickonce, and sets up the skip button from the skip limit.
 * magicBallVideoClick advances the step counters and plays an ad from AdMob or Unity Ads, then
 * starts one of two countdowns whose flags keep the pop-up closed. noAdPopUpClose rolls the
 * counters back when no ad was available. magicBallSkipTheRewardClick counts skips against a limit
 * of two, advances the step and reopens the pop-up, while CustomizeVideoClick plays the unlock ad
 * through the same two providers.
 */
using UnityEngine;
using Prime31;
using System;
using System.Numerics;
using I2.Loc;
using UnityEngine.Advertisements;
using UnityEngine.Analytics;


public partial class GameManager : MonoBehaviour {

	/// <summary>
	/// While either PlayerPrefs cooldown flag or magicbufferbool is set, the pop-up is left alone,
	/// yet the analytics event, the store reset and the skip-button setup below still run on every
	/// call.
	/// </summary>
	public void MagicBallClick() {
		// magicballshow is raised by magicBallVideoClick once the watch count reaches 10, and
		// magicballshowadbuffer after any other AdMob watch; either one at 1 keeps the pop-up
		// shut.
		if (PlayerPrefs.GetInt ("magicballshow") == 0 && PlayerPrefs.GetInt ("magicballshowadbuffer") == 0 && magicbufferbool == false) {
			MagicBallPopUp.SetActive (true);
			store.SetActive (false);
			// magicautoclickonce selects the offer. Values 0 to 9 each have a branch, and any
			// other value, such as 10, matches none, so magicballLabel keeps whatever text it had
			// before.
			if (PlayerPrefs.GetInt ("magicautoclickonce") == 0) {
				// Step 0 shows a fixed term only when autoclickerlifeonce and magicautoclickActive
				// are both 0 and Unity reports more than 1100 MB of system memory; otherwise it
				// offers a cash amount.
				if (PlayerPrefs.GetInt ("autoclickerlifeonce") == 0 && PlayerPrefs.GetInt ("magicautoclickActive") == 0 && SystemInfo.systemMemorySize > 1100) {
						// Setting Term makes the I2 Localize component fill the label from its
						// translation table instead of the text being written here.
						magicballLabel.GetComponent<Localize> ().Term = "AdPopUps/watchadautoclick30sec";
				} else if (SystemInfo.systemMemorySize < 1100) {
						// The offer is gamescore times 40, divided by 100 with BigInteger, which
						// truncates: a score of 1234 gives 49360 and then 493. BigInteger.Parse
						// throws a FormatException if the stored string is not an integer, which
						// would stop the setup after the pop-up is already active.
						tempmynumber12 = BigInteger.Multiply (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")), BigInteger.Parse ("40"));
						tempmynumber13 = BigInteger.Divide (tempmynumber12, BigInteger.Parse ("100"));
					// Each supported language writes its own sentence, and a language outside
					// these seven leaves the label unchanged. The checks are separate ifs, but at
					// most one matches because CurrentLanguage holds a single name.
					if (LocalizationManager.CurrentLanguage == "English") {
						magicballLabel.text = "Earn $ " + Calculations (tempmynumber13.ToString ()) + " for Watching!";
					}
					if (LocalizationManager.CurrentLanguage == "French") {
						magicballLabel.text = "Gagnez $ " + Calculations (tempmynumber13.ToString ()) + " pour regarder !";
					}
					if (LocalizationManager.CurrentLanguage == "Spanish") {
						magicballLabel.text = "Gana $ " + Calculations (tempmynumber13.ToString ()) + " para ver!";
					}
					if (LocalizationManager.CurrentLanguage == "Portuguese") {
						magicballLabel.text = "Ganhe $ " + Calculations (tempmynumber13.ToString ()) + " para ver!";
					}
					if (LocalizationManager.CurrentLanguage == "German") {
						magicballLabel.text = "Earn $ " + Calculations (tempmynumber13.ToString ()) + " for Watching!";
					}
					if (LocalizationManager.CurrentLanguage == "Russian") {
						magicballLabel.text = "Заработай $ " + Calculations (tempmynumber13.ToString ()) + " для просмотра!";
					}
					if (LocalizationManager.CurrentLanguage == "Turkish") {
						magicballLabel.text = "Kazan $ " + Calculations (tempmynumber13.ToString ()) + " izlediğin için!";
					}
				} else {
						// Same 40 percent computation as the low-memory branch above.
						tempmynumber12 = BigInteger.Multiply (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")), BigInteger.Parse ("40"));
						tempmynumber13 = BigInteger.Divide (tempmynumber12, BigInteger.Parse ("100"));
					if (LocalizationManager.CurrentLanguage == "English") {
						magicballLabel.text = "Earn $ " + Calculations (tempmynumber13.ToString ()) + " for Watching!";
					}
					if (LocalizationManager.CurrentLanguage == "French") {
						magicballLabel.text = "Gagnez $ " + Calculations (tempmynumber13.ToString ()) + " pour regarder !";
					}
					if (LocalizationManager.CurrentLanguage == "Spanish") {
						magicballLabel.text = "Gana $ " + Calculations (tempmynumber13.ToString ()) + " para ver!";
					}
					if (LocalizationManager.CurrentLanguage == "Portuguese") {
						magicballLabel.text = "Ganhe $ " + Calculations (tempmynumber13.ToString ()) + " para ver!";
					}
					if (LocalizationManager.CurrentLanguage == "German") {
						magicballLabel.text = "Earn $ " + Calculations (tempmynumber13.ToString ()) + " for Watching!";
					}
					if (LocalizationManager.CurrentLanguage == "Russian") {
						magicballLabel.text = "Заработай $ " + Calculations (tempmynumber13.ToString ()) + " для просмотра!";
					}
					if (LocalizationManager.CurrentLanguage == "Turkish") {
						magicballLabel.text = "Kazan $ " + Calculations (tempmynumber13.ToString ()) + " izlediğin için!";
					}
				}

			} else if (PlayerPrefs.GetInt ("magicautoclickonce") == 1) {
				// Steps 1 to 5 follow one pattern: while that step's own PlayerPrefs flag is 0 a
				// fixed term is shown, and once the flag is nonzero the offer becomes 10 percent
				// of gamescore, for example 500 from a score of 5000.
				if (PlayerPrefs.GetInt ("magicmoneyterrotries") == 0) {
					magicballLabel.GetComponent<Localize> ().Term = "AdPopUps/magicballad01";
				} else {
								tempmynumber12 = BigInteger.Multiply (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")), BigInteger.Parse ("10"));
								tempmynumber13 = BigInteger.Divide (tempmynumber12, BigInteger.Parse ("100"));
					if (LocalizationManager.CurrentLanguage == "English") {
						magicballLabel.text = "Earn $ " + Calculations (tempmynumber13.ToString ()) + " for Watching!";
					}
					if (LocalizationManager.CurrentLanguage == "French") {
						magicballLabel.text = "Gagnez $ " + Calculations (tempmynumber13.ToString ()) + " pour regarder !";
					}
					if (LocalizationManager.CurrentLanguage == "Spanish") {
						magicballLabel.text = "Gana $ " + Calculations (tempmynumber13.ToString ()) + " para ver!";
					}
					if (LocalizationManager.CurrentLanguage == "Portuguese") {
						magicballLabel.text = "Ganhe $ " + Calculations (tempmynumber13.ToString ()) + " para ver!";
					}
					if (LocalizationManager.CurrentLanguage == "German") {
						magicballLabel.text = "Earn $ " + Calculations (tempmynumber13.ToString ()) + " for Watching!";
					}
					if (LocalizationManager.CurrentLanguage == "Russian") {
						magicballLabel.text = "Заработай $ " + Calculations (tempmynumber13.ToString ()) + " для просмотра!";
					}
					if (LocalizationManager.CurrentLanguage == "Turkish") {
						magicballLabel.text = "Kazan $ " + Calculations (tempmynumber13.ToString ()) + " izlediğin için!";
					}
				}

			} else if (PlayerPrefs.GetInt ("magicautoclickonce") == 2) {
				// Step 2 checks magicmoneyperclick; steps 3, 4 and 5 check magicdoublebalanceAd,
				// magicmoneyoperationcapacity and magicmoneyoperationhour in the same way.
				if (PlayerPrefs.GetInt ("magicmoneyperclick") == 0) {
					magicballLabel.GetComponent<Localize> ().Term = "AdPopUps/magicballad02";
				} else {
								tempmynumber12 = BigInteger.Multiply (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")), BigInteger.Parse ("10"));
								tempmynumber13 = BigInteger.Divide (tempmynumber12, BigInteger.Parse ("100"));
					if (LocalizationManager.CurrentLanguage == "English") {
						magicballLabel.text = "Earn $ " + Calculations (tempmynumber13.ToString ()) + " for Watching!";
					}
					if (LocalizationManager.CurrentLanguage == "French") {
						magicballLabel.text = "Gagnez $ " + Calculations (tempmynumber13.ToString ()) + " pour regarder !";
					}
					if (LocalizationManager.CurrentLanguage == "Spanish") {
						magicballLabel.text = "Gana $ " + Calculations (tempmynumber13.ToString ()) + " para ver!";
					}
					if (LocalizationManager.CurrentLanguage == "Portuguese") {
						magicballLabel.text = "Ganhe $ " + Calculations (tempmynumber13.ToString ()) + " para ver!";
					}
					if (LocalizationManager.CurrentLanguage == "German") {
						magicballLabel.text = "Earn $ " + Calculations (tempmynumber13.ToString ()) + " for Watching!";
					}
					if (LocalizationManager.CurrentLanguage == "Russian") {
						magicballLabel.text = "Заработай $ " + Calculations (tempmynumber13.ToString ()) + " для просмотра!";
					}
					if (LocalizationManager.CurrentLanguage == "Turkish") {
						magicballLabel.text = "Kazan $ " + Calculations (tempmynumber13.ToString ()) + " izlediğin için!";
					}
				}

			} else if (PlayerPrefs.GetInt ("magicautoclickonce") == 3) {
				if (PlayerPrefs.GetInt ("magicdoublebalanceAd") == 0) {
					magicballLabel.GetComponent<Localize> ().Term = "AdPopUps/magicballad03";
				} else {
								tempmynumber12 = BigInteger.Multiply (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")), BigInteger.Parse ("10"));
								tempmynumber13 = BigInteger.Divide (tempmynumber12, BigInteger.Parse ("100"));
					if (LocalizationManager.CurrentLanguage == "English") {
						magicballLabel.text = "Earn $ " + Calculations (tempmynumber13.ToString ()) + " for Watching!";
					}
					if (LocalizationManager.CurrentLanguage == "French") {
						magicballLabel.text = "Gagnez $ " + Calculations (tempmynumber13.ToString ()) + " pour regarder !";
					}
					if (LocalizationManager.CurrentLanguage == "Spanish") {
						magicballLabel.text = "Gana $ " + Calculations (tempmynumber13.ToString ()) + " para ver!";
					}
					if (LocalizationManager.CurrentLanguage == "Portuguese") {
						magicballLabel.text = "Ganhe $ " + Calculations (tempmynumber13.ToString ()) + " para ver!";
					}
					if (LocalizationManager.CurrentLanguage == "German") {
						magicballLabel.text = "Earn $ " + Calculations (tempmynumber13.ToString ()) + " for Watching!";
					}
					if (LocalizationManager.CurrentLanguage == "Russian") {
						magicballLabel.text = "Заработай $ " + Calculations (tempmynumber13.ToString ()) + " для просмотра!";
					}
					if (LocalizationManager.CurrentLanguage == "Turkish") {
						magicballLabel.text = "Kazan $ " + Calculations (tempmynumber13.ToString ()) + " izlediğin için!";
					}
				}

			} else if (PlayerPrefs.GetInt ("magicautoclickonce") == 4) {
				if (PlayerPrefs.GetInt ("magicmoneyoperationcapacity") == 0) {
					magicballLabel.GetComponent<Localize> ().Term = "AdPopUps/magicballad04";
				} else {
								tempmynumber12 = BigInteger.Multiply (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")), BigInteger.Parse ("10"));
								tempmynumber13 = BigInteger.Divide (tempmynumber12, BigInteger.Parse ("100"));
					if (LocalizationManager.CurrentLanguage == "English") {
						magicballLabel.text = "Earn $ " + Calculations (tempmynumber13.ToString ()) + " for Watching!";
					}
					if (LocalizationManager.CurrentLanguage == "French") {
						magicballLabel.text = "Gagnez $ " + Calculations (tempmynumber13.ToString ()) + " pour regarder !";
					}
					if (LocalizationManager.CurrentLanguage == "Spanish") {
						magicballLabel.text = "Gana $ " + Calculations (tempmynumber13.ToString ()) + " para ver!";
					}
					if (LocalizationManager.CurrentLanguage == "Portuguese") {
						magicballLabel.text = "Ganhe $ " + Calculations (tempmynumber13.ToString ()) + " para ver!";
					}
					if (LocalizationManager.CurrentLanguage == "German") {
						magicballLabel.text = "Earn $ " + Calculations (tempmynumber13.ToString ()) + " for Watching!";
					}
					if (LocalizationManager.CurrentLanguage == "Russian") {
						magicballLabel.text = "Заработай $ " + Calculations (tempmynumber13.ToString ()) + " для просмотра!";
					}
					if (LocalizationManager.CurrentLanguage == "Turkish") {
						magicballLabel.text = "Kazan $ " + Calculations (tempmynumber13.ToString ()) + " izlediğin için!";
					}
				}

			} else if (PlayerPrefs.GetInt ("magicautoclickonce") == 5) {
				if (PlayerPrefs.GetInt ("magicmoneyoperationhour") == 0) {
					magicballLabel.GetComponent<Localize> ().Term = "AdPopUps/magicballad05";
				} else {
								tempmynumber12 = BigInteger.Multiply (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")), BigInteger.Parse ("10"));
								tempmynumber13 = BigInteger.Divide (tempmynumber12, BigInteger.Parse ("100"));
					if (LocalizationManager.CurrentLanguage == "English") {
						magicballLabel.text = "Earn $ " + Calculations (tempmynumber13.ToString ()) + " for Watching!";
					}
					if (LocalizationManager.CurrentLanguage == "French") {
						magicballLabel.text = "Gagnez $ " + Calculations (tempmynumber13.ToString ()) + " pour regarder !";
					}
					if (LocalizationManager.CurrentLanguage == "Spanish") {
						magicballLabel.text = "Gana $ " + Calculations (tempmynumber13.ToString ()) + " para ver!";
					}
					if (LocalizationManager.CurrentLanguage == "Portuguese") {
						magicballLabel.text = "Ganhe $ " + Calculations (tempmynumber13.ToString ()) + " para ver!";
					}
					if (LocalizationManager.CurrentLanguage == "German") {
						magicballLabel.text = "Earn $ " + Calculations (tempmynumber13.ToString ()) + " for Watching!";
					}
					if (LocalizationManager.CurrentLanguage == "Russian") {
						magicballLabel.text = "Заработай $ " + Calculations (tempmynumber13.ToString ()) + " для просмотра!";
					}
					if (LocalizationManager.CurrentLanguage == "Turkish") {
						magicballLabel.text = "Kazan $ " + Calculations (tempmynumber13.ToString ()) + " izlediğin için!";
					}
				}

			} else if (PlayerPrefs.GetInt ("magicautoclickonce") == 6) {
					// Steps 6 to 9 always show a cash amount with no flag check, using 30, 10, 20
					// and 40 percent of gamescore in that order.
					tempmynumber12 = BigInteger.Multiply (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")), BigInteger.Parse ("30"));
					tempmynumber13 = BigInteger.Divide (tempmynumber12, BigInteger.Parse ("100"));
				if (LocalizationManager.CurrentLanguage == "English") {
					magicballLabel.text = "Earn $ " + Calculations (tempmynumber13.ToString ()) + " for Watching!";
				}
				if (LocalizationManager.CurrentLanguage == "French") {
					magicballLabel.text = "Gagnez $ " + Calculations (tempmynumber13.ToString ()) + " pour regarder !";
				}
				if (LocalizationManager.CurrentLanguage == "Spanish") {
					magicballLabel.text = "Gana $ " + Calculations (tempmynumber13.ToString ()) + " para ver!";
				}
				if (LocalizationManager.CurrentLanguage == "Portuguese") {
					magicballLabel.text = "Ganhe $ " + Calculations (tempmynumber13.ToString ()) + " para ver!";
				}
				if (LocalizationManager.CurrentLanguage == "German") {
					magicballLabel.text = "Earn $ " + Calculations (tempmynumber13.ToString ()) + " for Watching!";
				}
				if (LocalizationManager.CurrentLanguage == "Russian") {
					magicballLabel.text = "Заработай $ " + Calculations (tempmynumber13.ToString ()) + " для просмотра!";
				}
				if (LocalizationManager.CurrentLanguage == "Turkish") {
					magicballLabel.text = "Kazan $ " + Calculations (tempmynumber13.ToString ()) + " izlediğin için!";
				}
			} else if (PlayerPrefs.GetInt ("magicautoclickonce") == 7) {
					tempmynumber12 = BigInteger.Multiply (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")), BigInteger.Parse ("10"));
					tempmynumber13 = BigInteger.Divide (tempmynumber12, BigInteger.Parse ("100"));
				if (LocalizationManager.CurrentLanguage == "English") {
					magicballLabel.text = "Earn $ " + Calculations (tempmynumber13.ToString ()) + " for Watching!";
				}
				if (LocalizationManager.CurrentLanguage == "French") {
					magicballLabel.text = "Gagnez $ " + Calculations (tempmynumber13.ToString ()) + " pour regarder !";
				}
				if (LocalizationManager.CurrentLanguage == "Spanish") {
					magicballLabel.text = "Gana $ " + Calculations (tempmynumber13.ToString ()) + " para ver!";
				}
				if (LocalizationManager.CurrentLanguage == "Portuguese") {
					magicballLabel.text = "Ganhe $ " + Calculations (tempmynumber13.ToString ()) + " para ver!";
				}
				if (LocalizationManager.CurrentLanguage == "German") {
					magicballLabel.text = "Earn $ " + Calculations (tempmynumber13.ToString ()) + " for Watching!";
				}
				if (LocalizationManager.CurrentLanguage == "Russian") {
					magicballLabel.text = "Заработай $ " + Calculations (tempmynumber13.ToString ()) + " для просмотра!";
				}
				if (LocalizationManager.CurrentLanguage == "Turkish") {
					magicballLabel.text = "Kazan $ " + Calculations (tempmynumber13.ToString ()) + " izlediğin için!";
				}
			} else if (PlayerPrefs.GetInt ("magicautoclickonce") == 8) {
					tempmynumber12 = BigInteger.Multiply (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")), BigInteger.Parse ("20"));
					tempmynumber13 = BigInteger.Divide (tempmynumber12, BigInteger.Parse ("100"));
				if (LocalizationManager.CurrentLanguage == "English") {
					magicballLabel.text = "Earn $ " + Calculations (tempmynumber13.ToString ()) + " for Watching!";
				}
				if (LocalizationManager.CurrentLanguage == "French") {
					magicballLabel.text = "Gagnez $ " + Calculations (tempmynumber13.ToString ()) + " pour regarder !";
				}
				if (LocalizationManager.CurrentLanguage == "Spanish") {
					magicballLabel.text = "Gana $ " + Calculations (tempmynumber13.ToString ()) + " para ver!";
				}
				if (LocalizationManager.CurrentLanguage == "Portuguese") {
					magicballLabel.text = "Ganhe $ " + Calculations (tempmynumber13.ToString ()) + " para ver!";
				}
				if (LocalizationManager.CurrentLanguage == "German") {
					magicballLabel.text = "Earn $ " + Calculations (tempmynumber13.ToString ()) + " for Watching!";
				}
				if (LocalizationManager.CurrentLanguage == "Russian") {
					magicballLabel.text = "Заработай $ " + Calculations (tempmynumber13.ToString ()) + " для просмотра!";
				}
				if (LocalizationManager.CurrentLanguage == "Turkish") {
					magicballLabel.text = "Kazan $ " + Calculations (tempmynumber13.ToString ()) + " izlediğin için!";
				}
			} else if (PlayerPrefs.GetInt ("magicautoclickonce") == 9) {
					tempmynumber12 = BigInteger.Multiply (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")), BigInteger.Parse ("40"));
					tempmynumber13 = BigInteger.Divide (tempmynumber12, BigInteger.Parse ("100"));
				if (LocalizationManager.CurrentLanguage == "English") {
					magicballLabel.text = "Earn $ " + Calculations (tempmynumber13.ToString ()) + " for Watching!";
				}
				if (LocalizationManager.CurrentLanguage == "French") {
					magicballLabel.text = "Gagnez $ " + Calculations (tempmynumber13.ToString ()) + " pour regarder !";
				}
				if (LocalizationManager.CurrentLanguage == "Spanish") {
					magicballLabel.text = "Gana $ " + Calculations (tempmynumber13.ToString ()) + " para ver!";
				}
				if (LocalizationManager.CurrentLanguage == "Portuguese") {
					magicballLabel.text = "Ganhe $ " + Calculations (tempmynumber13.ToString ()) + " para ver!";
				}
				if (LocalizationManager.CurrentLanguage == "German") {
					magicballLabel.text = "Earn $ " + Calculations (tempmynumber13.ToString ()) + " for Watching!";
				}
				if (LocalizationManager.CurrentLanguage == "Russian") {
					magicballLabel.text = "Заработай $ " + Calculations (tempmynumber13.ToString ()) + " для просмотра!";
				}
				if (LocalizationManager.CurrentLanguage == "Turkish") {
					magicballLabel.text = "Kazan $ " + Calculations (tempmynumber13.ToString ()) + " izlediğin için!";
				}
			}

			// The sprite animation is inside the cooldown check, so it starts only when the pop-up
			// was opened on this call.
			magicballSprite.GetComponent<UI2DSpriteAnimation> ().Play ();
		}

		// Logged on every call, including calls where the cooldown flags kept the pop-up closed.
		Analytics.CustomEvent("magicball.earth");

		// The pop-up branch above hides store, so this block runs only when that branch was
		// skipped and the store was already open. It then leaves only storeTransperntBox entry 0
		// active, and index 0 throws if the array is empty.
		if (store.activeSelf) {
			for (int i = 0; i < storeTransperntBox.Length; i++)
			{
				storeTransperntBox[i].gameObject.SetActive(false);
			}

			storeTransperntBox [0].gameObject.SetActive (true);

			Analytics.CustomEvent("watchanad.earth");
		}

		// magicAdsLimitAd, raised by magicBallSkipTheRewardClick after two skips, swaps the skip
		// button for its gray version and shows CountDownTimer18's label in place of the skip
		// count.
		if (PlayerPrefs.GetInt ("magicAdsLimitAd") == 1) {
			skipAdmagicball.SetActive (false);
			skipAdmagicballGray.SetActive (true);
			CountDownTimer18.instance.skipAdmagicballGrayLabel.gameObject.SetActive (true);
			skipAdmagicballLabel.gameObject.SetActive (false);
		} else {
			skipAdmagicball.SetActive (true);
			skipAdmagicballGray.SetActive (false);
			CountDownTimer18.instance.skipAdmagicballGrayLabel.gameObject.SetActive (false);
			skipAdmagicballLabel.gameObject.SetActive (true);
			// With adlimitcount at 1 this reads 1/2; a missing key reads as 0, giving 0/2.
			skipAdmagicballLabel.text = PlayerPrefs.GetInt ("adlimitcount") + "/2";
		}
	}

	/// <summary>
	/// Only hides the pop-up; counters and timers stay as they are, so the next MagicBallClick
	/// lands on the same step.
	/// </summary>
	public void MagicBallVideoClose() {
		MagicBallPopUp.SetActive (false);
	}

	/// <summary>
	/// Advances the step counters before knowing whether any ad can play. When neither provider has
	/// one, the no-ad pop-up opens and its close handler undoes the two increments.
	/// </summary>
	public void magicBallVideoClick() {
		if (PlayerPrefs.GetInt ("magicballshow") == 0) {
			MagicBallPopUp.SetActive (false);
			// Clears every ad-result flag first so none stays set from an earlier ad; on the AdMob
			// path magicballvideobool is the only one raised again.
			commonMagicboolnotsuccsee();
			// Example: magicautoclickonce 3 becomes 4, so the next MagicBallClick shows the step 4
			// offer unless the reset below runs.
			PlayerPrefs.SetInt ("magicautoclickonce", PlayerPrefs.GetInt ("magicautoclickonce") + 1);
			if (PlayerPrefs.GetInt ("autoclickerlifeonce") == 0) {
				PlayerPrefs.SetInt ("magicautoclick", PlayerPrefs.GetInt ("magicautoclick") + 1);
			} else {
				PlayerPrefs.SetInt ("magicautoclick", PlayerPrefs.GetInt ("magicautoclick") + 1);
			}

			// AdMob is tried first, and Unity Ads only when no AdMob reward ad is ready. The
			// timers and flags below are set right after showRewardBasedAd is called, not after
			// the ad ends.
			if (AdMob.isRewardBasedAdReady()) {
				AdMob.showRewardBasedAd ();

				// magicautoclick counts watches across steps. After nine earlier watches it reads
				// 10 here, so both counters return to 0 and magicballshow becomes 1, which keeps
				// MagicBallClick from opening the pop-up while it stays 1.
				if(PlayerPrefs.GetInt("magicautoclick") >= 10)
				{
					CountDownTimer3.instance.counterValue = 300;
					CountDownTimer3.instance.activatetimer = true;
					PlayerPrefs.SetInt ("magicballshow", 1);
					PlayerPrefs.SetInt ("magicautoclick", 0);
					PlayerPrefs.SetInt("magicautoclickonce",0);
					// The start moment is saved as DateTime.ToBinary text beside the value in
					// watchadtimer, so it can be recovered with long.Parse and
					// DateTime.FromBinary.
					PlayerPrefs.SetString("sysStringwatchad", System.DateTime.Now.ToBinary().ToString());
					PlayerPrefs.SetInt("watchadtimer", 300);
				}
				else
				{
					// Any other watch starts CountDownTimer1 instead and raises
					// magicballshowadbuffer, which also blocks MagicBallClick while it is 1.
					CountDownTimer1.instance.counterValue = 300;
					CountDownTimer1.instance.activatetimer = true;
					PlayerPrefs.SetString("sysStringwatchadbuffer", System.DateTime.Now.ToBinary().ToString());
					PlayerPrefs.SetInt ("watchadtimerbuffer", 300);
					PlayerPrefs.SetInt ("magicballshowadbuffer", 1);
				}

				magicballvideobool = true;
			} else if (Advertisement.IsReady("magicball")) {
				ShowOptions so = new ShowOptions();
				so.resultCallback = HandleShowResult;
				Advertisement.Show("magicball",so);
			} else {
				// The incremented counters stay in place until noAdPopUpClose reverses them.
				noAdPopUp.SetActive (true);				
			}

			// Same store reset as in MagicBallClick: if the store is open, only storeTransperntBox
			// entry 0 stays active.
			if (store.activeSelf) {
				for (int i = 0; i < storeTransperntBox.Length; i++)
				{
					storeTransperntBox[i].gameObject.SetActive(false);
				}

				storeTransperntBox [0].gameObject.SetActive (true);
			}
		}
	}

	/// <summary>
	/// Counts a skip, then advances the step as a watch would and reopens the pop-up with the next
	/// offer, without playing an ad. The only timer it can start is the skip-limit one.
	/// </summary>
	public void magicBallSkipTheRewardClick() {
		PlayerPrefs.SetInt ("adlimitcount", PlayerPrefs.GetInt ("adlimitcount") + 1);
		skipAdmagicballLabel.text = PlayerPrefs.GetInt ("adlimitcount") + "/2";
		// The limit triggers once. On the second skip magicAdsLimitAd becomes 1 and
		// CountDownTimer18 starts with 21600, the same value stored in magicAdsLimit. Later skips
		// while the flag is 1 neither restart it nor reset adlimitcount.
		if (PlayerPrefs.GetInt ("magicAdsLimitAd") == 0 && PlayerPrefs.GetInt ("adlimitcount") >= 2) {
			PlayerPrefs.SetInt ("magicAdsLimitAd", 1);
			CountDownTimer18.instance.counterValue = 21600;
			CountDownTimer18.instance.activatetimer = true;
			PlayerPrefs.SetString ("sysStringmagicAdsLimit", System.DateTime.Now.ToBinary ().ToString ());
			PlayerPrefs.SetInt ("magicAdsLimit", 21600);
			skipAdmagicball.SetActive (false);
			skipAdmagicballGray.SetActive (true);
		} 

		if (PlayerPrefs.GetInt ("magicballshow") == 0) {
			// Wraps the step: at 10 or more both counters are set to -1, so the increments below
			// bring them to 0. Example: magicautoclickonce 10 becomes -1, then 0, and the pop-up
			// shows the step 0 offer.
			if (PlayerPrefs.GetInt ("magicautoclickonce") >= 10) {
				PlayerPrefs.SetInt ("magicautoclickonce", -1);
				PlayerPrefs.SetInt ("magicautoclick", -1);
			}
			// From 9 this gives 10, which matches no offer branch in MagicBallClick, so the label
			// keeps its previous text until the next skip wraps the step.
			PlayerPrefs.SetInt ("magicautoclickonce", PlayerPrefs.GetInt ("magicautoclickonce") + 1);
			if (PlayerPrefs.GetInt ("autoclickerlifeonce") == 0) {
				PlayerPrefs.SetInt ("magicautoclick", PlayerPrefs.GetInt ("magicautoclick") + 1);
			} else {
				PlayerPrefs.SetInt ("magicautoclick", PlayerPrefs.GetInt ("magicautoclick") + 1);
			}
			// Refreshes the pop-up, its label and the skip button, which now shows gray if this
			// skip reached the limit. If a cooldown flag is 1, MagicBallClick leaves the pop-up as
			// it is and only updates the skip button.
			MagicBallClick ();

		}
	}



	/// <summary>
	/// Plays the customization unlock ad in the same AdMob-then-Unity-Ads order, with no counters
	/// or timers. Customizevideobool marks the AdMob case, and CustomizeShowResult receives the
	/// Unity Ads result.
	/// </summary>
	public void CustomizeVideoClick() {
		commonMagicboolnotsuccsee();

		if (AdMob.isRewardBasedAdReady()) {
			AdMob.showRewardBasedAd ();
			Customizevideobool = true;
		} else if (Advertisement.IsReady("unlockitems")) {
			ShowOptions so = new ShowOptions();
			so.resultCallback = CustomizeShowResult;
			Advertisement.Show("unlockitems",so);
		} else {
			noAdPopUpCust.SetActive (true);		
		}

		// Logged whether or not an ad was available.
		Analytics.CustomEvent("customization.ad.earth");
	}

	/// <summary>
	/// Resets all five ad-result flags. Both ad methods call it before choosing a provider, so a
	/// flag left over from an earlier ad is not still true when the next one is shown.
	/// </summary>
	public void commonMagicboolnotsuccsee() {
		magicballvideobool = false;
		Customizevideobool = false;
		magicBallVideoFarmbool = false;
		magicBallVideofbiearthReducedbool = false;
		magicBallVideofbiearthDoublebool = false;
	}


	/// <summary>
	/// Reverses the two increments from magicBallVideoClick, so a failed ad attempt moves neither
	/// the offer step nor the watch count. Example: magicautoclickonce 4 goes back to 3.
	/// </summary>
	public void noAdPopUpClose() {
		noAdPopUp.SetActive (false);
		PlayerPrefs.SetInt ("magicautoclickonce", PlayerPrefs.GetInt ("magicautoclickonce") - 1);
		if (PlayerPrefs.GetInt ("autoclickerlifeonce") == 0) {
			PlayerPrefs.SetInt ("magicautoclick", PlayerPrefs.GetInt ("magicautoclick") - 1);
		} else {
			PlayerPrefs.SetInt ("magicautoclick", PlayerPrefs.GetInt ("magicautoclick") - 1);
		}

	}

	/// <summary>
	/// Only hides the pop-up; CustomizeVideoClick changes no counters, so there is nothing to roll
	/// back.
	/// </summary>
	public void noAdPopUpCustClose() {
		noAdPopUpCust.SetActive (false);
	}
}
