/*
 * Cycles four label objects as an animated dot indicator: an invoke repeating every 0.15 seconds
 * advances timer, and the range timer lands in decides how many labels, counted from the first,
 * are shown.
 */
using UnityEngine;

public class DotAnimation : MonoBehaviour
{
    public GameObject[] labels;
    public float timer = 0;

    // Use this for initialization
    void Start ()
    {
        // First tick comes 0.15 seconds after Start and repeats at that interval; labels needs at
        // least four entries.
        InvokeRepeating("labelsFunc", .15f, .15f);
    }

    void labelsFunc()
    {
        timer += .15f;

        if (timer >= 0 && timer <= .14)
        {
            labels[0].SetActive(true);
            labels[1].SetActive(false);
            labels[2].SetActive(false);
            labels[3].SetActive(false);
        }
        else if (timer >= .15 && timer <= .29)
        {
            labels[0].SetActive(true);
            labels[1].SetActive(true);
            labels[2].SetActive(false);
            labels[3].SetActive(false);
        }
        else if (timer >= .3 && timer <= .44)
        {
            labels[0].SetActive(true);
            labels[1].SetActive(true);
            labels[2].SetActive(true);
            labels[3].SetActive(false);
        }
        else if (timer >= .45 && timer <= .59)
        {
            labels[0].SetActive(true);
            labels[1].SetActive(true);
            labels[2].SetActive(true);
            labels[3].SetActive(true);
        }
        else if (timer >= .6)
        {
            labels[0].SetActive(true);
            labels[1].SetActive(false);
            labels[2].SetActive(false);
            labels[3].SetActive(false);
            // Reset after one dot so the next tick, at 0.15, shows two dots again: the cycle runs
            // two, three, four, one.
            timer = 0;
        }
    }
}
