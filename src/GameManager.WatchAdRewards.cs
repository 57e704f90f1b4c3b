/*
 * Turns the result of a Unity Ads video into game state, and keeps all of that state in
 * PlayerPrefs. HandleShowResult reads the counter magicautoclickonce to pick one of ten reward
 * branches. The first six grant a one-time timed boost through a CountDownTimer singleton and a
 * popup, and pay a cash percentage instead once that boost's flag is set. The last four always pay
 * a cash percentage of gamescore. After every finished ad, magicautoclick decides between the long
 * and the short ad cooldown, and the popup close methods only hide the panels that
 * HandleShowResult opens.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Advertisements;
using System.Numerics;
using System;

public partial class GameManager : MonoBehaviour
{
    /// <summary>
    /// Each of these close handlers only deactivates its own popup and touches no PlayerPrefs key
    /// or timer. Closing a reward popup therefore never undoes or repeats a reward that
    /// HandleShowResult has already granted.
    /// </summary>
    public void watchAdpopupClose()
    {
        watchAdpopup.SetActive(false);
    }
    public void watchAdpopupperClickClose()
    {
        watchAdpopupperClick.SetActive(false);
    }
    public void watchAdpopupperSecClose()
    {
        watchAdpopupperSec.SetActive(false);
    }
    public void watchAdpopupdoubleBalanceClose()
    {
        watchAdpopupdoubleBalance.SetActive(false);
    }
    public void watchAdpopupOperationCapacityClose()
    {
        watchAdpopupOperationCapacity.SetActive(false);
    }
    public void watchAdpopupOperationHourClose()
    {
        watchAdpopupOperationHour.SetActive(false);
    }

    /// <summary>
    /// Receives the outcome of a shown ad. Finished runs the mission check, then one reward branch,
    /// then the cooldown, always in that order. Skipped only clears adBufferTimer. Failed lowers
    /// both counters and, unlike the other two cases, leaves adBufferTimer unchanged. gamescore is
    /// stored as decimal text and parsed with BigInteger.Parse in every cash branch. A value that
    /// is not a decimal integer makes Parse throw FormatException, and the rest of the Finished
    /// case, including the cooldown, then does not run.
    /// </summary>
    void HandleShowResult(ShowResult result)
    {
        switch (result)
        {
            case ShowResult.Finished:
                // The mission step fires only when mission 12 is complete, the completed36 flag is
                // still 0, and missionNexttimerbuffer has run down to zero or below. Setting
                // completed36 to 1 at the end makes it run at most once, while the ad reward below
                // is granted either way.
                if (PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completed36") == 0 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
                {
                    PlayerPrefs.SetInt("completedmission13task1", 1);
                    missionPopup.SetActive(true);
                    // The popup text comes from I2 Localization: assigning Term makes the Localize
                    // component look up the mission13task1 entry instead of having text set
                    // directly.
                    missionPopupLabel.gameObject.GetComponent<I2.Loc.Localize>().Term = "Mission/mission13task1";
                    // missionPopupClose is started as a coroutine with 3f, so this handler carries
                    // on and returns without waiting for the popup to close.
                    StartCoroutine(missionPopupClose(3f));
                    PlayerPrefs.SetInt("completed36", 1);
                }
                Debug.Log("Video completed.");
                // magicautoclickonce chooses the reward. Values 1 to 10 each have a branch, and
                // any other value, such as 0 or the -1 a failed show can leave, skips straight to
                // the cooldown with no reward.
                if (PlayerPrefs.GetInt("magicautoclickonce") == 1)
                {

                    // The auto-clicker is granted only if no lifetime auto-clicker is owned, none
                    // is already active, and the device reports more than 1100 MB of memory. Every
                    // other case pays a 40 percent cash bonus instead.
                    if (PlayerPrefs.GetInt("autoclickerlifeonce") == 0 && PlayerPrefs.GetInt("magicautoclickActive") == 0 && SystemInfo.systemMemorySize > 1100)
                    {
                        autoclickerPopUpAuto.SetActive(true);
                        // Setting magicautoclickActive to 1 blocks this grant on later ads until
                        // something else clears it. The timer, its start moment and its count are
                        // all written here so the grant outlasts the session.
                        PlayerPrefs.SetInt("magicautoclickActive", 1);
                        CountDownTimer5.instance.counterValue = 86400;
                        CountDownTimer5.instance.activatetimer = true;
                        // The start moment is saved as DateTime.ToBinary text next to its starting
                        // count, 86400 here. Each later timed grant writes the same kind of pair
                        // under its own keys.
                        PlayerPrefs.SetString("sysStringautoclickeractivate", System.DateTime.Now.ToBinary().ToString());
                        PlayerPrefs.SetInt("autoactivateclicker", 86400);
                        PlayerPrefs.SetInt("magicautoclick30Sec", 1);

                    }
                    else if (SystemInfo.systemMemorySize < 1100)
                    {
                        // The bonus is the score times 40, divided by 100 with integer division,
                        // then added back. For gamescore 1234567: 1234567 × 40 = 49382680, and
                        // 49382680 / 100 = 493826 because the .8 is dropped, so the new score is
                        // 1728393.
                        tempmynumber16 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("40"));
                        tempmynumber17 = BigInteger.Divide(tempmynumber16, BigInteger.Parse("100"));
                        tempmynumber18 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + tempmynumber17;
                        PlayerPrefs.SetString("gamescore", tempmynumber18.ToString());
                        // The display format depends on the digit count of the saved score: up to
                        // 6 characters goes through CalculationBelow, longer through Calculations.
                        // 1728393 has 7 digits, so Calculations formats it. The label reads the
                        // score back from PlayerPrefs, so this check must follow the SetString
                        // above.
                        if (PlayerPrefs.GetString("gamescore").Length <= 6)
                        {
                            gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                        }
                        else
                        {
                            gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                        }
                        watchAdpopup.SetActive(true);
                        // The popup shows only the bonus amount, always through Calculations,
                        // whatever its length.
                        watchAdpopupLabel.text = "$ " + Calculations(tempmynumber17.ToString());
                    }
                    else
                    {
                        tempmynumber16 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("40"));
                        tempmynumber17 = BigInteger.Divide(tempmynumber16, BigInteger.Parse("100"));
                        tempmynumber18 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + tempmynumber17;
                        PlayerPrefs.SetString("gamescore", tempmynumber18.ToString());
                        if (PlayerPrefs.GetString("gamescore").Length <= 6)
                        {
                            gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                        }
                        else
                        {
                            gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                        }
                        watchAdpopup.SetActive(true);
                        watchAdpopupLabel.text = "$ " + Calculations(tempmynumber17.ToString());

                    }
                }
                else if (PlayerPrefs.GetInt("magicautoclickonce") == 2)
                {

                    // Branch 2 grants its paired boost only while magicmoneyterrotries is 0. Once
                    // this block sets it to 1, every later pick of this branch pays 10 percent
                    // instead.
                    if (PlayerPrefs.GetInt("magicmoneyterrotries") == 0)
                    {
                        PlayerPrefs.SetInt("magicmoneyterrotries", 1);
                        PlayerPrefs.SetInt("magicmoneyterrotriestwohours", 1);
                        FuntimerExtra();
                        // Two timers start together, CountDownTimer6 with 86400 and
                        // CountDownTimer8 with 7200. They match the two flags above and the two
                        // start-time and count pairs saved below, and the 7200 pair uses the keys
                        // named twohours.
                        CountDownTimer6.instance.counterValue = 86400;
                        CountDownTimer6.instance.activatetimer = true;
                        CountDownTimer8.instance.counterValue = 7200;
                        CountDownTimer8.instance.activatetimer = true;
                        commonlabelterritoryvalues();

                        

                        watchAdpopupperSec.SetActive(true);
                        PlayerPrefs.SetString("sysStringmagicmoneyterrotries", System.DateTime.Now.ToBinary().ToString());
                        PlayerPrefs.SetInt("magicterrotriesmoney", 86400);
                        PlayerPrefs.SetString("sysStringmagicmoneyterrotriestwohours", System.DateTime.Now.ToBinary().ToString());
                        PlayerPrefs.SetInt("magicterrotriestwohoursmoney", 7200);
                    }
                    else
                    {
                        // 10 percent bonus. Because of integer division, small balances gain
                        // nothing: gamescore 5 gives 5 × 10 = 50 and 50 / 100 = 0, so the score
                        // stays 5 and the popup shows a zero bonus.
                        tempmynumber16 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("10"));
                        tempmynumber17 = BigInteger.Divide(tempmynumber16, BigInteger.Parse("100"));
                        tempmynumber18 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + tempmynumber17;
                        PlayerPrefs.SetString("gamescore", tempmynumber18.ToString());
                        if (PlayerPrefs.GetString("gamescore").Length <= 6)
                        {

                            gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                        }
                        else
                        {
                            gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                        }
                        watchAdpopup.SetActive(true);
                        watchAdpopupLabel.text = "$ " + Calculations(tempmynumber17.ToString());
                    }
                }
                else if (PlayerPrefs.GetInt("magicautoclickonce") == 3)
                {

                    // Branch 3 follows the pattern of branch 2 with its own flags, CountDownTimer7
                    // and CountDownTimer9, and it calls updateExtra once the flags are set.
                    if (PlayerPrefs.GetInt("magicmoneyperclick") == 0)
                    {
                        PlayerPrefs.SetInt("magicmoneyperclick", 1);
                        PlayerPrefs.SetInt("magicmoneyperclicktwohours", 1);
                        updateExtra();
                        CountDownTimer7.instance.counterValue = 86400;
                        CountDownTimer7.instance.activatetimer = true;
                        CountDownTimer9.instance.counterValue = 7200;
                        CountDownTimer9.instance.activatetimer = true;
                        commonlabelterrotriesvalues();
                        // This zero is replaced by the 7200 written at the end of the branch, so
                        // the value saved once the branch finishes is 7200.
                        PlayerPrefs.SetInt("magicperclicktwohoursmoney", 0);
                        watchAdpopupperClick.SetActive(true);
                        PlayerPrefs.SetString("sysStringmagicmoneyperclick", System.DateTime.Now.ToBinary().ToString());
                        PlayerPrefs.SetInt("magicperclickmoney", 86400);
                        PlayerPrefs.SetString("sysStringmagicmoneyperclicktwohours", System.DateTime.Now.ToBinary().ToString());
                        PlayerPrefs.SetInt("magicperclicktwohoursmoney", 7200);
                    }
                    else
                    {
                        // This is the same 10 percent fallback as in branch 2, reached once
                        // magicmoneyperclick is 1.
                        tempmynumber16 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("10"));
                        tempmynumber17 = BigInteger.Divide(tempmynumber16, BigInteger.Parse("100"));
                        tempmynumber18 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + tempmynumber17;
                        PlayerPrefs.SetString("gamescore", tempmynumber18.ToString());
                        if (PlayerPrefs.GetString("gamescore").Length <= 6)
                        {
                            gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                        }
                        else
                        {
                            gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                        }
                        watchAdpopup.SetActive(true);
                        watchAdpopupLabel.text = "$ " + Calculations(tempmynumber17.ToString());
                    }
                }
                else if (PlayerPrefs.GetInt("magicautoclickonce") == 4)
                {

                    // Doubling is a one-time grant guarded by magicdoublebalanceAd. It uses a
                    // single timer, CountDownTimer10, and has no second twohours pair.
                    if (PlayerPrefs.GetInt("magicdoublebalanceAd") == 0)
                    {
                        // Example: 999999 doubles to 1999998. That moves the display from
                        // CalculationBelow, at 6 characters, to Calculations, at 7.
                        BigInteger tempmynumber13 = BigInteger.Parse("2") * BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                        PlayerPrefs.SetString("gamescore", tempmynumber13.ToString());
                        if (PlayerPrefs.GetString("gamescore").Length <= 6)
                        {
                            gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                        }
                        else
                        {
                            gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                        }
                        // The flag is set only after the doubled score is saved. From then on,
                        // later picks of this branch go to the 10 percent fallback.
                        PlayerPrefs.SetInt("magicdoublebalanceAd", 1);
                        CountDownTimer10.instance.counterValue = 86400;
                        CountDownTimer10.instance.activatetimer = true;
                        watchAdpopupdoubleBalance.SetActive(true);
                        PlayerPrefs.SetString("sysStringmagicdoublebalance", System.DateTime.Now.ToBinary().ToString());
                        PlayerPrefs.SetInt("magicdoublebalance", 86400);

                    }
                    else
                    {
                        // After the balance has been doubled once, branch 4 pays 10 percent,
                        // computed with the same formula and rounding as the other fallbacks.
                        tempmynumber16 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("10"));
                        tempmynumber17 = BigInteger.Divide(tempmynumber16, BigInteger.Parse("100"));
                        tempmynumber18 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + tempmynumber17;
                        PlayerPrefs.SetString("gamescore", tempmynumber18.ToString());
                        if (PlayerPrefs.GetString("gamescore").Length <= 6)
                        {
                            gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                        }
                        else
                        {
                            gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                        }
                        watchAdpopup.SetActive(true);
                        watchAdpopupLabel.text = "$ " + Calculations(tempmynumber17.ToString());
                    }
                }
                else if (PlayerPrefs.GetInt("magicautoclickonce") == 5)
                {

                    // Branch 5 grants no cash and makes no extra update call of its own. Its boost
                    // consists of the two flags, CountDownTimer13 and CountDownTimer15, and the
                    // saved start-time and count pairs.
                    if (PlayerPrefs.GetInt("magicmoneyoperationcapacity") == 0)
                    {
                        PlayerPrefs.SetInt("magicmoneyoperationcapacity", 1);
                        PlayerPrefs.SetInt("magicmoneyoperationcapacitytwohours", 1);
                        CountDownTimer13.instance.counterValue = 86400;
                        CountDownTimer13.instance.activatetimer = true;
                        CountDownTimer15.instance.counterValue = 7200;
                        CountDownTimer15.instance.activatetimer = true;
                        commonlabeloperationvalues();
                        watchAdpopupOperationCapacity.SetActive(true);
                        PlayerPrefs.SetString("sysStringmagicmoneyoperationcapacity", System.DateTime.Now.ToBinary().ToString());
                        PlayerPrefs.SetInt("magicoperationcapacitymoney", 86400);
                        PlayerPrefs.SetString("sysStringmagicmoneyoperationcapacitytwohours", System.DateTime.Now.ToBinary().ToString());
                        PlayerPrefs.SetInt("magicoperationcapacitytwohoursmoney", 7200);
                    }
                    else
                    {
                        // 10 percent fallback once magicmoneyoperationcapacity is 1; for gamescore
                        // 2000 it adds 200.
                        tempmynumber16 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("10"));
                        tempmynumber17 = BigInteger.Divide(tempmynumber16, BigInteger.Parse("100"));
                        tempmynumber18 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + tempmynumber17;
                        PlayerPrefs.SetString("gamescore", tempmynumber18.ToString());
                        if (PlayerPrefs.GetString("gamescore").Length <= 6)
                        {
                            gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                        }
                        else
                        {
                            gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                        }
                        watchAdpopup.SetActive(true);
                        watchAdpopupLabel.text = "$ " + Calculations(tempmynumber17.ToString());
                    }
                }
                else if (PlayerPrefs.GetInt("magicautoclickonce") == 6)
                {

                    // Branch 6 repeats branch 5 with the hour flags, CountDownTimer14 and
                    // CountDownTimer16. Both branches refresh their labels through
                    // commonlabeloperationvalues.
                    if (PlayerPrefs.GetInt("magicmoneyoperationhour") == 0)
                    {
                        PlayerPrefs.SetInt("magicmoneyoperationhour", 1);
                        PlayerPrefs.SetInt("magicmoneyoperationhourtwohours", 1);
                        CountDownTimer14.instance.counterValue = 86400;
                        CountDownTimer14.instance.activatetimer = true;
                        CountDownTimer16.instance.counterValue = 7200;
                        CountDownTimer16.instance.activatetimer = true;
                        commonlabeloperationvalues();
                        watchAdpopupOperationHour.SetActive(true);
                        PlayerPrefs.SetString("sysStringmagicmoneyoperationhour", System.DateTime.Now.ToBinary().ToString());
                        PlayerPrefs.SetInt("magicoperationhourmoney", 86400);
                        PlayerPrefs.SetString("sysStringmagicmoneyoperationhourtwohours", System.DateTime.Now.ToBinary().ToString());
                        PlayerPrefs.SetInt("magicoperationhourtwohoursmoney", 7200);
                    }
                    else
                    {
                        // 10 percent fallback once magicmoneyoperationhour is 1, computed the same
                        // way as in the branches above.
                        tempmynumber16 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("10"));
                        tempmynumber17 = BigInteger.Divide(tempmynumber16, BigInteger.Parse("100"));
                        tempmynumber18 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + tempmynumber17;
                        PlayerPrefs.SetString("gamescore", tempmynumber18.ToString());
                        if (PlayerPrefs.GetString("gamescore").Length <= 6)
                        {
                            gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                        }
                        else
                        {
                            gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                        }
                        watchAdpopup.SetActive(true);
                        watchAdpopupLabel.text = "$ " + Calculations(tempmynumber17.ToString());
                    }
                }
                else if (PlayerPrefs.GetInt("magicautoclickonce") == 7)
                {
                    // Branches 7 to 10 have no one-time grant and always pay a percentage: 30, 10,
                    // 20 and 40 percent in that order. At 30 percent, gamescore 1000 gives 1000 ×
                    // 30 = 30000, then 30000 / 100 = 300, so the new score is 1300.
                    tempmynumber16 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("30"));
                    tempmynumber17 = BigInteger.Divide(tempmynumber16, BigInteger.Parse("100"));
                    tempmynumber18 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + tempmynumber17;
                    PlayerPrefs.SetString("gamescore", tempmynumber18.ToString());
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    watchAdpopup.SetActive(true);
                    watchAdpopupLabel.text = "$ " + Calculations(tempmynumber17.ToString());
                }
                else if (PlayerPrefs.GetInt("magicautoclickonce") == 8)
                {
                    // 10 percent, with the same formula and truncation as the fallbacks in
                    // branches 2 to 6.
                    tempmynumber16 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("10"));
                    tempmynumber17 = BigInteger.Divide(tempmynumber16, BigInteger.Parse("100"));
                    tempmynumber18 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + tempmynumber17;
                    PlayerPrefs.SetString("gamescore", tempmynumber18.ToString());
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    watchAdpopup.SetActive(true);
                    watchAdpopupLabel.text = "$ " + Calculations(tempmynumber17.ToString());
                }
                else if (PlayerPrefs.GetInt("magicautoclickonce") == 9)
                {
                    // 20 percent: gamescore 1000 becomes 1200, and 4 stays 4 because 80 / 100
                    // truncates to 0.
                    tempmynumber16 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("20"));
                    tempmynumber17 = BigInteger.Divide(tempmynumber16, BigInteger.Parse("100"));
                    tempmynumber18 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + tempmynumber17;
                    PlayerPrefs.SetString("gamescore", tempmynumber18.ToString());
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    watchAdpopup.SetActive(true);
                    watchAdpopupLabel.text = "$ " + Calculations(tempmynumber17.ToString());
                }
                else if (PlayerPrefs.GetInt("magicautoclickonce") == 10)
                {
                    // 40 percent is the largest cash bonus, the same rate as the auto-clicker
                    // fallback in branch 1.
                    tempmynumber16 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("40"));
                    tempmynumber17 = BigInteger.Divide(tempmynumber16, BigInteger.Parse("100"));
                    tempmynumber18 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + tempmynumber17;
                    PlayerPrefs.SetString("gamescore", tempmynumber18.ToString());
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    watchAdpopup.SetActive(true);
                    watchAdpopupLabel.text = "$ " + Calculations(tempmynumber17.ToString());
                }

                // The cooldown choice runs after every finished ad, whatever reward was given.
                // When magicautoclick has reached 10 or more, this path starts CountDownTimer3
                // with 300, raises magicballshow, and resets both counters to 0, so the next
                // reward choice starts again from 0.
                if (PlayerPrefs.GetInt("magicautoclick") >= 10)
                {
                    CountDownTimer3.instance.counterValue = 300;
                    CountDownTimer3.instance.activatetimer = true;
                    PlayerPrefs.SetInt("magicballshow", 1);
                    PlayerPrefs.SetInt("magicautoclick", 0);
                    PlayerPrefs.SetInt("magicautoclickonce", 0);
                    PlayerPrefs.SetString("sysStringwatchad", System.DateTime.Now.ToBinary().ToString());
                    PlayerPrefs.SetInt("watchadtimer", 300);

                }
                else
                {
                    // Otherwise only the buffer cooldown starts: CountDownTimer1 with 300, its own
                    // start-time and count keys, and magicballshowadbuffer. Both counters keep
                    // their values.
                    CountDownTimer1.instance.counterValue = 300;
                    CountDownTimer1.instance.activatetimer = true;
                    PlayerPrefs.SetString("sysStringwatchadbuffer", System.DateTime.Now.ToBinary().ToString());
                    PlayerPrefs.SetInt("watchadtimerbuffer", 300);
                    PlayerPrefs.SetInt("magicballshowadbuffer", 1);
                }
                // adBufferTimer is cleared for both Finished and Skipped, and for Finished only
                // after the cooldown has been set.
                adBufferTimer = 0;
                break;
            case ShowResult.Skipped:
                Debug.LogWarning("Video was skipped.");
                // A skip grants nothing, starts no cooldown, and leaves both counters as they are.
                adBufferTimer = 0;
                break;
            case ShowResult.Failed:
                Debug.LogError("Video failed to show.");
                // On failure, magicautoclickonce drops by one with no lower bound: 4 becomes 3,
                // and 0 becomes -1, a value that matches no reward branch.
                PlayerPrefs.SetInt("magicautoclickonce", PlayerPrefs.GetInt("magicautoclickonce") - 1);
                // Whether or not autoclickerlifeonce is 0, magicautoclick drops by one, so 7
                // becomes 6 in either arm.
                if (PlayerPrefs.GetInt("autoclickerlifeonce") == 0)
                {
                    PlayerPrefs.SetInt("magicautoclick", PlayerPrefs.GetInt("magicautoclick") - 1);
                }
                else
                {
                    PlayerPrefs.SetInt("magicautoclick", PlayerPrefs.GetInt("magicautoclick") - 1);
                }
                break;
        }
    }
}
