/*
 * Runs the countdown for a second special deal, shown in submarinePopUpLabel as
 * days:hours:minutes:seconds and persisted in PlayerPrefs across pauses. Starting needs
 * specialdealoffercloseoncechristmas to be at least 1, and display and expiry also need
 * showchristmasdeal to be 1. StartCounter decrements once per second and saves the count and
 * timestamp. GoToMinimize saves both and adds one to specialdealoffer, and GoToMaximize deducts
 * the gap. On expiry it hides the deal object and, when flagged, the popup. Its first expiry sets
 * specialdealoffer to 1, and once the close count reaches 6 it hands display over to
 * CountDownTimerRoom2.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class CountDownTimerRoom4 : MonoBehaviour
{

    public static CountDownTimerRoom4 instance;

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
        // CountDownTimerRoom2 runs its display only while showchristmasdeal is 0, so the two
        // labels are never driven together.
        if (PlayerPrefs.GetInt("specialdealoffercloseoncechristmas") >= 1 && PlayerPrefs.GetInt("showchristmasdeal") == 1)
        {
            if (counterValue < 0)
            {
                // Setting the count to 1 takes it out of the negative branch, so the expiry steps
                // below run once per expiry.
                counterValue = 1;
                if (PlayerPrefs.GetInt("dealpopupclosechristmas") == 1)
                {
                    GameManager.instance.specialDealPopup.SetActive(false);
                    PlayerPrefs.SetInt("dealpopupclosechristmas", 0);
                }
                PlayerPrefs.SetInt("specialtwofoodtimerchristmas", 0);
                // dealOncechristmas limits this block to the first expiry. Unlike
                // CountDownTimerRoom3's one-time block, it sets specialdealoffer to 1 instead of
                // 0.
                if (PlayerPrefs.GetInt("dealOncechristmas") == 0)
                {
                    PlayerPrefs.SetInt("specialdealoffer", 1);
                    PlayerPrefs.SetInt("specialdealofferonetimechristmas", 0);
                    PlayerPrefs.SetInt("dealOncechristmas", 1);
                }
                // specialtwofoodtimerchristmas was just written as 0, so this check passes and the
                // deal object is hidden on every expiry.
                if (PlayerPrefs.GetInt("specialtwofoodtimerchristmas") >= 0)
                {
                    GameManager.instance.specialDealObject.SetActive(false);
                }
                // Clearing showchristmasdeal makes this class's display and expiry block false
                // from the next frame and opens the matching block in CountDownTimerRoom2.
                if (PlayerPrefs.GetInt("specialdealoffercloseoncechristmas") >= 6)
                {
                    PlayerPrefs.SetInt("showchristmasdeal", 0);

                }
                StopCoroutine("StartCounter");
            }
            else
            {
                System.TimeSpan t = System.TimeSpan.FromSeconds(counterValue);
                // 172800 seconds is exactly 2 days, shown as "02:00:00:00".
                string answer = string.Format("{0:D2}:{1:D2}:{2:D2}:{3:D2}",
                                t.Days,
                                t.Hours,
                                t.Minutes,
                                t.Seconds);
                submarinePopUpLabel.text = answer;
            }
        }
        
        // While the gate key is below 1, activatetimer stays true, so the chain starts on the
        // first frame the key reaches 1, even if showchristmasdeal is 0.
        if (activatetimer && PlayerPrefs.GetInt("specialdealoffercloseoncechristmas") >= 1)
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
        PlayerPrefs.SetInt("specialtwofoodtimerchristmas", counterValue);
        PlayerPrefs.SetString("sysStringspecialtwofoodchristmas", System.DateTime.Now.ToBinary().ToString());
        StartCoroutine("StartCounter");

    }

    public void GoToMinimize()
    {
        PlayerPrefs.SetString("sysStringspecialtwofoodchristmas",  System.DateTime.Now.ToBinary().ToString()); //Save the time when app goes to minimize
        PlayerPrefs.SetInt("specialtwofoodtimerchristmas", counterValue);
        // Every pause adds one to specialdealoffer, whether or not this countdown is running.
        PlayerPrefs.SetInt("specialdealoffer", PlayerPrefs.GetInt("specialdealoffer") + 1);
    }

    public void GoToMaximize()
    {
        currentDate = System.DateTime.Now; //Time when app opens

        long tempString = System.Convert.ToInt64(PlayerPrefs.GetString("sysStringspecialtwofoodchristmas")); //It saves time when app closes            
        oldDate = System.DateTime.FromBinary(tempString);

        counterValue = PlayerPrefs.GetInt("specialtwofoodtimerchristmas") - (int)((currentDate - oldDate).TotalSeconds); //just to check time gap in seconds only
        PlayerPrefs.SetInt("specialtwofoodtimerchristmas", counterValue);
        PlayerPrefs.SetString("sysStringspecialtwofoodchristmas", System.DateTime.Now.ToBinary().ToString());


    }
}
