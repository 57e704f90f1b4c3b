using System.Security.Cryptography;
using System;
using System.Text;

using UnityEngine;

using UnityEngine.UI;
using UnityEngine.SceneManagement;
using UnityEngine.EventSystems;
using UnityEngine.Analytics;
#if !(UNITY_5_0 || UNITY_5_1 || UNITY_5_2 || UNITY_5_3 || UNITY_5_4 || UNITY_5_5 || UNITY_5_6 || UNITY_5_7 || UNITY_5_8 || UNITY_5_9|| UNITY_5_10 || UNITY_5_11 || UNITY_5_12)
#endif
using Random = UnityEngine.Random;
using System.Linq;
using System.Numerics;

//facebook
#if USING_MARMALADE_V3
using UnityEngine.Facebook;
#else
#endif

using Prime31;


public partial class GameManager : MonoBehaviour
{

    #region New Special Deal

    #region Purchased Mecahnisim
    /// <summary>
    /// for purchase
    /// </summary>

    public void SuperBoostDeal50OFFClick()
    {
        specialDealPopupCommon();
        storewaitPopUp.SetActive(true);
        Analytics.CustomEvent("superboostdeal50off.earth");

        string productId = "superboostdeal50off";
        IAP.purchaseNonconsumableProduct(productId, (didSucceed, error) =>
        {
            Debug.Log("purchasing product " + productId + " result: " + didSucceed);

            if (didSucceed)
            {

                if (PlayerPrefs.GetInt("superboostdeal50off") == 0)
                {
                    if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("0") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("20000000000"))
                    {

                        superCrazyBoost = BigInteger.Parse("10000000000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));


                        PlayerPrefs.SetString("gamescore", superCrazyBoost.ToString());
                    }
                    else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("20000000000") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("20000000000000000"))
                    {
                        superCrazyBoost = BigInteger.Parse("10000000000000000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                        PlayerPrefs.SetString("gamescore", superCrazyBoost.ToString());
                    }
                    else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("20000000000000000") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("20000000000000000000000"))
                    {
                        superCrazyBoost = BigInteger.Parse("1000000000000000000000000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                        PlayerPrefs.SetString("gamescore", superCrazyBoost.ToString());

                    }
                    else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("20000000000000000000000") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("20000000000000000000000000000"))
                    {
                        superCrazyBoost = BigInteger.Parse("1000000000000000000000000000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));

                        PlayerPrefs.SetString("gamescore", superCrazyBoost.ToString());
                    }
                    else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("20000000000000000000000000000"))
                    {
                        superCrazyBoost = BigInteger.Parse("1000000000000000000000000000000000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));

                        PlayerPrefs.SetString("gamescore", superCrazyBoost.ToString());
                    }



                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }

                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }


                    storewaitPopUp.SetActive(false);
                   
                    PlayerPrefs.SetInt("noFbiOnpurchase", 1);
                    commonIAPPopup.SetActive(true);
                    for (int i = 0; i < commonIAPPopupLables.Length; i++)
                    {
                        commonIAPPopupLables[i].SetActive(false);
                    }
                    commonIAPPopupLables[21].SetActive(true);
                    PlayerPrefs.SetInt("superboostdeal50off", 1);
                }
                PlayerPrefs.SetInt("purchasednoads", 1);
                AdMob.destroyBanner();

                if (!facebookNoBannerBool)
                {
                    AdViewTest.instance.OnDestroy();
                }
                specialDealPopup.SetActive(false);
                storewaitPopUp.SetActive(false);
                Analytics.CustomEvent("superboostdeal50off.earth.success");
            }
            if (!didSucceed)
            {
               
                // the error var will be populated if something goes wrong. generally it will contain the body of the response from the
                // iTunes server or the full error on Android.
                Debug.Log("purchase error: " + error);
                storewaitPopUp.SetActive(false);
                Analytics.CustomEvent("superboostdeal50off.earth.unsuccess");
            }
        });
    }
    #endregion
    #endregion

}
