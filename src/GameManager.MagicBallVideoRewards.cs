/*
 * Applies the pending reward or result for each of five flags on GameManager, then clears each
 * flag it handled. commonMagicboolsuccsee checks the flags in a fixed order as independent if
 * blocks, so several can be handled in one call. Each block ends by zeroing adBufferTimer and
 * clearing its own flag. The blocks do one or more of these things: add a percentage bonus to the
 * score, unlock an item, start a CountDownTimerN singleton, or fill FBI penalty and reward labels.
 * State lives mostly in PlayerPrefs. Money values such as "gamescore" and "earnedvalue" are stored
 * as decimal strings and parsed with BigInteger. Timed boosts store DateTime.Now.ToBinary()
 * together with a duration in seconds.
 */
using UnityEngine;

using UnityEngine.UI;
using UnityEngine.SceneManagement;
using System;
using System.Text;
using I2.Loc;
using System.Security.Cryptography;
using System.Numerics;
using UnityEngine.Advertisements;

using UnityEngine.Analytics;




public partial class GameManager : MonoBehaviour {
/// <summary>
/// Each flag must be set to true before this is called, because each block runs only under its own
/// flag. None of the blocks is an else-if of another, so if two flags are true both rewards are
/// applied in this call, in the order shown. A second call with no newly set flag changes nothing,
/// because every handled flag is reset to false at the end of its block.
/// </summary>
public void commonMagicboolsuccsee() {
				if (magicballvideobool) {
					// This mission step fires only when mission 12 is done, "completed36" is still
					// 0 and "missionNexttimerbuffer" is zero or less. Setting "completed36" to 1
					// afterwards means a later reward can never trigger it again.
					if (PlayerPrefs.GetInt ("completedmission12") == 1 && PlayerPrefs.GetInt ("completed36") == 0 && PlayerPrefs.GetInt ("missionNexttimerbuffer") <= 0) {

						PlayerPrefs.SetInt ("completedmission13task1", 1);

						missionPopup.SetActive (true);
						// The popup text is set through the I2 Localize term, not written
						// directly, so it follows the active language.
						missionPopupLabel.gameObject.GetComponent<Localize> ().Term = "Mission/mission13task1";
						// The coroutine is started with 3.0f. The popup was activated two lines
						// earlier, so it is already visible when the coroutine begins.
						StartCoroutine (missionPopupClose (3.0f));
						// This must stay inside the if. Outside it, "completed36" would be marked
						// on every reward even when the mission conditions were not met.
						PlayerPrefs.SetInt ("completed36", 1);
					}

					// "magicautoclickonce" picks which of ten reward kinds to grant, with values 1
					// to 10. Any other value, including 0, which PlayerPrefs.GetInt returns for a
					// missing key, matches no branch: no reward is given, but the flag and
					// adBufferTimer are still reset below.
					if (PlayerPrefs.GetInt ("magicautoclickonce") == 1) {
						// The timed boost is granted only when it has never been owned
						// ("autoclickerlifeonce" is 0), is not already running, and
						// SystemInfo.systemMemorySize (in megabytes) is above 1100. A device with
						// exactly 1100 MB fails both this test and the "< 1100" test below, and
						// falls through to the final else.
						if (PlayerPrefs.GetInt ("autoclickerlifeonce") == 0 && PlayerPrefs.GetInt ("magicautoclickActive") == 0 && SystemInfo.systemMemorySize > 1100) {

							autoclickerPopUpAuto.SetActive (true);
							PlayerPrefs.SetInt ("magicautoclickActive", 1);

							// 24 * 60 * 60 = 86400 seconds, which is one day on CountDownTimer5.
							CountDownTimer5.instance.counterValue = 24 * 60 * 60;
							CountDownTimer5.instance.activatetimer = true;

							// The start moment (DateTime.ToBinary as a string) and the duration in
							// seconds ("autoactivateclicker") are written as a pair. Both are
							// needed to work out how much of the 86400 seconds is left after a
							// restart.
							PlayerPrefs.SetString ("sysStringautoclickeractivate", System.DateTime.Now.ToBinary ().ToString ());
							PlayerPrefs.SetInt ("autoactivateclicker", 24 * 60 * 60);

							PlayerPrefs.SetInt ("magicautoclick30Sec", 1);

						} else if (SystemInfo.systemMemorySize < 1100) {

							// This grants a 40% cash bonus in three steps: score × 40, then ÷ 100
							// with BigInteger truncation, then added to the score. Example:
							// gamescore "1234" gives 49360, then 493, then 1727. "gamescore" must
							// hold a decimal integer string, or BigInteger.Parse throws before
							// anything is saved.
							tempmynumber16 = BigInteger.Multiply (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")), 40);
							tempmynumber17 = BigInteger.Divide (tempmynumber16, 100);
							tempmynumber18 = BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) + tempmynumber17;

							// The new total is written back as a string. This keeps values beyond
							// long range, which BigInteger allows here.
							PlayerPrefs.SetString ("gamescore", tempmynumber18.ToString ());

							// Totals of six characters or fewer go through CalculationBelow, and
							// longer ones through Calculations. The length is of the decimal
							// string, so a leading minus sign would count as one character.
							if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
								gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
							} else {
								gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
							}

							// The bonus popup shows only the added amount (tempmynumber17), always
							// formatted with Calculations whatever its length.
							watchAdpopup.SetActive (true);
							watchAdpopupLabel.text = "$ " + Calculations (tempmynumber17.ToString ());
						} else {
							// This else repeats the 40% bonus above. It is reached when memory is
							// exactly 1100 MB, or when the boost was already owned or active on a
							// device with more than 1100 MB.
							tempmynumber16 = BigInteger.Multiply (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")), 40);
							tempmynumber17 = BigInteger.Divide (tempmynumber16, 100);
							tempmynumber18 = BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) + tempmynumber17;

							PlayerPrefs.SetString ("gamescore", tempmynumber18.ToString ());

							if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
								gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
							} else {
								gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
							}

							watchAdpopup.SetActive (true);
							watchAdpopupLabel.text = "$ " + Calculations (tempmynumber17.ToString ());
						}

					} else if (PlayerPrefs.GetInt ("magicautoclickonce") == 2) {
						// Option 2 grants its two territory timers only the first time, while
						// "magicmoneyterrotries" is 0. Every later grant of option 2 falls to the
						// 10% cash bonus in the else.
						if (PlayerPrefs.GetInt ("magicmoneyterrotries") == 0) {


							PlayerPrefs.SetInt ("magicmoneyterrotries", 1);
							PlayerPrefs.SetInt ("magicmoneyterrotriestwohours", 1);

							// FuntimerExtra runs after both flags are set to 1 and before the
							// timers start, so it already sees the new flag values.
							FuntimerExtra ();

							// Two timers run side by side: CountDownTimer6 for 86400 seconds (one
							// day) and CountDownTimer8 for 7200 seconds (two hours).
							CountDownTimer6.instance.counterValue = 24 * 60 * 60;
							CountDownTimer6.instance.activatetimer = true;
							CountDownTimer8.instance.counterValue = 2 * 60 * 60;
							CountDownTimer8.instance.activatetimer = true;

							// The territory labels are refreshed after the flags change, and
							// before the popup is shown.
							commonlabelterritoryvalues ();

							watchAdpopupperSec.SetActive (true);

							// Each timer gets its own timestamp key and seconds key. The one-day
							// and two-hour durations can then be restored independently.
							PlayerPrefs.SetString ("sysStringmagicmoneyterrotries", System.DateTime.Now.ToBinary ().ToString ());
							PlayerPrefs.SetInt ("magicterrotriesmoney", 24 * 60 * 60);

							PlayerPrefs.SetString ("sysStringmagicmoneyterrotriestwohours", System.DateTime.Now.ToBinary ().ToString ());
							PlayerPrefs.SetInt ("magicterrotriestwohoursmoney", 2 * 60 * 60);

						} else {

							// A 10% bonus: score × 10 ÷ 100, truncated. Example: 1234 gives 12340,
							// then 123, and the total becomes 1357. A score below 10 gains
							// nothing, because 9 × 10 ÷ 100 truncates to 0.
							tempmynumber16 = BigInteger.Multiply (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")), 10);
							tempmynumber17 = BigInteger.Divide (tempmynumber16, 100);
							tempmynumber18 = BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) + tempmynumber17;

							PlayerPrefs.SetString ("gamescore", tempmynumber18.ToString ());

							if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
								gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
							} else {
								gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
							}

							watchAdpopup.SetActive (true);
							watchAdpopupLabel.text = "$ " + Calculations (tempmynumber17.ToString ());
						}

					} else if (PlayerPrefs.GetInt ("magicautoclickonce") == 3) {
						// Option 3 works like option 2, but for the per-click boost. While
						// "magicmoneyperclick" is 0 it starts CountDownTimer7 (one day) and
						// CountDownTimer9 (two hours); after that it falls to the 10% bonus.
						if (PlayerPrefs.GetInt ("magicmoneyperclick") == 0) {

							PlayerPrefs.SetInt ("magicmoneyperclick", 1);
							PlayerPrefs.SetInt ("magicmoneyperclicktwohours", 1);
							// updateExtra is called right after the two per-click flags are set to
							// 1, and before the timers are started.
							updateExtra ();

							CountDownTimer7.instance.counterValue = 24 * 60 * 60;
							CountDownTimer7.instance.activatetimer = true;
							CountDownTimer9.instance.counterValue = 2 * 60 * 60;
							CountDownTimer9.instance.activatetimer = true;

							commonlabelterrotriesvalues ();


							PlayerPrefs.SetInt ("magicperclicktwohoursmoney", 0);

							watchAdpopupperClick.SetActive (true);

							// "magicperclicktwohoursmoney" is written twice in this branch: 0
							// above, then 7200 here. Because the later write happens in the same
							// call, 7200 is the value that ends up stored.
							PlayerPrefs.SetString ("sysStringmagicmoneyperclick", System.DateTime.Now.ToBinary ().ToString ());
							PlayerPrefs.SetInt ("magicperclickmoney", 24 * 60 * 60);

							PlayerPrefs.SetString ("sysStringmagicmoneyperclicktwohours", System.DateTime.Now.ToBinary ().ToString ());
							PlayerPrefs.SetInt ("magicperclicktwohoursmoney", 2 * 60 * 60);

						} else {
							// This is the repeat path for option 3. It uses the same 10% truncated
							// bonus as option 2.
							tempmynumber16 = BigInteger.Multiply (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")), 10);
							tempmynumber17 = BigInteger.Divide (tempmynumber16, 100);
							tempmynumber18 = BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) + tempmynumber17;

							PlayerPrefs.SetString ("gamescore", tempmynumber18.ToString ());

							if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
								gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
							} else {
								gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
							}

							watchAdpopup.SetActive (true);
							watchAdpopupLabel.text = "$ " + Calculations (tempmynumber17.ToString ());
						}

					} else if (PlayerPrefs.GetInt ("magicautoclickonce") == 4) {
						// Option 4 doubles the whole balance, but only once, while
						// "magicdoublebalanceAd" is 0. Example: 1234 becomes 2468. It then starts
						// the one-day CountDownTimer10. Later grants fall to the 10% bonus.
						if (PlayerPrefs.GetInt ("magicdoublebalanceAd") == 0) {

							// The multiplication is done in BigInteger, so doubling very large
							// balances cannot overflow.
							System.Numerics.BigInteger mymynumber = 2 * System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("gamescore"));

							PlayerPrefs.SetString ("gamescore", mymynumber.ToString ());

							if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
								gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
							} else {
								gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
							}

							// The once-only key is set after the score is saved. If Parse throws,
							// neither the score nor the flag changes.
							PlayerPrefs.SetInt ("magicdoublebalanceAd", 1);

							CountDownTimer10.instance.counterValue = 24 * 60 * 60;
							CountDownTimer10.instance.activatetimer = true;

							watchAdpopupdoubleBalance.SetActive (true);

							// The timestamp and the 86400-second duration for the doubled-balance
							// cooldown are stored as a pair, like the other timed boosts.
							PlayerPrefs.SetString ("sysStringmagicdoublebalance", System.DateTime.Now.ToBinary ().ToString ());
							PlayerPrefs.SetInt ("magicdoublebalance", 24 * 60 * 60);
						} else {
							// This is the repeat path for option 4. It gives 10% of the current
							// balance instead of doubling it again.
							tempmynumber16 = BigInteger.Multiply (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")), 10);
							tempmynumber17 = BigInteger.Divide (tempmynumber16, 100);
							tempmynumber18 = BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) + tempmynumber17;

							PlayerPrefs.SetString ("gamescore", tempmynumber18.ToString ());

							if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
								gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
							} else {
								gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
							}

							watchAdpopup.SetActive (true);
							watchAdpopupLabel.text = "$ " + Calculations (tempmynumber17.ToString ());
						}
					} else if (PlayerPrefs.GetInt ("magicautoclickonce") == 5) {
						// Option 5, first grant only: it starts CountDownTimer13 for one day and
						// CountDownTimer15 for two hours, and shows the operation-capacity popup.
						// It does not change the score.
						if (PlayerPrefs.GetInt ("magicmoneyoperationcapacity") == 0) {

							PlayerPrefs.SetInt ("magicmoneyoperationcapacity", 1);
							PlayerPrefs.SetInt ("magicmoneyoperationcapacitytwohours", 1);

							CountDownTimer13.instance.counterValue = 24 * 60 * 60;
							CountDownTimer13.instance.activatetimer = true;
							CountDownTimer15.instance.counterValue = 2 * 60 * 60;
							CountDownTimer15.instance.activatetimer = true;

							// The operation labels are refreshed after both capacity flags are set
							// to 1, so they are redrawn with the boost marked active.
							commonlabeloperationvalues ();



							watchAdpopupOperationCapacity.SetActive (true);

							// The one-day and two-hour timestamps are taken from two separate
							// DateTime.Now reads, so they can differ by a tiny amount.
							PlayerPrefs.SetString ("sysStringmagicmoneyoperationcapacity", System.DateTime.Now.ToBinary ().ToString ());
							PlayerPrefs.SetInt ("magicoperationcapacitymoney", 24 * 60 * 60);

							PlayerPrefs.SetString ("sysStringmagicmoneyoperationcapacitytwohours", System.DateTime.Now.ToBinary ().ToString ());
							PlayerPrefs.SetInt ("magicoperationcapacitytwohoursmoney", 2 * 60 * 60);
						} else {

							// This is the repeat path for option 5: a 10% truncated bonus.
							tempmynumber16 = BigInteger.Multiply (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")), 10);
							tempmynumber17 = BigInteger.Divide (tempmynumber16, 100);
							tempmynumber18 = BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) + tempmynumber17;

							PlayerPrefs.SetString ("gamescore", tempmynumber18.ToString ());

							if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
								gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
							} else {
								gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
							}

							watchAdpopup.SetActive (true);
							watchAdpopupLabel.text = "$ " + Calculations (tempmynumber17.ToString ());
						}
					} else if (PlayerPrefs.GetInt ("magicautoclickonce") == 6) {
						// Option 6 mirrors option 5 for the hourly operation boost. On the first
						// grant it starts CountDownTimer14 for one day and CountDownTimer16 for
						// two hours. It calls the same commonlabeloperationvalues.
						if (PlayerPrefs.GetInt ("magicmoneyoperationhour") == 0) {

							PlayerPrefs.SetInt ("magicmoneyoperationhour", 1);
							PlayerPrefs.SetInt ("magicmoneyoperationhourtwohours", 1);

							CountDownTimer14.instance.counterValue = 24 * 60 * 60;
							CountDownTimer14.instance.activatetimer = true;
							CountDownTimer16.instance.counterValue = 2 * 60 * 60;
							CountDownTimer16.instance.activatetimer = true;

							commonlabeloperationvalues ();



							watchAdpopupOperationHour.SetActive (true);

							PlayerPrefs.SetString ("sysStringmagicmoneyoperationhour", System.DateTime.Now.ToBinary ().ToString ());
							PlayerPrefs.SetInt ("magicoperationhourmoney", 24 * 60 * 60);

							PlayerPrefs.SetString ("sysStringmagicmoneyoperationhourtwohours", System.DateTime.Now.ToBinary ().ToString ());
							PlayerPrefs.SetInt ("magicoperationhourtwohoursmoney", 2 * 60 * 60);
						} else {
							// This is the repeat path for option 6: a 10% truncated bonus.
							tempmynumber16 = BigInteger.Multiply (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")), 10);
							tempmynumber17 = BigInteger.Divide (tempmynumber16, 100);
							tempmynumber18 = BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) + tempmynumber17;

							PlayerPrefs.SetString ("gamescore", tempmynumber18.ToString ());

							if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
								gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
							} else {
								gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
							}

							watchAdpopup.SetActive (true);
							watchAdpopupLabel.text = "$ " + Calculations (tempmynumber17.ToString ());
						}
					} else if (PlayerPrefs.GetInt ("magicautoclickonce") == 7) {
						// Option 7 has no once-only part. It always grants 30%. Example: 1234 × 30
						// = 37020, ÷ 100 = 370, so the total is 1604.
						tempmynumber16 = BigInteger.Multiply (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")), 30);
						tempmynumber17 = BigInteger.Divide (tempmynumber16, 100);
						tempmynumber18 = BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) + tempmynumber17;

						PlayerPrefs.SetString ("gamescore", tempmynumber18.ToString ());

						if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
							gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
						} else {
							gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
						}

						watchAdpopup.SetActive (true);
						watchAdpopupLabel.text = "$ " + Calculations (tempmynumber17.ToString ());
					} else if (PlayerPrefs.GetInt ("magicautoclickonce") == 8) {

						// Option 8 always grants 10%, with the same arithmetic as the repeat paths
						// above.
						tempmynumber16 = BigInteger.Multiply (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")), 10);
						tempmynumber17 = BigInteger.Divide (tempmynumber16, 100);
						tempmynumber18 = BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) + tempmynumber17;

						PlayerPrefs.SetString ("gamescore", tempmynumber18.ToString ());

						if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
							gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
						} else {
							gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
						}

						watchAdpopup.SetActive (true);
						watchAdpopupLabel.text = "$ " + Calculations (tempmynumber17.ToString ());
					} else if (PlayerPrefs.GetInt ("magicautoclickonce") == 9) {

						// Option 9 always grants 20%. Example: 1234 × 20 = 24680, ÷ 100 = 246, so
						// the total is 1480.
						tempmynumber16 = BigInteger.Multiply (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")), 20);
						tempmynumber17 = BigInteger.Divide (tempmynumber16, 100);
						tempmynumber18 = BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) + tempmynumber17;

						PlayerPrefs.SetString ("gamescore", tempmynumber18.ToString ());

						if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
							gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
						} else {
							gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
						}

						watchAdpopup.SetActive (true);
						watchAdpopupLabel.text = "$ " + Calculations (tempmynumber17.ToString ());
					} else if (PlayerPrefs.GetInt ("magicautoclickonce") == 10) {

						// Option 10 always grants 40%, the same rate as option 1's cash bonus.
						tempmynumber16 = BigInteger.Multiply (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")), 40);
						tempmynumber17 = BigInteger.Divide (tempmynumber16, 100);
						tempmynumber18 = BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) + tempmynumber17;

						PlayerPrefs.SetString ("gamescore", tempmynumber18.ToString ());

						if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
							gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
						} else {
							gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
						}

						watchAdpopup.SetActive (true);
						watchAdpopupLabel.text = "$ " + Calculations (tempmynumber17.ToString ());
					}


					// These two resets run for every "magicautoclickonce" value, including values
					// with no matching branch, so the flag is consumed either way.
					adBufferTimer = 0;

					magicballvideobool = false;
				}

				// This walks "tempCustBtn0" through "tempCustBtn40" (41 slots) in order and
				// unlocks only the first slot still at 0. Slot N sets "currentlevel(N+2)".
				// Example: if slots 0 to 2 are 1 and slot 3 is 0, "currentlevel5" is set and slot
				// 3 is marked 1. If all 41 slots are 1, nothing unlocks, but the objects below are
				// still hidden and the popup is still opened.
				if (Customizevideobool) {
					if (PlayerPrefs.GetInt ("tempCustBtn0") == 0) {
						// Each unlock clears "customizeShowAdBtn" and restarts the shared
						// CountDownTimer4 at 1800 seconds (30 minutes). All slots share one
						// cooldown rather than each having its own.
						PlayerPrefs.SetInt ("customizeShowAdBtn", 0);
						PlayerPrefs.SetInt ("currentlevel2", 1);

						CountDownTimer4.instance.counterValue = 30*60;
						CountDownTimer4.instance.activatetimer = true;

						// Marking the slot as used is what moves the next call on to the following
						// slot.
						PlayerPrefs.SetInt ("tempCustBtn0", 1);

						// The cooldown length and its start time are saved together under one pair
						// of keys. Every slot overwrites the same pair.
						PlayerPrefs.SetInt ("customizewatchadtimer", 30 * 60);
						PlayerPrefs.SetString ("sysStringcustomizewatchad", System.DateTime.Now.ToBinary ().ToString ());

					} else if (PlayerPrefs.GetInt ("tempCustBtn1") == 0) {
						PlayerPrefs.SetInt ("customizeShowAdBtn", 0);
						PlayerPrefs.SetInt ("currentlevel3", 1);
						CountDownTimer4.instance.counterValue = 30*60;
						CountDownTimer4.instance.activatetimer = true;
						PlayerPrefs.SetInt ("tempCustBtn1", 1);


						PlayerPrefs.SetInt ("customizewatchadtimer", 30 * 60);
						PlayerPrefs.SetString ("sysStringcustomizewatchad", System.DateTime.Now.ToBinary ().ToString ());

					} else if (PlayerPrefs.GetInt ("tempCustBtn2") == 0) {
						PlayerPrefs.SetInt ("customizeShowAdBtn", 0);
						PlayerPrefs.SetInt ("currentlevel4", 1);
						CountDownTimer4.instance.counterValue = 30*60;
						CountDownTimer4.instance.activatetimer = true;
						PlayerPrefs.SetInt ("tempCustBtn2", 1);

						PlayerPrefs.SetInt ("customizewatchadtimer", 30 * 60);
						PlayerPrefs.SetString ("sysStringcustomizewatchad", System.DateTime.Now.ToBinary ().ToString ());

					} else if (PlayerPrefs.GetInt ("tempCustBtn3") == 0) {
						PlayerPrefs.SetInt ("customizeShowAdBtn", 0);
						PlayerPrefs.SetInt ("currentlevel5", 1);
						CountDownTimer4.instance.counterValue = 30*60;
						CountDownTimer4.instance.activatetimer = true;
						PlayerPrefs.SetInt ("tempCustBtn3", 1);

						PlayerPrefs.SetInt ("customizewatchadtimer", 30 * 60);
						PlayerPrefs.SetString ("sysStringcustomizewatchad", System.DateTime.Now.ToBinary ().ToString ());

					} else if (PlayerPrefs.GetInt ("tempCustBtn4") == 0) {
						PlayerPrefs.SetInt ("customizeShowAdBtn", 0);
						PlayerPrefs.SetInt ("currentlevel6", 1);
						CountDownTimer4.instance.counterValue = 30*60;
						CountDownTimer4.instance.activatetimer = true;
						PlayerPrefs.SetInt ("tempCustBtn4", 1);
						
						PlayerPrefs.SetInt ("customizewatchadtimer", 30 * 60);
						PlayerPrefs.SetString ("sysStringcustomizewatchad", System.DateTime.Now.ToBinary ().ToString ());

					} else if (PlayerPrefs.GetInt ("tempCustBtn5") == 0) {
						PlayerPrefs.SetInt ("customizeShowAdBtn", 0);
						PlayerPrefs.SetInt ("currentlevel7", 1);
						CountDownTimer4.instance.counterValue = 30*60;
						CountDownTimer4.instance.activatetimer = true;
						PlayerPrefs.SetInt ("tempCustBtn5", 1);
						
						PlayerPrefs.SetInt ("customizewatchadtimer", 30 * 60);
						PlayerPrefs.SetString ("sysStringcustomizewatchad", System.DateTime.Now.ToBinary ().ToString ());

					} else if (PlayerPrefs.GetInt ("tempCustBtn6") == 0) {
						PlayerPrefs.SetInt ("customizeShowAdBtn", 0);
						PlayerPrefs.SetInt ("currentlevel8", 1);
						CountDownTimer4.instance.counterValue = 30*60;
						CountDownTimer4.instance.activatetimer = true;
						PlayerPrefs.SetInt ("tempCustBtn6", 1);

						PlayerPrefs.SetInt ("customizewatchadtimer", 30 * 60);
						PlayerPrefs.SetString ("sysStringcustomizewatchad", System.DateTime.Now.ToBinary ().ToString ());

					} else if (PlayerPrefs.GetInt ("tempCustBtn7") == 0) {
						PlayerPrefs.SetInt ("customizeShowAdBtn", 0);
						PlayerPrefs.SetInt ("currentlevel9", 1);
						CountDownTimer4.instance.counterValue = 30*60;
						CountDownTimer4.instance.activatetimer = true;
						PlayerPrefs.SetInt ("tempCustBtn7", 1);

						PlayerPrefs.SetInt ("customizewatchadtimer", 30 * 60);
						PlayerPrefs.SetString ("sysStringcustomizewatchad", System.DateTime.Now.ToBinary ().ToString ());

					} else if (PlayerPrefs.GetInt ("tempCustBtn8") == 0) {
						PlayerPrefs.SetInt ("customizeShowAdBtn", 0);
						PlayerPrefs.SetInt ("currentlevel10", 1);
						CountDownTimer4.instance.counterValue = 30*60;
						CountDownTimer4.instance.activatetimer = true;
						PlayerPrefs.SetInt ("tempCustBtn8", 1);

						PlayerPrefs.SetInt ("customizewatchadtimer", 30 * 60);
						PlayerPrefs.SetString ("sysStringcustomizewatchad", System.DateTime.Now.ToBinary ().ToString ());

					} else if (PlayerPrefs.GetInt ("tempCustBtn9") == 0) {
						PlayerPrefs.SetInt ("customizeShowAdBtn", 0);
						PlayerPrefs.SetInt ("currentlevel11", 1);
						CountDownTimer4.instance.counterValue = 30*60;
						CountDownTimer4.instance.activatetimer = true;
						PlayerPrefs.SetInt ("tempCustBtn9", 1);

						PlayerPrefs.SetInt ("customizewatchadtimer", 30 * 60);
						PlayerPrefs.SetString ("sysStringcustomizewatchad", System.DateTime.Now.ToBinary ().ToString ());

					} else if (PlayerPrefs.GetInt ("tempCustBtn10") == 0) {
						PlayerPrefs.SetInt ("customizeShowAdBtn", 0);
						PlayerPrefs.SetInt ("currentlevel12", 1);
						CountDownTimer4.instance.counterValue = 30*60;
						CountDownTimer4.instance.activatetimer = true;
						PlayerPrefs.SetInt ("tempCustBtn10", 1);
						
						PlayerPrefs.SetInt ("customizewatchadtimer", 30 * 60);
						PlayerPrefs.SetString ("sysStringcustomizewatchad", System.DateTime.Now.ToBinary ().ToString ());

					} else if (PlayerPrefs.GetInt ("tempCustBtn11") == 0) {
						PlayerPrefs.SetInt ("customizeShowAdBtn", 0);
						PlayerPrefs.SetInt ("currentlevel13", 1);
						CountDownTimer4.instance.counterValue = 30*60;
						CountDownTimer4.instance.activatetimer = true;
						PlayerPrefs.SetInt ("tempCustBtn11", 1);
						
						PlayerPrefs.SetInt ("customizewatchadtimer", 30 * 60);
						PlayerPrefs.SetString ("sysStringcustomizewatchad", System.DateTime.Now.ToBinary ().ToString ());

					} else if (PlayerPrefs.GetInt ("tempCustBtn12") == 0) {
						PlayerPrefs.SetInt ("customizeShowAdBtn", 0);
						PlayerPrefs.SetInt ("currentlevel14", 1);
						CountDownTimer4.instance.counterValue = 30*60;
						CountDownTimer4.instance.activatetimer = true;
						PlayerPrefs.SetInt ("tempCustBtn12", 1);
						
						PlayerPrefs.SetInt ("customizewatchadtimer", 30 * 60);
						PlayerPrefs.SetString ("sysStringcustomizewatchad", System.DateTime.Now.ToBinary ().ToString ());

					} else if (PlayerPrefs.GetInt ("tempCustBtn13") == 0) {
						PlayerPrefs.SetInt ("customizeShowAdBtn", 0);
						PlayerPrefs.SetInt ("currentlevel15", 1);
						CountDownTimer4.instance.counterValue = 30*60;
						CountDownTimer4.instance.activatetimer = true;
						PlayerPrefs.SetInt ("tempCustBtn13", 1);
						
						PlayerPrefs.SetInt ("customizewatchadtimer", 30 * 60);
						PlayerPrefs.SetString ("sysStringcustomizewatchad", System.DateTime.Now.ToBinary ().ToString ());

					} else if (PlayerPrefs.GetInt ("tempCustBtn14") == 0) {
						PlayerPrefs.SetInt ("customizeShowAdBtn", 0);
						PlayerPrefs.SetInt ("currentlevel16", 1);
						CountDownTimer4.instance.counterValue = 30*60;
						CountDownTimer4.instance.activatetimer = true;
						PlayerPrefs.SetInt ("tempCustBtn14", 1);
						
						PlayerPrefs.SetInt ("customizewatchadtimer", 30 * 60);
						PlayerPrefs.SetString ("sysStringcustomizewatchad", System.DateTime.Now.ToBinary ().ToString ());

					} else if (PlayerPrefs.GetInt ("tempCustBtn15") == 0) {
						PlayerPrefs.SetInt ("customizeShowAdBtn", 0);
						PlayerPrefs.SetInt ("currentlevel17", 1);
						CountDownTimer4.instance.counterValue = 30*60;
						CountDownTimer4.instance.activatetimer = true;
						PlayerPrefs.SetInt ("tempCustBtn15", 1);

						PlayerPrefs.SetInt ("customizewatchadtimer", 30 * 60);
						PlayerPrefs.SetString ("sysStringcustomizewatchad", System.DateTime.Now.ToBinary ().ToString ());

					} else if (PlayerPrefs.GetInt ("tempCustBtn16") == 0) {
						PlayerPrefs.SetInt ("customizeShowAdBtn", 0);
						PlayerPrefs.SetInt ("currentlevel18", 1);
						CountDownTimer4.instance.counterValue = 30*60;
						CountDownTimer4.instance.activatetimer = true;
						PlayerPrefs.SetInt ("tempCustBtn16", 1);

						PlayerPrefs.SetInt ("customizewatchadtimer", 30 * 60);
						PlayerPrefs.SetString ("sysStringcustomizewatchad", System.DateTime.Now.ToBinary ().ToString ());

					} else if (PlayerPrefs.GetInt ("tempCustBtn17") == 0) {
						PlayerPrefs.SetInt ("customizeShowAdBtn", 0);
						PlayerPrefs.SetInt ("currentlevel19", 1);
						CountDownTimer4.instance.counterValue = 30*60;
						CountDownTimer4.instance.activatetimer = true;
						PlayerPrefs.SetInt ("tempCustBtn17", 1);

						PlayerPrefs.SetInt ("customizewatchadtimer", 30 * 60);
						PlayerPrefs.SetString ("sysStringcustomizewatchad", System.DateTime.Now.ToBinary ().ToString ());

					} else if (PlayerPrefs.GetInt ("tempCustBtn18") == 0) {
						PlayerPrefs.SetInt ("customizeShowAdBtn", 0);
						PlayerPrefs.SetInt ("currentlevel20", 1);
						CountDownTimer4.instance.counterValue = 30*60;
						CountDownTimer4.instance.activatetimer = true;
						PlayerPrefs.SetInt ("tempCustBtn18", 1);
						
						PlayerPrefs.SetInt ("customizewatchadtimer", 30 * 60);
						PlayerPrefs.SetString ("sysStringcustomizewatchad", System.DateTime.Now.ToBinary ().ToString ());

					} else if (PlayerPrefs.GetInt ("tempCustBtn19") == 0) {
						PlayerPrefs.SetInt ("customizeShowAdBtn", 0);
						PlayerPrefs.SetInt ("currentlevel21", 1);
						CountDownTimer4.instance.counterValue = 30*60;
						CountDownTimer4.instance.activatetimer = true;
						PlayerPrefs.SetInt ("tempCustBtn19", 1);
						
						PlayerPrefs.SetInt ("customizewatchadtimer", 30 * 60);
						PlayerPrefs.SetString ("sysStringcustomizewatchad", System.DateTime.Now.ToBinary ().ToString ());

					} else if (PlayerPrefs.GetInt ("tempCustBtn20") == 0) {
						PlayerPrefs.SetInt ("customizeShowAdBtn", 0);
						PlayerPrefs.SetInt ("currentlevel22", 1);
						CountDownTimer4.instance.counterValue = 30*60;
						CountDownTimer4.instance.activatetimer = true;
						PlayerPrefs.SetInt ("tempCustBtn20", 1);

						PlayerPrefs.SetInt ("customizewatchadtimer", 30 * 60);
						PlayerPrefs.SetString ("sysStringcustomizewatchad", System.DateTime.Now.ToBinary ().ToString ());

					} else if (PlayerPrefs.GetInt ("tempCustBtn21") == 0) {
						PlayerPrefs.SetInt ("customizeShowAdBtn", 0);
						PlayerPrefs.SetInt ("currentlevel23", 1);
						CountDownTimer4.instance.counterValue = 30*60;
						CountDownTimer4.instance.activatetimer = true;
						PlayerPrefs.SetInt ("tempCustBtn21", 1);

						PlayerPrefs.SetInt ("customizewatchadtimer", 30 * 60);
						PlayerPrefs.SetString ("sysStringcustomizewatchad", System.DateTime.Now.ToBinary ().ToString ());

					} else if (PlayerPrefs.GetInt ("tempCustBtn22") == 0) {
						PlayerPrefs.SetInt ("customizeShowAdBtn", 0);
						PlayerPrefs.SetInt ("currentlevel24", 1);
						CountDownTimer4.instance.counterValue = 30*60;
						CountDownTimer4.instance.activatetimer = true;
						PlayerPrefs.SetInt ("tempCustBtn22", 1);
						
						PlayerPrefs.SetInt ("customizewatchadtimer", 30 * 60);
						PlayerPrefs.SetString ("sysStringcustomizewatchad", System.DateTime.Now.ToBinary ().ToString ());

					} else if (PlayerPrefs.GetInt ("tempCustBtn23") == 0) {
						PlayerPrefs.SetInt ("customizeShowAdBtn", 0);
						PlayerPrefs.SetInt ("currentlevel25", 1);
						CountDownTimer4.instance.counterValue = 30*60;
						CountDownTimer4.instance.activatetimer = true;
						PlayerPrefs.SetInt ("tempCustBtn23", 1);
						
						PlayerPrefs.SetInt ("customizewatchadtimer", 30 * 60);
						PlayerPrefs.SetString ("sysStringcustomizewatchad", System.DateTime.Now.ToBinary ().ToString ());

					} else if (PlayerPrefs.GetInt ("tempCustBtn24") == 0) {
						PlayerPrefs.SetInt ("customizeShowAdBtn", 0);
						PlayerPrefs.SetInt ("currentlevel26", 1);
						CountDownTimer4.instance.counterValue = 30*60;
						CountDownTimer4.instance.activatetimer = true;
						PlayerPrefs.SetInt ("tempCustBtn24", 1);

						PlayerPrefs.SetInt ("customizewatchadtimer", 30 * 60);
						PlayerPrefs.SetString ("sysStringcustomizewatchad", System.DateTime.Now.ToBinary ().ToString ());

					} else if (PlayerPrefs.GetInt ("tempCustBtn25") == 0) {
						PlayerPrefs.SetInt ("customizeShowAdBtn", 0);
						PlayerPrefs.SetInt ("currentlevel27", 1);
						CountDownTimer4.instance.counterValue = 30*60;
						CountDownTimer4.instance.activatetimer = true;
						PlayerPrefs.SetInt ("tempCustBtn25", 1);

						PlayerPrefs.SetInt ("customizewatchadtimer", 30 * 60);
						PlayerPrefs.SetString ("sysStringcustomizewatchad", System.DateTime.Now.ToBinary ().ToString ());

					} else if (PlayerPrefs.GetInt ("tempCustBtn26") == 0) {
						PlayerPrefs.SetInt ("customizeShowAdBtn", 0);
						PlayerPrefs.SetInt ("currentlevel28", 1);
						CountDownTimer4.instance.counterValue = 30*60;
						CountDownTimer4.instance.activatetimer = true;
						PlayerPrefs.SetInt ("tempCustBtn26", 1);

						PlayerPrefs.SetInt ("customizewatchadtimer", 30 * 60);
						PlayerPrefs.SetString ("sysStringcustomizewatchad", System.DateTime.Now.ToBinary ().ToString ());

					} else if (PlayerPrefs.GetInt ("tempCustBtn27") == 0) {
						PlayerPrefs.SetInt ("customizeShowAdBtn", 0);
						PlayerPrefs.SetInt ("currentlevel29", 1);
						CountDownTimer4.instance.counterValue = 30*60;
						CountDownTimer4.instance.activatetimer = true;
						PlayerPrefs.SetInt ("tempCustBtn27", 1);

						PlayerPrefs.SetInt ("customizewatchadtimer", 30 * 60);
						PlayerPrefs.SetString ("sysStringcustomizewatchad", System.DateTime.Now.ToBinary ().ToString ());

					} else if (PlayerPrefs.GetInt ("tempCustBtn28") == 0) {
						PlayerPrefs.SetInt ("customizeShowAdBtn", 0);
						PlayerPrefs.SetInt ("currentlevel30", 1);
						CountDownTimer4.instance.counterValue = 30*60;
						CountDownTimer4.instance.activatetimer = true;
						PlayerPrefs.SetInt ("tempCustBtn28", 1);

						PlayerPrefs.SetInt ("customizewatchadtimer", 30 * 60);
						PlayerPrefs.SetString ("sysStringcustomizewatchad", System.DateTime.Now.ToBinary ().ToString ());

					} else if (PlayerPrefs.GetInt ("tempCustBtn29") == 0) {
						PlayerPrefs.SetInt ("customizeShowAdBtn", 0);
						PlayerPrefs.SetInt ("currentlevel31", 1);
						CountDownTimer4.instance.counterValue = 30*60;
						CountDownTimer4.instance.activatetimer = true;
						PlayerPrefs.SetInt ("tempCustBtn29", 1);

						PlayerPrefs.SetInt ("customizewatchadtimer", 30 * 60);
						PlayerPrefs.SetString ("sysStringcustomizewatchad", System.DateTime.Now.ToBinary ().ToString ());

					} else if (PlayerPrefs.GetInt ("tempCustBtn30") == 0) {
						PlayerPrefs.SetInt ("customizeShowAdBtn", 0);
						PlayerPrefs.SetInt ("currentlevel32", 1);
						CountDownTimer4.instance.counterValue = 30*60;
						CountDownTimer4.instance.activatetimer = true;
						PlayerPrefs.SetInt ("tempCustBtn30", 1);

						PlayerPrefs.SetInt ("customizewatchadtimer", 30 * 60);
						PlayerPrefs.SetString ("sysStringcustomizewatchad", System.DateTime.Now.ToBinary ().ToString ());

					} else if (PlayerPrefs.GetInt ("tempCustBtn31") == 0) {
						PlayerPrefs.SetInt ("customizeShowAdBtn", 0);
						PlayerPrefs.SetInt ("currentlevel33", 1);
						CountDownTimer4.instance.counterValue = 30*60;
						CountDownTimer4.instance.activatetimer = true;
						PlayerPrefs.SetInt ("tempCustBtn31", 1);
						
						PlayerPrefs.SetInt ("customizewatchadtimer", 30 * 60);
						PlayerPrefs.SetString ("sysStringcustomizewatchad", System.DateTime.Now.ToBinary ().ToString ());

					} else if (PlayerPrefs.GetInt ("tempCustBtn32") == 0) {
						PlayerPrefs.SetInt ("customizeShowAdBtn", 0);
						PlayerPrefs.SetInt ("currentlevel34", 1);
						CountDownTimer4.instance.counterValue = 30*60;
						CountDownTimer4.instance.activatetimer = true;
						PlayerPrefs.SetInt ("tempCustBtn32", 1);
						
						PlayerPrefs.SetInt ("customizewatchadtimer", 30 * 60);
						PlayerPrefs.SetString ("sysStringcustomizewatchad", System.DateTime.Now.ToBinary ().ToString ());

					} else if (PlayerPrefs.GetInt ("tempCustBtn33") == 0) {
						PlayerPrefs.SetInt ("customizeShowAdBtn", 0);
						PlayerPrefs.SetInt ("currentlevel35", 1);
						CountDownTimer4.instance.counterValue = 30*60;
						CountDownTimer4.instance.activatetimer = true;
						PlayerPrefs.SetInt ("tempCustBtn33", 1);
						
						PlayerPrefs.SetInt ("customizewatchadtimer", 30 * 60);
						PlayerPrefs.SetString ("sysStringcustomizewatchad", System.DateTime.Now.ToBinary ().ToString ());

					} else if (PlayerPrefs.GetInt ("tempCustBtn34") == 0) {
						PlayerPrefs.SetInt ("customizeShowAdBtn", 0);
						PlayerPrefs.SetInt ("currentlevel36", 1);
						CountDownTimer4.instance.counterValue = 30*60;
						CountDownTimer4.instance.activatetimer = true;
						PlayerPrefs.SetInt ("tempCustBtn34", 1);

						PlayerPrefs.SetInt ("customizewatchadtimer", 30 * 60);
						PlayerPrefs.SetString ("sysStringcustomizewatchad", System.DateTime.Now.ToBinary ().ToString ());

					} else if (PlayerPrefs.GetInt ("tempCustBtn35") == 0) {
						PlayerPrefs.SetInt ("customizeShowAdBtn", 0);
						PlayerPrefs.SetInt ("currentlevel37", 1);
						CountDownTimer4.instance.counterValue = 30*60;
						CountDownTimer4.instance.activatetimer = true;
						PlayerPrefs.SetInt ("tempCustBtn35", 1);

						PlayerPrefs.SetInt ("customizewatchadtimer", 30 * 60);
						PlayerPrefs.SetString ("sysStringcustomizewatchad", System.DateTime.Now.ToBinary ().ToString ());

					} else if (PlayerPrefs.GetInt ("tempCustBtn36") == 0) {
						PlayerPrefs.SetInt ("customizeShowAdBtn", 0);
						PlayerPrefs.SetInt ("currentlevel38", 1);
						CountDownTimer4.instance.counterValue = 30*60;
						CountDownTimer4.instance.activatetimer = true;
						PlayerPrefs.SetInt ("tempCustBtn36", 1);

						PlayerPrefs.SetInt ("customizewatchadtimer", 30 * 60);
						PlayerPrefs.SetString ("sysStringcustomizewatchad", System.DateTime.Now.ToBinary ().ToString ());

					} else if (PlayerPrefs.GetInt ("tempCustBtn37") == 0) {
						PlayerPrefs.SetInt ("customizeShowAdBtn", 0);
						PlayerPrefs.SetInt ("currentlevel39", 1);
						CountDownTimer4.instance.counterValue = 30*60;
						CountDownTimer4.instance.activatetimer = true;
						PlayerPrefs.SetInt ("tempCustBtn37", 1);
						
						PlayerPrefs.SetInt ("customizewatchadtimer", 30 * 60);
						PlayerPrefs.SetString ("sysStringcustomizewatchad", System.DateTime.Now.ToBinary ().ToString ());

					} else if (PlayerPrefs.GetInt ("tempCustBtn38") == 0) {
						PlayerPrefs.SetInt ("customizeShowAdBtn", 0);
						PlayerPrefs.SetInt ("currentlevel40", 1);
						CountDownTimer4.instance.counterValue = 30*60;
						CountDownTimer4.instance.activatetimer = true;
						PlayerPrefs.SetInt ("tempCustBtn38", 1);
						
						PlayerPrefs.SetInt ("customizewatchadtimer", 30 * 60);
						PlayerPrefs.SetString ("sysStringcustomizewatchad", System.DateTime.Now.ToBinary ().ToString ());

					} else if (PlayerPrefs.GetInt ("tempCustBtn39") == 0) {
						PlayerPrefs.SetInt ("customizeShowAdBtn", 0);
						PlayerPrefs.SetInt ("currentlevel41", 1);
						CountDownTimer4.instance.counterValue = 30*60;
						CountDownTimer4.instance.activatetimer = true;
						PlayerPrefs.SetInt ("tempCustBtn39", 1);

						PlayerPrefs.SetInt ("customizewatchadtimer", 30 * 60);
						PlayerPrefs.SetString ("sysStringcustomizewatchad", System.DateTime.Now.ToBinary ().ToString ());

					} else if (PlayerPrefs.GetInt ("tempCustBtn40") == 0) {
						PlayerPrefs.SetInt ("customizeShowAdBtn", 0);
						PlayerPrefs.SetInt ("currentlevel42", 1);
						CountDownTimer4.instance.counterValue = 30*60;
						CountDownTimer4.instance.activatetimer = true;
						PlayerPrefs.SetInt ("tempCustBtn40", 1);
						
						PlayerPrefs.SetInt ("customizewatchadtimer", 30 * 60);
						PlayerPrefs.SetString ("sysStringcustomizewatchad", System.DateTime.Now.ToBinary ().ToString ());

					}

					// Every element of customizeShowAdObjects is hidden, whichever slot, if any,
					// was unlocked.
					for (int abt = 0; abt < customizeShowAdObjects.Length; abt++) {
						customizeShowAdObjects [abt].SetActive (false);
					}

					// The customize popup is opened and earthPropsActivate runs after the new
					// "currentlevel" key is written, so it sees the unlocked item.
					customizePopup.SetActive (true);
					earthPropsActivate ();

					adBufferTimer = 0;
					Customizevideobool = false;
				}

				// The farm earnings are collected with a bonus, and the farm is then reset.
				// "earnedvalue" is read many times in this block, and it is cleared only at the
				// end. All reads must stay above that reset.
				if (magicBallVideoFarmbool) {
					farm.SetActive (false);

					// When "bongBarValue1" is positive, collectFarmmynumber3 is set to earnedvalue
					// × "bongPercentageValue1" ÷ 100, truncated. Example: 500 × 20 ÷ 100 = 100.
					// Otherwise the field keeps its current value, which is still added in the
					// sums below.
					if (PlayerPrefs.GetInt ("bongBarValue1") > 0) {
						// The int percentage is turned into a string and parsed, so that both
						// multiplication operands are BigInteger.
						System.Numerics.BigInteger bongvalue = System.Numerics.BigInteger.Multiply (System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("earnedvalue")), System.Numerics.BigInteger.Parse (PlayerPrefs.GetInt ("bongPercentageValue1").ToString ()));
						collectFarmmynumber3 = System.Numerics.BigInteger.Divide (bongvalue, 100);
					}

					// "earnedvalue" is added twice, so the score grows by 2 × earned + bonus.
					// Example: gamescore 1000, earned 500 and bonus 100 give 2100.
					BigInteger c = System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) + System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("earnedvalue")) + collectFarmmynumber3 + System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("earnedvalue"));

					PlayerPrefs.SetString ("gamescore", c.ToString ());

					if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
						gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
					} else {
						gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
					}

					// "levelindicate" grows by twice the earnings, capped at twice
					// "totalcapacity". Example: earned 500 with capacity 300 adds 600; earned 200
					// with capacity 300 adds 400.
					if (System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("earnedvalue")) >= System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("totalcapacity"))) {
						tempindicateearth = System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("totalcapacity")) + System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("levelindicate")) + System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("totalcapacity"));

						PlayerPrefs.SetString ("levelindicate", tempindicateearth.ToString ());
					} else {
						tempindicateearth = System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("earnedvalue")) + System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("levelindicate")) + System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("earnedvalue"));

						PlayerPrefs.SetString ("levelindicate", tempindicateearth.ToString ());
					}

					// Seven mission checks compare this collection's "earnedvalue" with thresholds
					// that rise from 70000 upward. Each check also needs the previous mission
					// completed, its own completedN key still 0, and "missionNexttimerbuffer" zero
					// or less.
					if (System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("earnedvalue")) >= System.Numerics.BigInteger.Parse ("70000") && PlayerPrefs.GetInt ("completed16") == 0 && PlayerPrefs.GetInt ("completedmission5") == 1 && PlayerPrefs.GetInt ("missionNexttimerbuffer") <= 0) {

						PlayerPrefs.SetInt ("completedmission6task2", 1);
						missionPopup.SetActive (true);
						missionPopupLabel.gameObject.GetComponent<Localize> ().Term = "Mission/mission6task2";
						StartCoroutine (missionPopupClose (3.0f));
						// Setting completedN makes each threshold pay once. If several qualify in
						// one call, each one writes its keys and starts the coroutine again, and
						// the label keeps the last term set.
						PlayerPrefs.SetInt ("completed16", 1);
					}


					if (System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("earnedvalue")) >= System.Numerics.BigInteger.Parse ("10000000000000") && PlayerPrefs.GetInt ("completed39") == 0 && PlayerPrefs.GetInt ("completedmission13") == 1 && PlayerPrefs.GetInt ("missionNexttimerbuffer") <= 0) {

						PlayerPrefs.SetInt ("completedmission14task1", 1);
						missionPopup.SetActive (true);
						missionPopupLabel.gameObject.GetComponent<Localize> ().Term = "Mission/mission14task1";
						StartCoroutine (missionPopupClose (3.0f));
						PlayerPrefs.SetInt ("completed39", 1);
					}


					if (System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("earnedvalue")) >= System.Numerics.BigInteger.Parse ("10000000000000000") && PlayerPrefs.GetInt ("completed51") == 0 && PlayerPrefs.GetInt ("completedmission17") == 1 && PlayerPrefs.GetInt ("missionNexttimerbuffer") <= 0) {

						PlayerPrefs.SetInt ("completedmission18task1", 1);
						missionPopup.SetActive (true);
						missionPopupLabel.gameObject.GetComponent<Localize> ().Term = "Mission/mission18task1";
						StartCoroutine (missionPopupClose (3.0f));
						PlayerPrefs.SetInt ("completed51", 1);
					}


					if (System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("earnedvalue")) >= System.Numerics.BigInteger.Parse ("1000000000000000000") && PlayerPrefs.GetInt ("completed63") == 0 && PlayerPrefs.GetInt ("completedmission21") == 1 && PlayerPrefs.GetInt ("missionNexttimerbuffer") <= 0) {

						PlayerPrefs.SetInt ("completedmission22task1", 1);
						missionPopup.SetActive (true);
						missionPopupLabel.gameObject.GetComponent<Localize> ().Term = "Mission/mission22task1";
						StartCoroutine (missionPopupClose (3.0f));
						PlayerPrefs.SetInt ("completed63", 1);
					}


					if (System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("earnedvalue")) >= System.Numerics.BigInteger.Parse ("10000000000000000000000") && PlayerPrefs.GetInt ("completed77") == 0 && PlayerPrefs.GetInt ("completedmission25") == 1 && PlayerPrefs.GetInt ("missionNexttimerbuffer") <= 0) {

						PlayerPrefs.SetInt ("completedmission26task3", 1);
						missionPopup.SetActive (true);
						missionPopupLabel.gameObject.GetComponent<Localize> ().Term = "Mission/mission26task3";
						StartCoroutine (missionPopupClose (3.0f));
						PlayerPrefs.SetInt ("completed77", 1);
					}


					if (System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("earnedvalue")) >= System.Numerics.BigInteger.Parse ("100000000000000000000000") && PlayerPrefs.GetInt ("completed79") == 0 && PlayerPrefs.GetInt ("completedmission26") == 1 && PlayerPrefs.GetInt ("missionNexttimerbuffer") <= 0) {

						PlayerPrefs.SetInt ("completedmission27task2", 1);
						missionPopup.SetActive (true);
						missionPopupLabel.gameObject.GetComponent<Localize> ().Term = "Mission/mission27task2";
						StartCoroutine (missionPopupClose (3.0f));
						PlayerPrefs.SetInt ("completed79", 1);
					}


					if (System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("earnedvalue")) >= System.Numerics.BigInteger.Parse ("500000000000000000000000") && PlayerPrefs.GetInt ("completed87") == 0 && PlayerPrefs.GetInt ("completedmission29") == 1 && PlayerPrefs.GetInt ("missionNexttimerbuffer") <= 0) {

						PlayerPrefs.SetInt ("completedmission30task1", 1);
						missionPopup.SetActive (true);
						missionPopupLabel.gameObject.GetComponent<Localize> ().Term = "Mission/mission30task1";
						StartCoroutine (missionPopupClose (3.0f));
						PlayerPrefs.SetInt ("completed87", 1);
					}


					if (System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("earnedvalue")) >= System.Numerics.BigInteger.Parse ("100000000000000000000000000") && PlayerPrefs.GetInt ("completed98") == 0 && PlayerPrefs.GetInt ("completedmission32") == 1 && PlayerPrefs.GetInt ("missionNexttimerbuffer") <= 0) {

						PlayerPrefs.SetInt ("completedmission33task3", 1);
						missionPopup.SetActive (true);
						missionPopupLabel.gameObject.GetComponent<Localize> ().Term = "Mission/mission33task3";
						StartCoroutine (missionPopupClose (3.0f));
						PlayerPrefs.SetInt ("completed98", 1);
					}

					// The operation labels are refreshed after the score and "levelindicate" are
					// updated, and before the earnings are zeroed.
					commonlabeloperationvalues ();

					watchAdpopup.SetActive (true);

					// The popup amount is recomputed as 2 × earned + bonus. This matches the
					// increase added to the score above, because "earnedvalue" has not yet been
					// reset.
					BigInteger d = System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("earnedvalue")) + collectFarmmynumber3 + System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("earnedvalue"));

					watchAdpopupLabel.text = "$ " + Calculations (d.ToString ());

					// These lines reset the farm: timer counter to 0, "farmtime" to 0, earnings to
					// "0", and a fresh "sysString" timestamp. They must stay after every read of
					// "earnedvalue", or the reward and mission checks would see zero.
					CountDownTimer.instance.counterValue = 0;
					PlayerPrefs.SetInt ("farmtime", 0);

					PlayerPrefs.SetString ("earnedvalue", "0");
					PlayerPrefs.SetString ("sysString", System.DateTime.Now.ToBinary ().ToString ());

					adBufferTimer = 0;
					magicBallVideoFarmbool = false;
				}

				// This reveals the FBI card that was drawn and fills the penalty labels. Only card
				// values 1, 4 and 5 are handled. Any other value leaves the cards and labels
				// unchanged, but still shows WatchAdRewardfbiReduced and sets fbiearthReducedbool.
				if (magicBallVideofbiearthReducedbool) {
					// Card value v sets fbicards[v-1] and also slot 5 to the sprite named v.
					if (fbiCardvalue == 1) {
						fbicards [0].spriteName = "1";
						fbicards [5].spriteName = "1";


						fbiPenality.SetActive (true);
						fbiWildcards.SetActive (true);
						fbiReward.SetActive (false);
						fbiFreetogo.SetActive (false);

						// CommonfbiWildcards runs after the wildcard panel is activated, and
						// before its labels are set here.
						CommonfbiWildcards ();

						FBIScene2Label.gameObject.GetComponent<Localize> ().Term = "FBI/guilty";

						// The penalty is 35% of gamescore and 35% of territorytotal, both
						// truncated. Example: 1000 and "200" give 350 and 70. The amounts are only
						// displayed, with a minus sign; nothing here subtracts them from the
						// score.
						BigInteger mymynumber = System.Numerics.BigInteger.Multiply (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")), 35);
						BigInteger mymynumber2 = System.Numerics.BigInteger.Divide (mymynumber, 100);

						BigInteger mymynumber5 = System.Numerics.BigInteger.Multiply (BigInteger.Parse (territorytotal), 35);
						BigInteger mymynumber6 = System.Numerics.BigInteger.Divide (mymynumber5, 100);

						// The two amounts are separated by three newlines in one label.
						fbiPenalityLabel.text = "-" + Calculations (mymynumber2.ToString ()) + "\n\n\n-" + Calculations (mymynumber6.ToString ());


						fbiWildcardsLabel.gameObject.GetComponent<Localize> ().Term = "FBI/5wildcards";
						// This shows how many wildcards are owned, next to the wildcard cost term
						// chosen just above.
						fbiWildcardsYouOwnLabel.text = PlayerPrefs.GetInt ("wildcards").ToString ();



						// "trackfbi1" records that this outcome was shown. Cards 4 and 5 set their
						// own keys.
						PlayerPrefs.SetInt ("trackfbi1", 1);

					}
					// Card 4 uses the same layout as card 1, with a 10% penalty. Example: 1000
					// gives 100. The cost term is "FBI/2wildcards".
					if (fbiCardvalue == 4) {
						fbicards [3].spriteName = "4";
						fbicards [5].spriteName = "4";


						fbiPenality.SetActive (true);
						fbiWildcards.SetActive (true);
						fbiReward.SetActive (false);
						fbiFreetogo.SetActive (false);


						CommonfbiWildcards ();

						FBIScene2Label.gameObject.GetComponent<Localize> ().Term = "FBI/plea";

						BigInteger mymynumber = System.Numerics.BigInteger.Multiply (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")), 10);
						BigInteger mymynumber2 = System.Numerics.BigInteger.Divide (mymynumber, 100);

						BigInteger mymynumber5 = System.Numerics.BigInteger.Multiply (BigInteger.Parse (territorytotal), 10);
						BigInteger mymynumber6 = System.Numerics.BigInteger.Divide (mymynumber5, 100);

						fbiPenalityLabel.text = "-" + Calculations (mymynumber2.ToString ()) + "\n\n\n-" + Calculations (mymynumber6.ToString ());


						fbiWildcardsLabel.gameObject.GetComponent<Localize> ().Term = "FBI/2wildcards";
						fbiWildcardsYouOwnLabel.text = PlayerPrefs.GetInt ("wildcards").ToString ();


						PlayerPrefs.SetInt ("trackfbi4", 1);
					}
					// Card 5 uses the same layout as card 1, with a 20% penalty. Example: 1000
					// gives 200. The cost term is "FBI/3wildcards".
					if (fbiCardvalue == 5) {
						fbicards [4].spriteName = "5";
						fbicards [5].spriteName = "5";


						fbiPenality.SetActive (true);
						fbiWildcards.SetActive (true);
						fbiReward.SetActive (false);
						fbiFreetogo.SetActive (false);


						CommonfbiWildcards ();

						FBIScene2Label.gameObject.GetComponent<Localize> ().Term = "FBI/seize";

						BigInteger mymynumber = System.Numerics.BigInteger.Multiply (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")), 20);
						BigInteger mymynumber2 = System.Numerics.BigInteger.Divide (mymynumber, 100);

						BigInteger mymynumber5 = System.Numerics.BigInteger.Multiply (BigInteger.Parse (territorytotal), 20);
						BigInteger mymynumber6 = System.Numerics.BigInteger.Divide (mymynumber5, 100);

						fbiPenalityLabel.text = "-" + Calculations (mymynumber2.ToString ()) + "\n\n\n-" + Calculations (mymynumber6.ToString ());

						fbiWildcardsLabel.gameObject.GetComponent<Localize> ().Term = "FBI/3wildcards";
						fbiWildcardsYouOwnLabel.text = PlayerPrefs.GetInt ("wildcards").ToString ();

						PlayerPrefs.SetInt ("trackfbi5", 1);

					}

					WatchAdRewardfbiReduced.SetActive (true);
					// fbiearthReducedbool is a different field from the magicBallVideo flag
					// cleared below. It is set to true here even when no card branch matched.
					fbiearthReducedbool = true;

					adBufferTimer = 0;
					magicBallVideofbiearthReducedbool = false;
				}


				// Only card value 2 is handled here. It shows the reward panel instead of the
				// penalty and wildcard panels. Other values still show WatchAdRewardfbiDouble and
				// set fbiearthDoublebool.
				if (magicBallVideofbiearthDoublebool) {


					if (fbiCardvalue == 2) {
						fbicards [1].spriteName = "2";
						fbicards [5].spriteName = "2";


						fbiPenality.SetActive (false);
						fbiWildcards.SetActive (false);
						fbiReward.SetActive (true);
						fbiFreetogo.SetActive (false);

						FBIScene2Label.gameObject.GetComponent<Localize> ().Term = "FBI/miracle";

						// The reward is 50% of gamescore and 50% of territorytotal, truncated.
						// Example: 1000 gives 500. It is only displayed here, with a plus sign;
						// the score is not changed.
						BigInteger mymynumber = System.Numerics.BigInteger.Multiply (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")), 50);
						BigInteger mymynumber2 = System.Numerics.BigInteger.Divide (mymynumber, 100);

						BigInteger mymynumber5 = System.Numerics.BigInteger.Multiply (BigInteger.Parse (territorytotal), 50);
						BigInteger mymynumber6 = System.Numerics.BigInteger.Divide (mymynumber5, 100);

						fbiPenalityLabel.text = "+" + Calculations (mymynumber2.ToString ()) + "\n\n\n+" + Calculations (mymynumber6.ToString ());

						// The same text goes to fbiPenalityLabel and to fbiclaimRewardlabel, so
						// both panels show matching figures.
						fbiclaimRewardlabel.text = "+" + Calculations (mymynumber2.ToString ()) + "\n\n\n+" + Calculations (mymynumber6.ToString ());


						PlayerPrefs.SetInt ("trackfbi2", 1);

					}

					WatchAdRewardfbiDouble.SetActive (true);
					// fbiearthDoublebool is set to true whether or not the card-2 branch ran, and
					// this block's own flag is cleared after it.
					fbiearthDoublebool = true;

					adBufferTimer = 0;
					magicBallVideofbiearthDoublebool = false;
				}
}

}
