/*
 * On each enable shows deactive and counts timerlabel down from 5 once per second; after 5 seconds
 * hides deactive, stops the countdown and restores the label to 5.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class nextads : MonoBehaviour
{

    public GameObject deactive;
    public UILabel timerlabel;
    int showtimer = 0;

    void OnEnable()
    {

        deactive.SetActive(true);
        StartCoroutine(moonActivate(5));
        // Cancelling first keeps a re-enable from stacking a second repeating countdown.
        CancelInvoke("show");
        InvokeRepeating("show", 1f,1F);
        showtimer = 5;
    }
    IEnumerator moonActivate(float wait)
    {
        yield return new WaitForSeconds(wait);
        
        deactive.SetActive(false);
        CancelInvoke("show");
        timerlabel.text = "5";

    }
    void show()
    {
        showtimer--;
        timerlabel.text = showtimer.ToString();
    }
}
