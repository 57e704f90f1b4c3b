/*
 * Cycles a row of customer objects once the saved flag "tut8done" equals 1, showing one customer
 * at a time. Update advances a step counter once per cycle, hides every customer, shows the one
 * for the current step and starts Waitfortwo. The coroutine hides them all after 11.1 seconds,
 * waits 7 more seconds, then clears both latches so the next Update can advance. After the eighth
 * customer the counter is reseeded at random so the cycle starts over.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class characterAnimation : MonoBehaviour
{
    /// <summary>
    /// Element n-1 is shown on step n, so the array needs at least eight entries once the counter
    /// reaches eight, or indexing throws IndexOutOfRangeException.
    /// </summary>
    public GameObject[] customersone;

    /// <summary>
    /// Latch that lets the counter advance only once per cycle; Waitfortwo clears it at the end of
    /// the cycle.
    /// </summary>
    public bool onlyonce;

    /// <summary>
    /// 0 means ready to show the next customer, and -1 means a cycle is running, which keeps every
    /// branch in Update from matching.
    /// </summary>
    public int tempnumber;

    /// <summary>
    /// Step counter; values 1 to 8 pick a customer, and any other value shows none.
    /// </summary>
    public int tempnumberone;

    private void Update()
    {
        // Checked every frame, but onlyonce stops the counter from moving more than one step per
        // cycle.
        if (PlayerPrefs.GetInt("tut8done") == 1 && !onlyonce)
        {
            tempnumberone = tempnumberone + 1;
            onlyonce = true;
        }

        // For counter n from 1 to 8, every customer is hidden and only customersone[n-1] is shown;
        // for example, a counter of 3 shows customersone[2].
        if (tempnumberone == 1 && tempnumber == 0)
        {

            for (int i = 0; i < customersone.Length; i++)
            {
                customersone[i].gameObject.SetActive(false);
            }
            customersone[0].gameObject.SetActive(true);
            // Set before the coroutine starts so later frames match no branch, which allows only
            // one coroutine per step.
            tempnumber = -1;

            StartCoroutine(Waitfortwo());

        }
        else if (tempnumberone == 2 && tempnumber == 0)
        {
            for (int i = 0; i < customersone.Length; i++)
            {
                customersone[i].gameObject.SetActive(false);
            }
            customersone[1].gameObject.SetActive(true);
            tempnumber = -1;

            StartCoroutine(Waitfortwo());

        }
        else if (tempnumberone == 3 && tempnumber == 0)
        {
            for (int i = 0; i < customersone.Length; i++)
            {
                customersone[i].gameObject.SetActive(false);
            }
            customersone[2].gameObject.SetActive(true);
            tempnumber = -1;

            StartCoroutine(Waitfortwo());
        }
        else if (tempnumberone == 4 && tempnumber == 0)
        {
            for (int i = 0; i < customersone.Length; i++)
            {
                customersone[i].gameObject.SetActive(false);
            }
            customersone[3].gameObject.SetActive(true);
            tempnumber = -1;

            StartCoroutine(Waitfortwo());

        }
        else if (tempnumberone == 5 && tempnumber == 0)
        {
            for (int i = 0; i < customersone.Length; i++)
            {
                customersone[i].gameObject.SetActive(false);
            }
            customersone[4].gameObject.SetActive(true);
            tempnumber = -1;

            StartCoroutine(Waitfortwo());

        }
        else if (tempnumberone == 6 && tempnumber == 0)
        {
            for (int i = 0; i < customersone.Length; i++)
            {
                customersone[i].gameObject.SetActive(false);
            }
            customersone[5].gameObject.SetActive(true);
            tempnumber = -1;

            StartCoroutine(Waitfortwo());

        }
        else if (tempnumberone == 7 && tempnumber == 0)
        {
            for (int i = 0; i < customersone.Length; i++)
            {
                customersone[i].gameObject.SetActive(false);
            }
            customersone[6].gameObject.SetActive(true);
            tempnumber = -1;

            StartCoroutine(Waitfortwo());

        }
        else if (tempnumberone == 8 && tempnumber == 0)
        {
            for (int i = 0; i < customersone.Length; i++)
            {
                customersone[i].gameObject.SetActive(false);
            }
            customersone[7].gameObject.SetActive(true);
            tempnumber = -1;

            StartCoroutine(Waitfortwo());

        }
    }

    IEnumerator Waitfortwo()
    {
        // How long the current customer stays visible.
        yield return new WaitForSeconds(11.1f);
        // Each branch hides all customers, and the index it names is already among them; only the
        // step-8 branch does more.
        if (tempnumberone == 1)
        {
            for (int i = 0; i < customersone.Length; i++)
            {
                customersone[i].gameObject.SetActive(false);
            }
            customersone[0].gameObject.SetActive(false);
        }
        else if (tempnumberone == 2)
        {
            for (int i = 0; i < customersone.Length; i++)
            {
                customersone[i].gameObject.SetActive(false);
            }
            customersone[1].gameObject.SetActive(false);
        }
        else if (tempnumberone == 3)
        {
            for (int i = 0; i < customersone.Length; i++)
            {
                customersone[i].gameObject.SetActive(false);
            }
            customersone[2].gameObject.SetActive(false);
        }
        else if (tempnumberone == 4)
        {
            for (int i = 0; i < customersone.Length; i++)
            {
                customersone[i].gameObject.SetActive(false);
            }
            customersone[3].gameObject.SetActive(false);

        }
        else if (tempnumberone == 5)
        {
            for (int i = 0; i < customersone.Length; i++)
            {
                customersone[i].gameObject.SetActive(false);
            }
            customersone[4].gameObject.SetActive(false);
        }
        else if (tempnumberone == 6)
        {
            for (int i = 0; i < customersone.Length; i++)
            {
                customersone[i].gameObject.SetActive(false);
            }
            customersone[5].gameObject.SetActive(false);
        }
        else if (tempnumberone == 7)
        {
            for (int i = 0; i < customersone.Length; i++)
            {
                customersone[i].gameObject.SetActive(false);
            }
            customersone[6].gameObject.SetActive(false);
        }
        else if (tempnumberone == 8)
        {
            for (int i = 0; i < customersone.Length; i++)
            {
                customersone[i].gameObject.SetActive(false);
            }
            customersone[7].gameObject.SetActive(false);
            // With int arguments the maximum is excluded, so this gives 0, 1 or 2, and the next
            // increment turns it into 1, 2 or 3, restarting at one of the first three customers.
            tempnumberone = Random.Range(0, 3);
        }

        // Gap with no customer shown; after it the latches reset, so the next Update raises the
        // counter and shows the next customer.
        yield return new WaitForSeconds(7.0f);
        onlyonce = false;
        tempnumber = 0;

        StopCoroutine(Waitfortwo());
    }
}
