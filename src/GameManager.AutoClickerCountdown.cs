/*
 * Ends the timed auto-clicker boosts and adds clicker income to the saved score.
 * tapautoclickerthree and tapautoclickerfour each advance their own tick counter, stretch
 * clockmovement and show the ticks left. At 10 ticks each clears its saved flag, cancels its own
 * invoke and its matching income invoke, fades autoclickertime out with a TweenAlpha and starts
 * autoclickertimefunction. commonclickereffectthree adds tatalreput twice and commonclickereffect
 * adds it once, to both "gamescore" and "levelindicate", which are stored as BigInteger strings.
 * The two Okay handlers close their popup, save their flag and show the timer almost fully opaque.
 */
using UnityEngine;
using Vector3 = UnityEngine.Vector3;
using UnityEngine.UI;
using System.Numerics;
using UnityEngine.SceneManagement;

public partial class GameManager : MonoBehaviour
{

    void tapautoclickerthree()
    {
        tapautoclickertimerthree = tapautoclickertimerthree + 1;
        // For example, tick 3 gives an x scale of 3/0.067, about 44.8, and tick 10 gives about
        // 149.3.
        clockmovement.transform.localScale = new Vector3((float)tapautoclickertimerthree / 0.067f, 1, 1);
        // Counts down from 9 after the first tick to 0 on the tenth.
        autoClickerTimmerLabel.text = (10 - tapautoclickertimerthree).ToString();
        if (tapautoclickertimerthree >= 10)
        {
            PlayerPrefs.SetInt("autoclickerthree", 0);
            // Stops further invokes of this method by name, so the counter stops at the reset
            // value.
            CancelInvoke("tapautoclickerthree");
            tapautoclickertimerthree = 0;
            autoClickerBoolthree = false;

            // The fade runs from 0.99 to 0 over 2 seconds with no delay.
            autoclickertime.transform.gameObject.AddComponent<TweenAlpha>();
            autoclickertime.transform.gameObject.GetComponent<TweenAlpha>().from = 0.99f;
            autoclickertime.transform.gameObject.GetComponent<TweenAlpha>().to = 0f;
            autoclickertime.transform.gameObject.GetComponent<TweenAlpha>().duration = 2f;
            autoclickertime.transform.gameObject.GetComponent<TweenAlpha>().delay = 0f;
            // Only the three variant hides Label2xTimerImage here.
            Label2xTimerImage.SetActive(false);
            StartCoroutine(autoclickertimefunction());
            ontimeoncethree = false;
            CancelInvoke("commonclickereffectthree");
        }
    }

    void tapautoclickerfour()
    {
        tapautoclickertimerfour = tapautoclickertimerfour + 1;
        clockmovement.transform.localScale = new Vector3((float)tapautoclickertimerfour / 0.067f, 1, 1);
        autoClickerTimmerLabel.text = (10 - tapautoclickertimerfour).ToString();
        if (tapautoclickertimerfour >= 10)
        {
            PlayerPrefs.SetInt("autoclickerfour", 0);
            CancelInvoke("tapautoclickerfour");
            tapautoclickertimerfour = 0;
            autoClickerBoolfour = false;

            autoclickertime.transform.gameObject.AddComponent<TweenAlpha>();
            autoclickertime.transform.gameObject.GetComponent<TweenAlpha>().from = 0.99f;
            autoclickertime.transform.gameObject.GetComponent<TweenAlpha>().to = 0f;
            autoclickertime.transform.gameObject.GetComponent<TweenAlpha>().duration = 2f;
            autoclickertime.transform.gameObject.GetComponent<TweenAlpha>().delay = 0f;
            StartCoroutine(autoclickertimefunction());
            ontimeoncefour = false;
            // The four variant ends the single-rate income and the three variant ends the
            // double-rate one.
            CancelInvoke("commonclickereffect");
        }
    }

    public void commonclickereffectthree()
    {
        // For example, tatalreput "50" and gamescore "1000" give 1100. Parse throws if either
        // stored string is not numeric.
        var reput = BigInteger.Parse(tatalreput) + BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + BigInteger.Parse(tatalreput);
        PlayerPrefs.SetString("gamescore", reput.ToString());
        // Scores of up to six digits go through CalculationBelow. From seven digits, as in
        // "1000000", they go through Calculations.
        if (PlayerPrefs.GetString("gamescore").Length <= 6)
        {
            gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
        }
        else
        {
            gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
        }
        // The level counter gets the same double increment as the score.
        var reputLevel = BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) + BigInteger.Parse(tatalreput) + BigInteger.Parse(tatalreput);
        PlayerPrefs.SetString("levelindicate", reputLevel.ToString());
    }

    public void commonclickereffect()
    {
        var reput = BigInteger.Parse(tatalreput) + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
        PlayerPrefs.SetString("gamescore", reput.ToString());
        if (PlayerPrefs.GetString("gamescore").Length <= 6)
        {
            gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
        }
        else
        {
            gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
        }
        var reputLevel = BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) + BigInteger.Parse(tatalreput);
        PlayerPrefs.SetString("levelindicate", reputLevel.ToString());
    }

    public void autoclickerOkayClick()
    {
        autoclickerPopUp.SetActive(false);
        PlayerPrefs.SetInt("autoclicker", 1);
        autoclickertime.SetActive(true);
        Label2xTimerImage.SetActive(false);
        // Resets the alpha that the end-of-boost fade took to 0, back to the fade's starting
        // value.
        autoclickertime.transform.gameObject.GetComponent<UIWidget>().alpha = 0.99f;
        PlayerPrefs.SetInt("magicautoclick60Sec", 0);
    }

    public void autoclickerOkayAutoClick()
    {
        autoclickerPopUpAuto.SetActive(false);
        PlayerPrefs.SetInt("autoclickerauto", 1);
        autoclickertime.SetActive(true);
        Label2xTimerImage.SetActive(false);
        autoclickertime.transform.gameObject.GetComponent<UIWidget>().alpha = 0.99f;
        PlayerPrefs.SetInt("magicautoclick30Sec", 0);
    }
}
