/*
 * Drives a twelve-step loading screen. A once-per-second invoke increments timer and swaps which
 * frame is shown in two parallel sprite arrays, while Update reads the same timer every frame to
 * pick the visible loading indicator and the progress bar's x scale. When timer reaches 12 the bar
 * is full and the active button replaces the inactive one. OnEnable and OnDisable both rewind
 * everything to step 0, so each showing starts from an empty bar.
 */
using UnityEngine;

public class NewGamePopUpScript : MonoBehaviour {

    public GameObject btnActive;
    public GameObject btnDeactive;
    public GameObject progressbar;
    /// <summary>
    /// loadings, spriteAnimationObjects and femalespriteAnimationObjects are each indexed 0 to 11,
    /// so every one needs at least twelve entries.
    /// </summary>
    public GameObject[] loadings;
    public GameObject[] spriteAnimationObjects;
    public GameObject[] femalespriteAnimationObjects;
    /// <summary>
    /// Shared step counter: written by newgameTimer, OnEnable and OnDisable, read by Update; every
    /// value from 12 upward means finished.
    /// </summary>
    int timer = 0;
    // Use this for initialization
    void Start()
    {

        // Starts once per component lifetime, in Start; later enables rely on OnEnable resetting
        // timer rather than restarting the invoke.
        InvokeRepeating("newgameTimer", 1f,1F);
    }
    void newgameTimer()
    {
        // Incremented before the checks, so the first tick after a reset sees 1, not 0.
        timer++;
        if (timer == 0)
        {

            // Each branch hides all twelve frames of both arrays before showing one, so only the
            // chosen frame of each array stays active after the tick.
            for (int i = 0; i < 12; i++)
            { spriteAnimationObjects[i].SetActive(false); femalespriteAnimationObjects[i].SetActive(false); }
            spriteAnimationObjects[0].SetActive(true);
            femalespriteAnimationObjects[0].SetActive(true);
        }
        if (timer == 1)
        {

            for (int i = 0; i < 12; i++)
            { spriteAnimationObjects[i].SetActive(false); femalespriteAnimationObjects[i].SetActive(false); }
            spriteAnimationObjects[0].SetActive(true);
            femalespriteAnimationObjects[0].SetActive(true);
        }
        // From here the frame index is timer minus one: timer 2 shows frame 1, timer 11 shows
        // frame 10.
        if (timer == 2)
        {

            for (int i = 0; i < 12; i++)
            { spriteAnimationObjects[i].SetActive(false); femalespriteAnimationObjects[i].SetActive(false); }
            spriteAnimationObjects[1].SetActive(true);
            femalespriteAnimationObjects[1].SetActive(true);
        }
        if (timer == 3)
        {

            for (int i = 0; i < 12; i++)
            { spriteAnimationObjects[i].SetActive(false); femalespriteAnimationObjects[i].SetActive(false); }
            spriteAnimationObjects[2].SetActive(true);
            femalespriteAnimationObjects[2].SetActive(true);
        }
        if (timer == 4)
        {

            for (int i = 0; i < 12; i++)
            { spriteAnimationObjects[i].SetActive(false); femalespriteAnimationObjects[i].SetActive(false); }
            spriteAnimationObjects[3].SetActive(true);
            femalespriteAnimationObjects[3].SetActive(true);
        }
        if (timer == 5)
        {

            for (int i = 0; i < 12; i++)
            { spriteAnimationObjects[i].SetActive(false); femalespriteAnimationObjects[i].SetActive(false); }
            spriteAnimationObjects[4].SetActive(true);
            femalespriteAnimationObjects[4].SetActive(true);
        }
        if (timer == 6)
        {

            for (int i = 0; i < 12; i++)
            { spriteAnimationObjects[i].SetActive(false); femalespriteAnimationObjects[i].SetActive(false); }
            spriteAnimationObjects[5].SetActive(true);
            femalespriteAnimationObjects[5].SetActive(true);
        }
        if (timer == 7)
        {

            for (int i = 0; i < 12; i++)
            { spriteAnimationObjects[i].SetActive(false); femalespriteAnimationObjects[i].SetActive(false); }
            spriteAnimationObjects[6].SetActive(true);
            femalespriteAnimationObjects[6].SetActive(true);
        }
        if (timer == 8)
        {

            for (int i = 0; i < 12; i++)
            { spriteAnimationObjects[i].SetActive(false); femalespriteAnimationObjects[i].SetActive(false); }
            spriteAnimationObjects[7].SetActive(true);
            femalespriteAnimationObjects[7].SetActive(true);
        }
        if (timer == 9)
        {

            for (int i = 0; i < 12; i++)
            { spriteAnimationObjects[i].SetActive(false); femalespriteAnimationObjects[i].SetActive(false); }
            spriteAnimationObjects[8].SetActive(true);
            femalespriteAnimationObjects[8].SetActive(true);
        }
        if (timer == 10)
        {

            for (int i = 0; i < 12; i++)
            { spriteAnimationObjects[i].SetActive(false); femalespriteAnimationObjects[i].SetActive(false); }
            spriteAnimationObjects[9].SetActive(true);
            femalespriteAnimationObjects[9].SetActive(true);
        }
        if (timer == 11)
        {

            for (int i = 0; i < 12; i++)
            { spriteAnimationObjects[i].SetActive(false); femalespriteAnimationObjects[i].SetActive(false); }
            spriteAnimationObjects[10].SetActive(true);
            femalespriteAnimationObjects[10].SetActive(true);
        }
        // Uses >= because timer keeps counting past 12; every later tick re-selects the last
        // frame, index 11.
        if (timer >= 12)
        {

            for (int i = 0; i < 12; i++)
            { spriteAnimationObjects[i].SetActive(false); femalespriteAnimationObjects[i].SetActive(false); }
            spriteAnimationObjects[11].SetActive(true);
            femalespriteAnimationObjects[11].SetActive(true);
        }
    }
    /// <summary>
    /// Same reset as OnEnable, so an object hidden mid-sequence keeps no leftover frame, bar or
    /// button state.
    /// </summary>
    void OnDisable()
    {
        timer = 0;
        progressbar.transform.localScale = new Vector3(0, 1, 1);
        btnActive.SetActive(false);
        btnDeactive.SetActive(true);
        for (int i = 0; i < 12; i++)
        {
            // Index 0 is re-enabled just after this loop, so the first loading indicator and both
            // first frames end up on.
            loadings[i].SetActive(false); spriteAnimationObjects[i].SetActive(false); femalespriteAnimationObjects[i].SetActive(false);
        }
        loadings[0].SetActive(true);
        spriteAnimationObjects[0].SetActive(true);
        femalespriteAnimationObjects[0].SetActive(true);
    }
    /// <summary>
    /// Rewinds to step 0: zero-width bar, inactive button shown, first loading indicator and first
    /// sprite frames visible.
    /// </summary>
    void OnEnable()
    {
        timer = 0;
        progressbar.transform.localScale = new Vector3(0, 1, 1);
        btnActive.SetActive(false);
        btnDeactive.SetActive(true);
        for (int i = 0; i < 12; i++)
        {
            loadings[i].SetActive(false);spriteAnimationObjects[i].SetActive(false); femalespriteAnimationObjects[i].SetActive(false);
        }
        loadings[0].SetActive(true);
        spriteAnimationObjects[0].SetActive(true);
        femalespriteAnimationObjects[0].SetActive(true);
    }
    // Update is called once per frame
    void Update()
    {
        // Update reapplies the state for the current timer every frame, so the display follows
        // timer changes within one frame; nothing here advances timer.
        if (timer == 0)
        {
            // Every step clears all twelve indicators first so the one activated below is the only
            // one left on.
            for (int i = 0; i < 12; i++)
            {
                loadings[i].SetActive(false);
            }
            loadings[0].SetActive(true);
            // An x scale of 0 makes the bar empty; only x changes across the steps.
            progressbar.transform.localScale = new Vector3(0, 1, 1);
        }
        if (timer == 1)
        {
            for (int i = 0; i < 12; i++)
            {
                loadings[i].SetActive(false);
            }
            loadings[0].SetActive(true);
            // Scales grow in multiples of 6.4, up to 128 = 20 x 6.4 at step 12; timer 1 gives 1 x
            // 6.4.
            progressbar.transform.localScale = new Vector3(6.4f, 1, 1);
        }
        if (timer == 2)
        {
            for (int i = 0; i < 12; i++)
            {
                loadings[i].SetActive(false);
            }
            // From timer 2 the loading index, like the frame index, is timer minus one.
            loadings[1].SetActive(true);
            progressbar.transform.localScale = new Vector3(25.6f, 1, 1);
        }
        if (timer == 3)
        {
            for (int i = 0; i < 12; i++)
            {
                loadings[i].SetActive(false);
            }
            loadings[2].SetActive(true);
            progressbar.transform.localScale = new Vector3(44.8f, 1, 1);
        }
        if (timer == 4)
        {
            for (int i = 0; i < 12; i++)
            {
                loadings[i].SetActive(false);
            }
            loadings[3].SetActive(true);
            progressbar.transform.localScale = new Vector3(57.6f, 1, 1);
        }
        if (timer == 5)
        {
            for (int i = 0; i < 12; i++)
            {
                loadings[i].SetActive(false);
            }
            loadings[4].SetActive(true);
            // Step 5 is 10 x 6.4 = 64, half of the final 128, shown with loading indicator 4.
            progressbar.transform.localScale = new Vector3(64f, 1, 1);
        }
        if (timer == 6)
        {
            for (int i = 0; i < 12; i++)
            {
                loadings[i].SetActive(false);
            }
            loadings[5].SetActive(true);
            progressbar.transform.localScale = new Vector3(70.4f, 1, 1);
        }
        if (timer == 7)
        {
            for (int i = 0; i < 12; i++)
            {
                loadings[i].SetActive(false);
            }
            loadings[6].SetActive(true);
            progressbar.transform.localScale = new Vector3(76.8f, 1, 1);
        }
        if (timer == 8)
        {
            for (int i = 0; i < 12; i++)
            {
                loadings[i].SetActive(false);
            }
            loadings[7].SetActive(true);
            progressbar.transform.localScale = new Vector3(89.6f, 1, 1);
        }
        if (timer == 9)
        {
            for (int i = 0; i < 12; i++)
            {
                loadings[i].SetActive(false);
            }
            loadings[8].SetActive(true);
            // Step 9 is 15 x 6.4 = 96, three quarters of the full 128.
            progressbar.transform.localScale = new Vector3(96f, 1, 1);
        }
        if (timer == 10)
        {
            for (int i = 0; i < 12; i++)
            {
                loadings[i].SetActive(false);
            }
            loadings[9].SetActive(true);
            progressbar.transform.localScale = new Vector3(108.8f, 1, 1);
        }
        if (timer == 11)
        {
            for (int i = 0; i < 12; i++)
            {
                loadings[i].SetActive(false);
            }
            loadings[10].SetActive(true);
            progressbar.transform.localScale = new Vector3(115.2f, 1, 1);
        }
        // Finished state: last indicator, full-width bar, and the active button swapped in for the
        // inactive one; held while timer keeps growing.
        if (timer >= 12)
        {
            for (int i = 0; i < 12; i++)
            {
                loadings[i].SetActive(false);
            }
            loadings[11].SetActive(true);
            progressbar.transform.localScale = new Vector3(128f, 1, 1);
            btnActive.SetActive(true);
            btnDeactive.SetActive(false);
        }
    }
}
