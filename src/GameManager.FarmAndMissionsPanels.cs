/*
 * Runs the farm panel and the missions panel, with all progress kept in PlayerPrefs. Large amounts
 * are stored as decimal strings and parsed to BigInteger for each calculation. Opening the farm
 * scales a fill bar from earnedvalue against totalcapacity and caps earnings at capacity.
 * Collecting moves the earnings into gamescore and FBIscore, checks the earnings-based mission
 * milestones, then resets the farm counter and timestamp. Mission tasks flagged here are then
 * shown by commonMissions when the missions panel opens, unless all 37 missions are done or
 * missionNexttimerbuffer is still positive.
 */
using UnityEngine;
using System;
using UnityEngine.UI;

public partial class GameManager : MonoBehaviour
{
    public void FarmClick()
    {
        // The farm opens only when every listed panel, popup and tutorial step is inactive; if any
        // one is showing, the click does nothing.
        if (!Reputation.activeSelf && !Territory.activeSelf && !Operations.activeSelf && !customization.activeSelf && !farm.activeSelf && !store.activeSelf && !ClaimGift.activeSelf && !fbi.activeSelf && !MagicBallPopUp.activeSelf && !inlinewebView.activeSelf && !autoclickerPopUp.activeSelf && !farmUnlockpopup.activeSelf && !fbiGreen.activeSelf && !fbiRed.activeSelf && !fbiclaimReward.activeSelf && !QuitApplication.activeSelf && !bongPrestiage.activeSelf && !presstigePopUP.activeSelf && !storePopUp.activeSelf && !resetgamepopUp.activeSelf && !leaderboard.activeSelf &&!
            resetgameCheatdeathpopUp.activeSelf && !restartGameYesNoPopUp.activeSelf && !customizePopup.activeSelf && !noAdPopUpCust.activeSelf && !autoclickerPopUpAuto.activeSelf && !watchAdpopup.activeSelf && !noAdPopUp.activeSelf && !bongmenupopup.activeSelf && !storeNofificationIconPopup.activeSelf && !moreGamesPopup.activeSelf && !missionsPopup.activeSelf &&
            !newTutorial1.activeSelf && !newTutorial2.activeSelf && !newTutorial3.activeSelf && !newTutorial4.activeSelf && !newTutorial5.activeSelf && !newTutorial6.activeSelf && !newTutorial7.activeSelf && !newTutorial8.activeSelf && !newTutorial9.activeSelf)
        {
            farm.SetActive(true);
            // Both totalcapacity and totalhrs must be positive, which also rules out dividing by
            // zero below; otherwise the panel opens without touching the bar, the ad button or the
            // notification.
            if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("totalcapacity")) > System.Numerics.BigInteger.Parse("0") && System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("totalhrs")) > System.Numerics.BigInteger.Parse("0"))
            {
                // The bar runs from 0 to 125 on its x scale. Multiplying before the integer divide
                // keeps precision: earned 400, capacity 1000 gives 400*125 = 50000, then
                // 50000/1000 = 50. Earned 7 of capacity 1000 gives 875/1000 = 0.
                System.Numerics.BigInteger a = System.Numerics.BigInteger.Multiply(System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("earnedvalue")), System.Numerics.BigInteger.Parse("125"));
                System.Numerics.BigInteger b = System.Numerics.BigInteger.Divide(a, System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("totalcapacity")));
                farmindicator.transform.localScale = new Vector3((float)int.Parse(b.ToString()), 1.0f, 1.0f);
                // Once earnings reach capacity, the bar is pinned at full and earnedvalue is cut
                // back to totalcapacity. The stored value then never exceeds what the farm can
                // hold, and collectFarmClick pays out only that amount.
                if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("earnedvalue")) >= System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("totalcapacity")))
                {
                    farmindicator.transform.localScale = new Vector3(125.0f, 1.0f, 1.0f);
                    // The ad offer appears only after the tutorial flag is set; the notification
                    // shows whenever the farm is full.
                    if (PlayerPrefs.GetInt("didtutorialfinish") == 1)
                    {
                        watchAnAdFarm.SetActive(true);
                    }
                    PlayerPrefs.SetString("earnedvalue", PlayerPrefs.GetString("totalcapacity"));
                    // This runs after the capped earnedvalue has been written back.
                    commonlabeloperationvalues();
                    farmNotification.SetActive(true);
                }
                else
                {
                    farmNotification.SetActive(false);
                    commonlabeloperationvalues();
                    watchAnAdFarm.SetActive(false);
                }
            }
        }
    }

    public void FarmClose()
    {
        farm.SetActive(false);
    }

    /// <summary>
    /// Closes the farm before opening the operations panel, so the two are not both visible.
    /// </summary>
    public void increaseFarmClick()
    {
        farm.SetActive(false);
        OperationsClick();
    }

    /// <summary>
    /// Spawns the cash label at the pointer first, because it reads Input.mousePosition and must
    /// run while the click is current.
    /// </summary>
    public void collectFarmClick()
    {
        commonCashMission();
        farm.SetActive(false);
        System.Numerics.BigInteger a;
        // The bonus is a whole-number percentage of earnings, rounded down. For example, earned
        // 2000 at 15 percent gives 2000*15 = 30000, then 30000/100 = 300.
        if (PlayerPrefs.GetInt("bongBarValue1") > 0)
        {
            System.Numerics.BigInteger b = System.Numerics.BigInteger.Multiply(System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("earnedvalue")), System.Numerics.BigInteger.Parse(PlayerPrefs.GetInt("bongPercentageValue1").ToString()));
            collectFarmmynumber3 = System.Numerics.BigInteger.Divide(b, System.Numerics.BigInteger.Parse("100"));
        }
        // The score grows by earnings plus bonus: score 5000, earned 2000 and bonus 300 give 7300.
        a = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("earnedvalue")) + collectFarmmynumber3;
        PlayerPrefs.SetString("gamescore", a.ToString());
        // FBIscore gets the same increment as gamescore.
        tempmynumberfarm = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("FBIscore")) + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("earnedvalue")) + collectFarmmynumber3;
        PlayerPrefs.SetString("FBIscore", tempmynumberfarm.ToString());
        // A digit string of six or fewer characters (below 1000000 for a non-negative value) goes
        // to CalculationBelow; longer strings go to Calculations.
        if (PlayerPrefs.GetString("gamescore").Length <= 6)
        {
            gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
        }
        else
        {
            gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
        }
        // levelindicate grows by the smaller of earnings and capacity. Because FarmClick may
        // already have clamped earnedvalue, both branches usually add the same amount.
        if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("earnedvalue")) >= System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("totalcapacity"))) {
            tempindicateearth = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("totalcapacity")) + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("levelindicate"));
            PlayerPrefs.SetString("levelindicate", tempindicateearth.ToString());
        } else {
            tempindicateearth = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("earnedvalue")) + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("levelindicate"));
            PlayerPrefs.SetString("levelindicate", tempindicateearth.ToString());
        }
        // Each milestone fires at most once, guarded by its own completedNN flag. It needs the
        // previous mission finished and no wait left on missionNexttimerbuffer. It marks one task
        // of the next mission done and shows the shared popup, which a coroutine hides after 3
        // seconds. If several thresholds are passed in one collect, each task is flagged, but the
        // popup shows the term of the last one set.
        if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("earnedvalue")) >= System.Numerics.BigInteger.Parse("70000") && PlayerPrefs.GetInt("completed16") == 0 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0) {
            PlayerPrefs.SetInt("completedmission6task2", 1);
            missionPopup.SetActive(true);
            missionPopupLabel.gameObject.GetComponent<I2.Loc.Localize>().Term = "Mission/mission6task2";
            StartCoroutine(missionPopupClose(3.0f));
            PlayerPrefs.SetInt("completed16", 1);
        }
        // Same pattern, at a threshold of 10^13 earned in one collect.
        if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("earnedvalue")) >= System.Numerics.BigInteger.Parse("10000000000000") && PlayerPrefs.GetInt("completed39") == 0 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0) {
            PlayerPrefs.SetInt("completedmission14task1", 1);
            missionPopup.SetActive(true);
            missionPopupLabel.gameObject.GetComponent<I2.Loc.Localize>().Term = "Mission/mission14task1";
            StartCoroutine(missionPopupClose(3.0f));
            PlayerPrefs.SetInt("completed39", 1);
        }
        // Same pattern, at 10^16.
        if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("earnedvalue")) >= System.Numerics.BigInteger.Parse("10000000000000000") && PlayerPrefs.GetInt("completed51") == 0 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0) {
            PlayerPrefs.SetInt("completedmission18task1", 1);
            missionPopup.SetActive(true);
            missionPopupLabel.gameObject.GetComponent<I2.Loc.Localize>().Term = "Mission/mission18task1";
            StartCoroutine(missionPopupClose(3.0f));
            PlayerPrefs.SetInt("completed51", 1);
        }
        // Same pattern, at 10^18.
        if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("earnedvalue")) >= System.Numerics.BigInteger.Parse("1000000000000000000") && PlayerPrefs.GetInt("completed63") == 0 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0) {
            PlayerPrefs.SetInt("completedmission22task1", 1);
            missionPopup.SetActive(true);
            missionPopupLabel.gameObject.GetComponent<I2.Loc.Localize>().Term = "Mission/mission22task1";
            StartCoroutine(missionPopupClose(3.0f));
            PlayerPrefs.SetInt("completed63", 1);
        }
        // Same pattern, at 10^22.
        if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("earnedvalue")) >= System.Numerics.BigInteger.Parse("10000000000000000000000") && PlayerPrefs.GetInt("completed77") == 0 && PlayerPrefs.GetInt("completedmission25") == 1 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0) {
            PlayerPrefs.SetInt("completedmission26task3", 1);
            missionPopup.SetActive(true);
            missionPopupLabel.gameObject.GetComponent<I2.Loc.Localize>().Term = "Mission/mission26task3";
            StartCoroutine(missionPopupClose(3.0f));
            PlayerPrefs.SetInt("completed77", 1);
        }
        // Same pattern, at 10^23. It requires mission 26 to be complete, so it cannot fire
        // together with the 10^22 check above.
        if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("earnedvalue")) >= System.Numerics.BigInteger.Parse("100000000000000000000000") && PlayerPrefs.GetInt("completed79") == 0 && PlayerPrefs.GetInt("completedmission26") == 1 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0) {
        PlayerPrefs.SetInt("completedmission27task2", 1);
            missionPopup.SetActive(true);
            missionPopupLabel.gameObject.GetComponent<I2.Loc.Localize>().Term = "Mission/mission27task2";
            StartCoroutine(missionPopupClose(3.0f));
            PlayerPrefs.SetInt("completed79", 1);
        }
        // Same pattern, at 5*10^23.
        if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("earnedvalue")) >= System.Numerics.BigInteger.Parse("500000000000000000000000") && PlayerPrefs.GetInt("completed87") == 0 && PlayerPrefs.GetInt("completedmission29") == 1 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0) {
            PlayerPrefs.SetInt("completedmission30task1", 1);
            missionPopup.SetActive(true);
            missionPopupLabel.gameObject.GetComponent<I2.Loc.Localize>().Term = "Mission/mission30task1";
            StartCoroutine(missionPopupClose(3.0f));
            PlayerPrefs.SetInt("completed87", 1);
        }
        // Same pattern, at 10^26.
        if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("earnedvalue")) >= System.Numerics.BigInteger.Parse("100000000000000000000000000") && PlayerPrefs.GetInt("completed98") == 0 && PlayerPrefs.GetInt("completedmission32") == 1 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0) {
            PlayerPrefs.SetInt("completedmission33task3", 1);
            missionPopup.SetActive(true);
            missionPopupLabel.gameObject.GetComponent<I2.Loc.Localize>().Term = "Mission/mission33task3";
            StartCoroutine(missionPopupClose(3.0f));
            PlayerPrefs.SetInt("completed98", 1);
        }
        // The resets come after the milestone checks, because those checks read earnedvalue;
        // zeroing it earlier would stop any milestone from firing.
        CountDownTimer.instance.counterValue = 0;
        PlayerPrefs.SetInt("farmtime", 0);
        PlayerPrefs.SetString("earnedvalue", "0");
        commonlabeloperationvalues();
        // Saves the moment of collection as DateTime.ToBinary text. That format keeps the
        // local-time kind, so DateTime.FromBinary can restore it exactly.
        PlayerPrefs.SetString("sysString", System.DateTime.Now.ToBinary().ToString());
    }

    public void farmUnlockclose()
    {
        farmUnlockpopup.SetActive(false);
        calimGiftOnce = true;
    }

    void commonCashMission()
    {
        // Casts a ray from the camera through the pointer. If nothing with a collider is hit, no
        // label is spawned.
        Ray ray = mycamera.ScreenPointToRay(Input.mousePosition);
        RaycastHit hit;
        if (Physics.Raycast(ray, out hit))
        {
            myObject1 = Instantiate(labels[3], new Vector3(hit.point.x, hit.point.y, hit.point.z), Quaternion.identity) as GameObject;
            // Assigning transform.parent keeps the world scale, which changes the local scale, so
            // the local scale is reset to 1 afterwards to size the label relative to its parent.
            myObject1.transform.parent = myobjectpos5.transform;
            myObject1.transform.localScale = new Vector3(1f, 1f, 1f);
        }
    }

    public void missionsClick()
    {
        // The missions UI has three states: all 37 missions done, a mission open, or a wait while
        // missionNexttimerbuffer is positive. The all-done check comes first, so the completion
        // popup wins even while a wait is running.
        if (PlayerPrefs.GetInt("completedmission37") == 1 && PlayerPrefs.GetInt("completedmission36") == 1 && PlayerPrefs.GetInt("completedmission35") == 1 && PlayerPrefs.GetInt("completedmission34") == 1 && PlayerPrefs.GetInt("completedmission33") == 1 && PlayerPrefs.GetInt("completedmission32") == 1 && PlayerPrefs.GetInt("completedmission31") == 1 && PlayerPrefs.GetInt("completedmission30") == 1 && PlayerPrefs.GetInt("completedmission29") == 1 && PlayerPrefs.GetInt("completedmission28") == 1 && PlayerPrefs.GetInt("completedmission27") == 1 && PlayerPrefs.GetInt("completedmission26") == 1 && PlayerPrefs.GetInt("completedmission25") == 1 && PlayerPrefs.GetInt("completedmission24") == 1 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
        {
            missionsPopup.SetActive(false);
            missionsmission.SetActive(false);
            missionsReward.SetActive(false);
            missionWaitObject.SetActive(false);
            missionsCompletePopUp.SetActive(true);
        }
        else if (PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
        {
            missionsPopup.SetActive(true);
            missionsmission.SetActive(true);
            missionsReward.SetActive(false);
            commonMissions();
            missionWaitObject.SetActive(false);
            // The reward labels always use Calculations, whatever the string length, unlike the
            // score label in collectFarmClick.
            missionPriceLabel[0].text = "$ " + Calculations(PlayerPrefs.GetString("missionrewardtext1"));
            missionPriceLabel[1].text = "$ " + Calculations(PlayerPrefs.GetString("missionrewardtext2"));
            missionPriceLabel[2].text = "$ " + Calculations(PlayerPrefs.GetString("missionrewardtext3"));
            missionsCompletePopUp.SetActive(false);
        }
        else
        {
            missionsPopup.SetActive(true);
            missionsmission.SetActive(false);
            missionsReward.SetActive(false);
            // While the buffer is positive, only the wait object shows and the task slots are not
            // refreshed.
            missionWaitObject.SetActive(true);
            missionsCompletePopUp.SetActive(false);
        }
    }

    public void missionsClose()
    {
        missionsPopup.SetActive(false);
    }

    void commonMissions()
    {
        // Finds the lowest-numbered unfinished mission and fills the three task slots from its
        // per-task flags. The break stops at the first match, so later missions never overwrite
        // it. If all 37 are finished, the slots keep their previous content.
        for (int i = 1; i <= 37; i++)
        {
            if (PlayerPrefs.GetInt("completedmission" + i) == 0)
            {
                for (int j = 0; j < 3; j++)
                {
                    // For example, with missions 1 to 5 done and completedmission6task2 set by a
                    // farm collect, slot 1 shows the check mark, and slots 0 and 2 show stars and
                    // skip buttons.
                    bool taskdone = PlayerPrefs.GetInt("completedmission" + i + "task" + (j + 1)) == 1;
                    missionLabel[j].gameObject.GetComponent<I2.Loc.Localize>().Term = "Mission/mission" + i + "task" + (j + 1);
                    missionStars[j].gameObject.SetActive(!taskdone);
                    missionCorrect[j].gameObject.SetActive(taskdone);
                    missionSkipBtn[j].SetActive(!taskdone);
                }
                break;
            }
        }
    }

    public void missionsCompletePopUpClose()
    {
        missionsCompletePopUp.SetActive(false);
        // The eventmissioncomplete flag lets the Flurry event be logged only once across sessions,
        // however often this popup is closed.
        if (PlayerPrefs.GetInt("eventmissioncomplete") == 0) {
            Prime31.FlurryAnalytics.logEvent("missioncomplete");
            PlayerPrefs.SetInt("eventmissioncomplete", 1);
        }
    }
}
