/*
 * Handles taps on the upgrade button for reputation slot 19. The slot has three levels, and all of
 * its progress is kept in PlayerPrefs. WeedConnoisseurClick works as a state counter: the values
 * 0, 1 and 2 select the purchase of level 1, 2 or 3, and each successful purchase moves it up by
 * one. Every level follows the same order: compare the saved cash with the saved slot price as
 * BigInteger strings, deduct the price, refresh the cash label, log analytics, move the price on,
 * rewrite the benefit label with the bong bar bonus, then call commonlabelterrotriesvalues. Buying
 * level 3 marks slot 19 completed and unlocks slot 20 in the same tap.
 */
using System;
using System.Numerics;
using Prime31;

using UnityEngine.UI;

using UnityEngine;
using Vector2 = UnityEngine.Vector2;
using Vector3 = UnityEngine.Vector3;
using UnityEngine.Analytics;

using I2.Loc;

public partial class GameManager : MonoBehaviour
{



    // Score value





    //This function happen when button press happen
    public void WeedConnoisseurClick()
    {
        // Nothing at all happens while slot 19 is locked. In the same way, finishing this slot
        // writes reputationlock20 so that the next slot can react.
        if (PlayerPrefs.GetInt("reputationlock19") == 1)
        {
            // State 0 buys level 1. Only states 0, 1 and 2 have branches, so once the counter
            // reaches 3 further taps do nothing. This also keeps the "-" price written at level 3
            // from ever reaching BigInteger.Parse.
            if (PlayerPrefs.GetInt("WeedConnoisseurClick") == 0)
            {
                // Cash and price are stored as decimal strings and compared as BigInteger, so
                // amounts far beyond the range of long still compare correctly. If either key
                // holds a string that is not numeric, Parse throws here, before anything is
                // changed.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice19")))
                {
                    // commonCashMission runs before the cash is deducted. It is called on every
                    // successful purchase of every level and never when the store popup is shown
                    // instead.
                    commonCashMission();
                    // The subtraction cannot go below zero, because the check above guarantees
                    // that the cash is at least the price. The result is saved back as a plain
                    // decimal string.
                    BigInteger newscore = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice19"));
                    PlayerPrefs.SetString("gamescore", newscore.ToString());
                    // The digit count picks the formatter. A balance of six digits or fewer (up to
                    // 999999) goes through CalculationBelow; from 1000000, which has seven digits,
                    // it goes through Calculations. Both results are prefixed with "$ ".
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    // The level is saved as text first and the label is then filled from the saved
                    // value, so the label shows exactly what was stored.
                    PlayerPrefs.SetString("reputationLevel19", "1");
                    reputationLevel[19].text = PlayerPrefs.GetString("reputationLevel19");


                    // The Unity Analytics event for this level has its own PlayerPrefs flag, so it
                    // is sent only once however often this line is reached.
                    if (PlayerPrefs.GetInt("R20.earth.lvl_1") == 0)
                    {
                        //Here is Analytics event which shows the character got increase upagrade
                        Analytics.CustomEvent("R20.earth.lvl_1");
                        PlayerPrefs.SetInt("R20.earth.lvl_1", 1);
                    }
                    // The Flurry event is sent only while prestigelevel is 0 or 1. Unlike the
                    // event above, it has no once-only flag.
                    if (PlayerPrefs.GetInt("prestigelevel") <= 1)
                    {
                        FlurryAnalytics.logEvent("reputation20_01");
                    }



                    // Level 2 costs twice as much as level 1; for example, a price of 1000 becomes
                    // 2000. The price label always uses Calculations, whatever its length.
                    BigInteger tempreput = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice19")) * 2;
                    PlayerPrefs.SetString("reputationPrice19", tempreput.ToString());
                    reputationPrice[19].text = Calculations(PlayerPrefs.GetString("reputationPrice19"));

                    // The benefit text is replaced with a fixed string that does not contain
                    // Completed. After levels 1 and 2, the Completed tests below are therefore
                    // false and the bonus suffix is appended.
                    PlayerPrefs.SetString("reputationBenifit19", "20ab");

                    // The slot's character object is switched on from level 1 onward.
                    AllGameCharacters[19].SetActive(true);
                    // A bongBarValue0 of 1, 2, 3 or 4 maps to a suffix of 5, 10, 15 or 20 percent.
                    // Any other value, 0 included, falls to the last two branches and shows the
                    // benefit text with no suffix.
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        // When the benefit is Completed, the label's localization term is set to
                        // the completed text and the per-click benefit display is hidden, instead
                        // of writing raw text.
                        if (PlayerPrefs.GetString("reputationBenifit19").Contains("Completed"))
                        {
                            (reputationBenifit[19].gameObject.GetComponent<Localize>()).Term = "Mission/completed";
                            reputationBenifitPerClick[19].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[19].text = PlayerPrefs.GetString("reputationBenifit19") + " + 20 %";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {

                        if (PlayerPrefs.GetString("reputationBenifit19").Contains("Completed"))
                        {
                            (reputationBenifit[19].gameObject.GetComponent<Localize>()).Term =
                                "Mission/completed";
                            reputationBenifitPerClick[19].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[19].text = PlayerPrefs.GetString("reputationBenifit19") + " + 15 %";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {

                        if (PlayerPrefs.GetString("reputationBenifit19").Contains("Completed"))
                        {
                            reputationBenifit[19].gameObject.GetComponent<Localize>().Term = "Mission/completed";
                            reputationBenifitPerClick[19].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[19].text = PlayerPrefs.GetString("reputationBenifit19") + " + 10 %";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit19").Contains("Completed"))
                        {
                            reputationBenifit[19].gameObject.GetComponent<Localize>()
                                .Term = "Mission/completed";
                            reputationBenifitPerClick[19].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[19].text = PlayerPrefs.GetString("reputationBenifit19") + " + 5 %";
                        }
                    }
                    else if (PlayerPrefs.GetString("reputationBenifit19").Contains("Completed"))
                    {
                        reputationBenifit[19].gameObject.GetComponent<Localize>()
                            .Term = "Mission/completed";
                        reputationBenifitPerClick[19].gameObject.SetActive(false);
                    }
                    else
                    {
                        reputationBenifit[19].text = PlayerPrefs.GetString("reputationBenifit19");

                    }
                    // The loop bound is the fixed number 29, not the array length, so
                    // reputationTransperntBox needs at least 29 entries. Every box is hidden
                    // first, and then only slot 19's box is shown.
                    for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    reputationTransperntBox[19].gameObject.SetActive(true);

                    // The total reputation is overwritten with a fixed value for each level rather
                    // than added to. The tatalreput field is then reloaded from PlayerPrefs so
                    // that the field and the stored value match.
                    PlayerPrefs.SetString("tatalreput", "10000000000000000000");
                    // Moving the counter to 1 makes the next tap buy level 2.
                    PlayerPrefs.SetInt("WeedConnoisseurClick", 1);
                    tatalreput = PlayerPrefs.GetString("tatalreput");

                    // commonlabelterrotriesvalues is called only after both the stored total and
                    // the tatalreput field hold the new value.
                    commonlabelterrotriesvalues();


                    // The main scroll view is moved by the same 1981.5 distance in both its clip
                    // offset and its local position, with opposite signs, so the two stay in step.
                    mainScrollViewSetValuesUP.clipOffset = new Vector2(0, 1981.5f);
                    mainScrollViewSetValues.transform.localPosition = new Vector3(0, -1981.5f, 0);

                    // The character intro runs only on the first purchase of level 1. It closes
                    // the reputation panel, turns on the movement container, hides every child
                    // except slot 19's, and hides slot 19's child object. reputationShowOnce19
                    // then stops it from running again.
                    if (PlayerPrefs.GetInt("reputationShowOnce19") == 0)
                    {
                        ReputationClose();
                        charactermovement.SetActive(true);
                        for (int i = 0; i < charactermovementEach.Length; i++)
                        {
                            charactermovementEach[i].SetActive(false);
                        }
                        charactermovementEach[19].SetActive(true);
                        AllGameCharactersChildObject[19].SetActive(false);
                        PlayerPrefs.SetInt("reputationShowOnce19", 1);

                    }
                }
                else
                {
                    // Not enough cash: the store popup opens, and no PlayerPrefs value or label
                    // changes.
                    storePopUp.SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("WeedConnoisseurClick") == 1)
            {
                // State 1 buys level 2. The steps are the same as for level 1, but there is no
                // character activation, no scroll move and no intro.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice19")))
                {
                    commonCashMission();
                    BigInteger newscore = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice19"));
                    PlayerPrefs.SetString("gamescore", newscore.ToString());
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    PlayerPrefs.SetString("reputationLevel19", "2");
                    reputationLevel[19].text = PlayerPrefs.GetString("reputationLevel19");

                    // Level 2 uses its own flag, so its analytics event is also sent once and is
                    // independent of level 1's.
                    if (PlayerPrefs.GetInt("R20.earth.lvl_2") == 0)
                    {
                        //Here is Analytics event which shows the character got increase upagrade
                        Analytics.CustomEvent("R20.earth.lvl_2");
                        PlayerPrefs.SetInt("R20.earth.lvl_2", 1);
                    }
                    if (PlayerPrefs.GetInt("prestigelevel") <= 1)
                    {
                        FlurryAnalytics.logEvent("reputation20_02");
                    }



                    //2.5

                    BigInteger tempreput = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice19")), BigInteger.Parse("25"));
                    // The price grows by 2.5 using integer math: multiply by 25, then divide by
                    // 10. For example, 2000 becomes 5000. BigInteger.Divide truncates, so 1001
                    // becomes 25025 / 10 = 2502.
                    BigInteger tempreput1 = BigInteger.Divide(tempreput, BigInteger.Parse("10"));
                    PlayerPrefs.SetString("reputationPrice19", tempreput1.ToString());
                    reputationPrice[19].text = Calculations(PlayerPrefs.GetString("reputationPrice19"));
                    // This is the level 3 benefit text that is shown while level 3 is still to be
                    // bought. Like the level 1 text, it is followed by the bong bar suffix.
                    PlayerPrefs.SetString("reputationBenifit19", "50ab");
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit19").Contains("Completed"))
                        {
                            (reputationBenifit[19].gameObject.GetComponent<Localize>())
                                .Term = "Mission/completed";
                            reputationBenifitPerClick[19].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[19].text = PlayerPrefs.GetString("reputationBenifit19") + " + 20 %";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {

                        if (PlayerPrefs.GetString("reputationBenifit19").Contains("Completed"))
                        {
                            (reputationBenifit[19].gameObject.GetComponent<Localize>()).Term =
                                "Mission/completed";
                            reputationBenifitPerClick[19].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[19].text = PlayerPrefs.GetString("reputationBenifit19") + " + 15 %";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {

                        if (PlayerPrefs.GetString("reputationBenifit19").Contains("Completed"))
                        {
                            reputationBenifit[19].gameObject.GetComponent<Localize>().Term = "Mission/completed";
                            reputationBenifitPerClick[19].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[19].text = PlayerPrefs.GetString("reputationBenifit19") + " + 10 %";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit19").Contains("Completed"))
                        {
                            reputationBenifit[19].gameObject.GetComponent<Localize>()
                                .Term = "Mission/completed";
                            reputationBenifitPerClick[19].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[19].text = PlayerPrefs.GetString("reputationBenifit19") + " + 5 %";
                        }
                    }
                    else if (PlayerPrefs.GetString("reputationBenifit19").Contains("Completed"))
                    {
                        reputationBenifit[19].gameObject.GetComponent<Localize>()
                            .Term = "Mission/completed";
                        reputationBenifitPerClick[19].gameObject.SetActive(false);
                    }
                    else
                    {
                        reputationBenifit[19].text = PlayerPrefs.GetString("reputationBenifit19");

                    }
                    // The same fixed 29-box reset as for level 1 keeps slot 19 highlighted while
                    // it still has a level left to buy.
                    for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    reputationTransperntBox[19].gameObject.SetActive(true);

                    PlayerPrefs.SetString("tatalreput", "20000000000000000000");
                    // Moving the counter to 2 makes the next tap buy the final level.
                    PlayerPrefs.SetInt("WeedConnoisseurClick", 2);
                    tatalreput = PlayerPrefs.GetString("tatalreput");

                    commonlabelterrotriesvalues();
                }
                else
                {
                    // The state stays at 1, so the player can try again once they have enough
                    // cash.
                    storePopUp.SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("WeedConnoisseurClick") == 2)
            {
                // State 2 buys level 3. This finishes slot 19 and sets up slot 20 in the same tap.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice19")))
                {
                    commonCashMission();
                    BigInteger newscore = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice19"));
                    PlayerPrefs.SetString("gamescore", newscore.ToString());
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    PlayerPrefs.SetString("reputationLevel19", "3");
                    reputationLevel[19].text = PlayerPrefs.GetString("reputationLevel19");

                    if (PlayerPrefs.GetInt("R20.earth.lvl_3") == 0)
                    {
                        //Here is Analytics event which shows the character got increase upagrade
                        Analytics.CustomEvent("R20.earth.lvl_3");
                        PlayerPrefs.SetInt("R20.earth.lvl_3", 1);
                    }
                    if (PlayerPrefs.GetInt("prestigelevel") <= 1)
                    {
                        FlurryAnalytics.logEvent("reputation20_03");
                    }



                    // The price becomes the placeholder "-", and its label shows it without
                    // formatting. This string is never parsed, because state 3 has no branch.
                    PlayerPrefs.SetString("reputationPrice19", "-");
                    reputationPrice[19].text = PlayerPrefs.GetString("reputationPrice19");
                    // Writing Completed makes every Completed test below true. Whatever the bong
                    // bar value, the label switches to the localized completed term and the
                    // per-click display is hidden.
                    PlayerPrefs.SetString("reputationBenifit19", "Completed");
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit19").Contains("Completed"))
                        {
                            (reputationBenifit[19].gameObject.GetComponent<Localize>())
                                .Term = "Mission/completed";
                            reputationBenifitPerClick[19].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[19].text = PlayerPrefs.GetString("reputationBenifit19") + " + 20 %";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {

                        if (PlayerPrefs.GetString("reputationBenifit19").Contains("Completed"))
                        {
                            (reputationBenifit[19].gameObject.GetComponent<Localize>()).Term =
                                "Mission/completed";
                            reputationBenifitPerClick[19].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[19].text = PlayerPrefs.GetString("reputationBenifit19") + " + 15 %";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {

                        if (PlayerPrefs.GetString("reputationBenifit19").Contains("Completed"))
                        {
                            reputationBenifit[19].gameObject.GetComponent<Localize>().Term = "Mission/completed";
                            reputationBenifitPerClick[19].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[19].text = PlayerPrefs.GetString("reputationBenifit19") + " + 10 %";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit19").Contains("Completed"))
                        {
                            reputationBenifit[19].gameObject.GetComponent<Localize>()
                                .Term = "Mission/completed";
                            reputationBenifitPerClick[19].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[19].text = PlayerPrefs.GetString("reputationBenifit19") + " + 5 %";
                        }
                    }
                    else if (PlayerPrefs.GetString("reputationBenifit19").Contains("Completed"))
                    {
                        reputationBenifit[19].gameObject.GetComponent<Localize>()
                            .Term = "Mission/completed";
                        reputationBenifitPerClick[19].gameObject.SetActive(false);
                    }
                    else
                    {
                        reputationBenifit[19].text = PlayerPrefs.GetString("reputationBenifit19");

                    }
                    for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    // After all boxes are hidden, the highlight moves to slot 20's box instead of
                    // slot 19's.
                    reputationTransperntBox[20].gameObject.SetActive(true);
                    // This is the largest of the three fixed totals written by this handler.
                    PlayerPrefs.SetString("tatalreput", "50000000000000000000");
                    PlayerPrefs.SetInt("WeedConnoisseurClick", 3);
                    // The counter moves to 3 at the same time as slot 20 is unlocked. From then
                    // on, this handler's branches no longer run for slot 19.
                    PlayerPrefs.SetInt("reputationlock20", 1);
                    tatalreput = PlayerPrefs.GetString("tatalreput");

                    commonlabelterrotriesvalues();

                    // Slot 20 starts at level 0, and its label is filled from the saved value.
                    PlayerPrefs.SetString("reputationLevel20", "0");
                    reputationLevel[20].text = PlayerPrefs.GetString("reputationLevel20");
                    // The slot 20 price is parsed and written back with the same value. This puts
                    // it into BigInteger's plain decimal form (for example, "007" becomes "7"),
                    // and it throws if the stored text is not numeric.
                    BigInteger tempreput1 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice20"));
                    PlayerPrefs.SetString("reputationPrice20", tempreput1.ToString());
                    reputationPrice[20].text = Calculations(PlayerPrefs.GetString("reputationPrice20"));
                    // Slot 20 gets its starting benefit text. The same bong bar suffix rules then
                    // apply, keyed on reputationBenifit20 and index 20.
                    PlayerPrefs.SetString("reputationBenifit20", "100ab");
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit20").Contains("Completed"))
                        {
                            (reputationBenifit[20].gameObject.GetComponent<Localize>())
                                .Term = "Mission/completed";
                            reputationBenifitPerClick[20].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[20].text = PlayerPrefs.GetString("reputationBenifit20") + " + 20 %";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {

                        if (PlayerPrefs.GetString("reputationBenifit20").Contains("Completed"))
                        {
                            (reputationBenifit[20].gameObject.GetComponent<Localize>()).Term =
                                "Mission/completed";
                            reputationBenifitPerClick[20].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[20].text = PlayerPrefs.GetString("reputationBenifit20") + " + 15 %";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {

                        if (PlayerPrefs.GetString("reputationBenifit20").Contains("Completed"))
                        {
                            reputationBenifit[20].gameObject.GetComponent<Localize>().Term = "Mission/completed";
                            reputationBenifitPerClick[20].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[20].text = PlayerPrefs.GetString("reputationBenifit20") + " + 10 %";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit20").Contains("Completed"))
                        {
                            reputationBenifit[20].gameObject.GetComponent<Localize>()
                                .Term = "Mission/completed";
                            reputationBenifitPerClick[20].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[20].text = PlayerPrefs.GetString("reputationBenifit20") + " + 5 %";
                        }
                    }
                    else if (PlayerPrefs.GetString("reputationBenifit20").Contains("Completed"))
                    {
                        reputationBenifit[20].gameObject.GetComponent<Localize>()
                            .Term = "Mission/completed";
                        reputationBenifitPerClick[20].gameObject.SetActive(false);
                    }
                    else
                    {
                        reputationBenifit[20].text = PlayerPrefs.GetString("reputationBenifit20");

                    }
                    // Slot 20's lock overlay is hidden and its info and benefit views are shown,
                    // which makes the newly unlocked slot visible in the panel.
                    reputationLock[20].gameObject.SetActive(false);
                    reputationInfo[20].SetActive(true);
                    reputationBenifit[20].gameObject.SetActive(true);

                }
                else
                {
                    // As with the other levels, a shortfall only opens the store popup, and the
                    // counter stays at 2.
                    storePopUp.SetActive(true);
                }
            }
        }
    }
}
