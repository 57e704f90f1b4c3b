/*
 * Opens the special-deal popup only when none of the listed menus, popups and tutorial screens is
 * active, then chooses which deal panel and which of its child items to show. The choice comes
 * from PlayerPrefs integers: a stage key picks a starting panel, and flags set to 1 hide one child
 * of a two-item panel, move the remaining child to a fixed local height and switch the header's I2
 * Localize term. A christmas path takes priority while showchristmasdeal is 1. Device RAM picks
 * between normal and noauto variants. After the panel is set up the method calls specialDealCommon
 * and sends an analytics event once per install.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Analytics;
using UnityEngine.Advertisements;
using UnityEngine.SceneManagement;

public partial class GameManager : MonoBehaviour
{

    /// <summary>
    /// Takes no arguments and returns nothing; all of its input is the active state of scene
    /// objects, PlayerPrefs keys and the device's memory size. It works in three steps: the
    /// visibility gate, then the christmas or regular selection path, then the shared tail that
    /// runs specialDealCommon and the one-time analytics event. If the gate fails, none of these
    /// steps runs and no PlayerPrefs value is written.
    /// </summary>
    public void specialDealPopupClick()
    {
        // The popup opens only when every object in this list reports activeSelf false. activeSelf
        // reads the object's own flag and ignores its parents, so an object left switched on under
        // a hidden parent still blocks the popup. A new screen that should stop the popup from
        // opening over it has to be added to this condition.
        if (!Reputation.activeSelf && !Territory.activeSelf && !Operations.activeSelf && !customization.activeSelf && !farm.activeSelf && !store.activeSelf &&
            !ClaimGift.activeSelf && !fbi.activeSelf && !MagicBallPopUp.activeSelf && !inlinewebView.activeSelf && !autoclickerPopUp.activeSelf &&
            !farmUnlockpopup.activeSelf && !fbiGreen.activeSelf && !fbiRed.activeSelf && !fbiclaimReward.activeSelf && !QuitApplication.activeSelf &&
            !bongPrestiage.activeSelf && !presstigePopUP.activeSelf && !storePopUp.activeSelf && !resetgamepopUp.activeSelf && !leaderboard.activeSelf &&
            !resetgameCheatdeathpopUp.activeSelf && !restartGameYesNoPopUp.activeSelf && !customizePopup.activeSelf && !noAdPopUpCust.activeSelf &&
            !autoclickerPopUpAuto.activeSelf && !watchAdpopup.activeSelf && !noAdPopUp.activeSelf && !bongmenupopup.activeSelf && !storeNofificationIconPopup.activeSelf &&
             !moreGamesPopup.activeSelf && !missionsPopup.activeSelf && !newTutorial1.activeSelf && !newTutorial2.activeSelf && !newTutorial3.activeSelf &&
             !newTutorial4.activeSelf && !newTutorial5.activeSelf && !newTutorial6.activeSelf && !newTutorial7.activeSelf && !newTutorial8.activeSelf && !newTutorial9.activeSelf)
        {

            // The popup root is switched on before its deal children are chosen. SetActive(true)
            // runs OnEnable on its active components at once, so any script there sees the
            // children as the previous call left them. The later toggles happen in the same frame,
            // so only the final selection is drawn.
            specialDealPopup.SetActive(true);

            // PlayerPrefs.GetInt returns 0 for a missing key. A fresh install therefore takes the
            // regular path in the else branch, and the christmas path runs only after
            // showchristmasdeal has been set to exactly 1.
            if (PlayerPrefs.GetInt("showchristmasdeal") == 1)
            {

                // This stage key is handled for the values 1 to 6, and each value has its own
                // starting panel. Any other value, including 0 for an unset key, matches no
                // branch. In that case no child is toggled, but the check after the chain still
                // sets specialdealofferonetimechristmas to 1.
                if (PlayerPrefs.GetInt("specialdealoffercloseoncechristmas") == 1)
                {
                    // Stage 1 shows deal5 by itself and reads no other flag. Every branch in this
                    // method that shows a deal sets all ten top-level deal objects explicitly, so
                    // a panel left on by an earlier call is always switched off again.
                    deal1.SetActive(false);
                    deal2.SetActive(false);
                    deal3.SetActive(false);
                    deal4.SetActive(false);
                    deal5.SetActive(true);
                    deal6.SetActive(false);
                    deal7.SetActive(false);
                    deal8.SetActive(false);
                    deal9.SetActive(false);
                    deal10.SetActive(false);
                    // The label text comes from the localization term rather than a literal
                    // string. "Deals/twospecialdeals" is used here because deal5 is shown without
                    // any of its children being hidden. GetComponent runs on each assignment, so
                    // the Localize component is looked up again every time.
                    specialDealLabel.gameObject.GetComponent<I2.Loc.Localize>().Term = "Deals/twospecialdeals";
                }
                else if (PlayerPrefs.GetInt("specialdealoffercloseoncechristmas") == 2)
                {
                    // SystemInfo.systemMemorySize is reported in megabytes. For example, a 2048 MB
                    // device takes this branch and gets deal6normal, while a 1024 MB device falls
                    // to the else branch and gets deal6noauto.
                    if (SystemInfo.systemMemorySize > 1900)
                    {
                        deal1.SetActive(false);
                        deal2.SetActive(false);
                        deal3.SetActive(false);
                        deal4.SetActive(false);
                        deal5.SetActive(false);
                        deal6.SetActive(true);
                        deal7.SetActive(false);
                        deal8.SetActive(false);
                        deal9.SetActive(false);
                        deal10.SetActive(false);
                        // deal6normal and deal6noauto are switched as an exclusive pair, so
                        // exactly one variant is visible inside deal6 after this stage.
                        deal6normal.SetActive(true);
                        deal6noauto.SetActive(false);
                        specialDealLabel.gameObject.GetComponent<I2.Loc.Localize>().Term = "Deals/twospecialdeals";
                    }
                    else
                    {
                        // This branch handles memory at or below the threshold, including exactly
                        // 1900. Apart from the swapped variant pair, its result is the same as the
                        // branch above.
                        deal1.SetActive(false);
                        deal2.SetActive(false);
                        deal3.SetActive(false);
                        deal4.SetActive(false);
                        deal5.SetActive(false);
                        deal6.SetActive(true);
                        deal7.SetActive(false);
                        deal8.SetActive(false);
                        deal9.SetActive(false);
                        deal10.SetActive(false);
                        deal6normal.SetActive(false);
                        deal6noauto.SetActive(true);
                        specialDealLabel.gameObject.GetComponent<I2.Loc.Localize>().Term = "Deals/twospecialdeals";
                    }
                }
                else if (PlayerPrefs.GetInt("specialdealoffercloseoncechristmas") == 3)
                {
                    // Stage 3 shows deal7 unconditionally. Like stages 1 and 2, it consults no
                    // per-offer flags and never advances to another panel.
                    deal1.SetActive(false);
                    deal2.SetActive(false);
                    deal3.SetActive(false);
                    deal4.SetActive(false);
                    deal5.SetActive(false);
                    deal6.SetActive(false);
                    // deal7 is the only top-level deal turned on in this stage.
                    deal7.SetActive(true);
                    deal8.SetActive(false);
                    deal9.SetActive(false);
                    deal10.SetActive(false);
                    specialDealLabel.gameObject.GetComponent<I2.Loc.Localize>().Term = "Deals/twospecialdeals";

                }
                else if (PlayerPrefs.GetInt("specialdealoffercloseoncechristmas") == 4)
                {
                    // Stage 4 begins with the deal8 pair and moves on only after both holiday
                    // flags equal 1. In that case the code drops into the deal9 selection, and
                    // then possibly into the deal10 selection. Each level is passed only when both
                    // of its flags are 1.
                    if (PlayerPrefs.GetInt("holidayspecialdeal") == 1 && PlayerPrefs.GetInt("holidayboostdeal") == 1)
                    {
                        // The memory split decides which key set is read next. Devices above 1900
                        // MB read easyboostdeal, while smaller devices read easyboostdealnac. Both
                        // sides read the same superboostdeal key.
                        if (SystemInfo.systemMemorySize > 1900)
                        {
                            // With both boost flags at 1 the deal9 level is skipped, and the
                            // choice is made among the deal10 items.
                            if (PlayerPrefs.GetInt("easyboostdeal") == 1 && PlayerPrefs.GetInt("superboostdeal") == 1)
                            {
                                // When both deal10 flags are also 1, every level in this chain is
                                // exhausted. The code then switches the christmas path off instead
                                // of showing a panel.
                                if (PlayerPrefs.GetInt("coolchristmasdeal") == 1 && PlayerPrefs.GetInt("fivexspecialdeal") == 1)
                                {
                                    // Clearing showchristmasdeal means later calls take the
                                    // regular path. No deal child is toggled in this case, so
                                    // inside the already-active popup the children keep whatever
                                    // state the scene or an earlier call left them in.
                                    PlayerPrefs.SetInt("showchristmasdeal", 0);
                                    // Because showchristmasdeal is now 0, the check after the
                                    // stage chain does not run, and this one-time flag stays at 0
                                    // instead of being set back to 1.
                                    PlayerPrefs.SetInt("specialdealofferonetimechristmas", 0);
                                }
                                else if (PlayerPrefs.GetInt("coolchristmasdeal") == 1)
                                {
                                    deal1.SetActive(false);
                                    deal2.SetActive(false);
                                    deal3.SetActive(false);
                                    deal4.SetActive(false);
                                    deal5.SetActive(false);
                                    deal6.SetActive(false);
                                    deal7.SetActive(false);
                                    deal8.SetActive(false);
                                    deal9.SetActive(false);
                                    // deal10 is the panel, and its children deal101 and deal102
                                    // are toggled as a pair, so the flags above decide which one
                                    // stays.
                                    deal10.SetActive(true);
                                    deal101.SetActive(false);
                                    deal102.SetActive(true);
                                    // "Deals/specialdeal" is the term chosen here because only one
                                    // item of the pair is left visible.
                                    specialDealLabel.gameObject.GetComponent<I2.Loc.Localize>().Term = "Deals/specialdeal";
                                    // The remaining item is moved to local y -170. The pairing is
                                    // fixed: deal102 is placed at -170 and deal101 at +170 each
                                    // time one of them is shown alone.
                                    deal102.transform.localPosition = new Vector3(0, -170f, 0);
                                }
                                else if (PlayerPrefs.GetInt("fivexspecialdeal") == 1)
                                {
                                    deal1.SetActive(false);
                                    deal2.SetActive(false);
                                    deal3.SetActive(false);
                                    deal4.SetActive(false);
                                    deal5.SetActive(false);
                                    deal6.SetActive(false);
                                    deal7.SetActive(false);
                                    deal8.SetActive(false);
                                    deal9.SetActive(false);
                                    deal10.SetActive(true);
                                    deal101.SetActive(true);
                                    deal102.SetActive(false);
                                    specialDealLabel.gameObject.GetComponent<I2.Loc.Localize>().Term = "Deals/specialdeal";
                                    // deal101 goes to local y +170, the opposite height from the
                                    // one used for deal102.
                                    deal101.transform.localPosition = new Vector3(0, 170f, 0);
                                }
                                else
                                {
                                    // Neither deal10 flag is 1, so deal10 is shown with the
                                    // two-deal term. deal101 and deal102 are not touched in this
                                    // branch, so their active state and positions are whatever the
                                    // scene or an earlier call left.
                                    deal1.SetActive(false);
                                    deal2.SetActive(false);
                                    deal3.SetActive(false);
                                    deal4.SetActive(false);
                                    deal5.SetActive(false);
                                    deal6.SetActive(false);
                                    deal7.SetActive(false);
                                    deal8.SetActive(false);
                                    deal9.SetActive(false);
                                    deal10.SetActive(true);
                                    specialDealLabel.gameObject.GetComponent<I2.Loc.Localize>().Term = "Deals/twospecialdeals";
                                }
                            }
                            else if (PlayerPrefs.GetInt("easyboostdeal") == 1)
                            {
                                deal1.SetActive(false);
                                deal2.SetActive(false);
                                deal3.SetActive(false);
                                deal4.SetActive(false);
                                deal5.SetActive(false);
                                deal6.SetActive(false);
                                deal7.SetActive(false);
                                deal8.SetActive(false);
                                // deal9 is shown in its normal variant; the memory check above
                                // already ruled out the noauto variant on this side.
                                deal9.SetActive(true);
                                deal9normal.SetActive(true);
                                deal9noauto.SetActive(false);

                                // dealnormal91 and dealnormal92 are switched as an exclusive pair
                                // inside deal9normal.
                                dealnormal91.SetActive(false);
                                dealnormal92.SetActive(true);
                                deal10.SetActive(false);
                                specialDealLabel.gameObject.GetComponent<I2.Loc.Localize>().Term = "Deals/specialdeal";
                                // dealnormal92 shown alone is placed at local y +170.
                                dealnormal92.transform.localPosition = new Vector3(0, 170f, 0);
                            }
                            else if (PlayerPrefs.GetInt("superboostdeal") == 1)
                            {
                                deal1.SetActive(false);
                                deal2.SetActive(false);
                                deal3.SetActive(false);
                                deal4.SetActive(false);
                                deal5.SetActive(false);
                                deal6.SetActive(false);
                                deal7.SetActive(false);
                                deal8.SetActive(false);
                                deal9.SetActive(true);
                                deal9normal.SetActive(true);
                                deal9noauto.SetActive(false);

                                // dealnormal91 stays visible and dealnormal92 is hidden.
                                dealnormal91.SetActive(true);
                                dealnormal92.SetActive(false);
                                deal10.SetActive(false);
                                specialDealLabel.gameObject.GetComponent<I2.Loc.Localize>().Term = "Deals/specialdeal";
                                // dealnormal91 shown alone is placed at local y -170, mirroring
                                // the +170 used for dealnormal92.
                                dealnormal91.transform.localPosition = new Vector3(0, -170f, 0);
                            }
                            else
                            {
                                // Neither boost flag is 1, so deal9normal is shown with the
                                // two-deal term. dealnormal91 and dealnormal92 are left as they
                                // were.
                                deal1.SetActive(false);
                                deal2.SetActive(false);
                                deal3.SetActive(false);
                                deal4.SetActive(false);
                                deal5.SetActive(false);
                                deal6.SetActive(false);
                                deal7.SetActive(false);
                                deal8.SetActive(false);
                                deal9.SetActive(true);
                                deal9normal.SetActive(true);
                                deal9noauto.SetActive(false);
                                deal10.SetActive(false);
                                specialDealLabel.gameObject.GetComponent<I2.Loc.Localize>().Term = "Deals/twospecialdeals";
                            }
                        }
                        else
                        {
                            // The low-memory counterpart of the deal9 level reads easyboostdealnac
                            // in place of easyboostdeal. For example, with easyboostdeal=1,
                            // easyboostdealnac=0 and superboostdeal=1 on a 1024 MB device, this
                            // test fails, the next one fails, and the superboostdeal branch shows
                            // dealnoauto91.
                            if (PlayerPrefs.GetInt("easyboostdealnac") == 1 && PlayerPrefs.GetInt("superboostdeal") == 1)
                            {
                                // The deal10 level is identical on both memory sides, because
                                // deal10 has no normal or noauto variants.
                                if (PlayerPrefs.GetInt("coolchristmasdeal") == 1 && PlayerPrefs.GetInt("fivexspecialdeal") == 1)
                                {
                                    // Both deal10 flags are 1 here as well, so the christmas path
                                    // is switched off without touching any deal child.
                                    PlayerPrefs.SetInt("showchristmasdeal", 0);
                                    PlayerPrefs.SetInt("specialdealofferonetimechristmas", 0);
                                }
                                else if (PlayerPrefs.GetInt("coolchristmasdeal") == 1)
                                {
                                    // coolchristmasdeal only: deal102 is shown alone, with the
                                    // same placement as on the high-memory side.
                                    deal1.SetActive(false);
                                    deal2.SetActive(false);
                                    deal3.SetActive(false);
                                    deal4.SetActive(false);
                                    deal5.SetActive(false);
                                    deal6.SetActive(false);
                                    deal7.SetActive(false);
                                    deal8.SetActive(false);
                                    deal9.SetActive(false);
                                    deal10.SetActive(true);
                                    deal101.SetActive(false);
                                    deal102.SetActive(true);
                                    specialDealLabel.gameObject.GetComponent<I2.Loc.Localize>().Term = "Deals/specialdeal";
                                    // deal102 is placed at local y -170.
                                    deal102.transform.localPosition = new Vector3(0, -170f, 0);
                                }
                                else if (PlayerPrefs.GetInt("fivexspecialdeal") == 1)
                                {
                                    // fivexspecialdeal only: deal101 is shown alone.
                                    deal1.SetActive(false);
                                    deal2.SetActive(false);
                                    deal3.SetActive(false);
                                    deal4.SetActive(false);
                                    deal5.SetActive(false);
                                    deal6.SetActive(false);
                                    deal7.SetActive(false);
                                    deal8.SetActive(false);
                                    deal9.SetActive(false);
                                    deal10.SetActive(true);
                                    deal101.SetActive(true);
                                    deal102.SetActive(false);
                                    specialDealLabel.gameObject.GetComponent<I2.Loc.Localize>().Term = "Deals/specialdeal";
                                    // deal101 is placed at local y +170.
                                    deal101.transform.localPosition = new Vector3(0, 170f, 0);
                                }
                                else
                                {
                                    // Neither deal10 flag is 1, so deal10 is shown with its
                                    // children untouched.
                                    deal1.SetActive(false);
                                    deal2.SetActive(false);
                                    deal3.SetActive(false);
                                    deal4.SetActive(false);
                                    deal5.SetActive(false);
                                    deal6.SetActive(false);
                                    deal7.SetActive(false);
                                    deal8.SetActive(false);
                                    deal9.SetActive(false);
                                    deal10.SetActive(true);
                                    specialDealLabel.gameObject.GetComponent<I2.Loc.Localize>().Term = "Deals/twospecialdeals";
                                }
                            }
                            else if (PlayerPrefs.GetInt("easyboostdealnac") == 1)
                            {
                                // Only easyboostdealnac is 1, so the noauto pair keeps
                                // dealnoauto92.
                                deal1.SetActive(false);
                                deal2.SetActive(false);
                                deal3.SetActive(false);
                                deal4.SetActive(false);
                                deal5.SetActive(false);
                                deal6.SetActive(false);
                                deal7.SetActive(false);
                                deal8.SetActive(false);
                                deal9.SetActive(true);
                                // On this side deal9 shows its noauto variant, and deal9normal is
                                // hidden so the two variants are never visible together.
                                deal9normal.SetActive(false);
                                deal9noauto.SetActive(true);

                                // dealnoauto91 and dealnoauto92 are toggled as an exclusive pair
                                // inside deal9noauto.
                                dealnoauto91.SetActive(false);
                                dealnoauto92.SetActive(true);
                                deal10.SetActive(false);
                                specialDealLabel.gameObject.GetComponent<I2.Loc.Localize>().Term = "Deals/specialdeal";
                                // dealnoauto92 shown alone is placed at local y +170, the same
                                // height as its normal counterpart.
                                dealnoauto92.transform.localPosition = new Vector3(0, 170f, 0);
                            }
                            else if (PlayerPrefs.GetInt("superboostdeal") == 1)
                            {
                                // Only superboostdeal is 1, so dealnoauto92 is hidden and
                                // dealnoauto91 is kept.
                                deal1.SetActive(false);
                                deal2.SetActive(false);
                                deal3.SetActive(false);
                                deal4.SetActive(false);
                                deal5.SetActive(false);
                                deal6.SetActive(false);
                                deal7.SetActive(false);
                                deal8.SetActive(false);
                                deal9.SetActive(true);
                                deal9normal.SetActive(false);
                                deal9noauto.SetActive(true);

                                dealnoauto91.SetActive(true);
                                dealnoauto92.SetActive(false);
                                deal10.SetActive(false);
                                specialDealLabel.gameObject.GetComponent<I2.Loc.Localize>().Term = "Deals/specialdeal";
                                // dealnoauto91 shown alone is placed at local y -170.
                                dealnoauto91.transform.localPosition = new Vector3(0, -170f, 0);
                            }
                            else
                            {
                                // Neither flag is 1, so deal9noauto is shown with the two-deal
                                // term, and its pair keeps its previous state.
                                deal1.SetActive(false);
                                deal2.SetActive(false);
                                deal3.SetActive(false);
                                deal4.SetActive(false);
                                deal5.SetActive(false);
                                deal6.SetActive(false);
                                deal7.SetActive(false);
                                deal8.SetActive(false);
                                deal9.SetActive(true);
                                deal9normal.SetActive(false);
                                deal9noauto.SetActive(true);
                                deal10.SetActive(false);
                                specialDealLabel.gameObject.GetComponent<I2.Loc.Localize>().Term = "Deals/twospecialdeals";
                            }
                        }
                    }
                    else if (PlayerPrefs.GetInt("holidayspecialdeal") == 1)
                    {
                        deal1.SetActive(false);
                        deal2.SetActive(false);
                        deal3.SetActive(false);
                        deal4.SetActive(false);
                        deal5.SetActive(false);
                        deal6.SetActive(false);
                        deal7.SetActive(false);
                        // deal8 holds the deal81 and deal82 pair, which is the first level of the
                        // stage 4 chain.
                        deal8.SetActive(true);
                        deal9.SetActive(false);
                        deal10.SetActive(false);
                        deal81.SetActive(false);
                        deal82.SetActive(true);
                        specialDealLabel.gameObject.GetComponent<I2.Loc.Localize>().Term = "Deals/specialdeal";
                        // deal82 shown alone is placed at local y -170.
                        deal82.transform.localPosition = new Vector3(0, -170f, 0);

                    }
                    else if (PlayerPrefs.GetInt("holidayboostdeal") == 1)
                    {
                        deal1.SetActive(false);
                        deal2.SetActive(false);
                        deal3.SetActive(false);
                        deal4.SetActive(false);
                        deal5.SetActive(false);
                        deal6.SetActive(false);
                        deal7.SetActive(false);
                        deal8.SetActive(true);
                        deal9.SetActive(false);
                        deal10.SetActive(false);
                        deal81.SetActive(true);
                        deal82.SetActive(false);
                        specialDealLabel.gameObject.GetComponent<I2.Loc.Localize>().Term = "Deals/specialdeal";
                        // deal81 shown alone is placed at local y +170.
                        deal81.transform.localPosition = new Vector3(0, 170f, 0);

                    }
                    else
                    {
                        // Neither holiday flag is 1, so deal8 is shown with the two-deal term, and
                        // deal81 and deal82 keep their previous state and positions.
                        deal1.SetActive(false);
                        deal2.SetActive(false);
                        deal3.SetActive(false);
                        deal4.SetActive(false);
                        deal5.SetActive(false);
                        deal6.SetActive(false);
                        deal7.SetActive(false);
                        deal8.SetActive(true);
                        deal9.SetActive(false);
                        deal10.SetActive(false);
                        specialDealLabel.gameObject.GetComponent<I2.Loc.Localize>().Term = "Deals/twospecialdeals";
                    }

                }
                else if (PlayerPrefs.GetInt("specialdealoffercloseoncechristmas") == 5)
                {
                    // Same memory split as in stage 4. The high-memory side reads easyboostdeal,
                    // and the low-memory side below reads easyboostdealnac.
                    if (SystemInfo.systemMemorySize > 1900)
                    {
                        // Both boost flags at 1 pass down to the deal10 level.
                        if (PlayerPrefs.GetInt("easyboostdeal") == 1 && PlayerPrefs.GetInt("superboostdeal") == 1)
                        {
                            // With both deal10 flags at 1, the christmas path is ended in the same
                            // way as in stage 4.
                            if (PlayerPrefs.GetInt("coolchristmasdeal") == 1 && PlayerPrefs.GetInt("fivexspecialdeal") == 1)
                            {
                                // showchristmasdeal is reset to 0, so later calls use the regular
                                // path.
                                PlayerPrefs.SetInt("showchristmasdeal", 0);
                                PlayerPrefs.SetInt("specialdealofferonetimechristmas", 0);
                            }
                            else if (PlayerPrefs.GetInt("coolchristmasdeal") == 1)
                            {
                                // coolchristmasdeal only leaves deal102 visible.
                                deal1.SetActive(false);
                                deal2.SetActive(false);
                                deal3.SetActive(false);
                                deal4.SetActive(false);
                                deal5.SetActive(false);
                                deal6.SetActive(false);
                                deal7.SetActive(false);
                                deal8.SetActive(false);
                                deal9.SetActive(false);
                                deal10.SetActive(true);
                                deal101.SetActive(false);
                                deal102.SetActive(true);
                                specialDealLabel.gameObject.GetComponent<I2.Loc.Localize>().Term = "Deals/specialdeal";
                                // deal102 is placed at local y -170.
                                deal102.transform.localPosition = new Vector3(0, -170f, 0);
                            }
                            else if (PlayerPrefs.GetInt("fivexspecialdeal") == 1)
                            {
                                // fivexspecialdeal only leaves deal101 visible.
                                deal1.SetActive(false);
                                deal2.SetActive(false);
                                deal3.SetActive(false);
                                deal4.SetActive(false);
                                deal5.SetActive(false);
                                deal6.SetActive(false);
                                deal7.SetActive(false);
                                deal8.SetActive(false);
                                deal9.SetActive(false);
                                deal10.SetActive(true);
                                deal101.SetActive(true);
                                deal102.SetActive(false);
                                specialDealLabel.gameObject.GetComponent<I2.Loc.Localize>().Term = "Deals/specialdeal";
                                // deal101 is placed at local y +170.
                                deal101.transform.localPosition = new Vector3(0, 170f, 0);
                            }
                            else
                            {
                                // Neither flag is 1, so deal10 is shown with both of its children
                                // left as they were.
                                deal1.SetActive(false);
                                deal2.SetActive(false);
                                deal3.SetActive(false);
                                deal4.SetActive(false);
                                deal5.SetActive(false);
                                deal6.SetActive(false);
                                deal7.SetActive(false);
                                deal8.SetActive(false);
                                deal9.SetActive(false);
                                deal10.SetActive(true);
                                specialDealLabel.gameObject.GetComponent<I2.Loc.Localize>().Term = "Deals/twospecialdeals";
                            }
                        }
                        else if (PlayerPrefs.GetInt("easyboostdeal") == 1)
                        {
                            // easyboostdeal only: the normal deal9 variant is shown with
                            // dealnormal92 kept.
                            deal1.SetActive(false);
                            deal2.SetActive(false);
                            deal3.SetActive(false);
                            deal4.SetActive(false);
                            deal5.SetActive(false);
                            deal6.SetActive(false);
                            deal7.SetActive(false);
                            deal8.SetActive(false);
                            deal9.SetActive(true);
                            deal9normal.SetActive(true);
                            deal9noauto.SetActive(false);

                            dealnormal91.SetActive(false);
                            dealnormal92.SetActive(true);
                            deal10.SetActive(false);
                            specialDealLabel.gameObject.GetComponent<I2.Loc.Localize>().Term = "Deals/specialdeal";
                            // dealnormal92 is placed at local y +170.
                            dealnormal92.transform.localPosition = new Vector3(0, 170f, 0);
                        }
                        else if (PlayerPrefs.GetInt("superboostdeal") == 1)
                        {
                            // superboostdeal only: the normal variant is shown with dealnormal91
                            // kept.
                            deal1.SetActive(false);
                            deal2.SetActive(false);
                            deal3.SetActive(false);
                            deal4.SetActive(false);
                            deal5.SetActive(false);
                            deal6.SetActive(false);
                            deal7.SetActive(false);
                            deal8.SetActive(false);
                            deal9.SetActive(true);
                            deal9normal.SetActive(true);
                            deal9noauto.SetActive(false);

                            dealnormal91.SetActive(true);
                            dealnormal92.SetActive(false);
                            deal10.SetActive(false);
                            specialDealLabel.gameObject.GetComponent<I2.Loc.Localize>().Term = "Deals/specialdeal";
                            // dealnormal91 is placed at local y -170.
                            dealnormal91.transform.localPosition = new Vector3(0, -170f, 0);
                        }
                        else
                        {
                            // Neither boost flag is 1, so deal9normal is shown with the two-deal
                            // term.
                            deal1.SetActive(false);
                            deal2.SetActive(false);
                            deal3.SetActive(false);
                            deal4.SetActive(false);
                            deal5.SetActive(false);
                            deal6.SetActive(false);
                            deal7.SetActive(false);
                            deal8.SetActive(false);
                            deal9.SetActive(true);
                            deal9normal.SetActive(true);
                            deal9noauto.SetActive(false);
                            deal10.SetActive(false);
                            specialDealLabel.gameObject.GetComponent<I2.Loc.Localize>().Term = "Deals/twospecialdeals";
                        }
                    }
                    else
                    {
                        // Low-memory side of stage 5, keyed on easyboostdealnac together with the
                        // shared superboostdeal.
                        if (PlayerPrefs.GetInt("easyboostdealnac") == 1 && PlayerPrefs.GetInt("superboostdeal") == 1)
                        {
                            // With all four flags at 1 on this side, the christmas path is
                            // switched off.
                            if (PlayerPrefs.GetInt("coolchristmasdeal") == 1 && PlayerPrefs.GetInt("fivexspecialdeal") == 1)
                            {
                                PlayerPrefs.SetInt("showchristmasdeal", 0);
                                PlayerPrefs.SetInt("specialdealofferonetimechristmas", 0);
                            }
                            else if (PlayerPrefs.GetInt("coolchristmasdeal") == 1)
                            {
                                // coolchristmasdeal only leaves deal102 visible.
                                deal1.SetActive(false);
                                deal2.SetActive(false);
                                deal3.SetActive(false);
                                deal4.SetActive(false);
                                deal5.SetActive(false);
                                deal6.SetActive(false);
                                deal7.SetActive(false);
                                deal8.SetActive(false);
                                deal9.SetActive(false);
                                deal10.SetActive(true);
                                deal101.SetActive(false);
                                deal102.SetActive(true);
                                specialDealLabel.gameObject.GetComponent<I2.Loc.Localize>().Term = "Deals/specialdeal";
                                deal102.transform.localPosition = new Vector3(0, -170f, 0);
                            }
                            else if (PlayerPrefs.GetInt("fivexspecialdeal") == 1)
                            {
                                // fivexspecialdeal only leaves deal101 visible.
                                deal1.SetActive(false);
                                deal2.SetActive(false);
                                deal3.SetActive(false);
                                deal4.SetActive(false);
                                deal5.SetActive(false);
                                deal6.SetActive(false);
                                deal7.SetActive(false);
                                deal8.SetActive(false);
                                deal9.SetActive(false);
                                deal10.SetActive(true);
                                deal101.SetActive(true);
                                deal102.SetActive(false);
                                specialDealLabel.gameObject.GetComponent<I2.Loc.Localize>().Term = "Deals/specialdeal";
                                deal101.transform.localPosition = new Vector3(0, 170f, 0);
                            }
                            else
                            {
                                // Neither flag is 1, so deal10 is shown with its children
                                // untouched.
                                deal1.SetActive(false);
                                deal2.SetActive(false);
                                deal3.SetActive(false);
                                deal4.SetActive(false);
                                deal5.SetActive(false);
                                deal6.SetActive(false);
                                deal7.SetActive(false);
                                deal8.SetActive(false);
                                deal9.SetActive(false);
                                deal10.SetActive(true);
                                specialDealLabel.gameObject.GetComponent<I2.Loc.Localize>().Term = "Deals/twospecialdeals";
                            }
                        }
                        else if (PlayerPrefs.GetInt("easyboostdealnac") == 1)
                        {
                            // easyboostdealnac only: the noauto variant is shown with dealnoauto92
                            // kept.
                            deal1.SetActive(false);
                            deal2.SetActive(false);
                            deal3.SetActive(false);
                            deal4.SetActive(false);
                            deal5.SetActive(false);
                            deal6.SetActive(false);
                            deal7.SetActive(false);
                            deal8.SetActive(false);
                            deal9.SetActive(true);
                            deal9normal.SetActive(false);
                            deal9noauto.SetActive(true);

                            dealnoauto91.SetActive(false);
                            dealnoauto92.SetActive(true);
                            deal10.SetActive(false);
                            specialDealLabel.gameObject.GetComponent<I2.Loc.Localize>().Term = "Deals/specialdeal";
                            // dealnoauto92 is placed at local y +170.
                            dealnoauto92.transform.localPosition = new Vector3(0, 170f, 0);
                        }
                        else if (PlayerPrefs.GetInt("superboostdeal") == 1)
                        {
                            // superboostdeal only: the noauto variant is shown with dealnoauto91
                            // kept.
                            deal1.SetActive(false);
                            deal2.SetActive(false);
                            deal3.SetActive(false);
                            deal4.SetActive(false);
                            deal5.SetActive(false);
                            deal6.SetActive(false);
                            deal7.SetActive(false);
                            deal8.SetActive(false);
                            deal9.SetActive(true);
                            deal9normal.SetActive(false);
                            deal9noauto.SetActive(true);

                            dealnoauto91.SetActive(true);
                            dealnoauto92.SetActive(false);
                            deal10.SetActive(false);
                            specialDealLabel.gameObject.GetComponent<I2.Loc.Localize>().Term = "Deals/specialdeal";
                            // dealnoauto91 is placed at local y -170.
                            dealnoauto91.transform.localPosition = new Vector3(0, -170f, 0);
                        }
                        else
                        {
                            // Neither flag is 1, so deal9noauto is shown with the two-deal term.
                            deal1.SetActive(false);
                            deal2.SetActive(false);
                            deal3.SetActive(false);
                            deal4.SetActive(false);
                            deal5.SetActive(false);
                            deal6.SetActive(false);
                            deal7.SetActive(false);
                            deal8.SetActive(false);
                            deal9.SetActive(true);
                            deal9normal.SetActive(false);
                            deal9noauto.SetActive(true);
                            deal10.SetActive(false);
                            specialDealLabel.gameObject.GetComponent<I2.Loc.Localize>().Term = "Deals/twospecialdeals";
                        }
                    }
                }
                else if (PlayerPrefs.GetInt("specialdealoffercloseoncechristmas") == 6)
                {
                    // With both deal10 flags at 1, the christmas path ends here, just as it does
                    // at the bottom of stages 4 and 5.
                    if (PlayerPrefs.GetInt("coolchristmasdeal") == 1 && PlayerPrefs.GetInt("fivexspecialdeal") == 1)
                    {
                        // After this reset, the next call goes through the regular path driven by
                        // specialdealoffercloseonce.
                        PlayerPrefs.SetInt("showchristmasdeal", 0);
                        PlayerPrefs.SetInt("specialdealofferonetimechristmas", 0);
                    }
                    else if (PlayerPrefs.GetInt("coolchristmasdeal") == 1)
                    {
                        // coolchristmasdeal only leaves deal102 visible.
                        deal1.SetActive(false);
                        deal2.SetActive(false);
                        deal3.SetActive(false);
                        deal4.SetActive(false);
                        deal5.SetActive(false);
                        deal6.SetActive(false);
                        deal7.SetActive(false);
                        deal8.SetActive(false);
                        deal9.SetActive(false);
                        deal10.SetActive(true);
                        deal101.SetActive(false);
                        deal102.SetActive(true);
                        specialDealLabel.gameObject.GetComponent<I2.Loc.Localize>().Term = "Deals/specialdeal";
                        // deal102 is placed at local y -170.
                        deal102.transform.localPosition = new Vector3(0, -170f, 0);
                    }
                    else if (PlayerPrefs.GetInt("fivexspecialdeal") == 1)
                    {
                        // fivexspecialdeal only leaves deal101 visible.
                        deal1.SetActive(false);
                        deal2.SetActive(false);
                        deal3.SetActive(false);
                        deal4.SetActive(false);
                        deal5.SetActive(false);
                        deal6.SetActive(false);
                        deal7.SetActive(false);
                        deal8.SetActive(false);
                        deal9.SetActive(false);
                        deal10.SetActive(true);
                        deal101.SetActive(true);
                        deal102.SetActive(false);
                        specialDealLabel.gameObject.GetComponent<I2.Loc.Localize>().Term = "Deals/specialdeal";
                        // deal101 is placed at local y +170.
                        deal101.transform.localPosition = new Vector3(0, 170f, 0);
                    }
                    else
                    {
                        // Neither flag is 1, so deal10 is shown with both children left as they
                        // were.
                        deal1.SetActive(false);
                        deal2.SetActive(false);
                        deal3.SetActive(false);
                        deal4.SetActive(false);
                        deal5.SetActive(false);
                        deal6.SetActive(false);
                        deal7.SetActive(false);
                        deal8.SetActive(false);
                        deal9.SetActive(false);
                        deal10.SetActive(true);
                        specialDealLabel.gameObject.GetComponent<I2.Loc.Localize>().Term = "Deals/twospecialdeals";
                    }
                }


                // showchristmasdeal is read again after the stage chain, so this check sees any
                // reset made above. For example, stage 6 with coolchristmasdeal=1 and
                // fivexspecialdeal=1 sets it to 0, the check fails, and the one-time flag stays 0.
                // Every other outcome, including an unmatched stage, sets the flag to 1.
                if (PlayerPrefs.GetInt("showchristmasdeal") == 1)
                {
                    PlayerPrefs.SetInt("specialdealofferonetimechristmas", 1);
                }
            }
            else
            {
                // The regular path handles stage values 1 to 4. Any other value, including 0 for a
                // missing key, toggles nothing, but the popup stays open and the one-time flag is
                // still written below.
                if (PlayerPrefs.GetInt("specialdealoffercloseonce") == 1)
                {
                    // Stage 1 chooses between deal1normal and deal1noauto by memory size, using
                    // the same 1900 MB threshold as elsewhere.
                    if (SystemInfo.systemMemorySize > 1900)
                    {
                        deal1.SetActive(true);
                        deal2.SetActive(false);
                        deal3.SetActive(false);
                        deal4.SetActive(false);
                        deal5.SetActive(false);
                        deal6.SetActive(false);
                        deal7.SetActive(false);
                        deal8.SetActive(false);
                        deal9.SetActive(false);
                        deal10.SetActive(false);
                        // deal1normal and deal1noauto are switched as an exclusive pair.
                        deal1normal.SetActive(true);
                        deal1noauto.SetActive(false);
                        specialDealLabel.gameObject.GetComponent<I2.Loc.Localize>().Term = "Deals/twospecialdeals";
                    }
                    else
                    {
                        deal1.SetActive(true);
                        deal2.SetActive(false);
                        deal3.SetActive(false);
                        deal4.SetActive(false);
                        deal5.SetActive(false);
                        deal6.SetActive(false);
                        deal7.SetActive(false);
                        deal8.SetActive(false);
                        deal9.SetActive(false);
                        deal10.SetActive(false);
                        // On devices at or below 1900 MB the noauto variant is used.
                        deal1normal.SetActive(false);
                        deal1noauto.SetActive(true);
                        specialDealLabel.gameObject.GetComponent<I2.Loc.Localize>().Term = "Deals/twospecialdeals";
                    }
                }
                else if (PlayerPrefs.GetInt("specialdealoffercloseonce") == 2)
                {
                    // Stage 2 hides deal1 before any of its branches. Each branch then sets deal2
                    // through deal10 itself.
                    deal1.SetActive(false);
                    // All three flags at 1 skip straight to deal4. The autoclickerlifeonce key is
                    // checked only together with the other two keys, so this is the only place it
                    // matters.
                    if (PlayerPrefs.GetInt("bestdealBrought") == 1 && PlayerPrefs.GetInt("starterpackBrought") == 1 && PlayerPrefs.GetInt("autoclickerlifeonce") == 1)
                    {
                        deal2.SetActive(false);
                        deal3.SetActive(false);
                        deal4.SetActive(true);
                        deal5.SetActive(false);
                        deal6.SetActive(false);
                        deal7.SetActive(false);
                        deal8.SetActive(false);
                        deal9.SetActive(false);
                        deal10.SetActive(false);
                        // deal4 is shown without repositioning, but still uses the single-deal
                        // term.
                        specialDealLabel.gameObject.GetComponent<I2.Loc.Localize>().Term = "Deals/specialdeal";
                    }
                    else if (PlayerPrefs.GetInt("bestdealBrought") == 1 && PlayerPrefs.GetInt("starterpackBrought") == 1)
                    {
                        deal2.SetActive(false);
                        deal3.SetActive(true);
                        deal4.SetActive(false);
                        deal5.SetActive(false);
                        deal6.SetActive(false);
                        deal7.SetActive(false);
                        deal8.SetActive(false);
                        deal9.SetActive(false);
                        deal10.SetActive(false);

                        // Inside deal3, deal31 is hidden and deal32 is kept.
                        deal31.SetActive(false);
                        deal32.SetActive(true);
                        specialDealLabel.gameObject.GetComponent<I2.Loc.Localize>().Term = "Deals/specialdeal";
                        // deal32 is placed at local y -170.
                        deal32.transform.localPosition = new Vector3(0, -170f, 0);
                    }
                    else if (PlayerPrefs.GetInt("bestdealBrought") == 1)
                    {
                        if (SystemInfo.systemMemorySize > 1900)
                        {
                            deal2.SetActive(true);
                            deal3.SetActive(false);
                            deal4.SetActive(false);
                            deal5.SetActive(false);
                            deal6.SetActive(false);
                            deal7.SetActive(false);
                            deal8.SetActive(false);
                            deal9.SetActive(false);
                            deal10.SetActive(false);
                            // The normal variant of deal2 is used on devices above 1900 MB.
                            deal2normal.SetActive(true);
                            deal2noauto.SetActive(false);

                            // deal21normal is kept and deal22normal is hidden.
                            deal21normal.SetActive(true);
                            deal22normal.SetActive(false);
                            // deal21normal is placed at local y -170.
                            deal21normal.transform.localPosition = new Vector3(0, -170f, 0);
                            specialDealLabel.gameObject.GetComponent<I2.Loc.Localize>().Term = "Deals/specialdeal";
                        }
                        else
                        {
                            deal2.SetActive(true);
                            deal3.SetActive(false);
                            deal4.SetActive(false);
                            deal5.SetActive(false);
                            deal6.SetActive(false);
                            deal7.SetActive(false);
                            deal8.SetActive(false);
                            deal9.SetActive(false);
                            deal10.SetActive(false);
                            // At or below 1900 MB, the noauto variant of deal2 is used instead.
                            deal2normal.SetActive(false);
                            deal2noauto.SetActive(true);

                            // deal21noauto is kept and deal22noauto is hidden.
                            deal21noauto.SetActive(true);
                            deal22noauto.SetActive(false);
                            // deal21noauto is placed at local y -170.
                            deal21noauto.transform.localPosition = new Vector3(0, -170f, 0);
                            specialDealLabel.gameObject.GetComponent<I2.Loc.Localize>().Term = "Deals/specialdeal";
                        }
                    }
                    else if (PlayerPrefs.GetInt("starterpackBrought") == 1)
                    {
                        if (SystemInfo.systemMemorySize > 1900)
                        {
                            deal2.SetActive(true);
                            deal3.SetActive(false);
                            deal4.SetActive(false);
                            deal5.SetActive(false);
                            deal6.SetActive(false);
                            deal7.SetActive(false);
                            deal8.SetActive(false);
                            deal9.SetActive(false);
                            deal10.SetActive(false);
                            deal2normal.SetActive(true);
                            deal2noauto.SetActive(false);

                            // deal22normal is kept and deal21normal is hidden.
                            deal21normal.SetActive(false);
                            deal22normal.SetActive(true);
                            // In the normal variant, deal22normal is placed at local y -170, the
                            // same height as deal21normal above.
                            deal22normal.transform.localPosition = new Vector3(0, -170f, 0);
                            specialDealLabel.gameObject.GetComponent<I2.Loc.Localize>().Term = "Deals/specialdeal";
                        }
                        else
                        {
                            deal2.SetActive(true);
                            deal3.SetActive(false);
                            deal4.SetActive(false);
                            deal5.SetActive(false);
                            deal6.SetActive(false);
                            deal7.SetActive(false);
                            deal8.SetActive(false);
                            deal9.SetActive(false);
                            deal10.SetActive(false);
                            deal2normal.SetActive(false);
                            deal2noauto.SetActive(true);

                            // In the noauto variant, deal22noauto is kept and deal21noauto is
                            // hidden.
                            deal21noauto.SetActive(false);
                            deal22noauto.SetActive(true);
                            // deal22noauto is placed at local y +170, unlike its normal
                            // counterpart, which goes to -170.
                            deal22noauto.transform.localPosition = new Vector3(0, 170f, 0);
                            specialDealLabel.gameObject.GetComponent<I2.Loc.Localize>().Term = "Deals/specialdeal";
                        }
                    }
                    else
                    {
                        if (SystemInfo.systemMemorySize > 1900)
                        {
                            deal2.SetActive(true);
                            deal3.SetActive(false);
                            deal4.SetActive(false);
                            deal5.SetActive(false);
                            deal6.SetActive(false);
                            deal7.SetActive(false);
                            deal8.SetActive(false);
                            deal9.SetActive(false);
                            deal10.SetActive(false);
                            deal2normal.SetActive(true);
                            deal2noauto.SetActive(false);
                            // "Deals/twospecialdeals" is used because deal2 is shown without
                            // hiding either inner item.
                            specialDealLabel.gameObject.GetComponent<I2.Loc.Localize>().Term = "Deals/twospecialdeals";
                        }
                        else
                        {
                            deal2.SetActive(true);
                            deal3.SetActive(false);
                            deal4.SetActive(false);
                            deal5.SetActive(false);
                            deal6.SetActive(false);
                            deal7.SetActive(false);
                            deal8.SetActive(false);
                            deal9.SetActive(false);
                            deal10.SetActive(false);
                            deal2normal.SetActive(false);
                            deal2noauto.SetActive(true);
                            specialDealLabel.gameObject.GetComponent<I2.Loc.Localize>().Term = "Deals/twospecialdeals";
                        }
                    }

                }
                else if (PlayerPrefs.GetInt("specialdealoffercloseonce") == 3)
                {
                    // Stage 3 hides deal1 and deal2 before branching. deal3 and deal4 are the only
                    // panels this stage can show.
                    deal1.SetActive(false);
                    deal2.SetActive(false);
                    // With all three flags at 1, deal4 is shown, just as in stage 2.
                    if (PlayerPrefs.GetInt("bestdealBrought") == 1 && PlayerPrefs.GetInt("starterpackBrought") == 1 && PlayerPrefs.GetInt("autoclickerlifeonce") == 1)
                    {
                        deal2.SetActive(false);
                        deal3.SetActive(false);
                        deal4.SetActive(true);
                        deal5.SetActive(false);
                        deal6.SetActive(false);
                        deal7.SetActive(false);
                        deal8.SetActive(false);
                        deal9.SetActive(false);
                        deal10.SetActive(false);
                        specialDealLabel.gameObject.GetComponent<I2.Loc.Localize>().Term = "Deals/specialdeal";
                    }
                    else if (PlayerPrefs.GetInt("bestdealBrought") == 1)
                    {
                        if (SystemInfo.systemMemorySize > 1900)
                        {
                            deal2.SetActive(false);
                            deal3.SetActive(true);
                            deal4.SetActive(false);
                            deal5.SetActive(false);
                            deal6.SetActive(false);
                            deal7.SetActive(false);
                            deal8.SetActive(false);
                            deal9.SetActive(false);
                            deal10.SetActive(false);

                            // deal31 is hidden and deal32 is kept.
                            deal31.SetActive(false);
                            deal32.SetActive(true);
                            specialDealLabel.gameObject.GetComponent<I2.Loc.Localize>().Term = "Deals/specialdeal";
                            // deal32 is placed at local y -170, as in stage 2.
                            deal32.transform.localPosition = new Vector3(0, -170f, 0);
                        }
                        else
                        {
                            // Low-memory devices get deal4 in this branch.
                            deal2.SetActive(false);
                            deal3.SetActive(false);
                            deal4.SetActive(true);
                            deal5.SetActive(false);
                            deal6.SetActive(false);
                            deal7.SetActive(false);
                            deal8.SetActive(false);
                            deal9.SetActive(false);
                            deal10.SetActive(false);
                            specialDealLabel.gameObject.GetComponent<I2.Loc.Localize>().Term = "Deals/specialdeal";
                        }
                    }
                    else
                    {
                        if (SystemInfo.systemMemorySize > 1900)
                        {
                            deal2.SetActive(false);
                            deal3.SetActive(true);
                            deal4.SetActive(false);
                            deal5.SetActive(false);
                            deal6.SetActive(false);
                            deal7.SetActive(false);
                            deal8.SetActive(false);
                            deal9.SetActive(false);
                            deal10.SetActive(false);
                            // deal31 and deal32 are both switched on here, which is why the
                            // two-deal term is chosen below. Neither item is repositioned.
                            deal31.SetActive(true);
                            deal32.SetActive(true);
                            specialDealLabel.gameObject.GetComponent<I2.Loc.Localize>().Term = "Deals/twospecialdeals";
                        }
                        else
                        {
                            // On low-memory devices this branch also falls back to deal4.
                            deal2.SetActive(false);
                            deal3.SetActive(false);
                            deal4.SetActive(true);
                            deal5.SetActive(false);
                            deal6.SetActive(false);
                            deal7.SetActive(false);
                            deal8.SetActive(false);
                            deal9.SetActive(false);
                            deal10.SetActive(false);
                            specialDealLabel.gameObject.GetComponent<I2.Loc.Localize>().Term = "Deals/specialdeal";
                        }
                    }
                }
                else if (PlayerPrefs.GetInt("specialdealoffercloseonce") == 4)
                {
                    deal1.SetActive(false);
                    deal2.SetActive(false);
                    deal3.SetActive(false);
                    deal4.SetActive(true);
                    deal5.SetActive(false);
                    deal6.SetActive(false);
                    deal7.SetActive(false);
                    deal8.SetActive(false);
                    deal9.SetActive(false);
                    deal10.SetActive(false);
                    specialDealLabel.gameObject.GetComponent<I2.Loc.Localize>().Term = "Deals/specialdeal";
                }

                // The regular path sets this one-time flag whenever the popup opens, whatever the
                // stage value was.
                PlayerPrefs.SetInt("specialdealofferonetime", 1);
            }
            // specialDealCommon runs after the deal selection on both paths, so it sees the panels
            // as configured above.
            specialDealCommon();
            // The pref key is used as a send-once guard. Deleting PlayerPrefs makes the event send
            // again.
            if (PlayerPrefs.GetInt("specialoffer.earth") == 0)
            {
                // The event is sent with only its name and no parameter dictionary.
                Analytics.CustomEvent("specialoffer.earth");
                // The guard is set right after the event is sent, so later calls skip the
                // analytics event.
                PlayerPrefs.SetInt("specialoffer.earth", 1);
            }
        }
    }
}
