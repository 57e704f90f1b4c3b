/*
 * Runs a persisted countdown, 20000 seconds by default, with no display. StartCounter decrements
 * once per second and writes the count and a timestamp to PlayerPrefs. GoToMinimize stamps the
 * time on pause, and GoToMaximize deducts the elapsed seconds when focus returns. When the count
 * goes negative, Update stops the chain, zeroes magicmoneyterrotriestwohours and the saved count,
 * and calls GameManager.instance.FuntimerExtra.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class CountDownTimer8 : MonoBehaviour
{

    public static CountDownTimer8 instance;

    private System.DateTime currentDate;
    private System.DateTime oldDate;

    private int value;    
    public bool activatetimer;

    public int counterValue = 20000;
   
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

        if (counterValue < 0)
        {
            StopCoroutine("StartCounter");
            PlayerPrefs.SetInt("magicmoneyterrotriestwohours", 0);
            // This call is made on the frame the negative count is seen. Resetting the count to 1
            // right after keeps it from being made again on later frames.
            GameManager.instance.FuntimerExtra();
            counterValue = 1;
            PlayerPrefs.SetInt("magicterrotriestwohoursmoney", 0);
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
        PlayerPrefs.SetInt("magicterrotriestwohoursmoney", counterValue);
        PlayerPrefs.SetString("sysStringmagicmoneyterrotriestwohours", System.DateTime.Now.ToBinary().ToString());
        // Restarting itself after each tick keeps the count falling once per second until
        // StopCoroutine by name halts the chain.
        StartCoroutine("StartCounter");

    }

    public void GoToMinimize()
    {
        PlayerPrefs.SetString("sysStringmagicmoneyterrotriestwohours",  System.DateTime.Now.ToBinary().ToString()); //Save the time when app goes to minimize
      
    }

    public void GoToMaximize()
    {
        currentDate = System.DateTime.Now; //Time when app opens

        long tempString = System.Convert.ToInt64(PlayerPrefs.GetString("sysStringmagicmoneyterrotriestwohours")); //It saves time when app closes            
        oldDate = System.DateTime.FromBinary(tempString);

        counterValue = PlayerPrefs.GetInt("magicterrotriestwohoursmoney") - (int)((currentDate - oldDate).TotalSeconds); //just to check time gap in seconds only
        PlayerPrefs.SetInt("magicterrotriestwohoursmoney", counterValue);
        PlayerPrefs.SetString("sysStringmagicmoneyterrotriestwohours", System.DateTime.Now.ToBinary().ToString());


    }
}
