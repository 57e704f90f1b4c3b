/*
 * Returns the saved game to its starting state through PlayerPrefs, then rebuilds the visible UI
 * from the values it just wrote. resetGame first writes fixed price, benefit and counter values
 * under indexed keys (mostly 0 to 28). It also clears level and click flags, rolls five new random
 * fbiride values and increments the prestige counter. It then reads those keys back to refresh
 * labels and to show or hide character and background objects. Finally it recomputes territory and
 * operation prices from their Bong base keys and the current percentage settings. The UI pass
 * reads what the write pass stored, so the write section must stay before it.
 */
using System.Numerics;      //System for BigInteger
using UnityEngine;
using Vector2 = UnityEngine.Vector2;
using Vector3 = UnityEngine.Vector3;
using Random = UnityEngine.Random;

public partial class GameManager : MonoBehaviour
{
    //Reset Game func>
    public void resetGame()
    {
        // Starting prices for the 29 territory slots, stored as decimal strings so that
        // BigInteger.Parse can read values far beyond the range of long; the recompute loop near
        // the end of this method writes these same keys again.
        PlayerPrefs.SetString("territoriesPrice0", "80");
        PlayerPrefs.SetString("territoriesPrice1", "400");
        PlayerPrefs.SetString("territoriesPrice2", "1600");
        PlayerPrefs.SetString("territoriesPrice3", "8000");
        PlayerPrefs.SetString("territoriesPrice4", "39000");
        PlayerPrefs.SetString("territoriesPrice5", "156000");
        PlayerPrefs.SetString("territoriesPrice6", "650000");
        PlayerPrefs.SetString("territoriesPrice7", "1620000");
        PlayerPrefs.SetString("territoriesPrice8", "3250000");
        PlayerPrefs.SetString("territoriesPrice9", "5200000");
        PlayerPrefs.SetString("territoriesPrice10", "48750000");
        PlayerPrefs.SetString("territoriesPrice11", "520000000");
        PlayerPrefs.SetString("territoriesPrice12", "7800000000");
        PlayerPrefs.SetString("territoriesPrice13", "650000000000");
        PlayerPrefs.SetString("territoriesPrice14", "22000000000000");
        PlayerPrefs.SetString("territoriesPrice15", "96500000000000");
        PlayerPrefs.SetString("territoriesPrice16", "1200000000000000");
        PlayerPrefs.SetString("territoriesPrice17", "26000000000000000");
        PlayerPrefs.SetString("territoriesPrice18", "190000000000000000");
        PlayerPrefs.SetString("territoriesPrice19", "590000000000000000");
        PlayerPrefs.SetString("territoriesPrice20", "3480000000000000000");
        PlayerPrefs.SetString("territoriesPrice21", "9990000000000000000");
        PlayerPrefs.SetString("territoriesPrice22", "70000000000000000000");
        PlayerPrefs.SetString("territoriesPrice23", "1550000000000000000000");
        PlayerPrefs.SetString("territoriesPrice24", "4200000000000000000000");
        PlayerPrefs.SetString("territoriesPrice25", "12000000000000000000000");
        PlayerPrefs.SetString("territoriesPrice26", "144000000000000000000000");
        PlayerPrefs.SetString("territoriesPrice27", "220000000000000000000000");
        PlayerPrefs.SetString("territoriesPrice28", "330000000000000000000000");

        // Each territory benefit is copied from its doubleterritoriesBenifit counterpart rather
        // than set to a fixed constant, so whatever is held under that key carries through the
        // reset.
        PlayerPrefs.SetString("territoriesBenifit0", PlayerPrefs.GetString("doubleterritoriesBenifit0"));
        PlayerPrefs.SetString("territoriesBenifit1", PlayerPrefs.GetString("doubleterritoriesBenifit1"));
        PlayerPrefs.SetString("territoriesBenifit2", PlayerPrefs.GetString("doubleterritoriesBenifit2"));
        PlayerPrefs.SetString("territoriesBenifit3", PlayerPrefs.GetString("doubleterritoriesBenifit3"));
        PlayerPrefs.SetString("territoriesBenifit4", PlayerPrefs.GetString("doubleterritoriesBenifit4"));
        PlayerPrefs.SetString("territoriesBenifit5", PlayerPrefs.GetString("doubleterritoriesBenifit5"));
        PlayerPrefs.SetString("territoriesBenifit6", PlayerPrefs.GetString("doubleterritoriesBenifit6"));
        PlayerPrefs.SetString("territoriesBenifit7", PlayerPrefs.GetString("doubleterritoriesBenifit7"));
        PlayerPrefs.SetString("territoriesBenifit8", PlayerPrefs.GetString("doubleterritoriesBenifit8"));
        PlayerPrefs.SetString("territoriesBenifit9", PlayerPrefs.GetString("doubleterritoriesBenifit9"));
        PlayerPrefs.SetString("territoriesBenifit10", PlayerPrefs.GetString("doubleterritoriesBenifit10"));
        PlayerPrefs.SetString("territoriesBenifit11", PlayerPrefs.GetString("doubleterritoriesBenifit11"));
        PlayerPrefs.SetString("territoriesBenifit12", PlayerPrefs.GetString("doubleterritoriesBenifit12"));
        PlayerPrefs.SetString("territoriesBenifit13", PlayerPrefs.GetString("doubleterritoriesBenifit13"));
        PlayerPrefs.SetString("territoriesBenifit14", PlayerPrefs.GetString("doubleterritoriesBenifit14"));
        PlayerPrefs.SetString("territoriesBenifit15", PlayerPrefs.GetString("doubleterritoriesBenifit15"));
        PlayerPrefs.SetString("territoriesBenifit16", PlayerPrefs.GetString("doubleterritoriesBenifit16"));
        PlayerPrefs.SetString("territoriesBenifit17", PlayerPrefs.GetString("doubleterritoriesBenifit17"));
        PlayerPrefs.SetString("territoriesBenifit18", PlayerPrefs.GetString("doubleterritoriesBenifit18"));
        PlayerPrefs.SetString("territoriesBenifit19", PlayerPrefs.GetString("doubleterritoriesBenifit19"));
        PlayerPrefs.SetString("territoriesBenifit20", PlayerPrefs.GetString("doubleterritoriesBenifit20"));
        PlayerPrefs.SetString("territoriesBenifit21", PlayerPrefs.GetString("doubleterritoriesBenifit21"));
        PlayerPrefs.SetString("territoriesBenifit22", PlayerPrefs.GetString("doubleterritoriesBenifit22"));
        PlayerPrefs.SetString("territoriesBenifit23", PlayerPrefs.GetString("doubleterritoriesBenifit23"));
        PlayerPrefs.SetString("territoriesBenifit24", PlayerPrefs.GetString("doubleterritoriesBenifit24"));
        PlayerPrefs.SetString("territoriesBenifit25", PlayerPrefs.GetString("doubleterritoriesBenifit25"));
        PlayerPrefs.SetString("territoriesBenifit26", PlayerPrefs.GetString("doubleterritoriesBenifit26"));
        PlayerPrefs.SetString("territoriesBenifit27", PlayerPrefs.GetString("doubleterritoriesBenifit27"));
        PlayerPrefs.SetString("territoriesBenifit28", PlayerPrefs.GetString("doubleterritoriesBenifit28"));

        // Reputation benefits are stored already in short suffixed form rather than as plain
        // digits, so BigInteger.Parse would throw FormatException on them; they need whatever
        // reader the rest of the class uses for this format.
        PlayerPrefs.SetString("reputationBenifit0", "2");
        PlayerPrefs.SetString("reputationBenifit1", "10");
        PlayerPrefs.SetString("reputationBenifit2", "100");
        PlayerPrefs.SetString("reputationBenifit3", "1K");
        PlayerPrefs.SetString("reputationBenifit4", "10K");
        PlayerPrefs.SetString("reputationBenifit5", "100K");
        PlayerPrefs.SetString("reputationBenifit6", "1M");
        PlayerPrefs.SetString("reputationBenifit7", "10M");
        PlayerPrefs.SetString("reputationBenifit8", "100M");
        PlayerPrefs.SetString("reputationBenifit9", "1B");
        PlayerPrefs.SetString("reputationBenifit10", "10B");
        PlayerPrefs.SetString("reputationBenifit11", "100B");
        PlayerPrefs.SetString("reputationBenifit12", "1T");
        PlayerPrefs.SetString("reputationBenifit13", "10T");
        PlayerPrefs.SetString("reputationBenifit14", "100T");
        PlayerPrefs.SetString("reputationBenifit15", "1aa");
        PlayerPrefs.SetString("reputationBenifit16", "10aa");
        PlayerPrefs.SetString("reputationBenifit17", "100aa");
        PlayerPrefs.SetString("reputationBenifit18", "1ab");
        PlayerPrefs.SetString("reputationBenifit19", "10ab");
        PlayerPrefs.SetString("reputationBenifit20", "100ab");
        PlayerPrefs.SetString("reputationBenifit21", "1ac");
        PlayerPrefs.SetString("reputationBenifit22", "10ac");
        PlayerPrefs.SetString("reputationBenifit23", "100ac");
        PlayerPrefs.SetString("reputationBenifit24", "1ad");
        PlayerPrefs.SetString("reputationBenifit25", "10ad");
        PlayerPrefs.SetString("reputationBenifit26", "100ad");
        PlayerPrefs.SetString("reputationBenifit27", "1ae");
        PlayerPrefs.SetString("reputationBenifit28", "10ae");

        // Operation prices for the 29 slots as plain digit strings; like the territory prices,
        // these keys are written again by the second recompute loop below, from
        // operationsPriceBong.
        PlayerPrefs.SetString("operationsPrice0", "400");
        PlayerPrefs.SetString("operationsPrice2", "780");
        PlayerPrefs.SetString("operationsPrice1", "1200");
        PlayerPrefs.SetString("operationsPrice3", "6500");
        PlayerPrefs.SetString("operationsPrice4", "13200");
        PlayerPrefs.SetString("operationsPrice5", "50000");
        PlayerPrefs.SetString("operationsPrice6", "400000");
        PlayerPrefs.SetString("operationsPrice7", "4000000");
        PlayerPrefs.SetString("operationsPrice8", "15000000");
        PlayerPrefs.SetString("operationsPrice9", "80000000");
        PlayerPrefs.SetString("operationsPrice10", "3600000000");
        PlayerPrefs.SetString("operationsPrice11", "20000000000");
        PlayerPrefs.SetString("operationsPrice12", "130000000000");
        PlayerPrefs.SetString("operationsPrice13", "4000000000000");
        PlayerPrefs.SetString("operationsPrice14", "80000000000000");
        PlayerPrefs.SetString("operationsPrice15", "120000000000000");
        PlayerPrefs.SetString("operationsPrice16", "4000000000000000");
        PlayerPrefs.SetString("operationsPrice17", "9000000000000000");
        PlayerPrefs.SetString("operationsPrice18", "36400000000000000");
        PlayerPrefs.SetString("operationsPrice19", "226000000000000000");
        PlayerPrefs.SetString("operationsPrice20", "4770000000000000000");
        PlayerPrefs.SetString("operationsPrice21", "555000000000000000000");
        PlayerPrefs.SetString("operationsPrice22", "600000000000000000000");
        PlayerPrefs.SetString("operationsPrice23", "888000000000000000000");
        PlayerPrefs.SetString("operationsPrice24", "7000000000000000000000");
        PlayerPrefs.SetString("operationsPrice25", "8880000000000000000000");
        PlayerPrefs.SetString("operationsPrice26", "90000000000000000000000");
        PlayerPrefs.SetString("operationsPrice27", "266000000000000000000000");
        PlayerPrefs.SetString("operationsPrice28", "400000000000000000000000");

        // Fixed starting benefits for each operation slot, as plain digit strings that
        // BigInteger.Parse can read.
        PlayerPrefs.SetString("operationsBenifit0", "200");
        PlayerPrefs.SetString("operationsBenifit1", "1500");
        PlayerPrefs.SetString("operationsBenifit2", "7000");
        PlayerPrefs.SetString("operationsBenifit3", "6000");
        PlayerPrefs.SetString("operationsBenifit4", "28000");
        PlayerPrefs.SetString("operationsBenifit5", "160000");
        PlayerPrefs.SetString("operationsBenifit6", "600000");
        PlayerPrefs.SetString("operationsBenifit7", "1200000");
        PlayerPrefs.SetString("operationsBenifit8", "3600000");
        PlayerPrefs.SetString("operationsBenifit9", "56000000");
        PlayerPrefs.SetString("operationsBenifit10", "1600000000");
        PlayerPrefs.SetString("operationsBenifit11", "40000000000");
        PlayerPrefs.SetString("operationsBenifit12", "20000000000");
        PlayerPrefs.SetString("operationsBenifit13", "2400000000000");
        PlayerPrefs.SetString("operationsBenifit14", "12000000000000");
        PlayerPrefs.SetString("operationsBenifit15", "12000000000000");
        PlayerPrefs.SetString("operationsBenifit16", "670000000000000");
        PlayerPrefs.SetString("operationsBenifit17", "7300000000000000");
        PlayerPrefs.SetString("operationsBenifit18", "12000000000000000");
        PlayerPrefs.SetString("operationsBenifit19", "67000000000000000");
        PlayerPrefs.SetString("operationsBenifit20", "880000000000000000");
        PlayerPrefs.SetString("operationsBenifit21", "220000000000000000000");
        PlayerPrefs.SetString("operationsBenifit22", "3000000000000000000000");
        PlayerPrefs.SetString("operationsBenifit23", "8800000000000000000000");
        PlayerPrefs.SetString("operationsBenifit24", "7770000000000000000000");
        PlayerPrefs.SetString("operationsBenifit25", "14000000000000000000000");
        PlayerPrefs.SetString("operationsBenifit26", "200000000000000000000000");
        PlayerPrefs.SetString("operationsBenifit27", "400000000000000000000000");
        PlayerPrefs.SetString("operationsBenifit28", "600000000000000000000000");

      // Clears the per-level flags for levels 1 to 42; level 1 is switched back on by the
      // mainonlyonelevel1 and maincurrentlevel1 writes further down, so those writes must stay
      // after this loop.
      for (int i = 1; i <= 42; i++)
      {
          PlayerPrefs.SetInt("mainonlyonelevel" + i, 0);
          PlayerPrefs.SetInt("maincurrentlevel" + i, 0);
      }

      // Uses the same 1-to-42 range for currentlevel; currentlevel1 is set back to 1 later in the
      // method.
      for (int level = 1; level <= 42; level++)
      {
          PlayerPrefs.SetInt("currentlevel" + level, 0);
      }

      // The tempCustBtn keys use a 0-based range, 0 to 40, unlike the 1-based level keys above.
      for (int i = 0; i < 41; i++)
      {
          PlayerPrefs.SetInt("tempCustBtn" + i, 0);
      }
      // One pass over the 29 slot indices, 0 to 28, zeroes every level, lock and first-launch
      // flag. reputationlock0 and reputationLevel0 are raised to 1 afterwards, and moving those
      // writes above this loop would undo them.
      for (int i = 0; i < 29; i++)
      {
          PlayerPrefs.SetInt("reputationlock" + i, 0);
        PlayerPrefs.SetString("territoriesLevel" + i, "0");
        PlayerPrefs.SetString("reputationLevel" + i, "0");
        PlayerPrefs.SetString("operationsLevel" + i, "0");
        PlayerPrefs.SetInt("TeritoryTabFirstLaunch" + i, 0);
      }
      // Unlocks only the first reputation slot; slots 1 to 28 stay locked from the loop.
      PlayerPrefs.SetInt("reputationlock0",1);
      PlayerPrefs.SetString("territorytotal", "0");
      // The reputation total restarts at "1", not "0"; the tatalreput field is refreshed from this
      // key later in the method.
      PlayerPrefs.SetString("tatalreput", "1");
        PlayerPrefs.SetString("gamescore", "0");
        PlayerPrefs.SetInt("gamelevel", 1);
        PlayerPrefs.SetString("levelindicate", "0");
        PlayerPrefs.SetInt("maincurrentlevel1", 1);
        PlayerPrefs.SetInt("mainonlyonelevel1", 1);

        PlayerPrefs.SetInt("playerPugtime", 0);

        // Zeroes the click counter for each of the 29 named characters; the keys are fixed names
        // rather than indexed, so a new character needs its own line here.
        PlayerPrefs.SetInt("StudentClick", 0);
        PlayerPrefs.SetInt("JunkieClick", 0);
        PlayerPrefs.SetInt("LocalHippyClick", 0);
        PlayerPrefs.SetInt("InternClick", 0);
        PlayerPrefs.SetInt("RunnerClick", 0);
        PlayerPrefs.SetInt("ThrusterClick", 0);
        PlayerPrefs.SetInt("DeliveryBoyClick", 0);
        PlayerPrefs.SetInt("CandymanClick", 0);
        PlayerPrefs.SetInt("PusherClick", 0);
        PlayerPrefs.SetInt("BagmanClick", 0);
        PlayerPrefs.SetInt("SchwagDealerClick", 0);
        PlayerPrefs.SetInt("StreetCornerSalesmanClick", 0);
        PlayerPrefs.SetInt("EliteSalesmanClick", 0);
        PlayerPrefs.SetInt("FriendlyStrangerClick", 0);
        PlayerPrefs.SetInt("SmallTimeGrowerClick", 0);
        PlayerPrefs.SetInt("EliteGrowerClick", 0);
        PlayerPrefs.SetInt("HustlerClick", 0);
        PlayerPrefs.SetInt("EnterprenurClick", 0);
        PlayerPrefs.SetInt("VeteranClick", 0);
        PlayerPrefs.SetInt("WeedConnoisseurClick", 0);
        PlayerPrefs.SetInt("HighRollerClick", 0);
        PlayerPrefs.SetInt("ProfessionalClick", 0);
        PlayerPrefs.SetInt("MainstreamSellerClick", 0);
        PlayerPrefs.SetInt("DrugTraffickerClick", 0);
        PlayerPrefs.SetInt("DopePeddlerClick", 0);
        PlayerPrefs.SetInt("FullTimeSupplierClick", 0);
        PlayerPrefs.SetInt("KingpinClick", 0);
        PlayerPrefs.SetInt("DrugLordClick", 0);
        PlayerPrefs.SetInt("DrugBaronClick", 0);

        // Stamps the reset moment as DateTime.ToBinary text. DateTime.FromBinary(long.Parse(...))
        // turns it back into a DateTime and keeps the local-time kind, which a plain tick count
        // would lose.
        PlayerPrefs.SetString("sysString", System.DateTime.Now.ToBinary().ToString());
        PlayerPrefs.SetString("totalhrs", "60");
        PlayerPrefs.SetString("totalcapacity", "100");
        PlayerPrefs.SetString("earnedvalue", "0");

        // Re-enables level 1 and gives the first reputation slot level 1 after the loops cleared
        // them; the visibility checks below depend on reputationLevel0 being 1.
        PlayerPrefs.SetInt("currentlevel1", 1);
        PlayerPrefs.SetString("reputationLevel0", "1");

        PlayerPrefs.SetInt("totalspinsbonus", 0);
        PlayerPrefs.SetInt("totalspins", 0);

        PlayerPrefs.SetString("FBIscore", "0");

        // Unity's integer Random.Range excludes its upper bound. So o falls in 280..319, oo in
        // 120..129, ooo in 990..999, oooo in 7500..7999 and ooooo in 900..999.
        BigInteger o=(BigInteger)Random.Range(280,320);
        BigInteger oo=(BigInteger)Random.Range(120,130);
        BigInteger ooo=(BigInteger)Random.Range(990,1000);
        BigInteger oooo=(BigInteger)Random.Range(7500,8000);
        BigInteger ooooo=(BigInteger)Random.Range(900,1000);

        // The raw rolls are stored first, then read back and scaled in the lines that follow.
        PlayerPrefs.SetString("fbiride1", o.ToString());
        PlayerPrefs.SetString("fbiride2", oo.ToString());
        PlayerPrefs.SetString("fbiride3", ooo.ToString());
        PlayerPrefs.SetString("fbiride4", oooo.ToString());
        PlayerPrefs.SetString("fbiride5", ooooo.ToString());

        // Each roll is multiplied in BigInteger by a power of ten: 10^15, 10^18, 10^21, 10^24 and
        // 10^30. A roll of 125 for fbiride2 gives 1.25×10^20, which is already past the range of
        // long. The scaled value replaces the raw one under the same key.
        BigInteger fbi1=BigInteger.Parse(PlayerPrefs.GetString("fbiride1"))*BigInteger.Parse("1000000000000000");
        PlayerPrefs.SetString("fbiride1", fbi1.ToString());
        BigInteger fbi2=BigInteger.Parse(PlayerPrefs.GetString("fbiride2"))*BigInteger.Parse("1000000000000000000");
        PlayerPrefs.SetString("fbiride2", fbi2.ToString());
        BigInteger fbi3=BigInteger.Parse(PlayerPrefs.GetString("fbiride3"))*BigInteger.Parse("1000000000000000000000");
        PlayerPrefs.SetString("fbiride3", fbi3.ToString());
        BigInteger fbi4=BigInteger.Parse(PlayerPrefs.GetString("fbiride4"))*BigInteger.Parse("1000000000000000000000000");
        PlayerPrefs.SetString("fbiride4", fbi4.ToString());
        BigInteger fbi5=BigInteger.Parse(PlayerPrefs.GetString("fbiride5"))*BigInteger.Parse("1000000000000000000000000000000");
        PlayerPrefs.SetString("fbiride5", fbi5.ToString());

        // Reputation upgrade prices for slots 0 to 28, as plain digit strings for BigInteger
        // parsing.
        PlayerPrefs.SetString("reputationPrice0", "400");
        PlayerPrefs.SetString("reputationPrice1", "6280");
        PlayerPrefs.SetString("reputationPrice2", "136000");
        PlayerPrefs.SetString("reputationPrice3", "2720000");
        PlayerPrefs.SetString("reputationPrice4", "54400000");
        PlayerPrefs.SetString("reputationPrice5", "1080000000");
        PlayerPrefs.SetString("reputationPrice6", "21600000000");
        PlayerPrefs.SetString("reputationPrice7", "432000000000");
        PlayerPrefs.SetString("reputationPrice8", "8640000000000");
        PlayerPrefs.SetString("reputationPrice9", "172800000000000");
        PlayerPrefs.SetString("reputationPrice10", "3450000000000000");
        PlayerPrefs.SetString("reputationPrice11", "69000000000000000");
        PlayerPrefs.SetString("reputationPrice12", "1380000000000000000");
        PlayerPrefs.SetString("reputationPrice13", "27600000000000000000");
        PlayerPrefs.SetString("reputationPrice14", "552000000000000000000");
        PlayerPrefs.SetString("reputationPrice15", "11000000000000000000000");
        PlayerPrefs.SetString("reputationPrice16", "220000000000000000000000");
        PlayerPrefs.SetString("reputationPrice17", "4400000000000000000000000");
        PlayerPrefs.SetString("reputationPrice18", "88000000000000000000000000");
        PlayerPrefs.SetString("reputationPrice19", "1760000000000000000000000000");
        PlayerPrefs.SetString("reputationPrice20", "35200000000000000000000000000");
        PlayerPrefs.SetString("reputationPrice21", "704000000000000000000000000000");
        PlayerPrefs.SetString("reputationPrice22", "36000000000000000000000000000000");
        PlayerPrefs.SetString("reputationPrice23", "40000000000000000000000000000000");
        PlayerPrefs.SetString("reputationPrice24", "80000000000000000000000000000000");
        PlayerPrefs.SetString("reputationPrice25", "120000000000000000000000000000000");
        PlayerPrefs.SetString("reputationPrice26", "160000000000000000000000000000000");
        PlayerPrefs.SetString("reputationPrice27", "900000000000000000000000000000000");
        PlayerPrefs.SetString("reputationPrice28", "18000000000000000000000000000000000");
        //FBI>
        PlayerPrefs.SetInt("fbi1", 0);
        PlayerPrefs.SetInt("fbi2", 0);
        PlayerPrefs.SetInt("fbi3", 0);
        PlayerPrefs.SetInt("fbi4", 0);
        PlayerPrefs.SetInt("fbi5", 0);

        PlayerPrefs.SetInt("firstRestart", 1);
      // The prestige counter is the one value here that builds up across resets; GetInt returns 0
      // for a missing key, so the first reset stores 1.
      PlayerPrefs.SetInt("prestigelevel",PlayerPrefs.GetInt("prestigelevel")+1);
      // earthPropsActivate is called here and again after the reputation visibility checks below.
      earthPropsActivate();
      PlayerPrefs.SetString("totalterritoryLabel","0");
        // gamescore was just set to "0", so its length is 1 and a normal reset takes the
        // CalculationBelow branch; the Calculations branch covers strings longer than six
        // characters.
        if(PlayerPrefs.GetString("gamescore").Length<=6)
        {
            gameScoreLabel.text="$ "+ CalculationBelow(PlayerPrefs.GetString("gamescore"));
        }
        else
        {
            gameScoreLabel.text="$ "+ Calculations(PlayerPrefs.GetString("gamescore"));
        }
        gameLevelLabel.text=PlayerPrefs.GetInt("gamelevel").ToString();
        // Refreshes the in-memory copies of the totals so these fields match the stored reset
        // values before the helper calls that follow.
        tatalreput=PlayerPrefs.GetString("tatalreput");
        territorytotal=PlayerPrefs.GetString("territorytotal");
        FuntimerExtra();
        updateExtra();
        commonlabelterritoryvalues();
        commonlabelterrotriesvalues();
        commonlabeloperationvalues();
        // Swaps the restart and cheat buttons to their inactive variants and replaces the prestige
        // popup with the reset popup; restartGameActive may hold any number of objects.
        for(int i=0;i<restartGameActive.Length;i++)
        {
            restartGameActive[i].SetActive(false);
        }
        restartGameDactive.SetActive(true);
        CheatBtnActive.SetActive(false);
        CheatBtnDeactive.SetActive(true);
        presstigePopUP.SetActive(false);
        resetgamepopUp.SetActive(true);

        // Shows a character only when its reputation level is at least 1. After the reset only
        // reputationLevel0 is 1, so AllGameCharacters[0] is shown and entries 1 to 28 are hidden;
        // the array needs at least 29 entries.
        for(int i=0;i<29;i++)
        {
            if(BigInteger.Parse(PlayerPrefs.GetString("reputationLevel"+i))>=1)
            {
                AllGameCharacters[i].SetActive(true);
            }
            else
            {
                AllGameCharacters[i].SetActive(false);

            }
        }


        // Each background follows one reputation slot: BGS[0] through BGS[6] track slots 0, 1, 6,
        // 8, 12, 17 and 20. With the reset values only BGS[0] stays active.
        if(BigInteger.Parse(PlayerPrefs.GetString("reputationLevel0"))>=1)
        {
            BGS[0].SetActive(true);
        }
        else
        {
            BGS[0].SetActive(false);
        }
        if(BigInteger.Parse(PlayerPrefs.GetString("reputationLevel1"))>=1)
        {
            BGS[1].SetActive(true);
        }
        else
        {
            BGS[1].SetActive(false);
        }
        if(BigInteger.Parse(PlayerPrefs.GetString("reputationLevel6"))>=1)
        {
            BGS[2].SetActive(true);
        }
        else
        {
            BGS[2].SetActive(false);
        }
        if(BigInteger.Parse(PlayerPrefs.GetString("reputationLevel8"))>=1)
        {
            BGS[3].SetActive(true);
        }
        else
        {
            BGS[3].SetActive(false);
        }
        if(BigInteger.Parse(PlayerPrefs.GetString("reputationLevel12"))>=1)
        {
            BGS[4].SetActive(true);
        }
        else
        {
            BGS[4].SetActive(false);
        }
        if(BigInteger.Parse(PlayerPrefs.GetString("reputationLevel17"))>=1)
        {
            BGS[5].SetActive(true);
        }
        else
        {
            BGS[5].SetActive(false);
        }
        if(BigInteger.Parse(PlayerPrefs.GetString("reputationLevel20"))>=1)
        {
            BGS[6].SetActive(true);
        }
        else
        {
            BGS[6].SetActive(false);
        }
        earthPropsActivate();
        reputationPlayerperfs();
        TeritoryOnceBool=false;
        // Recomputes each territory price from its Bong base key: take off bongPercentageValue4
        // percent, then double once per owned level. With base 80 and a percentage of 15:
        // 80×15=1200, 1200/100=12 and 80−12=68; level "0" gives 2^0=1, so the price is 68.
        // BigInteger.Divide truncates, so a 3 percent cut on 80 removes 2, not 2.4.
        for (int i = 0; i < 29; i++)
        {
            BigInteger a1=BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("territoriesPriceBong"+i)),BigInteger.Parse(PlayerPrefs.GetInt("bongPercentageValue4").ToString()));
            BigInteger a2=BigInteger.Divide(a1,BigInteger.Parse("100"));
            BigInteger a3=BigInteger.Parse(PlayerPrefs.GetString("territoriesPriceBong"+i))-a2;
            BigInteger a4=a3*BigInteger.Pow(BigInteger.Parse("2"),int.Parse(PlayerPrefs.GetString("territoriesLevel"+i)));

            PlayerPrefs.SetString("territoriesPrice"+i, a4.ToString());
        territoriesPrice[i].text=Calculations(PlayerPrefs.GetString("territoriesPrice"+i));
        }

        // Applies the same formula to operations, using operationsPriceBong and
        // bongPercentageValue6; operationsLevel was reset to "0", so the doubling factor here is
        // 1.
        for (int i = 0; i < 29; i++)
        {
            BigInteger a1=BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("operationsPriceBong"+i)),BigInteger.Parse(PlayerPrefs.GetInt("bongPercentageValue6").ToString()));
            BigInteger a2=BigInteger.Divide(a1,BigInteger.Parse("100"));
            BigInteger a3=BigInteger.Parse(PlayerPrefs.GetString("operationsPriceBong"+i))-a2;
            BigInteger a4=a3*BigInteger.Pow(BigInteger.Parse("2"),int.Parse(PlayerPrefs.GetString("operationsLevel"+i)));

            PlayerPrefs.SetString("operationsPrice"+i, a4.ToString());
        OperationsPrice[i].text=Calculations(PlayerPrefs.GetString("operationsPrice"+i));
            }

      // Puts the main scroll view back to a fixed clip offset and local position. It then turns
      // the object off and on, so Unity runs OnDisable and OnEnable on its components with the new
      // position.
      mainScrollViewSetValuesUP.clipOffset=new Vector2(0,4);
      mainScrollViewSetValues.transform.localPosition=new Vector3(0,-4,0);
        mainScrollViewSetValues.SetActive(false);
        mainScrollViewSetValues.SetActive(true);

        // The male and female checks run independently; if both flags were 1, the female block
        // runs last and its settings for the shared Repfounder objects remain.
        if(PlayerPrefs.GetInt("male")==1)
        {
            founderFemale.SetActive(false);
            RepfounderMale.SetActive(true);
            RepfounderFemale.SetActive(false);
            RepfounderMalePopUp.SetActive(true);
            RepfounderFemalePopUp.SetActive(false);

        }
        if(PlayerPrefs.GetInt("female")==1)
        {
            founderMale.SetActive(false);
            RepfounderMale.SetActive(false);
            RepfounderFemale.SetActive(true);
            RepfounderMalePopUp.SetActive(false);
            RepfounderFemalePopUp.SetActive(true);
        }

        // The missions icon shows only when rewardfirsttime is 1; this method never writes that
        // flag, so its state carries over from before the reset.
        if(PlayerPrefs.GetInt("rewardfirsttime")==1)
        {
            missionsIcon.SetActive(true);
        }
        else
        {
            missionsIcon.SetActive(false);
        }
    }


}
