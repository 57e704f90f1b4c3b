/*
 * Controls an in-game event's visibility from PlayerPrefs flags and keeps those flags current from
 * network time. Start fetches the current UTC time once, and a one-second repeating invoke
 * refetches roughly every minute; each successful fetch is split into date and hour fields and,
 * depending on whether the day falls in the event window, writes a countdown string to
 * "timeremain" and sets or clears "eventStarted". Awake and then every Update read those flags to
 * choose between the live event object, its grayed-out form, or neither, and show the live popup
 * only while its flag is unset.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class phpInteraction : MonoBehaviour
{
    public GameObject eventObject;
    public GameObject eventGray;
    public GameObject eventPar;
    public GameObject EventLivePopup;

    /// <summary>
    /// Each array holds one stage of the split chain in CheckfetchTimeList and is overwritten by
    /// every successful fetch.
    /// </summary>
    public string[] tempvaluestrings;
    public string[] tempvaluestrings1;
    public string[] tempvaluestrings2;
    public string[] tempvaluestrings3;
    public string[] tempvaluestrings4;
    public string[] tempvaluestrings5;
    public string[] tempvaluestrings6;
    /// <summary>
    /// Counts one-second ticks between refetches.
    /// </summary>
    int oneMinuteTimer = 0;

    /// <summary>
    /// Sets the initial event visibility before the first frame; Update repeats the same rules, so
    /// the two branch structures must stay in step.
    /// </summary>
    private void Awake()
    {
        // Once the reward flag is 1 the event object is hidden here, and neither branch below
        // turns eventPar back on.
        if (PlayerPrefs.GetInt("donutmatchrewardonce") == 1)
        {
            eventPar.SetActive(false);
        }
        // Keys never written read as 0, so a fresh install falls to the final else and shows
        // neither event object unless one of the level conditions already holds.
        if (PlayerPrefs.GetInt("prestigelevel") > 1 && PlayerPrefs.GetInt("donutmatchrewardonce") == 0)
        {
            if (PlayerPrefs.GetInt("eventStarted") == 1)
            {
                // The popup shows only while EventLivePopupprefs is 0, and setting it to 1 at once
                // keeps later Awake or Update calls from showing it again.
                if (PlayerPrefs.GetInt("EventLivePopupprefs") == 0)
                {
                    EventLivePopup.SetActive(true);
                    PlayerPrefs.SetInt("EventLivePopupprefs", 1);
                }
                eventObject.SetActive(true);
                eventGray.SetActive(false);
            }
            else
            {
                eventObject.SetActive(false);
                eventGray.SetActive(true);
            }
        }
        else if (PlayerPrefs.GetInt("currentlevel3") == 1 && PlayerPrefs.GetInt("donutmatchrewardonce") == 0)
        {
            if (PlayerPrefs.GetInt("eventStarted") == 1)
            {
                if (PlayerPrefs.GetInt("EventLivePopupprefs") == 0)
                {
                    EventLivePopup.SetActive(true);
                    PlayerPrefs.SetInt("EventLivePopupprefs", 1);
                }
                eventObject.SetActive(true);
                eventGray.SetActive(false);
            }
            else
            {
                eventObject.SetActive(false);
                eventGray.SetActive(true);
            }
        }
        else
        {
            // Neither level condition met, or the reward already taken: both the live and gray
            // event objects are hidden.
            eventObject.SetActive(false);
            eventGray.SetActive(false);
        }
    }


    // Use this for initialization
    void Start()
    {
        // Fetch once right away; the repeating invoke then counts seconds toward the next fetch.
        fetchTimeList();
        InvokeRepeating("callEveryMinute", 1, 1);
    }

    void callEveryMinute()
    {
        oneMinuteTimer++;
        // Ticks 1 to 60 only count; tick 61 fetches and resets to 0, so refetches come about every
        // 61 seconds.
        if (oneMinuteTimer > 60)
        {
            fetchTimeList();
            oneMinuteTimer = 0;
        }
    }


    void fetchTimeList()
    {
        StartCoroutine("CheckfetchTimeList");
    }

    /// <summary>
    /// Runs one request; on failure it ends without touching any PlayerPrefs key, leaving the
    /// previous event state in place.
    /// </summary>
    IEnumerator CheckfetchTimeList()
    {
        string url = "http://worldclockapi.com/api/json/utc/now";
        WWW check = new WWW(url);
        yield return check;

        Debug.Log(check.text);
        string str = check.text;
        // A request counts as failed when WWW reports an error or the body is empty.
        bool fetchFailed = !string.IsNullOrEmpty(check.error) || string.IsNullOrEmpty(str);
        // Text and error are read into locals first, so nothing after Dispose touches the request
        // object.
        check.Dispose();
        if (fetchFailed)
            yield break;
        // Split chain: the second comma field, cut at ':' then 'T' then '-', yields three fields
        // in tempvaluestrings3 read as year, month and day.
        tempvaluestrings = str.Split(',');
        for (int i = 0; i < tempvaluestrings.Length; i++)
            tempvaluestrings[i] = tempvaluestrings[i].Trim();

        tempvaluestrings1 = tempvaluestrings[1].Split(':');
        for (int i = 0; i < tempvaluestrings1.Length; i++)
            tempvaluestrings1[i] = tempvaluestrings1[i].Trim();

        tempvaluestrings2 = tempvaluestrings1[1].Split('T');
        for (int i = 0; i < tempvaluestrings2.Length; i++)
            tempvaluestrings2[i] = tempvaluestrings2[i].Trim();

        tempvaluestrings3 = tempvaluestrings2[0].Split('-');
        for (int i = 0; i < tempvaluestrings3.Length; i++)
            tempvaluestrings3[i] = tempvaluestrings3[i].Trim();

        // The same second field cut at 'T' gives a third piece whose part before the first ':' is
        // read below as the hour of day, 0 to 23.
        tempvaluestrings4 = tempvaluestrings[1].Split('T');
        for (int i = 0; i < tempvaluestrings4.Length; i++)
            tempvaluestrings4[i] = tempvaluestrings4[i].Trim();

        tempvaluestrings5 = tempvaluestrings4[2].Split(':');
        for (int i = 0; i < tempvaluestrings5.Length; i++)
            tempvaluestrings5[i] = tempvaluestrings5[i].Trim();

        tempvaluestrings6 = tempvaluestrings5[1].Split('Z');
        for (int i = 0; i < tempvaluestrings6.Length; i++)
            tempvaluestrings6[i] = tempvaluestrings6[i].Trim();




        // The event runs only in one month of one year, on days 9 through 14; outside that month
        // or year eventStarted is cleared and eventPar hidden.
        if (tempvaluestrings3[0].Contains("2018"))
        {
            if (int.Parse(tempvaluestrings3[1]) == 8)
            {
                if (int.Parse(tempvaluestrings3[2]) >= 9 && int.Parse(tempvaluestrings3[2]) <= 14)
                {
                    // Whole days remaining: day 9 writes 5 DAYS, each later day one less, down to
                    // 1 DAY on day 13.
                    if (int.Parse(tempvaluestrings3[2]) == 9)
                    {
                        PlayerPrefs.SetString("timeremain", "ENDS IN : 5 DAYS");
                    }
                    if (int.Parse(tempvaluestrings3[2]) == 10)
                    {
                        PlayerPrefs.SetString("timeremain", "ENDS IN : 4 DAYS");
                    }
                    if (int.Parse(tempvaluestrings3[2]) == 11)
                    {
                        PlayerPrefs.SetString("timeremain", "ENDS IN : 3 DAYS");
                    }
                    if (int.Parse(tempvaluestrings3[2]) == 12)
                    {
                        PlayerPrefs.SetString("timeremain", "ENDS IN : 2 DAYS");
                    }
                    if (int.Parse(tempvaluestrings3[2]) == 13)
                    {
                        PlayerPrefs.SetString("timeremain", "ENDS IN : 1 DAY");
                    }
                    // On the last day the string counts hours as 24 minus the hour field: hour 0
                    // gives 24 HRS, hour 5 gives 19 HRS, hour 23 gives 1 HR.
                    if (int.Parse(tempvaluestrings3[2]) == 14)
                    {
                        if (int.Parse(tempvaluestrings5[0]) == 0)
                        {
                            PlayerPrefs.SetString("timeremain", "ENDS IN : 24 HRS");
                        }
                        if (int.Parse(tempvaluestrings5[0]) == 1)
                        {
                            PlayerPrefs.SetString("timeremain", "ENDS IN : 23 HRS");
                        }
                        if (int.Parse(tempvaluestrings5[0]) == 2)
                        {
                            PlayerPrefs.SetString("timeremain", "ENDS IN : 22 HRS");
                        }
                        if (int.Parse(tempvaluestrings5[0]) == 3)
                        {
                            PlayerPrefs.SetString("timeremain", "ENDS IN : 21 HRS");
                        }
                        if (int.Parse(tempvaluestrings5[0]) == 4)
                        {
                            PlayerPrefs.SetString("timeremain", "ENDS IN : 20 HRS");
                        }
                        if (int.Parse(tempvaluestrings5[0]) == 5)
                        {
                            PlayerPrefs.SetString("timeremain", "ENDS IN : 19 HRS");
                        }
                        if (int.Parse(tempvaluestrings5[0]) == 6)
                        {
                            PlayerPrefs.SetString("timeremain", "ENDS IN : 18 HRS");
                        }
                        if (int.Parse(tempvaluestrings5[0]) == 7)
                        {
                            PlayerPrefs.SetString("timeremain", "ENDS IN : 17 HRS");
                        }
                        if (int.Parse(tempvaluestrings5[0]) == 8)
                        {
                            PlayerPrefs.SetString("timeremain", "ENDS IN : 16 HRS");
                        }
                        if (int.Parse(tempvaluestrings5[0]) == 9)
                        {
                            PlayerPrefs.SetString("timeremain", "ENDS IN : 15 HRS");
                        }
                        if (int.Parse(tempvaluestrings5[0]) == 10)
                        {
                            PlayerPrefs.SetString("timeremain", "ENDS IN : 14 HRS");
                        }
                        if (int.Parse(tempvaluestrings5[0]) == 11)
                        {
                            PlayerPrefs.SetString("timeremain", "ENDS IN : 13 HRS");
                        }
                        if (int.Parse(tempvaluestrings5[0]) == 12)
                        {
                            PlayerPrefs.SetString("timeremain", "ENDS IN : 12 HRS");
                        }
                        if (int.Parse(tempvaluestrings5[0]) == 13)
                        {
                            PlayerPrefs.SetString("timeremain", "ENDS IN : 11 HRS");
                        }
                        if (int.Parse(tempvaluestrings5[0]) == 14)
                        {
                            PlayerPrefs.SetString("timeremain", "ENDS IN : 10 HRS");
                        }
                        if (int.Parse(tempvaluestrings5[0]) == 15)
                        {
                            PlayerPrefs.SetString("timeremain", "ENDS IN : 9 HRS");
                        }
                        if (int.Parse(tempvaluestrings5[0]) == 16)
                        {
                            PlayerPrefs.SetString("timeremain", "ENDS IN : 8 HRS");
                        }
                        if (int.Parse(tempvaluestrings5[0]) == 17)
                        {
                            PlayerPrefs.SetString("timeremain", "ENDS IN : 7 HRS");
                        }
                        if (int.Parse(tempvaluestrings5[0]) == 18)
                        {
                            PlayerPrefs.SetString("timeremain", "ENDS IN : 6 HRS");
                        }
                        if (int.Parse(tempvaluestrings5[0]) == 19)
                        {
                            PlayerPrefs.SetString("timeremain", "ENDS IN : 5 HRS");
                        }
                        if (int.Parse(tempvaluestrings5[0]) == 20)
                        {
                            PlayerPrefs.SetString("timeremain", "ENDS IN : 4 HRS");
                        }
                        if (int.Parse(tempvaluestrings5[0]) == 21)
                        {
                            PlayerPrefs.SetString("timeremain", "ENDS IN : 3 HRS");
                        }
                        if (int.Parse(tempvaluestrings5[0]) == 22)
                        {
                            PlayerPrefs.SetString("timeremain", "ENDS IN : 2 HRS");
                        }
                        if (int.Parse(tempvaluestrings5[0]) == 23)
                        {
                            PlayerPrefs.SetString("timeremain", "ENDS IN : 1 HR");
                        }
                    }
                    // Every day inside the window, including the last, marks the event as running.
                    PlayerPrefs.SetInt("eventStarted", 1);
                }
                else
                {
                    // A fetch outside the window while the event was running sets the reward-once
                    // flag, which from then on hides the event in Awake, Update and at the end of
                    // this method.
                    if (PlayerPrefs.GetInt("eventStarted") == 1)
                    {
                        PlayerPrefs.SetInt("donutmatchrewardonce", 1);
                        eventPar.SetActive(false);
                    }
                    PlayerPrefs.SetInt("eventStarted", 0);
                    // Past day 14 the event object is hidden; before day 9 eventPar's visibility
                    // is left as it was.
                    if(int.Parse(tempvaluestrings3[2]) >14)
                    {
                        eventPar.SetActive(false);
                    }                    
                }
            }
            else { PlayerPrefs.SetInt("eventStarted", 0);
                eventPar.SetActive(false);
            }
        }
        else
        {
            // Year field lacks the checked value: same outcome as the wrong month.
            PlayerPrefs.SetInt("eventStarted", 0);
            eventPar.SetActive(false);
        }

        // Final guard so a claimed reward keeps eventPar hidden whichever branch ran above.
        if (PlayerPrefs.GetInt("donutmatchrewardonce") == 1)
        {
            eventPar.SetActive(false);
        }
    }

    // Update is called once per frame
    void Update()
    {
        // Reapplies Awake's visibility rules every frame, so a change to eventStarted from a fetch
        // shows on the next frame; unlike Awake it never touches eventPar.
        if (PlayerPrefs.GetInt("prestigelevel") > 1 && PlayerPrefs.GetInt("donutmatchrewardonce") == 0)
        {
            if (PlayerPrefs.GetInt("eventStarted") == 1)
            {
                if (PlayerPrefs.GetInt("EventLivePopupprefs") == 0)
                {
                    EventLivePopup.SetActive(true);
                    PlayerPrefs.SetInt("EventLivePopupprefs", 1);
                }
                eventObject.SetActive(true);
                eventGray.SetActive(false);
            }
            else
            {
                eventObject.SetActive(false);
                eventGray.SetActive(true);
            }
        }
        else if (PlayerPrefs.GetInt("currentlevel3") == 1 && PlayerPrefs.GetInt("donutmatchrewardonce") == 0)
        {
            if (PlayerPrefs.GetInt("eventStarted") == 1)
            {
                if (PlayerPrefs.GetInt("EventLivePopupprefs") == 0)
                {
                    EventLivePopup.SetActive(true);
                    PlayerPrefs.SetInt("EventLivePopupprefs", 1);
                }
                eventObject.SetActive(true);
                eventGray.SetActive(false);
            }
            else
            {
                eventObject.SetActive(false);
                eventGray.SetActive(true);
            }
        }
        else
        {
            eventObject.SetActive(false);
            eventGray.SetActive(false);
        }
    }

}
