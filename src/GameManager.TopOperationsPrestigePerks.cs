using System.Numerics;
using System.Text;
using I2.Loc;
using Prime31;
using UnityEngine;
using Vector3 = UnityEngine.Vector3;
using UnityEngine.UI;
using UnityEngine.Analytics;
using UnityEngine.Advertisements;
#if UNITY_EDITOR
using UnityEditor;
#endif
using UnityEngine.SceneManagement;

public partial class GameManager : MonoBehaviour
{
	#region NationalConglomerate

	public void NationalConglomerateJ1Click()
	{               
		#region planetearth

		if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("operationsPrice26")))
		{

			commonCashMission();

			BigInteger gam = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("operationsPrice26"));
			PlayerPrefs.SetString("gamescore", gam.ToString());
			if (PlayerPrefs.GetString("gamescore").Length <= 6)
			{
				gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
			}
			else
			{
				gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
			}
			BigInteger levelin = BigInteger.Parse(PlayerPrefs.GetString("operationsLevel26")) + BigInteger.Parse("1");
			PlayerPrefs.SetString("operationsLevel26", levelin.ToString());
			OperationsLevel[26].text = PlayerPrefs.GetString("operationsLevel26");

			#region missions27

			if (PlayerPrefs.GetInt("completedmission26") == 1 && BigInteger.Parse(PlayerPrefs.GetString("operationsLevel26")) >= PlayerPrefs.GetInt("missiontocomplete273") && PlayerPrefs.GetInt("completed80") == 0 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
			{
				PlayerPrefs.SetInt("completedmission27task3", 1);
				missionPopup.SetActive(true);
				missionPopupLabel.GetComponent<Localize>().Term = "Mission/mission27task3";
				StartCoroutine(missionPopupClose(3f));
				PlayerPrefs.SetInt("completed80", 1);
			}

			#endregion
			if (PlayerPrefs.GetInt("O27.earth.lvl_" + PlayerPrefs.GetString("operationsLevel26")) == 0)
			{
				Analytics.CustomEvent("O27.earth.lvl_" + PlayerPrefs.GetString("operationsLevel26"));
				PlayerPrefs.SetInt("O27.earth.lvl_" + PlayerPrefs.GetString("operationsLevel26"), 1);

			}
			if (PlayerPrefs.GetInt("prestigelevel") <= 1 && int.Parse(PlayerPrefs.GetString("operationsLevel26"))<=3)
			{
				FlurryAnalytics.logEvent("operations27_" + PlayerPrefs.GetString("operationsLevel26"));
			}
			BigInteger totalhrs = BigInteger.Parse(PlayerPrefs.GetString("totalhrs")) + BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit26"));
			PlayerPrefs.SetString("totalhrs", totalhrs.ToString());
			commonlabeloperationvalues();
			BigInteger gameScore = BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit26")) + BigInteger.Parse("200000000000000000000000");
			PlayerPrefs.SetString("operationsBenifit26", gameScore.ToString());
			if (LocalizationManager.CurrentLanguage == "English")
			{
				OperationsBenifit[26].text = Calculations(PlayerPrefs.GetString("operationsBenifit26")) + " / HR";
			}
			if (LocalizationManager.CurrentLanguage == "French")
			{
				OperationsBenifit[26].text = Calculations(PlayerPrefs.GetString("operationsBenifit26")) + " / heure";
			}
			if (LocalizationManager.CurrentLanguage == "Spanish")
			{
				OperationsBenifit[26].text = Calculations(PlayerPrefs.GetString("operationsBenifit26")) + " / hora";
			}
			if (LocalizationManager.CurrentLanguage == "Portuguese")
			{
				OperationsBenifit[26].text = Calculations(PlayerPrefs.GetString("operationsBenifit26")) + " / hora";
			}
			if (LocalizationManager.CurrentLanguage == "German")
			{
				OperationsBenifit[26].text = Calculations(PlayerPrefs.GetString("operationsBenifit26")) + " / HR";
			}
			if (LocalizationManager.CurrentLanguage == "Russian")
			{
				OperationsBenifit[26].text = Calculations(PlayerPrefs.GetString("operationsBenifit26")) + " / час";
			}
			if (LocalizationManager.CurrentLanguage == "Turkish")
			{
				OperationsBenifit[26].text = Calculations(PlayerPrefs.GetString("operationsBenifit26")) + " / saat";
			}
			BigInteger opcefrate = BigInteger.Parse(PlayerPrefs.GetString("operationsPrice26")) * BigInteger.Parse("2");
			PlayerPrefs.SetString("operationsPrice26", opcefrate.ToString());
			OperationsPrice[26].text = Calculations(PlayerPrefs.GetString("operationsPrice26"));

			for (int i = 0; i < 29; i++)
			{
				OperationsTransperntBox[i].gameObject.SetActive(false);
			}
			OperationsTransperntBox[26].gameObject.SetActive(true);

			commonOperations();

		}
		else
		{
			storePopUp.SetActive(true);
		}
		#endregion
	}

	#endregion

	#region MultiNationConglomerateLSD

	public void MultiNationConglomerateLSDClick()
	{
		#region mars

		if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("operationsPrice27")))
		{
			commonCashMission();
			BigInteger gam = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("operationsPrice27"));
			PlayerPrefs.SetString("gamescore", gam.ToString());
			if (PlayerPrefs.GetString("gamescore").Length <= 6)
			{
				gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
			}
			else
			{
				gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
			}
			BigInteger levelin = BigInteger.Parse(PlayerPrefs.GetString("operationsLevel27")) + BigInteger.Parse("1");
			PlayerPrefs.SetString("operationsLevel27", levelin.ToString());
			OperationsLevel[27].text = PlayerPrefs.GetString("operationsLevel27");

			#region missions35

			if (PlayerPrefs.GetInt("completedmission34") == 1 && BigInteger.Parse(PlayerPrefs.GetString("operationsLevel27")) >= PlayerPrefs.GetInt("missiontocomplete352") && PlayerPrefs.GetInt("completed103") == 0 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
			{
				PlayerPrefs.SetInt("completedmission35task2", 1);
				missionPopup.SetActive(true);
				missionPopupLabel.GetComponent<Localize>().Term = "Mission/mission35task2";
				StartCoroutine(missionPopupClose(3f));
				PlayerPrefs.SetInt("completed103", 1);
			}

			#endregion

			#region missions31

			if (PlayerPrefs.GetInt("completedmission30") == 1 && BigInteger.Parse(PlayerPrefs.GetString("operationsLevel27")) >= PlayerPrefs.GetInt("missiontocomplete313") && PlayerPrefs.GetInt("completed92") == 0 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
			{
				PlayerPrefs.SetInt("completedmission31task3", 1);
				missionPopup.SetActive(true);
				missionPopupLabel.GetComponent<Localize>().Term = "Mission/mission31task3";
				StartCoroutine(missionPopupClose(3f));
				PlayerPrefs.SetInt("completed92", 1);
			}

			#endregion
			if (PlayerPrefs.GetInt("O28.earth.lvl_" + PlayerPrefs.GetString("operationsLevel27")) == 0)
			{
				Analytics.CustomEvent("O28.earth.lvl_" + PlayerPrefs.GetString("operationsLevel27"));
				PlayerPrefs.SetInt("O28.earth.lvl_" + PlayerPrefs.GetString("operationsLevel27"), 1);

			}
			if (PlayerPrefs.GetInt("prestigelevel") <= 1 && int.Parse(PlayerPrefs.GetString("operationsLevel27")) <= 3)
			{
				FlurryAnalytics.logEvent("operations28_" + PlayerPrefs.GetString("operationsLevel27"));
			}
			BigInteger totalhrs = BigInteger.Parse(PlayerPrefs.GetString("totalcapacity")) + BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit27"));
			PlayerPrefs.SetString("totalcapacity", totalhrs.ToString());

			commonlabeloperationvalues();

			BigInteger gameScore = BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit27")) + BigInteger.Parse("400000000000000000000000");
			PlayerPrefs.SetString("operationsBenifit27", gameScore.ToString());
			OperationsBenifit[27].text = Calculations(PlayerPrefs.GetString("operationsBenifit27")) + " / CAP";

			BigInteger opcefrate = BigInteger.Parse(PlayerPrefs.GetString("operationsPrice27")) * BigInteger.Parse("2");
			PlayerPrefs.SetString("operationsPrice27", opcefrate.ToString());

			OperationsPrice[27].text = Calculations(PlayerPrefs.GetString("operationsPrice27"));
			for (int i = 0; i < 29; i++)
			{
				OperationsTransperntBox[i].gameObject.SetActive(false);
			}
			OperationsTransperntBox[27].gameObject.SetActive(true);

			commonOperations();
		}
		else
		{
			storePopUp.SetActive(true);
		}
		#endregion
	}

	#endregion

	#region MoonBaseClick

	public void MoonBaseMauiWauiClick()
	{
		#region moon

		if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("operationsPrice28")))
		{
			commonCashMission();
			BigInteger gam = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("operationsPrice28"));
			PlayerPrefs.SetString("gamescore", gam.ToString());
			if (PlayerPrefs.GetString("gamescore").Length <= 6)
			{
				gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
			}
			else
			{
				gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
			}
			BigInteger levelin = BigInteger.Parse(PlayerPrefs.GetString("operationsLevel28")) + BigInteger.Parse("1");
			PlayerPrefs.SetString("operationsLevel28", levelin.ToString());
			OperationsLevel[28].text = PlayerPrefs.GetString("operationsLevel28");


			#region missions36




			if (PlayerPrefs.GetInt("completed106") == 0)
			{
				PlayerPrefs.SetInt("completedmission36task2", 1);
				if (PlayerPrefs.GetInt("completedmission36") == 0 && PlayerPrefs.GetInt("completedmission35") == 1 && PlayerPrefs.GetInt("completedmission34") == 1 && PlayerPrefs.GetInt("completedmission33") == 1 && PlayerPrefs.GetInt("completedmission32") == 1 && PlayerPrefs.GetInt("completedmission31") == 1 && PlayerPrefs.GetInt("completedmission30") == 1 && PlayerPrefs.GetInt("completedmission29") == 1 && PlayerPrefs.GetInt("completedmission28") == 1 && PlayerPrefs.GetInt("completedmission27") == 1 && PlayerPrefs.GetInt("completedmission26") == 1 && PlayerPrefs.GetInt("completedmission25") == 1 && PlayerPrefs.GetInt("completedmission24") == 1 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
				{
					missionPopup.SetActive(true);
					missionPopupLabel.GetComponent<Localize>().Term = "Mission/mission36task2";
					StartCoroutine(missionPopupClose(3f));

				}
				PlayerPrefs.SetInt("completed106", 1);
			}
		

			#endregion
			if (PlayerPrefs.GetInt("O29.earth.lvl_" + PlayerPrefs.GetString("operationsLevel28")) == 0)
			{
				Analytics.CustomEvent("O29.earth.lvl_" + PlayerPrefs.GetString("operationsLevel28"));
				PlayerPrefs.SetInt("O29.earth.lvl_" + PlayerPrefs.GetString("operationsLevel28"), 1);

			}
			if (PlayerPrefs.GetInt("prestigelevel") <= 1 && int.Parse(PlayerPrefs.GetString("operationsLevel28")) <= 3)
			{
				FlurryAnalytics.logEvent("operations29_" + PlayerPrefs.GetString("operationsLevel28"));
			}
			BigInteger totalhrs = BigInteger.Parse(PlayerPrefs.GetString("totalhrs")) + BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit28"));
			PlayerPrefs.SetString("totalhrs", totalhrs.ToString());
			commonlabeloperationvalues();
			BigInteger gameScore = BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit28")) + BigInteger.Parse("600000000000000000000000");
			PlayerPrefs.SetString("operationsBenifit28", gameScore.ToString());
			if (LocalizationManager.CurrentLanguage == "English")
			{
				OperationsBenifit[28].text = Calculations(PlayerPrefs.GetString("operationsBenifit28")) + " / HR";
			}
			if (LocalizationManager.CurrentLanguage == "French")
			{
				OperationsBenifit[28].text = Calculations(PlayerPrefs.GetString("operationsBenifit28")) + " / heure";
			}
			if (LocalizationManager.CurrentLanguage == "Spanish")
			{
				OperationsBenifit[28].text = Calculations(PlayerPrefs.GetString("operationsBenifit28")) + " / hora";
			}
			if (LocalizationManager.CurrentLanguage == "Portuguese")
			{
				OperationsBenifit[28].text = Calculations(PlayerPrefs.GetString("operationsBenifit28")) + " / hora";
			}
			if (LocalizationManager.CurrentLanguage == "German")
			{
				OperationsBenifit[28].text = Calculations(PlayerPrefs.GetString("operationsBenifit28")) + " / HR";
			}
			if (LocalizationManager.CurrentLanguage == "Russian")
			{
				OperationsBenifit[28].text = Calculations(PlayerPrefs.GetString("operationsBenifit28")) + " / час";
			}
			if (LocalizationManager.CurrentLanguage == "Turkish")
			{
				OperationsBenifit[28].text = Calculations(PlayerPrefs.GetString("operationsBenifit28")) + " / saat";
			}
			BigInteger opcefrate = BigInteger.Parse(PlayerPrefs.GetString("operationsPrice28")) * BigInteger.Parse("2");
			PlayerPrefs.SetString("operationsPrice28", opcefrate.ToString());
			OperationsPrice[28].text = Calculations(PlayerPrefs.GetString("operationsPrice28"));
			for (int i = 0; i < 29; i++)
			{
				OperationsTransperntBox[i].gameObject.SetActive(false);
			}
			OperationsTransperntBox[28].gameObject.SetActive(true);

			commonOperations();
		}
		else
		{
			storePopUp.SetActive(true);
		}
		#endregion
	}
	#endregion

	#region persitage

	public void PersitageClick()
	{
		if (!Reputation.activeSelf && !Territory.activeSelf && !Operations.activeSelf && !customization.activeSelf && !farm.activeSelf && !store.activeSelf && !ClaimGift.activeSelf && !fbi.activeSelf && !MagicBallPopUp.activeSelf && !inlinewebView.activeSelf && !autoclickerPopUp.activeSelf && !farmUnlockpopup.activeSelf && !fbiGreen.activeSelf && !fbiRed.activeSelf && !fbiclaimReward.activeSelf && !QuitApplication.activeSelf && !bongPrestiage.activeSelf && !presstigePopUP.activeSelf && !storePopUp.activeSelf && !resetgamepopUp.activeSelf && !leaderboard.activeSelf && !resetgameCheatdeathpopUp.activeSelf && !restartGameYesNoPopUp.activeSelf && !customizePopup.activeSelf && !noAdPopUpCust.activeSelf && !autoclickerPopUpAuto.activeSelf && !watchAdpopup.activeSelf && !noAdPopUp.activeSelf && !bongmenupopup.activeSelf && !storeNofificationIconPopup.activeSelf && !moreGamesPopup.activeSelf && !missionsPopup.activeSelf && !newTutorial1.activeSelf && !newTutorial2.activeSelf && !newTutorial3.activeSelf && !newTutorial4.activeSelf && !newTutorial5.activeSelf && !newTutorial6.activeSelf && !newTutorial7.activeSelf && !newTutorial8.activeSelf && !newTutorial9.activeSelf)
		{
			bongPrestiage.SetActive(true);
			bongTotalValueLabel.text = PlayerPrefs.GetInt("totalbongs").ToString();
			prestigelevelLabelflower.text = PlayerPrefs.GetInt("prestigelevel").ToString();
			for (int i = 0; i < 4; i++)
			{
				PrestigePrice[i].text = PlayerPrefs.GetInt("bongPriceValue" + i).ToString();
				PrestigeLevelPercent[i].text = "+ " + PlayerPrefs.GetInt("bongPercentageValue" + i) + "%";
				PrestigeBar[i].transform.localScale = new Vector3(35 * PlayerPrefs.GetInt("bongBarValue" + i), 1, 1);
			}
			for (int i = 4; i < 7; i++)
			{
				PrestigePrice[i].text = PlayerPrefs.GetInt("bongPriceValue" + i).ToString();
				PrestigeLevelPercent[i].text = "- " + PlayerPrefs.GetInt("bongPercentageValue" + i) + "%";
				PrestigeBar[i].transform.localScale = new Vector3(35 * PlayerPrefs.GetInt("bongBarValue" + i), 1, 1);
			}
		}
	}

	public void PersitageClose()
	{
		bongPrestiage.SetActive(false);
	}

	public void perclickvalueOfprestiage()
	{

		if (PlayerPrefs.GetInt("bongBarValue0") == 4)
		{
			BigInteger percentage = BigInteger.Multiply(BigInteger.Parse(tatalreput), BigInteger.Parse("20"));
			BigInteger result = BigInteger.Divide(percentage, BigInteger.Parse("100"));
			BigInteger gamescote = BigInteger.Parse(tatalreput) + result;
			PlayerPrefs.SetString("tatalreput", gamescote.ToString());
			tatalreput = PlayerPrefs.GetString("tatalreput");
		}
		else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
		{
			BigInteger percentage = BigInteger.Multiply(BigInteger.Parse(tatalreput), BigInteger.Parse("15"));
			BigInteger result = BigInteger.Divide(percentage, BigInteger.Parse("100"));
			BigInteger gamescote = BigInteger.Parse(tatalreput) + result;
			PlayerPrefs.SetString("tatalreput", gamescote.ToString());
			tatalreput = PlayerPrefs.GetString("tatalreput");
		}
		else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
		{
			BigInteger percentage = BigInteger.Multiply(BigInteger.Parse(tatalreput), BigInteger.Parse("10"));
			BigInteger result = BigInteger.Divide(percentage, BigInteger.Parse("100"));
			BigInteger gamescote = BigInteger.Parse(tatalreput) + result;
			PlayerPrefs.SetString("tatalreput", gamescote.ToString());
			tatalreput = PlayerPrefs.GetString("tatalreput");
		}
		else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
		{
			BigInteger percentage = BigInteger.Multiply(BigInteger.Parse(tatalreput), BigInteger.Parse("5"));
			BigInteger result = BigInteger.Divide(percentage, BigInteger.Parse("100"));
			BigInteger gamescote = BigInteger.Parse(tatalreput) + result;
			PlayerPrefs.SetString("tatalreput", gamescote.ToString());
			tatalreput = PlayerPrefs.GetString("tatalreput");
		}
		commonlabelterrotriesvalues();
	}

	#region wbaselinepersitge

	public void FriendsWithTheBoss()
	{
		if (PlayerPrefs.GetInt("totalbongs") >= PlayerPrefs.GetInt("bongPriceValue0"))
		{
			if (PlayerPrefs.GetInt("bongBarValue0") < 4)
			{
				bongmenupopup.SetActive(true);
				bongmenupicevalue.text = PlayerPrefs.GetInt("bongPriceValue0").ToString();
				bongMenu1Bool = true;
			}
			else
			{
				PrestigepriceObjects[0].SetActive(false);
			}
		}
		for (int i = 0; i < PrestigeTransperntBox.Length; i++)
		{
			PrestigeTransperntBox[i].gameObject.SetActive(false);
		}
		PrestigeTransperntBox[0].gameObject.SetActive(true);
	}

	public void BudFarmersClub()
	{

		if (PlayerPrefs.GetInt("totalbongs") >= PlayerPrefs.GetInt("bongPriceValue1"))
		{
			if (PlayerPrefs.GetInt("bongBarValue1") < 4)
			{
				bongmenupopup.SetActive(true);
				bongmenupicevalue.text = PlayerPrefs.GetInt("bongPriceValue1").ToString();
				bongMenu2Bool = true;
			}
			else
			{
				PrestigepriceObjects[1].SetActive(false);
			}
		}
		for (int i = 0; i < PrestigeTransperntBox.Length; i++)
		{
			PrestigeTransperntBox[i].gameObject.SetActive(false);
		}
		PrestigeTransperntBox[1].gameObject.SetActive(true);
	}

	public void WeedLegalization()
	{

		if (PlayerPrefs.GetInt("totalbongs") >= PlayerPrefs.GetInt("bongPriceValue2"))
		{
			if (PlayerPrefs.GetInt("bongBarValue2") < 4)
			{
				bongmenupopup.SetActive(true);
				bongmenupicevalue.text = PlayerPrefs.GetInt("bongPriceValue2").ToString();
				bongMenu3Bool = true;
			}
			else
			{
				PrestigepriceObjects[2].SetActive(false);
			}
		}
		for (int i = 0; i < PrestigeTransperntBox.Length; i++)
		{
			PrestigeTransperntBox[i].gameObject.SetActive(false);
		}
		PrestigeTransperntBox[2].gameObject.SetActive(true);
	}

	public void HighDemand()
	{
		if (PlayerPrefs.GetInt("totalbongs") >= PlayerPrefs.GetInt("bongPriceValue3"))
		{
			if (PlayerPrefs.GetInt("bongBarValue3") < 4)
			{
				bongmenupopup.SetActive(true);
				bongmenupicevalue.text = PlayerPrefs.GetInt("bongPriceValue3").ToString();
				bongMenu4Bool = true;
			}
			else
			{
				PrestigepriceObjects[3].SetActive(false);
			}
		}
		for (int i = 0; i < PrestigeTransperntBox.Length; i++)
		{
			PrestigeTransperntBox[i].gameObject.SetActive(false);
		}
		PrestigeTransperntBox[3].gameObject.SetActive(true);
	}

	#endregion

	#region rpersitage

	public void GoodRelationshipWithTheGangs()
	{
		if (PlayerPrefs.GetInt("totalbongs") >= PlayerPrefs.GetInt("bongPriceValue4"))
		{
			if (PlayerPrefs.GetInt("bongBarValue4") < 4)
			{
				bongmenupopup.SetActive(true);
				bongmenupicevalue.text = PlayerPrefs.GetInt("bongPriceValue4").ToString();
				bongMenu5Bool = true;
			}
			else
			{
				PrestigepriceObjects[4].SetActive(false);
			}

		}
		for (int i = 0; i < PrestigeTransperntBox.Length; i++)
		{
			PrestigeTransperntBox[i].gameObject.SetActive(false);
		}
		PrestigeTransperntBox[4].gameObject.SetActive(true);
	}

	public void PowerOfBosssGirl()
	{
		if (PlayerPrefs.GetInt("totalbongs") >= PlayerPrefs.GetInt("bongPriceValue5"))
		{
			if (PlayerPrefs.GetInt("bongBarValue5") < 4)
			{
				bongmenupopup.SetActive(true);
				bongmenupicevalue.text = PlayerPrefs.GetInt("bongPriceValue5").ToString();
				bongMenu6Bool = true;
			}
			else
			{
				PrestigepriceObjects[5].SetActive(false);
			}
		}
		for (int i = 0; i < PrestigeTransperntBox.Length; i++)
		{
			PrestigeTransperntBox[i].gameObject.SetActive(false);
		}
		PrestigeTransperntBox[5].gameObject.SetActive(true);
	}

	public void FriendsInTheGovernment()
	{
		if (PlayerPrefs.GetInt("totalbongs") >= PlayerPrefs.GetInt("bongPriceValue6"))
		{
			if (PlayerPrefs.GetInt("bongBarValue6") < 4)
			{
				bongmenupopup.SetActive(true);
				bongmenupicevalue.text = PlayerPrefs.GetInt("bongPriceValue6").ToString();
				bongMenu7Bool = true;
			}
			else
			{
				PrestigepriceObjects[6].SetActive(false);
			}

		}
		for (int i = 0; i < PrestigeTransperntBox.Length; i++)
		{
			PrestigeTransperntBox[i].gameObject.SetActive(false);
		}
		PrestigeTransperntBox[6].gameObject.SetActive(true);


	}

	#endregion

	#endregion
}
