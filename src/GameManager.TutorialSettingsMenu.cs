/*
 * Drives the settings, tutorial, review and link buttons of the main game object, and formats the
 * territory income labels. Most state lives in PlayerPrefs integer flags, which these handlers
 * read and write alongside toggling UI objects. The name popup leads into gender selection, then
 * tutorial panels 3 to 9, each close handler opening the next; skipping the tutorial writes the
 * same completion flags at once. The settings buttons also move a single highlight across
 * rankingTransperntBox. Review handlers step through panels one to three by star count, using
 * short coroutines.
 */
using UnityEngine;
using System.Collections;
using I2.Loc;
using System.Collections.Generic;
using UnityEngine.Analytics;
using System.Numerics;
using UnityEngine.Advertisements;

public partial class GameManager : MonoBehaviour {
	
	/// <summary>
	/// Writes terrotoryLabel as the formatted tatalreput amount plus the top bonus tier, chosen by
	/// the "bongBarValue0" level: 4 gives 95%, each level lower takes off 5%, and any other value,
	/// including 0 for a missing key, gives 75%.
	/// </summary>
	void commonlabelterrotriesvaluesone() {
		if(PlayerPrefs.GetInt("bongBarValue0") == 4) {
			terrotoryLabel.text = "$ " + Calculations(tatalreput) + " + 95%";
		} else if(PlayerPrefs.GetInt("bongBarValue0") == 3) {
			terrotoryLabel.text = "$ " + Calculations(tatalreput) + " + 90%";
		} else if(PlayerPrefs.GetInt("bongBarValue0") == 2) {
			terrotoryLabel.text = "$ " + Calculations(tatalreput) + " + 85%";
		} else if(PlayerPrefs.GetInt("bongBarValue0") == 1) {
			terrotoryLabel.text = "$ " + Calculations(tatalreput) + " + 80%";
		} else {
			terrotoryLabel.text = "$ " + Calculations(tatalreput) + " + 75%";
		}
	}
	
	/// <summary>
	/// Same layout as the tier above, but one tier lower: levels 4 to 1 give 70% to 55%, and any
	/// other value gives 50%.
	/// </summary>
	void commonlabelterrotriesvaluestwo() {
		if(PlayerPrefs.GetInt("bongBarValue0") == 4) {
			terrotoryLabel.text = "$ " + Calculations(tatalreput) + " + 70%";
		} else if(PlayerPrefs.GetInt("bongBarValue0") == 3) {
			terrotoryLabel.text = "$ " + Calculations(tatalreput) + " + 65%";
		} else if(PlayerPrefs.GetInt("bongBarValue0") == 2) {
			terrotoryLabel.text = "$ " + Calculations(tatalreput) + " + 60%";
		} else if(PlayerPrefs.GetInt("bongBarValue0") == 1) {
			terrotoryLabel.text = "$ " + Calculations(tatalreput) + " + 55%";
		} else {
			terrotoryLabel.text = "$ " + Calculations(tatalreput) + " + 50%";
		}
	}
	
	/// <summary>
	/// Third tier for terrotoryLabel: levels 4 to 1 give 45% to 30%, and anything else gives 25%.
	/// </summary>
	void commonlabelterrotriesvaluesthree() {
		if(PlayerPrefs.GetInt("bongBarValue0") == 4) {
			terrotoryLabel.text = "$ " + Calculations(tatalreput) + " + 45%";
		} else if(PlayerPrefs.GetInt("bongBarValue0") == 3) {
			terrotoryLabel.text = "$ " + Calculations(tatalreput) + " + 40%";
		} else if(PlayerPrefs.GetInt("bongBarValue0") == 2) {
			terrotoryLabel.text = "$ " + Calculations(tatalreput) + " + 35%";
		} else if(PlayerPrefs.GetInt("bongBarValue0") == 1) {
			terrotoryLabel.text = "$ " + Calculations(tatalreput) + " + 30%";
		} else {
			terrotoryLabel.text = "$ " + Calculations(tatalreput) + " + 25%";
		}
	}

	/// <summary>
	/// Lowest tier: levels 4 to 1 give 20% to 5%, and any other value shows the plain amount with
	/// no percent suffix.
	/// </summary>
	void commonlabelterrotriesvaluesfour() {
		if(PlayerPrefs.GetInt("bongBarValue0") == 4) {
			terrotoryLabel.text = "$ " + Calculations(tatalreput) + " + 20%";
		} else if(PlayerPrefs.GetInt("bongBarValue0") == 3) {
			terrotoryLabel.text = "$ " + Calculations(tatalreput) + " + 15%";
		} else if(PlayerPrefs.GetInt("bongBarValue0") == 2) {
			terrotoryLabel.text = "$ " + Calculations(tatalreput) + " + 10%";
		} else if(PlayerPrefs.GetInt("bongBarValue0") == 1) {
			terrotoryLabel.text = "$ " + Calculations(tatalreput) + " + 5%";
		} else {
			terrotoryLabel.text = "$ " + Calculations(tatalreput);
		}
	}
	
	/// <summary>
	/// Chooses which territoryLabel tier to show from two two-hour boost flags and the ad-reward
	/// flag, then lets that tier add the "bongBarValue3" level. Example: donut boost on, magic
	/// boost off, no ad reward gives tier three, so level 2 shows "+ 35%".
	/// </summary>
	public void commonlabelterritoryvalues() {
		// Both boosts active: the ad reward lifts the label to the top tier, and without it the
		// label drops to tier two.
		if(PlayerPrefs.GetInt("donutMatchmoneyterrotriestwohours") == 1 && PlayerPrefs.GetInt("magicmoneyterrotriestwohours") == 1) {
			if(PlayerPrefs.GetInt("donutmatchwatchadreward") == 1) {
				commonlabelterritoryvaluesone();
			} else {
				commonlabelterritoryvaluestwo();
			}
		} else if(PlayerPrefs.GetInt("donutMatchmoneyterrotriestwohours") == 1) {
			if(PlayerPrefs.GetInt("donutmatchwatchadreward") == 1) {
				commonlabelterritoryvaluestwo();
			} else {
				commonlabelterritoryvaluesthree();
			}
		} else if(PlayerPrefs.GetInt("magicmoneyterrotriestwohours") == 1) {
			commonlabelterritoryvaluesthree();
		} else {
			commonlabelterritoryvaluesfour();
		}
	}

	/// <summary>
	/// Top tier for territoryLabel from territorytotal: "bongBarValue3" 4 to 1 gives 95% to 80%,
	/// and any other value gives 75%.
	/// </summary>
	void commonlabelterritoryvaluesone() {
		if(PlayerPrefs.GetInt("bongBarValue3") == 4) {
			territoryLabel.text = "$ " + Calculations(territorytotal) + " + 95%";
		} else if(PlayerPrefs.GetInt("bongBarValue3") == 3) {
			territoryLabel.text = "$ " + Calculations(territorytotal) + " + 90%";
		} else if(PlayerPrefs.GetInt("bongBarValue3") == 2) {
			territoryLabel.text = "$ " + Calculations(territorytotal) + " + 85%";
		} else if(PlayerPrefs.GetInt("bongBarValue3") == 1) {
			territoryLabel.text = "$ " + Calculations(territorytotal) + " + 80%";
		} else {
			territoryLabel.text = "$ " + Calculations(territorytotal) + " + 75%";
		}
	}
	
	/// <summary>
	/// Tier two: 70% down to 55% for levels 4 to 1, otherwise 50%.
	/// </summary>
	void commonlabelterritoryvaluestwo() {
		if(PlayerPrefs.GetInt("bongBarValue3") == 4) {
			territoryLabel.text = "$ " + Calculations(territorytotal) + " + 70%";
		} else if(PlayerPrefs.GetInt("bongBarValue3") == 3) {
			territoryLabel.text = "$ " + Calculations(territorytotal) + " + 65%";
		} else if(PlayerPrefs.GetInt("bongBarValue3") == 2) {
			territoryLabel.text = "$ " + Calculations(territorytotal) + " + 60%";
		} else if(PlayerPrefs.GetInt("bongBarValue3") == 1) {
			territoryLabel.text = "$ " + Calculations(territorytotal) + " + 55%";
		} else {
			territoryLabel.text = "$ " + Calculations(territorytotal) + " + 50%";
		}
	}
	
	/// <summary>
	/// Tier three: 45% down to 30% for levels 4 to 1, otherwise 25%.
	/// </summary>
	void commonlabelterritoryvaluesthree() {
		if(PlayerPrefs.GetInt("bongBarValue3") == 4) {
			territoryLabel.text = "$ " + Calculations(territorytotal) + " + 45%";
		} else if(PlayerPrefs.GetInt("bongBarValue3") == 3) {
			territoryLabel.text = "$ " + Calculations(territorytotal) + " + 40%";
		} else if(PlayerPrefs.GetInt("bongBarValue3") == 2) {
			territoryLabel.text = "$ " + Calculations(territorytotal) + " + 35%";
		} else if(PlayerPrefs.GetInt("bongBarValue3") == 1) {
			territoryLabel.text = "$ " + Calculations(territorytotal) + " + 30%";
		} else {
			territoryLabel.text = "$ " + Calculations(territorytotal) + " + 25%";
		}
	}
	
	/// <summary>
	/// Tier four: 20% down to 5% for levels 4 to 1, otherwise the bare amount with no suffix.
	/// </summary>
	void commonlabelterritoryvaluesfour() {
		if(PlayerPrefs.GetInt("bongBarValue3") == 4) {
			territoryLabel.text = "$ " + Calculations(territorytotal) + " + 20%";
		} else if(PlayerPrefs.GetInt("bongBarValue3") == 3) {
			territoryLabel.text = "$ " + Calculations(territorytotal) + " + 15%";
		} else if(PlayerPrefs.GetInt("bongBarValue3") == 2) {
			territoryLabel.text = "$ " + Calculations(territorytotal) + " + 10%";
		} else if(PlayerPrefs.GetInt("bongBarValue3") == 1) {
			territoryLabel.text = "$ " + Calculations(territorytotal) + " + 5%";
		} else {
			territoryLabel.text = "$ " + Calculations(territorytotal);
		}
	}
	
	/// <summary>
	/// Opens the name popup with the input already holding the saved name, so editing starts from
	/// the current value.
	/// </summary>
	public void playerNamePopUpClick() {
		newTutorial1.SetActive(true);
		playerNameLabel.gameObject.transform.GetComponent<UIInput>().value = PlayerPrefs.GetString("playername");
	}
	
	/// <summary>
	/// Rejects an empty name by showing noNamePopUp; a non-empty name is saved and copied to both
	/// name labels.
	/// </summary>
	public void playerNameOkayClick() {
		if(playerNameLabel.gameObject.transform.GetComponent<UIInput>().value.Length > 0) {
			PlayerPrefs.SetString("playername", playerNameLabel.gameObject.transform.GetComponent<UIInput>().value);
			employeeInfoChannellabel.text = PlayerPrefs.GetString("playername");
			channelLabel.text = PlayerPrefs.GetString("playername");
			// Only the first accepted name opens gender selection, with male preselected; the flag
			// stops it opening again on later renames.
			if(PlayerPrefs.GetInt("selectGenderPopUpOnce") == 0) {
				PlayerPrefs.SetInt("selectGenderPopUpOnce", 1);
				PlayerPrefs.SetInt("selectGenderPopUpOnceall", 1);
				charcterMaleClick();
				newTutorial2.SetActive(true);
			}
			newTutorial1.SetActive(false);
		} else {
			noNamePopUp.SetActive(true);
		}
	}

	public void noNamePopUpClick() {
		noNamePopUp.SetActive(false);
	}

	public void applicationQuitYesClick() {
		Application.Quit();
	}

	public void applicationQuitYesClose() {
		QuitApplication.SetActive(false);
	}

	/// <summary>
	/// Leaves the tutorial panels for the main menu with the bottom bar hidden and the pointing
	/// hand shown.
	/// </summary>
	public void tutorial3CloseClick() {
		newTutorial3.SetActive(false);
		mainMenu.SetActive(true);
		bottom.SetActive(false);
		tutorialHand.SetActive(true);
	}

	/// <summary>
	/// Each close handler in this chain hides its panel, shows the next one and opens the matching
	/// tab, closing the tab the previous step opened.
	/// </summary>
	public void tutorial4CloseClick() {
		newTutorial4.SetActive(false);
		newTutorial5.SetActive(true);
		// Cleared before TeritoryTabClick runs, which reads or sets this flag in its own code.
		TeritoryOnceBool = false;
		TeritoryTabClick();
	}

	public void tutorial5CloseClick() {
		newTutorial5.SetActive(false);
		newTutorial6.SetActive(true);
		TeritoryClose();
		ReputationTabClick();
	}

	public void tutorial6CloseClick() {
		newTutorial6.SetActive(false);
		newTutorial7.SetActive(true);
		ReputationClose();
		OperationsTabClick();
	}

	/// <summary>
	/// Ends the tab walk-through with territory left as the selected tab flag and the other two
	/// cleared.
	/// </summary>
	public void tutorial7CloseClick() {
		newTutorial7.SetActive(false);
		OperationsClose();
		newTutorial8.SetActive(true);
		territoryBool = true;
		reputationBool = false;
		operationBool = false;
	}

	public void tutorial8CloseClick() {
		newTutorial8.SetActive(false);
		newTutorial9.SetActive(true);
		PlayerPrefs.SetInt("tut8done", 1);
	}

	/// <summary>
	/// Final tutorial step: marks the tutorial finished, clears the popup flag and shows the bottom
	/// bar again.
	/// </summary>
	public void tutorial9CloseClick() {
		newTutorial9.SetActive(false);
		territoryBool = true;
		reputationBool = false;
		operationBool = false;
		PlayerPrefs.SetInt("didtutorialfinish", 1);
		PlayerPrefs.SetInt("tutorialPopUpClick", 0);
		bottom.SetActive(true);
	}

	public void normaltutorialClick() {
		normalTUTYesNo.SetActive(true);
	}

	/// <summary>
	/// Skips the whole tutorial: hides every tutorial panel, shows the main menu views and writes
	/// the same completion flags as the final step, plus the hand and step-8 flags.
	/// </summary>
	public void normaltutorialYesClick() {
		normalTUTYesNo.SetActive(false);
		normalTUTYesNo.SetActive(false);
		newTutorial1.SetActive(false);
		newTutorial2.SetActive(false);
		newTutorial3.SetActive(false);
		newTutorial4.SetActive(false);
		newTutorial5.SetActive(false);
		newTutorial6.SetActive(false);
		newTutorial7.SetActive(false);
		newTutorial8.SetActive(false);
		newTutorial9.SetActive(false);
		mainMenu.SetActive(true);
		weedpacket.SetActive(true);
		bottom.SetActive(true);
		territoryBool = true;
		reputationBool = false;
		operationBool = false;
		PlayerPrefs.SetInt("didtutorialfinish", 1);
		PlayerPrefs.SetInt("tutorialPopUpClick", 0);
		PlayerPrefs.SetInt("tutorialHand", 1);
		PlayerPrefs.SetInt("tut8done", 1);
	}

	public void normaltutorialNoClick() {
		normalTUTYesNo.SetActive(false);
	}
	
	/// <summary>
	/// Stores the choice as two exclusive flags and switches every founder image to male; box 0
	/// highlights the male option.
	/// </summary>
	public void charcterMaleClick() {
		PlayerPrefs.SetInt("male", 1);
		PlayerPrefs.SetInt("female", 0);
		founderFemale.SetActive(false);
		GenderTransperntBox[0].gameObject.SetActive(true);
		founderMale.SetActive(true);
		GenderTransperntBox[1].gameObject.SetActive(false);
		RepfounderMale.SetActive(true);
		RepfounderFemale.SetActive(false);
		RepfounderMalePopUp.SetActive(true);
		RepfounderFemalePopUp.SetActive(false);
	}

	/// <summary>
	/// Mirror of the male handler: female flag on, male flag off, box 1 highlighted.
	/// </summary>
	public void charcterFemaleClick() {
		PlayerPrefs.SetInt("female", 1);
		PlayerPrefs.SetInt("male", 0);
		founderMale.SetActive(false);
		GenderTransperntBox[0].gameObject.SetActive(false);
		founderFemale.SetActive(true);
		GenderTransperntBox[1].gameObject.SetActive(true);
		RepfounderMale.SetActive(false);
		RepfounderFemale.SetActive(true);
		RepfounderMalePopUp.SetActive(false);
		RepfounderFemalePopUp.SetActive(true);
	}

	/// <summary>
	/// While the tutorial is unfinished, closing gender selection continues to tutorial 3; later it
	/// only closes.
	/// </summary>
	public void selectGenderPopUpClose() {
		newTutorial2.SetActive(false);
		if(PlayerPrefs.GetInt("didtutorialfinish") == 0) {
			newTutorial3.SetActive(true);
		}
	}

	/// <summary>
	/// Restores the highlight from the saved flags; if neither flag is 1 the boxes keep their
	/// current state.
	/// </summary>
	public void selectGenderPopUpClick() {
		newTutorial2.SetActive(true);
		if(PlayerPrefs.GetInt("male") == 1) {
			GenderTransperntBox[0].gameObject.SetActive(true);
			GenderTransperntBox[1].gameObject.SetActive(false);
		}
		if(PlayerPrefs.GetInt("female") == 1) {
			GenderTransperntBox[0].gameObject.SetActive(false);
			GenderTransperntBox[1].gameObject.SetActive(true);
		}
	}

	/// <summary>
	/// Each call adds one to adBufferTimer.
	/// </summary>
	void BufferTime() {
		adBufferTimer++;
	}

	/// <summary>
	/// These settings buttons hide every rankingTransperntBox and then show the one for the pressed
	/// button; index 5 belongs to this button. The array needs at least ten entries for the indices
	/// used below.
	/// </summary>
	public void connectfb() {
		for(int i = 0; i < rankingTransperntBox.Length; i++) {
			rankingTransperntBox[i].gameObject.SetActive(false);
		}
		rankingTransperntBox[5].gameObject.SetActive(true);
		Application.OpenURL("https://www.facebook.com/examplestudio/");
	}

	/// <summary>
	/// The "sound" pref is inverted: 0 means sound on. Turning it on enables the camera's
	/// AudioSource and swaps in the off button.
	/// </summary>
	public void SoundOn() {
		PlayerPrefs.SetInt("sound", 0);
		Soundon.SetActive(false);
		Soundoff.SetActive(true);
		mycameraAS.enabled = true;
		for(int i = 0; i < rankingTransperntBox.Length; i++) {
			rankingTransperntBox[i].gameObject.SetActive(false);
		}
		rankingTransperntBox[3].gameObject.SetActive(true);
	}

	/// <summary>
	/// Stores 1, disables the camera audio and shows the on button; highlight index 2.
	/// </summary>
	public void SoundOff() {
		PlayerPrefs.SetInt("sound", 1);
		Soundon.SetActive(true);
		Soundoff.SetActive(false);
		mycameraAS.enabled = false;
		for(int i = 0; i < rankingTransperntBox.Length; i++) {
			rankingTransperntBox[i].gameObject.SetActive(false);
		}
		rankingTransperntBox[2].gameObject.SetActive(true);
	}
	
	/// <summary>
	/// Same inverted scheme for "music": 0 enables the background audio object; highlight index 9.
	/// </summary>
	public void MusicOn() {
		PlayerPrefs.SetInt("music", 0);
		Musicon.SetActive(false);
		Musicoff.SetActive(true);
		BgAudio.gameObject.SetActive(true);
		for(int i = 0; i < rankingTransperntBox.Length; i++) {
			rankingTransperntBox[i].gameObject.SetActive(false);
		}
		rankingTransperntBox[9].gameObject.SetActive(true);
	}

	/// <summary>
	/// Stores 1 and deactivates the background audio object; highlight index 8.
	/// </summary>
	public void MusicOff() {
		PlayerPrefs.SetInt("music", 1);
		Musicon.SetActive(true);
		Musicoff.SetActive(false);
		BgAudio.gameObject.SetActive(false);
		for(int i = 0; i < rankingTransperntBox.Length; i++) {
			rankingTransperntBox[i].gameObject.SetActive(false);
		}
		rankingTransperntBox[8].gameObject.SetActive(true);
	}

	/// <summary>
	/// Runs ScreenshotFinishedSaving and highlights index 7.
	/// </summary>
	public void share() {
		ScreenshotFinishedSaving();
		for(int i = 0; i < rankingTransperntBox.Length; i++) {
			rankingTransperntBox[i].gameObject.SetActive(false);
		}
		rankingTransperntBox[7].gameObject.SetActive(true);
	}

	public void ReviewPopupEnjoyYesClick() {
		reviewPopUp.SetActive(false);
	}

	/// <summary>
	/// Declining resets both review launch counters to 0.
	/// </summary>
	public void ReviewPopupEnjoyNoClick() {
		reviewPopUp.SetActive(false);
		PlayerPrefs.SetInt("reviewgamelaunch", 0);
		PlayerPrefs.SetInt("reviewgamelaunchoffer", 0);
	}
	
	/// <summary>
	/// Moves from the opening review panel to panel one and clears all stars, so a fresh rating can
	/// begin.
	/// </summary>
	public void ReviewPopupZeroClick() {
		reviewPopUpZero.SetActive(false);
		reviewPopUpOne.SetActive(true);
		reviewPopUptwo.SetActive(false);
		reviewPopUpthree.SetActive(false);
		store.SetActive(false);
		for(int x = 0; x < reviewPopUpStars.Length; x++) {
			reviewPopUpStars[x].SetActive(false);
		}
	}

	/// <summary>
	/// Star handlers light the stars up to the one tapped; one to three stars lead to panel three,
	/// four or five stars to panel two.
	/// </summary>
	public void ReviewPopupStarZeroClick() {
		reviewPopUpStars[0].SetActive(true);
		reviewPopUpStars[1].SetActive(false);
		reviewPopUpStars[2].SetActive(false);
		reviewPopUpStars[3].SetActive(false);
		reviewPopUpStars[4].SetActive(false);
		StartCoroutine(ReviewPopupStarfunction());
	}

	public void ReviewPopupStarOneClick() {
		reviewPopUpStars[0].SetActive(true);
		reviewPopUpStars[1].SetActive(true);
		reviewPopUpStars[2].SetActive(false);
		reviewPopUpStars[3].SetActive(false);
		reviewPopUpStars[4].SetActive(false);
		StartCoroutine(ReviewPopupStarfunction());
	}

	public void ReviewPopupStarTwoClick() {
		reviewPopUpStars[0].SetActive(true);
		reviewPopUpStars[1].SetActive(true);
		reviewPopUpStars[2].SetActive(true);
		reviewPopUpStars[3].SetActive(false);
		reviewPopUpStars[4].SetActive(false);
		StartCoroutine(ReviewPopupStarfunction());
	}

	public void ReviewPopupStarThreeClick() {
		reviewPopUpStars[0].SetActive(true);
		reviewPopUpStars[1].SetActive(true);
		reviewPopUpStars[2].SetActive(true);
		reviewPopUpStars[3].SetActive(true);
		reviewPopUpStars[4].SetActive(false);
		StartCoroutine(ReviewPopupStarOnefunction());
	}

	public void ReviewPopupStarFourClick() {
		reviewPopUpStars[0].SetActive(true);
		reviewPopUpStars[1].SetActive(true);
		reviewPopUpStars[2].SetActive(true);
		reviewPopUpStars[3].SetActive(true);
		reviewPopUpStars[4].SetActive(true);
		StartCoroutine(ReviewPopupStarOnefunction());
	}

	/// <summary>
	/// Hides the review popup, resets it to panel one with no stars and zeroes the launch counters,
	/// like declining.
	/// </summary>
	public void ReviewPopupNotSureClick() {
		reviewPopUp.SetActive(false);
		reviewPopUpOne.SetActive(true);
		reviewPopUptwo.SetActive(false);
		reviewPopUpthree.SetActive(false);
		for(int x = 0; x < reviewPopUpStars.Length; x++) {
			reviewPopUpStars[x].SetActive(false);
		}
		PlayerPrefs.SetInt("reviewgamelaunch", 0);
		PlayerPrefs.SetInt("reviewgamelaunchoffer", 0);
	}
	
	/// <summary>
	/// The 0.1 second wait lets the lit stars show before the panel switches to panel three.
	/// </summary>
	IEnumerator ReviewPopupStarfunction() {
		yield return new WaitForSeconds(0.1f);
		reviewPopUpOne.SetActive(false);
		reviewPopUptwo.SetActive(false);
		reviewPopUpthree.SetActive(true);
	}

	/// <summary>
	/// After the same short wait, switches to panel two, used for four- and five-star ratings.
	/// </summary>
	IEnumerator ReviewPopupStarOnefunction() {
		yield return new WaitForSeconds(0.1f);
		reviewPopUpOne.SetActive(false);
		reviewPopUptwo.SetActive(true);
		reviewPopUpthree.SetActive(false);
	}

	/// <summary>
	/// Opens the store review page on Android, then resets the popup to panel one with empty stars.
	/// </summary>
	public void rateUs() {
		Prime31.EtceteraAndroid.openReviewPageInPlayStore(false);
		reviewPopUp.SetActive(false);
		reviewPopUpOne.SetActive(true);
		reviewPopUptwo.SetActive(false);
		reviewPopUpthree.SetActive(false);
		for(int x = 0; x < reviewPopUpStars.Length; x++) {
			reviewPopUpStars[x].SetActive(false);
		}
	}

	public void Credits() {
		creditPopUp.SetActive(true);
	}

	public void CreditsClose() {
		creditPopUp.SetActive(false);
	}

	/// <summary>
	/// Opens the feedback form and sends the analytics event only once, guarded by a pref set right
	/// after. Then resets the review popup and checks mission progress after 8 seconds.
	/// </summary>
	public void feedback() {
		Application.OpenURL("https://forms.example/feedback");
		if(PlayerPrefs.GetInt("feedbackform.earth") == 0) {
			Analytics.CustomEvent("feedbackform.earth");
			PlayerPrefs.SetInt("feedbackform.earth", 1);
		}
		for(int i = 0; i < rankingTransperntBox.Length; i++) {
			rankingTransperntBox[i].gameObject.SetActive(false);
		}
		rankingTransperntBox[4].gameObject.SetActive(true);
		reviewPopUp.SetActive(false);
		reviewPopUpOne.SetActive(true);
		reviewPopUptwo.SetActive(false);
		reviewPopUpthree.SetActive(false);
		for(int x = 0; x < reviewPopUpStars.Length; x++) {
			reviewPopUpStars[x].SetActive(false);
		}
		StartCoroutine(waitSuggestionFeedback(8.0f));
	}

	/// <summary>
	/// Completes mission 21 task 3 only when mission 20 is done, reward 62 is not yet given and the
	/// mission buffer has run out. Setting "completed62" stops it completing twice, and the popup
	/// closes after 3 seconds.
	/// </summary>
	IEnumerator waitSuggestionFeedback(float wait) {
		yield return new WaitForSeconds(wait);
		if(PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completed62") == 0 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0) {
			PlayerPrefs.SetInt("completedmission21task3", 1);
			missionPopup.SetActive(true);
			missionPopupLabel.gameObject.GetComponent<Localize>().Term = "Mission/mission21task3";
			StartCoroutine(missionPopupClose(3.0f));
			PlayerPrefs.SetInt("completed62", 1);
		}
	}

	/// <summary>
	/// Hides the web view holder object and also closes the native inline web view.
	/// </summary>
	public void feedbackClose() {
		inlinewebView.SetActive(false);
		Prime31.EtceteraAndroid.inlineWebViewClose();
	}

	/// <summary>
	/// Replaces the store view with the more-games popup and highlights index 0.
	/// </summary>
	public void MoreGames() {
		store.SetActive(false);
		moreGamesPopup.SetActive(true);
		for(int i = 0; i < rankingTransperntBox.Length; i++) {
			rankingTransperntBox[i].gameObject.SetActive(false);
		}
		rankingTransperntBox[0].gameObject.SetActive(true);
	}

	public void moreGamesPopupClose() {
		moreGamesPopup.SetActive(false);
	}

	/// <summary>
	/// Each more-games button opens one fixed external link.
	/// </summary>
	public void moreGamestubetycoon() {
		Application.OpenURL("https://links.example/tubetycoon");
	}
	public void moreGamesoil() {
		Application.OpenURL("https://links.example/oil");
	}
	public void moreGamessocialnetwork() {
		Application.OpenURL("https://links.example/socialnetwork");
	}
	public void moreGamespetpugs() {
		Application.OpenURL("https://links.example/petpugs");
	}
	public void moreGamesDiamond() {
		Application.OpenURL("https://links.example/diamond");
	}
	public void moreGamesvideogame() {
		Application.OpenURL("https://links.example/videogame");
	}
	public void moreGameshomeDesign() {
		Application.OpenURL("https://links.example/homedesign");
	}
	public void moreGamesoiltycoon2() {
		Application.OpenURL("https://links.example/oiltycoon2");
	}
	public void moreGamesmyRoomDesign() {
		Application.OpenURL("https://links.example/myroomdesign");
	}
}
