/*
 * Handles per-frame input for the main screen. The back key opens the quit dialog and may show an
 * interstitial ad. A first-finger tap on the object named "WeedPacket" adds the per-tap income to
 * the saved "gamescore", "FBIscore" and "levelindicate" strings, spawns a floating label and
 * starts any mission timers whose prerequisites are met. Tap times from the last second drive a
 * three-level packet animation. updateExtra and FuntimerExtra precompute the percentage bonuses
 * that the tap sum and other income code read from shared fields, so those fields stay zero or
 * stale until the methods run. A coroutine reveals the mission icon after a delay.
 */
using System.Collections;
using System.Collections.Generic;
using System.Numerics;
using UnityEngine;
using Vector3 = UnityEngine.Vector3;
using Quaternion = UnityEngine.Quaternion;
using Prime31;

public partial class GameManager : MonoBehaviour
{
    void Update()
    {
        // Escape is also the Android back button. It always opens the quit dialog, and an
        // interstitial is shown only if ads have not been bought and one is already loaded.
        if (Input.GetKeyDown(KeyCode.Escape))
        {
            QuitApplication.SetActive(true);
            if (PlayerPrefs.GetInt("purchasednoads") == 0)
            {
                bool isReady = AdMob.isInterstitialReady();
                if (isReady == true)
                {
                    AdMob.displayInterstitial();
                }
            }
        }
        if (Input.touchCount > 0)
        {
            // Only the start of the first touch counts as a tap, so holding a finger or adding
            // more fingers earns nothing extra.
            if (Input.GetTouch(0).phase == TouchPhase.Began)
            {

                // Every tap start is recorded, even over a popup, so the rolling tap rate below
                // includes taps that earn no income.
                taps.Add(Time.timeSinceLevelLoad);

                // Resets the idle counter on any touch.
                ingamewaitTime = 0;

                // Income is earned only when no panel, popup or tutorial step is open. Adding a
                // new popup without adding it to this list lets taps through it earn money. The
                // same list is repeated for both animation tiers below.
                if (Reputation.activeSelf == false && Territory.activeSelf == false && Operations.activeSelf == false && customization.activeSelf == false && farm.activeSelf == false && store.activeSelf == false && ClaimGift.activeSelf == false && fbi.activeSelf == false && MagicBallPopUp.activeSelf == false &&
                     inlinewebView.activeSelf == false && autoclickerPopUp.activeSelf == false && farmUnlockpopup.activeSelf == false && fbiGreen.activeSelf == false && fbiRed.activeSelf == false && fbiclaimReward.activeSelf == false && QuitApplication.activeSelf == false && bongPrestiage.activeSelf == false &&
                     presstigePopUP.activeSelf == false && storePopUp.activeSelf == false && resetgamepopUp.activeSelf == false && leaderboard.activeSelf == false && resetgameCheatdeathpopUp.activeSelf == false && restartGameYesNoPopUp.activeSelf == false && customizePopup.activeSelf == false && noAdPopUpCust.activeSelf == false && autoclickerPopUpAuto.activeSelf == false && watchAdpopup.activeSelf == false && noAdPopUp.activeSelf == false &&
                     bongmenupopup.activeSelf == false && storeNofificationIconPopup.activeSelf == false && moreGamesPopup.activeSelf == false && missionsPopup.activeSelf == false && newTutorial1.activeSelf == false && newTutorial2.activeSelf == false && newTutorial3.activeSelf == false && newTutorial4.activeSelf == false && newTutorial5.activeSelf == false && newTutorial6.activeSelf == false && newTutorial7.activeSelf == false && newTutorial8.activeSelf == false &&
                     newTutorial9.activeSelf == false && languagePopUp.activeSelf == false
                     )
                {
                    RaycastHit hit;
                    target = ReturnClickedObject(out hit);

                    if (target != null)
                    {
                        // The target is matched by its GameObject name, so renaming the packet
                        // object in the scene stops all tap income.
                        if (target.name == "WeedPacket")
                        {
                            tapCount++;
                            audio.PlayOneShot(weedclick);
                            // Clearing this flag undoes the value the purchase callbacks set to 1,
                            // so it only holds until the next tap.
                            PlayerPrefs.SetInt("noFbiOnpurchase", 0);
                            // Per-tap income is the base tatalreput plus the bonuses prepared in
                            // updateExtra: temptemp4 for the magic boost, mytatalreputmumberone
                            // for the bong bar, tempmynumber58 for the donut match and temptemp6
                            // for the event. For example, with tatalreput "100", the magic boost
                            // on, a 10 bong percentage, the ad-doubled donut bonus and a 20 event
                            // percentage, the sum is 100 + 25 + 10 + 50 + 20 = 205 added to the
                            // score. Both tatalreput and the stored score must be decimal integer
                            // strings.
                            temptimeClick = BigInteger.Add(BigInteger.Add(BigInteger.Add(BigInteger.Add(BigInteger.Add(BigInteger.Parse(tatalreput), BigInteger.Parse(PlayerPrefs.GetString("gamescore"))), tempmynumbertemptemp4), mytatalreputmumberone), tempmynumber58), tempmynumbertemptemp6);

                            PlayerPrefs.SetString("gamescore", temptimeClick.ToString());

                            // The same increment is added to the separate "FBIscore" counter, so
                            // it grows in step with the money earned by taps.
                            temptimeClickFBI = BigInteger.Add(BigInteger.Add(BigInteger.Add(BigInteger.Add(BigInteger.Add(BigInteger.Parse(tatalreput), BigInteger.Parse(PlayerPrefs.GetString("FBIscore"))), tempmynumbertemptemp4), mytatalreputmumberone), tempmynumber58), tempmynumbertemptemp6);

                            PlayerPrefs.SetString("FBIscore", temptimeClickFBI.ToString());
                            // Up to six digits the raw-style formatter is used, and longer values
                            // use the abbreviated one.
                            if (PlayerPrefs.GetString("gamescore").Length <= 6)
                            {
                                gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                            }
                            else
                            {
                                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                            }
                            // The level progress counter "levelindicate" also receives the
                            // identical per-tap amount.
                            tempindicatefun = BigInteger.Add(BigInteger.Add(BigInteger.Add(BigInteger.Add(BigInteger.Add(BigInteger.Parse(tatalreput), BigInteger.Parse(PlayerPrefs.GetString("levelindicate"))), tempmynumbertemptemp4), mytatalreputmumberone), tempmynumber58), tempmynumbertemptemp6);
                            PlayerPrefs.SetString("levelindicate", tempindicatefun.ToString());

                            // A second raycast from the pointer position places the floating label
                            // at the exact hit point. If it misses, the income is still granted
                            // but no label appears.
                            var ray = mycamera.ScreenPointToRay(Input.mousePosition);

                            if (Physics.Raycast(ray, out hit))
                            {
                                myObject3 = Instantiate(labels[1], new Vector3(hit.point.x, hit.point.y, hit.point.z), Quaternion.identity);
                                // Parenting keeps world scale by changing localScale, so the scale
                                // is reset afterwards to make the label inherit the container's
                                // scale.
                                myObject3.transform.parent = myobjectpos4.transform;
                                myObject3.transform.localScale = new Vector3(1f, 1f, 1f);
                            }

                            // Mission timers start only from game level 2 upward.
                            if (PlayerPrefs.GetInt("gamelevel") >= 2)
                            {

                                // touchonlycount counts packet taps for the mission that is
                                // running. Each block below that starts a mission sets it back to
                                // 0, so the starting tap itself is not counted.
                                touchonlycount++;

                                // Each block follows the same pattern. It checks that the previous
                                // mission is completed, that the target task is not done and that
                                // missionNexttimerbuffer has run out. The missionClickBool slot
                                // makes InvokeRepeating start only once, calling the named method
                                // every second after a one-second delay. More than one block can
                                // fire on the same tap.
                                if (missionClickBool[0] != true && PlayerPrefs.GetInt("completedmission1task1") == 0)
                                {
                                    missionsClickTimer[0] = 0;
                                    touchonlycount = 0;
                                    InvokeRepeating("commonmissionone", 1f, 1f);
                                    missionClickBool[0] = true;
                                }
                                if (PlayerPrefs.GetInt("completedmission1") == 1 && missionClickBool[1] != true && PlayerPrefs.GetInt("completedmission2task1") == 0 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
                                {
                                    missionsClickTimer[1] = 0;
                                    touchonlycount = 0;
                                    InvokeRepeating("commonmissiononeaga", 1f, 1f);
                                    missionClickBool[1] = true;
                                }

                                if (PlayerPrefs.GetInt("completedmission2") == 1 && missionClickBool[2] != true && PlayerPrefs.GetInt("completedmission3task1") == 0 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
                                {
                                    missionsClickTimer[2] = 0;
                                    touchonlycount = 0;
                                    InvokeRepeating("commonmissiontwo", 1f, 1f);
                                    missionClickBool[2] = true;
                                }

                                if (PlayerPrefs.GetInt("completedmission3") == 1 && missionClickBool[3] != true && PlayerPrefs.GetInt("completedmission4task2") == 0 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
                                {
                                    missionsClickTimer[3] = 0;
                                    touchonlycount = 0;
                                    InvokeRepeating("commonmissionthree", 1f, 1f);
                                    missionClickBool[3] = true;
                                }
                                if (PlayerPrefs.GetInt("completedmission4") == 1 && missionClickBool[4] != true && PlayerPrefs.GetInt("completedmission5task1") == 0 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
                                {
                                    missionsClickTimer[4] = 0;
                                    touchonlycount = 0;
                                    InvokeRepeating("commonmissionfour", 1f, 1f);
                                    missionClickBool[4] = true;
                                }
                                if (PlayerPrefs.GetInt("completedmission6") == 1 && missionClickBool[5] != true && PlayerPrefs.GetInt("completedmission7task2") == 0 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
                                {
                                    missionsClickTimer[5] = 0;
                                    touchonlycount = 0;
                                    InvokeRepeating("commonmissionsix", 1f, 1f);
                                    missionClickBool[5] = true;
                                }
                                if (PlayerPrefs.GetInt("completedmission11") == 1 && missionClickBool[6] != true && PlayerPrefs.GetInt("completedmission12task1") == 0 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
                                {
                                    missionsClickTimer[6] = 0;
                                    touchonlycount = 0;
                                    InvokeRepeating("commonmissioneleven", 1f, 1f);
                                    missionClickBool[6] = true;
                                }
                                // Slots 6 and 7 both depend on mission 11 and differ only in which
                                // task of mission 12 they wait for.
                                if (PlayerPrefs.GetInt("completedmission11") == 1 && missionClickBool[7] != true && PlayerPrefs.GetInt("completedmission12task2") == 0 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
                                {
                                    missionsClickTimer[7] = 0;
                                    touchonlycount = 0;
                                    InvokeRepeating("commonmissionelevenaga", 1f, 1f);
                                    missionClickBool[7] = true;
                                }
                                if (PlayerPrefs.GetInt("completedmission15") == 1 && missionClickBool[8] != true && PlayerPrefs.GetInt("completedmission16task1") == 0 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
                                {
                                    missionsClickTimer[8] = 0;
                                    touchonlycount = 0;
                                    InvokeRepeating("commonmissionfifteen", 1f, 1f);
                                    missionClickBool[8] = true;
                                }
                                if (PlayerPrefs.GetInt("completedmission17") == 1 && missionClickBool[9] != true && PlayerPrefs.GetInt("completedmission18task3") == 0 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
                                {
                                    missionsClickTimer[9] = 0;
                                    touchonlycount = 0;
                                    InvokeRepeating("commonmissionseventeen", 1f, 1f);
                                    missionClickBool[9] = true;
                                }
                                if (PlayerPrefs.GetInt("completedmission22") == 1 && missionClickBool[10] != true && PlayerPrefs.GetInt("completedmission23task1") == 0 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
                                {
                                    missionsClickTimer[10] = 0;
                                    touchonlycount = 0;
                                    InvokeRepeating("commonmissiontwentytwo", 1f, 1f);
                                    missionClickBool[10] = true;
                                }
                                if (PlayerPrefs.GetInt("completedmission24") == 1 && missionClickBool[11] != true && PlayerPrefs.GetInt("completedmission25task3") == 0 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
                                {
                                    missionsClickTimer[11] = 0;
                                    touchonlycount = 0;
                                    InvokeRepeating("commonmissiontwentyfour", 1f, 1f);
                                    missionClickBool[11] = true;
                                }
                                if (PlayerPrefs.GetInt("completedmission26") == 1 && missionClickBool[12] != true && PlayerPrefs.GetInt("completedmission27task1") == 0 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
                                {
                                    missionsClickTimer[12] = 0;
                                    touchonlycount = 0;
                                    InvokeRepeating("commonmissiontwentysix", 1f, 1f);
                                    missionClickBool[12] = true;
                                }
                                if (PlayerPrefs.GetInt("completedmission28") == 1 && missionClickBool[13] != true && PlayerPrefs.GetInt("completedmission29task1") == 0 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
                                {
                                    missionsClickTimer[13] = 0;
                                    touchonlycount = 0;
                                    InvokeRepeating("commonmissiontwentyeight", 1f, 1f);
                                    missionClickBool[13] = true;
                                }
                                if (PlayerPrefs.GetInt("completedmission30") == 1 && missionClickBool[14] != true && PlayerPrefs.GetInt("completedmission31task2") == 0 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
                                {
                                    missionsClickTimer[14] = 0;
                                    touchonlycount = 0;
                                    InvokeRepeating("commonmissionthirty", 1f, 1f);
                                    missionClickBool[14] = true;
                                }
                                if (PlayerPrefs.GetInt("completedmission31") == 1 && missionClickBool[15] != true && PlayerPrefs.GetInt("completedmission32task1") == 0 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
                                {
                                    missionsClickTimer[15] = 0;
                                    touchonlycount = 0;
                                    InvokeRepeating("commonmissionthirtyone", 1f, 1f);
                                    missionClickBool[15] = true;
                                }
                                if (PlayerPrefs.GetInt("completedmission32") == 1 && missionClickBool[16] != true && PlayerPrefs.GetInt("completedmission33task1") == 0 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
                                {
                                    missionsClickTimer[16] = 0;
                                    touchonlycount = 0;
                                    InvokeRepeating("commonmissionthirtytwo", 1f, 1f);
                                    missionClickBool[16] = true;
                                }
                                if (PlayerPrefs.GetInt("completedmission33") == 1 && missionClickBool[17] != true && PlayerPrefs.GetInt("completedmission34task3") == 0 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
                                {
                                    missionsClickTimer[17] = 0;
                                    touchonlycount = 0;
                                    InvokeRepeating("commonmissionthirtythree", 1f, 1f);
                                    missionClickBool[17] = true;
                                }
                            }
                        }
                    }
                }
            }


        }

        // Prunes recorded tap times to those from the last second. After this, taps.Count is the
        // number of taps in a rolling one-second window, for example 8 taps within the last second
        // gives tapsPerSecond 8.
        for (int i = 0; i < taps.Count; i++)
        {
            if (taps[i] <= Time.timeSinceLevelLoad)
            {
                taps.RemoveAll(t => Time.timeSinceLevelLoad - t > 1f);
            }
        }

        tapsPerSecond = taps.Count;

        // The tap-rate animation runs only when none of the three autoclicker flags is set,
        // presumably because the autoclicker code handles the packet animation itself.
        if (PlayerPrefs.GetInt("autoclickerlifeon") == 0 && PlayerPrefs.GetInt("autoclicker") == 0 && PlayerPrefs.GetInt("autoclickerauto") == 0)
        {
            // With no taps in the last second the packet falls back to its idle animation.
            if (tapsPerSecond == 0)
            {
                if (PlayerPrefs.GetInt("autoclicker") == 0 && PlayerPrefs.GetInt("autoclickerauto") == 0)
                {
                    AnimZeroActivateSprite();
                }
            }
            else if(tapsPerSecond >= 1 && tapsPerSecond <=6)
            {
                if (Reputation.activeSelf == false && Territory.activeSelf == false && Operations.activeSelf == false && customization.activeSelf == false && farm.activeSelf == false && store.activeSelf == false && ClaimGift.activeSelf == false && fbi.activeSelf == false && MagicBallPopUp.activeSelf == false &&
                  inlinewebView.activeSelf == false && autoclickerPopUp.activeSelf == false && farmUnlockpopup.activeSelf == false && fbiGreen.activeSelf == false && fbiRed.activeSelf == false && fbiclaimReward.activeSelf == false && QuitApplication.activeSelf == false && bongPrestiage.activeSelf == false &&
                  presstigePopUP.activeSelf == false && storePopUp.activeSelf == false && resetgamepopUp.activeSelf == false && leaderboard.activeSelf == false && resetgameCheatdeathpopUp.activeSelf == false && restartGameYesNoPopUp.activeSelf == false && customizePopup.activeSelf == false && noAdPopUpCust.activeSelf == false && autoclickerPopUpAuto.activeSelf == false && watchAdpopup.activeSelf == false && noAdPopUp.activeSelf == false && 
                  bongmenupopup.activeSelf == false && storeNofificationIconPopup.activeSelf == false && moreGamesPopup.activeSelf == false && missionsPopup.activeSelf == false && newTutorial1.activeSelf == false && newTutorial2.activeSelf == false && newTutorial3.activeSelf == false && newTutorial4.activeSelf == false && newTutorial5.activeSelf == false && newTutorial6.activeSelf == false && newTutorial7.activeSelf == false && newTutorial8.activeSelf == false && 
                  newTutorial9.activeSelf == false && languagePopUp.activeSelf == false)
                {
                    RaycastHit hit;
                    target = ReturnClickedObject(out hit);
                    if (target != null && target.name == "WeedPacket")
                    {
                        AnimOneActivateSprite();
                    }
                    else
                    {
                        AnimZeroActivateSprite();
                        // Zeroing the rate affects only the rest of this frame, because the next
                        // frame recounts it from the taps list.
                        tapsPerSecond = 0;
                    }
                }
            }
            else if(tapsPerSecond >= 7)
            {
                if (Reputation.activeSelf == false && Territory.activeSelf == false && Operations.activeSelf == false && customization.activeSelf == false && farm.activeSelf == false && store.activeSelf == false && ClaimGift.activeSelf == false && fbi.activeSelf == false && MagicBallPopUp.activeSelf == false &&
                  inlinewebView.activeSelf == false && autoclickerPopUp.activeSelf == false && farmUnlockpopup.activeSelf == false && fbiGreen.activeSelf == false && fbiRed.activeSelf == false && fbiclaimReward.activeSelf == false && QuitApplication.activeSelf == false && bongPrestiage.activeSelf == false &&
                  presstigePopUP.activeSelf == false && storePopUp.activeSelf == false && resetgamepopUp.activeSelf == false && leaderboard.activeSelf == false && resetgameCheatdeathpopUp.activeSelf == false && restartGameYesNoPopUp.activeSelf == false && customizePopup.activeSelf == false && noAdPopUpCust.activeSelf == false && autoclickerPopUpAuto.activeSelf == false && watchAdpopup.activeSelf == false && noAdPopUp.activeSelf == false && 
                  bongmenupopup.activeSelf == false && storeNofificationIconPopup.activeSelf == false && moreGamesPopup.activeSelf == false && missionsPopup.activeSelf == false && newTutorial1.activeSelf == false && newTutorial2.activeSelf == false && newTutorial3.activeSelf == false && newTutorial4.activeSelf == false && newTutorial5.activeSelf == false && newTutorial6.activeSelf == false && newTutorial7.activeSelf == false && newTutorial8.activeSelf == false && 
                  newTutorial9.activeSelf == false && languagePopUp.activeSelf == false)
                {
                    RaycastHit hit;
                    target = ReturnClickedObject(out hit);
                    if (target != null && target.name == "WeedPacket")
                    {
                        AnimTwoActivateSprite();
                    }
                    else
                    {
                        AnimZeroActivateSprite();
                        tapsPerSecond = 0;
                    }
                }
            }
            
        }




    }
    /// <summary>
    /// Converts the active per-tap boosts into absolute amounts of tatalreput that the tap handler
    /// adds. Every percentage uses integer division by 100 and truncates, so with tatalreput "3" a
    /// 25 percent boost adds 0. tatalreput must parse as a decimal integer.
    /// </summary>
    public void updateExtra()
    {
        // The bong bar term is recomputed only while bongBarValue0 is above 0. Otherwise
        // mytatalreputmumberone keeps whatever it held before, and it is not reset to zero here.
        if (PlayerPrefs.GetInt("bongBarValue0") > 0)
        {
            tempmynumber = BigInteger.Multiply(BigInteger.Parse(tatalreput), BigInteger.Parse(PlayerPrefs.GetInt("bongPercentageValue0").ToString()));
            mytatalreputmumberone = BigInteger.Divide(tempmynumber, BigInteger.Parse("100"));
        }
        if (PlayerPrefs.GetInt("magicmoneyperclicktwohours") == 1)
        {
            // The magic boost adds a fixed 25 percent, so tatalreput 200 gives 50.
            tempmynumbertemptemp3 = BigInteger.Multiply(BigInteger.Parse(tatalreput), BigInteger.Parse("25"));
            tempmynumbertemptemp4 = BigInteger.Divide(tempmynumbertemptemp3, BigInteger.Parse("100"));
        }
        else
        {
            tempmynumbertemptemp4 = 0;
        }

        if (PlayerPrefs.GetInt("eventmoneyperclickactive") == 1)
        {
            // The event percentage is read as a string and must parse as an integer. A value of 20
            // adds a fifth of tatalreput.
            tempmynumbertemptemp5 = BigInteger.Multiply(BigInteger.Parse(tatalreput), BigInteger.Parse(PlayerPrefs.GetString("eventmoneyperclick")));
            tempmynumbertemptemp6 = BigInteger.Divide(tempmynumbertemptemp5, BigInteger.Parse("100"));
        }
        else
        {
            tempmynumbertemptemp6 = 0;
        }


        // The donut match bonus is 50 percent when its ad reward was watched and 25 percent
        // otherwise.
        if (PlayerPrefs.GetInt("donutMatchmoneyperclicktwohours") == 1)
        {
            if (PlayerPrefs.GetInt("donutmatchwatchadreward") == 1)
            {
                tempmynumbertemptemp7 = BigInteger.Multiply(BigInteger.Parse(tatalreput), BigInteger.Parse("50"));
                tempmynumber58 = BigInteger.Divide(tempmynumbertemptemp7, BigInteger.Parse("100"));
            }
            else
            {
                tempmynumbertemptemp7 = BigInteger.Multiply(BigInteger.Parse(tatalreput), BigInteger.Parse("25"));
                tempmynumber58 = BigInteger.Divide(tempmynumbertemptemp7, BigInteger.Parse("100"));
            }
        }
        else
        {
            tempmynumber58 = 0;
        }
        
        // These fields repeat the magic and donut calculations into separate variables. The tap
        // sum in Update does not read them.
        if (PlayerPrefs.GetInt("magicmoneyperclicktwohours") == 1)
        {
            tempmynumberauto1 = BigInteger.Multiply(BigInteger.Parse(tatalreput), BigInteger.Parse("25"));
            tempmynumberauto2 = BigInteger.Divide(tempmynumberauto1, BigInteger.Parse("100"));
        }
        else
        {
            tempmynumberauto2 = 0;
        }

        // This repeats the bong bar calculation above with the same inputs, so the result is
        // unchanged.
        if (PlayerPrefs.GetInt("bongBarValue0") > 0)
        {
            tempmynumber = BigInteger.Multiply(BigInteger.Parse(tatalreput), BigInteger.Parse(PlayerPrefs.GetInt("bongPercentageValue0").ToString()));
            mytatalreputmumberone = BigInteger.Divide(tempmynumber, BigInteger.Parse("100"));
        }
        if (PlayerPrefs.GetInt("donutMatchmoneyperclicktwohours") == 1)
        {
            if (PlayerPrefs.GetInt("donutmatchwatchadreward") == 1)
            {
                tempmynumbertemptemp5Auto = BigInteger.Multiply(BigInteger.Parse(tatalreput), BigInteger.Parse("50"));
                tempmynumber60 = BigInteger.Divide(tempmynumbertemptemp5Auto, BigInteger.Parse("100"));
            }
            else
            {
                tempmynumbertemptemp5Auto = BigInteger.Multiply(BigInteger.Parse(tatalreput), BigInteger.Parse("25"));
                tempmynumber60 = BigInteger.Divide(tempmynumbertemptemp5Auto, BigInteger.Parse("100"));
            }
        }
        else
        {
            tempmynumber60 = 0;
        }
    }
    /// <summary>
    /// Does the same as updateExtra for the territory income base territorytotal, using bong bar 3,
    /// the magic territory boost and the donut territory boost. For example, with territorytotal
    /// "1000" and the ad-doubled donut bonus, tempmynumbertempmp8 becomes 500.
    /// </summary>
    public void FuntimerExtra()
    {
        // As with the per-tap bong bar, tempmynumber62 is only updated while bongBarValue3 is
        // above 0 and is otherwise left unchanged.
        if (PlayerPrefs.GetInt("bongBarValue3") > 0)
        {
            tempmynumber61 = BigInteger.Multiply(BigInteger.Parse(territorytotal), BigInteger.Parse(PlayerPrefs.GetInt("bongPercentageValue3").ToString()));
            tempmynumber62 = BigInteger.Divide(tempmynumber61, BigInteger.Parse("100"));
        }
        if (PlayerPrefs.GetInt("magicmoneyterrotriestwohours") == 1)
        {
            tempmynumbertempmp3 = BigInteger.Multiply(BigInteger.Parse(territorytotal), BigInteger.Parse("25"));
            tempmynumbertempmp4 = BigInteger.Divide(tempmynumbertempmp3, BigInteger.Parse("100"));
        }
        else
        {
            tempmynumbertempmp4 = 0;
        }

        if (PlayerPrefs.GetInt("donutMatchmoneyterrotriestwohours") == 1)
        {
            if (PlayerPrefs.GetInt("donutmatchwatchadreward") == 1)
            {
                tempmynumbertempmp7 = BigInteger.Multiply(BigInteger.Parse(territorytotal), BigInteger.Parse("50"));
            }
            else
            {
                tempmynumbertempmp7 = BigInteger.Multiply(BigInteger.Parse(territorytotal), BigInteger.Parse("25"));
            }
            // The division is shared by both donut branches and truncates, so 25 percent of 3 is
            // 0.
            tempmynumbertempmp8 = BigInteger.Divide(tempmynumbertempmp7, BigInteger.Parse("100"));
        }
        else
        {
            tempmynumbertempmp8 = 0;
        }
    }

    /// <summary>
    /// When started as a coroutine, it shows the mission icon popup five seconds later.
    /// WaitForSeconds uses scaled time, so the delay lengthens if Time.timeScale is lowered.
    /// </summary>
    IEnumerator missioniconfunction()
    {
        yield return new WaitForSeconds(5f);
        missioniconPopup.SetActive(true);
    }
}
