/*
 * Counts down "magicoperationcapacitymoney" once a second; when it goes negative, Update stops the
 * chain and clears "magicmoneyoperationcapacity". Unlike its siblings, the tick saves only the
 * count. The timestamp "sysStringmagicmoneyoperationcapacity" is written only on pause and on
 * focus gain. A wasPaused flag limits the recompute in GoToMaximize to the first focus gain after
 * a pause, plus one at launch.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class CountDownTimer13 : MonoBehaviour
{
    public static CountDownTimer13 instance;

    /// <summary>
    /// Default from the inspector; replaced from PlayerPrefs when GoToMaximize runs.
    /// </summary>
    public int counterValue = 20000;

    DateTime currentDate;

    DateTime oldDate;

    int value;

    public bool activatetimer = false;

    /// <summary>
    /// Starts true so the first focus gain recomputes the counter from the stored value.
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
    }

    // Update is called once per frame
    void Update()
    {
        if (counterValue < 0)
        {
            StopCoroutine("StartCounter");

            PlayerPrefs.SetInt("magicmoneyoperationcapacity", 0);

            // Set to 1 so the expiry branch runs once rather than each frame.
            counterValue = 1;
            PlayerPrefs.SetInt("magicoperationcapacitymoney", 0);
        }

        if (activatetimer == true)
        {
            StopCoroutine("StartCounter");
            StartCoroutine("StartCounter");

            activatetimer = false;
        }
    }

    void OnApplicationPause(bool isGamePause)   // called when player clicked home button or lock screen or language change to minimize
    {
        if (isGamePause)
        {
            GoToMinimize();
            // Flagged after the stamp is saved; OnApplicationFocus checks it before recomputing.
            wasPaused = true;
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

    IEnumerator StartCounter()
    {
        yield return new WaitForSeconds(1f);

        counterValue -= 1;

        // No timestamp is saved here, so the reference time is the last pause or focus gain.
        PlayerPrefs.SetInt("magicoperationcapacitymoney", counterValue);

        StartCoroutine("StartCounter");
    }

    public void GoToMinimize()
    {
        PlayerPrefs.SetString("sysStringmagicmoneyoperationcapacity", System.DateTime.Now.ToBinary().ToString());
    }

    public void GoToMaximize()
    {
        currentDate = System.DateTime.Now;
        long temp = Convert.ToInt64(PlayerPrefs.GetString("sysStringmagicmoneyoperationcapacity"));
        oldDate = DateTime.FromBinary(temp);

        // Example: 300 stored and 90 seconds since the pause stamp gives 210.
        counterValue = PlayerPrefs.GetInt("magicoperationcapacitymoney") - (int)(currentDate - oldDate).TotalSeconds;

        PlayerPrefs.SetInt("magicoperationcapacitymoney", counterValue);

        PlayerPrefs.SetString("sysStringmagicmoneyoperationcapacity", System.DateTime.Now.ToBinary().ToString());
    }
}
