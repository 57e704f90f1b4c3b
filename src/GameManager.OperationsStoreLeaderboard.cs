/*
 * Opens and refreshes four screens of the game: the operations panel, the store, the settings view
 * inside the store panel, and the leaderboard. Each public entry point is guarded: it only acts
 * when every listed panel, pop-up and tutorial step is inactive, so one screen opens at a time.
 * The matching tab methods skip that guard and refresh the screen in place. Every value shown
 * comes from PlayerPrefs strings, formatted through Calculations. Opening operations can also show
 * an interstitial ad, through AdMob first and then an Audience Network ad, with a Unity Ads
 * placement as the last fallback.
 */
using System.Numerics;
using I2.Loc;
using UnityEngine;
using UnityEngine.UI;
using AudienceNetwork;
using Vector3 = UnityEngine.Vector3;

public partial class GameManager : MonoBehaviour
{

	/// <summary>
	/// Refreshes all 29 operation rows, sets the visible purchase offer and runs commonOperations.
	/// It bumps the menu click counter and may then try to show an interstitial, and it does all of
	/// this only when no other screen is open.
	/// </summary>
	public void OperationsClick()
	{
		// If any one of these objects is active, the method does nothing: no panel opens, no
		// counter changes and no ad is tried.
		if (!Reputation.activeSelf && !Territory.activeSelf && !Operations.activeSelf && !customization.activeSelf && !farm.activeSelf && !store.activeSelf && !ClaimGift.activeSelf && !fbi.activeSelf && !MagicBallPopUp.activeSelf && !inlinewebView.activeSelf && !autoclickerPopUp.activeSelf && !farmUnlockpopup.activeSelf && !fbiGreen.activeSelf && !fbiRed.activeSelf && !fbiclaimReward.activeSelf && !QuitApplication.activeSelf && !bongPrestiage.activeSelf && !presstigePopUP.activeSelf && !storePopUp.activeSelf && !resetgamepopUp.activeSelf && !leaderboard.activeSelf && !resetgameCheatdeathpopUp.activeSelf && !restartGameYesNoPopUp.activeSelf && !customizePopup.activeSelf && !noAdPopUpCust.activeSelf && !autoclickerPopUpAuto.activeSelf && !watchAdpopup.activeSelf && !noAdPopUp.activeSelf && !bongmenupopup.activeSelf && !storeNofificationIconPopup.activeSelf && !moreGamesPopup.activeSelf && !missionsPopup.activeSelf && !newTutorial1.activeSelf && !newTutorial2.activeSelf && !newTutorial3.activeSelf && !newTutorial4.activeSelf && !newTutorial5.activeSelf && !newTutorial6.activeSelf && !newTutorial7.activeSelf && !newTutorial8.activeSelf && !newTutorial9.activeSelf)
		{

			Operations.SetActive(true);
			// Exactly one of the three panel flags is true afterwards, which marks operations as
			// the current view.
			territoryBool = false; reputationBool = false; operationBool = true;
			// OperationsPrice, OperationsBenifit and OperationsLevel must each hold at least 29
			// elements, because index i runs from 0 to 28 and reads keys such as
			// "operationsPrice0" through "operationsPrice28".
			for (int i = 0; i < 29; i++)
			{
				// The price is stored as a number string and goes through Calculations before
				// display, so the label never shows the raw digits.
				OperationsPrice[i].text = Calculations(PlayerPrefs.GetString("operationsPrice" + i));

				// Even rows show a per-hour suffix picked by the current language, and odd rows
				// show " / CAP". For example, with English, row 4 gets "... / HR" and row 5 gets
				// "... / CAP". If the language matches none of the seven checked names, an even
				// row's benefit label keeps its previous text.
				if (i % 2 == 0)
				{
					if (LocalizationManager.CurrentLanguage == "English")
					{
						OperationsBenifit[i].text = Calculations(PlayerPrefs.GetString("operationsBenifit" + i)) + " / HR";
					}
					if (LocalizationManager.CurrentLanguage == "French")
					{
						OperationsBenifit[i].text = Calculations(PlayerPrefs.GetString("operationsBenifit" + i)) + " / heure";
					}
					if (LocalizationManager.CurrentLanguage == "Spanish")
					{
						OperationsBenifit[i].text = Calculations(PlayerPrefs.GetString("operationsBenifit" + i)) + " / hora";
					}
					if (LocalizationManager.CurrentLanguage == "Portuguese")
					{
						OperationsBenifit[i].text = Calculations(PlayerPrefs.GetString("operationsBenifit" + i)) + " / hora";
					}
					if (LocalizationManager.CurrentLanguage == "German")
					{
						OperationsBenifit[i].text = Calculations(PlayerPrefs.GetString("operationsBenifit" + i)) + " / HR";
					}
					if (LocalizationManager.CurrentLanguage == "Russian")
					{
						OperationsBenifit[i].text = Calculations(PlayerPrefs.GetString("operationsBenifit" + i)) + " / час";
					}
					if (LocalizationManager.CurrentLanguage == "Turkish")
					{
						OperationsBenifit[i].text = Calculations(PlayerPrefs.GetString("operationsBenifit" + i)) + " / saat";
					}
				}
				else
				{
					OperationsBenifit[i].text = Calculations(PlayerPrefs.GetString("operationsBenifit" + i)) + " / CAP";
				}
				// The level is shown exactly as stored, without formatting.
				OperationsLevel[i].text = PlayerPrefs.GetString("operationsLevel" + i);
			}
			// Unity reports systemMemorySize in megabytes. On devices with 1100 or less, neither
			// offer object is touched here.
			if (SystemInfo.systemMemorySize > 1100)
			{
				// A value of 1 shows the farm production offer and hides the autoclicker one. Any
				// other value does the reverse, so exactly one of the two ends up visible.
				if (PlayerPrefs.GetInt("autoclickerlifeonce") == 1)
				{
					farmproductioniap.SetActive(true);
					autoClickerForveriap.SetActive(false);
				}
				else
				{
					farmproductioniap.SetActive(false);
					autoClickerForveriap.SetActive(true);
				}
			}
			commonOperations();
			// Only this guarded entry counts menu clicks; OperationsTabClick does not.
			PlayerPrefs.SetInt("menuclickCount", PlayerPrefs.GetInt("menuclickCount") + 1);
			// Three conditions must all hold for an ad attempt: the tutorial is finished, no-ads
			// has not been bought, and adBufferTimer is above 120. The timer goes back to 0 only
			// when some ad is actually shown, so a failed attempt leaves it above 120 and the next
			// open tries again.
			if (PlayerPrefs.GetInt("didtutorialfinish") == 1 && PlayerPrefs.GetInt("purchasednoads") == 0 && adBufferTimer > 120)
			{
				// Readiness is checked right after the request. If AdMob has no ad ready at that
				// moment, control goes to the Audience Network path instead of waiting.
				Prime31.AdMob.requestInterstitial("ADMOB_ANDROID_INTERSTITIAL_ID", "ADMOB_IOS_INTERSTITIAL_ID");
				bool isAvailable = Prime31.AdMob.isInterstitialReady();
				if (isAvailable == true)
				{
					Prime31.AdMob.displayInterstitial();
					adBufferTimer = 0;
				}
				else
				{
					// The previous instance is disposed before the new one replaces it in the
					// field, so the field holds one live ad object at a time.
					if (this.interstitialAd != null) this.interstitialAd.Dispose();
					var interstitialAd = new InterstitialAd("FB_INTERSTITIAL_PLACEMENT_ID");
					this.interstitialAd = interstitialAd;
					// Registration and every handler are set before LoadAd at the end, so a load
					// result cannot arrive before its handler exists.
					interstitialAd.Register(gameObject);
					// When the ad loads, it is shown straight away and the ad timer restarts from
					// 0.
					interstitialAd.InterstitialAdDidLoad = delegate ()
					{
						Debug.Log("Interstitial ad loaded.");
						this.interstitialAd.Show();
						adBufferTimer = 0;
					};
					// On a load error, the fallback is the Unity Ads placement "dailygifts", shown
					// only if that placement is ready. Otherwise no ad is shown and the timer is
					// left as it was.
					interstitialAd.InterstitialAdDidFailWithError = delegate (string error)
					{
						Debug.Log("Interstitial ad failed to load with error: " + error);
						if (UnityEngine.Advertisements.
						Advertisement.IsReady("dailygifts"))
						{
							UnityEngine.Advertisements.ShowOptions options = new UnityEngine.Advertisements.ShowOptions();
							UnityEngine.Advertisements.Advertisement.Show("dailygifts", options);
							adBufferTimer = 0;
						}
					};
					// The impression and click handlers only write to the log; they change no game
					// state.
					interstitialAd.InterstitialAdWillLogImpression = delegate ()
					{
						Debug.Log("Interstitial ad logged impression.");
					};
					interstitialAd.InterstitialAdDidClick = delegate ()
					{
						Debug.Log("Interstitial ad clicked.");
					};
					// The result comes back later through the handlers above, so this method
					// returns before any Audience Network ad can appear.
					interstitialAd.LoadAd();
				}
			}
		}
	}

	/// <summary>
	/// Switches to operations from the Reputation or Territory tab while that view is already open,
	/// so it has no open-screen guard. It hides those two panels itself and does not bump
	/// "menuclickCount". The row refresh, offer toggle and ad attempt match OperationsClick.
	/// </summary>
	public void OperationsTabClick()
	{
		Operations.SetActive(true);
		Reputation.SetActive(false);
		Territory.SetActive(false);
		territoryBool = false; reputationBool = false; operationBool = true;
		// Reads the same 29 keys with the same suffix rules as the loop in OperationsClick, so the
		// two loops must stay in step.
		for (int i = 0; i < 29; i++)
		{
			OperationsPrice[i].text = Calculations(PlayerPrefs.GetString("operationsPrice" + i));

			if (i % 2 == 0)
			{
				if (LocalizationManager.CurrentLanguage == "English")
				{
					OperationsBenifit[i].text = Calculations(PlayerPrefs.GetString("operationsBenifit" + i)) + " / HR";
				}
				if (LocalizationManager.CurrentLanguage == "French")
				{
					OperationsBenifit[i].text = Calculations(PlayerPrefs.GetString("operationsBenifit" + i)) + " / heure";
				}
				if (LocalizationManager.CurrentLanguage == "Spanish")
				{
					OperationsBenifit[i].text = Calculations(PlayerPrefs.GetString("operationsBenifit" + i)) + " / hora";
				}
				if (LocalizationManager.CurrentLanguage == "Portuguese")
				{
					OperationsBenifit[i].text = Calculations(PlayerPrefs.GetString("operationsBenifit" + i)) + " / hora";
				}
				if (LocalizationManager.CurrentLanguage == "German")
				{
					OperationsBenifit[i].text = Calculations(PlayerPrefs.GetString("operationsBenifit" + i)) + " / HR";
				}
				if (LocalizationManager.CurrentLanguage == "Russian")
				{
					OperationsBenifit[i].text = Calculations(PlayerPrefs.GetString("operationsBenifit" + i)) + " / час";
				}
				if (LocalizationManager.CurrentLanguage == "Turkish")
				{
					OperationsBenifit[i].text = Calculations(PlayerPrefs.GetString("operationsBenifit" + i)) + " / saat";
				}
			}
			else
			{
				OperationsBenifit[i].text = Calculations(PlayerPrefs.GetString("operationsBenifit" + i)) + " / CAP";
			}
			OperationsLevel[i].text = PlayerPrefs.GetString("operationsLevel" + i);
		}
		if (SystemInfo.systemMemorySize > 1100)
		{
			if (PlayerPrefs.GetInt("autoclickerlifeonce") == 1)
			{
				farmproductioniap.SetActive(true);
				autoClickerForveriap.SetActive(false);
			}
			else
			{
				farmproductioniap.SetActive(false);
				autoClickerForveriap.SetActive(true);
			}
		}
		commonOperations();
		// Same ad gate as in OperationsClick; a shown ad resets the same shared adBufferTimer.
		if (PlayerPrefs.GetInt("didtutorialfinish") == 1 && PlayerPrefs.GetInt("purchasednoads") == 0 && adBufferTimer > 120)
		{
			Prime31.AdMob.requestInterstitial("ADMOB_ANDROID_INTERSTITIAL_ID", "ADMOB_IOS_INTERSTITIAL_ID");
			bool isAvailable = Prime31.AdMob.isInterstitialReady();
			if (isAvailable == true)
			{
				Prime31.AdMob.displayInterstitial();
				adBufferTimer = 0;
			}
			else
			{
				if (this.interstitialAd != null) this.interstitialAd.Dispose();
				var interstitialAd = new InterstitialAd("FB_INTERSTITIAL_PLACEMENT_ID");
				this.interstitialAd = interstitialAd;
				interstitialAd.Register(gameObject);
				interstitialAd.InterstitialAdDidLoad = delegate ()
				{
					Debug.Log("Interstitial ad loaded.");
					this.interstitialAd.Show();
					adBufferTimer = 0;
				};
				interstitialAd.InterstitialAdDidFailWithError = delegate (string error)
				{
					Debug.Log("Interstitial ad failed to load with error: " + error);
					if (UnityEngine.Advertisements.
					Advertisement.IsReady("dailygifts"))
					{
						UnityEngine.Advertisements.ShowOptions options = new UnityEngine.Advertisements.ShowOptions();
						UnityEngine.Advertisements.Advertisement.Show("dailygifts", options);
						adBufferTimer = 0;
					}
				};
				interstitialAd.InterstitialAdWillLogImpression = delegate ()
				{
					Debug.Log("Interstitial ad logged impression.");
				};
				interstitialAd.InterstitialAdDidClick = delegate ()
				{
					Debug.Log("Interstitial ad clicked.");
				};
				interstitialAd.LoadAd();
			}
		}
	}

	/// <summary>
	/// Only hides the panel; territoryBool, reputationBool and operationBool keep their values.
	/// </summary>
	public void OperationsClose()
	{
		Operations.SetActive(false);
	}

	/// <summary>
	/// Opens the store on the coins list after the guard passes. It sets the watch-ad button, the
	/// low-memory layout, the boost labels for the current score tier, at most one pending
	/// notification pop-up, and the panel title.
	/// </summary>
	public void StoreClick()
	{
		if (!Reputation.activeSelf && !Territory.activeSelf && !Operations.activeSelf && !customization.activeSelf && !farm.activeSelf && !store.activeSelf && !ClaimGift.activeSelf && !fbi.activeSelf && !MagicBallPopUp.activeSelf && !inlinewebView.activeSelf && !autoclickerPopUp.activeSelf && !farmUnlockpopup.activeSelf && !fbiGreen.activeSelf && !fbiRed.activeSelf && !fbiclaimReward.activeSelf && !QuitApplication.activeSelf && !bongPrestiage.activeSelf && !presstigePopUP.activeSelf && !storePopUp.activeSelf && !resetgamepopUp.activeSelf && !leaderboard.activeSelf && !resetgameCheatdeathpopUp.activeSelf && !restartGameYesNoPopUp.activeSelf && !customizePopup.activeSelf && !noAdPopUpCust.activeSelf && !autoclickerPopUpAuto.activeSelf && !watchAdpopup.activeSelf && !noAdPopUp.activeSelf && !bongmenupopup.activeSelf && !storeNofificationIconPopup.activeSelf && !moreGamesPopup.activeSelf && !missionsPopup.activeSelf && !newTutorial1.activeSelf && !newTutorial2.activeSelf && !newTutorial3.activeSelf && !newTutorial4.activeSelf && !newTutorial5.activeSelf && !newTutorial6.activeSelf && !newTutorial7.activeSelf && !newTutorial8.activeSelf && !newTutorial9.activeSelf)
		{

			store.SetActive(true);
			storeCoinsScroll.SetActive(true);
			settingScroll.SetActive(false);
			// The active watch-ad button shows only when both prefs are 0 and magicbufferbool is
			// false; in every other case the inactive variant is shown.
			if (PlayerPrefs.GetInt("magicballshow") == 0 && PlayerPrefs.GetInt("magicballshowadbuffer") == 0 && magicbufferbool == false)
			{
				storeWatchAdActive.SetActive(true);
				storeWatchAdActiveDeactive.SetActive(false);

			}
			else
			{
				storeWatchAdActive.SetActive(false);
				storeWatchAdActiveDeactive.SetActive(true);
			}
			// On devices under 1900 MB, the first two store items are hidden and items 2 to 6 move
			// up to fixed positions 140 units apart, from -700 down to -1260. storeItemsupdate
			// must hold at least 7 entries.
			if (SystemInfo.systemMemorySize < 1900)
			{
				storeItemsupdate[0].SetActive(false);
				storeItemsupdate[1].SetActive(false);
				storeItemsupdate[2].transform.localPosition = new Vector3(0, -700, 0);
				storeItemsupdate[3].transform.localPosition = new Vector3(0, -840, 0);
				storeItemsupdate[4].transform.localPosition = new Vector3(0, -980, 0);
				storeItemsupdate[5].transform.localPosition = new Vector3(0, -1120, 0);
				storeItemsupdate[6].transform.localPosition = new Vector3(0, -1260, 0);
			}
			// Boost labels come from five score tiers: 0 to 2e10, up to 2e16, up to 2e22, up to
			// 2e28, and above. The upper bounds are inclusive, so exactly 20000000000 gets "2M"
			// and 20000000001 gets "200B". A negative score matches no tier and leaves the labels
			// unchanged, and a "gamescore" that is not an integer makes BigInteger.Parse throw.
			if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("0") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("20000000000"))
			{

				storeCashBoost.text = "2M";
				storeExtraBoost.text = "6M";
				storeCrazyBoost.text = "1B";
				storeSuperCrazyBoost.text = "10B";

			}
			else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("20000000000") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("20000000000000000"))
			{

				storeCashBoost.text = "200B";
				storeExtraBoost.text = "600B";
				storeCrazyBoost.text = "1aa";
				storeSuperCrazyBoost.text = "10aa";

			}
			else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("20000000000000000") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("20000000000000000000000"))
			{

				storeCashBoost.text = "200aa";
				storeExtraBoost.text = "600aa";
				storeCrazyBoost.text = "100ab";
				storeSuperCrazyBoost.text = "1ad";

			}
			else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("20000000000000000000000") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("20000000000000000000000000000"))
			{

				storeCashBoost.text = "200ac";
				storeExtraBoost.text = "600ac";
				storeCrazyBoost.text = "100ad";
				storeSuperCrazyBoost.text = "1ae";

			}
			else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("20000000000000000000000000000"))
			{

				storeCashBoost.text = "200ae";
				storeExtraBoost.text = "600ae";
				storeCrazyBoost.text = "100af";
				storeSuperCrazyBoost.text = "1ag";

			}
			// The flags are checked from "firsttime7" down to "firsttime1" with else-if, so at
			// most one notification shows per open. For example, if "firsttime5" and "firsttime3"
			// are both 1, only 5 is handled now and 3 waits for the next open. Setting a flag to 2
			// keeps it from firing again.
			if (PlayerPrefs.GetInt("firsttime7") == 1)
			{
				storeNofificationIcon.SetActive(false);
				// This pop-up is one of the objects in the open-screen guard, so other guarded
				// buttons stay blocked until storeNofificationIconPopupClose hides it.
				storeNofificationIconPopup.SetActive(true);
				PlayerPrefs.SetInt("firsttime7", 2);
			}
			else if (PlayerPrefs.GetInt("firsttime6") == 1)
			{
				storeNofificationIcon.SetActive(false);
				storeNofificationIconPopup.SetActive(true);
				PlayerPrefs.SetInt("firsttime6", 2);
			}
			else if (PlayerPrefs.GetInt("firsttime5") == 1)
			{
				storeNofificationIcon.SetActive(false);
				storeNofificationIconPopup.SetActive(true);
				PlayerPrefs.SetInt("firsttime5", 2);
			}
			else if (PlayerPrefs.GetInt("firsttime4") == 1)
			{
				storeNofificationIcon.SetActive(false);
				storeNofificationIconPopup.SetActive(true);
				PlayerPrefs.SetInt("firsttime4", 2);
			}
			else if (PlayerPrefs.GetInt("firsttime3") == 1)
			{
				storeNofificationIcon.SetActive(false);
				storeNofificationIconPopup.SetActive(true);
				PlayerPrefs.SetInt("firsttime3", 2);
			}
			else if (PlayerPrefs.GetInt("firsttime2") == 1)
			{
				storeNofificationIcon.SetActive(false);
				storeNofificationIconPopup.SetActive(true);
				PlayerPrefs.SetInt("firsttime2", 2);
			}
			else if (PlayerPrefs.GetInt("firsttime1") == 1)
			{
				storeNofificationIcon.SetActive(false);
				storeNofificationIconPopup.SetActive(true);
				PlayerPrefs.SetInt("firsttime1", 2);
			}

			// RankingClick changes this same label to the settings term, so every store entry sets
			// the store term back.
			storeSettingLabel.gameObject.GetComponent<Localize>().Term = "Store  Settings/store";
		}
	}

	public void storeNofificationIconPopupClose()
	{
		storeNofificationIconPopup.SetActive(false);
	}
	/// <summary>
	/// Refreshes the coins view inside an already open store without the guard. It does not
	/// activate the store object or check the notification flags. StorePopUPClick activates the
	/// store before calling it.
	/// </summary>
	public void StoreTabClick()
	{
		storeCoinsScroll.SetActive(true);
		settingScroll.SetActive(false);
		if (PlayerPrefs.GetInt("magicballshow") == 0 && PlayerPrefs.GetInt("magicballshowadbuffer") == 0 && magicbufferbool == false)
		{
			storeWatchAdActive.SetActive(true);
			storeWatchAdActiveDeactive.SetActive(false);

		}
		else
		{
			storeWatchAdActive.SetActive(false);
			storeWatchAdActiveDeactive.SetActive(true);
		}
		if (SystemInfo.systemMemorySize < 1900)
		{
			storeItemsupdate[0].SetActive(false);
			storeItemsupdate[1].SetActive(false);
			storeItemsupdate[2].transform.localPosition = new Vector3(0, -700, 0);
			storeItemsupdate[3].transform.localPosition = new Vector3(0, -840, 0);
			storeItemsupdate[4].transform.localPosition = new Vector3(0, -980, 0);
			storeItemsupdate[5].transform.localPosition = new Vector3(0, -1120, 0);
			storeItemsupdate[6].transform.localPosition = new Vector3(0, -1260, 0);
		}
		// Same five score tiers and labels as in StoreClick; the two must change together.
		if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("0") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("20000000000"))
		{

			storeCashBoost.text = "2M";
			storeExtraBoost.text = "6M";
			storeCrazyBoost.text = "1B";
			storeSuperCrazyBoost.text = "10B";

		}
		else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("20000000000") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("20000000000000000"))
		{

			storeCashBoost.text = "200B";
			storeExtraBoost.text = "600B";
			storeCrazyBoost.text = "1aa";
			storeSuperCrazyBoost.text = "10aa";

		}
		else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("20000000000000000") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("20000000000000000000000"))
		{

			storeCashBoost.text = "200aa";
			storeExtraBoost.text = "600aa";
			storeCrazyBoost.text = "100ab";
			storeSuperCrazyBoost.text = "1ad";

		}
		else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("20000000000000000000000") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("20000000000000000000000000000"))
		{

			storeCashBoost.text = "200ac";
			storeExtraBoost.text = "600ac";
			storeCrazyBoost.text = "100ad";
			storeSuperCrazyBoost.text = "1ae";

		}
		else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("20000000000000000000000000000"))
		{

			storeCashBoost.text = "200ae";
			storeExtraBoost.text = "600ae";
			storeCrazyBoost.text = "100af";
			storeSuperCrazyBoost.text = "1ag";

		}
		storeSettingLabel.gameObject.GetComponent<Localize>().Term = "Store  Settings/store";
	}

	/// <summary>
	/// Shows the coins list and hides settings without refreshing any labels.
	/// </summary>
	public void StoreSubCoinsClick()
	{
		storeCoinsScroll.SetActive(true);
		settingScroll.SetActive(false);
	}

	/// <summary>
	/// Opens the store after the same guard, with both the coins list and the settings list hidden.
	/// Unlike StoreClick, it does no price or notification refresh.
	/// </summary>
	public void GemsClick()
	{
		if (!Reputation.activeSelf && !Territory.activeSelf && !Operations.activeSelf && !customization.activeSelf && !farm.activeSelf && !store.activeSelf && !ClaimGift.activeSelf && !fbi.activeSelf && !MagicBallPopUp.activeSelf && !inlinewebView.activeSelf && !autoclickerPopUp.activeSelf && !farmUnlockpopup.activeSelf && !fbiGreen.activeSelf && !fbiRed.activeSelf && !fbiclaimReward.activeSelf && !QuitApplication.activeSelf && !bongPrestiage.activeSelf && !presstigePopUP.activeSelf && !storePopUp.activeSelf && !resetgamepopUp.activeSelf && !leaderboard.activeSelf && !resetgameCheatdeathpopUp.activeSelf && !restartGameYesNoPopUp.activeSelf && !customizePopup.activeSelf && !noAdPopUpCust.activeSelf && !autoclickerPopUpAuto.activeSelf && !watchAdpopup.activeSelf && !noAdPopUp.activeSelf && !bongmenupopup.activeSelf && !storeNofificationIconPopup.activeSelf && !moreGamesPopup.activeSelf && !missionsPopup.activeSelf && !newTutorial1.activeSelf && !newTutorial2.activeSelf && !newTutorial3.activeSelf && !newTutorial4.activeSelf && !newTutorial5.activeSelf && !newTutorial6.activeSelf && !newTutorial7.activeSelf && !newTutorial8.activeSelf && !newTutorial9.activeSelf)
		{

			store.SetActive(true);
			storeCoinsScroll.SetActive(false);
			settingScroll.SetActive(false);
			storeSettingLabel.gameObject.GetComponent<Localize>().Term = "Store  Settings/store";
		}
	}

	public void StoreSubGemsClick()
	{
		storeCoinsScroll.SetActive(false);
		settingScroll.SetActive(false);
	}

	public void StoreClose()
	{
		store.SetActive(false);
	}

	/// <summary>
	/// Opens the store on its coins list from the store pop-up without the guard. Store is
	/// activated first so the StoreTabClick refresh applies to a visible panel. Then the pop-up and
	/// the other panels are hidden.
	/// </summary>
	public void StorePopUPClick()
	{
		store.SetActive(true);
		StoreTabClick();
		storePopUp.SetActive(false);
		Reputation.SetActive(false);
		Operations.SetActive(false);
		Territory.SetActive(false);
		StoreSubCoinsClick();
		missionsPopup.SetActive(false);
		storeSettingLabel.gameObject.GetComponent<Localize>().Term = "Store  Settings/store";
	}

	public void StorePopUPClose()
	{
		storePopUp.SetActive(false);
	}

	/// <summary>
	/// Opens the settings list inside the store panel. After the guard, it closes each other
	/// screen, re-activates the store object that StoreClose just hid, switches to the settings
	/// scroll, syncs the sound and music toggles from prefs, and sets the panel title to the
	/// settings term.
	/// </summary>
	public void RankingClick()
	{
		if (!Reputation.activeSelf && !Territory.activeSelf && !Operations.activeSelf && !customization.activeSelf && !farm.activeSelf && !store.activeSelf && !ClaimGift.activeSelf && !fbi.activeSelf && !MagicBallPopUp.activeSelf && !inlinewebView.activeSelf && !autoclickerPopUp.activeSelf && !farmUnlockpopup.activeSelf && !fbiGreen.activeSelf && !fbiRed.activeSelf && !fbiclaimReward.activeSelf && !QuitApplication.activeSelf && !bongPrestiage.activeSelf && !presstigePopUP.activeSelf && !storePopUp.activeSelf && !resetgamepopUp.activeSelf && !leaderboard.activeSelf && !resetgameCheatdeathpopUp.activeSelf && !restartGameYesNoPopUp.activeSelf && !customizePopup.activeSelf && !noAdPopUpCust.activeSelf && !autoclickerPopUpAuto.activeSelf && !watchAdpopup.activeSelf && !noAdPopUp.activeSelf && !bongmenupopup.activeSelf && !storeNofificationIconPopup.activeSelf && !moreGamesPopup.activeSelf && !missionsPopup.activeSelf && !newTutorial1.activeSelf && !newTutorial2.activeSelf && !newTutorial3.activeSelf && !newTutorial4.activeSelf && !newTutorial5.activeSelf && !newTutorial6.activeSelf && !newTutorial7.activeSelf && !newTutorial8.activeSelf && !newTutorial9.activeSelf)
		{
			MagicBallVideoClose();
			leaderboardClose();
			PersitageClose();
			missionsClose();
			presstigePopUPClose();
			TeritoryClose();
			ReputationClose();
			OperationsClose();
			FarmClose();
			CustomizeClose();
			StoreClose();
			store.SetActive(true);
			storeCoinsScroll.SetActive(false);
			settingScroll.SetActive(true);

			// Only the values 0 and 1 are handled. Any other stored value leaves both sound
			// toggles, and likewise both music toggles, in their previous state.
			if (PlayerPrefs.GetInt("sound") == 0)
			{
				Soundon.SetActive(false);
				Soundoff.SetActive(true);
			}
			else if (PlayerPrefs.GetInt("sound") == 1)
			{
				Soundon.SetActive(true);
				Soundoff.SetActive(false);
			}
			if (PlayerPrefs.GetInt("music") == 0)
			{
				Musicon.SetActive(false);
				Musicoff.SetActive(true);
			}
			else if (PlayerPrefs.GetInt("music") == 1)
			{
				Musicon.SetActive(true);
				Musicoff.SetActive(false);
			}

			commonSettings();
			storeSettingLabel.gameObject.GetComponent<Localize>().Term = "Store  Settings/settings";
		}
	}

	/// <summary>
	/// The unguarded twin of RankingClick, used to switch to settings while the store panel is
	/// already showing; it runs the same closes, toggles and label change.
	/// </summary>
	public void RankingTabClick()
	{
		MagicBallVideoClose();
		leaderboardClose();
		PersitageClose();
		missionsClose();
		presstigePopUPClose();
		TeritoryClose();
		ReputationClose();
		OperationsClose();
		FarmClose();
		CustomizeClose();
		StoreClose();
		store.SetActive(true);
		storeCoinsScroll.SetActive(false);
		settingScroll.SetActive(true);
		commonSettings();
		if (PlayerPrefs.GetInt("sound") == 0)
		{
			Soundon.SetActive(false);
			Soundoff.SetActive(true);
		}
		else if (PlayerPrefs.GetInt("sound") == 1)
		{
			Soundon.SetActive(true);
			Soundoff.SetActive(false);
		}
		if (PlayerPrefs.GetInt("music") == 0)
		{
			Musicon.SetActive(false);
			Musicoff.SetActive(true);
		}
		else if (PlayerPrefs.GetInt("music") == 1)
		{
			Musicon.SetActive(true);
			Musicoff.SetActive(false);
		}
		storeSettingLabel.gameObject.GetComponent<Localize>().Term = "Store  Settings/settings";
	}

	/// <summary>
	/// Activates every entry of settingsScrollItems; an empty array does nothing.
	/// </summary>
	public void commonSettings()
	{
		for (int i = 0; i < settingsScrollItems.Length; i++)
		{
			settingsScrollItems[i].SetActive(true);
		}
	}
	/// <summary>
	/// Opens the leaderboard on its offline list after the guard. It shows the player's formatted
	/// score, runs leaderBoardCalculation and logs the "leaderboard.earth" analytics event.
	/// </summary>
	public void leaderboardClick()
	{
		if (!Reputation.activeSelf && !Territory.activeSelf && !Operations.activeSelf && !customization.activeSelf && !farm.activeSelf && !store.activeSelf && !ClaimGift.activeSelf && !fbi.activeSelf && !MagicBallPopUp.activeSelf && !inlinewebView.activeSelf && !autoclickerPopUp.activeSelf && !farmUnlockpopup.activeSelf && !fbiGreen.activeSelf && !fbiRed.activeSelf && !fbiclaimReward.activeSelf && !QuitApplication.activeSelf && !bongPrestiage.activeSelf && !presstigePopUP.activeSelf && !storePopUp.activeSelf && !resetgamepopUp.activeSelf && !leaderboard.activeSelf && !resetgameCheatdeathpopUp.activeSelf && !restartGameYesNoPopUp.activeSelf && !customizePopup.activeSelf && !noAdPopUpCust.activeSelf && !autoclickerPopUpAuto.activeSelf && !watchAdpopup.activeSelf && !noAdPopUp.activeSelf && !bongmenupopup.activeSelf && !storeNofificationIconPopup.activeSelf && !moreGamesPopup.activeSelf && !missionsPopup.activeSelf && !newTutorial1.activeSelf && !newTutorial2.activeSelf && !newTutorial3.activeSelf && !newTutorial4.activeSelf && !newTutorial5.activeSelf && !newTutorial6.activeSelf && !newTutorial7.activeSelf && !newTutorial8.activeSelf && !newTutorial9.activeSelf)
		{

			leaderboard.SetActive(true);
			leaderboardScrollOffline.SetActive(true);
			leaderboardOfflineUp.SetActive(true);
			leaderboardOfflineDown.SetActive(false);
			leaderBoardPlayerScore.text = Calculations(PlayerPrefs.GetString("gamescore"));
			leaderBoardCalculation();
			UnityEngine.Analytics.Analytics.CustomEvent("leaderboard.earth");
			// The index is fixed at 60, so LeaderBoardObjects must hold at least 61 entries.
			// Centering is switched on only after leaderBoardCalculation has run.
			LeaderBoardObjects[60].transform.GetComponent<UICenterOnChild>().enabled = true;
		}
	}
	/// <summary>
	/// Refreshes the offline list, score label and centering in place without the guard, and sends
	/// no analytics event.
	/// </summary>
	public void leaderboardOfflineClick()
	{

		leaderboardScrollOffline.SetActive(true);
		leaderboardOfflineUp.SetActive(true);
		leaderboardOfflineDown.SetActive(false);
		leaderBoardPlayerScore.text = Calculations(PlayerPrefs.GetString("gamescore"));
		leaderBoardCalculation();
		LeaderBoardObjects[60].transform.GetComponent<UICenterOnChild>().enabled = true;
	}

	/// <summary>
	/// Only hides the panel; the scroll and arrow objects keep their state for the next open.
	/// </summary>
	public void leaderboardClose()
	{
		leaderboard.SetActive(false);
	}


}
