/*
 * Builds and drives the mission reward popup for the partial GameManager, using PlayerPrefs as the
 * only shared state. commonUpdateMissions runs once, after gamelevel reaches 2: it stores three
 * equal reward amounts derived from gamescore and shows them on the price labels.
 * missionPopupClose hides one popup after a delay and then calls commonMissionsComplete. That
 * method scans missions 1 to 37 in order and, for the first one whose three tasks are done but
 * which is not yet marked completed, shows the reward popup with that mission's localized text and
 * an open button. Pressing open calls missionOpenBtnClick, which plays a reward object and starts
 * missionPopupWaitTillOpenClose; after a delay it reveals the matching entry of missionsRewards
 * and the claim button.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using I2.Loc;
using System.Numerics;

public partial class GameManager : MonoBehaviour {


    /// <summary>
    /// Fills the three mission price labels once, from the current score. Both keys are read with
    /// GetInt, which returns 0 for a missing key, so a fresh save has rewardfirsttime 0 and
    /// qualifies as soon as gamelevel is 2 or more. Setting rewardfirsttime to 1 at the end keeps
    /// this block from running again until something resets that key.
    /// </summary>
    public void commonUpdateMissions()
    {
        // Both conditions must hold: a gamelevel of 0 or 1 skips the block even if the reward was
        // never set.
        if (PlayerPrefs.GetInt("gamelevel") >= 2 && PlayerPrefs.GetInt("rewardfirsttime") == 0)
        {
            // The score is kept as a decimal string and parsed as a BigInteger, so it can exceed
            // the range of long. BigInteger.Parse throws if the stored string is not a valid
            // integer. Multiplying by 300 and then dividing by 100 always gives exactly three
            // times the score, because 300 times any integer is a multiple of 100: for a score of
            // 250, 250 × 300 = 75000, and 75000 / 100 = 750.
            BigInteger int1 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("300"));
            BigInteger int2 = BigInteger.Divide(int1, BigInteger.Parse("100"));
            // The amount is written back to PlayerPrefs as a string, so later code can read it
            // under this key. The label is then built from the stored string, not from int2
            // directly.
            PlayerPrefs.SetString("missionrewardtext1", int2.ToString());
            // missionPriceLabel must have at least three entries, because indexes 0, 1 and 2 are
            // written. Each label gets "$ " followed by whatever Calculations returns for the
            // stored amount.
            missionPriceLabel[0].text = "$ " + Calculations(PlayerPrefs.GetString("missionrewardtext1"));


            // Repeats the same formula from a fresh read of gamescore, so missionrewardtext2 holds
            // the same value as missionrewardtext1.
            BigInteger int3 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("300"));
            BigInteger int4 = BigInteger.Divide(int3, BigInteger.Parse("100"));
            PlayerPrefs.SetString("missionrewardtext2", int4.ToString());
            missionPriceLabel[1].text = "$ " + Calculations(PlayerPrefs.GetString("missionrewardtext2"));

            // Third copy of the formula, so all three stored rewards are equal, for example 750
            // each for a score of 250.
            BigInteger int5 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("300"));
            BigInteger int6 = BigInteger.Divide(int5, BigInteger.Parse("100"));
            PlayerPrefs.SetString("missionrewardtext3", int6.ToString());
            missionPriceLabel[2].text = "$ " + Calculations(PlayerPrefs.GetString("missionrewardtext3"));

            // The missions icon is shown only on this one-time path, after all three labels have
            // their values.
            missionsIcon.SetActive(true);

            // Marks the rewards as set. Because it is written last, an exception in any parse
            // above leaves the flag at 0, and the block runs again on the next call.
            PlayerPrefs.SetInt("rewardfirsttime", 1);
        }
    }

    /// <summary>
    /// Coroutine that waits wait seconds of scaled game time (WaitForSeconds) before closing the
    /// popup. Only after that does it re-evaluate mission completion, so the next popup never
    /// overlaps the one being closed.
    /// </summary>
    IEnumerator missionPopupClose(float wait)
    {
        yield return new WaitForSeconds(wait);

        // missionPopup is a different field from missionsPopup, which commonMissionsComplete may
        // activate next. This line hides only the first one.
        missionPopup.SetActive(false);
        // Runs the completion scan right after hiding, so any finished, unclaimed mission is
        // offered at once.
        commonMissionsComplete();
    }

    /// <summary>
    /// Resets the reward display, then offers the first mission, in order 1 to 37, whose task1,
    /// task2 and task3 flags are all 1 and whose own completed flag is still 0. A missing key reads
    /// as 0 through GetInt, so a mission whose tasks were never recorded does not match. If several
    /// missions qualify, only the lowest number is shown: with missions 3 and 5 both eligible,
    /// mission 3's term is set. If none qualify, missionsPopup and the buttons are left as they
    /// were.
    /// </summary>
    public void commonMissionsComplete()
    {
        // Hides every reward entry first, so no entry from an earlier reveal stays visible when a
        // new mission is offered.
        for (int i = 0; i < missionsRewards.Length; i++)
        {
            missionsRewards[i].SetActive(false);
        }
        // The play-reward object is off and the static reward object is on while the popup waits
        // for the open button. missionOpenBtnClick swaps these two back.
        missionPlayRewardObject.SetActive(false);
        missionRewardObject.SetActive(true);

        // Each branch checks the mission's completed flag against 0, so a mission stops being
        // offered only once something sets that flag to 1. The branches here only read these keys.
        if (PlayerPrefs.GetInt("completedmission1task1") == 1 && PlayerPrefs.GetInt("completedmission1task2") == 1 && PlayerPrefs.GetInt("completedmission1task3") == 1 && PlayerPrefs.GetInt("completedmission1") == 0)
        {
            // Opens the popup on its reward view: the mission panel is hidden and the reward panel
            // is shown.
            missionsPopup.SetActive(true);
            missionsmission.SetActive(false);
            missionsReward.SetActive(true);
            // Changing the Term on the label's Localize component switches the displayed text to
            // this mission's localized entry. The term number matches the mission number checked
            // above.
            missionrewardLabel.gameObject.GetComponent<Localize>().Term = "Mission/finishedmission01";
            // The wait object and claim button are hidden and only the open button is shown. The
            // player must press open before claiming, and the claim button returns only after the
            // delayed reveal.
            missionWaitObject.SetActive(false);
            missionClaimBtn.SetActive(false);
            missionOpenBtn.SetActive(true);
        }
        else if (PlayerPrefs.GetInt("completedmission2task1") == 1 && PlayerPrefs.GetInt("completedmission2task2") == 1 && PlayerPrefs.GetInt("completedmission2task3") == 1 && PlayerPrefs.GetInt("completedmission2") == 0)
        {
            // Same popup setup as mission 1. It is reached only when mission 1 does not qualify,
            // which is why lower missions take priority.
            missionsPopup.SetActive(true);
            missionsmission.SetActive(false);
            missionsReward.SetActive(true);
            // Term numbers below 10 are zero-padded ("01" to "09"), while the PlayerPrefs keys are
            // not ("completedmission2"). This and later branches keep that split.
            missionrewardLabel.gameObject.GetComponent<Localize>().Term = "Mission/finishedmission02";
            missionWaitObject.SetActive(false);
            missionClaimBtn.SetActive(false);
            missionOpenBtn.SetActive(true);
        }

        else if (PlayerPrefs.GetInt("completedmission3task1") == 1 && PlayerPrefs.GetInt("completedmission3task2") == 1 && PlayerPrefs.GetInt("completedmission3task3") == 1 && PlayerPrefs.GetInt("completedmission3") == 0)
        {
            missionsPopup.SetActive(true);
            missionsmission.SetActive(false);
            missionsReward.SetActive(true);
            missionrewardLabel.gameObject.GetComponent<Localize>().Term = "Mission/finishedmission03";
            missionWaitObject.SetActive(false);
            missionClaimBtn.SetActive(false);
            missionOpenBtn.SetActive(true);
        }

        else if (PlayerPrefs.GetInt("completedmission4task1") == 1 && PlayerPrefs.GetInt("completedmission4task2") == 1 && PlayerPrefs.GetInt("completedmission4task3") == 1 && PlayerPrefs.GetInt("completedmission4") == 0)
        {
            missionsPopup.SetActive(true);
            missionsmission.SetActive(false);
            missionsReward.SetActive(true);
            missionrewardLabel.gameObject.GetComponent<Localize>().Term = "Mission/finishedmission04";
            missionWaitObject.SetActive(false);
            missionClaimBtn.SetActive(false);
            missionOpenBtn.SetActive(true);
        }

        else if (PlayerPrefs.GetInt("completedmission5task1") == 1 && PlayerPrefs.GetInt("completedmission5task2") == 1 && PlayerPrefs.GetInt("completedmission5task3") == 1 && PlayerPrefs.GetInt("completedmission5") == 0)
        {
            missionsPopup.SetActive(true);
            missionsmission.SetActive(false);
            missionsReward.SetActive(true);
            missionrewardLabel.gameObject.GetComponent<Localize>().Term = "Mission/finishedmission05";
            missionWaitObject.SetActive(false);
            missionClaimBtn.SetActive(false);
            missionOpenBtn.SetActive(true);
        }

        else if (PlayerPrefs.GetInt("completedmission6task1") == 1 && PlayerPrefs.GetInt("completedmission6task2") == 1 && PlayerPrefs.GetInt("completedmission6task3") == 1 && PlayerPrefs.GetInt("completedmission6") == 0)
        {
            missionsPopup.SetActive(true);
            missionsmission.SetActive(false);
            missionsReward.SetActive(true);
            missionrewardLabel.gameObject.GetComponent<Localize>().Term = "Mission/finishedmission06";
            missionWaitObject.SetActive(false);
            missionClaimBtn.SetActive(false);
            missionOpenBtn.SetActive(true);
        }

        else if (PlayerPrefs.GetInt("completedmission7task1") == 1 && PlayerPrefs.GetInt("completedmission7task2") == 1 && PlayerPrefs.GetInt("completedmission7task3") == 1 && PlayerPrefs.GetInt("completedmission7") == 0)
        {
            missionsPopup.SetActive(true);
            missionsmission.SetActive(false);
            missionsReward.SetActive(true);
            missionrewardLabel.gameObject.GetComponent<Localize>().Term = "Mission/finishedmission07";
            missionWaitObject.SetActive(false);
            missionClaimBtn.SetActive(false);
            missionOpenBtn.SetActive(true);
        }

        else if (PlayerPrefs.GetInt("completedmission8task1") == 1 && PlayerPrefs.GetInt("completedmission8task2") == 1 && PlayerPrefs.GetInt("completedmission8task3") == 1 && PlayerPrefs.GetInt("completedmission8") == 0)
        {
            missionsPopup.SetActive(true);
            missionsmission.SetActive(false);
            missionsReward.SetActive(true);
            missionrewardLabel.gameObject.GetComponent<Localize>().Term = "Mission/finishedmission08";
            missionWaitObject.SetActive(false);
            missionClaimBtn.SetActive(false);
            missionOpenBtn.SetActive(true);
        }

        else if (PlayerPrefs.GetInt("completedmission9task1") == 1 && PlayerPrefs.GetInt("completedmission9task2") == 1 && PlayerPrefs.GetInt("completedmission9task3") == 1 && PlayerPrefs.GetInt("completedmission9") == 0)
        {
            missionsPopup.SetActive(true);
            missionsmission.SetActive(false);
            missionsReward.SetActive(true);
            missionrewardLabel.gameObject.GetComponent<Localize>().Term = "Mission/finishedmission09";
            missionWaitObject.SetActive(false);
            missionClaimBtn.SetActive(false);
            missionOpenBtn.SetActive(true);
        }

        else if (PlayerPrefs.GetInt("completedmission10task1") == 1 && PlayerPrefs.GetInt("completedmission10task2") == 1 && PlayerPrefs.GetInt("completedmission10task3") == 1 && PlayerPrefs.GetInt("completedmission10") == 0)
        {
            missionsPopup.SetActive(true);
            missionsmission.SetActive(false);
            missionsReward.SetActive(true);
            // From mission 10 on, the term suffix and the key number have the same digits.
            missionrewardLabel.gameObject.GetComponent<Localize>().Term = "Mission/finishedmission10";
            missionWaitObject.SetActive(false);
            missionClaimBtn.SetActive(false);
            missionOpenBtn.SetActive(true);
        }

        else if (PlayerPrefs.GetInt("completedmission11task1") == 1 && PlayerPrefs.GetInt("completedmission11task2") == 1 && PlayerPrefs.GetInt("completedmission11task3") == 1 && PlayerPrefs.GetInt("completedmission11") == 0)
        {
            missionsPopup.SetActive(true);
            missionsmission.SetActive(false);
            missionsReward.SetActive(true);
            missionrewardLabel.gameObject.GetComponent<Localize>().Term = "Mission/finishedmission11";
            missionWaitObject.SetActive(false);
            missionClaimBtn.SetActive(false);
            missionOpenBtn.SetActive(true);
        }

        else if (PlayerPrefs.GetInt("completedmission12task1") == 1 && PlayerPrefs.GetInt("completedmission12task2") == 1 && PlayerPrefs.GetInt("completedmission12task3") == 1 && PlayerPrefs.GetInt("completedmission12") == 0)
        {
            missionsPopup.SetActive(true);
            missionsmission.SetActive(false);
            missionsReward.SetActive(true);
            missionrewardLabel.gameObject.GetComponent<Localize>().Term = "Mission/finishedmission12";
            missionWaitObject.SetActive(false);
            missionClaimBtn.SetActive(false);
            missionOpenBtn.SetActive(true);
        }

        else if (PlayerPrefs.GetInt("completedmission13task1") == 1 && PlayerPrefs.GetInt("completedmission13task2") == 1 && PlayerPrefs.GetInt("completedmission13task3") == 1 && PlayerPrefs.GetInt("completedmission13") == 0)
        {
            missionsPopup.SetActive(true);
            missionsmission.SetActive(false);
            missionsReward.SetActive(true);
            missionrewardLabel.gameObject.GetComponent<Localize>().Term = "Mission/finishedmission13";
            missionWaitObject.SetActive(false);
            missionClaimBtn.SetActive(false);
            missionOpenBtn.SetActive(true);
        }

        else if (PlayerPrefs.GetInt("completedmission14task1") == 1 && PlayerPrefs.GetInt("completedmission14task2") == 1 && PlayerPrefs.GetInt("completedmission14task3") == 1 && PlayerPrefs.GetInt("completedmission14") == 0)
        {
            missionsPopup.SetActive(true);
            missionsmission.SetActive(false);
            missionsReward.SetActive(true);
            missionrewardLabel.gameObject.GetComponent<Localize>().Term = "Mission/finishedmission14";
            missionWaitObject.SetActive(false);
            missionClaimBtn.SetActive(false);
            missionOpenBtn.SetActive(true);
        }

        else if (PlayerPrefs.GetInt("completedmission15task1") == 1 && PlayerPrefs.GetInt("completedmission15task2") == 1 && PlayerPrefs.GetInt("completedmission15task3") == 1 && PlayerPrefs.GetInt("completedmission15") == 0)
        {
            // The remaining branches repeat the same popup setup and differ only in the keys read
            // and the term set.
            missionsPopup.SetActive(true);
            missionsmission.SetActive(false);
            missionsReward.SetActive(true);
            missionrewardLabel.gameObject.GetComponent<Localize>().Term = "Mission/finishedmission15";
            missionWaitObject.SetActive(false);
            missionClaimBtn.SetActive(false);
            missionOpenBtn.SetActive(true);
        }

        else if (PlayerPrefs.GetInt("completedmission16task1") == 1 && PlayerPrefs.GetInt("completedmission16task2") == 1 && PlayerPrefs.GetInt("completedmission16task3") == 1 && PlayerPrefs.GetInt("completedmission16") == 0)
        {
            missionsPopup.SetActive(true);
            missionsmission.SetActive(false);
            missionsReward.SetActive(true);
            missionrewardLabel.gameObject.GetComponent<Localize>().Term = "Mission/finishedmission16";
            missionWaitObject.SetActive(false);
            missionClaimBtn.SetActive(false);
            missionOpenBtn.SetActive(true);
        }

        else if (PlayerPrefs.GetInt("completedmission17task1") == 1 && PlayerPrefs.GetInt("completedmission17task2") == 1 && PlayerPrefs.GetInt("completedmission17task3") == 1 && PlayerPrefs.GetInt("completedmission17") == 0)
        {
            missionsPopup.SetActive(true);
            missionsmission.SetActive(false);
            missionsReward.SetActive(true);
            missionrewardLabel.gameObject.GetComponent<Localize>().Term = "Mission/finishedmission17";
            missionWaitObject.SetActive(false);
            missionClaimBtn.SetActive(false);
            missionOpenBtn.SetActive(true);
        }

        else if (PlayerPrefs.GetInt("completedmission18task1") == 1 && PlayerPrefs.GetInt("completedmission18task2") == 1 && PlayerPrefs.GetInt("completedmission18task3") == 1 && PlayerPrefs.GetInt("completedmission18") == 0)
        {
            missionsPopup.SetActive(true);
            missionsmission.SetActive(false);
            missionsReward.SetActive(true);
            missionrewardLabel.gameObject.GetComponent<Localize>().Term = "Mission/finishedmission18";
            missionWaitObject.SetActive(false);
            missionClaimBtn.SetActive(false);
            missionOpenBtn.SetActive(true);
        }

        else if (PlayerPrefs.GetInt("completedmission19task1") == 1 && PlayerPrefs.GetInt("completedmission19task2") == 1 && PlayerPrefs.GetInt("completedmission19task3") == 1 && PlayerPrefs.GetInt("completedmission19") == 0)
        {
            missionsPopup.SetActive(true);
            missionsmission.SetActive(false);
            missionsReward.SetActive(true);
            missionrewardLabel.gameObject.GetComponent<Localize>().Term = "Mission/finishedmission19";
            missionWaitObject.SetActive(false);
            missionClaimBtn.SetActive(false);
            missionOpenBtn.SetActive(true);
        }

        else if (PlayerPrefs.GetInt("completedmission20task1") == 1 && PlayerPrefs.GetInt("completedmission20task2") == 1 && PlayerPrefs.GetInt("completedmission20task3") == 1 && PlayerPrefs.GetInt("completedmission20") == 0)
        {
            missionsPopup.SetActive(true);
            missionsmission.SetActive(false);
            missionsReward.SetActive(true);
            missionrewardLabel.gameObject.GetComponent<Localize>().Term = "Mission/finishedmission20";
            missionWaitObject.SetActive(false);
            missionClaimBtn.SetActive(false);
            missionOpenBtn.SetActive(true);
        }

        else if (PlayerPrefs.GetInt("completedmission21task1") == 1 && PlayerPrefs.GetInt("completedmission21task2") == 1 && PlayerPrefs.GetInt("completedmission21task3") == 1 && PlayerPrefs.GetInt("completedmission21") == 0)
        {
            missionsPopup.SetActive(true);
            missionsmission.SetActive(false);
            missionsReward.SetActive(true);
            missionrewardLabel.gameObject.GetComponent<Localize>().Term = "Mission/finishedmission21";
            missionWaitObject.SetActive(false);
            missionClaimBtn.SetActive(false);
            missionOpenBtn.SetActive(true);
        }

        else if (PlayerPrefs.GetInt("completedmission22task1") == 1 && PlayerPrefs.GetInt("completedmission22task2") == 1 && PlayerPrefs.GetInt("completedmission22task3") == 1 && PlayerPrefs.GetInt("completedmission22") == 0)
        {
            missionsPopup.SetActive(true);
            missionsmission.SetActive(false);
            missionsReward.SetActive(true);
            missionrewardLabel.gameObject.GetComponent<Localize>().Term = "Mission/finishedmission22";
            missionWaitObject.SetActive(false);
            missionClaimBtn.SetActive(false);
            missionOpenBtn.SetActive(true);
        }

        else if (PlayerPrefs.GetInt("completedmission23task1") == 1 && PlayerPrefs.GetInt("completedmission23task2") == 1 && PlayerPrefs.GetInt("completedmission23task3") == 1 && PlayerPrefs.GetInt("completedmission23") == 0)
        {
            missionsPopup.SetActive(true);
            missionsmission.SetActive(false);
            missionsReward.SetActive(true);
            missionrewardLabel.gameObject.GetComponent<Localize>().Term = "Mission/finishedmission23";
            missionWaitObject.SetActive(false);
            missionClaimBtn.SetActive(false);
            missionOpenBtn.SetActive(true);
        }

        else if (PlayerPrefs.GetInt("completedmission24task1") == 1 && PlayerPrefs.GetInt("completedmission24task2") == 1 && PlayerPrefs.GetInt("completedmission24task3") == 1 && PlayerPrefs.GetInt("completedmission24") == 0)
        {
            missionsPopup.SetActive(true);
            missionsmission.SetActive(false);
            missionsReward.SetActive(true);
            missionrewardLabel.gameObject.GetComponent<Localize>().Term = "Mission/finishedmission24";
            missionWaitObject.SetActive(false);
            missionClaimBtn.SetActive(false);
            missionOpenBtn.SetActive(true);
        }

        else if (PlayerPrefs.GetInt("completedmission25task1") == 1 && PlayerPrefs.GetInt("completedmission25task2") == 1 && PlayerPrefs.GetInt("completedmission25task3") == 1 && PlayerPrefs.GetInt("completedmission25") == 0)
        {
            missionsPopup.SetActive(true);
            missionsmission.SetActive(false);
            missionsReward.SetActive(true);
            missionrewardLabel.gameObject.GetComponent<Localize>().Term = "Mission/finishedmission25";
            missionWaitObject.SetActive(false);
            missionClaimBtn.SetActive(false);
            missionOpenBtn.SetActive(true);
        }

        else if (PlayerPrefs.GetInt("completedmission26task1") == 1 && PlayerPrefs.GetInt("completedmission26task2") == 1 && PlayerPrefs.GetInt("completedmission26task3") == 1 && PlayerPrefs.GetInt("completedmission26") == 0)
        {
            missionsPopup.SetActive(true);
            missionsmission.SetActive(false);
            missionsReward.SetActive(true);
            missionrewardLabel.gameObject.GetComponent<Localize>().Term = "Mission/finishedmission26";
            missionWaitObject.SetActive(false);
            missionClaimBtn.SetActive(false);
            missionOpenBtn.SetActive(true);
        }

        else if (PlayerPrefs.GetInt("completedmission27task1") == 1 && PlayerPrefs.GetInt("completedmission27task2") == 1 && PlayerPrefs.GetInt("completedmission27task3") == 1 && PlayerPrefs.GetInt("completedmission27") == 0)
        {
            // Each branch runs only when every earlier mission either has a task flag that is not
            // 1 or is already marked completed.
            missionsPopup.SetActive(true);
            missionsmission.SetActive(false);
            missionsReward.SetActive(true);
            missionrewardLabel.gameObject.GetComponent<Localize>().Term = "Mission/finishedmission27";
            missionWaitObject.SetActive(false);
            missionClaimBtn.SetActive(false);
            missionOpenBtn.SetActive(true);
        }

        else if (PlayerPrefs.GetInt("completedmission28task1") == 1 && PlayerPrefs.GetInt("completedmission28task2") == 1 && PlayerPrefs.GetInt("completedmission28task3") == 1 && PlayerPrefs.GetInt("completedmission28") == 0)
        {
            missionsPopup.SetActive(true);
            missionsmission.SetActive(false);
            missionsReward.SetActive(true);
            missionrewardLabel.gameObject.GetComponent<Localize>().Term = "Mission/finishedmission28";
            missionWaitObject.SetActive(false);
            missionClaimBtn.SetActive(false);
            missionOpenBtn.SetActive(true);
        }

        else if (PlayerPrefs.GetInt("completedmission29task1") == 1 && PlayerPrefs.GetInt("completedmission29task2") == 1 && PlayerPrefs.GetInt("completedmission29task3") == 1 && PlayerPrefs.GetInt("completedmission29") == 0)
        {
            missionsPopup.SetActive(true);
            missionsmission.SetActive(false);
            missionsReward.SetActive(true);
            missionrewardLabel.gameObject.GetComponent<Localize>().Term = "Mission/finishedmission29";
            missionWaitObject.SetActive(false);
            missionClaimBtn.SetActive(false);
            missionOpenBtn.SetActive(true);
        }

        else if (PlayerPrefs.GetInt("completedmission30task1") == 1 && PlayerPrefs.GetInt("completedmission30task2") == 1 && PlayerPrefs.GetInt("completedmission30task3") == 1 && PlayerPrefs.GetInt("completedmission30") == 0)
        {
            missionsPopup.SetActive(true);
            missionsmission.SetActive(false);
            missionsReward.SetActive(true);
            missionrewardLabel.gameObject.GetComponent<Localize>().Term = "Mission/finishedmission30";
            missionWaitObject.SetActive(false);
            missionClaimBtn.SetActive(false);
            missionOpenBtn.SetActive(true);
        }

        else if (PlayerPrefs.GetInt("completedmission31task1") == 1 && PlayerPrefs.GetInt("completedmission31task2") == 1 && PlayerPrefs.GetInt("completedmission31task3") == 1 && PlayerPrefs.GetInt("completedmission31") == 0)
        {
            missionsPopup.SetActive(true);
            missionsmission.SetActive(false);
            missionsReward.SetActive(true);
            missionrewardLabel.gameObject.GetComponent<Localize>().Term = "Mission/finishedmission31";
            missionWaitObject.SetActive(false);
            missionClaimBtn.SetActive(false);
            missionOpenBtn.SetActive(true);
        }

        else if (PlayerPrefs.GetInt("completedmission32task1") == 1 && PlayerPrefs.GetInt("completedmission32task2") == 1 && PlayerPrefs.GetInt("completedmission32task3") == 1 && PlayerPrefs.GetInt("completedmission32") == 0)
        {
            missionsPopup.SetActive(true);
            missionsmission.SetActive(false);
            missionsReward.SetActive(true);
            missionrewardLabel.gameObject.GetComponent<Localize>().Term = "Mission/finishedmission32";
            missionWaitObject.SetActive(false);
            missionClaimBtn.SetActive(false);
            missionOpenBtn.SetActive(true);
        }

        else if (PlayerPrefs.GetInt("completedmission33task1") == 1 && PlayerPrefs.GetInt("completedmission33task2") == 1 && PlayerPrefs.GetInt("completedmission33task3") == 1 && PlayerPrefs.GetInt("completedmission33") == 0)
        {
            missionsPopup.SetActive(true);
            missionsmission.SetActive(false);
            missionsReward.SetActive(true);
            missionrewardLabel.gameObject.GetComponent<Localize>().Term = "Mission/finishedmission33";
            missionWaitObject.SetActive(false);
            missionClaimBtn.SetActive(false);
            missionOpenBtn.SetActive(true);
        }

        else if (PlayerPrefs.GetInt("completedmission34task1") == 1 && PlayerPrefs.GetInt("completedmission34task2") == 1 && PlayerPrefs.GetInt("completedmission34task3") == 1 && PlayerPrefs.GetInt("completedmission34") == 0)
        {
            missionsPopup.SetActive(true);
            missionsmission.SetActive(false);
            missionsReward.SetActive(true);
            missionrewardLabel.gameObject.GetComponent<Localize>().Term = "Mission/finishedmission34";
            missionWaitObject.SetActive(false);
            missionClaimBtn.SetActive(false);
            missionOpenBtn.SetActive(true);
        }

        else if (PlayerPrefs.GetInt("completedmission35task1") == 1 && PlayerPrefs.GetInt("completedmission35task2") == 1 && PlayerPrefs.GetInt("completedmission35task3") == 1 && PlayerPrefs.GetInt("completedmission35") == 0)
        {
            missionsPopup.SetActive(true);
            missionsmission.SetActive(false);
            missionsReward.SetActive(true);
            missionrewardLabel.gameObject.GetComponent<Localize>().Term = "Mission/finishedmission35";
            missionWaitObject.SetActive(false);
            missionClaimBtn.SetActive(false);
            missionOpenBtn.SetActive(true);
        }

        else if (PlayerPrefs.GetInt("completedmission36task1") == 1 && PlayerPrefs.GetInt("completedmission36task2") == 1 && PlayerPrefs.GetInt("completedmission36task3") == 1 && PlayerPrefs.GetInt("completedmission36") == 0)
        {
            missionsPopup.SetActive(true);
            missionsmission.SetActive(false);
            missionsReward.SetActive(true);
            missionrewardLabel.gameObject.GetComponent<Localize>().Term = "Mission/finishedmission36";
            missionWaitObject.SetActive(false);
            missionClaimBtn.SetActive(false);
            missionOpenBtn.SetActive(true);
        }

        else if (PlayerPrefs.GetInt("completedmission37task1") == 1 && PlayerPrefs.GetInt("completedmission37task2") == 1 && PlayerPrefs.GetInt("completedmission37task3") == 1 && PlayerPrefs.GetInt("completedmission37") == 0)
        {
            // Mission 37 is the last branch and the upper bound of the loop in
            // missionPopupWaitTillOpenClose. Both scans must cover the same range, or the revealed
            // reward would not match the offered mission.
            missionsPopup.SetActive(true);
            missionsmission.SetActive(false);
            missionsReward.SetActive(true);
            missionrewardLabel.gameObject.GetComponent<Localize>().Term = "Mission/finishedmission37";
            missionWaitObject.SetActive(false);
            missionClaimBtn.SetActive(false);
            missionOpenBtn.SetActive(true);
        }
    }

    /// <summary>
    /// Handler for the open button. It switches the popup into its playing state, then starts the
    /// delayed reveal of the reward.
    /// </summary>
    public void missionOpenBtnClick()
    {
        StopCoroutine("missionPopupWaitTillOpenClose");
        // Shows the play-reward object in place of the static reward object.
        // missionPopupWaitTillOpenClose hides it again when the delay ends.
        missionPlayRewardObject.SetActive(true);
        missionRewardObject.SetActive(false);
        // Hides the open button once it has been pressed. commonMissionsComplete shows it again
        // the next time a mission qualifies.
        missionOpenBtn.SetActive(false);
        // The one-second delay gives the play-reward object time on screen before the reward entry
        // appears.
        StartCoroutine(missionPopupWaitTillOpenClose(1f));
    }

    /// <summary>
    /// Waits, then reveals the reward for the same mission that commonMissionsComplete offered. It
    /// uses the same rule: scan from 1 upward and take the first mission whose three tasks are 1
    /// and whose completed flag is 0.
    /// </summary>
    IEnumerator missionPopupWaitTillOpenClose(float wait)
    {
        yield return new WaitForSeconds(wait);

        // Ends the playing state before the reward entry is shown.
        missionPlayRewardObject.SetActive(false);
        // Mission numbers start at 1, but missionsRewards is zero-based, hence i - 1 below. If
        // mission 37 is the first match, missionsRewards needs at least 37 entries.
        for (int i = 1; i <= 37; i++)
        {
            // Keys are built by concatenating the number, so i = 4 reads "completedmission4task1"
            // to "completedmission4task3" and "completedmission4". These are the same keys
            // commonMissionsComplete checks in branch 4.
            if (PlayerPrefs.GetInt("completedmission" + i + "task1") == 1 && PlayerPrefs.GetInt("completedmission" + i + "task2") == 1 && PlayerPrefs.GetInt("completedmission" + i + "task3") == 1 && PlayerPrefs.GetInt("completedmission" + i) == 0)
            {
                // For i = 4 this activates missionsRewards[3]. The break keeps later qualifying
                // missions hidden, matching the single mission the popup offered.
                missionsRewards[i - 1].SetActive(true);
                break;
            }
        }
        // The claim button is shown after the loop whether or not any mission matched. When none
        // matched, no reward entry is visible, because commonMissionsComplete hid them all.
        missionClaimBtn.SetActive(true);
    }
}
