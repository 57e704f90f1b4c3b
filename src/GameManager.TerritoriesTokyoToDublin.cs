/*
 * Each of five button handlers buys one more level of a territory in slots 5 to 9. The score and
 * every other value here are kept as decimal strings in PlayerPrefs and parsed to BigInteger. A
 * handler checks the score against the slot's price, subtracts the price, refreshes the score
 * label, raises the level, may raise mission popups and logs analytics. It then adds the slot's
 * benefit to the shared territorytotal, raises that benefit by a fixed step and doubles the price.
 * A slot's first purchase also switches the territory tab and loads a scene additively; when the
 * score falls short, only the store popup opens.
 */
using System.Numerics;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using I2.Loc;
using UnityEngine.Analytics;
using Prime31;

public partial class GameManager : MonoBehaviour
{
    #region Baseball Territories Script

    //Japan territory button
    public void TokyoJapanClick()
    {
        // The affordability test compares full BigInteger values, so scores beyond long range
        // still compare exactly. Both keys must already hold decimal integer strings or Parse
        // throws. A score equal to the price is enough: a score of 500 against a price of 500
        // passes and leaves 0.
        if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice5")))
        {

            //gamescore
            BigInteger value1 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice5"));
            // The reduced score is saved before anything else, so the label below and the helpers
            // called later all read the value after the purchase.
            PlayerPrefs.SetString("gamescore", value1.ToString());
            // The label format depends on how many characters the stored score has. 999999 has six
            // and goes through CalculationBelow; 1000000 has seven and goes through Calculations.
            // The check above keeps the score from going negative here.
            if (PlayerPrefs.GetString("gamescore").Length <= 6)//gameplay text value
            {
                gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
            }
            else
            {
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
            }

            // This runs before the level is raised, so commonCashMission is called only on the
            // second and later purchases of this slot, never on the purchase that takes it up from
            // level 0.
            if (BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel5")) > 0)
            {
                commonCashMission();
            }

            // The level is stored as a string and incremented through BigInteger. The mission,
            // analytics and label steps below all read back this new value.
            BigInteger value = BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel5")) + BigInteger.Parse("1");
            PlayerPrefs.SetString("territoriesLevel5", value.ToString());

            //Level Name text
            territoriesLevel[5].text = PlayerPrefs.GetString("territoriesLevel5");


            //mission popup for 5th task after 4th task got completed
            if (PlayerPrefs.GetInt("completedmission4") == 1 && BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel5")) >= PlayerPrefs.GetInt("missiontocomplete52")
                && PlayerPrefs.GetInt("completed13") == 0 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
            {
                // This fires only when mission 4 is complete, this slot's level has reached the
                // stored target missiontocomplete52, the one-shot flag completed13 is still 0 and
                // missionNexttimerbuffer is 0 or below. The BigInteger level is compared directly
                // with the int target.
                PlayerPrefs.SetInt("completedmission5task2", 1);
                missionPopup.SetActive(true);
                missionPopupLabel.gameObject.GetComponent<Localize>().Term = "Mission/mission5task2";
                // The popup stays up while a coroutine closes it after 3 seconds, so the handler
                // goes on without waiting.
                StartCoroutine(missionPopupClose(3f));
                // completed13 is set last, which keeps this popup from showing again on later
                // purchases even though the level stays at or above the target.
                PlayerPrefs.SetInt("completed13", 1);
            }

            //analytics event ===> T6.earth.lvl_1
            if (PlayerPrefs.GetInt("T6.earth.lvl_" + PlayerPrefs.GetString("territoriesLevel5")) == 0)
            {
                // The event name is also the PlayerPrefs flag key; level 3, for example, gives
                // T6.earth.lvl_3. Slot 5 reports as T6, one above its array index, and the flag
                // set next means each level is sent at most once for the stored data.
                Analytics.CustomEvent("T6.earth.lvl_" + PlayerPrefs.GetString("territoriesLevel5"));
                PlayerPrefs.SetInt("T6.earth.lvl_" + PlayerPrefs.GetString("territoriesLevel5"), 1);
            }

            // Flurry logging covers only prestigelevel 1 or below and levels 1 to 3. A level 4
            // purchase, or any purchase at a higher prestige, sends nothing. This check parses the
            // level with int.Parse, while the other steps use BigInteger.
            if (PlayerPrefs.GetInt("prestigelevel") <= 1 && int.Parse(PlayerPrefs.GetString("territoriesLevel5")) <= 3)
            {
                // The event name is territories06_ followed by the level, for example
                // territories06_2.
                FlurryAnalytics.logEvent("territories06_" + PlayerPrefs.GetString("territoriesLevel5"));
            }

            //Territory total benifit
            BigInteger trytotal = BigInteger.Parse(territorytotal) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit5"));
            // The total grows by the benefit as it stood before this purchase, because the benefit
            // is raised only further down. With a benefit of 200 the total grows by 200 now, and
            // the next purchase adds 400.
            PlayerPrefs.SetString("territorytotal", trytotal.ToString());
            // The field is reloaded from storage so that it matches the saved total before
            // commonlabelterritoryvalues runs.
            territorytotal = PlayerPrefs.GetString("territorytotal");
            commonlabelterritoryvalues();


            //Benifit Calculation After Click
            BigInteger tryb2 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit5")) + BigInteger.Parse("200");
            // This slot's benefit rises by a fixed 200 per level, so it grows linearly while the
            // price below doubles.
            PlayerPrefs.SetString("territoriesBenifit5", tryb2.ToString());

            territoriesBenifit[5].text = Calculations(PlayerPrefs.GetString("territoriesBenifit5"));


            //Price Calculation After Click
            BigInteger try2v = BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice5")) * BigInteger.Parse("2");
            // The price doubles on every purchase, for example 1000, then 2000, then 4000. The
            // next click's affordability test reads the new value.
            PlayerPrefs.SetString("territoriesPrice5", try2v.ToString());
            territoriesPrice[5].text = Calculations(PlayerPrefs.GetString("territoriesPrice5"));


            // TeritoryOnceBool is cleared just before TeritoryTabClick, and
            // TeritoryTabFirstLaunch5 is set after it, so this tab switch happens only on the
            // slot's first purchase.
            if (PlayerPrefs.GetInt("TeritoryTabFirstLaunch5") == 0) // For First time Territory Switching
            {
                TeritoryOnceBool = false;
                TeritoryTabClick();
                PlayerPrefs.SetInt("TeritoryTabFirstLaunch5", 1);
            }
            // new icon visibility hide
            if (PlayerPrefs.GetInt("territorienewicon5") == 0)
            {
                // On the first purchase only, the slot's newGamePopupBool entry and the timer's
                // newGamePopupNoValue are set. ss_number is stored as the slot index plus one, 6
                // here, before the scene load is requested.
                newGamePopupBool[5] = true;
                CountDownTimer.instance.newGamePopupNoValue = true;
                PlayerPrefs.SetInt("ss_number", 6);
                // Additive loading keeps the current scene and this GameManager in place. The load
                // completes on a later frame, after this handler has finished, and mainPanel is
                // hidden right after the request.
                SceneManager.LoadScene("demo_Scene", LoadSceneMode.Additive);
                mainPanel.SetActive(false);
                // The flag is set last, so the scene is loaded once per slot.
                PlayerPrefs.SetInt("territorienewicon5", 1);
            }



            //territory color box visibility
            for (int i = 0; i < 29; i++)
            {
                // All 29 highlight boxes, indices 0 to 28, are turned off, so the array needs at
                // least 29 entries. Only this slot's box is then turned back on.
                territoriesTransperntBox[i].gameObject.SetActive(false);

            }
            territoriesTransperntBox[5].gameObject.SetActive(true);
            // commonTerritories runs last, after every stored value for this slot has been
            // updated.
            commonTerritories();
        }
        else
        {
            // When the score is short of the price, nothing is spent or changed; only the store
            // popup opens.
            storePopUp.SetActive(true);
        }
    }

    //USA territory button
    public void SanFranciscoUSAClick()
    {
        // Slot 6 follows the same steps as TokyoJapanClick, except that no mission popup is
        // checked.
        if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice6")))
        {
            //gamescore
            BigInteger value1 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice6"));
            PlayerPrefs.SetString("gamescore", value1.ToString());
            if (PlayerPrefs.GetString("gamescore").Length <= 6)//gameplay text value
            {
                gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
            }
            else
            {
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
            }

            // As in slot 5, commonCashMission is skipped on the purchase that takes the slot up
            // from level 0.
            if (BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel6")) > 0)
            {
                commonCashMission();
            }


            BigInteger value = BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel6")) + BigInteger.Parse("1");
            PlayerPrefs.SetString("territoriesLevel6", value.ToString());

            //Level Name text
            territoriesLevel[6].text = PlayerPrefs.GetString("territoriesLevel6");


            //analytics event ===> T7.earth.lvl_1
            if (PlayerPrefs.GetInt("T7.earth.lvl_" + PlayerPrefs.GetString("territoriesLevel6")) == 0)
            {
                // Slot 6 reports as T7, for example T7.earth.lvl_1 for the first level, and the
                // matching flag stops repeats.
                Analytics.CustomEvent("T7.earth.lvl_" + PlayerPrefs.GetString("territoriesLevel6"));
                PlayerPrefs.SetInt("T7.earth.lvl_" + PlayerPrefs.GetString("territoriesLevel6"), 1);
            }


            if (PlayerPrefs.GetInt("prestigelevel") <= 1 && int.Parse(PlayerPrefs.GetString("territoriesLevel6")) <= 3)
            {
                // The prefix is territories07_, under the same prestige and level 3 limits.
                FlurryAnalytics.logEvent("territories07_" + PlayerPrefs.GetString("territoriesLevel6"));
            }

            //Territory total benifit
            BigInteger trytotal = BigInteger.Parse(territorytotal) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit6"));
            // This adds the old benefit for slot 6; the step to the benefit comes after.
            PlayerPrefs.SetString("territorytotal", trytotal.ToString());
            territorytotal = PlayerPrefs.GetString("territorytotal");
            commonlabelterritoryvalues();




            //Benifit Calculation After Click
            BigInteger tryb2 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit6")) + BigInteger.Parse("833");
            // Slot 6 steps by 833 per level. A benefit of 833 becomes 1666, and the next purchase
            // adds that to the total.
            PlayerPrefs.SetString("territoriesBenifit6", tryb2.ToString());

            territoriesBenifit[6].text = Calculations(PlayerPrefs.GetString("territoriesBenifit6"));


            //Price Calculation After Click
            BigInteger try2v = BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice6")) * BigInteger.Parse("2");
            // The price doubles, as in every slot, so each further level of slot 6 costs twice the
            // last one.
            PlayerPrefs.SetString("territoriesPrice6", try2v.ToString());
            territoriesPrice[6].text = Calculations(PlayerPrefs.GetString("territoriesPrice6"));


            if (PlayerPrefs.GetInt("TeritoryTabFirstLaunch6") == 0) // For First time Territory Switching
            {
                TeritoryOnceBool = false;
                TeritoryTabClick();
                PlayerPrefs.SetInt("TeritoryTabFirstLaunch6", 1);
            }
            // new icon visibility hide
            if (PlayerPrefs.GetInt("territorienewicon6") == 0)
            {
                newGamePopupBool[6] = true;
                CountDownTimer.instance.newGamePopupNoValue = true;
                // ss_number is 7 here, one above slot index 6, and it is stored before the
                // additive load.
                PlayerPrefs.SetInt("ss_number", 7);
                SceneManager.LoadScene("demo_Scene", LoadSceneMode.Additive);
                mainPanel.SetActive(false);
                PlayerPrefs.SetInt("territorienewicon6", 1);
            }

            //territory color box visibility
            for (int i = 0; i < 29; i++)
            {
                // Every highlight box is hidden first, then only box 6 is shown.
                territoriesTransperntBox[i].gameObject.SetActive(false);

            }
            territoriesTransperntBox[6].gameObject.SetActive(true);
            commonTerritories();
        }
        else
        {
            // The score, level and price stay as they were; only the store popup opens.
            storePopUp.SetActive(true);
        }
    }

    //vancouver territory button
    public void VancouverCanadaClick()
    {
        // This handler is for slot 7. Unlike the other four, it checks two mission popups after
        // the level rises.
        if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice7")))
        {
            //gamescore
            BigInteger value1 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice7"));
            PlayerPrefs.SetString("gamescore", value1.ToString());
            if (PlayerPrefs.GetString("gamescore").Length <= 6)//gameplay text value
            {
                gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
            }
            else
            {
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
            }



            // commonCashMission runs only if slot 7 already had at least one level before this
            // click.
            if (BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel7")) > 0)
            {
                commonCashMission();
            }

            BigInteger value = BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel7")) + BigInteger.Parse("1");
            PlayerPrefs.SetString("territoriesLevel7", value.ToString());

            //Level Name text
            territoriesLevel[7].text = PlayerPrefs.GetString("territoriesLevel7");

            //mission popup for 7th task fter 6the task got completed
            if (PlayerPrefs.GetInt("completedmission6") == 1 && BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel7")) >= PlayerPrefs.GetInt("missiontocomplete71")
                && PlayerPrefs.GetInt("completed18") == 0 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
            {
                // Mission 7 task 1 needs mission 6 complete and the level at missiontocomplete71,
                // with completed18 as its once-only flag.
                PlayerPrefs.SetInt("completedmission7task1", 1);
                missionPopup.SetActive(true);
                missionPopupLabel.gameObject.GetComponent<Localize>().Term = "Mission/mission7task1";
                StartCoroutine(missionPopupClose(3f));
                PlayerPrefs.SetInt("completed18", 1);
            }
            //mission popup for 8th task fter 7th task got completed
            if (PlayerPrefs.GetInt("completedmission7") == 1 && BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel7")) >= PlayerPrefs.GetInt("missiontocomplete82")
                && PlayerPrefs.GetInt("completed22") == 0 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
            {
                // Mission 8 task 2 is checked on its own. If both conditions hold on the same
                // click, both flags are set, this term replaces the first on the shared label, and
                // two close coroutines run.
                PlayerPrefs.SetInt("completedmission8task2", 1);
                missionPopup.SetActive(true);
                missionPopupLabel.gameObject.GetComponent<Localize>().Term = "Mission/mission8task2";
                StartCoroutine(missionPopupClose(3f));
                PlayerPrefs.SetInt("completed22", 1);
            }

            //analytics event ===> T8.earth.lvl_1
            if (PlayerPrefs.GetInt("T8.earth.lvl_" + PlayerPrefs.GetString("territoriesLevel7")) == 0)
            {
                // Slot 7 reports as T8, one per level through its own flag key.
                Analytics.CustomEvent("T8.earth.lvl_" + PlayerPrefs.GetString("territoriesLevel7"));
                PlayerPrefs.SetInt("T8.earth.lvl_" + PlayerPrefs.GetString("territoriesLevel7"), 1);
            }

            if (PlayerPrefs.GetInt("prestigelevel") <= 1 && int.Parse(PlayerPrefs.GetString("territoriesLevel7")) <= 3)
            {
                // The prefix is territories08_, limited as in the other slots.
                FlurryAnalytics.logEvent("territories08_" + PlayerPrefs.GetString("territoriesLevel7"));
            }

            //Territory total benifit
            BigInteger trytotal = BigInteger.Parse(territorytotal) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit7"));
            PlayerPrefs.SetString("territorytotal", trytotal.ToString());
            territorytotal = PlayerPrefs.GetString("territorytotal");
            // territorytotal already includes the old slot 7 benefit when the labels are
            // refreshed.
            commonlabelterritoryvalues();

            //Benifit Calculation After Click
            BigInteger tryb2 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit7")) + BigInteger.Parse("3050");
            // Slot 7 steps by 3050 per level.
            PlayerPrefs.SetString("territoriesBenifit7", tryb2.ToString());

            territoriesBenifit[7].text = Calculations(PlayerPrefs.GetString("territoriesBenifit7"));


            //Price Calculation After Click
            BigInteger try2v = BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice7")) * BigInteger.Parse("2");
            // The price doubles, and the new value is shown at once through Calculations.
            PlayerPrefs.SetString("territoriesPrice7", try2v.ToString());
            territoriesPrice[7].text = Calculations(PlayerPrefs.GetString("territoriesPrice7"));


            if (PlayerPrefs.GetInt("TeritoryTabFirstLaunch7") == 0) // For First time Territory Switching
            {
                TeritoryOnceBool = false;
                // As in the other slots, the tab switch happens only on the first purchase,
                // guarded by TeritoryTabFirstLaunch7.
                TeritoryTabClick();
                PlayerPrefs.SetInt("TeritoryTabFirstLaunch7", 1);
            }
            // new icon visibility hide
            if (PlayerPrefs.GetInt("territorienewicon7") == 0)
            {
                newGamePopupBool[7] = true;
                CountDownTimer.instance.newGamePopupNoValue = true;
                // ss_number is 8 for slot 7.
                PlayerPrefs.SetInt("ss_number", 8);
                SceneManager.LoadScene("demo_Scene", LoadSceneMode.Additive);
                mainPanel.SetActive(false);
                PlayerPrefs.SetInt("territorienewicon7", 1);
            }


            //territory color box visibility
            for (int i = 0; i < 29; i++)
            {
                territoriesTransperntBox[i].gameObject.SetActive(false);

            }
            // Only box 7 is left visible after the loop above clears all 29.
            territoriesTransperntBox[7].gameObject.SetActive(true);
            commonTerritories();
        }
        else
        {
            // The store popup is the only effect of an unaffordable click.
            storePopUp.SetActive(true);
        }
    }

    //Kingston territory button
    public void KingstonJamaicaClick()
    {
        // This handler is for slot 8, checked against territoriesPrice8.
        if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice8")))
        {
            //gamescore
            BigInteger value1 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice8"));
            PlayerPrefs.SetString("gamescore", value1.ToString());
            if (PlayerPrefs.GetString("gamescore").Length <= 6)//gameplay text value
            {
                gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
            }
            else
            {
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
            }

            // Level 0 before the click means this is the unlocking purchase, and commonCashMission
            // is skipped.
            if (BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel8")) > 0)
            {
                commonCashMission();
            }

            BigInteger value = BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel8")) + BigInteger.Parse("1");
            PlayerPrefs.SetString("territoriesLevel8", value.ToString());

            //Level Name text
            territoriesLevel[8].text = PlayerPrefs.GetString("territoriesLevel8");

            //mission popup for 7th task after 6th task got completed
            if (PlayerPrefs.GetInt("completedmission6") == 1 && BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel8")) >= PlayerPrefs.GetInt("missiontocomplete73")
                && PlayerPrefs.GetInt("completed20") == 0 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
            {
                // Mission 7 task 3 is also gated on mission 6, with its own target
                // missiontocomplete73 and once-only flag completed20. It is raised from this slot,
                // while task 1 comes from slot 7.
                PlayerPrefs.SetInt("completedmission7task3", 1);
                missionPopup.SetActive(true);
                missionPopupLabel.gameObject.GetComponent<Localize>().Term = "Mission/mission7task3";
                StartCoroutine(missionPopupClose(3f));
                PlayerPrefs.SetInt("completed20", 1);
            }

            //analytics event ===> T9.earth.lvl_1
            if (PlayerPrefs.GetInt("T9.earth.lvl_" + PlayerPrefs.GetString("territoriesLevel8")) == 0)
            {
                // Slot 8 reports as T9.
                Analytics.CustomEvent("T9.earth.lvl_" + PlayerPrefs.GetString("territoriesLevel8"));
                PlayerPrefs.SetInt("T9.earth.lvl_" + PlayerPrefs.GetString("territoriesLevel8"), 1);
            }


            if (PlayerPrefs.GetInt("prestigelevel") <= 1 && int.Parse(PlayerPrefs.GetString("territoriesLevel8")) <= 3)
            {
                // The prefix is territories09_, for levels 1 to 3 at prestige 1 or below.
                FlurryAnalytics.logEvent("territories09_" + PlayerPrefs.GetString("territoriesLevel8"));
            }

            //Territory total benifit
            BigInteger trytotal = BigInteger.Parse(territorytotal) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit8"));
            // The saved total takes the benefit slot 8 had before this purchase.
            PlayerPrefs.SetString("territorytotal", trytotal.ToString());
            territorytotal = PlayerPrefs.GetString("territorytotal");
            commonlabelterritoryvalues();

            //Benifit Calculation After Click
            BigInteger tryb2 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit8")) + BigInteger.Parse("10550");
            // Slot 8 steps by 10550 per level.
            PlayerPrefs.SetString("territoriesBenifit8", tryb2.ToString());

            territoriesBenifit[8].text = Calculations(PlayerPrefs.GetString("territoriesBenifit8"));


            //Price Calculation After Click
            BigInteger try2v = BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice8")) * BigInteger.Parse("2");
            // The price doubles for the next click.
            PlayerPrefs.SetString("territoriesPrice8", try2v.ToString());
            territoriesPrice[8].text = Calculations(PlayerPrefs.GetString("territoriesPrice8"));


            if (PlayerPrefs.GetInt("TeritoryTabFirstLaunch8") == 0) // For First time Territory Switching
            {
                TeritoryOnceBool = false;
                TeritoryTabClick();
                PlayerPrefs.SetInt("TeritoryTabFirstLaunch8", 1);
            }
            // new icon visibility hide
            if (PlayerPrefs.GetInt("territorienewicon8") == 0)
            {
                newGamePopupBool[8] = true;
                CountDownTimer.instance.newGamePopupNoValue = true;
                // ss_number is 9 for slot 8, one above the index.
                PlayerPrefs.SetInt("ss_number", 9);
                SceneManager.LoadScene("demo_Scene", LoadSceneMode.Additive);
                mainPanel.SetActive(false);
                PlayerPrefs.SetInt("territorienewicon8", 1);
            }


            //territory color box visibility
            for (int i = 0; i < 29; i++)
            {
                territoriesTransperntBox[i].gameObject.SetActive(false);

            }
            // Box 8 is the only highlight left on.
            territoriesTransperntBox[8].gameObject.SetActive(true);
            commonTerritories();
        }
        else
        {
            // Nothing is deducted; only the store popup opens.
            storePopUp.SetActive(true);
        }
    }

    //Dublin Territory button
    public void DublinIrelandClick()
    {
        // This handler is for slot 9, the last one here, using territoriesPrice9.
        if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice9")))
        {
            //gamescore
            BigInteger value1 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice9"));
            PlayerPrefs.SetString("gamescore", value1.ToString());
            if (PlayerPrefs.GetString("gamescore").Length <= 6)//gameplay text value
            {
                gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
            }
            else
            {
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
            }

            // The same rule applies: commonCashMission runs from the second purchase on.
            if (BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel9")) > 0)
            {
                commonCashMission();
            }

            BigInteger value = BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel9")) + BigInteger.Parse("1");
            PlayerPrefs.SetString("territoriesLevel9", value.ToString());

            //Level Name text
            territoriesLevel[9].text = PlayerPrefs.GetString("territoriesLevel9");

            //mission popup
            if (PlayerPrefs.GetInt("completedmission7") == 1 && BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel9")) >= PlayerPrefs.GetInt("missiontocomplete81")
                && PlayerPrefs.GetInt("completed21") == 0 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
            {
                // Mission 8 task 1 requires mission 7 and the target missiontocomplete81, with
                // completed21 as its once-only flag. Task 2 of the same mission is raised from
                // VancouverCanadaClick.
                PlayerPrefs.SetInt("completedmission8task1", 1);
                missionPopup.SetActive(true);
                missionPopupLabel.gameObject.GetComponent<Localize>().Term = "Mission/mission8task1";
                StartCoroutine(missionPopupClose(3f));
                PlayerPrefs.SetInt("completed21", 1);
            }



            //analytics event ===> T10.earth.lvl_1
            if (PlayerPrefs.GetInt("T10.earth.lvl_" + PlayerPrefs.GetString("territoriesLevel9")) == 0)
            {
                // Slot 9 reports as T10, keeping the index-plus-one numbering.
                Analytics.CustomEvent("T10.earth.lvl_" + PlayerPrefs.GetString("territoriesLevel9"));
                PlayerPrefs.SetInt("T10.earth.lvl_" + PlayerPrefs.GetString("territoriesLevel9"), 1);
            }

            if (PlayerPrefs.GetInt("prestigelevel") <= 1 && int.Parse(PlayerPrefs.GetString("territoriesLevel9")) <= 3)
            {
                // The prefix is territories10_.
                FlurryAnalytics.logEvent("territories10_" + PlayerPrefs.GetString("territoriesLevel9"));
            }


            //Territory total benifit
            BigInteger trytotal = BigInteger.Parse(territorytotal) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit9"));
            // The total gains the slot 9 benefit from before this purchase.
            PlayerPrefs.SetString("territorytotal", trytotal.ToString());
            territorytotal = PlayerPrefs.GetString("territorytotal");
            commonlabelterritoryvalues();

            //Benifit Calculation After Click
            BigInteger tryb2 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit9")) + BigInteger.Parse("27770");
            // Slot 9 steps by 27770, the largest step in this group; the steps run 200, 833, 3050,
            // 10550 and 27770 across slots 5 to 9.
            PlayerPrefs.SetString("territoriesBenifit9", tryb2.ToString());

            territoriesBenifit[9].text = Calculations(PlayerPrefs.GetString("territoriesBenifit9"));


            //Price Calculation After Click
            BigInteger try2v = BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice9")) * BigInteger.Parse("2");
            // The doubled price is saved and shown.
            PlayerPrefs.SetString("territoriesPrice9", try2v.ToString());
            territoriesPrice[9].text = Calculations(PlayerPrefs.GetString("territoriesPrice9"));


            if (PlayerPrefs.GetInt("TeritoryTabFirstLaunch9") == 0) // For First time Territory Switching
            {
                TeritoryOnceBool = false;
                TeritoryTabClick();
                PlayerPrefs.SetInt("TeritoryTabFirstLaunch9", 1);
            }
            // new icon visibility hide
            if (PlayerPrefs.GetInt("territorienewicon9") == 0)
            {
                newGamePopupBool[9] = true;
                CountDownTimer.instance.newGamePopupNoValue = true;
                // ss_number is 10 for slot 9.
                PlayerPrefs.SetInt("ss_number", 10);
                SceneManager.LoadScene("demo_Scene", LoadSceneMode.Additive);
                mainPanel.SetActive(false);
                PlayerPrefs.SetInt("territorienewicon9", 1);
            }


            //territory color box visibility
            for (int i = 0; i < 29; i++)
            {
                territoriesTransperntBox[i].gameObject.SetActive(false);

            }
            // Box 9 is the only highlight shown.
            territoriesTransperntBox[9].gameObject.SetActive(true);
            commonTerritories();
        }
        else
        {
            // An unaffordable click only opens the store popup.
            storePopUp.SetActive(true);
        }
    }
    #endregion
}
