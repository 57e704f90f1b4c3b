/*
 * Runs a seconds countdown that keeps going across app pauses by saving the remaining count and a
 * wall-clock timestamp to PlayerPrefs. Start arms activatetimer, and the next Update launches the
 * StartCounter coroutine, which subtracts one each second and rewrites both keys. On pause,
 * GoToMinimize stamps the time. When focus returns, GoToMaximize subtracts the seconds spent away
 * from the saved count. Update shows the remaining time on storeVideoLabel and, once the count
 * drops below zero, stops the chain and zeroes the saved count.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class CountDownTimer2 : MonoBehaviour
{

    /// <summary>
    /// Set in Awake to the instance that woke up last, giving other code a static handle to this
    /// timer.
    /// </summary>
    public static CountDownTimer2 instance;

    private System.DateTime currentDate;
    private System.DateTime oldDate;

    private int value;    
    public bool activatetimer;

    public int counterValue = 20;
    public UILabel storeVideoLabel;

    void Awake()
    {
        instance = this;
    }

    void Start()
    {
        activatetimer = true;
    }

    void Update()
    {

        // Below zero the count is pinned at -1, so this branch repeats on every later frame until
        // GoToMaximize loads a new count.
        if (counterValue < 0)
        {
            StopCoroutine("StartCounter");
            PlayerPrefs.SetInt("missionNexttimerbuffer", 0);
            counterValue = -1;
        }
        else
        {
            System.TimeSpan t = System.TimeSpan.FromSeconds(counterValue);
            // Days are not formatted, so hours wrap at 24: 3725 seconds shows as "01 H : 02 M : 05
            // S", and 90000 seconds shows as "01 H : 00 M : 00 S".
            string answer = string.Format("{0:D2} H : {1:D2} M : {2:D2} S",
                            t.Hours,
                            t.Minutes,
                            t.Seconds);
            storeVideoLabel.text = answer;
        }

        if (activatetimer)
        {
            StopCoroutine("StartCounter");
            StartCoroutine("StartCounter");
            activatetimer = false;
        }
    }

    void OnApplicationPause(bool isGamePause)
    {
        if (isGamePause == true)
        {
            this.GoToMinimize();
        }
    }

    void OnApplicationFocus(bool isGameFocus)
    {
        if (isGameFocus == true)
        {
            this.GoToMaximize();
        }
    }

    IEnumerator StartCounter()
    {
        yield return new WaitForSeconds(1);
        counterValue--;
        PlayerPrefs.SetInt("missionNexttimerbuffer", counterValue);
        PlayerPrefs.SetString("sysStringmissionNextbuffer", System.DateTime.Now.ToBinary().ToString());
        StartCoroutine("StartCounter");

    }

    public void GoToMinimize()
    {
        PlayerPrefs.SetString("sysStringmissionNextbuffer",  System.DateTime.Now.ToBinary().ToString()); //Save the time when app goes to minimize
        
    }

    public void GoToMaximize()
    {
        currentDate = System.DateTime.Now; //Time when app opens

        long tempString = System.Convert.ToInt64(PlayerPrefs.GetString("sysStringmissionNextbuffer")); //It saves time when app closes            
        oldDate = System.DateTime.FromBinary(tempString);

        // Elapsed time is truncated to whole seconds. A saved count of 100 and 30.9 seconds away
        // give 70, while 150 seconds away gives -50, which the next Update treats as expired.
        counterValue = PlayerPrefs.GetInt("missionNexttimerbuffer") - (int)((currentDate - oldDate).TotalSeconds); //just to check time gap in seconds only
        PlayerPrefs.SetInt("missionNexttimerbuffer", counterValue);
        PlayerPrefs.SetString("sysStringmissionNextbuffer", System.DateTime.Now.ToBinary().ToString());
        PlayerPrefs.SetInt("gameplaytodonut", 0);


    }
}
