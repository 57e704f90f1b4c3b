/*
 * Runs a series of one-shot mission checks against values stored in PlayerPrefs, and counts how
 * many times it has been called while missions are not buffered. Each check compares a counter,
 * the parsed "gamescore", "totalcapacity" or "totalhrs" string, or earlier mission flags with a
 * fixed threshold. When a check fires, it sets a task flag, shows the shared mission popup with a
 * localized term, and starts missionPopupClose to hide it after 3 seconds. A per-check
 * "completedN" latch stops that check from firing again on later calls. The popup GameObject, its
 * label and ingamewaitTime are shared by every check in the method.
 */
using UnityEngine;
using System.Numerics;
using UnityEngine.UI;
using I2.Loc;
using System.Text;

public partial class GameManager : MonoBehaviour
{
	/// <summary>
	/// Does nothing below "gamelevel" 2. When several checks fire in one call, each overwrites the
	/// same label term, so the last term set is the one shown, and each starts its own close
	/// coroutine.
	/// </summary>
	void waittimeingame()
	{
		if (PlayerPrefs.GetInt("gamelevel")>=2) {
			// The counter only advances while "missionNexttimerbuffer" is zero or below. Time
			// spent buffered does not count toward the 30 and 60 thresholds below.
			if (PlayerPrefs.GetInt("missionNexttimerbuffer")<=0) {
				ingamewaitTime++;
			}

			// Fires on the 30th counted call if mission 1 is not yet complete. It does not check
			// the buffer itself, but the counter can only reach 30 while the buffer allows
			// counting.
			if (ingamewaitTime >= 30 && PlayerPrefs.GetInt ("completedmission1") == 0 && PlayerPrefs.GetInt ("completed1") == 0) {
				PlayerPrefs.SetInt ("completedmission1task2", 1);
				missionPopup.SetActive (true);
				missionPopupLabel.gameObject.GetComponent<Localize> ().Term = "Mission/mission1task2";
				StartCoroutine (missionPopupClose (3.0f));
				// The latch is set right after the popup, so the check runs at most once per saved
				// profile unless "completed1" is cleared.
				PlayerPrefs.SetInt ("completed1", 1);
			}

			// This method never resets ingamewaitTime. If the counter is already at 30 or more
			// when "completedmission3" becomes 1, this fires on the next unbuffered call.
			if (ingamewaitTime >= 30 && PlayerPrefs.GetInt ("completedmission3") ==1 && PlayerPrefs.GetInt ("completed11") == 0) {
					// The latch is set only inside this buffer test. While buffered, the check is
					// skipped and retried on a later call rather than lost.
					if (PlayerPrefs.GetInt ("missionNexttimerbuffer") <= 0) {
							PlayerPrefs.SetInt ("completedmission4task3", 1);
							missionPopup.SetActive (true);
							missionPopupLabel.gameObject.GetComponent<Localize> ().Term = "Mission/mission4task3";
						StartCoroutine (missionPopupClose (3.0f));
						PlayerPrefs.SetInt ("completed11", 1);
						}
			}

			// Same pattern with a threshold of 60 counted calls, unlocked by mission 5.
			if (ingamewaitTime >= 60 && PlayerPrefs.GetInt ("completedmission5") == 1 && PlayerPrefs.GetInt ("completed17") == 0) {
					if (PlayerPrefs.GetInt ("missionNexttimerbuffer") <= 0) {
						PlayerPrefs.SetInt ("completedmission6task3", 1);
						missionPopup.SetActive (true);
						missionPopupLabel.gameObject.GetComponent<Localize> ().Term = "Mission/mission6task3";
						StartCoroutine (missionPopupClose (3.0f));
						PlayerPrefs.SetInt ("completed17", 1);
						}
			}


			// Each score check re-reads "gamescore" and parses it as a BigInteger. The key must
			// hold a decimal integer string, because Parse throws on an empty or missing value.
			// For example, a stored "150000" meets 150000 here once "completedmission5" is 1.
			if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse ("150000") && PlayerPrefs.GetInt ("completed15") == 0 && PlayerPrefs.GetInt ("completedmission5") == 1) {
					if (PlayerPrefs.GetInt ("missionNexttimerbuffer") <= 0) {
						PlayerPrefs.SetInt ("completedmission6task1", 1);
						missionPopup.SetActive (true);
						missionPopupLabel.gameObject.GetComponent<Localize> ().Term = "Mission/mission6task1";
						StartCoroutine (missionPopupClose (3.0f));
						PlayerPrefs.SetInt ("completed15", 1);
						}
			}

			// The score checks use BigInteger because thresholds such as this one and those below
			// exceed the long range. Each is gated on the previous mission's completion flag.
			if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse ("30000000000") && PlayerPrefs.GetInt ("completed27") == 0 && PlayerPrefs.GetInt ("completedmission9") == 1) {
					if (PlayerPrefs.GetInt ("missionNexttimerbuffer") <= 0) {
						PlayerPrefs.SetInt ("completedmission10task1", 1);
						missionPopup.SetActive (true);
						missionPopupLabel.gameObject.GetComponent<Localize> ().Term = "Mission/mission10task1";
						StartCoroutine (missionPopupClose (3.0f));
						PlayerPrefs.SetInt ("completed27", 1);
						}
			}

			if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse ("700000000000000") && PlayerPrefs.GetInt ("completed37") == 0 && PlayerPrefs.GetInt ("completedmission12") == 1) {
					if (PlayerPrefs.GetInt ("missionNexttimerbuffer") <= 0) {
						PlayerPrefs.SetInt ("completedmission13task2", 1);
						missionPopup.SetActive (true);
						missionPopupLabel.gameObject.GetComponent<Localize> ().Term = "Mission/mission13task2";
						StartCoroutine (missionPopupClose (3.0f));
						PlayerPrefs.SetInt ("completed37", 1);
						}
			}

			if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse ("5000000000000000") && PlayerPrefs.GetInt ("completed46") == 0 && PlayerPrefs.GetInt ("completedmission15") == 1) {
					if (PlayerPrefs.GetInt ("missionNexttimerbuffer") <= 0) {
						PlayerPrefs.SetInt ("completedmission16task2", 1);
						missionPopup.SetActive (true);
						missionPopupLabel.gameObject.GetComponent<Localize> ().Term = "Mission/mission16task2";
						StartCoroutine (missionPopupClose (3.0f));
						PlayerPrefs.SetInt ("completed46", 1);
						}
			}

			// The threshold 10^19 is already larger than long.MaxValue, so comparing as BigInteger
			// is required from here on.
			if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse ("10000000000000000000") && PlayerPrefs.GetInt ("completed59") == 0 && PlayerPrefs.GetInt ("completedmission19") == 1) {
					if (PlayerPrefs.GetInt ("missionNexttimerbuffer") <= 0) {
						PlayerPrefs.SetInt ("completedmission20task3", 1);
						missionPopup.SetActive (true);
						missionPopupLabel.gameObject.GetComponent<Localize> ().Term = "Mission/mission20task3";
						StartCoroutine (missionPopupClose (3.0f));
						PlayerPrefs.SetInt ("completed59", 1);
						}
			}

			if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse ("100000000000000000000000") && PlayerPrefs.GetInt ("completed69") == 0 && PlayerPrefs.GetInt ("completedmission23") == 1) {
					if (PlayerPrefs.GetInt ("missionNexttimerbuffer") <= 0) {
						PlayerPrefs.SetInt ("completedmission24task1", 1);
						missionPopup.SetActive (true);
						missionPopupLabel.gameObject.GetComponent<Localize> ().Term = "Mission/mission24task1";
						StartCoroutine (missionPopupClose (3.0f));
						PlayerPrefs.SetInt ("completed69", 1);
						}
			}

			if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse ("700000000000000000000000") && PlayerPrefs.GetInt ("completed76") == 0 && PlayerPrefs.GetInt ("completedmission25") == 1) {
					if (PlayerPrefs.GetInt ("missionNexttimerbuffer") <= 0) {
						PlayerPrefs.SetInt ("completedmission26task2", 1);
						missionPopup.SetActive (true);
						missionPopupLabel.gameObject.GetComponent<Localize> ().Term = "Mission/mission26task2";
						StartCoroutine (missionPopupClose (3.0f));
						PlayerPrefs.SetInt ("completed76", 1);
						}
			}

			// Follows the same gate, popup and latch order as the score checks above. Only the
			// threshold, prerequisite mission and keys differ.
			if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse ("1000000000000000000000000") && PlayerPrefs.GetInt ("completed90") == 0 && PlayerPrefs.GetInt ("completedmission30") == 1) {
					if (PlayerPrefs.GetInt ("missionNexttimerbuffer") <= 0) {
						PlayerPrefs.SetInt ("completedmission31task1", 1);
						missionPopup.SetActive (true);
						missionPopupLabel.gameObject.GetComponent<Localize> ().Term = "Mission/mission31task1";
						StartCoroutine (missionPopupClose (3.0f));
						PlayerPrefs.SetInt ("completed90", 1);
						}
			}

			if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse ("20000000000000000000000000000000") && PlayerPrefs.GetInt ("completed99") == 0 && PlayerPrefs.GetInt ("completedmission33") == 1) {
					if (PlayerPrefs.GetInt ("missionNexttimerbuffer") <= 0) {
						PlayerPrefs.SetInt ("completedmission34task1", 1);
						missionPopup.SetActive (true);
						missionPopupLabel.gameObject.GetComponent<Localize> ().Term = "Mission/mission34task1";
						StartCoroutine (missionPopupClose (3.0f));
						PlayerPrefs.SetInt ("completed99", 1);
						}
			}

			// This prerequisite is "completedmission34", which is also the mission whose task the
			// check at 126 reports.
			if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse ("250000000000000000000000000000000") && PlayerPrefs.GetInt ("completed102") == 0 && PlayerPrefs.GetInt ("completedmission34") == 1) {
					if (PlayerPrefs.GetInt ("missionNexttimerbuffer") <= 0) {
						PlayerPrefs.SetInt ("completedmission35task1", 1);
						missionPopup.SetActive (true);
						missionPopupLabel.gameObject.GetComponent<Localize> ().Term = "Mission/mission35task1";
						StartCoroutine (missionPopupClose (3.0f));
						PlayerPrefs.SetInt ("completed102", 1);
						}
			}
			// Unlike the checks above, the task flag and the "completed5" latch are set as soon as
			// the capacity reaches 2000, whatever the buffer state. The popup appears only if
			// mission 1 is done, mission 2 is not, and no buffer is active. Otherwise the task is
			// recorded silently and never announced later.
			if (BigInteger.Parse (PlayerPrefs.GetString ("totalcapacity")) >= BigInteger.Parse ("2000") && PlayerPrefs.GetInt ("completed5") == 0 ) {
				PlayerPrefs.SetInt ("completedmission2task3", 1);
					if (PlayerPrefs.GetInt ("completedmission2") == 0 && PlayerPrefs.GetInt ("completedmission1") == 1 && PlayerPrefs.GetInt ("missionNexttimerbuffer") <= 0) {
						missionPopup.SetActive (true);
						missionPopupLabel.gameObject.GetComponent<Localize> ().Term = "Mission/mission2task3";
						StartCoroutine (missionPopupClose (3.0f));
					}
				PlayerPrefs.SetInt ("completed5", 1);

			}

			// Records mission 1 task 3 once "totalhrs" reaches 400, with no buffer check at all.
			// The popup is skipped if mission 1 is already complete, but the latch is still set.
			if (BigInteger.Parse (PlayerPrefs.GetString ("totalhrs")) >= BigInteger.Parse ("400") && PlayerPrefs.GetInt ("completed2") == 0  ) {
				PlayerPrefs.SetInt ("completedmission1task3", 1);
					if (PlayerPrefs.GetInt ("completedmission1") == 0) {
						missionPopup.SetActive (true);
						missionPopupLabel.gameObject.GetComponent<Localize> ().Term = "Mission/mission1task3";
					StartCoroutine (missionPopupClose (3.0f));
					}
				PlayerPrefs.SetInt ("completed2", 1);
			}


			// As at 145, the task flag and latch are set unconditionally once the capacity
			// threshold is met. The popup shows only when mission 17 is incomplete, every mission
			// from 1 through 16 is complete, and the buffer is zero or below.
			if (BigInteger.Parse (PlayerPrefs.GetString ("totalcapacity")) >= BigInteger.Parse ("500000000000000000") && PlayerPrefs.GetInt ("completed49") == 0  ) {
				PlayerPrefs.SetInt ("completedmission17task2", 1);
				if (PlayerPrefs.GetInt ("completedmission17") == 0 && PlayerPrefs.GetInt ("completedmission16") == 1 && PlayerPrefs.GetInt ("completedmission15") == 1 && PlayerPrefs.GetInt ("completedmission14") == 1 && PlayerPrefs.GetInt ("completedmission13") == 1 && PlayerPrefs.GetInt ("completedmission12") == 1 && PlayerPrefs.GetInt ("completedmission11") == 1 && PlayerPrefs.GetInt ("completedmission10") == 1 && PlayerPrefs.GetInt ("completedmission9") == 1 && PlayerPrefs.GetInt ("completedmission8") == 1 && PlayerPrefs.GetInt ("completedmission7") == 1 && PlayerPrefs.GetInt ("completedmission6") == 1 && PlayerPrefs.GetInt ("completedmission5") == 1 && PlayerPrefs.GetInt ("completedmission4") == 1 && PlayerPrefs.GetInt ("completedmission3") == 1 && PlayerPrefs.GetInt ("completedmission2") == 1 && PlayerPrefs.GetInt ("completedmission1") == 1 && PlayerPrefs.GetInt ("missionNexttimerbuffer") <= 0) {
					missionPopup.SetActive (true);
					missionPopupLabel.gameObject.GetComponent<Localize> ().Term = "Mission/mission17task2";
					StartCoroutine (missionPopupClose (3.0f));
				}
				PlayerPrefs.SetInt ("completed49", 1);
			}
		}
	}
}
