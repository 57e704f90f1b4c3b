/*
 * On each enable shows deactive instead of active and starts a one-second countdown on timerlabel;
 * when the wait ends, active replaces deactive, the countdown stops and the label reads 1.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class spinbonusBtnActDeAct : MonoBehaviour
{

    public GameObject active;
    public GameObject deactive;
    public UILabel timerlabel;
    int showtimer = 0;

    void OnEnable()
    {

        deactive.SetActive(true);
        active.SetActive(false);
        StartCoroutine(moonActivate(1));
        CancelInvoke("show");
        InvokeRepeating("show", 1f,1F);
        // Set before the first show call, which comes one second later and would turn it to 0.
        showtimer = 1;
    }
    IEnumerator moonActivate(float wait)
    {
        yield return new WaitForSeconds(wait);
        deactive.SetActive(false);
        active.SetActive(true);
        CancelInvoke("show");
        timerlabel.text = "1";

    }
    void show ()
    {
        showtimer--;
        timerlabel.text = showtimer.ToString();
    }
}
