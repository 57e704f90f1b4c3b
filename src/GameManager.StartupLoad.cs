/*
 * Brings the game scene up from saved state when the component starts. On the first launch Start
 * writes every starting price, benefit, level, label and timer into PlayerPrefs, with large
 * amounts stored as decimal strings for BigInteger, and marks the seed done with "runonlyonce".
 * All later code reads those keys, so the seed has to run before anything else touches them. Start
 * then schedules the repeating callbacks, refreshes labels, requests store and ad data, and picks
 * a special-deal panel from the day of year, device memory and purchase flags. Finally it restores
 * characters, backgrounds and popups; timerFunLevelCal and floorBubble are two of the callbacks it
 * schedules.
 */
using System;
using System.Collections.Generic;
using Prime31;
using UnityEngine;
using UnityEngine.Advertisements;
using UnityEngine.Analytics;
using UnityEngine.UI;
using BigInteger = System.Numerics.BigInteger;

public partial class GameManager : MonoBehaviour
{
	/// <summary>
	/// Unity calls this once per enabled component, before its first Update. The order of the body
	/// matters: seeding, scheduling, label refresh, SDK setup, deal selection, then scene
	/// restoration from the seeded keys. A BigInteger.Parse on a missing or non-numeric key throws
	/// a FormatException and skips every later step in this method, so any new key read here must
	/// also be seeded in the first-launch block.
	/// </summary>
	private void Start()
	{
		// The cast yields null when the scene has no UICenterOnChild, and the next line would then
		// throw before any saved state is loaded. Assigning onCenter hands centering changes to
		// knowWhatIsCentered.
		myGrid = (UICenterOnChild)FindObjectOfType(typeof(UICenterOnChild));
		myGrid.onCenter = knowWhatIsCentered;
		// GetInt returns 0 for a key that was never written, so each of these two events is sent
		// once per stored preference set; clearing PlayerPrefs sends them again.
		if (PlayerPrefs.GetInt("gamelaunch.earth") == 0)
		{
			Analytics.CustomEvent("gamelaunch.earth");
			PlayerPrefs.SetInt("gamelaunch.earth", 1);
		}
		if (PlayerPrefs.GetInt("L1.earth") == 0)
		{
			Analytics.CustomEvent("L1.earth");
			PlayerPrefs.SetInt("L1.earth", 1);
		}
		// First-launch seed. "runonlyonce" is set to 1 only as the last step of this block, so if
		// the app stops partway through, the whole block runs again on the next launch and
		// rewrites every key, including the random "fbiride" values. The per-index tables use
		// indices 0 to 28, which matches the 29-step loops here and in the restore code below.
		if (PlayerPrefs.GetInt("runonlyonce") == 0)
		{
			// Amounts are stored as decimal strings because they outgrow long. For example,
			// territoriesPrice28 is 330000000000000000000000, about 3.3×10^23, while long.MaxValue
			// is about 9.2×10^18. Readers have to parse these values with BigInteger, not int or
			// long.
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
			// The spelling "Benifit" is part of the stored key. Readers must use the same
			// spelling, or GetString returns an empty string.
			PlayerPrefs.SetString("territoriesBenifit0", "1");
			PlayerPrefs.SetString("territoriesBenifit1", "2");
			PlayerPrefs.SetString("territoriesBenifit2", "3");
			PlayerPrefs.SetString("territoriesBenifit3", "16");
			PlayerPrefs.SetString("territoriesBenifit4", "50");
			PlayerPrefs.SetString("territoriesBenifit5", "200");
			PlayerPrefs.SetString("territoriesBenifit6", "833");
			PlayerPrefs.SetString("territoriesBenifit7", "3050");
			PlayerPrefs.SetString("territoriesBenifit8", "10550");
			PlayerPrefs.SetString("territoriesBenifit9", "27770");
			PlayerPrefs.SetString("territoriesBenifit10", "72220");
			PlayerPrefs.SetString("territoriesBenifit11", "2250000");
			PlayerPrefs.SetString("territoriesBenifit12", "9720000");
			PlayerPrefs.SetString("territoriesBenifit13", "277770000");
			PlayerPrefs.SetString("territoriesBenifit14", "13330000000");
			PlayerPrefs.SetString("territoriesBenifit15", "55550000000");
			PlayerPrefs.SetString("territoriesBenifit16", "122220000000");
			PlayerPrefs.SetString("territoriesBenifit17", "13050000000000");
			PlayerPrefs.SetString("territoriesBenifit18", "94400000000000");
			PlayerPrefs.SetString("territoriesBenifit19", "237000000000000");
			PlayerPrefs.SetString("territoriesBenifit20", "12800000000000000");
			PlayerPrefs.SetString("territoriesBenifit21", "21600000000000000");
			PlayerPrefs.SetString("territoriesBenifit22", "29200000000000000");
			PlayerPrefs.SetString("territoriesBenifit23", "70700000000000000");
			PlayerPrefs.SetString("territoriesBenifit24", "184000000000000000");
			PlayerPrefs.SetString("territoriesBenifit25", "861000000000000000");
			PlayerPrefs.SetString("territoriesBenifit26", "1100000000000000000");
			PlayerPrefs.SetString("territoriesBenifit27", "3100000000000000000");
			PlayerPrefs.SetString("territoriesBenifit28", "9160000000000000000");
			// The doubled table starts with exactly the same 29 values as territoriesBenifit, so
			// the two differ only after later code changes one of them.
			PlayerPrefs.SetString("doubleterritoriesBenifit0", "1");
			PlayerPrefs.SetString("doubleterritoriesBenifit1", "2");
			PlayerPrefs.SetString("doubleterritoriesBenifit2", "3");
			PlayerPrefs.SetString("doubleterritoriesBenifit3", "16");
			PlayerPrefs.SetString("doubleterritoriesBenifit4", "50");
			PlayerPrefs.SetString("doubleterritoriesBenifit5", "200");
			PlayerPrefs.SetString("doubleterritoriesBenifit6", "833");
			PlayerPrefs.SetString("doubleterritoriesBenifit7", "3050");
			PlayerPrefs.SetString("doubleterritoriesBenifit8", "10550");
			PlayerPrefs.SetString("doubleterritoriesBenifit9", "27770");
			PlayerPrefs.SetString("doubleterritoriesBenifit10", "72220");
			PlayerPrefs.SetString("doubleterritoriesBenifit11", "2250000");
			PlayerPrefs.SetString("doubleterritoriesBenifit12", "9720000");
			PlayerPrefs.SetString("doubleterritoriesBenifit13", "277770000");
			PlayerPrefs.SetString("doubleterritoriesBenifit14", "13330000000");
			PlayerPrefs.SetString("doubleterritoriesBenifit15", "55550000000");
			PlayerPrefs.SetString("doubleterritoriesBenifit16", "122220000000");
			PlayerPrefs.SetString("doubleterritoriesBenifit17", "13050000000000");
			PlayerPrefs.SetString("doubleterritoriesBenifit18", "94400000000000");
			PlayerPrefs.SetString("doubleterritoriesBenifit19", "237000000000000");
			PlayerPrefs.SetString("doubleterritoriesBenifit20", "12800000000000000");
			PlayerPrefs.SetString("doubleterritoriesBenifit21", "21600000000000000");
			PlayerPrefs.SetString("doubleterritoriesBenifit22", "29200000000000000");
			PlayerPrefs.SetString("doubleterritoriesBenifit23", "70700000000000000");
			PlayerPrefs.SetString("doubleterritoriesBenifit24", "184000000000000000");
			PlayerPrefs.SetString("doubleterritoriesBenifit25", "861000000000000000");
			PlayerPrefs.SetString("doubleterritoriesBenifit26", "1100000000000000000");
			PlayerPrefs.SetString("doubleterritoriesBenifit27", "3100000000000000000");
			PlayerPrefs.SetString("doubleterritoriesBenifit28", "9160000000000000000");
			// Unlike the other tables, these values carry a unit suffix instead of plain digits,
			// so they cannot go straight into BigInteger.Parse. Each index is ten times the
			// previous one, and every three indices the suffix advances: K, M, B, T, then
			// two-letter suffixes aa, ab, ac and so on. For example, index 14 is 100T and index 15
			// is 1aa.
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
			// The keys are written in the order 0, 2, 1. PlayerPrefs stores by key, so the order
			// of calls has no effect: operationsPrice1 ends up as 1200 and operationsPrice2 as
			// 780.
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
			// Operations benefits are paired by index with operationsPrice and read back as
			// decimal strings in the same way.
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
			// Resets all 29 per-index levels to "0", the new-game labels to a dash and the icon
			// name to an empty string. This loop has to run before reputationLevel0 is written
			// further down, or that later value would be overwritten.
			for (int i = 0; i < 29; i++)
			{
				PlayerPrefs.SetString("territoriesLevel" + i, "0");
				PlayerPrefs.SetString("reputationLevel" + i, "0");
				PlayerPrefs.SetString("operationsLevel" + i, "0");
				PlayerPrefs.SetString("newgameiconlabelnames" + i, string.Empty);
				PlayerPrefs.SetString("newGameOSLabel" + i, "-");
				PlayerPrefs.SetString("newGameCPULabel" + i, "-");
				PlayerPrefs.SetString("newGameRAMLabel" + i, "-");
				PlayerPrefs.SetString("newGameRESLabel" + i, "-");
			}
			// Reputation index 0 starts unlocked. No other reputationlock key is written here, so
			// GetInt returns 0 for the rest.
			PlayerPrefs.SetInt("reputationlock0", 1);
			PlayerPrefs.SetString("territorytotal", "0");
			// territorytotal and the key spelled "tatalreput" are read back into fields of the
			// same names later in Start, so both keys must exist before that point.
			PlayerPrefs.SetString("tatalreput", "1");
			// The starting score "10000" has five characters, so on the first launch the length
			// checks below pick the per-second timerFun and the CalculationBelow formatter.
			PlayerPrefs.SetString("gamescore", "10000");
			PlayerPrefs.SetInt("currentlevel1", 1);
			PlayerPrefs.SetInt("gamelevel", 1);
			PlayerPrefs.SetString("levelindicate", "0");
			PlayerPrefs.SetInt("maincurrentlevel1", 1);
			PlayerPrefs.SetInt("mainonlyonelevel1", 1);
			PlayerPrefs.SetInt("playerPugtime", 0);
			PlayerPrefs.SetString("totalterritoryLabel", "0");
			PlayerPrefs.SetString("FBIscore", "0");
			PlayerPrefs.SetInt("profileBabges1", 1);
			PlayerPrefs.SetInt("profileBabgesBGs1", 1);
			PlayerPrefs.SetInt("totalbongs", 0);
			// The starting gem balance is stored as a string, like the money amounts.
			PlayerPrefs.SetString("gemsscore", "40");
			// Overrides the "0" written by the loop above, so the first character and BGS[0] are
			// visible from the first session. If this line moved above the loop, the restore code
			// near the end of Start would hide both.
			PlayerPrefs.SetString("reputationLevel0", "1");
			// One name per index from 0 to 28, plus a separate key for a female variant. These are
			// plain seed strings and feed no calculation here.
			PlayerPrefs.SetString("employeeinfoname0", "Fred");
			PlayerPrefs.SetString("employeeinfoname1", "Kimbal");
			PlayerPrefs.SetString("employeeinfoname2", "Julia");
			PlayerPrefs.SetString("employeeinfoname3", "Selena");
			PlayerPrefs.SetString("employeeinfoname4", "Brad");
			PlayerPrefs.SetString("employeeinfoname5", "Lorrey");
			PlayerPrefs.SetString("employeeinfoname6", "Brian");
			PlayerPrefs.SetString("employeeinfoname7", "Tim");
			PlayerPrefs.SetString("employeeinfoname8", "Robert");
			PlayerPrefs.SetString("employeeinfoname9", "Angelina");
			PlayerPrefs.SetString("employeeinfoname10", "Laxmi");
			PlayerPrefs.SetString("employeeinfoname11", "Tony");
			PlayerPrefs.SetString("employeeinfoname12", "Ameet");
			PlayerPrefs.SetString("employeeinfoname13", "Jack");
			PlayerPrefs.SetString("employeeinfoname14", "Bane");
			PlayerPrefs.SetString("employeeinfoname15", "Alex");
			PlayerPrefs.SetString("employeeinfoname16", "Roger");
			PlayerPrefs.SetString("employeeinfoname17", "Leita");
			PlayerPrefs.SetString("employeeinfoname18", "Alfred");
			PlayerPrefs.SetString("employeeinfoname19", "Rose");
			PlayerPrefs.SetString("employeeinfoname20", "David");
			PlayerPrefs.SetString("employeeinfoname21", "Miguel");
			PlayerPrefs.SetString("employeeinfoname22", "Dalton");
			PlayerPrefs.SetString("employeeinfoname23", "Kevin");
			PlayerPrefs.SetString("employeeinfoname24", "Marshall");
			PlayerPrefs.SetString("employeeinfoname25", "Kim");
			PlayerPrefs.SetString("employeeinfoname26", "Dean");
			PlayerPrefs.SetString("employeeinfoname27", "Teresa");
			PlayerPrefs.SetString("employeeinfoname28", "Mathew");
			PlayerPrefs.SetString("employeeinfonameFEMALE", "Wilma");
			// UnityEngine.Random.Range with int arguments excludes the upper bound, so the bases
			// fall in 280–319, 120–129, 990–999, 7500–7999 and 900–999. Each int converts
			// implicitly to BigInteger.
			BigInteger fbiRide1Base = UnityEngine.Random.Range(280, 320);
			BigInteger fbiRide2Base = UnityEngine.Random.Range(120, 130);
			BigInteger fbiRide3Base = UnityEngine.Random.Range(990, 1000);
			BigInteger fbiRide4Base = UnityEngine.Random.Range(7500, 8000);
			BigInteger fbiRide5Base = UnityEngine.Random.Range(900, 1000);
			// Each base is written and then read straight back in the next step, so only the
			// scaled value below stays in PlayerPrefs.
			PlayerPrefs.SetString("fbiride1", fbiRide1Base.ToString());
			PlayerPrefs.SetString("fbiride2", fbiRide2Base.ToString());
			PlayerPrefs.SetString("fbiride3", fbiRide3Base.ToString());
			PlayerPrefs.SetString("fbiride4", fbiRide4Base.ToString());
			PlayerPrefs.SetString("fbiride5", fbiRide5Base.ToString());
			// Each base is multiplied by a power of ten: 10^15, 10^18, 10^21, 10^24 and 10^30 for
			// fbiride1 to fbiride5. For example, a base of 300 gives fbiride1 = 3×10^17, which
			// still fits in a long. fbiride2 is already at least 120×10^18 = 1.2×10^20, which
			// exceeds long, so these only work as BigInteger.
			BigInteger fbiRide1Threshold = BigInteger.Parse(PlayerPrefs.GetString("fbiride1")) * BigInteger.Parse("1000000000000000");
			PlayerPrefs.SetString("fbiride1", fbiRide1Threshold.ToString());
			BigInteger fbiRide2Threshold = BigInteger.Parse(PlayerPrefs.GetString("fbiride2")) * BigInteger.Parse("1000000000000000000");
			PlayerPrefs.SetString("fbiride2", fbiRide2Threshold.ToString());
			BigInteger fbiRide3Threshold = BigInteger.Parse(PlayerPrefs.GetString("fbiride3")) * BigInteger.Parse("1000000000000000000000");
			PlayerPrefs.SetString("fbiride3", fbiRide3Threshold.ToString());
			BigInteger fbiRide4Threshold = BigInteger.Parse(PlayerPrefs.GetString("fbiride4")) * BigInteger.Parse("1000000000000000000000000");
			PlayerPrefs.SetString("fbiride4", fbiRide4Threshold.ToString());
			BigInteger fbiRide5Threshold = BigInteger.Parse(PlayerPrefs.GetString("fbiride5")) * BigInteger.Parse("1000000000000000000000000000000");
			PlayerPrefs.SetString("fbiride5", fbiRide5Threshold.ToString());
			// Seven bong slots, indices 0 to 6, each start at price 5 with a zero percentage and
			// bar.
			for (int j = 0; j < 7; j++)
			{
				PlayerPrefs.SetInt("bongPriceValue" + j, 5);
				PlayerPrefs.SetInt("bongPercentageValue" + j, 0);
				PlayerPrefs.SetInt("bongBarValue" + j, 0);
			}
			// The Bong price tables start as index-by-index copies of territoriesPrice and
			// operationsPrice, including the 0, 2, 1 write order for operations.
			PlayerPrefs.SetString("territoriesPriceBong0", "80");
			PlayerPrefs.SetString("territoriesPriceBong1", "400");
			PlayerPrefs.SetString("territoriesPriceBong2", "1600");
			PlayerPrefs.SetString("territoriesPriceBong3", "8000");
			PlayerPrefs.SetString("territoriesPriceBong4", "39000");
			PlayerPrefs.SetString("territoriesPriceBong5", "156000");
			PlayerPrefs.SetString("territoriesPriceBong6", "650000");
			PlayerPrefs.SetString("territoriesPriceBong7", "1620000");
			PlayerPrefs.SetString("territoriesPriceBong8", "3250000");
			PlayerPrefs.SetString("territoriesPriceBong9", "5200000");
			PlayerPrefs.SetString("territoriesPriceBong10", "48750000");
			PlayerPrefs.SetString("territoriesPriceBong11", "520000000");
			PlayerPrefs.SetString("territoriesPriceBong12", "7800000000");
			PlayerPrefs.SetString("territoriesPriceBong13", "650000000000");
			PlayerPrefs.SetString("territoriesPriceBong14", "22000000000000");
			PlayerPrefs.SetString("territoriesPriceBong15", "96500000000000");
			PlayerPrefs.SetString("territoriesPriceBong16", "1200000000000000");
			PlayerPrefs.SetString("territoriesPriceBong17", "26000000000000000");
			PlayerPrefs.SetString("territoriesPriceBong18", "190000000000000000");
			PlayerPrefs.SetString("territoriesPriceBong19", "590000000000000000");
			PlayerPrefs.SetString("territoriesPriceBong20", "3480000000000000000");
			PlayerPrefs.SetString("territoriesPriceBong21", "9990000000000000000");
			PlayerPrefs.SetString("territoriesPriceBong22", "70000000000000000000");
			PlayerPrefs.SetString("territoriesPriceBong23", "1550000000000000000000");
			PlayerPrefs.SetString("territoriesPriceBong24", "4200000000000000000000");
			PlayerPrefs.SetString("territoriesPriceBong25", "12000000000000000000000");
			PlayerPrefs.SetString("territoriesPriceBong26", "144000000000000000000000");
			PlayerPrefs.SetString("territoriesPriceBong27", "220000000000000000000000");
			PlayerPrefs.SetString("territoriesPriceBong28", "330000000000000000000000");
			PlayerPrefs.SetString("operationsPriceBong0", "400");
			PlayerPrefs.SetString("operationsPriceBong2", "780");
			PlayerPrefs.SetString("operationsPriceBong1", "1200");
			PlayerPrefs.SetString("operationsPriceBong3", "6500");
			PlayerPrefs.SetString("operationsPriceBong4", "13200");
			PlayerPrefs.SetString("operationsPriceBong5", "50000");
			PlayerPrefs.SetString("operationsPriceBong6", "400000");
			PlayerPrefs.SetString("operationsPriceBong7", "4000000");
			PlayerPrefs.SetString("operationsPriceBong8", "15000000");
			PlayerPrefs.SetString("operationsPriceBong9", "80000000");
			PlayerPrefs.SetString("operationsPriceBong10", "3600000000");
			PlayerPrefs.SetString("operationsPriceBong11", "20000000000");
			PlayerPrefs.SetString("operationsPriceBong12", "130000000000");
			PlayerPrefs.SetString("operationsPriceBong13", "4000000000000");
			PlayerPrefs.SetString("operationsPriceBong14", "80000000000000");
			PlayerPrefs.SetString("operationsPriceBong15", "120000000000000");
			PlayerPrefs.SetString("operationsPriceBong16", "4000000000000000");
			PlayerPrefs.SetString("operationsPriceBong17", "9000000000000000");
			PlayerPrefs.SetString("operationsPriceBong18", "36400000000000000");
			PlayerPrefs.SetString("operationsPriceBong19", "226000000000000000");
			PlayerPrefs.SetString("operationsPriceBong20", "4770000000000000000");
			PlayerPrefs.SetString("operationsPriceBong21", "555000000000000000000");
			PlayerPrefs.SetString("operationsPriceBong22", "600000000000000000000");
			PlayerPrefs.SetString("operationsPriceBong23", "888000000000000000000");
			PlayerPrefs.SetString("operationsPriceBong24", "7000000000000000000000");
			PlayerPrefs.SetString("operationsPriceBong25", "8880000000000000000000");
			PlayerPrefs.SetString("operationsPriceBong26", "90000000000000000000000");
			PlayerPrefs.SetString("operationsPriceBong27", "266000000000000000000000");
			PlayerPrefs.SetString("operationsPriceBong28", "400000000000000000000000");
			// In the early indices each reputation price is roughly twenty times the one before,
			// e.g. 2720000 × 20 = 54400000; the later indices do not keep that ratio. These
			// amounts also only parse as BigInteger.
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
			PlayerPrefs.SetInt("totalspinsbonus", 0);
			PlayerPrefs.SetInt("totalspins", 0);
			// Prestige slots run from 0 to 35, 36 in all, unlike the 29 per-index tables and the 7
			// bong slots. finalprestigebongvalue is a string so it can hold a BigInteger; the
			// other two are ints.
			for (int k = 0; k < 36; k++)
			{
				PlayerPrefs.SetInt("prestigebongs" + k, 0);
				PlayerPrefs.SetInt("prestigebongvalue" + k, 0);
				PlayerPrefs.SetString("finalprestigebongvalue" + k, "0");
			}
			PlayerPrefs.SetInt("prestigelevel", 1);
			// Needs CountDownTimer4.instance to be assigned before this Start runs. Otherwise this
			// line throws on the first launch, "runonlyonce" is never set, and the seed repeats on
			// every launch. The same 1800 is also stored as the starting customizewatchadtimer.
			CountDownTimer4.instance.counterValue = 1800;
			CountDownTimer4.instance.activatetimer = true;
			PlayerPrefs.SetInt("viewforthenewuser", 1);
			// PlayerPrefs has no long setter, so the current local time is saved as the string
			// form of DateTime.ToBinary. Reading it back needs long.Parse followed by
			// DateTime.FromBinary.
			PlayerPrefs.SetString("sysStringSpecialfood", DateTime.Now.ToBinary().ToString());
			PlayerPrefs.SetInt("customizewatchadtimer", 1800);
			PlayerPrefs.SetString("sysStringcustomizewatchad", DateTime.Now.ToBinary().ToString());
			PlayerPrefs.SetString("missionindicator", "0");
			// From here on every later launch skips the block, and all the keys above keep
			// whatever values play has given them.
			PlayerPrefs.SetInt("runonlyonce", 1);
		}
		// Runs once for any player whose seed is done but who has no "firsttime2nd" flag. On a
		// fresh install it runs in the same Start, right after the seed. It clears both deal-popup
		// close flags before marking itself done.
		if (PlayerPrefs.GetInt("runonlyonce") == 1 && PlayerPrefs.GetInt("firsttime2nd") == 0)
		{
			PlayerPrefs.SetInt("dealpopupclosechristmas", 0);
			PlayerPrefs.SetInt("dealpopupclose", 0);
			PlayerPrefs.SetInt("firsttime2nd", 1);
		}
		// A decimal string of at most six characters is a score below 1000000, e.g. "999999".
		// Below that the score timer ticks every second; from "1000000" (seven characters) up, it
		// ticks every four seconds after a four-second delay. The choice is made only here, so a
		// score that passes six digits during a session keeps the per-second timer until the next
		// launch.
		if (PlayerPrefs.GetString("gamescore").Length <= 6)
		{
			InvokeRepeating("timerFun", 1f, 1f);
		}
		else
		{
			InvokeRepeating("timerFunDelay", 4f, 4f);
		}
		// InvokeRepeating finds these methods by their string names, so renaming one without
		// updating its string stops it from running, with no compile error. GameUpdate runs every
		// 0.3 seconds; the others run every second after a one-second delay.
		InvokeRepeating("timerFunLevelCal", 1f, 1f);
		InvokeRepeating("waittimeingame", 1f, 1f);
		InvokeRepeating("GameUpdate", 0.3f, 0.3f);
		InvokeRepeating("floorBubble", 1f, 1f);
		// BufferTime is scheduled only if the tutorial was already finished at launch. A tutorial
		// that ends during this session does not start it until the next launch.
		if (PlayerPrefs.GetInt("didtutorialfinish") == 1)
		{
			InvokeRepeating("BufferTime", 1f, 1f);
		}
		// Uses the same six-character split as the timer choice: short scores go through
		// CalculationBelow and longer ones through Calculations, both prefixed with "$ ".
		if (PlayerPrefs.GetString("gamescore").Length <= 6)
		{
			gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
		}
		else
		{
			gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
		}
		gameLevelLabel.text = PlayerPrefs.GetInt("gamelevel").ToString();
		// Loading the cached totals here means the fields hold the saved values when the refresh
		// calls below run.
		tatalreput = PlayerPrefs.GetString("tatalreput");
		territorytotal = PlayerPrefs.GetString("territorytotal");
		// These refreshers run after the labels and totals are set. CommonlevelCalucation comes
		// before levelCalucation here, just as in timerFunLevelCal.
		FuntimerExtra();
		updateExtra();
		CommonlevelCalucation();
		levelCalucation();
		commonlabelterritoryvalues();
		commonlabelterrotriesvalues();
		commonlabeloperationvalues();
		// skus and productIdentifiers hold the same 38 identifiers in the same order and are
		// passed as the two lists that requestProductData takes. A product added to one list has
		// to go into the other at the same position. The declared size 38 must match the
		// initializer count, or the code does not compile.
		string[] skus = new string[38]
		{
			"smartphonetycoon36diamonds", "smartphonetycoon90diamonds", "smartphonetycoon210diamonds", "smartphonetycoon510diamonds", "smartphonetycoon1200diamonds", "smartphonetycoon3000diamonds", "smartphonetycoon5400diamonds", "smartphonetycoonautoclickerforever", "smartphonetycoonremoveads", "5pcssmartphonetycoon",
			"20pcssmartphonetycoon", "cheatrestartsmartphonetycoon", "ultradoubledealsmartphonetycoon", "crazydealsmartphonetycoon", "sweetdealsmartphonetycoon", "starterpacksmartphonetycoon2", "bestdealsmartphonetycoon2", "starterpack50offsmartphonetycoon2", "bestdeal50offsmartphonetycoon2", "doublefarmproductionsmartphonetycoon",
			"holidayspecialdeal", "holidayboostdeal", "easyboostdeal", "easyboostdealnac", "superboostdeal", "coolchristmasdeal", "fivexspecialdeal", "holidayspecialdeal50off", "holidayboostdeal50off", "easyboostdeal50off",
			"easyboostdealnac50off", "superboostdeal50off", "coolchristmasdeal50off", "fivexspecialdeal50off", "starterpacksmartphonetycoon2nac", "bestdealsmartphonetycoon2nac", "starterpacksmartphonetycoon2nac50off", "bestdealsmartphonetycoon2nac50off"
		};
		string[] productIdentifiers = new string[38]
		{
			"smartphonetycoon36diamonds", "smartphonetycoon90diamonds", "smartphonetycoon210diamonds", "smartphonetycoon510diamonds", "smartphonetycoon1200diamonds", "smartphonetycoon3000diamonds", "smartphonetycoon5400diamonds", "smartphonetycoonautoclickerforever", "smartphonetycoonremoveads", "5pcssmartphonetycoon",
			"20pcssmartphonetycoon", "cheatrestartsmartphonetycoon", "ultradoubledealsmartphonetycoon", "crazydealsmartphonetycoon", "sweetdealsmartphonetycoon", "starterpacksmartphonetycoon2", "bestdealsmartphonetycoon2", "starterpack50offsmartphonetycoon2", "bestdeal50offsmartphonetycoon2", "doublefarmproductionsmartphonetycoon",
			"holidayspecialdeal", "holidayboostdeal", "easyboostdeal", "easyboostdealnac", "superboostdeal", "coolchristmasdeal", "fivexspecialdeal", "holidayspecialdeal50off", "holidayboostdeal50off", "easyboostdeal50off",
			"easyboostdealnac50off", "superboostdeal50off", "coolchristmasdeal50off", "fivexspecialdeal50off", "starterpacksmartphonetycoon2nac", "bestdealsmartphonetycoon2nac", "starterpacksmartphonetycoon2nac50off", "bestdealsmartphonetycoon2nac50off"
		};
		// The callback only logs the returned products; nothing in Start waits for it or keeps the
		// list.
		IAP.requestProductData(productIdentifiers, skus, delegate(List<IAPProduct> productList)
		{
			Utils.logObject(productList);
		});
		earthPropsActivate();
		// Unity Ads is initialized only where Advertisement.isSupported is true.
		if (Advertisement.isSupported)
		{
			Advertisement.Initialize("UNITY_ADS_GAME_ID");
		}
		// The interstitial is requested only while "purchasednoads" is 0. waitforadmob is started
		// with a five-second argument only when the tutorial is also finished. The rewarded ad
		// below is requested whatever that flag holds.
		if (PlayerPrefs.GetInt("purchasednoads") == 0)
		{
			AdMob.requestInterstitial("ADMOB_INTERSTITIAL_UNIT_ID_1", "ADMOB_INTERSTITIAL_UNIT_ID_2");
			if (PlayerPrefs.GetInt("didtutorialfinish") == 1)
			{
				StartCoroutine(waitforadmob(5f));
			}
		}
		AdMob.requestRewardBasedAd("ADMOB_REWARDED_UNIT_ID_1", "ADMOB_REWARDED_UNIT_ID_2");
		FlurryAnalytics.startSession("FLURRY_API_KEY", reportSessionPerUser: true);
		// Both blocks test the same flag. When "gameplaytodonut" is 0, the store is initialized
		// and two launch counters go up by one. On a fresh install, specialdealoffer becomes 1 in
		// the first Start, so the popup condition below (at least 2) is first met on the second
		// launch.
		if (PlayerPrefs.GetInt("gameplaytodonut") == 0)
		{
			IAP.init("GOOGLE_PLAY_LICENSE_PUBLIC_KEY");
		}
		if (PlayerPrefs.GetInt("gameplaytodonut") == 0)
		{
			int value = PlayerPrefs.GetInt("reviewgamelaunchoffer") + 1;
			PlayerPrefs.SetInt("reviewgamelaunchoffer", value);
			int value2 = PlayerPrefs.GetInt("specialdealoffer") + 1;
			PlayerPrefs.SetInt("specialdealoffer", value2);
		}
		// DayOfYear 356 to 365 is 22 to 31 December in a common year, and 21 to 30 December in a
		// leap year. Day 366, 31 December of a leap year, matches neither branch and leaves the
		// flags as they are. Start itself never clears "excuteOnceshowchristmasdeal", so once it
		// is set, a launch inside the window matches neither branch either.
		if (DateTime.Now.DayOfYear >= 356 && DateTime.Now.DayOfYear <= 365 && PlayerPrefs.GetInt("excuteOnceshowchristmasdeal") == 0)
		{
			PlayerPrefs.SetInt("showchristmasdeal", 1);
			PlayerPrefs.SetInt("specialdealofferonetime", 0);
			PlayerPrefs.SetInt("excuteOnceshowchristmasdeal", 1);
			PlayerPrefs.SetInt("specialdealofferonetimechristmas", 0);
			// Steps the regular close stage back by one: 3 becomes 2, 2 becomes 1 and 1 becomes 0.
			// Zero and any other value stay as they are.
			if (PlayerPrefs.GetInt("specialdealoffercloseonce") == 1)
			{
				PlayerPrefs.SetInt("specialdealoffercloseonce", 0);
			}
			else if (PlayerPrefs.GetInt("specialdealoffercloseonce") == 2)
			{
				PlayerPrefs.SetInt("specialdealoffercloseonce", 1);
			}
			else if (PlayerPrefs.GetInt("specialdealoffercloseonce") == 3)
			{
				PlayerPrefs.SetInt("specialdealoffercloseonce", 2);
			}
		}
		else if (DateTime.Now.DayOfYear >= 1 && DateTime.Now.DayOfYear <= 355)
		{
			// Outside the window the holiday panel is switched off and its one-time flag cleared.
			// That clears the way for the regular path below, provided its other conditions hold.
			PlayerPrefs.SetInt("showchristmasdeal", 0);
			PlayerPrefs.SetInt("specialdealofferonetimechristmas", 0);
		}
		// The popup opens only when the launch counter is at least 2, both one-time flags are 0
		// and the tutorial is done. The branches below turn on one of deal1 to deal10, or close
		// the popup again, and set either the singular or the plural localization term. A stage
		// value outside those handled leaves every panel as the scene has it.
		if (PlayerPrefs.GetInt("specialdealoffer") >= 2 && PlayerPrefs.GetInt("specialdealofferonetime") == 0 && PlayerPrefs.GetInt("didtutorialfinish") == 1 && PlayerPrefs.GetInt("specialdealofferonetimechristmas") == 0)
		{
			// Activated before the branch choice. The branches where every offer has been bought
			// set it inactive again in the same frame.
			specialDealPopup.SetActive(value: true);
			// With the holiday flag set, the stage comes from "specialdealoffercloseoncechristmas"
			// (0 to 5); otherwise the regular stage "specialdealoffercloseonce" (0 to 3) is used.
			if (PlayerPrefs.GetInt("showchristmasdeal") == 1)
			{
				// Holiday stage 0 shows deal5 alone.
				if (PlayerPrefs.GetInt("specialdealoffercloseoncechristmas") == 0)
				{
					deal1.SetActive(value: false);
					deal2.SetActive(value: false);
					deal3.SetActive(value: false);
					deal4.SetActive(value: false);
					deal5.SetActive(value: true);
					deal6.SetActive(value: false);
					deal7.SetActive(value: false);
					deal8.SetActive(value: false);
					deal9.SetActive(value: false);
					deal10.SetActive(value: false);
					specialDealLabel.gameObject.GetComponent<I2.Loc.Localize>().Term = "Deals/twospecialdeals";
				}
				else if (PlayerPrefs.GetInt("specialdealoffercloseoncechristmas") == 1)
				{
					// SystemInfo.systemMemorySize is in megabytes. Above 1900 the normal variant
					// of a panel is shown; at or below it, the noauto variant. The same threshold
					// splits every memory-dependent branch in this method.
					if (SystemInfo.systemMemorySize > 1900)
					{
						deal1.SetActive(value: false);
						deal2.SetActive(value: false);
						deal3.SetActive(value: false);
						deal4.SetActive(value: false);
						deal5.SetActive(value: false);
						deal6.SetActive(value: true);
						deal7.SetActive(value: false);
						deal8.SetActive(value: false);
						deal9.SetActive(value: false);
						deal10.SetActive(value: false);
						deal6normal.SetActive(value: true);
						deal6noauto.SetActive(value: false);
						specialDealLabel.gameObject.GetComponent<I2.Loc.Localize>().Term = "Deals/twospecialdeals";
					}
					else
					{
						deal1.SetActive(value: false);
						deal2.SetActive(value: false);
						deal3.SetActive(value: false);
						deal4.SetActive(value: false);
						deal5.SetActive(value: false);
						deal6.SetActive(value: true);
						deal7.SetActive(value: false);
						deal8.SetActive(value: false);
						deal9.SetActive(value: false);
						deal10.SetActive(value: false);
						deal6normal.SetActive(value: false);
						deal6noauto.SetActive(value: true);
						specialDealLabel.gameObject.GetComponent<I2.Loc.Localize>().Term = "Deals/twospecialdeals";
					}
				}
				else if (PlayerPrefs.GetInt("specialdealoffercloseoncechristmas") == 2)
				{
					// Holiday stage 2 shows deal7 alone.
					deal1.SetActive(value: false);
					deal2.SetActive(value: false);
					deal3.SetActive(value: false);
					deal4.SetActive(value: false);
					deal5.SetActive(value: false);
					deal6.SetActive(value: false);
					deal7.SetActive(value: true);
					deal8.SetActive(value: false);
					deal9.SetActive(value: false);
					deal10.SetActive(value: false);
					specialDealLabel.gameObject.GetComponent<I2.Loc.Localize>().Term = "Deals/twospecialdeals";
				}
				else if (PlayerPrefs.GetInt("specialdealoffercloseoncechristmas") == 3)
				{
					// Holiday stage 3 walks the offers in pairs. While either holiday offer is
					// unbought, deal8 is shown; once both are bought it moves on to the boost
					// pair, and then to the coolchristmasdeal/fivexspecialdeal pair. In each pair,
					// if one offer is bought, only the other child stays on, moved to a fixed
					// local y of 170 or -170, with the singular term. If neither is bought, the
					// whole panel shows with the plural term.
					if (PlayerPrefs.GetInt("holidayspecialdeal") == 1 && PlayerPrefs.GetInt("holidayboostdeal") == 1)
					{
						// Above 1900 MB the first boost offer is tracked by easyboostdeal; at or
						// below it, by easyboostdealnac, using the noauto children of deal9. Both
						// paths use superboostdeal for the second offer.
						if (SystemInfo.systemMemorySize > 1900)
						{
							if (PlayerPrefs.GetInt("easyboostdeal") == 1 && PlayerPrefs.GetInt("superboostdeal") == 1)
							{
								// Every offer in this chain is bought, so the holiday flag and its
								// one-time flag are reset and the popup is hidden.
								// specialDealCommon still runs after the branch.
								if (PlayerPrefs.GetInt("coolchristmasdeal") == 1 && PlayerPrefs.GetInt("fivexspecialdeal") == 1)
								{
									PlayerPrefs.SetInt("showchristmasdeal", 0);
									PlayerPrefs.SetInt("specialdealofferonetimechristmas", 0);
									specialDealPopup.SetActive(value: false);
								}
								else if (PlayerPrefs.GetInt("coolchristmasdeal") == 1)
								{
									deal1.SetActive(value: false);
									deal2.SetActive(value: false);
									deal3.SetActive(value: false);
									deal4.SetActive(value: false);
									deal5.SetActive(value: false);
									deal6.SetActive(value: false);
									deal7.SetActive(value: false);
									deal8.SetActive(value: false);
									deal9.SetActive(value: false);
									deal10.SetActive(value: true);
									// coolchristmasdeal is bought, so deal101 is hidden and
									// deal102 is shown alone at y -170.
									deal101.SetActive(value: false);
									deal102.SetActive(value: true);
									deal102.transform.localPosition = new Vector3(0f, -170f, 0f);
									specialDealLabel.gameObject.GetComponent<I2.Loc.Localize>().Term = "Deals/specialdeal";
								}
								else if (PlayerPrefs.GetInt("fivexspecialdeal") == 1)
								{
									deal1.SetActive(value: false);
									deal2.SetActive(value: false);
									deal3.SetActive(value: false);
									deal4.SetActive(value: false);
									deal5.SetActive(value: false);
									deal6.SetActive(value: false);
									deal7.SetActive(value: false);
									deal8.SetActive(value: false);
									deal9.SetActive(value: false);
									deal10.SetActive(value: true);
									deal101.SetActive(value: true);
									deal102.SetActive(value: false);
									deal101.transform.localPosition = new Vector3(0f, 170f, 0f);
									specialDealLabel.gameObject.GetComponent<I2.Loc.Localize>().Term = "Deals/specialdeal";
								}
								else
								{
									// Neither offer of the last pair is bought. deal10 is shown
									// without touching deal101 or deal102, which keep whatever
									// active state and position the scene gives them.
									deal1.SetActive(value: false);
									deal2.SetActive(value: false);
									deal3.SetActive(value: false);
									deal4.SetActive(value: false);
									deal5.SetActive(value: false);
									deal6.SetActive(value: false);
									deal7.SetActive(value: false);
									deal8.SetActive(value: false);
									deal9.SetActive(value: false);
									deal10.SetActive(value: true);
									specialDealLabel.gameObject.GetComponent<I2.Loc.Localize>().Term = "Deals/twospecialdeals";
								}
							}
							else if (PlayerPrefs.GetInt("easyboostdeal") == 1)
							{
								// easyboostdeal is bought, so deal9 shows with its normal children
								// and dealnormal92 alone at y 170.
								deal1.SetActive(value: false);
								deal2.SetActive(value: false);
								deal3.SetActive(value: false);
								deal4.SetActive(value: false);
								deal5.SetActive(value: false);
								deal6.SetActive(value: false);
								deal7.SetActive(value: false);
								deal8.SetActive(value: false);
								deal9.SetActive(value: true);
								deal9normal.SetActive(value: true);
								deal9noauto.SetActive(value: false);
								dealnormal91.SetActive(value: false);
								dealnormal92.SetActive(value: true);
								deal10.SetActive(value: false);
								specialDealLabel.gameObject.GetComponent<I2.Loc.Localize>().Term = "Deals/specialdeal";
								dealnormal92.transform.localPosition = new Vector3(0f, 170f, 0f);
							}
							else if (PlayerPrefs.GetInt("superboostdeal") == 1)
							{
								deal1.SetActive(value: false);
								deal2.SetActive(value: false);
								deal3.SetActive(value: false);
								deal4.SetActive(value: false);
								deal5.SetActive(value: false);
								deal6.SetActive(value: false);
								deal7.SetActive(value: false);
								deal8.SetActive(value: false);
								deal9.SetActive(value: true);
								deal9normal.SetActive(value: true);
								deal9noauto.SetActive(value: false);
								dealnormal91.SetActive(value: true);
								dealnormal92.SetActive(value: false);
								deal10.SetActive(value: false);
								specialDealLabel.gameObject.GetComponent<I2.Loc.Localize>().Term = "Deals/specialdeal";
								dealnormal91.transform.localPosition = new Vector3(0f, -170f, 0f);
							}
							else
							{
								deal1.SetActive(value: false);
								deal2.SetActive(value: false);
								deal3.SetActive(value: false);
								deal4.SetActive(value: false);
								deal5.SetActive(value: false);
								deal6.SetActive(value: false);
								deal7.SetActive(value: false);
								deal8.SetActive(value: false);
								deal9.SetActive(value: true);
								deal9normal.SetActive(value: true);
								deal9noauto.SetActive(value: false);
								deal10.SetActive(value: false);
								specialDealLabel.gameObject.GetComponent<I2.Loc.Localize>().Term = "Deals/twospecialdeals";
							}
						}
						else if (PlayerPrefs.GetInt("easyboostdealnac") == 1 && PlayerPrefs.GetInt("superboostdeal") == 1)
						{
							if (PlayerPrefs.GetInt("coolchristmasdeal") == 1 && PlayerPrefs.GetInt("fivexspecialdeal") == 1)
							{
								PlayerPrefs.SetInt("showchristmasdeal", 0);
								PlayerPrefs.SetInt("specialdealofferonetimechristmas", 0);
								specialDealPopup.SetActive(value: false);
							}
							else if (PlayerPrefs.GetInt("coolchristmasdeal") == 1)
							{
								deal1.SetActive(value: false);
								deal2.SetActive(value: false);
								deal3.SetActive(value: false);
								deal4.SetActive(value: false);
								deal5.SetActive(value: false);
								deal6.SetActive(value: false);
								deal7.SetActive(value: false);
								deal8.SetActive(value: false);
								deal9.SetActive(value: false);
								deal10.SetActive(value: true);
								deal101.SetActive(value: false);
								deal102.SetActive(value: true);
								deal102.transform.localPosition = new Vector3(0f, -170f, 0f);
								specialDealLabel.gameObject.GetComponent<I2.Loc.Localize>().Term = "Deals/specialdeal";
							}
							else if (PlayerPrefs.GetInt("fivexspecialdeal") == 1)
							{
								deal1.SetActive(value: false);
								deal2.SetActive(value: false);
								deal3.SetActive(value: false);
								deal4.SetActive(value: false);
								deal5.SetActive(value: false);
								deal6.SetActive(value: false);
								deal7.SetActive(value: false);
								deal8.SetActive(value: false);
								deal9.SetActive(value: false);
								deal10.SetActive(value: true);
								deal101.SetActive(value: true);
								deal102.SetActive(value: false);
								deal101.transform.localPosition = new Vector3(0f, 170f, 0f);
								specialDealLabel.gameObject.GetComponent<I2.Loc.Localize>().Term = "Deals/specialdeal";
							}
							else
							{
								deal1.SetActive(value: false);
								deal2.SetActive(value: false);
								deal3.SetActive(value: false);
								deal4.SetActive(value: false);
								deal5.SetActive(value: false);
								deal6.SetActive(value: false);
								deal7.SetActive(value: false);
								deal8.SetActive(value: false);
								deal9.SetActive(value: false);
								deal10.SetActive(value: true);
								specialDealLabel.gameObject.GetComponent<I2.Loc.Localize>().Term = "Deals/twospecialdeals";
							}
						}
						else if (PlayerPrefs.GetInt("easyboostdealnac") == 1)
						{
							deal1.SetActive(value: false);
							deal2.SetActive(value: false);
							deal3.SetActive(value: false);
							deal4.SetActive(value: false);
							deal5.SetActive(value: false);
							deal6.SetActive(value: false);
							deal7.SetActive(value: false);
							deal8.SetActive(value: false);
							deal9.SetActive(value: true);
							deal9normal.SetActive(value: false);
							deal9noauto.SetActive(value: true);
							dealnoauto91.SetActive(value: false);
							dealnoauto92.SetActive(value: true);
							deal10.SetActive(value: false);
							specialDealLabel.gameObject.GetComponent<I2.Loc.Localize>().Term = "Deals/specialdeal";
							dealnoauto92.transform.localPosition = new Vector3(0f, 170f, 0f);
						}
						else if (PlayerPrefs.GetInt("superboostdeal") == 1)
						{
							deal1.SetActive(value: false);
							deal2.SetActive(value: false);
							deal3.SetActive(value: false);
							deal4.SetActive(value: false);
							deal5.SetActive(value: false);
							deal6.SetActive(value: false);
							deal7.SetActive(value: false);
							deal8.SetActive(value: false);
							deal9.SetActive(value: true);
							deal9normal.SetActive(value: false);
							deal9noauto.SetActive(value: true);
							dealnoauto91.SetActive(value: true);
							dealnoauto92.SetActive(value: false);
							deal10.SetActive(value: false);
							specialDealLabel.gameObject.GetComponent<I2.Loc.Localize>().Term = "Deals/specialdeal";
							dealnoauto91.transform.localPosition = new Vector3(0f, -170f, 0f);
						}
						else
						{
							deal1.SetActive(value: false);
							deal2.SetActive(value: false);
							deal3.SetActive(value: false);
							deal4.SetActive(value: false);
							deal5.SetActive(value: false);
							deal6.SetActive(value: false);
							deal7.SetActive(value: false);
							deal8.SetActive(value: false);
							deal9.SetActive(value: true);
							deal9normal.SetActive(value: true);
							deal9noauto.SetActive(value: false);
							deal10.SetActive(value: false);
							specialDealLabel.gameObject.GetComponent<I2.Loc.Localize>().Term = "Deals/twospecialdeals";
						}
					}
					else if (PlayerPrefs.GetInt("holidayspecialdeal") == 1)
					{
						deal1.SetActive(value: false);
						deal2.SetActive(value: false);
						deal3.SetActive(value: false);
						deal4.SetActive(value: false);
						deal5.SetActive(value: false);
						deal6.SetActive(value: false);
						deal7.SetActive(value: false);
						deal8.SetActive(value: true);
						deal9.SetActive(value: false);
						deal10.SetActive(value: false);
						deal81.SetActive(value: false);
						deal82.SetActive(value: true);
						deal82.transform.localPosition = new Vector3(0f, -170f, 0f);
						specialDealLabel.gameObject.GetComponent<I2.Loc.Localize>().Term = "Deals/specialdeal";
					}
					else if (PlayerPrefs.GetInt("holidayboostdeal") == 1)
					{
						deal1.SetActive(value: false);
						deal2.SetActive(value: false);
						deal3.SetActive(value: false);
						deal4.SetActive(value: false);
						deal5.SetActive(value: false);
						deal6.SetActive(value: false);
						deal7.SetActive(value: false);
						deal8.SetActive(value: true);
						deal9.SetActive(value: false);
						deal10.SetActive(value: false);
						deal81.SetActive(value: true);
						deal82.SetActive(value: false);
						deal81.transform.localPosition = new Vector3(0f, 170f, 0f);
						specialDealLabel.gameObject.GetComponent<I2.Loc.Localize>().Term = "Deals/specialdeal";
					}
					else
					{
						deal1.SetActive(value: false);
						deal2.SetActive(value: false);
						deal3.SetActive(value: false);
						deal4.SetActive(value: false);
						deal5.SetActive(value: false);
						deal6.SetActive(value: false);
						deal7.SetActive(value: false);
						deal8.SetActive(value: true);
						deal9.SetActive(value: false);
						deal10.SetActive(value: false);
						specialDealLabel.gameObject.GetComponent<I2.Loc.Localize>().Term = "Deals/twospecialdeals";
					}
				}
				else if (PlayerPrefs.GetInt("specialdealoffercloseoncechristmas") == 4)
				{
					if (SystemInfo.systemMemorySize > 1900)
					{
						if (PlayerPrefs.GetInt("easyboostdeal") == 1 && PlayerPrefs.GetInt("superboostdeal") == 1)
						{
							if (PlayerPrefs.GetInt("coolchristmasdeal") == 1 && PlayerPrefs.GetInt("fivexspecialdeal") == 1)
							{
								PlayerPrefs.SetInt("showchristmasdeal", 0);
								PlayerPrefs.SetInt("specialdealofferonetimechristmas", 0);
								specialDealPopup.SetActive(value: false);
							}
							else if (PlayerPrefs.GetInt("coolchristmasdeal") == 1)
							{
								deal1.SetActive(value: false);
								deal2.SetActive(value: false);
								deal3.SetActive(value: false);
								deal4.SetActive(value: false);
								deal5.SetActive(value: false);
								deal6.SetActive(value: false);
								deal7.SetActive(value: false);
								deal8.SetActive(value: false);
								deal9.SetActive(value: false);
								deal10.SetActive(value: true);
								deal101.SetActive(value: false);
								deal102.SetActive(value: true);
								deal102.transform.localPosition = new Vector3(0f, -170f, 0f);
								specialDealLabel.gameObject.GetComponent<I2.Loc.Localize>().Term = "Deals/specialdeal";
							}
							else if (PlayerPrefs.GetInt("fivexspecialdeal") == 1)
							{
								deal1.SetActive(value: false);
								deal2.SetActive(value: false);
								deal3.SetActive(value: false);
								deal4.SetActive(value: false);
								deal5.SetActive(value: false);
								deal6.SetActive(value: false);
								deal7.SetActive(value: false);
								deal8.SetActive(value: false);
								deal9.SetActive(value: false);
								deal10.SetActive(value: true);
								deal101.SetActive(value: true);
								deal102.SetActive(value: false);
								deal101.transform.localPosition = new Vector3(0f, 170f, 0f);
								specialDealLabel.gameObject.GetComponent<I2.Loc.Localize>().Term = "Deals/specialdeal";
							}
							else
							{
								deal1.SetActive(value: false);
								deal2.SetActive(value: false);
								deal3.SetActive(value: false);
								deal4.SetActive(value: false);
								deal5.SetActive(value: false);
								deal6.SetActive(value: false);
								deal7.SetActive(value: false);
								deal8.SetActive(value: false);
								deal9.SetActive(value: false);
								deal10.SetActive(value: true);
								specialDealLabel.gameObject.GetComponent<I2.Loc.Localize>().Term = "Deals/twospecialdeals";
							}
						}
						else if (PlayerPrefs.GetInt("easyboostdeal") == 1)
						{
							deal1.SetActive(value: false);
							deal2.SetActive(value: false);
							deal3.SetActive(value: false);
							deal4.SetActive(value: false);
							deal5.SetActive(value: false);
							deal6.SetActive(value: false);
							deal7.SetActive(value: false);
							deal8.SetActive(value: false);
							deal9.SetActive(value: true);
							deal9normal.SetActive(value: true);
							deal9noauto.SetActive(value: false);
							dealnormal91.SetActive(value: false);
							dealnormal92.SetActive(value: true);
							deal10.SetActive(value: false);
							specialDealLabel.gameObject.GetComponent<I2.Loc.Localize>().Term = "Deals/specialdeal";
							dealnormal92.transform.localPosition = new Vector3(0f, 170f, 0f);
						}
						else if (PlayerPrefs.GetInt("superboostdeal") == 1)
						{
							deal1.SetActive(value: false);
							deal2.SetActive(value: false);
							deal3.SetActive(value: false);
							deal4.SetActive(value: false);
							deal5.SetActive(value: false);
							deal6.SetActive(value: false);
							deal7.SetActive(value: false);
							deal8.SetActive(value: false);
							deal9.SetActive(value: true);
							deal9normal.SetActive(value: true);
							deal9noauto.SetActive(value: false);
							dealnormal91.SetActive(value: true);
							dealnormal92.SetActive(value: false);
							deal10.SetActive(value: false);
							specialDealLabel.gameObject.GetComponent<I2.Loc.Localize>().Term = "Deals/specialdeal";
							dealnormal91.transform.localPosition = new Vector3(0f, -170f, 0f);
						}
						else
						{
							deal1.SetActive(value: false);
							deal2.SetActive(value: false);
							deal3.SetActive(value: false);
							deal4.SetActive(value: false);
							deal5.SetActive(value: false);
							deal6.SetActive(value: false);
							deal7.SetActive(value: false);
							deal8.SetActive(value: false);
							deal9.SetActive(value: true);
							deal9normal.SetActive(value: true);
							deal9noauto.SetActive(value: false);
							deal10.SetActive(value: false);
							specialDealLabel.gameObject.GetComponent<I2.Loc.Localize>().Term = "Deals/twospecialdeals";
						}
					}
					else if (PlayerPrefs.GetInt("easyboostdealnac") == 1 && PlayerPrefs.GetInt("superboostdeal") == 1)
					{
						if (PlayerPrefs.GetInt("coolchristmasdeal") == 1 && PlayerPrefs.GetInt("fivexspecialdeal") == 1)
						{
							PlayerPrefs.SetInt("showchristmasdeal", 0);
							PlayerPrefs.SetInt("specialdealofferonetimechristmas", 0);
							specialDealPopup.SetActive(value: false);
						}
						else if (PlayerPrefs.GetInt("coolchristmasdeal") == 1)
						{
							deal1.SetActive(value: false);
							deal2.SetActive(value: false);
							deal3.SetActive(value: false);
							deal4.SetActive(value: false);
							deal5.SetActive(value: false);
							deal6.SetActive(value: false);
							deal7.SetActive(value: false);
							deal8.SetActive(value: false);
							deal9.SetActive(value: false);
							deal10.SetActive(value: true);
							deal101.SetActive(value: false);
							deal102.SetActive(value: true);
							deal102.transform.localPosition = new Vector3(0f, -170f, 0f);
							specialDealLabel.gameObject.GetComponent<I2.Loc.Localize>().Term = "Deals/specialdeal";
						}
						else if (PlayerPrefs.GetInt("fivexspecialdeal") == 1)
						{
							deal1.SetActive(value: false);
							deal2.SetActive(value: false);
							deal3.SetActive(value: false);
							deal4.SetActive(value: false);
							deal5.SetActive(value: false);
							deal6.SetActive(value: false);
							deal7.SetActive(value: false);
							deal8.SetActive(value: false);
							deal9.SetActive(value: false);
							deal10.SetActive(value: true);
							deal101.SetActive(value: true);
							deal102.SetActive(value: false);
							deal101.transform.localPosition = new Vector3(0f, 170f, 0f);
							specialDealLabel.gameObject.GetComponent<I2.Loc.Localize>().Term = "Deals/specialdeal";
						}
						else
						{
							deal1.SetActive(value: false);
							deal2.SetActive(value: false);
							deal3.SetActive(value: false);
							deal4.SetActive(value: false);
							deal5.SetActive(value: false);
							deal6.SetActive(value: false);
							deal7.SetActive(value: false);
							deal8.SetActive(value: false);
							deal9.SetActive(value: false);
							deal10.SetActive(value: true);
							specialDealLabel.gameObject.GetComponent<I2.Loc.Localize>().Term = "Deals/twospecialdeals";
						}
					}
					else if (PlayerPrefs.GetInt("easyboostdealnac") == 1)
					{
						deal1.SetActive(value: false);
						deal2.SetActive(value: false);
						deal3.SetActive(value: false);
						deal4.SetActive(value: false);
						deal5.SetActive(value: false);
						deal6.SetActive(value: false);
						deal7.SetActive(value: false);
						deal8.SetActive(value: false);
						deal9.SetActive(value: true);
						deal9normal.SetActive(value: false);
						deal9noauto.SetActive(value: true);
						dealnoauto91.SetActive(value: false);
						dealnoauto92.SetActive(value: true);
						deal10.SetActive(value: false);
						specialDealLabel.gameObject.GetComponent<I2.Loc.Localize>().Term = "Deals/specialdeal";
						dealnoauto92.transform.localPosition = new Vector3(0f, 170f, 0f);
					}
					else if (PlayerPrefs.GetInt("superboostdeal") == 1)
					{
						deal1.SetActive(value: false);
						deal2.SetActive(value: false);
						deal3.SetActive(value: false);
						deal4.SetActive(value: false);
						deal5.SetActive(value: false);
						deal6.SetActive(value: false);
						deal7.SetActive(value: false);
						deal8.SetActive(value: false);
						deal9.SetActive(value: true);
						deal9normal.SetActive(value: false);
						deal9noauto.SetActive(value: true);
						dealnoauto91.SetActive(value: true);
						dealnoauto92.SetActive(value: false);
						deal10.SetActive(value: false);
						specialDealLabel.gameObject.GetComponent<I2.Loc.Localize>().Term = "Deals/specialdeal";
						dealnoauto91.transform.localPosition = new Vector3(0f, -170f, 0f);
					}
					else
					{
						deal1.SetActive(value: false);
						deal2.SetActive(value: false);
						deal3.SetActive(value: false);
						deal4.SetActive(value: false);
						deal5.SetActive(value: false);
						deal6.SetActive(value: false);
						deal7.SetActive(value: false);
						deal8.SetActive(value: false);
						deal9.SetActive(value: true);
						deal9normal.SetActive(value: true);
						deal9noauto.SetActive(value: false);
						deal10.SetActive(value: false);
						specialDealLabel.gameObject.GetComponent<I2.Loc.Localize>().Term = "Deals/twospecialdeals";
					}
				}
				else if (PlayerPrefs.GetInt("specialdealoffercloseoncechristmas") == 5)
				{
					if (PlayerPrefs.GetInt("coolchristmasdeal") == 1 && PlayerPrefs.GetInt("fivexspecialdeal") == 1)
					{
						PlayerPrefs.SetInt("showchristmasdeal", 0);
						PlayerPrefs.SetInt("specialdealofferonetimechristmas", 0);
						specialDealPopup.SetActive(value: false);
					}
					else if (PlayerPrefs.GetInt("coolchristmasdeal") == 1)
					{
						deal1.SetActive(value: false);
						deal2.SetActive(value: false);
						deal3.SetActive(value: false);
						deal4.SetActive(value: false);
						deal5.SetActive(value: false);
						deal6.SetActive(value: false);
						deal7.SetActive(value: false);
						deal8.SetActive(value: false);
						deal9.SetActive(value: false);
						deal10.SetActive(value: true);
						deal101.SetActive(value: false);
						deal102.SetActive(value: true);
						deal102.transform.localPosition = new Vector3(0f, -170f, 0f);
						specialDealLabel.gameObject.GetComponent<I2.Loc.Localize>().Term = "Deals/specialdeal";
					}
					else if (PlayerPrefs.GetInt("fivexspecialdeal") == 1)
					{
						deal1.SetActive(value: false);
						deal2.SetActive(value: false);
						deal3.SetActive(value: false);
						deal4.SetActive(value: false);
						deal5.SetActive(value: false);
						deal6.SetActive(value: false);
						deal7.SetActive(value: false);
						deal8.SetActive(value: false);
						deal9.SetActive(value: false);
						deal10.SetActive(value: true);
						deal101.SetActive(value: true);
						deal102.SetActive(value: false);
						deal101.transform.localPosition = new Vector3(0f, 170f, 0f);
						specialDealLabel.gameObject.GetComponent<I2.Loc.Localize>().Term = "Deals/specialdeal";
					}
					else
					{
						deal1.SetActive(value: false);
						deal2.SetActive(value: false);
						deal3.SetActive(value: false);
						deal4.SetActive(value: false);
						deal5.SetActive(value: false);
						deal6.SetActive(value: false);
						deal7.SetActive(value: false);
						deal8.SetActive(value: false);
						deal9.SetActive(value: false);
						deal10.SetActive(value: true);
						specialDealLabel.gameObject.GetComponent<I2.Loc.Localize>().Term = "Deals/twospecialdeals";
					}
				}
			}
			else if (PlayerPrefs.GetInt("specialdealoffercloseonce") == 0)
			{
				if (SystemInfo.systemMemorySize > 1900)
				{
					deal1.SetActive(value: true);
					deal2.SetActive(value: false);
					deal3.SetActive(value: false);
					deal4.SetActive(value: false);
					deal5.SetActive(value: false);
					deal6.SetActive(value: false);
					deal7.SetActive(value: false);
					deal8.SetActive(value: false);
					deal9.SetActive(value: false);
					deal10.SetActive(value: false);
					deal1normal.SetActive(value: true);
					deal1noauto.SetActive(value: false);
					specialDealLabel.gameObject.GetComponent<I2.Loc.Localize>().Term = "Deals/twospecialdeals";
				}
				else
				{
					deal1.SetActive(value: true);
					deal2.SetActive(value: false);
					deal3.SetActive(value: false);
					deal4.SetActive(value: false);
					deal5.SetActive(value: false);
					deal6.SetActive(value: false);
					deal7.SetActive(value: false);
					deal8.SetActive(value: false);
					deal9.SetActive(value: false);
					deal10.SetActive(value: false);
					deal1normal.SetActive(value: false);
					deal1noauto.SetActive(value: true);
					specialDealLabel.gameObject.GetComponent<I2.Loc.Localize>().Term = "Deals/twospecialdeals";
				}
			}
			else if (PlayerPrefs.GetInt("specialdealoffercloseonce") == 1)
			{
				deal1.SetActive(value: false);
				if (PlayerPrefs.GetInt("bestdealBrought") == 1 && PlayerPrefs.GetInt("starterpackBrought") == 1 && PlayerPrefs.GetInt("autoclickerlifeonce") == 1)
				{
					deal2.SetActive(value: false);
					deal3.SetActive(value: false);
					deal4.SetActive(value: true);
					deal5.SetActive(value: false);
					deal6.SetActive(value: false);
					deal7.SetActive(value: false);
					deal8.SetActive(value: false);
					deal9.SetActive(value: false);
					deal10.SetActive(value: false);
					specialDealLabel.gameObject.GetComponent<I2.Loc.Localize>().Term = "Deals/specialdeal";
				}
				else if (PlayerPrefs.GetInt("bestdealBrought") == 1 && PlayerPrefs.GetInt("starterpackBrought") == 1)
				{
					deal2.SetActive(value: false);
					deal3.SetActive(value: true);
					deal4.SetActive(value: false);
					deal5.SetActive(value: false);
					deal6.SetActive(value: false);
					deal7.SetActive(value: false);
					deal8.SetActive(value: false);
					deal9.SetActive(value: false);
					deal10.SetActive(value: false);
					deal31.SetActive(value: false);
					deal32.SetActive(value: true);
					specialDealLabel.gameObject.GetComponent<I2.Loc.Localize>().Term = "Deals/specialdeal";
					deal32.transform.localPosition = new Vector3(0f, -170f, 0f);
				}
				else if (PlayerPrefs.GetInt("bestdealBrought") == 1)
				{
					if (SystemInfo.systemMemorySize > 1900)
					{
						deal2.SetActive(value: true);
						deal3.SetActive(value: false);
						deal4.SetActive(value: false);
						deal5.SetActive(value: false);
						deal6.SetActive(value: false);
						deal7.SetActive(value: false);
						deal8.SetActive(value: false);
						deal9.SetActive(value: false);
						deal10.SetActive(value: false);
						deal2normal.SetActive(value: true);
						deal2noauto.SetActive(value: false);
						deal21normal.SetActive(value: true);
						deal22normal.SetActive(value: false);
						deal21normal.transform.localPosition = new Vector3(0f, -170f, 0f);
						specialDealLabel.gameObject.GetComponent<I2.Loc.Localize>().Term = "Deals/specialdeal";
					}
					else
					{
						deal2.SetActive(value: true);
						deal3.SetActive(value: false);
						deal4.SetActive(value: false);
						deal5.SetActive(value: false);
						deal6.SetActive(value: false);
						deal7.SetActive(value: false);
						deal8.SetActive(value: false);
						deal9.SetActive(value: false);
						deal10.SetActive(value: false);
						deal2normal.SetActive(value: false);
						deal2noauto.SetActive(value: true);
						deal21noauto.SetActive(value: true);
						deal22noauto.SetActive(value: false);
						deal21noauto.transform.localPosition = new Vector3(0f, -170f, 0f);
						specialDealLabel.gameObject.GetComponent<I2.Loc.Localize>().Term = "Deals/specialdeal";
					}
				}
				else if (PlayerPrefs.GetInt("starterpackBrought") == 1)
				{
					if (SystemInfo.systemMemorySize > 1900)
					{
						deal2.SetActive(value: true);
						deal3.SetActive(value: false);
						deal4.SetActive(value: false);
						deal5.SetActive(value: false);
						deal6.SetActive(value: false);
						deal7.SetActive(value: false);
						deal8.SetActive(value: false);
						deal9.SetActive(value: false);
						deal10.SetActive(value: false);
						deal2normal.SetActive(value: true);
						deal2noauto.SetActive(value: false);
						deal21normal.SetActive(value: false);
						deal22normal.SetActive(value: true);
						deal22normal.transform.localPosition = new Vector3(0f, -170f, 0f);
						specialDealLabel.gameObject.GetComponent<I2.Loc.Localize>().Term = "Deals/specialdeal";
					}
					else
					{
						deal2.SetActive(value: true);
						deal3.SetActive(value: false);
						deal4.SetActive(value: false);
						deal5.SetActive(value: false);
						deal6.SetActive(value: false);
						deal7.SetActive(value: false);
						deal8.SetActive(value: false);
						deal9.SetActive(value: false);
						deal10.SetActive(value: false);
						deal2normal.SetActive(value: false);
						deal2noauto.SetActive(value: true);
						deal21noauto.SetActive(value: false);
						deal22noauto.SetActive(value: true);
						deal22noauto.transform.localPosition = new Vector3(0f, 170f, 0f);
						specialDealLabel.gameObject.GetComponent<I2.Loc.Localize>().Term = "Deals/specialdeal";
					}
				}
				else if (SystemInfo.systemMemorySize > 1900)
				{
					deal2.SetActive(value: true);
					deal3.SetActive(value: false);
					deal4.SetActive(value: false);
					deal5.SetActive(value: false);
					deal6.SetActive(value: false);
					deal7.SetActive(value: false);
					deal8.SetActive(value: false);
					deal9.SetActive(value: false);
					deal10.SetActive(value: false);
					deal2normal.SetActive(value: true);
					deal2noauto.SetActive(value: false);
					specialDealLabel.gameObject.GetComponent<I2.Loc.Localize>().Term = "Deals/twospecialdeals";
				}
				else
				{
					deal2.SetActive(value: true);
					deal3.SetActive(value: false);
					deal4.SetActive(value: false);
					deal5.SetActive(value: false);
					deal6.SetActive(value: false);
					deal7.SetActive(value: false);
					deal8.SetActive(value: false);
					deal9.SetActive(value: false);
					deal10.SetActive(value: false);
					deal2normal.SetActive(value: false);
					deal2noauto.SetActive(value: true);
					specialDealLabel.gameObject.GetComponent<I2.Loc.Localize>().Term = "Deals/twospecialdeals";
				}
			}
			else if (PlayerPrefs.GetInt("specialdealoffercloseonce") == 2)
			{
				deal1.SetActive(value: false);
				deal2.SetActive(value: false);
				if (PlayerPrefs.GetInt("bestdealBrought") == 1 && PlayerPrefs.GetInt("starterpackBrought") == 1 && PlayerPrefs.GetInt("autoclickerlifeonce") == 1)
				{
					deal2.SetActive(value: false);
					deal3.SetActive(value: false);
					deal4.SetActive(value: true);
					deal5.SetActive(value: false);
					deal6.SetActive(value: false);
					deal7.SetActive(value: false);
					deal8.SetActive(value: false);
					deal9.SetActive(value: false);
					deal10.SetActive(value: false);
					specialDealLabel.gameObject.GetComponent<I2.Loc.Localize>().Term = "Deals/specialdeal";
				}
				else if (PlayerPrefs.GetInt("bestdealBrought") == 1)
				{
					if (SystemInfo.systemMemorySize > 1900)
					{
						deal2.SetActive(value: false);
						deal3.SetActive(value: true);
						deal4.SetActive(value: false);
						deal5.SetActive(value: false);
						deal6.SetActive(value: false);
						deal7.SetActive(value: false);
						deal8.SetActive(value: false);
						deal9.SetActive(value: false);
						deal10.SetActive(value: false);
						deal31.SetActive(value: false);
						deal32.SetActive(value: true);
						specialDealLabel.gameObject.GetComponent<I2.Loc.Localize>().Term = "Deals/specialdeal";
						deal32.transform.localPosition = new Vector3(0f, -170f, 0f);
					}
					else
					{
						deal2.SetActive(value: false);
						deal3.SetActive(value: false);
						deal4.SetActive(value: true);
						deal5.SetActive(value: false);
						deal6.SetActive(value: false);
						deal7.SetActive(value: false);
						deal8.SetActive(value: false);
						deal9.SetActive(value: false);
						deal10.SetActive(value: false);
						specialDealLabel.gameObject.GetComponent<I2.Loc.Localize>().Term = "Deals/specialdeal";
					}
				}
				else if (SystemInfo.systemMemorySize > 1900)
				{
					deal2.SetActive(value: false);
					deal3.SetActive(value: true);
					deal4.SetActive(value: false);
					deal5.SetActive(value: false);
					deal6.SetActive(value: false);
					deal7.SetActive(value: false);
					deal8.SetActive(value: false);
					deal9.SetActive(value: false);
					deal10.SetActive(value: false);
					// Both children of deal3 are on here, which is why the plural term is used.
					deal31.SetActive(value: true);
					deal32.SetActive(value: true);
					specialDealLabel.gameObject.GetComponent<I2.Loc.Localize>().Term = "Deals/twospecialdeals";
				}
				else
				{
					deal2.SetActive(value: false);
					deal3.SetActive(value: false);
					deal4.SetActive(value: true);
					deal5.SetActive(value: false);
					deal6.SetActive(value: false);
					deal7.SetActive(value: false);
					deal8.SetActive(value: false);
					deal9.SetActive(value: false);
					deal10.SetActive(value: false);
					specialDealLabel.gameObject.GetComponent<I2.Loc.Localize>().Term = "Deals/specialdeal";
				}
			}
			else if (PlayerPrefs.GetInt("specialdealoffercloseonce") == 3)
			{
				deal1.SetActive(value: false);
				deal2.SetActive(value: false);
				deal3.SetActive(value: false);
				deal4.SetActive(value: true);
				deal5.SetActive(value: false);
				deal6.SetActive(value: false);
				deal7.SetActive(value: false);
				deal8.SetActive(value: false);
				deal9.SetActive(value: false);
				deal10.SetActive(value: false);
				specialDealLabel.gameObject.GetComponent<I2.Loc.Localize>().Term = "Deals/specialdeal";
			}
			// Runs once on every path through the popup block, including the holiday paths that
			// have just closed the popup.
			specialDealCommon();
		}
		// The deal object stays visible while either saved timer is above zero. A missing key
		// reads as 0, which counts as expired.
		if (PlayerPrefs.GetInt("specialfoodtimer") <= 0 && PlayerPrefs.GetInt("specialtwofoodtimerchristmas") <= 0)
		{
			specialDealObject.SetActive(value: false);
		}
		else
		{
			specialDealObject.SetActive(value: true);
		}
		// For both sound and music, 0 means enabled, so a missing key turns them on. Values other
		// than 0 or 1 leave the current state untouched.
		if (PlayerPrefs.GetInt("sound") == 0)
		{
			mycameraAS.enabled = true;
		}
		else if (PlayerPrefs.GetInt("sound") == 1)
		{
			mycameraAS.enabled = false;
		}
		if (PlayerPrefs.GetInt("music") == 0)
		{
			BgAudio.gameObject.SetActive(value: true);
		}
		else if (PlayerPrefs.GetInt("music") == 1)
		{
			BgAudio.gameObject.SetActive(value: false);
		}
		// A character is visible once its reputationLevel is at least 1; the comparison with 1L
		// uses BigInteger's implicit conversion. On a fresh install only index 0 passes, because
		// of the seed above.
		for (int j = 0; j < 29; j++)
		{
			if (BigInteger.Parse(PlayerPrefs.GetString("reputationLevel" + j)) >= 1L)
			{
				AllGameCharacters[j].SetActive(value: true);
			}
			else
			{
				AllGameCharacters[j].SetActive(value: false);
			}
		}
		// The seven backgrounds are tied to reputationLevel 0, 1, 6, 8, 12, 17 and 20. Each of
		// these is the first character index whose entry in floorBubble's characterFloor table
		// equals the background's index. For example, character 6 is the first with floor 2, so
		// BGS[2] appears when character 6 is unlocked.
		if (BigInteger.Parse(PlayerPrefs.GetString("reputationLevel0")) >= 1L)
		{
			BGS[0].SetActive(value: true);
		}
		else
		{
			BGS[0].SetActive(value: false);
		}
		if (BigInteger.Parse(PlayerPrefs.GetString("reputationLevel1")) >= 1L)
		{
			BGS[1].SetActive(value: true);
		}
		else
		{
			BGS[1].SetActive(value: false);
		}
		if (BigInteger.Parse(PlayerPrefs.GetString("reputationLevel6")) >= 1L)
		{
			BGS[2].SetActive(value: true);
		}
		else
		{
			BGS[2].SetActive(value: false);
		}
		if (BigInteger.Parse(PlayerPrefs.GetString("reputationLevel8")) >= 1L)
		{
			BGS[3].SetActive(value: true);
		}
		else
		{
			BGS[3].SetActive(value: false);
		}
		if (BigInteger.Parse(PlayerPrefs.GetString("reputationLevel12")) >= 1L)
		{
			BGS[4].SetActive(value: true);
		}
		else
		{
			BGS[4].SetActive(value: false);
		}
		if (BigInteger.Parse(PlayerPrefs.GetString("reputationLevel17")) >= 1L)
		{
			BGS[5].SetActive(value: true);
		}
		else
		{
			BGS[5].SetActive(value: false);
		}
		if (BigInteger.Parse(PlayerPrefs.GetString("reputationLevel20")) >= 1L)
		{
			BGS[6].SetActive(value: true);
		}
		else
		{
			BGS[6].SetActive(value: false);
		}
		// Each block hides only the other founder's main object and switches the Rep objects. With
		// neither flag set nothing changes; if both were 1, the female block runs second and its
		// Rep choices win.
		if (PlayerPrefs.GetInt("male") == 1)
		{
			founderFemale.SetActive(value: false);
			RepfounderMale.SetActive(value: true);
			RepfounderFemale.SetActive(value: false);
			RepfounderMalePopUp.SetActive(value: true);
			RepfounderFemalePopUp.SetActive(value: false);
		}
		if (PlayerPrefs.GetInt("female") == 1)
		{
			founderMale.SetActive(value: false);
			RepfounderMale.SetActive(value: false);
			RepfounderFemale.SetActive(value: true);
			RepfounderMalePopUp.SetActive(value: false);
			RepfounderFemalePopUp.SetActive(value: true);
		}
		// ReviewAndroid is turned on unconditionally on every launch.
		ReviewAndroid.SetActive(value: true);
		commonSettings();
		StartCoroutine(missionPopupClose(3f));
		// Restores the saved chase state. The flags are checked independently and in order, so
		// when several are set, each later block re-applies the scene toggles and calls
		// CommonFbiClicks again with its own number, 1 to 5. "trackfbi" alone shows the first
		// scene and the wait popup without calling CommonFbiClicks.
		if (PlayerPrefs.GetInt("runonlyonce") == 1)
		{
			if (PlayerPrefs.GetInt("trackfbi") == 1)
			{
				fbi.SetActive(value: true);
				fbiScene1.SetActive(value: true);
				fbiScene2.SetActive(value: false);
				fbiScene3.SetActive(value: false);
				FBIwaitPopUp.SetActive(value: true);
			}
			if (PlayerPrefs.GetInt("trackfbi1") == 1)
			{
				fbi.SetActive(value: true);
				fbiScene1.SetActive(value: false);
				fbiScene2.SetActive(value: true);
				fbiScene3.SetActive(value: false);
				CommonFbiClicks(1);
			}
			if (PlayerPrefs.GetInt("trackfbi2") == 1)
			{
				fbi.SetActive(value: true);
				fbiScene1.SetActive(value: false);
				fbiScene2.SetActive(value: true);
				fbiScene3.SetActive(value: false);
				CommonFbiClicks(2);
			}
			if (PlayerPrefs.GetInt("trackfbi3") == 1)
			{
				fbi.SetActive(value: true);
				fbiScene1.SetActive(value: false);
				fbiScene2.SetActive(value: true);
				fbiScene3.SetActive(value: false);
				CommonFbiClicks(3);
			}
			if (PlayerPrefs.GetInt("trackfbi4") == 1)
			{
				fbi.SetActive(value: true);
				fbiScene1.SetActive(value: false);
				fbiScene2.SetActive(value: true);
				fbiScene3.SetActive(value: false);
				CommonFbiClicks(4);
			}
			if (PlayerPrefs.GetInt("trackfbi5") == 1)
			{
				fbi.SetActive(value: true);
				fbiScene1.SetActive(value: false);
				fbiScene2.SetActive(value: true);
				fbiScene3.SetActive(value: false);
				CommonFbiClicks(5);
			}
		}
		// Reopens any autoclicker or mission popup whose flag is still 1 from the last session.
		if (PlayerPrefs.GetInt("magicautoclick30Sec") == 1)
		{
			autoclickerPopUpAuto.SetActive(value: true);
		}
		if (PlayerPrefs.GetInt("magicautoclick60Sec") == 1)
		{
			autoclickerPopUp.SetActive(value: true);
		}
		if (PlayerPrefs.GetInt("missionclick10Sec") == 1)
		{
			autoclickerPopUpthree.SetActive(value: true);
		}
	}

	//levels and the level bar follow "levelindicate" during play, in the order Start uses them
	private void timerFunLevelCal()
	{
		// Start schedules this every second after a one-second delay, on top of the direct calls
		// it makes during startup.
		CommonlevelCalucation();
		levelCalucation();
	}

	//bubbles over the characters of the floor in center moment (knowWhatIsCentered), on a cycle counted by floorBubbletime; the others are hidden
	private void floorBubble()
	{
		int[] characterFloor = new int[29] { 0, 1, 0, 1, 0, 1, 2, 2, 3, 3, 3, 0, 4, 2, 4, 0, 2, 5, 3, 5, 6, 4, 3, 5, 6, 6, 6, 6, 0 };//the BGS each character stands on, as its purchase scrolls the main view to it
		// The seven floor flags are copied into an array on every call, so it holds their values
		// at this tick. Index k here matches the floor numbers in characterFloor.
		bool[] floorCentered = new bool[7] { floor1, floor2, floor3, floor4, floor5, floor6, floor7 };
		// floorBubbletime counts from 1 to 9 and then wraps. One cycle runs like this: ticks 1 to
		// 4 hide every bubble, ticks 5 and 6 show the thinking bubble, ticks 7 to 9 show the
		// normal bubble, and after tick 9 the counter returns to 0.
		floorBubbletime++;
		for (int i = 0; i < 29; i++)
		{
			// A bubble needs all three conditions: the character's floor is centered, the
			// character itself is active (which Start ties to reputationLevel being at least 1),
			// and the cycle is past tick 4.
			bool show = floorCentered[characterFloor[i]] && AllGameCharacters[i].activeSelf && floorBubbletime > 4;
			AllGameCharactersBubbles[i].SetActive(show);
			// The thinking and normal bubbles split the shown ticks between them and are never
			// both on.
			thinkingBubbleObjects[i].SetActive(show && floorBubbletime <= 6);
			normalBubbleObject[i].SetActive(show && floorBubbletime > 6);
			// The label copies the reputation name on every tick, even while the bubble is hidden,
			// so a renamed character shows the new name within a second.
			BubbleObjectLabel[i].text = reputationMainNames[i].text;
		}
		// Using >= rather than == also resets the counter if it was ever above 9.
		if (floorBubbletime >= 9)
		{
			floorBubbletime = 0;
		}
	}
}
