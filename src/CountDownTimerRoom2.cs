/*
 * Runs the countdown for a special deal, shown in submarinePopUpLabel as
 * days:hours:minutes:seconds and persisted in PlayerPrefs across pauses. Nothing starts until
 * specialdealoffercloseonce is at least 1. Display and expiry also need showchristmasdeal to be 0,
 * a key CountDownTimerRoom4 clears when its own deal expires with
 * specialdealoffercloseoncechristmas at 6 or more. StartCounter decrements once per second and
 * saves the count and timestamp. GoToMinimize saves both and adds one to specialdealoffer, and
 * GoToMaximize deducts the time spent away. On expiry Update hides the deal object and, when
 * flagged, the deal popup.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class CountDownTimerRoom2 : MonoBehaviour
{

    public static CountDownTimerRoom2 instance;

    private System.DateTime currentDate;
    private System.DateTime oldDate;

    private int value;    
    public bool activatetimer;

    public int counterValue = 20;
    public UILabel submarinePopUpLabel;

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
        // CountDownTimerRoom4 runs its display only while showchristmasdeal is 1, so at most one
        // of the two labels is driven at a time.
        if(PlayerPrefs.GetInt("specialdealoffercloseonce") >= 1 && PlayerPrefs.GetInt("showchristmasdeal") == 0)
        {
            if (counterValue < 0)
            {
                counterValue = 1;
                if (PlayerPrefs.GetInt("dealpopupclose") == 1)
                {
                    GameManager.instance.specialDealPopup.SetActive(false);
                    PlayerPrefs.SetInt("dealpopupclose", 0);
                }
                PlayerPrefs.SetInt("specialfoodtimer", 0);
                // specialfoodtimer has just been written as 0, so this check passes and the deal
                // object is hidden on every expiry.
                if (PlayerPrefs.GetInt("specialfoodtimer") >= 0)
                {
                    GameManager.instance.specialDealObject.SetActive(false);
                }
                StopCoroutine("StartCounter");
            }
            else
            {
                System.TimeSpan t = System.TimeSpan.FromSeconds(counterValue);
                // 90061 seconds is 1 day, 1 hour, 1 minute and 1 second, shown as "01:01:01:01".
                string answer = string.Format("{0:D2}:{1:D2}:{2:D2}:{3:D2}",
                                t.Days,
                                t.Hours,
                                t.Minutes,
                                t.Seconds);
                submarinePopUpLabel.text = answer;
            }
        }
        
        // While specialdealoffercloseonce is below 1, activatetimer stays true, so the coroutine
        // starts on the first frame the key reaches 1.
        if (activatetimer && PlayerPrefs.GetInt("specialdealoffercloseonce") >= 1)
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
        PlayerPrefs.SetInt("specialfoodtimer", counterValue);
        PlayerPrefs.SetString("sysStringSpecialfood", System.DateTime.Now.ToBinary().ToString());
        StartCoroutine("StartCounter");

    }

    public void GoToMinimize()
    {
        PlayerPrefs.SetString("sysStringSpecialfood",  System.DateTime.Now.ToBinary().ToString()); //Save the time when app goes to minimize
        PlayerPrefs.SetInt("specialfoodtimer", counterValue);
        // Every pause adds one to specialdealoffer, whether or not the countdown is running.
        PlayerPrefs.SetInt("specialdealoffer", PlayerPrefs.GetInt("specialdealoffer") + 1);
    }

    public void GoToMaximize()
    {
        currentDate = System.DateTime.Now; //Time when app opens

        long tempString = System.Convert.ToInt64(PlayerPrefs.GetString("sysStringSpecialfood")); //It saves time when app closes            
        oldDate = System.DateTime.FromBinary(tempString);

        // A saved count of 86400 and 600 seconds away give 85800, shown as "00:23:50:00".
        counterValue = PlayerPrefs.GetInt("specialfoodtimer") - (int)((currentDate - oldDate).TotalSeconds); //just to check time gap in seconds only
        PlayerPrefs.SetInt("specialfoodtimer", counterValue);
        PlayerPrefs.SetString("sysStringSpecialfood", System.DateTime.Now.ToBinary().ToString());


    }
}
