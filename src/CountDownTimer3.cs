/*
 * Counts down the wait before the next ad, persisting the remaining seconds and a timestamp in
 * PlayerPrefs so time spent paused is deducted on resume. Start arms activatetimer and Update
 * starts StartCounter, which decrements once per second and saves both keys. GoToMinimize stamps
 * the time on pause, and GoToMaximize subtracts the gap on focus. On expiry Update clears the
 * magicballshow and watchadtimer keys. Every frame, the label's visibility is decided from two
 * PlayerPrefs flags and GameManager's magicbufferbool.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class CountDownTimer3 : MonoBehaviour
{

    public static CountDownTimer3 instance;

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

        // Pinning the count at -1 keeps this branch true, so the coroutine stop and the two zero
        // writes repeat each frame until GoToMaximize reloads the count.
        if (counterValue < 0)
        {
            counterValue = -1;
            StopCoroutine("StartCounter");
            PlayerPrefs.SetInt("magicballshow", 0);
            PlayerPrefs.SetInt("watchadtimer", 0);
        }
        else
        {
            System.TimeSpan t = System.TimeSpan.FromSeconds(counterValue);
            // Only minutes and seconds are formatted, so whole hours drop out: 3725 seconds shows
            // as "Next Ad in 02 min : 05 sec".
            string answer = string.Format("Next Ad in {0:D2} min : {1:D2} sec",
                                     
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
        // The label is hidden only when magicballshow and magicballshowadbuffer are both 0 and
        // GameManager.instance.magicbufferbool is false. Any one of them being set shows it, even
        // after the count has expired.
        if (PlayerPrefs.GetInt("magicballshow") == 0 && PlayerPrefs.GetInt("magicballshowadbuffer") == 0 && GameManager.instance.magicbufferbool == false)
        {
            storeVideoLabel.gameObject.SetActive(false);
        }
        else
        {
            storeVideoLabel.gameObject.SetActive(true);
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
        PlayerPrefs.SetInt("watchadtimer", counterValue);
        PlayerPrefs.SetString("sysStringwatchad", System.DateTime.Now.ToBinary().ToString());
        StartCoroutine("StartCounter");

    }

    public void GoToMinimize()
    {
        PlayerPrefs.SetString("sysStringwatchad",  System.DateTime.Now.ToBinary().ToString()); //Save the time when app goes to minimize
        
    }

    public void GoToMaximize()
    {
        currentDate = System.DateTime.Now; //Time when app opens

        long tempString = System.Convert.ToInt64(PlayerPrefs.GetString("sysStringwatchad")); //It saves time when app closes            
        oldDate = System.DateTime.FromBinary(tempString);

        counterValue = PlayerPrefs.GetInt("watchadtimer") - (int)((currentDate - oldDate).TotalSeconds); //just to check time gap in seconds only
        PlayerPrefs.SetInt("watchadtimer", counterValue);
        PlayerPrefs.SetString("sysStringwatchad", System.DateTime.Now.ToBinary().ToString());


    }
}
