/*
 * Opens the customization panel only when no other panel, popup or tutorial step is active. It
 * then turns level flags stored in PlayerPrefs into item-unlock flags and shows at most one ad
 * badge, on the first item still locked. The unlock pass must run before the badge pass, because
 * the badge is chosen from the flags just written. All state lives in PlayerPrefs and in the
 * GameManager's scene GameObject fields; the methods keep no state of their own between calls. A
 * close method hides the panel again, a menu method forwards to one of three handlers chosen by
 * flags, and a share method sends fixed text through the native Android share sheet.
 */
using UnityEngine;
using UnityEngine.UI;
using System;
using Prime31;

public partial class GameManager : MonoBehaviour {

    /// <summary>
    /// Static, so handlers attach to the class rather than to one GameManager instance. Raising it
    /// reaches every handler added anywhere, and a handler stays attached until it is explicitly
    /// removed.
    /// </summary>
    public static event System.Action ScreenshotFinishedSaving;

    void OnEnable() {
        ScreenshotFinishedSaving += ScreenshotSaved;
    }

    void OnDisable() {
        ScreenshotFinishedSaving -= ScreenshotSaved;
    }

    /// <summary>
    /// Builds one fixed message and hands it to the Etcetera plugin's native share intent, where
    /// the player picks an Android app to send it with. The method does not read back any outcome,
    /// so it cannot tell a completed share from a cancelled one.
    /// </summary>
    private void ScreenshotSaved() {
        // The text is fixed at build time. Any change to the wording or hashtags must be made in
        // this literal, because nothing else feeds into the message.
        String body = " Please check out this game \"Idle Smartphone Tycoon\" link - http://share.example/game #IdleSmartPhoneTycoon #android #mivator";
        EtceteraAndroid.shareWithNativeShareIntent(body,"","Share");
    }
   

    /// <summary>
    /// Runs from the customization button with no arguments and returns nothing. Its only effects
    /// are the panel's active state, PlayerPrefs writes and the badge objects. When the guard
    /// fails, none of these change.
    /// </summary>
    public void CustomizeClick() {
        // Every listed window and each of the nine tutorial steps must be inactive. A single
        // active one skips the whole method, so no flags change and no badge moves. activeSelf
        // reads each object's own flag, so an object switched on under an inactive parent still
        // blocks. Each field must be assigned, or reading activeSelf on it throws before the panel
        // opens. Because the panel itself is in the chain, a second tap while it is open does
        // nothing.
        if (Reputation.activeSelf == false &&
            Territory.activeSelf == false &&
            Operations.activeSelf == false &&
            customization.activeSelf == false &&
            farm.activeSelf == false && 
            store.activeSelf == false &&
            ClaimGift.activeSelf == false &&
            fbi.activeSelf == false &&
            MagicBallPopUp.activeSelf == false &&
            inlinewebView.activeSelf == false &&
            autoclickerPopUp.activeSelf == false &&
            farmUnlockpopup.activeSelf == false &&
            fbiGreen.activeSelf == false &&
            fbiRed.activeSelf == false &&
            fbiclaimReward.activeSelf == false &&
            QuitApplication.activeSelf == false &&
            bongPrestiage.activeSelf == false &&
            presstigePopUP.activeSelf == false &&
            storePopUp.activeSelf == false &&
            resetgamepopUp.activeSelf == false &&
            leaderboard.activeSelf == false &&
            resetgameCheatdeathpopUp.activeSelf == false &&
            restartGameYesNoPopUp.activeSelf == false &&
            customizePopup.activeSelf == false &&
            noAdPopUpCust.activeSelf == false &&
            autoclickerPopUpAuto.activeSelf == false &&
            watchAdpopup.activeSelf == false &&
            noAdPopUp.activeSelf == false &&
            bongmenupopup.activeSelf == false &&
            storeNofificationIconPopup.activeSelf == false &&
            moreGamesPopup.activeSelf == false &&
            missionsPopup.activeSelf == false &&
            newTutorial1.activeSelf == false &&
            newTutorial2.activeSelf == false &&
            newTutorial3.activeSelf == false &&
            newTutorial4.activeSelf == false &&
            newTutorial5.activeSelf == false &&
            newTutorial6.activeSelf == false &&
            newTutorial7.activeSelf == false &&
            newTutorial8.activeSelf == false &&
            newTutorial9.activeSelf == false) {
            // The panel is shown before the flags are written. All of this happens inside one
            // call, so the player first sees the panel with the final badge state already applied.
            customization.SetActive(true);

            // Each level flag unlocks the item two numbers below it: currentlevelN equal to 1 sets
            // tempCustBtn(N-2). For example, currentlevel5 = 1 sets tempCustBtn3. A missing key
            // reads as 0 from PlayerPrefs, and any value other than exactly 1 leaves the item flag
            // untouched.
            if (PlayerPrefs.GetInt("currentlevel2") == 1) {
                PlayerPrefs.SetInt("tempCustBtn0", 1);
            }

            // Item flags are only ever set to 1 here, never cleared. An item unlocked on one
            // opening stays unlocked even if its level flag later reads something other than 1.
            if (PlayerPrefs.GetInt("currentlevel3") == 1) {
                PlayerPrefs.SetInt("tempCustBtn1", 1);
            }

            if (PlayerPrefs.GetInt("currentlevel4") == 1) {
                PlayerPrefs.SetInt("tempCustBtn2", 1);
            }
            // These checks are independent ifs, not an else-if chain. Every reached level is
            // applied on each opening rather than only the first match, and their order among
            // themselves does not matter.
            if (PlayerPrefs.GetInt("currentlevel5") == 1) {
                PlayerPrefs.SetInt("tempCustBtn3", 1);
            }
            if (PlayerPrefs.GetInt("currentlevel6") == 1) {
                PlayerPrefs.SetInt("tempCustBtn4", 1);
            }
            if (PlayerPrefs.GetInt("currentlevel7") == 1) {
                PlayerPrefs.SetInt("tempCustBtn5", 1);
            }
            if (PlayerPrefs.GetInt("currentlevel8") == 1) {
                PlayerPrefs.SetInt("tempCustBtn6", 1);
            }
            if (PlayerPrefs.GetInt("currentlevel9") == 1) {
                PlayerPrefs.SetInt("tempCustBtn7", 1);
            }
            if (PlayerPrefs.GetInt("currentlevel10") == 1) {
                PlayerPrefs.SetInt("tempCustBtn8", 1);
            }
            if (PlayerPrefs.GetInt("currentlevel11") == 1) {
                PlayerPrefs.SetInt("tempCustBtn9", 1);
            }
            if (PlayerPrefs.GetInt("currentlevel12") == 1) {
                PlayerPrefs.SetInt("tempCustBtn10", 1);
            }
            if (PlayerPrefs.GetInt("currentlevel13") == 1) {
                PlayerPrefs.SetInt("tempCustBtn11", 1);
            }
            if (PlayerPrefs.GetInt("currentlevel14") == 1) {
                PlayerPrefs.SetInt("tempCustBtn12", 1);
            }
            if (PlayerPrefs.GetInt("currentlevel15") == 1) {
                PlayerPrefs.SetInt("tempCustBtn13", 1);
            }
            if (PlayerPrefs.GetInt("currentlevel16") == 1) {
                PlayerPrefs.SetInt("tempCustBtn14", 1);
            }
            if (PlayerPrefs.GetInt("currentlevel17") == 1) {
                PlayerPrefs.SetInt("tempCustBtn15", 1);
            }
            if (PlayerPrefs.GetInt("currentlevel18") == 1) {
                PlayerPrefs.SetInt("tempCustBtn16", 1);
            }
            if (PlayerPrefs.GetInt("currentlevel19") == 1) {
                PlayerPrefs.SetInt("tempCustBtn17", 1);
            }
            if (PlayerPrefs.GetInt("currentlevel20") == 1) {
                PlayerPrefs.SetInt("tempCustBtn18", 1);
            }
            if (PlayerPrefs.GetInt("currentlevel21") == 1) {
                PlayerPrefs.SetInt("tempCustBtn19", 1);
            }


            // The same offset of two holds past twenty: currentlevel22 feeds tempCustBtn20.
            if (PlayerPrefs.GetInt("currentlevel22") == 1) {
                PlayerPrefs.SetInt("tempCustBtn20", 1);
            }


            if (PlayerPrefs.GetInt("currentlevel23") == 1) {
                PlayerPrefs.SetInt("tempCustBtn21", 1);
            }

            if (PlayerPrefs.GetInt("currentlevel24") == 1) {
                PlayerPrefs.SetInt("tempCustBtn22", 1);
            }
            if (PlayerPrefs.GetInt("currentlevel25") == 1) {
                PlayerPrefs.SetInt("tempCustBtn23", 1);
            }
            if (PlayerPrefs.GetInt("currentlevel26") == 1) {
                PlayerPrefs.SetInt("tempCustBtn24", 1);
            }
            if (PlayerPrefs.GetInt("currentlevel27") == 1) {
                PlayerPrefs.SetInt("tempCustBtn25", 1);
            }
            if (PlayerPrefs.GetInt("currentlevel28") == 1) {
                PlayerPrefs.SetInt("tempCustBtn26", 1);
            }
            if (PlayerPrefs.GetInt("currentlevel29") == 1) {
                PlayerPrefs.SetInt("tempCustBtn27", 1);
            }
            // Each write goes through PlayerPrefs, so later reads in this same call already see
            // the new values. This includes the badge checks below.
            if (PlayerPrefs.GetInt("currentlevel30") == 1) {
                PlayerPrefs.SetInt("tempCustBtn28", 1);
            }
            if (PlayerPrefs.GetInt("currentlevel31") == 1) {
                PlayerPrefs.SetInt("tempCustBtn29", 1);
            }
            if (PlayerPrefs.GetInt("currentlevel32") == 1) {
                PlayerPrefs.SetInt("tempCustBtn30", 1);
            }
            if (PlayerPrefs.GetInt("currentlevel33") == 1) {
                PlayerPrefs.SetInt("tempCustBtn31", 1);
            }
            if (PlayerPrefs.GetInt("currentlevel34") == 1) {
                PlayerPrefs.SetInt("tempCustBtn32", 1);
            }
            if (PlayerPrefs.GetInt("currentlevel35") == 1) {
                PlayerPrefs.SetInt("tempCustBtn33", 1);
            }
            if (PlayerPrefs.GetInt("currentlevel36") == 1) {
                PlayerPrefs.SetInt("tempCustBtn34", 1);
            }
            if (PlayerPrefs.GetInt("currentlevel37") == 1) {
                PlayerPrefs.SetInt("tempCustBtn35", 1);
            }
            if (PlayerPrefs.GetInt("currentlevel38") == 1) {
                PlayerPrefs.SetInt("tempCustBtn36", 1);
            }
            if (PlayerPrefs.GetInt("currentlevel39") == 1) {
                PlayerPrefs.SetInt("tempCustBtn37", 1);
            }
            if (PlayerPrefs.GetInt("currentlevel40") == 1) {
                PlayerPrefs.SetInt("tempCustBtn38", 1);
            }if (PlayerPrefs.GetInt("currentlevel41") == 1) {
                PlayerPrefs.SetInt("tempCustBtn39", 1);
            }if (PlayerPrefs.GetInt("currentlevel42") == 1) {
                // currentlevel42 is the highest level read, so tempCustBtn40 is the last item flag
                // this pass can set. That gives 41 items in all, numbered 0 to 40.
                PlayerPrefs.SetInt("tempCustBtn40", 1);
            }

            // Hides every ad badge first. A badge left on from an earlier opening is cleared, and
            // none stays visible when the chain below finds no match. An empty array makes this
            // loop do nothing.
            for (int i = 0; i < customizeShowAdObjects.Length; i++) {
                customizeShowAdObjects[i].SetActive(false);
            }
            // The else-if chain finds the lowest index k whose tempCustBtnk is still 0 and turns
            // on only customizeShowAdObjects[k]. customizeShowAdBtn must read exactly 1 for any
            // branch to match; otherwise no badge appears. Example: with items 0 to 2 unlocked and
            // item 3 locked, the first three tests fail and badge 3 is shown. If all 41 item flags
            // are 1, nothing is shown.
            if (PlayerPrefs.GetInt("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt("tempCustBtn0") == 0) {
                // Repeats the clear inside the branch, so exactly one badge ends up active
                // whatever ran before.
                for (int i = 0; i < customizeShowAdObjects.Length; i++) {
                    customizeShowAdObjects[i].SetActive(false);
                }
                // The badge index equals the item flag number being tested. The array order must
                // therefore follow the item order, or the badge lands on a different item.
                customizeShowAdObjects[0].SetActive(true);
            } else if (PlayerPrefs.GetInt("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt("tempCustBtn1") == 0) {
                for (int i = 0; i < customizeShowAdObjects.Length; i++) {
                    customizeShowAdObjects[i].SetActive(false);
                }
                customizeShowAdObjects[1].SetActive(true);
            } else if (PlayerPrefs.GetInt("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt("tempCustBtn2") == 0) {
                for (int i = 0; i < customizeShowAdObjects.Length; i++) {
                    customizeShowAdObjects[i].SetActive(false);
                }
                customizeShowAdObjects[2].SetActive(true);
            } else if (PlayerPrefs.GetInt("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt("tempCustBtn3") == 0) {
                for (int i = 0; i < customizeShowAdObjects.Length; i++) {
                    customizeShowAdObjects[i].SetActive(false);
                }
                customizeShowAdObjects[3].SetActive(true);
            }  else if (PlayerPrefs.GetInt("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt("tempCustBtn4") == 0) {
                for (int i = 0; i < customizeShowAdObjects.Length; i++) {
                    customizeShowAdObjects[i].SetActive(false);
                }
                customizeShowAdObjects[4].SetActive(true);
            } else if (PlayerPrefs.GetInt("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt("tempCustBtn5") == 0) {
                for (int i = 0; i < customizeShowAdObjects.Length; i++) {
                    customizeShowAdObjects[i].SetActive(false);
                }
                customizeShowAdObjects[5].SetActive(true);
            } else if (PlayerPrefs.GetInt("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt("tempCustBtn6") == 0) {
                for (int i = 0; i < customizeShowAdObjects.Length; i++) {
                    customizeShowAdObjects[i].SetActive(false);
                }
                customizeShowAdObjects[6].SetActive(true);
            } else if (PlayerPrefs.GetInt("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt("tempCustBtn7") == 0) {
                for (int i = 0; i < customizeShowAdObjects.Length; i++) {
                    customizeShowAdObjects[i].SetActive(false);
                }
                customizeShowAdObjects[7].SetActive(true);
            } else if (PlayerPrefs.GetInt("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt("tempCustBtn8") == 0) {
                for (int i = 0; i < customizeShowAdObjects.Length; i++) {
                    customizeShowAdObjects[i].SetActive(false);
                }
                customizeShowAdObjects[8].SetActive(true);
            } else if (PlayerPrefs.GetInt("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt("tempCustBtn9") == 0) {
                for (int i = 0; i < customizeShowAdObjects.Length; i++) {
                    customizeShowAdObjects[i].SetActive(false);
                }
                customizeShowAdObjects[9].SetActive(true);
            } else if (PlayerPrefs.GetInt("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt("tempCustBtn10") == 0) {
                for (int i = 0; i < customizeShowAdObjects.Length; i++) {
                    customizeShowAdObjects[i].SetActive(false);
                }
                // If item 10 becomes unlocked between openings, the next opening fails this test
                // and the badge moves on to the next locked index.
                customizeShowAdObjects[10].SetActive(true);
            }  else if (PlayerPrefs.GetInt("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt("tempCustBtn11") == 0) {
                for (int i = 0; i < customizeShowAdObjects.Length; i++) {
                    customizeShowAdObjects[i].SetActive(false);
                }
                customizeShowAdObjects[11].SetActive(true);
            }  else if (PlayerPrefs.GetInt("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt("tempCustBtn12") == 0) {
                for (int i = 0; i < customizeShowAdObjects.Length; i++) {
                    customizeShowAdObjects[i].SetActive(false);
                }
                customizeShowAdObjects[12].SetActive(true);
            } else if (PlayerPrefs.GetInt("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt("tempCustBtn13") == 0) {
                for (int i = 0; i < customizeShowAdObjects.Length; i++) {
                    customizeShowAdObjects[i].SetActive(false);
                }
                customizeShowAdObjects[13].SetActive(true);
            } else if (PlayerPrefs.GetInt("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt("tempCustBtn14") == 0) {
                for (int i = 0; i < customizeShowAdObjects.Length; i++) {
                    customizeShowAdObjects[i].SetActive(false);
                }
                customizeShowAdObjects[14].SetActive(true);
            }  else if (PlayerPrefs.GetInt("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt("tempCustBtn15") == 0) {
                for (int i = 0; i < customizeShowAdObjects.Length; i++) {
                    customizeShowAdObjects[i].SetActive(false);
                }
                customizeShowAdObjects[15].SetActive(true);
            } else if (PlayerPrefs.GetInt("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt("tempCustBtn16") == 0) {
                for (int i = 0; i < customizeShowAdObjects.Length; i++) {
                    customizeShowAdObjects[i].SetActive(false);
                }
                customizeShowAdObjects[16].SetActive(true);
            } else if (PlayerPrefs.GetInt("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt("tempCustBtn17") == 0) {
                for (int i = 0; i < customizeShowAdObjects.Length; i++) {
                    customizeShowAdObjects[i].SetActive(false);
                }
                customizeShowAdObjects[17].SetActive(true);
            } else if (PlayerPrefs.GetInt("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt("tempCustBtn18") == 0) {
                for (int i = 0; i < customizeShowAdObjects.Length; i++) {
                    customizeShowAdObjects[i].SetActive(false);
                }
                customizeShowAdObjects[18].SetActive(true);
            }  else if (PlayerPrefs.GetInt("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt("tempCustBtn19") == 0) {
                for (int i = 0; i < customizeShowAdObjects.Length; i++) {
                    customizeShowAdObjects[i].SetActive(false);
                }
                customizeShowAdObjects[19].SetActive(true);
            } else if (PlayerPrefs.GetInt("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt("tempCustBtn20") == 0) {
                for (int i = 0; i < customizeShowAdObjects.Length; i++) {
                    customizeShowAdObjects[i].SetActive(false);
                }
                // customizeShowAdBtn is read again in every branch but does not change within the
                // chain. Once it is 1, only the item flags decide which branch matches.
                customizeShowAdObjects[20].SetActive(true);
            } else if (PlayerPrefs.GetInt("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt("tempCustBtn21") == 0) {
                for (int i = 0; i < customizeShowAdObjects.Length; i++) {
                    customizeShowAdObjects[i].SetActive(false);
                }
                customizeShowAdObjects[21].SetActive(true);
            } else if (PlayerPrefs.GetInt("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt("tempCustBtn22") == 0) {
                for (int i = 0; i < customizeShowAdObjects.Length; i++) {
                    customizeShowAdObjects[i].SetActive(false);
                }
                customizeShowAdObjects[22].SetActive(true);
            }  else if (PlayerPrefs.GetInt("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt("tempCustBtn23") == 0) {
                for (int i = 0; i < customizeShowAdObjects.Length; i++) {
                    customizeShowAdObjects[i].SetActive(false);
                }
                customizeShowAdObjects[23].SetActive(true);
            } else if (PlayerPrefs.GetInt("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt("tempCustBtn24") == 0) {
                for (int i = 0; i < customizeShowAdObjects.Length; i++) {
                    customizeShowAdObjects[i].SetActive(false);
                }
                customizeShowAdObjects[24].SetActive(true);
            } else if (PlayerPrefs.GetInt("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt("tempCustBtn25") == 0) {
                for (int i = 0; i < customizeShowAdObjects.Length; i++) {
                    customizeShowAdObjects[i].SetActive(false);
                }
                customizeShowAdObjects[25].SetActive(true);
            } else if (PlayerPrefs.GetInt("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt("tempCustBtn26") == 0) {
                for (int i = 0; i < customizeShowAdObjects.Length; i++) {
                    customizeShowAdObjects[i].SetActive(false);
                }
                customizeShowAdObjects[26].SetActive(true);
            }  else if (PlayerPrefs.GetInt("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt("tempCustBtn27") == 0) {
                for (int i = 0; i < customizeShowAdObjects.Length; i++) {
                    customizeShowAdObjects[i].SetActive(false);
                }
                customizeShowAdObjects[27].SetActive(true);
            } else if (PlayerPrefs.GetInt("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt("tempCustBtn28") == 0) {
                for (int i = 0; i < customizeShowAdObjects.Length; i++) {
                    customizeShowAdObjects[i].SetActive(false);
                }
                customizeShowAdObjects[28].SetActive(true);
            }  else if (PlayerPrefs.GetInt("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt("tempCustBtn29") == 0) {
                for (int i = 0; i < customizeShowAdObjects.Length; i++) {
                    customizeShowAdObjects[i].SetActive(false);
                }
                customizeShowAdObjects[29].SetActive(true);
            } else if (PlayerPrefs.GetInt("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt("tempCustBtn30") == 0) {
                for (int i = 0; i < customizeShowAdObjects.Length; i++) {
                    customizeShowAdObjects[i].SetActive(false);
                }
                customizeShowAdObjects[30].SetActive(true);
            } else if (PlayerPrefs.GetInt("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt("tempCustBtn31") == 0) {
                for (int i = 0; i < customizeShowAdObjects.Length; i++) {
                    customizeShowAdObjects[i].SetActive(false);
                }
                customizeShowAdObjects[31].SetActive(true);
            } else if (PlayerPrefs.GetInt("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt("tempCustBtn32") == 0) {
                for (int i = 0; i < customizeShowAdObjects.Length; i++) {
                    customizeShowAdObjects[i].SetActive(false);
                }
                customizeShowAdObjects[32].SetActive(true);
            }  else if (PlayerPrefs.GetInt("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt("tempCustBtn33") == 0) {
                for (int i = 0; i < customizeShowAdObjects.Length; i++) {
                    customizeShowAdObjects[i].SetActive(false);
                }
                customizeShowAdObjects[33].SetActive(true);
            } else if (PlayerPrefs.GetInt("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt("tempCustBtn34") == 0) {
                for (int i = 0; i < customizeShowAdObjects.Length; i++) {
                    customizeShowAdObjects[i].SetActive(false);
                }
                customizeShowAdObjects[34].SetActive(true);
            } else if (PlayerPrefs.GetInt("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt("tempCustBtn35") == 0) {
                for (int i = 0; i < customizeShowAdObjects.Length; i++) {
                    customizeShowAdObjects[i].SetActive(false);
                }
                customizeShowAdObjects[35].SetActive(true);
            } else if (PlayerPrefs.GetInt("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt("tempCustBtn36") == 0) {
                for (int i = 0; i < customizeShowAdObjects.Length; i++) {
                    customizeShowAdObjects[i].SetActive(false);
                }
                customizeShowAdObjects[36].SetActive(true);
            }  else if (PlayerPrefs.GetInt("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt("tempCustBtn37") == 0) {
                for (int i = 0; i < customizeShowAdObjects.Length; i++) {
                    customizeShowAdObjects[i].SetActive(false);
                }
                customizeShowAdObjects[37].SetActive(true);
            } else if (PlayerPrefs.GetInt("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt("tempCustBtn38") == 0) {
                for (int i = 0; i < customizeShowAdObjects.Length; i++) {
                    customizeShowAdObjects[i].SetActive(false);
                }
                customizeShowAdObjects[38].SetActive(true);
            } else if (PlayerPrefs.GetInt("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt("tempCustBtn39") == 0) {
                for (int i = 0; i < customizeShowAdObjects.Length; i++) {
                    customizeShowAdObjects[i].SetActive(false);
                }
                customizeShowAdObjects[39].SetActive(true);
            } else if (PlayerPrefs.GetInt("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt("tempCustBtn40") == 0) {
                for (int i = 0; i < customizeShowAdObjects.Length; i++) {
                    customizeShowAdObjects[i].SetActive(false);
                }
                // Using position 40 needs the array to hold at least 41 badges. A shorter array
                // throws IndexOutOfRangeException whenever the chosen branch's index is past its
                // end.
                customizeShowAdObjects[40].SetActive(true);
            }
        } 
    }

    /// <summary>
    /// Only hides the panel. Unlock flags and badge objects keep their current state until the next
    /// successful open recomputes them.
    /// </summary>
    public void CustomizeClose() {
        customization.SetActive(false);
    }

    /// <summary>
    /// Forwards to one handler chosen by three flags checked in fixed order: territoryBool wins
    /// over reputationBool, which wins over operationBool. Only one handler runs even if several
    /// flags are true, and none runs when all are false. Example: with reputationBool and
    /// operationBool both true, only ReputationClick is called.
    /// </summary>
    public void MenuClick() {
        if (territoryBool == true) {
            TeritoryClick();
        } else if (reputationBool == true) {
            ReputationClick();
        } else if (operationBool == true) {
            OperationsClick();
        }
    }

}
