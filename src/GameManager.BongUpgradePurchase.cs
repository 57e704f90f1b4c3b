/*
 * Applies a prestige upgrade the player has confirmed, or cancels it, with every value kept in
 * PlayerPrefs so progress persists between sessions. Seven flags record which upgrade the popup is
 * offering. BongMenuYesClick handles each flag that is set: it deducts that upgrade's stored price
 * from the "totalbongs" balance, raises the price and percentage by 5, grows the progress bar,
 * logs a one-time analytics event for the new level, and refreshes the displays that depend on the
 * upgrade. It then clears the flag and hides the popup. BongMenuNoClick clears every flag and
 * hides the popup without spending anything.
 */
using System.Numerics;
using UnityEngine;
using Vector3 = UnityEngine.Vector3;
using UnityEngine.SceneManagement;
using UnityEngine.Analytics;
using UnityEngine.Advertisements;

public partial class GameManager : MonoBehaviour {
	/// <summary>
	/// Confirmation popup; both click handlers always deactivate it as their last step.
	/// </summary>
	/// <summary>
	/// Shows the "totalbongs" balance and is rewritten after every purchase.
	/// </summary>
	/// <summary>
	/// One flag per upgrade, indexed 1–7 to match PlayerPrefs suffixes 0–6. The checks below are
	/// independent ifs, so if several flags are true, each of those upgrades is bought in turn.
	/// </summary>
	/// <summary>
	/// Arrays indexed 0–28 for the territory and operation rows. Upgrades 5 and 7 loop over all 29
	/// entries, so these arrays need at least that many elements.
	/// </summary>
	/// <summary>
	/// Per-upgrade UI arrays indexed 0–6, so each needs at least seven entries.
	/// </summary>

	public void BongMenuYesClick(){
		if (bongMenu1Bool) {
			// The cost is the price before this purchase's +5. For example, a balance of 30 and a
			// price of 10 leave 20, and the next purchase of this upgrade costs 15.
			int priceint = PlayerPrefs.GetInt ("totalbongs") - PlayerPrefs.GetInt ("bongPriceValue0");
			PlayerPrefs.SetInt ("totalbongs", priceint);
			bongTotalValueLabel.text = PlayerPrefs.GetInt ("totalbongs").ToString ();

			int priceint1 = PlayerPrefs.GetInt ("bongPriceValue0") + 5;
			PlayerPrefs.SetInt ("bongPriceValue0", priceint1);
			PrestigePrice [0].text = PlayerPrefs.GetInt ("bongPriceValue0").ToString ();

			int percentageint = PlayerPrefs.GetInt ("bongPercentageValue0") + 5;
			PlayerPrefs.SetInt ("bongPercentageValue0", percentageint);
			PrestigeLevelPercent [0].text = "+ " + PlayerPrefs.GetInt ("bongPercentageValue0").ToString () + "%";

			// Deactivating and reactivating the bar's GameObject makes Unity fire OnDisable and
			// then OnEnable on its components before the new scale is set.
			PrestigeBar [0].gameObject.SetActive (false);
			PrestigeBar [0].gameObject.SetActive (true);

			// The bar level counts purchases of this upgrade. Width grows by 35 units per level,
			// so level 3 gives an x scale of 105.
			PlayerPrefs.SetInt ("bongBarValue0", PlayerPrefs.GetInt ("bongBarValue0") + 1);
			PrestigeBar [0].transform.localScale = new Vector3 (35 * PlayerPrefs.GetInt ("bongBarValue0"), 1, 1);
			// Recomputes income extras after the new percentage is saved, so it reads the updated
			// value.
			updateExtra ();//updates extra from prestige menu

			// The key includes the new level, e.g. "prestigemenu_1.earth_lvl_2".
			// PlayerPrefs.GetInt returns 0 for a key never set, so each level's event is sent
			// once, and the stored 1 blocks repeats.
			if (PlayerPrefs.GetInt ("prestigemenu_1.earth_lvl_" + PlayerPrefs.GetInt ("bongBarValue0")) == 0) {
				Analytics.CustomEvent("prestigemenu_1.earth_lvl_" + PlayerPrefs.GetInt ("bongBarValue0"));
				PlayerPrefs.SetInt ("prestigemenu_1.earth_lvl_" + PlayerPrefs.GetInt ("bongBarValue0"), 1);
			}

			// Runs after all of this upgrade's PlayerPrefs writes, so every tab shows the new
			// values.
			commonlabelterrotriesvalues ();//update values in all the tabs

            // Clearing the flag stops the same upgrade from being bought again on a later Yes
            // click.
            bongMenu1Bool = false;
		}

		if (bongMenu2Bool) {//when bong is of second type
			int priceint = PlayerPrefs.GetInt ("totalbongs") - PlayerPrefs.GetInt ("bongPriceValue1");
			PlayerPrefs.SetInt ("totalbongs", priceint);
			bongTotalValueLabel.text = PlayerPrefs.GetInt ("totalbongs").ToString ();

			int priceint1 = PlayerPrefs.GetInt ("bongPriceValue1") + 5;
			PlayerPrefs.SetInt ("bongPriceValue1", priceint1);
			PrestigePrice [1].text = PlayerPrefs.GetInt ("bongPriceValue1").ToString ();

			int percentageint = PlayerPrefs.GetInt ("bongPercentageValue1") + 5;
			PlayerPrefs.SetInt ("bongPercentageValue1", percentageint);
			PrestigeLevelPercent [1].text = "+ " + PlayerPrefs.GetInt ("bongPercentageValue1").ToString () + "%";

			PrestigeBar [1].gameObject.SetActive (false);
			PrestigeBar [1].gameObject.SetActive (true);

			PlayerPrefs.SetInt ("bongBarValue1", PlayerPrefs.GetInt ("bongBarValue1") + 1);
			PrestigeBar [1].transform.localScale = new Vector3 (35 * PlayerPrefs.GetInt ("bongBarValue1"), 1, 1);

			// Same one-time-per-level analytics guard as upgrade 1. Upgrade 2 makes no follow-up
			// refresh call after it.
			if (PlayerPrefs.GetInt ("prestigemenu_2.earth_lvl_" + PlayerPrefs.GetInt ("bongBarValue1")) == 0) {
				Analytics.CustomEvent("prestigemenu_2.earth_lvl_" + PlayerPrefs.GetInt ("bongBarValue1"));
				PlayerPrefs.SetInt ("prestigemenu_2.earth_lvl_" + PlayerPrefs.GetInt ("bongBarValue1"), 1);
			}
			bongMenu2Bool = false;
		}

		if (bongMenu3Bool) {
			int priceint = PlayerPrefs.GetInt ("totalbongs") - PlayerPrefs.GetInt ("bongPriceValue2");
			PlayerPrefs.SetInt ("totalbongs", priceint);
			bongTotalValueLabel.text = PlayerPrefs.GetInt ("totalbongs").ToString ();

			int priceint1 = PlayerPrefs.GetInt ("bongPriceValue2") + 5;
			PlayerPrefs.SetInt ("bongPriceValue2", priceint1);
			PrestigePrice [2].text = PlayerPrefs.GetInt ("bongPriceValue2").ToString ();

			int percentageint = PlayerPrefs.GetInt ("bongPercentageValue2") + 5;
			PlayerPrefs.SetInt ("bongPercentageValue2", percentageint);
			PrestigeLevelPercent [2].text = "+ " + PlayerPrefs.GetInt ("bongPercentageValue2").ToString () + "%";

			PrestigeBar [2].gameObject.SetActive (false);
			PrestigeBar [2].gameObject.SetActive (true);

			PlayerPrefs.SetInt ("bongBarValue2", PlayerPrefs.GetInt ("bongBarValue2") + 1);
			PrestigeBar [2].transform.localScale = new Vector3 (35 * PlayerPrefs.GetInt ("bongBarValue2"), 1, 1);

			if (PlayerPrefs.GetInt ("prestigemenu_3.earth_lvl_" + PlayerPrefs.GetInt ("bongBarValue2")) == 0) {
				Analytics.CustomEvent("prestigemenu_3.earth_lvl_" + PlayerPrefs.GetInt ("bongBarValue2"));
				PlayerPrefs.SetInt ("prestigemenu_3.earth_lvl_" + PlayerPrefs.GetInt ("bongBarValue2"), 1);
			}

            bongMenu3Bool = false;
		}

		if (bongMenu4Bool) {
			int priceint = PlayerPrefs.GetInt ("totalbongs") - PlayerPrefs.GetInt ("bongPriceValue3");
			PlayerPrefs.SetInt ("totalbongs", priceint);
			bongTotalValueLabel.text = PlayerPrefs.GetInt ("totalbongs").ToString ();

			int priceint1 = PlayerPrefs.GetInt ("bongPriceValue3") + 5;
			PlayerPrefs.SetInt ("bongPriceValue3", priceint1);
			PrestigePrice [3].text = PlayerPrefs.GetInt ("bongPriceValue3").ToString ();

			int percentageint = PlayerPrefs.GetInt ("bongPercentageValue3") + 5;
			PlayerPrefs.SetInt ("bongPercentageValue3", percentageint);
			PrestigeLevelPercent [3].text = "+ " + PlayerPrefs.GetInt ("bongPercentageValue3").ToString () + "%";

			PrestigeBar [3].gameObject.SetActive (false);
			PrestigeBar [3].gameObject.SetActive (true);

			PlayerPrefs.SetInt ("bongBarValue3", PlayerPrefs.GetInt ("bongBarValue3") + 1);
			PrestigeBar [3].transform.localScale = new Vector3 (35 * PlayerPrefs.GetInt ("bongBarValue3"), 1, 1);
			// Recalculates timer extras from the percentage just saved for upgrade 4.
			FuntimerExtra ();

			if (PlayerPrefs.GetInt ("prestigemenu_4.earth_lvl_" + PlayerPrefs.GetInt ("bongBarValue3")) == 0) {
				Analytics.CustomEvent("prestigemenu_4.earth_lvl_" + PlayerPrefs.GetInt ("bongBarValue3"));
				PlayerPrefs.SetInt ("prestigemenu_4.earth_lvl_" + PlayerPrefs.GetInt ("bongBarValue3"), 1);
			}
			// Refreshes territory labels after the timer change.
			commonlabelterritoryvalues ();

            bongMenu4Bool = false;
		}

		if (bongMenu5Bool) {
			int priceint = PlayerPrefs.GetInt ("totalbongs") - PlayerPrefs.GetInt ("bongPriceValue4");
			PlayerPrefs.SetInt ("totalbongs", priceint);
			bongTotalValueLabel.text = PlayerPrefs.GetInt ("totalbongs").ToString ();

			int priceint1 = PlayerPrefs.GetInt ("bongPriceValue4") + 5;
			PlayerPrefs.SetInt ("bongPriceValue4", priceint1);
			PrestigePrice [4].text = PlayerPrefs.GetInt ("bongPriceValue4").ToString ();

			int percentageint = PlayerPrefs.GetInt ("bongPercentageValue4") + 5;
			PlayerPrefs.SetInt ("bongPercentageValue4", percentageint);
			// Upgrades 5–7 display their percentage with a "- " prefix because it is applied as a
			// price reduction in the loops below.
			PrestigeLevelPercent [4].text = "- " + PlayerPrefs.GetInt ("bongPercentageValue4").ToString () + "%";

			PrestigeBar [4].gameObject.SetActive (false);
			PrestigeBar [4].gameObject.SetActive (true);

			PlayerPrefs.SetInt ("bongBarValue4", PlayerPrefs.GetInt ("bongBarValue4") + 1);
			PrestigeBar [4].transform.localScale = new Vector3 (35 * PlayerPrefs.GetInt ("bongBarValue4"), 1, 1);

			if (PlayerPrefs.GetInt ("prestigemenu_5.earth_lvl_" + PlayerPrefs.GetInt ("bongBarValue4")) == 0) {
				Analytics.CustomEvent("prestigemenu_5.earth_lvl_" + PlayerPrefs.GetInt ("bongBarValue4"));
				PlayerPrefs.SetInt ("prestigemenu_5.earth_lvl_" + PlayerPrefs.GetInt ("bongBarValue4"), 1);
			}

			// Recomputes all 29 territory prices from each territory's stored base price
			// "territoriesPriceBong"+i as (base - base*pct/100) * 2^level. Example: base 100, pct
			// 10, level 3 gives 1000, then 100, then 90, then 720. BigInteger division truncates,
			// and values are stored as strings because they can exceed int range. Parse throws if
			// a stored string is not numeric.
			for (int i = 0; i < 29; i++) {
				BigInteger One, Two, Three, Four;
				One = BigInteger.Multiply (BigInteger.Parse (PlayerPrefs.GetString ("territoriesPriceBong" + i)), BigInteger.Parse (PlayerPrefs.GetInt ("bongPercentageValue4").ToString ()));
				Two = BigInteger.Divide (One, BigInteger.Parse ("100"));
				Three = BigInteger.Parse (PlayerPrefs.GetString ("territoriesPriceBong" + i)) - Two;
				Four = Three * (BigInteger.Pow (BigInteger.Parse ("2"), int.Parse (PlayerPrefs.GetString ("territoriesLevel" + i))));
				PlayerPrefs.SetString ("territoriesPrice" + i, Four.ToString ());

				// Calculations turns the stored BigInteger string into the label text.
				territoriesPrice [i].text = Calculations (PlayerPrefs.GetString ("territoriesPrice" + i));//updates the prices to prestige values
			}

            // The flag is cleared only after all 29 prices are rewritten.
            bongMenu5Bool = false;
		}

		if (bongMenu6Bool) {
			int priceint = PlayerPrefs.GetInt ("totalbongs") - PlayerPrefs.GetInt ("bongPriceValue5");
			PlayerPrefs.SetInt ("totalbongs", priceint);
			bongTotalValueLabel.text = PlayerPrefs.GetInt ("totalbongs").ToString ();

			int priceint1 = PlayerPrefs.GetInt ("bongPriceValue5") + 5;
			PlayerPrefs.SetInt ("bongPriceValue5", priceint1);
			PrestigePrice [5].text = PlayerPrefs.GetInt ("bongPriceValue5").ToString ();

			int percentageint = PlayerPrefs.GetInt ("bongPercentageValue5") + 5;
			PlayerPrefs.SetInt ("bongPercentageValue5", percentageint);
			PrestigeLevelPercent [5].text = "- " + PlayerPrefs.GetInt ("bongPercentageValue5").ToString () + "%";

			PrestigeBar [5].gameObject.SetActive (false);
			PrestigeBar [5].gameObject.SetActive (true);

			PlayerPrefs.SetInt ("bongBarValue5", PlayerPrefs.GetInt ("bongBarValue5") + 1);
			PrestigeBar [5].transform.localScale = new Vector3 (35 * PlayerPrefs.GetInt ("bongBarValue5"), 1, 1);
			if (PlayerPrefs.GetInt ("prestigemenu_6.earth_lvl_" + PlayerPrefs.GetInt ("bongBarValue5")) == 0) {
				Analytics.CustomEvent("prestigemenu_6.earth_lvl_" + PlayerPrefs.GetInt ("bongBarValue5"));
				PlayerPrefs.SetInt ("prestigemenu_6.earth_lvl_" + PlayerPrefs.GetInt ("bongBarValue5"), 1);
			}
            // Refreshes reputation-related PlayerPrefs values once the new percentage for upgrade
            // 6 is saved.
            reputationPlayerperfs();
            bongMenu6Bool = false;
		}

		if (bongMenu7Bool) {
			int priceint = PlayerPrefs.GetInt ("totalbongs") - PlayerPrefs.GetInt ("bongPriceValue6");
			PlayerPrefs.SetInt ("totalbongs", priceint);
			bongTotalValueLabel.text = PlayerPrefs.GetInt ("totalbongs").ToString ();

			int priceint1 = PlayerPrefs.GetInt ("bongPriceValue6") + 5;
			PlayerPrefs.SetInt ("bongPriceValue6", priceint1);
			PrestigePrice [6].text = PlayerPrefs.GetInt ("bongPriceValue6").ToString ();

			int percentageint = PlayerPrefs.GetInt ("bongPercentageValue6") + 5;
			PlayerPrefs.SetInt ("bongPercentageValue6", percentageint);
			PrestigeLevelPercent [6].text = "- " + PlayerPrefs.GetInt ("bongPercentageValue6").ToString () + "%";

			PrestigeBar [6].gameObject.SetActive (false);
			PrestigeBar [6].gameObject.SetActive (true);

			PlayerPrefs.SetInt ("bongBarValue6", PlayerPrefs.GetInt ("bongBarValue6") + 1);
			PrestigeBar [6].transform.localScale = new Vector3 (35 * PlayerPrefs.GetInt ("bongBarValue6"), 1, 1);

			if (PlayerPrefs.GetInt ("prestigemenu_7.earth_lvl_" + PlayerPrefs.GetInt ("bongBarValue6")) == 0) {
				Analytics.CustomEvent("prestigemenu_7.earth_lvl_" + PlayerPrefs.GetInt ("bongBarValue6"));
				PlayerPrefs.SetInt ("prestigemenu_7.earth_lvl_" + PlayerPrefs.GetInt ("bongBarValue6"), 1);
			}

			// Same discount formula as upgrade 5, but using the operations base prices, levels and
			// labels with the upgrade 7 percentage.
			for (int i = 0; i < 29; i++) {
				BigInteger One, Two, Three, Four;
				One = BigInteger.Multiply (BigInteger.Parse (PlayerPrefs.GetString ("operationsPriceBong" + i)), BigInteger.Parse(PlayerPrefs.GetInt("bongPercentageValue6").ToString()));
				Two = BigInteger.Divide (One, BigInteger.Parse ("100"));
				Three = BigInteger.Parse (PlayerPrefs.GetString ("operationsPriceBong" + i)) - Two;
				Four = Three * (BigInteger.Pow (BigInteger.Parse ("2"), int.Parse (PlayerPrefs.GetString ("operationsLevel" + i))));
				PlayerPrefs.SetString ("operationsPrice" + i, Four.ToString ());

				OperationsPrice [i].text = Calculations (PlayerPrefs.GetString ("operationsPrice" + i));//updates the prices to prestige values
			}
            bongMenu7Bool = false;
		}
		// Runs whether or not any flag was set, so a Yes click with no selection just closes the
		// popup.
		bongmenupopup.SetActive (false);
	}

	/// <summary>
	/// Declining resets every flag so the next confirmation buys nothing unless a new selection
	/// sets one again. The balance and all prices are left unchanged.
	/// </summary>
	public void BongMenuNoClick(){
		bongMenu1Bool = false;
		bongMenu2Bool = false;
		bongMenu3Bool = false;
		bongMenu4Bool = false;
		bongMenu5Bool = false;
		bongMenu6Bool = false;
		bongMenu7Bool = false;
		bongmenupopup.SetActive (false);
	}

	public void reputationPlayerperfs(){
		string[] reputationPriceBong = {"400", "6280", "136000", "2720000", "54400000", "1080000000", "21600000000", "432000000000", "8640000000000", "172800000000000",
			"3450000000000000", "69000000000000000", "1380000000000000000", "27600000000000000000", "552000000000000000000", "11000000000000000000000", "220000000000000000000000",
			"4400000000000000000000000", "88000000000000000000000000", "1760000000000000000000000000", "35200000000000000000000000000", "704000000000000000000000000000",
			"36000000000000000000000000000000", "40000000000000000000000000000000", "80000000000000000000000000000000", "120000000000000000000000000000000",
			"160000000000000000000000000000000", "900000000000000000000000000000000", "18000000000000000000000000000000000"};
		string[] reputationClick = {"StudentClick", "JunkieClick", "LocalHippyClick", "InternClick", "RunnerClick", "ThrusterClick", "DeliveryBoyClick", "CandymanClick", "PusherClick", "BagmanClick",
			"SchwagDealerClick", "StreetCornerSalesmanClick", "EliteSalesmanClick", "FriendlyStrangerClick", "SmallTimeGrowerClick", "EliteGrowerClick", "HustlerClick", "EnterprenurClick",
			"VeteranClick", "WeedConnoisseurClick", "HighRollerClick", "ProfessionalClick", "MainstreamSellerClick", "DrugTraffickerClick", "DopePeddlerClick", "FullTimeSupplierClick",
			"KingpinClick", "DrugLordClick", "DrugBaronClick"};
		// Same discount as upgrades 5 and 7, on the sellers: base - base*pct/100, then the x2 and
		// x2.5 steps each seller's buy clicks have taken; a sold-out seller keeps its "-".
		for (int i = 0; i < 29; i++) {
			if (PlayerPrefs.GetString ("reputationPrice" + i) != "-") {
				BigInteger One, Two, Three;
				One = BigInteger.Multiply (BigInteger.Parse (reputationPriceBong [i]), BigInteger.Parse (PlayerPrefs.GetInt ("bongPercentageValue5").ToString ()));
				Two = BigInteger.Divide (One, BigInteger.Parse ("100"));
				Three = BigInteger.Parse (reputationPriceBong [i]) - Two;
				if (PlayerPrefs.GetInt (reputationClick [i]) >= 1) {
					Three = Three * 2;
				}
				if (PlayerPrefs.GetInt (reputationClick [i]) >= 2) {
					Three = BigInteger.Divide (BigInteger.Multiply (Three, BigInteger.Parse ("25")), BigInteger.Parse ("10"));
				}
				PlayerPrefs.SetString ("reputationPrice" + i, Three.ToString ());
			}
			reputationPrice [i].text = Calculations (PlayerPrefs.GetString ("reputationPrice" + i));
		}
	}
}
