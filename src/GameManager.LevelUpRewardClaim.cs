/*
 * Switches the game's screens around a daily reward pop-up and, once the reward is claimed,
 * updates saved customization flags. commonClaimReward opens the pop-up and hides every other
 * panel, but only when none of the nine tutorial objects is active. ClaimRewardClick closes it,
 * brings back the main menu, packet and customization screens, and then works from PlayerPrefs. It
 * first copies level-reached flags into per-option flags, then uses those flags to pick at most
 * one ad button, and finally decides whether the auto-clicker timer is visible. Shared state lives
 * only in the active flags of the scene objects and in PlayerPrefs keys.
 */
using UnityEngine;
using UnityEngine.Advertisements;
using UnityEngine.UI;
/// <summary>
/// Has no Unity lifecycle methods, so nothing here runs unless another component or a UI callback
/// calls one of its two public methods. ClaimRewardClick restores the main-view screens that
/// commonClaimReward hid.
/// </summary>
public partial class GameManager : MonoBehaviour {


	/// <summary>
	/// Panels and pop-ups toggled by both methods. Each is used with SetActive and no null check,
	/// so every one must be assigned. A missing reference throws a NullReferenceException and stops
	/// the rest of the method, leaving the screens half switched.
	/// </summary>

    /// <summary>
    /// Tutorial step objects, read only through activeSelf. If any one is active, commonClaimReward
    /// does nothing. activeSelf reads the object's own flag, so a step whose parent is inactive
    /// still counts as open.
    /// </summary>

    /// <summary>
    /// Both methods hide this object, and neither one ever shows it, including on the auto-clicker
    /// branch.
    /// </summary>

    /// <summary>
    /// Ad-unlock buttons indexed by option number: index k pairs with the key tempCustBtn followed
    /// by k. ClaimRewardClick shows at most one of them. The branches reach index 40, so the array
    /// must hold at least k+1 entries whenever branch k is chosen.
    /// </summary>

    /// <summary>
    /// Opens the daily reward pop-up over a cleared screen. The tutorial check comes first, so the
    /// reward never covers an open tutorial step. When the check fails, the call returns with every
    /// object unchanged, and the caller gets no signal that nothing happened.
    /// </summary>
    public void commonClaimReward()
	{
		// All nine tutorial objects must be inactive. A single active step, such as newTutorial4,
		// skips the whole block.
		if(!newTutorial1.activeSelf && !newTutorial2.activeSelf && !newTutorial3.activeSelf && !newTutorial4.activeSelf && !newTutorial5.activeSelf && !newTutorial6.activeSelf && !newTutorial7.activeSelf && !newTutorial8.activeSelf && !newTutorial9.activeSelf)
		{
			// Every other screen, including customization and both timer displays, is switched off
			// so that only the reward pop-up stays visible. ClaimRewardClick later decides which
			// of them return.
			ClaimGift.SetActive (true);
            mainMenu.SetActive (false);
			weedpacket.SetActive(false);
			Reputation.SetActive (false);
			Territory.SetActive (false);
			Operations.SetActive (false);
			autoclickerPopUp.SetActive(false);
			store.SetActive (false);
			customization.SetActive (false);
			farm.SetActive (false);
			Label2xTimerImage.SetActive (false);
			MagicBallPopUp.SetActive (false);
			// The auto-clicker timer hidden here is turned back on only by ClaimRewardClick, and
			// only when an auto-clicker flag is set.
			autoclickertime.SetActive (false);
		}
	}

	/// <summary>
	/// Closes the reward pop-up and rebuilds the main view. The steps run in a fixed order: panels,
	/// then unlock flags, then the ad button, then the timer. The order matters because the ad
	/// button choice reads the flags written just before it. Called without commonClaimReward
	/// first, it still produces the same end state.
	/// </summary>
	public void ClaimRewardClick()
	{
		// Main menu, packet and customization come back. The other panels stay hidden even if they
		// were open before the pop-up, so the player always lands on the main view.
		ClaimGift.SetActive (false);
		mainMenu.SetActive (true);
		weedpacket.SetActive (true);
		customization.SetActive (true);

		Reputation.SetActive (false);
		Territory.SetActive (false);
		Operations.SetActive (false);
		store.SetActive (false);
		autoclickerPopUp.SetActive (false);
		farm.SetActive (false);
		MagicBallPopUp.SetActive (false);

        // Each currentlevelN flag equal to 1 sets tempCustBtn(N-2) to 1, so currentlevel2 marks
        // option 0 and currentlevel42 marks option 40. PlayerPrefs.GetInt returns 0 for a missing
        // key, so a level never recorded leaves its option alone. Flags are only raised here,
        // never cleared, so an option marked on an earlier claim stays marked. Example: with
        // currentlevel2 through currentlevel5 set, tempCustBtn0 to tempCustBtn3 become 1.
        if (PlayerPrefs.GetInt("currentlevel2") == 1)
        {
            PlayerPrefs.SetInt("tempCustBtn0", 1);
        }
        if (PlayerPrefs.GetInt("currentlevel3") == 1)
        {
            PlayerPrefs.SetInt("tempCustBtn1", 1);
        }
        if (PlayerPrefs.GetInt("currentlevel4") == 1)
        {
            PlayerPrefs.SetInt("tempCustBtn2", 1);
        }
        if (PlayerPrefs.GetInt("currentlevel5") == 1)
        {
            PlayerPrefs.SetInt("tempCustBtn3", 1);
        }
        if (PlayerPrefs.GetInt("currentlevel6") == 1)
        {
            PlayerPrefs.SetInt("tempCustBtn4", 1);
        }
        if (PlayerPrefs.GetInt("currentlevel7") == 1)
        {
            PlayerPrefs.SetInt("tempCustBtn5", 1);
        }
        if (PlayerPrefs.GetInt("currentlevel8") == 1)
        {
            PlayerPrefs.SetInt("tempCustBtn6", 1);
        }
        if (PlayerPrefs.GetInt("currentlevel9") == 1)
        {
            PlayerPrefs.SetInt("tempCustBtn7", 1);
        }
        // The test is equality, so a stored value such as 2 does not count as reached.
        if (PlayerPrefs.GetInt("currentlevel10") == 1)
        {
            PlayerPrefs.SetInt("tempCustBtn8", 1);
        }
        if (PlayerPrefs.GetInt("currentlevel11") == 1)
        {
            PlayerPrefs.SetInt("tempCustBtn9", 1);
        }
        if (PlayerPrefs.GetInt("currentlevel12") == 1)
        {
            PlayerPrefs.SetInt("tempCustBtn10", 1);
        }
        if (PlayerPrefs.GetInt("currentlevel13") == 1)
        {
            PlayerPrefs.SetInt("tempCustBtn11", 1);
        }
        if (PlayerPrefs.GetInt("currentlevel14") == 1)
        {
            PlayerPrefs.SetInt("tempCustBtn12", 1);
        }
        if (PlayerPrefs.GetInt("currentlevel15") == 1)
        {
            PlayerPrefs.SetInt("tempCustBtn13", 1);
        }
        if (PlayerPrefs.GetInt("currentlevel16") == 1)
        {
            PlayerPrefs.SetInt("tempCustBtn14", 1);
        }
        if (PlayerPrefs.GetInt("currentlevel17") == 1)
        {
            PlayerPrefs.SetInt("tempCustBtn15", 1);
        }
        if (PlayerPrefs.GetInt("currentlevel18") == 1)
        {
            PlayerPrefs.SetInt("tempCustBtn16", 1);
        }
        if (PlayerPrefs.GetInt("currentlevel19") == 1)
        {
            PlayerPrefs.SetInt("tempCustBtn17", 1);
        }
        if (PlayerPrefs.GetInt("currentlevel20") == 1)
        {
            PlayerPrefs.SetInt("tempCustBtn18", 1);
        }
        if (PlayerPrefs.GetInt("currentlevel21") == 1)
        {
            PlayerPrefs.SetInt("tempCustBtn19", 1);
        }
        if (PlayerPrefs.GetInt("currentlevel22") == 1)
        {
            PlayerPrefs.SetInt("tempCustBtn20", 1);
        }
        // The offset stays two throughout: currentlevel23 maps to tempCustBtn21.
        if (PlayerPrefs.GetInt("currentlevel23") == 1)
        {
            PlayerPrefs.SetInt("tempCustBtn21", 1);
        }
        if (PlayerPrefs.GetInt("currentlevel24") == 1)
        {
            PlayerPrefs.SetInt("tempCustBtn22", 1);
        }
        if (PlayerPrefs.GetInt("currentlevel25") == 1)
        {
            PlayerPrefs.SetInt("tempCustBtn23", 1);
        }
        if (PlayerPrefs.GetInt("currentlevel26") == 1)
        {
            PlayerPrefs.SetInt("tempCustBtn24", 1);
        }
        if (PlayerPrefs.GetInt("currentlevel27") == 1)
        {
            PlayerPrefs.SetInt("tempCustBtn25", 1);
        }
        if (PlayerPrefs.GetInt("currentlevel28") == 1)
        {
            PlayerPrefs.SetInt("tempCustBtn26", 1);
        }
        if (PlayerPrefs.GetInt("currentlevel29") == 1)
        {
            PlayerPrefs.SetInt("tempCustBtn27", 1);
        }
        if (PlayerPrefs.GetInt("currentlevel30") == 1) 
        {
            PlayerPrefs.SetInt("tempCustBtn28", 1);
        }
        if (PlayerPrefs.GetInt("currentlevel31") == 1)
        {
            PlayerPrefs.SetInt("tempCustBtn29", 1);
        }
        if (PlayerPrefs.GetInt("currentlevel32") == 1)
        {
            PlayerPrefs.SetInt("tempCustBtn30", 1);
        }
        if (PlayerPrefs.GetInt("currentlevel33") == 1)
        {
            PlayerPrefs.SetInt("tempCustBtn31", 1);
        }
        if (PlayerPrefs.GetInt("currentlevel34") == 1)
        {
            PlayerPrefs.SetInt("tempCustBtn32", 1);
        }
        if (PlayerPrefs.GetInt("currentlevel35") == 1)
        {
            PlayerPrefs.SetInt("tempCustBtn33", 1);
        }
        if (PlayerPrefs.GetInt("currentlevel36") == 1)
        {
            PlayerPrefs.SetInt("tempCustBtn34", 1);
        }
        if (PlayerPrefs.GetInt("currentlevel37") == 1)
        {
            PlayerPrefs.SetInt("tempCustBtn35", 1);
        }
        if (PlayerPrefs.GetInt("currentlevel38") == 1)
        {
            PlayerPrefs.SetInt("tempCustBtn36", 1);
        }
        if (PlayerPrefs.GetInt("currentlevel39") == 1)
        {
            PlayerPrefs.SetInt("tempCustBtn37", 1);
        }
        if (PlayerPrefs.GetInt("currentlevel40") == 1)
        {
            PlayerPrefs.SetInt("tempCustBtn38", 1);
        }
        if (PlayerPrefs.GetInt("currentlevel41") == 1)
        {
            PlayerPrefs.SetInt("tempCustBtn39", 1);
        }
        // In the last pair, currentlevel42 maps to tempCustBtn40, which matches the highest index
        // the ad-button chain below uses.
        if (PlayerPrefs.GetInt("currentlevel42") == 1)
        {
            PlayerPrefs.SetInt("tempCustBtn40", 1);
        }

        // Every ad button is hidden before the chain below runs. When no branch matches, for
        // example when customizeShowAdBtn is not 1 or all 41 options are marked, no ad button is
        // shown at all.
        for (int i = 0; i < customizeShowAdObjects.Length; i++)
        {
            customizeShowAdObjects[i].SetActive(false);
            
        }

        // The chain picks the lowest option index k, from 0 to 40, whose tempCustBtn flag is still
        // 0, provided customizeShowAdBtn is 1. It then shows only customizeShowAdObjects[k].
        // Example: with tempCustBtn0 to tempCustBtn2 at 1 and tempCustBtn3 at 0, the first three
        // tests fail and index 3 is shown. The else-if order is what makes the lowest unmarked
        // option win. The flags written just above are already counted.
        if (PlayerPrefs.GetInt("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt("tempCustBtn0") == 0)
        {
            // Each branch clears all buttons again before enabling its own, so exactly one stays
            // active.
            for (int i = 0; i < customizeShowAdObjects.Length; i++)
            {
                customizeShowAdObjects[i].SetActive(false);
            }
            // If the array is empty when this branch is taken, this line throws
            // IndexOutOfRangeException. The same holds for every branch whose index is at or
            // beyond the array length.
            customizeShowAdObjects[0].SetActive(true);
        }
        else if (PlayerPrefs.GetInt("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt("tempCustBtn1") == 0)
        {
            for (int i = 0; i < customizeShowAdObjects.Length; i++)
            {
                customizeShowAdObjects[i].SetActive(false);
            }
            customizeShowAdObjects[1].SetActive(true);
        }
        else if (PlayerPrefs.GetInt("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt("tempCustBtn2") == 0)
        {
            for (int i = 0; i < customizeShowAdObjects.Length; i++)
            {
                customizeShowAdObjects[i].SetActive(false);
            }
            customizeShowAdObjects[2].SetActive(true);
        }
        else if (PlayerPrefs.GetInt("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt("tempCustBtn3") == 0)
        {
            for (int i = 0; i < customizeShowAdObjects.Length; i++)
            {
                customizeShowAdObjects[i].SetActive(false);
            }
            customizeShowAdObjects[3].SetActive(true);
        }
        else if (PlayerPrefs.GetInt("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt("tempCustBtn4") == 0)
        {
            for (int i = 0; i < customizeShowAdObjects.Length; i++)
            {
                customizeShowAdObjects[i].SetActive(false);
            }
            customizeShowAdObjects[4].SetActive(true);
        }
        else if (PlayerPrefs.GetInt("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt("tempCustBtn5") == 0)
        {
            for (int i = 0; i < customizeShowAdObjects.Length; i++)
            {
                customizeShowAdObjects[i].SetActive(false);
            }
            customizeShowAdObjects[5].SetActive(true);
        }
        else if (PlayerPrefs.GetInt("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt("tempCustBtn6") == 0)
        {
            for (int i = 0; i < customizeShowAdObjects.Length; i++)
            {
                customizeShowAdObjects[i].SetActive(false);
            }
            customizeShowAdObjects[6].SetActive(true);
        }
        else if (PlayerPrefs.GetInt("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt("tempCustBtn7") == 0)
        {
            for (int i = 0; i < customizeShowAdObjects.Length; i++)
            {
                customizeShowAdObjects[i].SetActive(false);
            }
            customizeShowAdObjects[7].SetActive(true);
        }
        else if (PlayerPrefs.GetInt("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt("tempCustBtn8") == 0)
        {
            for (int i = 0; i < customizeShowAdObjects.Length; i++)
            {
                customizeShowAdObjects[i].SetActive(false);
            }
            customizeShowAdObjects[8].SetActive(true);
        }
        else if (PlayerPrefs.GetInt("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt("tempCustBtn9") == 0)
        {
            for (int i = 0; i < customizeShowAdObjects.Length; i++)
            {
                customizeShowAdObjects[i].SetActive(false);
            }
            customizeShowAdObjects[9].SetActive(true);
        }
        else if (PlayerPrefs.GetInt("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt("tempCustBtn10") == 0)
        {
            for (int i = 0; i < customizeShowAdObjects.Length; i++)
            {
                customizeShowAdObjects[i].SetActive(false);
            }
            customizeShowAdObjects[10].SetActive(true);
        }
        else if (PlayerPrefs.GetInt("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt("tempCustBtn11") == 0)
        {
            for (int i = 0; i < customizeShowAdObjects.Length; i++)
            {
                customizeShowAdObjects[i].SetActive(false);
            }
            customizeShowAdObjects[11].SetActive(true);
        }
        else if (PlayerPrefs.GetInt("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt("tempCustBtn12") == 0)
        {
            for (int i = 0; i < customizeShowAdObjects.Length; i++)
            {
                customizeShowAdObjects[i].SetActive(false);
            }
            customizeShowAdObjects[12].SetActive(true);
        }
        else if (PlayerPrefs.GetInt("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt("tempCustBtn13") == 0)
        {
            for (int i = 0; i < customizeShowAdObjects.Length; i++)
            {
                customizeShowAdObjects[i].SetActive(false);
            }
            customizeShowAdObjects[13].SetActive(true);
        }
        else if (PlayerPrefs.GetInt("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt("tempCustBtn14") == 0)
        {
            for (int i = 0; i < customizeShowAdObjects.Length; i++)
            {
                customizeShowAdObjects[i].SetActive(false);
            }
            customizeShowAdObjects[14].SetActive(true);
        }
        else if (PlayerPrefs.GetInt("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt("tempCustBtn15") == 0)
        {
            for (int i = 0; i < customizeShowAdObjects.Length; i++)
            {
                customizeShowAdObjects[i].SetActive(false);
            }
            customizeShowAdObjects[15].SetActive(true);
        }
        else if (PlayerPrefs.GetInt("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt("tempCustBtn16") == 0)
        {
            for (int i = 0; i < customizeShowAdObjects.Length; i++)
            {
                customizeShowAdObjects[i].SetActive(false);
            }
            customizeShowAdObjects[16].SetActive(true);
        }
        else if (PlayerPrefs.GetInt("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt("tempCustBtn17") == 0)
        {
            for (int i = 0; i < customizeShowAdObjects.Length; i++)
            {
                customizeShowAdObjects[i].SetActive(false);
            }
            customizeShowAdObjects[17].SetActive(true);
        }
        else if (PlayerPrefs.GetInt("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt("tempCustBtn18") == 0)
        {
            for (int i = 0; i < customizeShowAdObjects.Length; i++)
            {
                customizeShowAdObjects[i].SetActive(false);
            }
            customizeShowAdObjects[18].SetActive(true);
        }
        else if (PlayerPrefs.GetInt("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt("tempCustBtn19") == 0)
        {
            for (int i = 0; i < customizeShowAdObjects.Length; i++)
            {
                customizeShowAdObjects[i].SetActive(false);
            }
            customizeShowAdObjects[19].SetActive(true);
        }
        else if (PlayerPrefs.GetInt("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt("tempCustBtn20") == 0)
        {
            for (int i = 0; i < customizeShowAdObjects.Length; i++)
            {
                customizeShowAdObjects[i].SetActive(false);
            }
            customizeShowAdObjects[20].SetActive(true);
        }
        else if (PlayerPrefs.GetInt("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt("tempCustBtn21") == 0)
        {
            for (int i = 0; i < customizeShowAdObjects.Length; i++)
            {
                customizeShowAdObjects[i].SetActive(false);
            }
            customizeShowAdObjects[21].SetActive(true);
        }
        else if (PlayerPrefs.GetInt("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt("tempCustBtn22") == 0)
        {
            for (int i = 0; i < customizeShowAdObjects.Length; i++)
            {
                customizeShowAdObjects[i].SetActive(false);
            }
            customizeShowAdObjects[22].SetActive(true);
        }
        else if (PlayerPrefs.GetInt("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt("tempCustBtn23") == 0)
        {
            for (int i = 0; i < customizeShowAdObjects.Length; i++)
            {
                customizeShowAdObjects[i].SetActive(false);
            }
            customizeShowAdObjects[23].SetActive(true);
        }
        else if (PlayerPrefs.GetInt("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt("tempCustBtn24") == 0)
        {
            for (int i = 0; i < customizeShowAdObjects.Length; i++)
            {
                customizeShowAdObjects[i].SetActive(false);
            }
            customizeShowAdObjects[24].SetActive(true);
        }
        else if (PlayerPrefs.GetInt("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt("tempCustBtn25") == 0)
        {
            for (int i = 0; i < customizeShowAdObjects.Length; i++)
            {
                customizeShowAdObjects[i].SetActive(false);
            }
            customizeShowAdObjects[25].SetActive(true);
        }
        else if (PlayerPrefs.GetInt("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt("tempCustBtn26") == 0)
        {
            for (int i = 0; i < customizeShowAdObjects.Length; i++)
            {
                customizeShowAdObjects[i].SetActive(false);
            }
            customizeShowAdObjects[26].SetActive(true);
        }
        else if (PlayerPrefs.GetInt("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt("tempCustBtn27") == 0)
        {
            for (int i = 0; i < customizeShowAdObjects.Length; i++)
            {
                customizeShowAdObjects[i].SetActive(false);
            }
            customizeShowAdObjects[27].SetActive(true);
        }
        else if (PlayerPrefs.GetInt("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt("tempCustBtn28") == 0)
        {
            for (int i = 0; i < customizeShowAdObjects.Length; i++)
            {
                customizeShowAdObjects[i].SetActive(false);
            }
            customizeShowAdObjects[28].SetActive(true);
        }
        else if (PlayerPrefs.GetInt("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt("tempCustBtn29") == 0)
        {
            for (int i = 0; i < customizeShowAdObjects.Length; i++)
            {
                customizeShowAdObjects[i].SetActive(false);
            }
            customizeShowAdObjects[29].SetActive(true);
        }
        else if (PlayerPrefs.GetInt("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt("tempCustBtn30") == 0)
        {
            for (int i = 0; i < customizeShowAdObjects.Length; i++)
            {
                customizeShowAdObjects[i].SetActive(false);
            }
            customizeShowAdObjects[30].SetActive(true);
        }
        else if (PlayerPrefs.GetInt("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt("tempCustBtn31") == 0)
        {
            for (int i = 0; i < customizeShowAdObjects.Length; i++)
            {
                customizeShowAdObjects[i].SetActive(false);
            }
            customizeShowAdObjects[31].SetActive(true);
        }
        else if (PlayerPrefs.GetInt("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt("tempCustBtn32") == 0)
        {
            for (int i = 0; i < customizeShowAdObjects.Length; i++)
            {
                customizeShowAdObjects[i].SetActive(false);
            }
            customizeShowAdObjects[32].SetActive(true);
        }
        else if (PlayerPrefs.GetInt("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt("tempCustBtn33") == 0)
        {
            for (int i = 0; i < customizeShowAdObjects.Length; i++)
            {
                customizeShowAdObjects[i].SetActive(false);
            }
            customizeShowAdObjects[33].SetActive(true);
        }
        else if (PlayerPrefs.GetInt("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt("tempCustBtn34") == 0)
        {
            for (int i = 0; i < customizeShowAdObjects.Length; i++)
            {
                customizeShowAdObjects[i].SetActive(false);
            }
            customizeShowAdObjects[34].SetActive(true);
        }
        else if (PlayerPrefs.GetInt("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt("tempCustBtn35") == 0)
        {
            for (int i = 0; i < customizeShowAdObjects.Length; i++)
            {
                customizeShowAdObjects[i].SetActive(false);
            }
            customizeShowAdObjects[35].SetActive(true);
        }
        else if (PlayerPrefs.GetInt("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt("tempCustBtn36") == 0)
        {
            for (int i = 0; i < customizeShowAdObjects.Length; i++)
            {
                customizeShowAdObjects[i].SetActive(false);
            }
            customizeShowAdObjects[36].SetActive(true);
        }
        else if (PlayerPrefs.GetInt("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt("tempCustBtn37") == 0)
        {
            for (int i = 0; i < customizeShowAdObjects.Length; i++)
            {
                customizeShowAdObjects[i].SetActive(false);
            }
            customizeShowAdObjects[37].SetActive(true);
        }
        else if (PlayerPrefs.GetInt("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt("tempCustBtn38") == 0)
        {
            for (int i = 0; i < customizeShowAdObjects.Length; i++)
            {
                customizeShowAdObjects[i].SetActive(false);
            }
            customizeShowAdObjects[38].SetActive(true);
        }
        else if (PlayerPrefs.GetInt("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt("tempCustBtn39") == 0)
        {
            for (int i = 0; i < customizeShowAdObjects.Length; i++)
            {
                customizeShowAdObjects[i].SetActive(false);
            }
            customizeShowAdObjects[39].SetActive(true);
        }
        else if (PlayerPrefs.GetInt("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt("tempCustBtn40") == 0)
        {
            for (int i = 0; i < customizeShowAdObjects.Length; i++)
            {
                customizeShowAdObjects[i].SetActive(false);
            }
            // This branch is reached only when options 0 to 39 are all marked and option 40 is
            // not. The array needs 41 entries here.
            customizeShowAdObjects[40].SetActive(true);
        }

        // Either auto-clicker flag at 1 shows the timer. When both are unset, GetInt reads them as
        // 0 and the timer is hidden. Label2xTimerImage is hidden on both paths.
        if (PlayerPrefs.GetInt ("autoclicker") == 1 || PlayerPrefs.GetInt("autoclickerauto") == 1) {
			autoclickertime.SetActive (true);
			Label2xTimerImage.SetActive (false);
			// Sets the NGUI widget's alpha directly; transform.gameObject is the same object as
			// autoclickertime. GetComponent returns null if that object has no UIWidget, and the
			// alpha assignment then throws.
			autoclickertime.transform.gameObject.GetComponent<UIWidget> ().alpha = 0.99f;
		} else {
			// Hides the timer even though commonClaimReward already did. A call that skipped the
			// pop-up therefore also ends with the timer off when no auto-clicker is active.
			autoclickertime.SetActive (false);
			Label2xTimerImage.SetActive (false);
		}

	}
}
