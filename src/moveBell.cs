/*
 * Moves charactermovement1 up each frame while its local y is below 0; once y passes -50 it is
 * hidden and charactermovement2 shown in its place.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class moveBell : MonoBehaviour
{
    public GameObject charactermovement1;
    public GameObject charactermovement2;
    // Update is called once per frame
    void Update()
    {
        if (charactermovement1.transform.localPosition.y < 0)
        {
            // Speed is 1.5 units per second scaled by frame time, so it does not depend on frame
            // rate.
            charactermovement1.transform.Translate(0, (Time.deltaTime * 1.5f), 0);
        }
        if (charactermovement1.transform.localPosition.y > -50)
        {
            charactermovement2.SetActive(true);
            charactermovement1.SetActive(false);
            StartCoroutine(activateanotherwindow(2));
        }
        else
        {
            charactermovement2.SetActive(false);
        }
    }


    IEnumerator activateanotherwindow(float wait)
    {
        yield return new WaitForSeconds(wait);
    }
}
