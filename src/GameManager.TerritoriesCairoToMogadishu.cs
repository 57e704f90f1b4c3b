/*
 * Buys one more level of territory slots 24 through 28, one public handler per slot, all following
 * the same sequence. Each handler parses the stored score and the slot's price as BigInteger
 * decimal strings from PlayerPrefs and, if the score covers the price, deducts it and raises the
 * level. It then checks mission tasks, logs analytics once per level, and adds the slot's current
 * benefit to the running territory total. Only after that does it raise the benefit by a fixed
 * step and double the price. If the score falls short, the handler only opens the store popup and
 * nothing stored changes. Every PlayerPrefs key a handler parses must already hold a decimal
 * integer string, because BigInteger.Parse and int.Parse throw on anything else.
 */
using System.Numerics;
using Prime31;
using UnityEngine;
using UnityEngine.Analytics;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public partial class GameManager : MonoBehaviour
{
    /// <summary>
    /// Purchase handler for territory slot 24, the reference shape for the four handlers below; its
    /// analytics keys, ss_number and log names use 25, one above the slot index.
    /// </summary>
    public void CairoEgyptClick()
    {

        // The comparison is on BigInteger so scores past the long range still compare correctly;
        // an exact match is enough, for example score 1000 against price 1000 passes and leaves 0.
        if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice24")))
        {
            // Deduct the price before anything else so every later label and mission check sees
            // the post-purchase score, e.g. 5000 - 1000 stores "4000".
            BigInteger TempInt1 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice24"));
            PlayerPrefs.SetString("gamescore", TempInt1.ToString());

            // Pick the formatter by digit count of the stored string: "999999" (six digits) goes
            // to CalculationBelow, "1000000" (seven digits) to Calculations.
            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
            }
            else
            {
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
            }
            // Reads the level before it is incremented, so commonCashMission runs only on second
            // and later purchases; a slot at level 0 skips it and becomes level 1.
            if (BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel24")) > BigInteger.Parse("0"))
            {
                commonCashMission();
            }

            // Level is kept as a decimal string like the money values and incremented through
            // BigInteger, e.g. "4" becomes "5".
            BigInteger TempInt3 = BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel24")) + BigInteger.Parse("1");
            PlayerPrefs.SetString("territoriesLevel24", TempInt3.ToString());
            string value = ((BigInteger)10 + BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel24"))).ToString();
            string[] strArr = new string[value.Length];
            for (int i = 0; i < value.Length; i++)
            {
                strArr[i] = value[i].ToString();
            }
            // The on-screen level label shows the raw stored string, not a formatted one.
            territoriesLevel[24].text = PlayerPrefs.GetString("territoriesLevel24");
            // A mission task fires only when the preceding mission flag is 1, the new level
            // reaches the stored threshold (the int converts to BigInteger for the comparison),
            // its own completed flag is still 0 and missionNexttimerbuffer is not positive.
            if (PlayerPrefs.GetInt("completedmission23") == 1 && BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel24")) >= PlayerPrefs.GetInt("missiontocomplete242")
                && PlayerPrefs.GetInt("completed70") == 0 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
            {
                // Both completedmission24task2 and completed70 are set to 1, and the latter blocks
                // this branch on every later purchase, so the popup shows at most once.
                PlayerPrefs.SetInt("completedmission24task2", 1);
                missionPopup.SetActive(true);
                missionPopupLabel.gameObject.GetComponent<I2.Loc.Localize>().Term = "Mission/mission24task2";
                // The popup is shown here and handed to the missionPopupClose coroutine with 3;
                // nothing in this handler hides it.
                StartCoroutine(missionPopupClose(3));
                PlayerPrefs.SetInt("completed70", 1);
            }

            // Slot 24 feeds three separate mission tasks, each with its own threshold key and its
            // own completed flag, and more than one can fire in the same purchase.
            if (PlayerPrefs.GetInt("completedmission25") == 1 && BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel24")) >= PlayerPrefs.GetInt("missiontocomplete261")
                && PlayerPrefs.GetInt("completed75") == 0 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
            {
                PlayerPrefs.SetInt("completedmission26task1", 1);
                missionPopup.SetActive(true);
                missionPopupLabel.gameObject.GetComponent<I2.Loc.Localize>().Term = "Mission/mission26task1";
                StartCoroutine(missionPopupClose(3));
                PlayerPrefs.SetInt("completed75", 1);
            }

            if (PlayerPrefs.GetInt("completedmission29") == 1 && BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel24")) >= PlayerPrefs.GetInt("missiontocomplete303")
                && PlayerPrefs.GetInt("completed89") == 0 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
            {
                PlayerPrefs.SetInt("completedmission30task3", 1);
                missionPopup.SetActive(true);
                missionPopupLabel.gameObject.GetComponent<I2.Loc.Localize>().Term = "Mission/mission30task3";
                StartCoroutine(missionPopupClose(3));
                PlayerPrefs.SetInt("completed89", 1);
            }

            // The analytics event name doubles as a PlayerPrefs flag key, so each level of this
            // slot is reported once per stored save, e.g. level 3 sends "T25.earth.lvl_3" and then
            // sets that key to 1.
            if (PlayerPrefs.GetInt("T25.earth.lvl_" + PlayerPrefs.GetString("territoriesLevel24")) == 0)
            {
                Analytics.CustomEvent("T25.earth.lvl_" + PlayerPrefs.GetString("territoriesLevel24"));
                PlayerPrefs.SetInt("T25.earth.lvl_" + PlayerPrefs.GetString("territoriesLevel24"), 1);
            }

            // The second analytics log is limited to prestige level 1 or below and to the first
            // three levels just bought; int.Parse is used here where everything else uses
            // BigInteger.
            if (PlayerPrefs.GetInt("prestigelevel") <= 1 && int.Parse(PlayerPrefs.GetString("territoriesLevel24")) <= 3)
            {
                FlurryAnalytics.logEvent("territories25_" + PlayerPrefs.GetString("territoriesLevel24"));
            }

            // The total is read from the territorytotal field, not from PlayerPrefs, then written
            // to PlayerPrefs and read back into the field so both agree; the benefit added is the
            // value before this purchase's raise, e.g. total 2000 with benefit 500 becomes 2500.
            BigInteger TempInt4 = BigInteger.Parse(this.territorytotal) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit24"));
            PlayerPrefs.SetString("territorytotal", TempInt4.ToString());
            territorytotal = PlayerPrefs.GetString("territorytotal");
            commonlabelterritoryvalues();

            // The benefit grows linearly by this fixed step per level, unlike the price, which
            // doubles; the raised value counts toward the total only on the next purchase.
            BigInteger TempInt5 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit24")) + BigInteger.Parse("184000000000000000");
            PlayerPrefs.SetString("territoriesBenifit24", TempInt5.ToString());
            territoriesBenifit[24].text = Calculations(PlayerPrefs.GetString("territoriesBenifit24"));

            // Doubling makes the price geometric in the level: a price of 1000 becomes 2000, then
            // 4000, so level n costs the starting price times 2 to the n.
            BigInteger TempInt6 = BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice24")) * BigInteger.Parse("2");
            PlayerPrefs.SetString("territoriesPrice24", TempInt6.ToString());
            territoriesPrice[24].text = Calculations(PlayerPrefs.GetString("territoriesPrice24"));

            // Runs once per slot, guarded by TeritoryTabFirstLaunch24; TeritoryOnceBool is cleared
            // first, then TeritoryTabClick is called.
            if (PlayerPrefs.GetInt("TeritoryTabFirstLaunch24") == 0)
            {
                TeritoryOnceBool = false;
                TeritoryTabClick();
                PlayerPrefs.SetInt("TeritoryTabFirstLaunch24", 1);
            }
            // The first purchase of the slot also raises the new-item popup: the slot's entry in
            // newGamePopupBool, the CountDownTimer flag and ss_number 25 are set before the extra
            // scene loads.
            if (PlayerPrefs.GetInt("territorienewicon24") == 0)
            {
                newGamePopupBool[24] = true;
                CountDownTimer.instance.newGamePopupNoValue = true;
                PlayerPrefs.SetInt("ss_number", 25);
                // Additive loading keeps the current scene alive and adds demo_Scene on top, which
                // is why mainPanel is hidden rather than unloaded.
                SceneManager.LoadScene("demo_Scene", LoadSceneMode.Additive);
                mainPanel.SetActive(false);
                PlayerPrefs.SetInt("territorienewicon24", 1);
            }
            // Turns off all 29 transparent boxes (indices 0 to 28, so the array needs at least 29
            // entries) before turning on only this slot's box, leaving exactly one visible.
            for (int i = 0; i < 29; i++)
            {
                territoriesTransperntBox[i].gameObject.SetActive(false);
            }
            // commonTerritories runs last, after the score, level, total, benefit and price above
            // have been stored.
            territoriesTransperntBox[24].gameObject.SetActive(true);
            commonTerritories();
        }
        else
        {
            // Insufficient funds: no key is written, no label changes, only the store popup opens.
            storePopUp.SetActive(true);
        }
    }

    /// <summary>
    /// Purchase handler for slot 25; same sequence as slot 24, but it checks a single mission task
    /// and its keys use 26.
    /// </summary>
    public void CavitePhillipinesClick()
    {

        if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice25")))
        {
            BigInteger TempInt1 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice25"));
            PlayerPrefs.SetString("gamescore", TempInt1.ToString());

            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
            }
            else
            {
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
            }
            if (BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel25")) > BigInteger.Parse("0"))
            {
                commonCashMission();
            }

            BigInteger TempInt3 = BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel25")) + BigInteger.Parse("1");
            PlayerPrefs.SetString("territoriesLevel25", TempInt3.ToString());
            string value = ((BigInteger)10 + BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel25"))).ToString();
            string[] strArr = new string[value.Length];
            for (int i = 0; i < value.Length; i++)
            {
                strArr[i] = value[i].ToString();
            }
            territoriesLevel[25].text = PlayerPrefs.GetString("territoriesLevel25");
            // Only one mission task depends on this slot: task 2 of mission 30 once mission 29 is
            // done, guarded by completed88.
            if (PlayerPrefs.GetInt("completedmission29") == 1 && BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel25")) >= PlayerPrefs.GetInt("missiontocomplete302")
                && PlayerPrefs.GetInt("completed88") == 0 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
            {
                PlayerPrefs.SetInt("completedmission30task2", 1);
                missionPopup.SetActive(true);
                missionPopupLabel.gameObject.GetComponent<I2.Loc.Localize>().Term = "Mission/mission30task2";
                StartCoroutine(missionPopupClose(3));
                PlayerPrefs.SetInt("completed88", 1);
            }

            // Event and flag key share the T26 prefix, so a level already logged on this save is
            // skipped, e.g. "T26.earth.lvl_1" is sent only on the first purchase.
            if (PlayerPrefs.GetInt("T26.earth.lvl_" + PlayerPrefs.GetString("territoriesLevel25")) == 0)
            {
                Analytics.CustomEvent("T26.earth.lvl_" + PlayerPrefs.GetString("territoriesLevel25"));
                PlayerPrefs.SetInt("T26.earth.lvl_" + PlayerPrefs.GetString("territoriesLevel25"), 1);
            }

            if (PlayerPrefs.GetInt("prestigelevel") <= 1 && int.Parse(PlayerPrefs.GetString("territoriesLevel25")) <= 3)
            {
                FlurryAnalytics.logEvent("territories26_" + PlayerPrefs.GetString("territoriesLevel25"));
            }

            // As in every handler, the old benefit is added to the total before the benefit step
            // is applied below.
            BigInteger TempInt4 = BigInteger.Parse(this.territorytotal) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit25"));
            PlayerPrefs.SetString("territorytotal", TempInt4.ToString());
            territorytotal = PlayerPrefs.GetString("territorytotal");
            commonlabelterritoryvalues();

            // Fixed benefit step for slot 25; after k purchases the benefit is its starting value
            // plus k times this step.
            BigInteger TempInt5 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit25")) + BigInteger.Parse("861000000000000000");
            PlayerPrefs.SetString("territoriesBenifit25", TempInt5.ToString());
            territoriesBenifit[25].text = Calculations(PlayerPrefs.GetString("territoriesBenifit25"));

            BigInteger TempInt6 = BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice25")) * BigInteger.Parse("2");
            PlayerPrefs.SetString("territoriesPrice25", TempInt6.ToString());
            territoriesPrice[25].text = Calculations(PlayerPrefs.GetString("territoriesPrice25"));

            if (PlayerPrefs.GetInt("TeritoryTabFirstLaunch25") == 0)
            {
                TeritoryOnceBool = false;
                TeritoryTabClick();
                PlayerPrefs.SetInt("TeritoryTabFirstLaunch25", 1);
            }
            if (PlayerPrefs.GetInt("territorienewicon25") == 0)
            {
                newGamePopupBool[25] = true;
                CountDownTimer.instance.newGamePopupNoValue = true;
                // ss_number is set to 26 before demo_Scene loads additively, so it is stored by
                // the time that scene starts.
                PlayerPrefs.SetInt("ss_number", 26);
                SceneManager.LoadScene("demo_Scene", LoadSceneMode.Additive);
                mainPanel.SetActive(false);
                PlayerPrefs.SetInt("territorienewicon25", 1);
            }
            for (int i = 0; i < 29; i++)
            {
                territoriesTransperntBox[i].gameObject.SetActive(false);
            }
            // Highlights slot 25 alone after the loop has cleared the other 28 boxes.
            territoriesTransperntBox[25].gameObject.SetActive(true);
            commonTerritories();
        }
        else
        {
            // Store popup only; score, level, benefit and price stay as they were.
            storePopUp.SetActive(true);
        }
    }

    /// <summary>
    /// Purchase handler for slot 26, same flow as above with keys using 27.
    /// </summary>
    public void CaracasVenezuelaClick()
    {

        if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice26")))
        {
            BigInteger TempInt1 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice26"));
            PlayerPrefs.SetString("gamescore", TempInt1.ToString());

            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
            }
            else
            {
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
            }
            // Skips commonCashMission on the first purchase, when the stored level is still 0.
            if (BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel26")) > BigInteger.Parse("0"))
            {
                commonCashMission();
            }

            BigInteger TempInt3 = BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel26")) + BigInteger.Parse("1");
            PlayerPrefs.SetString("territoriesLevel26", TempInt3.ToString());
            string value = ((BigInteger)10 + BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel26"))).ToString();
            string[] strArr = new string[value.Length];
            for (int i = 0; i < value.Length; i++)
            {
                strArr[i] = value[i].ToString();
            }
            territoriesLevel[26].text = PlayerPrefs.GetString("territoriesLevel26");
            // Ties slot 26 to task 3 of mission 37, which requires mission 36 to be complete;
            // completed110 stops it from firing twice.
            if (PlayerPrefs.GetInt("completedmission36") == 1 && BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel26")) >= PlayerPrefs.GetInt("missiontocomplete373")
                && PlayerPrefs.GetInt("completed110") == 0 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
            {
                PlayerPrefs.SetInt("completedmission37task3", 1);
                missionPopup.SetActive(true);
                missionPopupLabel.gameObject.GetComponent<I2.Loc.Localize>().Term = "Mission/mission37task3";
                StartCoroutine(missionPopupClose(3));
                PlayerPrefs.SetInt("completed110", 1);
            }

            if (PlayerPrefs.GetInt("T27.earth.lvl_" + PlayerPrefs.GetString("territoriesLevel26")) == 0)
            {
                Analytics.CustomEvent("T27.earth.lvl_" + PlayerPrefs.GetString("territoriesLevel26"));
                PlayerPrefs.SetInt("T27.earth.lvl_" + PlayerPrefs.GetString("territoriesLevel26"), 1);
            }

            if (PlayerPrefs.GetInt("prestigelevel") <= 1 && int.Parse(PlayerPrefs.GetString("territoriesLevel26")) <= 3)
            {
                FlurryAnalytics.logEvent("territories27_" + PlayerPrefs.GetString("territoriesLevel26"));
            }

            BigInteger TempInt4 = BigInteger.Parse(this.territorytotal) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit26"));
            PlayerPrefs.SetString("territorytotal", TempInt4.ToString());
            territorytotal = PlayerPrefs.GetString("territorytotal");
            commonlabelterritoryvalues();

            // Fixed benefit step for slot 26, added after the total has absorbed the pre-purchase
            // benefit.
            BigInteger TempInt5 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit26")) + BigInteger.Parse("1100000000000000000");
            PlayerPrefs.SetString("territoriesBenifit26", TempInt5.ToString());
            territoriesBenifit[26].text = Calculations(PlayerPrefs.GetString("territoriesBenifit26"));

            BigInteger TempInt6 = BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice26")) * BigInteger.Parse("2");
            PlayerPrefs.SetString("territoriesPrice26", TempInt6.ToString());
            territoriesPrice[26].text = Calculations(PlayerPrefs.GetString("territoriesPrice26"));

            // Same once-per-slot tab trigger as the earlier handlers, keyed by
            // TeritoryTabFirstLaunch26.
            if (PlayerPrefs.GetInt("TeritoryTabFirstLaunch26") == 0)
            {
                TeritoryOnceBool = false;
                TeritoryTabClick();
                PlayerPrefs.SetInt("TeritoryTabFirstLaunch26", 1);
            }

            if (PlayerPrefs.GetInt("territorienewicon26") == 0)
            {
                newGamePopupBool[26] = true;
                CountDownTimer.instance.newGamePopupNoValue = true;
                // ss_number 27 is paired with newGamePopupBool[26], keeping the one-above-index
                // convention.
                PlayerPrefs.SetInt("ss_number", 27);
                SceneManager.LoadScene("demo_Scene", LoadSceneMode.Additive);
                mainPanel.SetActive(false);
                PlayerPrefs.SetInt("territorienewicon26", 1);
            }
            for (int i = 0; i < 29; i++)
            {
                territoriesTransperntBox[i].gameObject.SetActive(false);
            }
            // The slot-26 box is the only one left active after the loop.
            territoriesTransperntBox[26].gameObject.SetActive(true);
            commonTerritories();
        }
        else
        {
            // Nothing is deducted or logged when the score is below the price.
            storePopUp.SetActive(true);
        }
    }

    /// <summary>
    /// Purchase handler for slot 27; its keys and log names use 28.
    /// </summary>
    public void TunisTunisiaClick()
    {

        if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice27")))
        {
            BigInteger TempInt1 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice27"));
            PlayerPrefs.SetString("gamescore", TempInt1.ToString());

            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
            }
            else
            {
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
            }
            // The level is compared as it stands before this purchase, so a fresh slot never
            // triggers commonCashMission.
            if (BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel27")) > BigInteger.Parse("0"))
            {
                commonCashMission();
            }

            BigInteger TempInt3 = BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel27")) + BigInteger.Parse("1");
            PlayerPrefs.SetString("territoriesLevel27", TempInt3.ToString());
            string value = ((BigInteger)10 + BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel27"))).ToString();
            string[] strArr = new string[value.Length];
            for (int i = 0; i < value.Length; i++)
            {
                strArr[i] = value[i].ToString();
            }
            territoriesLevel[27].text = PlayerPrefs.GetString("territoriesLevel27");
            // Task 1 of mission 36, needing mission 35 complete and the level threshold in
            // missiontocomplete361, with completed105 as the one-shot guard.
            if (PlayerPrefs.GetInt("completedmission35") == 1 && BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel27")) >= PlayerPrefs.GetInt("missiontocomplete361")
                && PlayerPrefs.GetInt("completed105") == 0 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
            {
                PlayerPrefs.SetInt("completedmission36task1", 1);
                missionPopup.SetActive(true);
                missionPopupLabel.gameObject.GetComponent<I2.Loc.Localize>().Term = "Mission/mission36task1";
                StartCoroutine(missionPopupClose(3));
                PlayerPrefs.SetInt("completed105", 1);
            }

            // The per-level flag means that if the stored level drops and is bought again, a level
            // already reported is not sent a second time.
            if (PlayerPrefs.GetInt("T28.earth.lvl_" + PlayerPrefs.GetString("territoriesLevel27")) == 0)
            {
                Analytics.CustomEvent("T28.earth.lvl_" + PlayerPrefs.GetString("territoriesLevel27"));
                PlayerPrefs.SetInt("T28.earth.lvl_" + PlayerPrefs.GetString("territoriesLevel27"), 1);
            }

            // The limited log still uses int.Parse, so it relies on the stored level being a plain
            // integer string.
            if (PlayerPrefs.GetInt("prestigelevel") <= 1 && int.Parse(PlayerPrefs.GetString("territoriesLevel27")) <= 3)
            {
                FlurryAnalytics.logEvent("territories28_" + PlayerPrefs.GetString("territoriesLevel27"));
            }

            BigInteger TempInt4 = BigInteger.Parse(this.territorytotal) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit27"));
            PlayerPrefs.SetString("territorytotal", TempInt4.ToString());
            territorytotal = PlayerPrefs.GetString("territorytotal");
            commonlabelterritoryvalues();

            // Fixed benefit step for slot 27, applied after the total has been raised by the old
            // benefit.
            BigInteger TempInt5 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit27")) + BigInteger.Parse("3100000000000000000");
            PlayerPrefs.SetString("territoriesBenifit27", TempInt5.ToString());
            territoriesBenifit[27].text = Calculations(PlayerPrefs.GetString("territoriesBenifit27"));

            // The price doubles whatever its size, since BigInteger has no overflow; two purchases
            // starting at 1000 leave it at 4000.
            BigInteger TempInt6 = BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice27")) * BigInteger.Parse("2");
            PlayerPrefs.SetString("territoriesPrice27", TempInt6.ToString());
            territoriesPrice[27].text = Calculations(PlayerPrefs.GetString("territoriesPrice27"));

            if (PlayerPrefs.GetInt("TeritoryTabFirstLaunch27") == 0)
            {
                TeritoryOnceBool = false;
                TeritoryTabClick();
                PlayerPrefs.SetInt("TeritoryTabFirstLaunch27", 1);
            }
            // First-purchase popup for slot 27 with ss_number 28; territorienewicon27 ensures it
            // is shown once.
            if (PlayerPrefs.GetInt("territorienewicon27") == 0)
            {
                newGamePopupBool[27] = true;
                CountDownTimer.instance.newGamePopupNoValue = true;
                PlayerPrefs.SetInt("ss_number", 28);
                SceneManager.LoadScene("demo_Scene", LoadSceneMode.Additive);
                mainPanel.SetActive(false);
                PlayerPrefs.SetInt("territorienewicon27", 1);
            }
            for (int i = 0; i < 29; i++)
            {
                territoriesTransperntBox[i].gameObject.SetActive(false);
            }
            // The slot-27 box is made visible after the loop has hidden the others.
            territoriesTransperntBox[27].gameObject.SetActive(true);
            commonTerritories();
        }
        else
        {
            // Store popup only; no state changes.
            storePopUp.SetActive(true);
        }
    }

    /// <summary>
    /// Purchase handler for slot 28, the highest index the box loop reaches; its keys and log names
    /// use 29.
    /// </summary>
    public void MogadishuSomaliaClick()
    {

        if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice28")))
        {
            BigInteger TempInt1 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice28"));
            PlayerPrefs.SetString("gamescore", TempInt1.ToString());

            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
            }
            else
            {
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
            }
            // Pre-increment check: commonCashMission is skipped when level 0 is being bought up to
            // 1.
            if (BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel28")) > BigInteger.Parse("0"))
            {
                commonCashMission();
            }

            BigInteger TempInt3 = BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel28")) + BigInteger.Parse("1");
            PlayerPrefs.SetString("territoriesLevel28", TempInt3.ToString());
            string value = ((BigInteger)10 + BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel28"))).ToString();
            string[] strArr = new string[value.Length];
            for (int i = 0; i < value.Length; i++)
            {
                strArr[i] = value[i].ToString();
            }
            territoriesLevel[28].text = PlayerPrefs.GetString("territoriesLevel28");
            // Task 1 of mission 37, which shares its prerequisite mission 36 with slot 26's task 3
            // but has its own threshold key and completed108 guard.
            if (PlayerPrefs.GetInt("completedmission36") == 1 && BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel28")) >= PlayerPrefs.GetInt("missiontocomplete371")
                && PlayerPrefs.GetInt("completed108") == 0 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
            {
                PlayerPrefs.SetInt("completedmission37task1", 1);
                missionPopup.SetActive(true);
                missionPopupLabel.gameObject.GetComponent<I2.Loc.Localize>().Term = "Mission/mission37task1";
                StartCoroutine(missionPopupClose(3));
                PlayerPrefs.SetInt("completed108", 1);
            }

            // Reported once per level per save through the matching T29 flag key.
            if (PlayerPrefs.GetInt("T29.earth.lvl_" + PlayerPrefs.GetString("territoriesLevel28")) == 0)
            {
                Analytics.CustomEvent("T29.earth.lvl_" + PlayerPrefs.GetString("territoriesLevel28"));
                PlayerPrefs.SetInt("T29.earth.lvl_" + PlayerPrefs.GetString("territoriesLevel28"), 1);
            }

            if (PlayerPrefs.GetInt("prestigelevel") <= 1 && int.Parse(PlayerPrefs.GetString("territoriesLevel28")) <= 3)
            {
                FlurryAnalytics.logEvent("territories29_" + PlayerPrefs.GetString("territoriesLevel28"));
            }

            // Total update uses the field plus the unchanged stored benefit, then re-syncs the
            // field from PlayerPrefs before commonlabelterritoryvalues refreshes the labels.
            BigInteger TempInt4 = BigInteger.Parse(this.territorytotal) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit28"));
            PlayerPrefs.SetString("territorytotal", TempInt4.ToString());
            territorytotal = PlayerPrefs.GetString("territorytotal");
            commonlabelterritoryvalues();

            // Fixed benefit step for slot 28; like the other steps it is added as a decimal string
            // parsed to BigInteger.
            BigInteger TempInt5 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit28")) + BigInteger.Parse("9160000000000000000");
            PlayerPrefs.SetString("territoriesBenifit28", TempInt5.ToString());
            territoriesBenifit[28].text = Calculations(PlayerPrefs.GetString("territoriesBenifit28"));

            BigInteger TempInt6 = BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice28")) * BigInteger.Parse("2");
            PlayerPrefs.SetString("territoriesPrice28", TempInt6.ToString());
            territoriesPrice[28].text = Calculations(PlayerPrefs.GetString("territoriesPrice28"));

            // The tab click runs only the first time this slot is bought, with TeritoryOnceBool
            // cleared beforehand.
            if (PlayerPrefs.GetInt("TeritoryTabFirstLaunch28") == 0)
            {
                TeritoryOnceBool = false;
                TeritoryTabClick();
                PlayerPrefs.SetInt("TeritoryTabFirstLaunch28", 1);
            }
            if (PlayerPrefs.GetInt("territorienewicon28") == 0)
            {
                newGamePopupBool[28] = true;
                CountDownTimer.instance.newGamePopupNoValue = true;
                // ss_number 29 is the last value used by these handlers before demo_Scene is
                // loaded additively and mainPanel is hidden.
                PlayerPrefs.SetInt("ss_number", 29);
                SceneManager.LoadScene("demo_Scene", LoadSceneMode.Additive);
                mainPanel.SetActive(false);
                PlayerPrefs.SetInt("territorienewicon28", 1);
            }
            // Index 28 is the final entry the loop clears, so this slot's box is re-enabled right
            // after.
            for (int i = 0; i < 29; i++)
            {
                territoriesTransperntBox[i].gameObject.SetActive(false);
            }
            territoriesTransperntBox[28].gameObject.SetActive(true);
            commonTerritories();
        }
        else
        {
            // Insufficient score leaves every stored value untouched and opens the store popup.
            storePopUp.SetActive(true);
        }
    }
}
