/*
 * Counts an ad cooldown down one second at a time and shows the remaining minutes and seconds on a
 * label. It keeps the remainder in "watchadtimerbuffer" next to a binary timestamp. On focus gain
 * it subtracts the real seconds since that timestamp, so the cooldown keeps running while the app
 * is in the background. Once the counter drops below zero, Update stops the chain and zeroes both
 * buffer keys. The label is hidden only when "magicballshow", "magicballshowadbuffer" and
 * GameManager's buffer flag are all off.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class CountDownTimer1 : MonoBehaviour
{
    public static CountDownTimer1 instance;

    /// <summary>
    /// Starting seconds; any GoToMaximize call replaces it from PlayerPrefs.
    /// </summary>
    public int counterValue = 20;

    DateTime currentDate;

    DateTime oldDate;

    int value;

    public bool activatetimer = false;

    public UILabel storeVideoLabel;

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
        // The counter is set to -1, not a positive value, so this branch repeats every frame until
        // something raises the counter again.
        if (counterValue < 0)
        {
            StopCoroutine("StartCounter");

            PlayerPrefs.SetInt("magicballshowadbuffer", 0);

            PlayerPrefs.SetInt("watchadtimerbuffer", 0);

            counterValue = -1;
        }
        else
        {
            // TimeSpan.Minutes leaves out whole hours: 70 seconds shows "01 min : 10 sec", and so
            // does 3670.
            TimeSpan t = TimeSpan.FromSeconds(counterValue);
            string answer = string.Format("Next Ad in {0:D2} min : {1:D2} sec",
                            t.Minutes,
                            t.Seconds);

            storeVideoLabel.text = answer;
        }

        if (activatetimer == true)
        {
            // Restarting by name keeps a single one-second chain.
            StopCoroutine("StartCounter");
            StartCoroutine("StartCounter");

            activatetimer = false;
        }

        if (PlayerPrefs.GetInt("magicballshow") == 0 && PlayerPrefs.GetInt("magicballshowadbuffer") == 0 && GameManager.instance.magicbufferbool == false)
        {
            storeVideoLabel.gameObject.SetActive(false);
        }
        else
        {
            storeVideoLabel.gameObject.SetActive(true);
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

        // Counter and timestamp are saved on every tick, so the stored pair stays matched between
        // pauses.
        PlayerPrefs.SetInt("watchadtimerbuffer", counterValue);
        PlayerPrefs.SetString("sysStringwatchadbuffer", System.DateTime.Now.ToBinary().ToString());

        StartCoroutine("StartCounter");
    }

    public void GoToMinimize()
    {
        PlayerPrefs.SetString("sysStringwatchadbuffer", System.DateTime.Now.ToBinary().ToString());
    }

    public void GoToMaximize()
    {
        currentDate = System.DateTime.Now;
        long temp = Convert.ToInt64(PlayerPrefs.GetString("sysStringwatchadbuffer"));
        oldDate = DateTime.FromBinary(temp);

        // Example: a stored 100 with 30 seconds since the stamp gives 70. A long absence gives a
        // negative value, which Update then treats as expired.
        counterValue = PlayerPrefs.GetInt("watchadtimerbuffer") - (int)(currentDate - oldDate).TotalSeconds;

        PlayerPrefs.SetInt("watchadtimerbuffer", counterValue);

        // Re-stamping stops the same span from being subtracted twice by a later focus event.
        PlayerPrefs.SetString("sysStringwatchadbuffer", System.DateTime.Now.ToBinary().ToString());
    }
}
