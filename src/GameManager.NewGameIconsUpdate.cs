/*
 * Routes the home-screen "new game" icon taps and runs a per-call UI and timer sync pass. Each of
 * the 29 icon handlers reads that territory's stored level from PlayerPrefs. If the level is above
 * zero, the handler marks its newGamePopupBool slot, flags the CountDownTimer singleton, stores a
 * one-based ss_number and opens demo_Scene additively over a hidden mainPanel; otherwise it calls
 * that territory's own click method. GameUpdate rereads many PlayerPrefs keys on every call to
 * toggle UI objects. It also fires one-shot tutorial and FBI sequences and starts InvokeRepeating
 * timers, which bool fields on GameManager keep from being started twice.
 */
using System.Numerics;
using Prime31;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public partial class GameManager : MonoBehaviour
{
	/// <summary>
	/// Template for every NewGameIconNClick handler below. The key territoriesLevelN must already
	/// hold a decimal integer string, because BigInteger.Parse throws FormatException when the key
	/// is absent (GetString then returns an empty string) or not numeric.
	/// </summary>
	public void NewGameIcon0Click()
	{
		// A level of zero or below means the territory has not been started yet, so the else
		// branch runs instead of the popup path.
		if (BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel0")) > BigInteger.Parse("0"))
		{
			newGamePopupBool[0] = true;
			// Sets the CountDownTimer flag, the ss_number key and the popup slot before LoadScene.
			// SceneManager.LoadScene finishes on a later frame, so these values are already in
			// place when demo_Scene's objects start.
			CountDownTimer.instance.newGamePopupNoValue = true;
			// ss_number is the icon index plus one: icon 0 stores 1, icon 5 stores 6, icon 28
			// stores 29.
			PlayerPrefs.SetInt("ss_number", 1);
			// Additive mode keeps the current scene loaded under demo_Scene, which is why
			// mainPanel is only deactivated here, not unloaded.
			SceneManager.LoadScene("demo_Scene", LoadSceneMode.Additive);
			mainPanel.SetActive(false);
		}
		else
		{
			// Zero-level fallback: the territory's own click handler takes over and nothing here
			// touches newGamePopupBool or ss_number.
			MoscowRussiaClick();
		}
	}

	/// <summary>
	/// Same pattern as icon 0, using territoriesLevel1, slot 1 and ss_number 2.
	/// </summary>
	public void NewGameIcon1Click()
	{
		if (BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel1")) > BigInteger.Parse("0"))
		{
			newGamePopupBool[1] = true;
			CountDownTimer.instance.newGamePopupNoValue = true;
			PlayerPrefs.SetInt("ss_number", 2);
			SceneManager.LoadScene("demo_Scene", LoadSceneMode.Additive);
			mainPanel.SetActive(false);
		}
		else
		{
			SanJoseCostaRicaClick();
		}
	}

	public void NewGameIcon2Click()
	{
		if (BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel2")) > BigInteger.Parse("0"))
		{
			newGamePopupBool[2] = true;
			CountDownTimer.instance.newGamePopupNoValue = true;
			PlayerPrefs.SetInt("ss_number", 3);
			SceneManager.LoadScene("demo_Scene", LoadSceneMode.Additive);
			mainPanel.SetActive(false);
		}
		else
		{
			LondonUnitedKingdomClick();
		}
	}

	public void NewGameIcon3Click()
	{
		if (BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel3")) > BigInteger.Parse("0"))
		{
			newGamePopupBool[3] = true;
			CountDownTimer.instance.newGamePopupNoValue = true;
			PlayerPrefs.SetInt("ss_number", 4);
			SceneManager.LoadScene("demo_Scene", LoadSceneMode.Additive);
			mainPanel.SetActive(false);
		}
		else
		{
			HavanaCubaClick();
		}
	}

	public void NewGameIcon4Click()
	{
		if (BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel4")) > BigInteger.Parse("0"))
		{
			newGamePopupBool[4] = true;
			CountDownTimer.instance.newGamePopupNoValue = true;
			PlayerPrefs.SetInt("ss_number", 5);
			SceneManager.LoadScene("demo_Scene", LoadSceneMode.Additive);
			mainPanel.SetActive(false);
		}
		else
		{
			AthensGreeceClick();
		}
	}

	public void NewGameIcon5Click()
	{
		if (BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel5")) > BigInteger.Parse("0"))
		{
			newGamePopupBool[5] = true;
			CountDownTimer.instance.newGamePopupNoValue = true;
			PlayerPrefs.SetInt("ss_number", 6);
			SceneManager.LoadScene("demo_Scene", LoadSceneMode.Additive);
			mainPanel.SetActive(false);
		}
		else
		{
			TokyoJapanClick();
		}
	}

	public void NewGameIcon6Click()
	{
		if (BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel6")) > BigInteger.Parse("0"))
		{
			newGamePopupBool[6] = true;
			CountDownTimer.instance.newGamePopupNoValue = true;
			PlayerPrefs.SetInt("ss_number", 7);
			SceneManager.LoadScene("demo_Scene", LoadSceneMode.Additive);
			mainPanel.SetActive(false);
		}
		else
		{
			SanFranciscoUSAClick();
		}
	}

	public void NewGameIcon7Click()
	{
		if (BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel7")) > BigInteger.Parse("0"))
		{
			newGamePopupBool[7] = true;
			CountDownTimer.instance.newGamePopupNoValue = true;
			PlayerPrefs.SetInt("ss_number", 8);
			SceneManager.LoadScene("demo_Scene", LoadSceneMode.Additive);
			mainPanel.SetActive(false);
		}
		else
		{
			VancouverCanadaClick();
		}
	}

	public void NewGameIcon8Click()
	{
		if (BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel8")) > BigInteger.Parse("0"))
		{
			newGamePopupBool[8] = true;
			CountDownTimer.instance.newGamePopupNoValue = true;
			PlayerPrefs.SetInt("ss_number", 9);
			SceneManager.LoadScene("demo_Scene", LoadSceneMode.Additive);
			mainPanel.SetActive(false);
		}
		else
		{
			KingstonJamaicaClick();
		}
	}

	public void NewGameIcon9Click()
	{
		if (BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel9")) > BigInteger.Parse("0"))
		{
			newGamePopupBool[9] = true;
			CountDownTimer.instance.newGamePopupNoValue = true;
			PlayerPrefs.SetInt("ss_number", 10);
			SceneManager.LoadScene("demo_Scene", LoadSceneMode.Additive);
			mainPanel.SetActive(false);
		}
		else
		{
			DublinIrelandClick();
		}
	}

	/// <summary>
	/// From here the indices reach two digits, but the key is still built the same way, for example
	/// territoriesLevel10 with ss_number 11.
	/// </summary>
	public void NewGameIcon10Click()
	{
		if (BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel10")) > BigInteger.Parse("0"))
		{
			newGamePopupBool[10] = true;
			CountDownTimer.instance.newGamePopupNoValue = true;
			PlayerPrefs.SetInt("ss_number", 11);
			SceneManager.LoadScene("demo_Scene", LoadSceneMode.Additive);
			mainPanel.SetActive(false);
		}
		else
		{
			BronxNewYorkClick();
		}
	}

	public void NewGameIcon11Click()
	{
		if (BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel11")) > BigInteger.Parse("0"))
		{
			newGamePopupBool[11] = true;
			CountDownTimer.instance.newGamePopupNoValue = true;
			PlayerPrefs.SetInt("ss_number", 12);
			SceneManager.LoadScene("demo_Scene", LoadSceneMode.Additive);
			mainPanel.SetActive(false);
		}
		else
		{
			NewDelhiIndiaClick();
		}
	}

	public void NewGameIcon12Click()
	{
		if (BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel12")) > BigInteger.Parse("0"))
		{
			newGamePopupBool[12] = true;
			CountDownTimer.instance.newGamePopupNoValue = true;
			PlayerPrefs.SetInt("ss_number", 13);
			SceneManager.LoadScene("demo_Scene", LoadSceneMode.Additive);
			mainPanel.SetActive(false);
		}
		else
		{
			BerlinGermanyClick();
		}
	}

	public void NewGameIcon13Click()
	{
		if (BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel13")) > BigInteger.Parse("0"))
		{
			newGamePopupBool[13] = true;
			CountDownTimer.instance.newGamePopupNoValue = true;
			PlayerPrefs.SetInt("ss_number", 14);
			SceneManager.LoadScene("demo_Scene", LoadSceneMode.Additive);
			mainPanel.SetActive(false);
		}
		else
		{
			BaliIndonesiaClick();
		}
	}

	public void NewGameIcon14Click()
	{
		if (BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel14")) > BigInteger.Parse("0"))
		{
			newGamePopupBool[14] = true;
			CountDownTimer.instance.newGamePopupNoValue = true;
			PlayerPrefs.SetInt("ss_number", 15);
			SceneManager.LoadScene("demo_Scene", LoadSceneMode.Additive);
			mainPanel.SetActive(false);
		}
		else
		{
			ChristianiaDenmarkClick();
		}
	}

	public void NewGameIcon15Click()
	{
		if (BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel15")) > BigInteger.Parse("0"))
		{
			newGamePopupBool[15] = true;
			CountDownTimer.instance.newGamePopupNoValue = true;
			PlayerPrefs.SetInt("ss_number", 16);
			SceneManager.LoadScene("demo_Scene", LoadSceneMode.Additive);
			mainPanel.SetActive(false);
		}
		else
		{
			TarijaBoliviaClick();
		}
	}

	public void NewGameIcon16Click()
	{
		if (BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel16")) > BigInteger.Parse("0"))
		{
			newGamePopupBool[16] = true;
			CountDownTimer.instance.newGamePopupNoValue = true;
			PlayerPrefs.SetInt("ss_number", 17);
			SceneManager.LoadScene("demo_Scene", LoadSceneMode.Additive);
			mainPanel.SetActive(false);
		}
		else
		{
			HelsinkiFinlandClick();
		}
	}

	public void NewGameIcon17Click()
	{
		if (BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel17")) > BigInteger.Parse("0"))
		{
			newGamePopupBool[17] = true;
			CountDownTimer.instance.newGamePopupNoValue = true;
			PlayerPrefs.SetInt("ss_number", 18);
			SceneManager.LoadScene("demo_Scene", LoadSceneMode.Additive);
			mainPanel.SetActive(false);
		}
		else
		{
			DhakaBangladeshClick();
		}
	}

	public void NewGameIcon18Click()
	{
		if (BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel18")) > BigInteger.Parse("0"))
		{
			newGamePopupBool[18] = true;
			CountDownTimer.instance.newGamePopupNoValue = true;
			PlayerPrefs.SetInt("ss_number", 19);
			SceneManager.LoadScene("demo_Scene", LoadSceneMode.Additive);
			mainPanel.SetActive(false);
		}
		else
		{
			RomeItalyClick();
		}
	}

	public void NewGameIcon19Click()
	{
		if (BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel19")) > BigInteger.Parse("0"))
		{
			newGamePopupBool[19] = true;
			CountDownTimer.instance.newGamePopupNoValue = true;
			PlayerPrefs.SetInt("ss_number", 20);
			SceneManager.LoadScene("demo_Scene", LoadSceneMode.Additive);
			mainPanel.SetActive(false);
		}
		else
		{
			TijuanaMexicoClick();
		}
	}

	public void NewGameIcon20Click()
	{
		if (BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel20")) > BigInteger.Parse("0"))
		{
			newGamePopupBool[20] = true;
			CountDownTimer.instance.newGamePopupNoValue = true;
			PlayerPrefs.SetInt("ss_number", 21);
			SceneManager.LoadScene("demo_Scene", LoadSceneMode.Additive);
			mainPanel.SetActive(false);
		}
		else
		{
			KathmanduNepalClick();
		}
	}

	public void NewGameIcon21Click()
	{
		if (BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel21")) > BigInteger.Parse("0"))
		{
			newGamePopupBool[21] = true;
			CountDownTimer.instance.newGamePopupNoValue = true;
			PlayerPrefs.SetInt("ss_number", 22);
			SceneManager.LoadScene("demo_Scene", LoadSceneMode.Additive);
			mainPanel.SetActive(false);
		}
		else
		{
			KarachiPakistanClick();
		}
	}

	public void NewGameIcon22Click()
	{
		if (BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel22")) > BigInteger.Parse("0"))
		{
			newGamePopupBool[22] = true;
			CountDownTimer.instance.newGamePopupNoValue = true;
			PlayerPrefs.SetInt("ss_number", 23);
			SceneManager.LoadScene("demo_Scene", LoadSceneMode.Additive);
			mainPanel.SetActive(false);
		}
		else
		{
			GranadaSpainClick();
		}
	}

	public void NewGameIcon23Click()
	{
		if (BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel23")) > BigInteger.Parse("0"))
		{
			newGamePopupBool[23] = true;
			CountDownTimer.instance.newGamePopupNoValue = true;
			PlayerPrefs.SetInt("ss_number", 24);
			SceneManager.LoadScene("demo_Scene", LoadSceneMode.Additive);
			mainPanel.SetActive(false);
		}
		else
		{
			PhuketThailandClick();
		}
	}

	public void NewGameIcon24Click()
	{
		if (BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel24")) > BigInteger.Parse("0"))
		{
			newGamePopupBool[24] = true;
			CountDownTimer.instance.newGamePopupNoValue = true;
			PlayerPrefs.SetInt("ss_number", 25);
			SceneManager.LoadScene("demo_Scene", LoadSceneMode.Additive);
			mainPanel.SetActive(false);
		}
		else
		{
			CairoEgyptClick();
		}
	}

	public void NewGameIcon25Click()
	{
		if (BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel25")) > BigInteger.Parse("0"))
		{
			newGamePopupBool[25] = true;
			CountDownTimer.instance.newGamePopupNoValue = true;
			PlayerPrefs.SetInt("ss_number", 26);
			SceneManager.LoadScene("demo_Scene", LoadSceneMode.Additive);
			mainPanel.SetActive(false);
		}
		else
		{
			CavitePhillipinesClick();
		}
	}

	public void NewGameIcon26Click()
	{
		if (BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel26")) > BigInteger.Parse("0"))
		{
			newGamePopupBool[26] = true;
			CountDownTimer.instance.newGamePopupNoValue = true;
			PlayerPrefs.SetInt("ss_number", 27);
			SceneManager.LoadScene("demo_Scene", LoadSceneMode.Additive);
			mainPanel.SetActive(false);
		}
		else
		{
			CaracasVenezuelaClick();
		}
	}

	public void NewGameIcon27Click()
	{
		if (BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel27")) > BigInteger.Parse("0"))
		{
			newGamePopupBool[27] = true;
			CountDownTimer.instance.newGamePopupNoValue = true;
			PlayerPrefs.SetInt("ss_number", 28);
			SceneManager.LoadScene("demo_Scene", LoadSceneMode.Additive);
			mainPanel.SetActive(false);
		}
		else
		{
			TunisTunisiaClick();
		}
	}

	/// <summary>
	/// Last handler: slot 28 is the highest index written, so newGamePopupBool must hold at least
	/// 29 entries.
	/// </summary>
	public void NewGameIcon28Click()
	{
		if (BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel28")) > BigInteger.Parse("0"))
		{
			newGamePopupBool[28] = true;
			CountDownTimer.instance.newGamePopupNoValue = true;
			PlayerPrefs.SetInt("ss_number", 29);
			SceneManager.LoadScene("demo_Scene", LoadSceneMode.Additive);
			mainPanel.SetActive(false);
		}
		else
		{
			MogadishuSomaliaClick();
		}
	}

	/// <summary>
	/// Returns null when the ray from the mouse position through mycamera hits no collider.
	/// Physics.Raycast assigns the out parameter in both cases, so callers should test the return
	/// value before using hit.
	/// </summary>
	private GameObject ReturnClickedObject(out RaycastHit hit)
	{
		GameObject result = null;
		Ray ray = this.mycamera.ScreenPointToRay(Input.mousePosition);
		if (Physics.Raycast(ray.origin, ray.direction * 10f, out hit))
		{
			result = hit.collider.gameObject;
		}
		return result;
	}

	/// <summary>
	/// Does its work through PlayerPrefs reads and writes on every call, so a key written by any
	/// other code takes effect on the next call. The order of blocks matters only where they share
	/// a guard field, as noted below.
	/// </summary>
	private void GameUpdate()
	{
		// The magic ball icon is visible only while magicballshow and magicballshowadbuffer are
		// both 0 and magicbufferbool is false; any one of them hides it.
		if (PlayerPrefs.GetInt("magicballshow") == 0 && PlayerPrefs.GetInt("magicballshowadbuffer") == 0 && !this.magicbufferbool)
		{
			this.magicBallIcon.SetActive(true);
		}
		else
		{
			this.magicBallIcon.SetActive(false);
		}

		// calimGiftOnce limits this to a single activation: the first call that finds ClaimGift
		// inactive while the flag is true shows newTutorial3 and clears the flag.
		if (!ClaimGift.activeSelf && calimGiftOnce)
		{
			newTutorial3.SetActive(true);
			calimGiftOnce = false;
		}

		// && binds tighter than ||, so this reads as score above 10002 and (tutorialHand is 0, or
		// the popup was clicked while the hand is still active). Writing tutorialHand 1 and hiding
		// the hand makes both alternatives false on later calls. Example: a score of 10003 with
		// tutorialHand 0 passes once.
		if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > 10002L && (PlayerPrefs.GetInt("tutorialHand") == 0 || PlayerPrefs.GetInt("tutorialPopUpClick") == 1 && this.tutorialHand.activeSelf))
		{
			this.tutorialHand.SetActive(false);
			PlayerPrefs.SetInt("tutorialHand", 1);
			this.newTutorial4.SetActive(true);
		}
		// First of five identical FBI blocks, one per threshold key fbiride1 to fbiride5. Each
		// block fires once, because its fbiN flag is set to 1, and noFbiOnpurchase 1 blocks all
		// five. If FBIscore is 500 and fbiride1, fbiride2 and fbiride3 are 100, 400 and 900,
		// blocks 1 and 2 both run in the same call and block 3 waits.
		if (BigInteger.Parse(PlayerPrefs.GetString("FBIscore")) >= BigInteger.Parse(PlayerPrefs.GetString("fbiride1")) && PlayerPrefs.GetInt("fbi1") == 0 && PlayerPrefs.GetInt("noFbiOnpurchase") == 0)
		{
			this.fbi.SetActive(true);
			// Always resets to the first of the three FBI scenes and shows the wait popup,
			// whichever threshold was crossed.
			this.fbiScene1.SetActive(true);
			this.fbiScene2.SetActive(false);
			this.fbiScene3.SetActive(false);
			this.FBIwaitPopUp.SetActive(true);
			// Resets the first five card sprites, so fbicards needs at least five entries.
			for (int i = 0; i < 5; i++)
			{
				this.fbicards[i].spriteName = "single_card";
			}
			PlayerPrefs.SetInt("fbi1", 1);
			// trackfbi is set to 1 by every threshold block and is never cleared in this method.
			PlayerPrefs.SetInt("trackfbi", 1);
		}
		if (BigInteger.Parse(PlayerPrefs.GetString("FBIscore")) >= BigInteger.Parse(PlayerPrefs.GetString("fbiride2")) && PlayerPrefs.GetInt("fbi2") == 0 && PlayerPrefs.GetInt("noFbiOnpurchase") == 0)
		{
			this.fbi.SetActive(true);
			this.fbiScene1.SetActive(true);
			this.fbiScene2.SetActive(false);
			this.fbiScene3.SetActive(false);
			this.FBIwaitPopUp.SetActive(true);
			for (int j = 0; j < 5; j++)
			{
				this.fbicards[j].spriteName = "single_card";
			}
			PlayerPrefs.SetInt("fbi2", 1);
			PlayerPrefs.SetInt("trackfbi", 1);
		}
		if (BigInteger.Parse(PlayerPrefs.GetString("FBIscore")) >= BigInteger.Parse(PlayerPrefs.GetString("fbiride3")) && PlayerPrefs.GetInt("fbi3") == 0 && PlayerPrefs.GetInt("noFbiOnpurchase") == 0)
		{
			this.fbi.SetActive(true);
			this.fbiScene1.SetActive(true);
			this.fbiScene2.SetActive(false);
			this.fbiScene3.SetActive(false);
			this.FBIwaitPopUp.SetActive(true);
			for (int k = 0; k < 5; k++)
			{
				this.fbicards[k].spriteName = "single_card";
			}
			PlayerPrefs.SetInt("fbi3", 1);
			PlayerPrefs.SetInt("trackfbi", 1);
		}
		if (BigInteger.Parse(PlayerPrefs.GetString("FBIscore")) >= BigInteger.Parse(PlayerPrefs.GetString("fbiride4")) && PlayerPrefs.GetInt("fbi4") == 0 && PlayerPrefs.GetInt("noFbiOnpurchase") == 0)
		{
			this.fbi.SetActive(true);
			this.fbiScene1.SetActive(true);
			this.fbiScene2.SetActive(false);
			this.fbiScene3.SetActive(false);
			this.FBIwaitPopUp.SetActive(true);
			for (int l = 0; l < 5; l++)
			{
				this.fbicards[l].spriteName = "single_card";
			}
			PlayerPrefs.SetInt("fbi4", 1);
			PlayerPrefs.SetInt("trackfbi", 1);
		}
		if (BigInteger.Parse(PlayerPrefs.GetString("FBIscore")) >= BigInteger.Parse(PlayerPrefs.GetString("fbiride5")) && PlayerPrefs.GetInt("fbi5") == 0 && PlayerPrefs.GetInt("noFbiOnpurchase") == 0)
		{
			this.fbi.SetActive(true);
			this.fbiScene1.SetActive(true);
			this.fbiScene2.SetActive(false);
			this.fbiScene3.SetActive(false);
			this.FBIwaitPopUp.SetActive(true);
			for (int m = 0; m < 5; m++)
			{
				this.fbicards[m].spriteName = "single_card";
			}
			PlayerPrefs.SetInt("fbi5", 1);
			PlayerPrefs.SetInt("trackfbi", 1);
		}
		// autoClickerBool is shared with the next block. When autoclicker is 1, this block runs
		// first and sets it, so tapautoclickerauto will not also be started even if
		// autoclickerauto is 1.
		if (PlayerPrefs.GetInt("autoclicker") == 1 && !this.autoClickerBool)
		{
			// The bool guard is what keeps each call from stacking another one-second repeat of
			// the same method.
			base.InvokeRepeating("tapautoclicker", 1f, 1f);
			this.autoClickerBool = true;
		}
		if (PlayerPrefs.GetInt("autoclickerauto") == 1 && !this.autoClickerBool)
		{
			base.InvokeRepeating("tapautoclickerauto", 1f, 1f);
			this.autoClickerBool = true;
		}
		// ontimeonce is shared by this block and the next, so at most one AutoClickerLifeCommon
		// repeat, every 0.1 s, starts from these two. The timer limits differ: below 60 for
		// autoclicker and below 30 for autoclickerauto.
		if (this.tapautoclickertimer < 60 && PlayerPrefs.GetInt("autoclicker") == 1 && !this.ontimeonce)
		{
			base.InvokeRepeating("AutoClickerLifeCommon", 0.1f, 0.1f);
			this.ontimeonce = true;
		}
		if (this.tapautoclickertimerAuto < 30 && PlayerPrefs.GetInt("autoclickerauto") == 1 && !this.ontimeonce)
		{
			base.InvokeRepeating("AutoClickerLifeCommon", 0.1f, 0.1f);
			this.ontimeonce = true;
		}
		// These toggles only mirror the stored keys; they start nothing.
		if (PlayerPrefs.GetInt("autoclickerlifeonce") == 1)
		{
			this.autoClickLife.SetActive(true);
		}
		else
		{
			this.autoClickLife.SetActive(false);
		}
		if (PlayerPrefs.GetInt("autoclickerlifeon") == 1)
		{
			this.autoClickLifeOn.SetActive(true);
			this.autoClickLifeOff.SetActive(false);
		}
		else
		{
			this.autoClickLifeOn.SetActive(false);
			this.autoClickLifeOff.SetActive(true);
		}
		// Uses its own ontime guard. Its conditions require autoclicker and autoclickerauto to be
		// 0, while the two blocks above need one of them to be 1, so within a single call only one
		// side can start AutoClickerLifeCommon.
		if (PlayerPrefs.GetInt("autoclickerlifeonce") == 1 && PlayerPrefs.GetInt("autoclicker") == 0 && PlayerPrefs.GetInt("autoclickerauto") == 0 && PlayerPrefs.GetInt("autoclickerlifeon") == 1 && !this.ontime)
		{
			base.InvokeRepeating("AutoClickerLifeCommon", 0.1f, 0.1f);
			this.ontime = true;
		}
		// Checks seven prestige slots with keys bongBarValue0 to bongBarValue6, so
		// PrestigepriceObjects needs at least seven entries. A slot's price object stays visible
		// while its value is below 4: a value of 3 shows it and 4 hides it.
		for (int n = 0; n < 7; n++)
		{
			if (PlayerPrefs.GetInt("bongBarValue" + n) < 4)
			{
				this.PrestigepriceObjects[n].SetActive(true);
			}
			else
			{
				this.PrestigepriceObjects[n].SetActive(false);
			}
		}
		// The else branch hides only bongMenu and leaves bongActiveDeactive in whatever state it
		// already had.
		if (PlayerPrefs.GetInt("firstRestart") == 1)
		{
			this.bongMenu.SetActive(true);
			this.bongActiveDeactive.SetActive(true);
		}
		else
		{
			this.bongMenu.SetActive(false);
		}
		// Runs on every GameUpdate call, after the prestige and bong toggles and before the third
		// and fourth clicker checks.
		commonUpdateMissions();
		// The third clicker follows the same guard pattern as the first, with
		// autoClickerBoolthree.
		if (PlayerPrefs.GetInt("autoclickerthree") == 1 && !this.autoClickerBoolthree)
		{
			base.InvokeRepeating("tapautoclickerthree", 1f, 1f);
			this.autoClickerBoolthree = true;
		}
		// Input.GetMouseButtonDown is true only on the frame the button is pressed. So the 0.1 s
		// effect repeat starts on a tap, not merely because the timer is below 10, and
		// ontimeoncethree keeps it to one start.
		if (this.tapautoclickertimerthree < 10 && PlayerPrefs.GetInt("autoclickerthree") == 1 && !this.ontimeoncethree && Input.GetMouseButtonDown(0))
		{
			base.InvokeRepeating("commonclickereffectthree", 0.1f, 0.1f);
			this.ontimeoncethree = true;
		}
		if (PlayerPrefs.GetInt("autoclickerfour") == 1 && !this.autoClickerBoolfour)
		{
			base.InvokeRepeating("tapautoclickerfour", 1f, 1f);
			this.autoClickerBoolfour = true;
		}
		// Same as the third clicker, but the fourth clicker starts commonclickereffect, not a
		// fourth-specific method.
		if (this.tapautoclickertimerfour < 10 && PlayerPrefs.GetInt("autoclickerfour") == 1 && !this.ontimeoncefour && Input.GetMouseButtonDown(0))
		{
			base.InvokeRepeating("commonclickereffect", 0.1f, 0.1f);
			this.ontimeoncefour = true;
		}
		// Needs all four clicker keys at 0, the gift panel closed and gamelevel at least 2.
		// Writing missionIcon 1 right after the coroutine starts means later calls skip this
		// block.
		if (PlayerPrefs.GetInt("autoclicker") == 0 && PlayerPrefs.GetInt("autoclickerauto") == 0 && PlayerPrefs.GetInt("autoclickerthree") == 0 && PlayerPrefs.GetInt("autoclickerfour") == 0 && !this.ClaimGift.activeSelf && PlayerPrefs.GetInt("gamelevel") >= 2 && PlayerPrefs.GetInt("missionIcon") == 0)
		{
			base.StartCoroutine(this.missioniconfunction());
			PlayerPrefs.SetInt("missionIcon", 1);
		}
		// nobanner is consumed: after the banners are destroyed it is reset to false, so this runs
		// once each time the flag is raised. When facebookNoBannerBool is true, the AdViewTest
		// call is skipped, but AdMob.destroyBanner still runs.
		if (GoogleIABEventListener.nobanner)
		{
			if (!this.facebookNoBannerBool)
			{
				AdViewTest.instance.OnDestroy();
			}
			AdMob.destroyBanner();
			GoogleIABEventListener.nobanner = false;
		}
	}
}
