using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Counts down the "magicAdsLimit" value once a second and shows the remainder as hours, minutes
/// and seconds on a label. Each tick saves the count and a binary timestamp under
/// "sysStringmagicAdsLimit", and every focus gain subtracts the real seconds since that stamp. Once
/// the value goes negative, Update stops the chain and zeroes "magicAdsLimit", "magicAdsLimitAd"
/// and "adlimitcount".
/// </summary>
public class CountDownTimer18 : MonoBehaviour
{
    public static CountDownTimer18 instance;

    /// <summary>
    /// Default from the inspector; replaced when GoToMaximize runs.
    /// </summary>
    public int counterValue = 20000;

    DateTime currentDate;

    DateTime oldDate;

    int value;

    public bool activatetimer = false;

    public UILabel skipAdmagicballGrayLabel;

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

            PlayerPrefs.SetInt("magicAdsLimitAd", 0);

            PlayerPrefs.SetInt("magicAdsLimit", 0);

            PlayerPrefs.SetInt("adlimitcount", 0);

            // Back at 1, the next frame takes the else branch and shows "00 H : 00 M : 01 S" until
            // the counter is recomputed or restarted.
            counterValue = 1;
        }
        else
        {
            // Example: 3725 seconds shows "01 H : 02 M : 05 S". TimeSpan.Hours leaves out whole
            // days, so 90000 seconds shows "01 H".
            TimeSpan t = TimeSpan.FromSeconds(counterValue);
            string answer = string.Format("{0:D2} H : {1:D2} M : {2:D2} S",
                            t.Hours,
                            t.Minutes,
                            t.Seconds);

            skipAdmagicballGrayLabel.text = answer;
        }

        if (activatetimer == true)
        {
            StopCoroutine("StartCounter");
            // Stop then start keeps a single chain.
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

        // The count and stamp are saved together each second.
        PlayerPrefs.SetInt("magicAdsLimit", counterValue);
        PlayerPrefs.SetString("sysStringmagicAdsLimit", System.DateTime.Now.ToBinary().ToString());

        StartCoroutine("StartCounter");
    }

    public void GoToMinimize()
    {
        PlayerPrefs.SetString("sysStringmagicAdsLimit", System.DateTime.Now.ToBinary().ToString());
    }

    public void GoToMaximize()
    {
        currentDate = System.DateTime.Now;
        long temp = Convert.ToInt64(PlayerPrefs.GetString("sysStringmagicAdsLimit"));
        oldDate = DateTime.FromBinary(temp);

        // Example: 3600 stored and 4000 seconds away gives -400, which resets the limit keys on
        // the next frame.
        counterValue = PlayerPrefs.GetInt("magicAdsLimit") - (int)(currentDate - oldDate).TotalSeconds;

        PlayerPrefs.SetInt("magicAdsLimit", counterValue);

        // Re-stamp so the same interval is not subtracted twice.
        PlayerPrefs.SetString("sysStringmagicAdsLimit", System.DateTime.Now.ToBinary().ToString());
    }
}
