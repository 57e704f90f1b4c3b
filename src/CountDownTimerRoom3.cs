/*
 * Runs a hidden special-deal countdown persisted in PlayerPrefs, gated on
 * specialdealoffercloseonce being at least 1 both for starting and for expiry. StartCounter
 * decrements once per second and saves the count and a timestamp. GoToMinimize saves both and adds
 * one to specialdealoffer on every pause, and GoToMaximize deducts the time spent away when focus
 * returns. On expiry Update zeroes the saved count and stops the chain. On the first expiry only,
 * it also resets specialdealoffer and specialdealofferonetime.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class CountDownTimerRoom3 : MonoBehaviour
{

    public static CountDownTimerRoom3 instance;

    private System.DateTime currentDate;
    private System.DateTime oldDate;

    private int value;
    public bool activatetimer;

    public int counterValue = 20;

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
        if (PlayerPrefs.GetInt("specialdealoffercloseonce") >= 1)
        {
            if (counterValue < 0)
            {
                // Setting the count to 1 takes it out of the negative branch, so the expiry steps
                // run once per expiry.
                counterValue = 1;
                PlayerPrefs.SetInt("specialtwofoodtimer", 0);
                // Once dealOnce is 1, later expiries skip this block and only zero the saved
                // count.
                if (PlayerPrefs.GetInt("dealOnce") == 0)
                {
                    PlayerPrefs.SetInt("specialdealoffer", 0);
                    PlayerPrefs.SetInt("specialdealofferonetime", 0);
                    PlayerPrefs.SetInt("dealOnce", 1);
                }
                StopCoroutine("StartCounter");
            }
        }
        
        // While the gate key is below 1, activatetimer stays true, so the chain starts on the
        // first frame the key reaches 1.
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
        PlayerPrefs.SetInt("specialtwofoodtimer", counterValue);
        PlayerPrefs.SetString("sysStringspecialtwofood", System.DateTime.Now.ToBinary().ToString());
        StartCoroutine("StartCounter");

    }

    public void GoToMinimize()
    {
        PlayerPrefs.SetString("sysStringspecialtwofood",  System.DateTime.Now.ToBinary().ToString()); //Save the time when app goes to minimize
        PlayerPrefs.SetInt("specialtwofoodtimer", counterValue);
        // Each pause adds one to specialdealoffer, the key the first expiry resets to 0.
        PlayerPrefs.SetInt("specialdealoffer", PlayerPrefs.GetInt("specialdealoffer") + 1);

    }

    public void GoToMaximize()
    {
        currentDate = System.DateTime.Now; //Time when app opens

        long tempString = System.Convert.ToInt64(PlayerPrefs.GetString("sysStringspecialtwofood")); //It saves time when app closes            
        oldDate = System.DateTime.FromBinary(tempString);

        // A saved count of 50 and 80 seconds away give -30, which the next gated Update treats as
        // expired.
        counterValue = PlayerPrefs.GetInt("specialtwofoodtimer") - (int)((currentDate - oldDate).TotalSeconds); //just to check time gap in seconds only
        PlayerPrefs.SetInt("specialtwofoodtimer", counterValue);
        PlayerPrefs.SetString("sysStringspecialtwofood", System.DateTime.Now.ToBinary().ToString());
    }
}
