/*
 * Counts down "magicoperationhourtwohoursmoney", saving it and a binary timestamp under
 * "sysStringmagicmoneyoperationhourtwohours" each second. Every focus gain subtracts the seconds
 * that passed since that stamp. When the value goes negative, Update stops the chain and clears
 * "magicmoneyoperationhourtwohours", the flag CountDownTimer checks for its 25% rate bonus. It
 * then calls GameManager's updateExtra and commonlabelterrotriesvalues and zeroes the stored
 * count.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class CountDownTimer16 : MonoBehaviour
{
    public static CountDownTimer16 instance;

    /// <summary>
    /// Default from the inspector; any GoToMaximize call replaces it.
    /// </summary>
    public int counterValue = 20000;

    DateTime currentDate;

    DateTime oldDate;

    int value;

    public bool activatetimer = false;

    private void Awake()
    {
        instance = this;
    }

    // Start is called before the first frame update
    void Start()
    {
        activatetimer = true;
    }

    // Update is called once per frame
    void Update()
    {
        if (counterValue < 0)
        {
            StopCoroutine("StartCounter");

            PlayerPrefs.SetInt("magicmoneyoperationhourtwohours", 0);

            // Called after the flag is cleared, once per expiry, since the counter is then set to
            // 1.
            GameManager.instance.updateExtra();

            GameManager.instance.commonlabelterrotriesvalues();

            counterValue = 1;
            PlayerPrefs.SetInt("magicoperationhourtwohoursmoney", 0);
        }

        if (activatetimer == true)
        {
            StopCoroutine("StartCounter");
            // Restart by name keeps a single one-second chain.
            StartCoroutine("StartCounter");

            activatetimer = false;
        }
    }

    void OnApplicationPause(bool isGamePause)   // called when player clicked home button or lock screen or language change to minimize
    {
        if (isGamePause)
        {
            GoToMinimize();
        }
    }

    void OnApplicationFocus(bool isGameFocus)   // called when player clicked home button or lock screen or language change to maximize
    {
        if (isGameFocus)
        {
            GoToMaximize();
        }
    }

    IEnumerator StartCounter()
    {
        yield return new WaitForSeconds(1f);

        counterValue -= 1;

        // Count and stamp stay paired because both are saved on each tick.
        PlayerPrefs.SetInt("magicoperationhourtwohoursmoney", counterValue);
        PlayerPrefs.SetString("sysStringmagicmoneyoperationhourtwohours", System.DateTime.Now.ToBinary().ToString());

        StartCoroutine("StartCounter");
    }

    public void GoToMinimize()
    {
        PlayerPrefs.SetString("sysStringmagicmoneyoperationhourtwohours", System.DateTime.Now.ToBinary().ToString());
    }

    public void GoToMaximize()
    {
        currentDate = System.DateTime.Now;
        long temp = Convert.ToInt64(PlayerPrefs.GetString("sysStringmagicmoneyoperationhourtwohours"));
        oldDate = DateTime.FromBinary(temp);

        // Example: 200 stored and 250 seconds since the stamp gives -50, so the bonus ends on the
        // next frame.
        counterValue = PlayerPrefs.GetInt("magicoperationhourtwohoursmoney") - (int)(currentDate - oldDate).TotalSeconds;

        PlayerPrefs.SetInt("magicoperationhourtwohoursmoney", counterValue);

        // Re-stamp so the subtracted span is not applied again.
        PlayerPrefs.SetString("sysStringmagicmoneyoperationhourtwohours", System.DateTime.Now.ToBinary().ToString());
    }
}
