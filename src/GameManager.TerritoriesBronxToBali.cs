/*
 * Handles purchases and upgrades of four territories, at array indices 10 through 13, each through
 * its own click handler with the same sequence of steps. All state lives in PlayerPrefs as decimal
 * strings parsed with BigInteger: the cash balance, and each territory's level, price and benefit.
 * The territorytotal field mirrors the stored total. Each purchase deducts the price and raises
 * the level. It then runs mission and analytics checks and adds the current benefit to the running
 * total before raising that benefit. Finally it doubles the price and refreshes the shared
 * territory UI through commonlabelterritoryvalues and commonTerritories.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Text;
using UnityEngine.Analytics;
using Prime31;
using UnityEngine.SceneManagement;
using System.Numerics;

public partial class GameManager : MonoBehaviour
{

	/// <summary>
	/// Buys or upgrades the territory at index 10. Its PlayerPrefs keys end in 10, but its
	/// analytics keys and ss_number use 11. The keys gamescore, territoriesPrice10,
	/// territoriesLevel10 and territoriesBenifit10 must already hold decimal strings: an absent key
	/// reads as an empty string, and BigInteger.Parse throws on it.
	/// </summary>
	public void BronxNewYorkClick ()
	{
		// The comparison is done on BigInteger values, so balances far beyond the long range still
		// compare correctly; a balance exactly equal to the price is enough to buy.
		if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("territoriesPrice10"))) {
			BigInteger minus = BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) - BigInteger.Parse (PlayerPrefs.GetString ("territoriesPrice10"));
			PlayerPrefs.SetString ("gamescore", minus.ToString ());
			// The label helper is picked by digit count: a balance of "999999" (6 characters) goes
			// through CalculationBelow, while "1000000" (7 characters) goes through Calculations.
			if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
				gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
			} else {
				gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
			}

			// The level is read before it is incremented, so commonCashMission runs on upgrades
			// only: the first purchase, from level 0 to 1, skips it.
			if (BigInteger.Parse (PlayerPrefs.GetString ("territoriesLevel10")) > BigInteger.Parse ("0")) {
				commonCashMission ();
			}
			BigInteger add = BigInteger.Parse (PlayerPrefs.GetString ("territoriesLevel10")) + BigInteger.Parse ("1");
			PlayerPrefs.SetString ("territoriesLevel10", add.ToString ());

			string dynamiclevel = (10 + BigInteger.Parse (PlayerPrefs.GetString ("territoriesLevel10"))).ToString ();
			string[] str2 = new string[dynamiclevel.Length];
			for (int i = 0; i < dynamiclevel.Length; i++) {
				str2 [i] = dynamiclevel [i].ToString ();
			}
			// The label shows the stored level just after the increment, e.g. "1" after the first
			// purchase.
			territoriesLevel [10].text = PlayerPrefs.GetString ("territoriesLevel10");

			// The task completes only if mission 8 is finished, the new level reaches the stored
			// threshold, and no mission timer buffer is running. Setting completed24 afterwards
			// makes the popup fire once. The popup is closed by the coroutine after 3 seconds.
			if (PlayerPrefs.GetInt ("completedmission8") == 1 && BigInteger.Parse (PlayerPrefs.GetString ("territoriesLevel10")) >= PlayerPrefs.GetInt ("missiontocomplete91")
			    && PlayerPrefs.GetInt ("completed24") == 0 && PlayerPrefs.GetInt ("missionNexttimerbuffer") <= 0) {
				PlayerPrefs.SetInt ("completedmission9task1", 1);
				missionPopup.SetActive (true);
				missionPopupLabel.gameObject.GetComponent<I2.Loc.Localize> ().Term = "Mission/mission9task1";
				StartCoroutine (missionPopupClose (3f));
				PlayerPrefs.SetInt ("completed24", 1);
			}
			// The same pattern for mission 11 task 1, guarded by its own completed30 flag, so one
			// purchase can satisfy both tasks and open the popup twice.
			if (PlayerPrefs.GetInt ("completedmission10") == 1 && BigInteger.Parse (PlayerPrefs.GetString ("territoriesLevel10")) >= PlayerPrefs.GetInt ("missiontocomplete111")
			    && PlayerPrefs.GetInt ("completed30") == 0 && PlayerPrefs.GetInt ("missionNexttimerbuffer") <= 0) {
				PlayerPrefs.SetInt ("completedmission11task1", 1);
				missionPopup.SetActive (true);
				missionPopupLabel.gameObject.GetComponent<I2.Loc.Localize> ().Term = "Mission/mission11task1";
				StartCoroutine (missionPopupClose (3f));
				PlayerPrefs.SetInt ("completed30", 1);
			}
			// A per-level PlayerPrefs flag makes each level's Unity Analytics event send only
			// once. For example, reaching level 2 sends "T11.earth.lvl_2" and sets that key to 1.
			if (PlayerPrefs.GetInt ("T11.earth.lvl_" + PlayerPrefs.GetString ("territoriesLevel10")) == 0) {
				Analytics.CustomEvent ("T11.earth.lvl_" + PlayerPrefs.GetString ("territoriesLevel10"));
				PlayerPrefs.SetInt ("T11.earth.lvl_" + PlayerPrefs.GetString ("territoriesLevel10"), 1);
			}
			// Flurry events are sent only at prestige level 0 or 1 and only for the first three
			// levels, e.g. "territories11_3".
			if (PlayerPrefs.GetInt ("prestigelevel") <= 1 && int.Parse (PlayerPrefs.GetString ("territoriesLevel10")) <= 3) {
				FlurryAnalytics.logEvent ("territories11_" + PlayerPrefs.GetString ("territoriesLevel10"));
			}
			// The total grows by the benefit as it stood before this purchase raises it. With
			// territorytotal "500" and benefit "100000", the total becomes 100500 and only then
			// does the benefit become 172220. The field is re-read from PlayerPrefs so that it
			// matches the stored value.
			BigInteger total = BigInteger.Parse (territorytotal) + BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit10"));
			PlayerPrefs.SetString ("territorytotal", total.ToString ());
			territorytotal = PlayerPrefs.GetString ("territorytotal");
			commonlabelterritoryvalues ();
			// Each purchase adds a fixed 72220 to this territory's benefit, so the benefit grows
			// linearly while the price grows geometrically.
			BigInteger val = (BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit10"))) + BigInteger.Parse ("72220");
			PlayerPrefs.SetString ("territoriesBenifit10", val.ToString ());
			territoriesBenifit [10].text = Calculations (PlayerPrefs.GetString ("territoriesBenifit10"));

			// The price doubles on every purchase: 1000 becomes 2000, then 4000. After n purchases
			// it is the starting price times 2^n.
			BigInteger price10 = (BigInteger.Parse (PlayerPrefs.GetString ("territoriesPrice10"))) * BigInteger.Parse ("2");
			PlayerPrefs.SetString ("territoriesPrice10", price10.ToString ());
			territoriesPrice [10].text = Calculations (PlayerPrefs.GetString ("territoriesPrice10"));

			// Only on the first purchase, TeritoryOnceBool is cleared before TeritoryTabClick
			// runs, so that the call sees it as false.
			if (PlayerPrefs.GetInt ("TeritoryTabFirstLaunch10") == 0) {
				TeritoryOnceBool = false;
				TeritoryTabClick ();
				PlayerPrefs.SetInt ("TeritoryTabFirstLaunch10", 1);
			}
			// Only the first purchase opens the new-territory popup. It flags index 10, sets the
			// countdown timer's newGamePopupNoValue, stores ss_number 11, loads demo_Scene
			// additively on top of the current scene, and hides mainPanel.
			if (PlayerPrefs.GetInt ("territorienewicon10") == 0) {
				newGamePopupBool [10] = true;
				CountDownTimer.instance.newGamePopupNoValue = true;
				PlayerPrefs.SetInt ("ss_number", 11);
				SceneManager.LoadScene ("demo_Scene", LoadSceneMode.Additive);
				mainPanel.SetActive (false);
				PlayerPrefs.SetInt ("territorienewicon10", 1);
			}

			// All 29 highlight boxes are hidden, and then only this territory's box is shown. The
			// array must hold at least 29 entries.
			for (int i = 0; i < 29; i++) {
				territoriesTransperntBox [i].gameObject.SetActive (false);
			}
			territoriesTransperntBox [10].gameObject.SetActive (true);
			commonTerritories ();
		} else {
			// If cash is short, nothing is deducted or stored; only the store popup opens.
			storePopUp.SetActive (true);
		}

	}

	/// <summary>
	/// The same purchase flow for index 10 applies here to index 11. The benefit step is 2250000,
	/// the analytics prefix is T12 and ss_number is 12, and there is a single mission check.
	/// </summary>
	public void NewDelhiIndiaClick ()
	{
		if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("territoriesPrice11"))) {
			BigInteger minus = BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) - BigInteger.Parse (PlayerPrefs.GetString ("territoriesPrice11"));
			PlayerPrefs.SetString ("gamescore", minus.ToString ());
			if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
				gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
			} else {
				gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
			}
			if (BigInteger.Parse (PlayerPrefs.GetString ("territoriesLevel11")) > BigInteger.Parse ("0")) {
				commonCashMission ();
			}
			BigInteger add = BigInteger.Parse (PlayerPrefs.GetString ("territoriesLevel11")) + BigInteger.Parse ("1");
			PlayerPrefs.SetString ("territoriesLevel11", add.ToString ());

			// The level plus 10 is split into one-character strings, e.g. level 3 gives "13" and
			// then {"1","3"}.
			string dynamiclevel = (10 + BigInteger.Parse (PlayerPrefs.GetString ("territoriesLevel11"))).ToString ();
			string[] str2 = new string[dynamiclevel.Length];
			for (int i = 0; i < dynamiclevel.Length; i++) {
				str2 [i] = dynamiclevel [i].ToString ();
			}
			territoriesLevel [11].text = PlayerPrefs.GetString ("territoriesLevel11");

			// Mission 9 task 3 requires mission 8 complete and the missiontocomplete93 threshold,
			// and is guarded by completed26.
			if (PlayerPrefs.GetInt ("completedmission8") == 1 && BigInteger.Parse (PlayerPrefs.GetString ("territoriesLevel11")) >= PlayerPrefs.GetInt ("missiontocomplete93")
			    && PlayerPrefs.GetInt ("completed26") == 0 && PlayerPrefs.GetInt ("missionNexttimerbuffer") <= 0) {
				PlayerPrefs.SetInt ("completedmission9task3", 1);
				missionPopup.SetActive (true);
				missionPopupLabel.gameObject.GetComponent<I2.Loc.Localize> ().Term = "Mission/mission9task3";
				StartCoroutine (missionPopupClose (3f));
				PlayerPrefs.SetInt ("completed26", 1);
			}
			if (PlayerPrefs.GetInt ("T12.earth.lvl_" + PlayerPrefs.GetString ("territoriesLevel11")) == 0) {
				Analytics.CustomEvent ("T12.earth.lvl_" + PlayerPrefs.GetString ("territoriesLevel11"));
				PlayerPrefs.SetInt ("T12.earth.lvl_" + PlayerPrefs.GetString ("territoriesLevel11"), 1);
			}
			if (PlayerPrefs.GetInt ("prestigelevel") <= 1 && int.Parse (PlayerPrefs.GetString ("territoriesLevel11")) <= 3) {
				FlurryAnalytics.logEvent ("territories12_" + PlayerPrefs.GetString ("territoriesLevel11"));
			}
			BigInteger total = BigInteger.Parse (territorytotal) + BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit11"));
			PlayerPrefs.SetString ("territorytotal", total.ToString ());
			territorytotal = PlayerPrefs.GetString ("territorytotal");
			commonlabelterritoryvalues ();
			// Each purchase adds 2250000 to the benefit, after the old value has already been
			// added to territorytotal.
			BigInteger val = (BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit11"))) + BigInteger.Parse ("2250000");
			PlayerPrefs.SetString ("territoriesBenifit11", val.ToString ());
			territoriesBenifit [11].text = Calculations (PlayerPrefs.GetString ("territoriesBenifit11"));

			// The price doubles, so the next purchase of this territory costs twice what was just
			// paid.
			BigInteger price11 = (BigInteger.Parse (PlayerPrefs.GetString ("territoriesPrice11"))) * BigInteger.Parse ("2");
			PlayerPrefs.SetString ("territoriesPrice11", price11.ToString ());
			territoriesPrice [11].text = Calculations (PlayerPrefs.GetString ("territoriesPrice11"));

			if (PlayerPrefs.GetInt ("TeritoryTabFirstLaunch11") == 0) {
				TeritoryOnceBool = false;
				TeritoryTabClick ();
				PlayerPrefs.SetInt ("TeritoryTabFirstLaunch11", 1);
			}
			if (PlayerPrefs.GetInt ("territorienewicon11") == 0) {
				newGamePopupBool [11] = true;
				CountDownTimer.instance.newGamePopupNoValue = true;
				// ss_number 12 is stored before demo_Scene loads, as it is for index 10 with 11.
				PlayerPrefs.SetInt ("ss_number", 12);
				SceneManager.LoadScene ("demo_Scene", LoadSceneMode.Additive);
				mainPanel.SetActive (false);
				PlayerPrefs.SetInt ("territorienewicon11", 1);
			}

			// Only this territory's highlight box (index 11) stays visible.
			for (int i = 0; i < 29; i++) {
				territoriesTransperntBox [i].gameObject.SetActive (false);
			}
			territoriesTransperntBox [11].gameObject.SetActive (true);
			commonTerritories ();
		} else {
			storePopUp.SetActive (true);
		}

	}

	/// <summary>
	/// The same flow applied to index 12. The benefit step is 9720000, the analytics prefix is T13
	/// and ss_number is 13. Its one mission check is gated on mission 9 rather than mission 8.
	/// </summary>
	public void BerlinGermanyClick ()
	{
		if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("territoriesPrice12"))) {
			BigInteger minus = BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) - BigInteger.Parse (PlayerPrefs.GetString ("territoriesPrice12"));
			PlayerPrefs.SetString ("gamescore", minus.ToString ());
			if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
				gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
			} else {
				gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
			}
			// commonCashMission is skipped when the level was 0 before this purchase.
			if (BigInteger.Parse (PlayerPrefs.GetString ("territoriesLevel12")) > BigInteger.Parse ("0")) {
				commonCashMission ();
			}
			BigInteger add = BigInteger.Parse (PlayerPrefs.GetString ("territoriesLevel12")) + BigInteger.Parse ("1");
			PlayerPrefs.SetString ("territoriesLevel12", add.ToString ());

			string dynamiclevel = (10 + BigInteger.Parse (PlayerPrefs.GetString ("territoriesLevel12"))).ToString ();
			string[] str2 = new string[dynamiclevel.Length];
			for (int i = 0; i < dynamiclevel.Length; i++) {
				str2 [i] = dynamiclevel [i].ToString ();
			}
			territoriesLevel [12].text = PlayerPrefs.GetString ("territoriesLevel12");

			// Mission 10 task 3 completes once the level reaches missiontocomplete103; completed29
			// stops it from repeating.
			if (PlayerPrefs.GetInt ("completedmission9") == 1 && BigInteger.Parse (PlayerPrefs.GetString ("territoriesLevel12")) >= PlayerPrefs.GetInt ("missiontocomplete103")
			    && PlayerPrefs.GetInt ("completed29") == 0 && PlayerPrefs.GetInt ("missionNexttimerbuffer") <= 0) {
				PlayerPrefs.SetInt ("completedmission10task3", 1);
				missionPopup.SetActive (true);
				missionPopupLabel.gameObject.GetComponent<I2.Loc.Localize> ().Term = "Mission/mission10task3";
				StartCoroutine (missionPopupClose (3f));
				PlayerPrefs.SetInt ("completed29", 1);
			}
			if (PlayerPrefs.GetInt ("T13.earth.lvl_" + PlayerPrefs.GetString ("territoriesLevel12")) == 0) {
				Analytics.CustomEvent ("T13.earth.lvl_" + PlayerPrefs.GetString ("territoriesLevel12"));
				PlayerPrefs.SetInt ("T13.earth.lvl_" + PlayerPrefs.GetString ("territoriesLevel12"), 1);
			}
			// int.Parse is used here, unlike the BigInteger parsing elsewhere; the event still
			// fires only for levels 1 to 3.
			if (PlayerPrefs.GetInt ("prestigelevel") <= 1 && int.Parse (PlayerPrefs.GetString ("territoriesLevel12")) <= 3) {
				FlurryAnalytics.logEvent ("territories13_" + PlayerPrefs.GetString ("territoriesLevel12"));
			}
			BigInteger total = BigInteger.Parse (territorytotal) + BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit12"));
			PlayerPrefs.SetString ("territorytotal", total.ToString ());
			territorytotal = PlayerPrefs.GetString ("territorytotal");
			commonlabelterritoryvalues ();
			// The benefit rises by 9720000 per purchase.
			BigInteger val = (BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit12"))) + BigInteger.Parse ("9720000");
			PlayerPrefs.SetString ("territoriesBenifit12", val.ToString ());
			territoriesBenifit [12].text = Calculations (PlayerPrefs.GetString ("territoriesBenifit12"));

			BigInteger price12 = (BigInteger.Parse (PlayerPrefs.GetString ("territoriesPrice12"))) * BigInteger.Parse ("2");
			PlayerPrefs.SetString ("territoriesPrice12", price12.ToString ());
			territoriesPrice [12].text = Calculations (PlayerPrefs.GetString ("territoriesPrice12"));

			if (PlayerPrefs.GetInt ("TeritoryTabFirstLaunch12") == 0) {
				TeritoryOnceBool = false;
				TeritoryTabClick ();
				PlayerPrefs.SetInt ("TeritoryTabFirstLaunch12", 1);
			}
			// The new-territory popup runs only on the first purchase and stores ss_number 13
			// before loading demo_Scene.
			if (PlayerPrefs.GetInt ("territorienewicon12") == 0) {
				newGamePopupBool [12] = true;
				CountDownTimer.instance.newGamePopupNoValue = true;
				PlayerPrefs.SetInt ("ss_number", 13);
				SceneManager.LoadScene ("demo_Scene", LoadSceneMode.Additive);
				mainPanel.SetActive (false);
				PlayerPrefs.SetInt ("territorienewicon12", 1);
			}

			for (int i = 0; i < 29; i++) {
				territoriesTransperntBox [i].gameObject.SetActive (false);
			}
			territoriesTransperntBox [12].gameObject.SetActive (true);
			commonTerritories ();
		} else {
			storePopUp.SetActive (true);
		}

	}

	/// <summary>
	/// The same flow applied to index 13. The benefit step is 277770000, the analytics prefix is
	/// T14 and ss_number is 14. Two independent mission checks run, and either one, or both, can
	/// fire on the same purchase.
	/// </summary>
	public void BaliIndonesiaClick ()
	{
		if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("territoriesPrice13"))) {
			BigInteger minus = BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) - BigInteger.Parse (PlayerPrefs.GetString ("territoriesPrice13"));
			PlayerPrefs.SetString ("gamescore", minus.ToString ());
			if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
				gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
			} else {
				gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
			}
			if (BigInteger.Parse (PlayerPrefs.GetString ("territoriesLevel13")) > BigInteger.Parse ("0")) {
				commonCashMission ();
			}
			BigInteger add = BigInteger.Parse (PlayerPrefs.GetString ("territoriesLevel13")) + BigInteger.Parse ("1");
			PlayerPrefs.SetString ("territoriesLevel13", add.ToString ());

			string dynamiclevel = (10 + BigInteger.Parse (PlayerPrefs.GetString ("territoriesLevel13"))).ToString ();
			string[] str2 = new string[dynamiclevel.Length];
			for (int i = 0; i < dynamiclevel.Length; i++) {
				str2 [i] = dynamiclevel [i].ToString ();
			}
			territoriesLevel [13].text = PlayerPrefs.GetString ("territoriesLevel13");

			// Mission 11 task 2 requires mission 10 complete and the missiontocomplete112
			// threshold, and is guarded by completed31.
			if (PlayerPrefs.GetInt ("completedmission10") == 1 && BigInteger.Parse (PlayerPrefs.GetString ("territoriesLevel13")) >= PlayerPrefs.GetInt ("missiontocomplete112")
			    && PlayerPrefs.GetInt ("completed31") == 0 && PlayerPrefs.GetInt ("missionNexttimerbuffer") <= 0) {
				PlayerPrefs.SetInt ("completedmission11task2", 1);
				missionPopup.SetActive (true);
				missionPopupLabel.gameObject.GetComponent<I2.Loc.Localize> ().Term = "Mission/mission11task2";
				StartCoroutine (missionPopupClose (3f));
				PlayerPrefs.SetInt ("completed31", 1);
			}
			// Mission 13 task 3 requires mission 12 complete and missiontocomplete133, and is
			// guarded by completed38. Each check sets its own completed flag, so each shows its
			// popup at most once.
			if (PlayerPrefs.GetInt ("completedmission12") == 1 && BigInteger.Parse (PlayerPrefs.GetString ("territoriesLevel13")) >= PlayerPrefs.GetInt ("missiontocomplete133")
			    && PlayerPrefs.GetInt ("completed38") == 0 && PlayerPrefs.GetInt ("missionNexttimerbuffer") <= 0) {
				PlayerPrefs.SetInt ("completedmission13task3", 1);
				missionPopup.SetActive (true);
				missionPopupLabel.gameObject.GetComponent<I2.Loc.Localize> ().Term = "Mission/mission13task3";
				StartCoroutine (missionPopupClose (3f));
				PlayerPrefs.SetInt ("completed38", 1);
			}
			if (PlayerPrefs.GetInt ("T14.earth.lvl_" + PlayerPrefs.GetString ("territoriesLevel13")) == 0) {
				Analytics.CustomEvent ("T14.earth.lvl_" + PlayerPrefs.GetString ("territoriesLevel13"));
				PlayerPrefs.SetInt ("T14.earth.lvl_" + PlayerPrefs.GetString ("territoriesLevel13"), 1);
			}
			if (PlayerPrefs.GetInt ("prestigelevel") <= 1 && int.Parse (PlayerPrefs.GetString ("territoriesLevel13")) <= 3) {
				FlurryAnalytics.logEvent ("territories14_" + PlayerPrefs.GetString ("territoriesLevel13"));
			}
			// As with the other territories, the pre-increment benefit is added to the total
			// first.
			BigInteger total = BigInteger.Parse (territorytotal) + BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit13"));
			PlayerPrefs.SetString ("territorytotal", total.ToString ());
			territorytotal = PlayerPrefs.GetString ("territorytotal");
			commonlabelterritoryvalues ();
			// The benefit rises by 277770000 per purchase, the largest step of the four
			// territories.
			BigInteger val = (BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit13"))) + BigInteger.Parse ("277770000");
			PlayerPrefs.SetString ("territoriesBenifit13", val.ToString ());
			territoriesBenifit [13].text = Calculations (PlayerPrefs.GetString ("territoriesBenifit13"));

			BigInteger price13 = (BigInteger.Parse (PlayerPrefs.GetString ("territoriesPrice13"))) * BigInteger.Parse ("2");
			PlayerPrefs.SetString ("territoriesPrice13", price13.ToString ());
			territoriesPrice [13].text = Calculations (PlayerPrefs.GetString ("territoriesPrice13"));


			if (PlayerPrefs.GetInt ("TeritoryTabFirstLaunch13") == 0) {
				TeritoryOnceBool = false;
				TeritoryTabClick ();
				PlayerPrefs.SetInt ("TeritoryTabFirstLaunch13", 1);
			}
			// The first purchase only: ss_number 14 is stored, demo_Scene loads additively and
			// mainPanel is hidden.
			if (PlayerPrefs.GetInt ("territorienewicon13") == 0) {
				newGamePopupBool [13] = true;
				CountDownTimer.instance.newGamePopupNoValue = true;
				PlayerPrefs.SetInt ("ss_number", 14);
				SceneManager.LoadScene ("demo_Scene", LoadSceneMode.Additive);
				mainPanel.SetActive (false);
				PlayerPrefs.SetInt ("territorienewicon13", 1);
			}
			// All 29 boxes are hidden, then box 13 is shown, before commonTerritories refreshes
			// the shared territory view.
			for (int i = 0; i < 29; i++) {
				territoriesTransperntBox [i].gameObject.SetActive (false);
			}
			territoriesTransperntBox [13].gameObject.SetActive (true);
			commonTerritories ();
		} else {
			// If the balance is below the price, the store popup opens and the stored values stay
			// unchanged.
			storePopUp.SetActive (true);
		}

	}





}
