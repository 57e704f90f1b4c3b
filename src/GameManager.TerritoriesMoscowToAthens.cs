/*
 * Five click handlers each buy one level of a territory at index 0 to 4. Money, prices, levels and
 * per-level benefits are kept in PlayerPrefs as decimal strings and handled as BigInteger. When
 * the score covers the price, the handler subtracts the price, refreshes the score label, raises
 * the level and may flag mission tasks. It then logs analytics, adds the territory's benefit to
 * the shared `territorytotal`, raises that benefit by a fixed step and doubles the price. Before
 * ending with `commonTerritories()`, it runs first-purchase UI and highlights the territory's box.
 * When the price is not covered, only the store popup opens.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Text;
using UnityEngine.SceneManagement;
using System.Numerics;
using Prime31;

public partial class GameManager : MonoBehaviour
{
	/// <summary>
	/// Handles territory index 0. Every PlayerPrefs string read here, and the `territorytotal`
	/// field, must hold a decimal integer, because `BigInteger.Parse` throws on anything else.
	/// </summary>
	public void MoscowRussiaClick()
	{
		// Uses `>=`, so an exact balance buys the level and leaves the score at zero. For example,
		// a score of 100 and a price of 100 leave "0".
		if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice0")))
		{
			// Both values are parsed again from PlayerPrefs rather than reused from the test
			// above, so the stored score is always the result of this subtraction.
			BigInteger goldAmount = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice0"));
			PlayerPrefs.SetString("gamescore", goldAmount.ToString());

			// Checks the digit count of the non-negative score string. Up to six digits (below
			// 1,000,000) is formatted by `CalculationBelow`, and seven or more by `Calculations`.
			// For example, "999999" takes the first branch and "1000000" takes the second.
			if (PlayerPrefs.GetString("gamescore").Length <= 6) {
				this.gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
			} else {
				this.gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
			}
			// Checks the level before it is raised. As a result, `commonCashMission()` runs from
			// the second purchase on: at level 0 it is skipped, and at level 1 or higher it runs.
			if (BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel0")) > BigInteger.Parse("0"))
				commonCashMission();
			// The new level is written back as a string and shown in the territory's label, and
			// the checks below read that updated value.
			BigInteger Level = BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel0")) + BigInteger.Parse("1");
			PlayerPrefs.SetString("territoriesLevel0", Level.ToString());
			territoriesLevel[0].text = PlayerPrefs.GetString("territoriesLevel0");

			// Equality on the updated level means only the purchase that lands exactly on 5 can
			// flag the task. The `completed4` flag keeps this from repeating. The task flag is set
			// even when the popup is not shown. The popup needs mission 1 done, mission 2 not
			// done, and `missionNexttimerbuffer` at 0 or below, and it closes after 3 seconds.
			if (BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel0")) == 5 && PlayerPrefs.GetInt("completed4") == 0)
			{
				PlayerPrefs.SetInt("completedmission2task2", 1);
				if (PlayerPrefs.GetInt("completedmission2") == 0 && PlayerPrefs.GetInt("completedmission1") == 1 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
				{
					missionPopup.SetActive(true);
					missionPopupLabel.gameObject.GetComponent<I2.Loc.Localize>().Term = "Mission/mission2task2";
					StartCoroutine(missionPopupClose(3f));
				}
				PlayerPrefs.SetInt("completed4", 1);
			}
			// Same pattern at level 10 for mission 3 task 2, guarded by `completed7`. Its popup
			// also needs mission 2 done and mission 3 not done.
			if (BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel0")) == 10 && PlayerPrefs.GetInt("completed7") == 0)
			{
				PlayerPrefs.SetInt("completedmission3task2", 1);
				if (PlayerPrefs.GetInt("completedmission3") == 0 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
				{
					missionPopup.SetActive(true);
					missionPopupLabel.gameObject.GetComponent<I2.Loc.Localize>().Term = "Mission/mission3task2";
					StartCoroutine(missionPopupClose(3f));
				}
				PlayerPrefs.SetInt("completed7", 1);
			}

			// track Territories event
			if (PlayerPrefs.GetInt("T1.earth.lvl_"+PlayerPrefs.GetString("territoriesLevel0"))==0)
					{
						// The event name includes the new level, for example "T1.earth.lvl_3". A
						// PlayerPrefs flag under that same name is set right after, so each
						// level's event is sent once per stored profile.
						UnityEngine.Analytics.Analytics.CustomEvent("T1.earth.lvl_"+PlayerPrefs.GetString("territoriesLevel0"));
						PlayerPrefs.SetInt("T1.earth.lvl_"+PlayerPrefs.GetString("territoriesLevel0"), 1);
					}

			// The event is logged only while `prestigelevel` is 1 or below and for levels up to 3.
			// It is named "territories01_" plus the level, for example "territories01_2".
			if (PlayerPrefs.GetInt("prestigelevel") <= 1 && int.Parse(PlayerPrefs.GetString("territoriesLevel0")) <= 3)
				FlurryAnalytics.logEvent("territories01_" + PlayerPrefs.GetString("territoriesLevel0"));
			
			BigInteger newtotalValue = BigInteger.Parse(territorytotal) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit0"));
			PlayerPrefs.SetString("territorytotal", newtotalValue.ToString());
			territorytotal = PlayerPrefs.GetString("territorytotal");
			commonlabelterritoryvalues();
			// Benefit step for index 0 is 1. The other territories use 2, 3, 16 and 50.
			BigInteger territoriesBenefitValue = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit0")) + BigInteger.Parse("1");
			PlayerPrefs.SetString("territoriesBenifit0", territoriesBenefitValue.ToString());
			territoriesBenifit[0].text = Calculations(PlayerPrefs.GetString("territoriesBenifit0"));

			// The price doubles on every purchase, so after n purchases it is the starting price
			// times 2^n. For example, 100 becomes 200, then 400, then 800.
			BigInteger territoriesPriceValue = BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice0")) * BigInteger.Parse("2");
			PlayerPrefs.SetString("territoriesPrice0", territoriesPriceValue.ToString());
			territoriesPrice[0].text = Calculations(PlayerPrefs.GetString("territoriesPrice0"));

			// Runs only on the first purchase of this territory. `TeritoryOnceBool` is cleared
			// before `TeritoryTabClick()` is called, and the per-territory flag then stops this
			// from running again.
			if (PlayerPrefs.GetInt("TeritoryTabFirstLaunch0") == 0)
			{
				TeritoryOnceBool = false;
				TeritoryTabClick();
				PlayerPrefs.SetInt("TeritoryTabFirstLaunch0", 1);
			}
			// Runs only on the first purchase of this territory. It marks `newGamePopupBool[0]`,
			// sets the `CountDownTimer` singleton's flag, stores `ss_number` as index plus one,
			// loads `demo_Scene` on top of the current scene, and hides `mainPanel`.
			if (PlayerPrefs.GetInt("territorienewicon0") == 0)
			{
				newGamePopupBool[0] = true;
				CountDownTimer.instance.newGamePopupNoValue = true;
				PlayerPrefs.SetInt("ss_number", 1);
				SceneManager.LoadScene("demo_Scene", LoadSceneMode.Additive);
				mainPanel.SetActive(false);
				PlayerPrefs.SetInt("territorienewicon0", 1);
			}
			// Hides a fixed count of 29 boxes, so `territoriesTransperntBox` must hold at least 29
			// entries. Only this territory's box is shown again afterwards.
			for (int i = 0; i < 29; i++)
			{
				territoriesTransperntBox[i].gameObject.SetActive(false);
			}
			territoriesTransperntBox[0].gameObject.SetActive(true);

			// Runs last, after score, level, total, benefit and price have all been saved.
			commonTerritories();
		}
		else
		{
			// When the score is below the price, no stored value changes and only the store popup
			// opens.
			storePopUp.SetActive(true);
		}
	}

	/// <summary>
	/// Handles territory index 1 with the same steps as index 0. The differences are one level-5
	/// mission check, a benefit step of 2, analytics names T2 and territories02, and `ss_number` 2.
	/// </summary>
	public void SanJoseCostaRicaClick()
	{
		// Uses an inclusive comparison, so the score can drop to exactly zero.
		if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice1")))
		{
			BigInteger goldAmount = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice1"));
			PlayerPrefs.SetString("gamescore", goldAmount.ToString());

			if (PlayerPrefs.GetString("gamescore").Length <= 6) {
				this.gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
			} else {
				this.gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
			}
			// Skipped on the very first purchase, when the stored level is still 0.
			if (BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel1")) > BigInteger.Parse("0"))
				commonCashMission();
			BigInteger Level = BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel1")) + BigInteger.Parse("1");
			PlayerPrefs.SetString("territoriesLevel1", Level.ToString());
			territoriesLevel[1].text = PlayerPrefs.GetString("territoriesLevel1");
			// Reaching level 5 flags mission 3 task 3 once, guarded by `completed8`. The popup
			// needs missions 1 and 2 done, mission 3 not done, and no pending
			// `missionNexttimerbuffer`.
			if (BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel1")) == 5 && PlayerPrefs.GetInt("completed8") == 0)
			{
				PlayerPrefs.SetInt("completedmission3task3", 1);
				if (PlayerPrefs.GetInt("completedmission3") == 0 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
				{
					missionPopup.SetActive(true);
					missionPopupLabel.gameObject.GetComponent<I2.Loc.Localize>().Term = "Mission/mission3task3";
					StartCoroutine(missionPopupClose(3f));
				}
				PlayerPrefs.SetInt("completed8", 1);
			}

			// track Territories event
			if (PlayerPrefs.GetInt("T2.earth.lvl_"+PlayerPrefs.GetString("territoriesLevel1"))==0)
					{
						// Sent once per level, for example "T2.earth.lvl_1", because the
						// same-named PlayerPrefs flag is set after it.
						UnityEngine.Analytics.Analytics.CustomEvent("T2.earth.lvl_"+PlayerPrefs.GetString("territoriesLevel1"));
						PlayerPrefs.SetInt("T2.earth.lvl_"+PlayerPrefs.GetString("territoriesLevel1"), 1);
					}

			if (PlayerPrefs.GetInt("prestigelevel") <= 1 && int.Parse(PlayerPrefs.GetString("territoriesLevel1")) <= 3)
				FlurryAnalytics.logEvent("territories02_" + PlayerPrefs.GetString("territoriesLevel1"));
			
			// Adds the pre-step benefit to the running total, then syncs the field from
			// PlayerPrefs before the labels refresh.
			BigInteger newtotalValue = BigInteger.Parse(territorytotal) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit1"));
			PlayerPrefs.SetString("territorytotal", newtotalValue.ToString());
			territorytotal = PlayerPrefs.GetString("territorytotal");
			commonlabelterritoryvalues();
			// Benefit step 2: a benefit of 4 adds 4 to the total on this purchase and becomes 6
			// for the next.
			BigInteger territoriesBenefitValue = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit1")) + BigInteger.Parse("2");
			PlayerPrefs.SetString("territoriesBenifit1", territoriesBenefitValue.ToString());
			territoriesBenifit[1].text = Calculations(PlayerPrefs.GetString("territoriesBenifit1"));

			// Price doubles, for example 500 becomes 1000.
			BigInteger territoriesPriceValue = BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice1")) * BigInteger.Parse("2");
			PlayerPrefs.SetString("territoriesPrice1", territoriesPriceValue.ToString());
			territoriesPrice[1].text = Calculations(PlayerPrefs.GetString("territoriesPrice1"));

			if (PlayerPrefs.GetInt("TeritoryTabFirstLaunch1") == 0)
			{
				TeritoryOnceBool = false;
				TeritoryTabClick();
				PlayerPrefs.SetInt("TeritoryTabFirstLaunch1", 1);
			}
			if (PlayerPrefs.GetInt("territorienewicon1") == 0)
			{
				newGamePopupBool[1] = true;
				CountDownTimer.instance.newGamePopupNoValue = true;
				// `ss_number` 2 ties the additively loaded `demo_Scene` to this territory on its
				// first purchase only.
				PlayerPrefs.SetInt("ss_number", 2);
				SceneManager.LoadScene("demo_Scene", LoadSceneMode.Additive);
				mainPanel.SetActive(false);
				PlayerPrefs.SetInt("territorienewicon1", 1);
			}
			// Clears all 29 highlight boxes before showing the box at index 1.
			for (int i = 0; i < 29; i++)
			{
				territoriesTransperntBox[i].gameObject.SetActive(false);
			}
			territoriesTransperntBox[1].gameObject.SetActive(true);

			commonTerritories();
		}
		else
		{
			storePopUp.SetActive(true);
		}
	}
	/// <summary>
	/// Handles territory index 2. It has a benefit step of 3, a level-5 check for mission 4 task 1,
	/// analytics names T3 and territories03, and `ss_number` 3.
	/// </summary>
	public void LondonUnitedKingdomClick()
	{
		if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice2")))
		{
			BigInteger goldAmount = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice2"));
			PlayerPrefs.SetString("gamescore", goldAmount.ToString());

			if (PlayerPrefs.GetString("gamescore").Length <= 6) {
				this.gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
			} else {
				this.gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
			}
			// `commonCashMission()` runs only when this territory already had at least one level.
			if (BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel2")) > BigInteger.Parse("0"))
				commonCashMission();
			BigInteger Level = BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel2")) + BigInteger.Parse("1");
			PlayerPrefs.SetString("territoriesLevel2", Level.ToString());
			territoriesLevel[2].text = PlayerPrefs.GetString("territoriesLevel2");

			// Flags mission 4 task 1 when the level lands on 5, once under `completed9`. The popup
			// needs missions 1 to 3 done and mission 4 not done.
			if (BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel2")) == 5 && PlayerPrefs.GetInt("completed9") == 0)
			{
				PlayerPrefs.SetInt("completedmission4task1", 1);
				if (PlayerPrefs.GetInt("completedmission4") == 0 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
				{
					missionPopup.SetActive(true);
					missionPopupLabel.gameObject.GetComponent<I2.Loc.Localize>().Term = "Mission/mission4task1";
					StartCoroutine(missionPopupClose(3f));
				}
				PlayerPrefs.SetInt("completed9", 1);
			}

			// track Territories event
			if (PlayerPrefs.GetInt("T3.earth.lvl_"+PlayerPrefs.GetString("territoriesLevel2"))==0)
					{
						// Logged once per level reached, since the flag with the same name blocks
						// repeats.
						UnityEngine.Analytics.Analytics.CustomEvent("T3.earth.lvl_"+PlayerPrefs.GetString("territoriesLevel2"));
						PlayerPrefs.SetInt("T3.earth.lvl_"+PlayerPrefs.GetString("territoriesLevel2"), 1);
					}

			// Limited to `prestigelevel` 1 or below and levels 1 to 3, for example
			// "territories03_1".
			if (PlayerPrefs.GetInt("prestigelevel") <= 1 && int.Parse(PlayerPrefs.GetString("territoriesLevel2")) <= 3)
				FlurryAnalytics.logEvent("territories03_" + PlayerPrefs.GetString("territoriesLevel2"));
			
			// The total grows by the benefit as it was before this purchase's step.
			BigInteger newtotalValue = BigInteger.Parse(territorytotal) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit2"));
			PlayerPrefs.SetString("territorytotal", newtotalValue.ToString());
			territorytotal = PlayerPrefs.GetString("territorytotal");
			commonlabelterritoryvalues();
			// Benefit step 3: a benefit of 3 becomes 6, then 9.
			BigInteger territoriesBenefitValue = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit2")) + BigInteger.Parse("3");
			PlayerPrefs.SetString("territoriesBenifit2", territoriesBenefitValue.ToString());
			territoriesBenifit[2].text = Calculations(PlayerPrefs.GetString("territoriesBenifit2"));

			// Doubling price, for example 2000 becomes 4000.
			BigInteger territoriesPriceValue = BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice2")) * BigInteger.Parse("2");
			PlayerPrefs.SetString("territoriesPrice2", territoriesPriceValue.ToString());
			territoriesPrice[2].text = Calculations(PlayerPrefs.GetString("territoriesPrice2"));

			if (PlayerPrefs.GetInt("TeritoryTabFirstLaunch2") == 0)
			{
				TeritoryOnceBool = false;
				TeritoryTabClick();
				PlayerPrefs.SetInt("TeritoryTabFirstLaunch2", 1);
			}
			if (PlayerPrefs.GetInt("territorienewicon2") == 0)
			{
				newGamePopupBool[2] = true;
				CountDownTimer.instance.newGamePopupNoValue = true;
				// `ss_number` 3 is stored before `demo_Scene` is loaded additively and `mainPanel`
				// is hidden.
				PlayerPrefs.SetInt("ss_number", 3);
				SceneManager.LoadScene("demo_Scene", LoadSceneMode.Additive);
				mainPanel.SetActive(false);
				PlayerPrefs.SetInt("territorienewicon2", 1);
			}
			for (int i = 0; i < 29; i++)
			{
				territoriesTransperntBox[i].gameObject.SetActive(false);
			}
			// Only the box at index 2 stays visible after the loop.
			territoriesTransperntBox[2].gameObject.SetActive(true);

			commonTerritories();
		}
		else
		{
			storePopUp.SetActive(true);
		}
	}
	/// <summary>
	/// Handles territory index 3. Unlike indices 0 to 2 it has no mission checks, and its benefit
	/// step is 16. Analytics names are T4 and territories04, and `ss_number` is 4.
	/// </summary>
	public void HavanaCubaClick()
	{

		// Inclusive comparison, so an exact balance buys the level.
		if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice3")))
		{
			BigInteger goldAmount = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice3"));
			PlayerPrefs.SetString("gamescore", goldAmount.ToString());

			if (PlayerPrefs.GetString("gamescore").Length <= 6) {
				this.gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
			} else {
				this.gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
			}
			// Skipped on the first purchase, while the level is still 0.
			if (BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel3")) > BigInteger.Parse("0"))
				commonCashMission();
			BigInteger Level = BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel3")) + BigInteger.Parse("1");
			PlayerPrefs.SetString("territoriesLevel3", Level.ToString());
			territoriesLevel[3].text = PlayerPrefs.GetString("territoriesLevel3");

			// track Territories event
			if (PlayerPrefs.GetInt("T4.earth.lvl_"+PlayerPrefs.GetString("territoriesLevel3"))==0)
					{
						// Sent once per level, keyed by the new level, for example
						// "T4.earth.lvl_2".
						UnityEngine.Analytics.Analytics.CustomEvent("T4.earth.lvl_"+PlayerPrefs.GetString("territoriesLevel3"));
						PlayerPrefs.SetInt("T4.earth.lvl_"+PlayerPrefs.GetString("territoriesLevel3"), 1);
					}

			// Only for prestige level 1 or below and the first three levels.
			if (PlayerPrefs.GetInt("prestigelevel") <= 1 && int.Parse(PlayerPrefs.GetString("territoriesLevel3")) <= 3)
				FlurryAnalytics.logEvent("territories04_" + PlayerPrefs.GetString("territoriesLevel3"));
			
			// Adds the current benefit before it grows, then reloads the field from PlayerPrefs.
			BigInteger newtotalValue = BigInteger.Parse(territorytotal) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit3"));
			PlayerPrefs.SetString("territorytotal", newtotalValue.ToString());
			territorytotal = PlayerPrefs.GetString("territorytotal");
			commonlabelterritoryvalues();
			// Benefit step 16: a benefit of 16 adds 16 to the total, then becomes 32.
			BigInteger territoriesBenefitValue = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit3")) + BigInteger.Parse("16");
			PlayerPrefs.SetString("territoriesBenifit3", territoriesBenefitValue.ToString());
			territoriesBenifit[3].text = Calculations(PlayerPrefs.GetString("territoriesBenifit3"));

			// Price doubles each purchase.
			BigInteger territoriesPriceValue = BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice3")) * BigInteger.Parse("2");
			PlayerPrefs.SetString("territoriesPrice3", territoriesPriceValue.ToString());
			territoriesPrice[3].text = Calculations(PlayerPrefs.GetString("territoriesPrice3"));

			if (PlayerPrefs.GetInt("TeritoryTabFirstLaunch3") == 0)
			{
				TeritoryOnceBool = false;
				TeritoryTabClick();
				PlayerPrefs.SetInt("TeritoryTabFirstLaunch3", 1);
			}
			if (PlayerPrefs.GetInt("territorienewicon3") == 0)
			{
				newGamePopupBool[3] = true;
				CountDownTimer.instance.newGamePopupNoValue = true;
				// `ss_number` 4 marks this territory for the additively loaded scene on its first
				// purchase.
				PlayerPrefs.SetInt("ss_number", 4);
				SceneManager.LoadScene("demo_Scene", LoadSceneMode.Additive);
				mainPanel.SetActive(false);
				PlayerPrefs.SetInt("territorienewicon3", 1);
			}
			for (int i = 0; i < 29; i++)
			{
				territoriesTransperntBox[i].gameObject.SetActive(false);
			}
			// Only index 3's box remains shown.
			territoriesTransperntBox[3].gameObject.SetActive(true);

			commonTerritories();
		}
		else
		{
			storePopUp.SetActive(true);
		}
	}
	/// <summary>
	/// Handles territory index 4. It has no mission checks, and its benefit step is 50. Analytics
	/// names are T5 and territories05, and `ss_number` is 5.
	/// </summary>
	public void AthensGreeceClick()
	{
		// An exact balance is enough to buy the level.
		if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice4")))
		{
			BigInteger goldAmount = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice4"));
			PlayerPrefs.SetString("gamescore", goldAmount.ToString());

			if (PlayerPrefs.GetString("gamescore").Length <= 6) {
				this.gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
			} else {
				this.gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
			}
			// Runs from the second purchase on.
			if (BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel4")) > BigInteger.Parse("0"))
				commonCashMission();
			BigInteger Level = BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel4")) + BigInteger.Parse("1");
			PlayerPrefs.SetString("territoriesLevel4", Level.ToString());
			territoriesLevel[4].text = PlayerPrefs.GetString("territoriesLevel4");

			// track Territories event
			if (PlayerPrefs.GetInt("T5.earth.lvl_"+PlayerPrefs.GetString("territoriesLevel4"))==0)
					{
						// Once per level, for example "T5.earth.lvl_1", via the same-named
						// PlayerPrefs flag.
						UnityEngine.Analytics.Analytics.CustomEvent("T5.earth.lvl_"+PlayerPrefs.GetString("territoriesLevel4"));
						PlayerPrefs.SetInt("T5.earth.lvl_"+PlayerPrefs.GetString("territoriesLevel4"), 1);
					}

			// Limited to prestige level 1 or below and levels up to 3.
			if (PlayerPrefs.GetInt("prestigelevel") <= 1 && int.Parse(PlayerPrefs.GetString("territoriesLevel4")) <= 3)
				FlurryAnalytics.logEvent("territories05_" + PlayerPrefs.GetString("territoriesLevel4"));
			
			// The total grows by the old benefit, and the field and PlayerPrefs are kept equal.
			BigInteger newtotalValue = BigInteger.Parse(territorytotal) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit4"));
			PlayerPrefs.SetString("territorytotal", newtotalValue.ToString());
			territorytotal = PlayerPrefs.GetString("territorytotal");
			commonlabelterritoryvalues();
			// Benefit step 50: a benefit of 50 adds 50 to the total, then becomes 100.
			BigInteger territoriesBenefitValue = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit4")) + BigInteger.Parse("50");
			PlayerPrefs.SetString("territoriesBenifit4", territoriesBenefitValue.ToString());
			territoriesBenifit[4].text = Calculations(PlayerPrefs.GetString("territoriesBenifit4"));

			// Doubling price, for example 10000 becomes 20000.
			BigInteger territoriesPriceValue = BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice4")) * BigInteger.Parse("2");
			PlayerPrefs.SetString("territoriesPrice4", territoriesPriceValue.ToString());
			territoriesPrice[4].text = Calculations(PlayerPrefs.GetString("territoriesPrice4"));

			if (PlayerPrefs.GetInt("TeritoryTabFirstLaunch4") == 0)
			{
				TeritoryOnceBool = false;
				TeritoryTabClick();
				PlayerPrefs.SetInt("TeritoryTabFirstLaunch4", 1);
			}
			if (PlayerPrefs.GetInt("territorienewicon4") == 0)
			{
				newGamePopupBool[4] = true;
				CountDownTimer.instance.newGamePopupNoValue = true;
				// `ss_number` 5 is stored before the scene load and is set only on the first
				// purchase.
				PlayerPrefs.SetInt("ss_number", 5);
				SceneManager.LoadScene("demo_Scene", LoadSceneMode.Additive);
				mainPanel.SetActive(false);
				PlayerPrefs.SetInt("territorienewicon4", 1);
			}
			for (int i = 0; i < 29; i++)
			{
				territoriesTransperntBox[i].gameObject.SetActive(false);
			}
			// Only index 4's box is left visible before `commonTerritories()` runs.
			territoriesTransperntBox[4].gameObject.SetActive(true);

			commonTerritories();
		}
		else
		{
			storePopUp.SetActive(true);
		}
	}
}
