/*
 * Accrues an idle balance, "earnedvalue", and drives a farm fill bar from it. All amounts are
 * BigInteger values stored as strings in PlayerPrefs. A self-restarting coroutine ticks once a
 * second. Every sixtieth tick it adds one minute's share of "totalhrs" plus any enabled percentage
 * bonuses and rescales the bar. Every tick it also clamps the balance to "totalcapacity" and
 * toggles the notification. Pausing stores a binary timestamp in "sysString"; regaining focus
 * after a pause credits the whole minutes that passed at the base rate only.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Numerics;
using UnityEngine;
using Vector3 = UnityEngine.Vector3;

public class CountDownTimer : MonoBehaviour
{
    /// <summary>
    /// Set to whichever instance ran Awake last; other scripts reach the timer through it.
    /// </summary>
    public static CountDownTimer instance;

    /// <summary>
    /// Seconds counted since the last per-minute payout; it goes back to 0 once it reaches 60.
    /// </summary>
    public int counterValue = 0;

    DateTime currentDate;

    DateTime oldDate;

    /// <summary>
    /// Whole seconds between the stored pause timestamp and now, as computed in GoToMaximize.
    /// </summary>
    int totaltimeDivide = 0;

    public bool activatetimer = false;

    /// <summary>
    /// tempcapacityperhrs holds the per-minute base gain (totalhrs / 60). tempcapacityperhrs1 holds
    /// the new balance before it is written back.
    /// </summary>
    BigInteger tempcapacityperhrs;
    BigInteger tempcapacityperhrs1;

    /// <summary>
    /// Scratch values for the bonuses: 2/3 for the balance-percentage bonus, 4/5 for the 25%
    /// capacity bonus, 6/7 for the 25% rate bonus. Only 3, 5 and 7 are added to the balance.
    /// </summary>
    BigInteger tempmynumber2;
    BigInteger tempmynumber3;
    BigInteger tempmynumber4;
    BigInteger tempmynumber5;
    BigInteger tempmynumber6;
    BigInteger tempmynumber7;

    /// <summary>
    /// While true, GoToMaximize credits no offline time and leaves the timestamp alone.
    /// </summary>
    public bool newGamePopupNoValue = false;

    /// <summary>
    /// Starts true so the first focus gain also runs GoToMaximize; after that it only runs after a
    /// pause.
    /// </summary>
    private bool wasPaused = true;

    private void Awake()
    {
        instance = this;
    }

    // Start is called before the first frame update
    void Start()
    {
        activatetimer = true;
        // If the saved balance has already reached capacity at launch, the farm is clicked
        // straight away.
        if (BigInteger.Parse(PlayerPrefs.GetString("earnedvalue")) >= BigInteger.Parse(PlayerPrefs.GetString("totalcapacity")))
        {
            GameManager.instance.FarmClick();
        }
    }

    // Update is called once per frame
    void Update()
    {
        if (activatetimer == true)
        {
            // Stopping by name before starting means a restart never leaves two one-second chains
            // running.
            StopCoroutine("StartCounter");
            StartCoroutine("StartCounter");

            activatetimer = false;
        }
    }

    void OnApplicationPause(bool isGamePause)   // called when player clicked home button or lock screen or language change to minimize
    {
        if (isGamePause)
        {
            // Records the pause so the next focus gain knows it should credit the time spent away.
            wasPaused = true;
            GoToMinimize();
        }
    }

    void OnApplicationFocus(bool isGameFocus)   // called when player clicked home button or lock screen or language change to maximize
    {
        if (isGameFocus && wasPaused)
        {
            wasPaused = false;
            GoToMaximize();
        }
    }

    /// <summary>
    /// One tick: wait a second, do the work, then start a fresh copy of itself, so the chain runs
    /// until it is stopped by name.
    /// </summary>
    IEnumerator StartCounter()
    {
        yield return new WaitForSeconds(1f);

        counterValue += 1;

        // The counter still climbs while capacity or "totalhrs" is zero or less, so the first tick
        // after both turn positive pays out at once.
        if (BigInteger.Parse(PlayerPrefs.GetString("totalcapacity")) > BigInteger.Parse("0") && BigInteger.Parse(PlayerPrefs.GetString("totalhrs")) > BigInteger.Parse("0"))
        {
            if (counterValue >= 60)     // 1mins
            {
                // The balance bonus is "bongPercentageValue2" percent of the current balance, e.g.
                // 400 × 5 / 100 = 20.
                if (PlayerPrefs.GetInt("bongBarValue2") > 0)
                {
                    tempmynumber2 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("earnedvalue")), BigInteger.Parse(PlayerPrefs.GetInt("bongPercentageValue2").ToString()));
                    tempmynumber3 = BigInteger.Divide(tempmynumber2, BigInteger.Parse("100"));
                }

                if (PlayerPrefs.GetInt("magicmoneyoperationcapacitytwohours") == 1)
                {
                    // With a capacity of 1000 this adds 1000 × 25 / 100 = 250 every minute.
                    tempmynumber4 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("totalcapacity")), BigInteger.Parse("25"));
                    tempmynumber5 = BigInteger.Divide(tempmynumber4, BigInteger.Parse("100"));
                }
                else
                {
                    tempmynumber5 = 0;
                }

                if (PlayerPrefs.GetInt("magicmoneyoperationhourtwohours") == 1)
                {
                    // 25% of "totalhrs", e.g. 600 gives 150 extra per minute.
                    tempmynumber6 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("totalhrs")), BigInteger.Parse("25"));
                    tempmynumber7 = BigInteger.Divide(tempmynumber6, BigInteger.Parse("100"));
                }
                else
                {
                    tempmynumber7 = 0;
                }

                // Integer division: totalhrs 600 gives 10 per minute, and any value under 60 gives
                // 0.
                tempcapacityperhrs = BigInteger.Divide(BigInteger.Parse(PlayerPrefs.GetString("totalhrs")), BigInteger.Parse("60"));

                tempcapacityperhrs1 = BigInteger.Parse(PlayerPrefs.GetString("earnedvalue")) + tempcapacityperhrs + tempmynumber3 + tempmynumber5 + tempmynumber7;

                PlayerPrefs.SetString("earnedvalue", tempcapacityperhrs1.ToString());

                BigInteger scaledEarnings;
                // Bar width scales from 0 to 125 with balance over capacity, e.g. 400 × 125 / 1000
                // = 50.
                scaledEarnings = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("earnedvalue")), BigInteger.Parse("125"));
                BigInteger fillWidth = BigInteger.Divide(scaledEarnings, BigInteger.Parse(PlayerPrefs.GetString("totalcapacity")));

                // Int32.Parse needs the width to fit in an int.
                GameManager.instance.farmindicator.transform.localScale = new Vector3(System.Int32.Parse(fillWidth.ToString()), 1, 1);
                counterValue = 0;
            }

            // Runs every second, not only on payout ticks. Any balance raised elsewhere, including
            // by GoToMaximize, is cut back to capacity here and the bar is pinned at its full
            // width of 125.
            if (BigInteger.Parse(PlayerPrefs.GetString("earnedvalue")) >= BigInteger.Parse(PlayerPrefs.GetString("totalcapacity")))
            {
                GameManager.instance.farmindicator.transform.localScale = new Vector3(125, 1, 1);
                PlayerPrefs.SetString("earnedvalue", PlayerPrefs.GetString("totalcapacity"));
                GameManager.instance.farmNotification.SetActive(true);
            }
            else
            {
                GameManager.instance.farmNotification.SetActive(false);
            }
        }

        StartCoroutine("StartCounter");
    }

    public void GoToMinimize()
    {
        // ToBinary keeps the DateTime Kind with the ticks, so FromBinary in GoToMaximize restores
        // the same local time.
        PlayerPrefs.SetString("sysString", System.DateTime.Now.ToBinary().ToString());
    }

    public void GoToMaximize()
    {
        // Offline time is credited only once "timeronlyonce" is at least 1 and the popup flag is
        // false.
        if (PlayerPrefs.GetInt("timeronlyonce") >= 1 && newGamePopupNoValue == false)
        {
            currentDate = System.DateTime.Now;
            long temp = Convert.ToInt64(PlayerPrefs.GetString("sysString"));
            oldDate = DateTime.FromBinary(temp);

            // The cast truncates to whole seconds.
            totaltimeDivide = (int)(currentDate - oldDate).TotalSeconds;

            if (BigInteger.Parse(PlayerPrefs.GetString("totalcapacity")) > BigInteger.Parse("0") && BigInteger.Parse(PlayerPrefs.GetString("totalhrs")) > BigInteger.Parse("0"))
            {
                tempcapacityperhrs = BigInteger.Divide(BigInteger.Parse(PlayerPrefs.GetString("totalhrs")), BigInteger.Parse("60"));

                // Only whole minutes count: 150 seconds away gives 150 / 60 = 2, so a base of 10
                // adds 20. Sixty seconds or less adds nothing, and no bonuses apply.
                if (totaltimeDivide > 60)
                {
                    tempcapacityperhrs1 = BigInteger.Parse(PlayerPrefs.GetString("earnedvalue")) + (tempcapacityperhrs * (totaltimeDivide / 60));

                    PlayerPrefs.SetString("earnedvalue", tempcapacityperhrs1.ToString());
                }

                totaltimeDivide = 0;
            }

            // Re-stamping stops a later focus gain from crediting the same interval a second time.
            PlayerPrefs.SetString("sysString", System.DateTime.Now.ToBinary().ToString());
        }
    }
}
