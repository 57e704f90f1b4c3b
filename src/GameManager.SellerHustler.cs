using Prime31;
using UnityEngine;
#if UNITY_IOS
using UnityEngine.iOS;
#endif
// ReSharper disable All

public partial class GameManager : MonoBehaviour
{
    public void HustlerClick()
    {
        if (PlayerPrefs.GetInt("reputationlock16") == 1)
        {


            if (PlayerPrefs.GetInt("HustlerClick") == 0)
            {
                if ((System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice16"))))
                {
                    commonCashMission();
                    System.Numerics.BigInteger GameScore = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice16"));
                    PlayerPrefs.SetString("gamescore", GameScore.ToString());
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + (CalculationBelow(PlayerPrefs.GetString("gamescore")));
                    }
                    else { gameScoreLabel.text = "$ " + (Calculations(PlayerPrefs.GetString("gamescore"))); }
                    PlayerPrefs.SetString("reputationLevel16", "1");
                    reputationLevel[16].text = PlayerPrefs.GetString("reputationLevel16");
                    if (PlayerPrefs.GetInt("R17.earth.lvl_1") == 0)
                    {
                        UnityEngine.Analytics.Analytics.CustomEvent("R17.earth.lvl_1");
                        PlayerPrefs.SetInt("R17.earth.lvl_1", 1);
                    }
                    if (PlayerPrefs.GetInt("prestigelevel") <= 1)
                    {
                        FlurryAnalytics.logEvent("reputation17_01");
                    }
                    System.Numerics.BigInteger reputationcost1 = (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice16")) * 2);
                    PlayerPrefs.SetString("reputationPrice16", reputationcost1.ToString());
                    reputationPrice[16].text = Calculations(PlayerPrefs.GetString("reputationPrice16"));
                    PlayerPrefs.SetString("reputationBenifit16", "20aa");
                    AllGameCharacters[16].SetActive(true);
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit16").Contains("Completed"))
                        {
                            (reputationBenifit[16].gameObject.GetComponent<I2.Loc.Localize>()).Term = "Mission/completed";
                            reputationBenifitPerClick[16].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[16].text = PlayerPrefs.GetString("reputationBenifit16") + " + 20 %";
                        }

                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit16").Contains("Completed"))
                        {
                            (reputationBenifit[16].gameObject.GetComponent<I2.Loc.Localize>()).Term = "Mission/completed";
                            reputationBenifitPerClick[16].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[16].text = PlayerPrefs.GetString("reputationBenifit16") + " + 15 %";
                        }

                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit16").Contains("Completed"))
                        {
                            (reputationBenifit[16].gameObject.GetComponent<I2.Loc.Localize>()).Term = "Mission/completed";
                            reputationBenifitPerClick[16].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[16].text = PlayerPrefs.GetString("reputationBenifit16") + " + 10 %";
                        }

                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit16").Contains("Completed"))
                        {
                            (reputationBenifit[16].gameObject.GetComponent<I2.Loc.Localize>()).Term = "Mission/completed";
                            reputationBenifitPerClick[16].gameObject.SetActive(false);
                        }
                        else {
                            reputationBenifit[16].text = PlayerPrefs.GetString("reputationBenifit16") + " + 5 %";
                        }

                    }
                    else
                    {
                        if (PlayerPrefs.GetString("reputationBenifit16").Contains("Completed"))
                        {
                            (reputationBenifit[16].gameObject.GetComponent<I2.Loc.Localize>()).Term = "Mission/completed";
                            reputationBenifitPerClick[16].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[16].text = PlayerPrefs.GetString("reputationBenifit16");
                        }
                    }



                    if (PlayerPrefs.GetInt("completed67") == 0)
                    {
                        PlayerPrefs.SetInt("completedmission23task2", 1);
                        if (PlayerPrefs.GetInt("completedmission23") == 0)
                        {
                            if (PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1
                                                                              && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1
                                                                              && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1
                                                                              && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1
                                                                              && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1
                                                                              && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1
                                                                              && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1
                                                                              && PlayerPrefs.GetInt("completedmission1") == 1 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
                            {
                                missionPopup.SetActive(true);
                                (missionPopupLabel.gameObject.GetComponent<I2.Loc.Localize>()).Term = "Mission/mission23task2";
                                StartCoroutine(missionPopupClose(3.0f));
                            }
                        }
                        PlayerPrefs.SetInt("completed67", 1);
                    }


                    for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }

                    reputationTransperntBox[16].gameObject.SetActive(true);

                    PlayerPrefs.SetString("tatalreput", "10000000000000000");

                    PlayerPrefs.SetInt("HustlerClick", 1);
                    tatalreput = PlayerPrefs.GetString("tatalreput");
                    commonlabelterrotriesvalues();
                    mainScrollViewSetValuesUP.clipOffset = new Vector2(0, 817.5f);
                    mainScrollViewSetValues.transform.localPosition = new Vector3(0, -817.5f, 0);

                    if (PlayerPrefs.GetInt("reputationShowOnce16") == 0)
                    {
                        ReputationClose();
                        charactermovement.SetActive(true);
                        for (int i = 0; i < charactermovementEach.Length; i++)
                        {
                            charactermovementEach[i].SetActive(false);
                        }
                        charactermovementEach[16].SetActive(true);
                        AllGameCharactersChildObject[16].SetActive(false);
                        PlayerPrefs.SetInt("reputationShowOnce16", 1);
                    }
                }
                else
                {
                    storePopUp.SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("HustlerClick") == 1)
            {
                if ((System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice16"))))
                {
                    commonCashMission();
                    System.Numerics.BigInteger GameScore = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice16"));
                    PlayerPrefs.SetString("gamescore", GameScore.ToString());
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + (CalculationBelow(PlayerPrefs.GetString("gamescore")));
                    }
                    else { gameScoreLabel.text = "$ " + (Calculations(PlayerPrefs.GetString("gamescore"))); }
                    PlayerPrefs.SetString("reputationLevel16", "2");
                    reputationLevel[16].text = PlayerPrefs.GetString("reputationLevel16");
                    if (PlayerPrefs.GetInt("R17.earth.lvl_2") == 0)
                    {
                        UnityEngine.Analytics.Analytics.CustomEvent("R17.earth.lvl_2");
                        PlayerPrefs.SetInt("R17.earth.lvl_2", 1);
                    }
                    if (PlayerPrefs.GetInt("prestigelevel") <= 1)
                    {
                        FlurryAnalytics.logEvent("reputation17_02");
                    }
                    System.Numerics.BigInteger reputationcost1 = System.Numerics.BigInteger.Multiply(System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice16")), System.Numerics.BigInteger.Parse("25"));
                    System.Numerics.BigInteger reputationcost2 = System.Numerics.BigInteger.Divide(reputationcost1, System.Numerics.BigInteger.Parse("10"));
                    PlayerPrefs.SetString("reputationPrice16", reputationcost2.ToString());
                    reputationPrice[16].text = Calculations(PlayerPrefs.GetString("reputationPrice16"));
                    PlayerPrefs.SetString("reputationBenifit16", "50aa");

                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit16").Contains("Completed"))
                        {
                            (reputationBenifit[16].gameObject.GetComponent<I2.Loc.Localize>()).Term = "Mission/completed";
                            reputationBenifitPerClick[16].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[16].text = PlayerPrefs.GetString("reputationBenifit16") + " + 20 %";
                        }

                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit16").Contains("Completed"))
                        {
                            (reputationBenifit[16].gameObject.GetComponent<I2.Loc.Localize>()).Term = "Mission/completed";
                            reputationBenifitPerClick[16].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[16].text = PlayerPrefs.GetString("reputationBenifit16") + " + 15 %";
                        }

                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit16").Contains("Completed"))
                        {
                            (reputationBenifit[16].gameObject.GetComponent<I2.Loc.Localize>()).Term = "Mission/completed";
                            reputationBenifitPerClick[16].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[16].text = PlayerPrefs.GetString("reputationBenifit16") + " + 10 %";
                        }

                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit16").Contains("Completed"))
                        {
                            (reputationBenifit[16].gameObject.GetComponent<I2.Loc.Localize>()).Term = "Mission/completed";
                            reputationBenifitPerClick[16].gameObject.SetActive(false);
                        }
                        else {
                            reputationBenifit[16].text = PlayerPrefs.GetString("reputationBenifit16") + " + 5 %";
                        }

                    }
                    else
                    {
                        if (PlayerPrefs.GetString("reputationBenifit16").Contains("Completed"))
                        {
                            (reputationBenifit[16].gameObject.GetComponent<I2.Loc.Localize>()).Term = "Mission/completed";
                            reputationBenifitPerClick[16].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[16].text = PlayerPrefs.GetString("reputationBenifit16");
                        }
                    }
                    for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    reputationTransperntBox[16].gameObject.SetActive(true);

                    PlayerPrefs.SetString("tatalreput", "20000000000000000");

                    PlayerPrefs.SetInt("HustlerClick", 2);
                    tatalreput = PlayerPrefs.GetString("tatalreput");
                    commonlabelterrotriesvalues();
                }
                else
                {
                    storePopUp.SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("HustlerClick") == 2)
            {
                if ((System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice16"))))
                {
                    commonCashMission();
                    System.Numerics.BigInteger GameScore = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice16"));
                    PlayerPrefs.SetString("gamescore", GameScore.ToString());
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + (CalculationBelow(PlayerPrefs.GetString("gamescore")));
                    }
                    else { gameScoreLabel.text = "$ " + (Calculations(PlayerPrefs.GetString("gamescore"))); }
                    PlayerPrefs.SetString("reputationLevel16", "3");
                    reputationLevel[16].text = PlayerPrefs.GetString("reputationLevel16");
                    if (PlayerPrefs.GetInt("R17.earth.lvl_3") == 0)
                    {
                        UnityEngine.Analytics.Analytics.CustomEvent("R17.earth.lvl_3");
                        PlayerPrefs.SetInt("R17.earth.lvl_3", 1);
                    }
                    if (PlayerPrefs.GetInt("prestigelevel") <= 1)
                    {
                        FlurryAnalytics.logEvent("reputation17_03");
                    }
                    PlayerPrefs.SetString("reputationPrice16", "-");
                    reputationPrice[16].text = PlayerPrefs.GetString("reputationPrice16");
                    PlayerPrefs.SetString("reputationBenifit16", "Completed");
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit16").Contains("Completed"))
                        {
                            (reputationBenifit[16].gameObject.GetComponent<I2.Loc.Localize>()).Term = "Mission/completed";
                            reputationBenifitPerClick[16].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[16].text = PlayerPrefs.GetString("reputationBenifit16") + " + 20 %";
                        }

                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit16").Contains("Completed"))
                        {
                            (reputationBenifit[16].gameObject.GetComponent<I2.Loc.Localize>()).Term = "Mission/completed";
                            reputationBenifitPerClick[16].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[16].text = PlayerPrefs.GetString("reputationBenifit16") + " + 15 %";
                        }

                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit16").Contains("Completed"))
                        {
                            (reputationBenifit[16].gameObject.GetComponent<I2.Loc.Localize>()).Term = "Mission/completed";
                            reputationBenifitPerClick[16].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[16].text = PlayerPrefs.GetString("reputationBenifit16") + " + 10 %";
                        }

                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit16").Contains("Completed"))
                        {
                            (reputationBenifit[16].gameObject.GetComponent<I2.Loc.Localize>()).Term = "Mission/completed";
                            reputationBenifitPerClick[16].gameObject.SetActive(false);
                        }
                        else {
                            reputationBenifit[16].text = PlayerPrefs.GetString("reputationBenifit16") + " + 5 %";
                        }

                    }
                    else
                    {
                        if (PlayerPrefs.GetString("reputationBenifit16").Contains("Completed"))
                        {
                            (reputationBenifit[16].gameObject.GetComponent<I2.Loc.Localize>()).Term = "Mission/completed";
                            reputationBenifitPerClick[16].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[16].text = PlayerPrefs.GetString("reputationBenifit16");
                        }
                    }
                    for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    reputationTransperntBox[17].gameObject.SetActive(true);

                    PlayerPrefs.SetString("tatalreput", "50000000000000000");

                    PlayerPrefs.SetInt("HustlerClick", 3);
                    PlayerPrefs.SetInt("reputationlock17", 1);
                    tatalreput = PlayerPrefs.GetString("tatalreput");
                    commonlabelterrotriesvalues();


                    PlayerPrefs.SetString("reputationLevel17", "0");
                    reputationLevel[17].text = PlayerPrefs.GetString("reputationLevel17");
                    System.Numerics.BigInteger reputationcost1 = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice17"));
                    PlayerPrefs.SetString("reputationPrice17", reputationcost1.ToString());
                    reputationPrice[17].text = Calculations(PlayerPrefs.GetString("reputationPrice17"));
                    PlayerPrefs.SetString("reputationBenifit17", "100aa");

                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit17").Contains("Completed"))
                        {
                            (reputationBenifit[17].gameObject.GetComponent<I2.Loc.Localize>()).Term = "Mission/completed";
                            reputationBenifitPerClick[17].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[17].text = PlayerPrefs.GetString("reputationBenifit17") + " + 20 %";
                        }

                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit17").Contains("Completed"))
                        {
                            (reputationBenifit[17].gameObject.GetComponent<I2.Loc.Localize>()).Term = "Mission/completed";
                            reputationBenifitPerClick[17].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[17].text = PlayerPrefs.GetString("reputationBenifit17") + " + 15 %";
                        }

                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit17").Contains("Completed"))
                        {
                            (reputationBenifit[17].gameObject.GetComponent<I2.Loc.Localize>()).Term = "Mission/completed";
                            reputationBenifitPerClick[17].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[17].text = PlayerPrefs.GetString("reputationBenifit17") + " + 10 %";
                        }

                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit17").Contains("Completed"))
                        {
                            (reputationBenifit[17].gameObject.GetComponent<I2.Loc.Localize>()).Term = "Mission/completed";
                            reputationBenifitPerClick[17].gameObject.SetActive(false);
                        }
                        else {
                            reputationBenifit[17].text = PlayerPrefs.GetString("reputationBenifit17") + " + 5 %";
                        }

                    }
                    else
                    {
                        if (PlayerPrefs.GetString("reputationBenifit17").Contains("Completed"))
                        {
                            (reputationBenifit[17].gameObject.GetComponent<I2.Loc.Localize>()).Term = "Mission/completed";
                            reputationBenifitPerClick[17].gameObject.SetActive(false);
                        }
                        else
                        {
                            reputationBenifit[17].text = PlayerPrefs.GetString("reputationBenifit17");
                        }
                    }

                    reputationLock[17].gameObject.SetActive(false);
                    reputationInfo[17].SetActive(true);
                    reputationBenifit[17].gameObject.SetActive(true);
                }
                else
                {
                    storePopUp.SetActive(true);
                }
            }
        }
    }
}
