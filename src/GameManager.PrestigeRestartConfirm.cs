/*
 * Handles the prestige screen's buttons. Each of the 36 restart buttons opens one shared yes/no
 * pop-up and sets its own PlayerPrefs flag "restartYesNClick" to 1, so the pending choice is saved
 * until the player answers. ResetYesClick then checks a fixed set of those flags. For each flag at
 * 1 it calls resetGame, records the stage in "restartNClick", adds a fixed number to "totalbongs",
 * adds a saved coin bonus to the "gamescore" string using BigInteger, refreshes the labels and
 * sets the flag to 2. ResetNoClick instead sets all 36 flags back to 0, and both answers close the
 * pop-up and send an analytics event.
 */
using UnityEngine;
using System.Numerics;
using UnityEngine.Analytics;
using UnityEngine.Advertisements;

public partial class GameManager : MonoBehaviour
{
	/// <summary>
	/// Only hides the prestige pop-up; no saved state changes, so it can be called at any time,
	/// including from the method below.
	/// </summary>
	public void presstigePopUPClose()
	{
		presstigePopUP.SetActive(false);
	}

	/// <summary>
	/// Hides the completion pop-up first and then the prestige pop-up under it, so a single click
	/// closes both layers.
	/// </summary>
	public void prestigeCompletePopupClose()
	{
		prestigeCompletePopup.SetActive(false);
		presstigePopUPClose();
	}

	/// <summary>
	/// Sets every pending flag back to 0 so only the stage about to be marked stays pending.
	/// </summary>
	private void ClearPendingRestarts()
	{
		for (int i = 1; i < 37; i++)
		{
			if (PlayerPrefs.GetInt("restartYes" + i + "Click") == 1)
			{
				PlayerPrefs.SetInt("restartYes" + i + "Click", 0);
			}
		}
	}

	/// <summary>
	/// Shows the shared confirmation pop-up and marks stage 1 as pending; no reset happens until
	/// ResetYesClick runs. Across this class the flag holds 0 for none or cancelled, 1 for pending
	/// and 2 for a confirmed restart.
	/// </summary>
	public void restart1Click()
	{
		restartGameYesNoPopUp.SetActive(true);
		// The key is "restartYes" plus the stage number plus "Click", the same pattern
		// ResetNoClick rebuilds in its loop, so a key spelled differently here would never be
		// cleared on cancel.
		ClearPendingRestarts();
		PlayerPrefs.SetInt("restartYes1Click", 1);
		// Every restart button sends this same event name, so analytics counts requests without
		// telling the stages apart.
		Analytics.CustomEvent("restart.earth");
	}

	/// <summary>
	/// Other pending flags are cleared first, so pressing two restart buttons before answering
	/// leaves only the last stage's flag at 1.
	/// </summary>
	public void restart2Click()
	{
		restartGameYesNoPopUp.SetActive(true);
		ClearPendingRestarts();
		PlayerPrefs.SetInt("restartYes2Click", 1);
		Analytics.CustomEvent("restart.earth");
	}

	public void restart3Click()
	{
		restartGameYesNoPopUp.SetActive(true);
		ClearPendingRestarts();
		PlayerPrefs.SetInt("restartYes3Click", 1);
		Analytics.CustomEvent("restart.earth");
	}

	public void restart4Click()
	{
		restartGameYesNoPopUp.SetActive(true);
		ClearPendingRestarts();
		PlayerPrefs.SetInt("restartYes4Click", 1);
		Analytics.CustomEvent("restart.earth");
	}

	public void restart5Click()
	{
		restartGameYesNoPopUp.SetActive(true);
		ClearPendingRestarts();
		PlayerPrefs.SetInt("restartYes5Click", 1);
		Analytics.CustomEvent("restart.earth");
	}

	public void restart6Click()
	{
		restartGameYesNoPopUp.SetActive(true);
		ClearPendingRestarts();
		PlayerPrefs.SetInt("restartYes6Click", 1);
		Analytics.CustomEvent("restart.earth");
	}

	/// <summary>
	/// Same pattern for stage 7: open the shared pop-up, set this stage's flag to 1 and log the
	/// shared event.
	/// </summary>
	public void restart7Click()
	{
		restartGameYesNoPopUp.SetActive(true);
		ClearPendingRestarts();
		PlayerPrefs.SetInt("restartYes7Click", 1);
		Analytics.CustomEvent("restart.earth");
	}

	public void restart8Click()
	{
		restartGameYesNoPopUp.SetActive(true);
		ClearPendingRestarts();
		PlayerPrefs.SetInt("restartYes8Click", 1);
		Analytics.CustomEvent("restart.earth");
	}

	public void restart9Click()
	{
		restartGameYesNoPopUp.SetActive(true);
		ClearPendingRestarts();
		PlayerPrefs.SetInt("restartYes9Click", 1);
		Analytics.CustomEvent("restart.earth");
	}

	public void restart10Click()
	{
		restartGameYesNoPopUp.SetActive(true);
		ClearPendingRestarts();
		PlayerPrefs.SetInt("restartYes10Click", 1);
		Analytics.CustomEvent("restart.earth");
	}

	public void restart11Click()
	{
		restartGameYesNoPopUp.SetActive(true);
		ClearPendingRestarts();
		PlayerPrefs.SetInt("restartYes11Click", 1);
		Analytics.CustomEvent("restart.earth");
	}

	public void restart12Click()
	{
		restartGameYesNoPopUp.SetActive(true);
		ClearPendingRestarts();
		PlayerPrefs.SetInt("restartYes12Click", 1);
		Analytics.CustomEvent("restart.earth");
	}

	public void restart13Click()
	{
		restartGameYesNoPopUp.SetActive(true);
		ClearPendingRestarts();
		PlayerPrefs.SetInt("restartYes13Click", 1);
		Analytics.CustomEvent("restart.earth");
	}

	public void restart14Click()
	{
		restartGameYesNoPopUp.SetActive(true);
		ClearPendingRestarts();
		PlayerPrefs.SetInt("restartYes14Click", 1);
		Analytics.CustomEvent("restart.earth");
	}

	public void restart15Click()
	{
		restartGameYesNoPopUp.SetActive(true);
		ClearPendingRestarts();
		PlayerPrefs.SetInt("restartYes15Click", 1);
		Analytics.CustomEvent("restart.earth");
	}

	/// <summary>
	/// Same pattern for stage 16; the pop-up object is shared, so whichever flags are at 1 decide
	/// what the yes button does.
	/// </summary>
	public void restart16Click()
	{
		restartGameYesNoPopUp.SetActive(true);
		ClearPendingRestarts();
		PlayerPrefs.SetInt("restartYes16Click", 1);
		Analytics.CustomEvent("restart.earth");
	}

	public void restart17Click()
	{
		restartGameYesNoPopUp.SetActive(true);
		ClearPendingRestarts();
		PlayerPrefs.SetInt("restartYes17Click", 1);
		Analytics.CustomEvent("restart.earth");
	}

	public void restart18Click()
	{
		restartGameYesNoPopUp.SetActive(true);
		ClearPendingRestarts();
		PlayerPrefs.SetInt("restartYes18Click", 1);
		Analytics.CustomEvent("restart.earth");
	}

	public void restart19Click()
	{
		restartGameYesNoPopUp.SetActive(true);
		ClearPendingRestarts();
		PlayerPrefs.SetInt("restartYes19Click", 1);
		Analytics.CustomEvent("restart.earth");
	}

	public void restart20Click()
	{
		restartGameYesNoPopUp.SetActive(true);
		ClearPendingRestarts();
		PlayerPrefs.SetInt("restartYes20Click", 1);
		Analytics.CustomEvent("restart.earth");
	}

	public void restart21Click()
	{
		restartGameYesNoPopUp.SetActive(true);
		ClearPendingRestarts();
		PlayerPrefs.SetInt("restartYes21Click", 1);
		Analytics.CustomEvent("restart.earth");
	}

	public void restart22Click()
	{
		restartGameYesNoPopUp.SetActive(true);
		ClearPendingRestarts();
		PlayerPrefs.SetInt("restartYes22Click", 1);
		Analytics.CustomEvent("restart.earth");
	}

	public void restart23Click()
	{
		restartGameYesNoPopUp.SetActive(true);
		ClearPendingRestarts();
		PlayerPrefs.SetInt("restartYes23Click", 1);
		Analytics.CustomEvent("restart.earth");
	}

	public void restart24Click()
	{
		restartGameYesNoPopUp.SetActive(true);
		ClearPendingRestarts();
		PlayerPrefs.SetInt("restartYes24Click", 1);
		Analytics.CustomEvent("restart.earth");
	}

	public void restart25Click()
	{
		restartGameYesNoPopUp.SetActive(true);
		ClearPendingRestarts();
		PlayerPrefs.SetInt("restartYes25Click", 1);
		Analytics.CustomEvent("restart.earth");
	}

	public void restart26Click()
	{
		restartGameYesNoPopUp.SetActive(true);
		ClearPendingRestarts();
		PlayerPrefs.SetInt("restartYes26Click", 1);
		Analytics.CustomEvent("restart.earth");
	}

	public void restart27Click()
	{
		restartGameYesNoPopUp.SetActive(true);
		ClearPendingRestarts();
		PlayerPrefs.SetInt("restartYes27Click", 1);
		Analytics.CustomEvent("restart.earth");
	}

	public void restart28Click()
	{
		restartGameYesNoPopUp.SetActive(true);
		ClearPendingRestarts();
		PlayerPrefs.SetInt("restartYes28Click", 1);
		Analytics.CustomEvent("restart.earth");
	}

	public void restart29Click()
	{
		restartGameYesNoPopUp.SetActive(true);
		ClearPendingRestarts();
		PlayerPrefs.SetInt("restartYes29Click", 1);
		Analytics.CustomEvent("restart.earth");
	}

	public void restart30Click()
	{
		restartGameYesNoPopUp.SetActive(true);
		ClearPendingRestarts();
		PlayerPrefs.SetInt("restartYes30Click", 1);
		Analytics.CustomEvent("restart.earth");
	}

	public void restart31Click()
	{
		restartGameYesNoPopUp.SetActive(true);
		ClearPendingRestarts();
		PlayerPrefs.SetInt("restartYes31Click", 1);
		Analytics.CustomEvent("restart.earth");
	}

	public void restart32Click()
	{
		restartGameYesNoPopUp.SetActive(true);
		ClearPendingRestarts();
		PlayerPrefs.SetInt("restartYes32Click", 1);
		Analytics.CustomEvent("restart.earth");
	}

	public void restart33Click()
	{
		restartGameYesNoPopUp.SetActive(true);
		ClearPendingRestarts();
		PlayerPrefs.SetInt("restartYes33Click", 1);
		Analytics.CustomEvent("restart.earth");
	}

	public void restart34Click()
	{
		restartGameYesNoPopUp.SetActive(true);
		ClearPendingRestarts();
		PlayerPrefs.SetInt("restartYes34Click", 1);
		Analytics.CustomEvent("restart.earth");
	}

	public void restart35Click()
	{
		restartGameYesNoPopUp.SetActive(true);
		ClearPendingRestarts();
		PlayerPrefs.SetInt("restartYes35Click", 1);
		Analytics.CustomEvent("restart.earth");
	}

	/// <summary>
	/// Stage 36 is the highest number, and ResetNoClick's loop bound of 37 covers exactly keys 1
	/// through 36.
	/// </summary>
	public void restart36Click()
	{
		restartGameYesNoPopUp.SetActive(true);
		ClearPendingRestarts();
		PlayerPrefs.SetInt("restartYes36Click", 1);
		Analytics.CustomEvent("restart.earth");
	}

	/// <summary>
	/// The flags are checked by separate if statements, not else-if, so every flag at 1 gets its
	/// own branch in the same call. Each of those branches resets, grants its points and bonus, and
	/// sets its flag to 2. The branches differ only in the stage key, the points added and the
	/// bonus key read. For example, stage 1 adds 60 and reads "finalprestigebongvalue35", and stage
	/// 35 adds 10 and reads "finalprestigebongvalue9".
	/// </summary>
	public void ResetYesClick()
	{
		//Closes the confirmation pop up.
		restartGameYesNoPopUp.SetActive(false);

		//Checks which instance of restart was requested to allow the calculation of prestige points and bongs and finally resets.

		//Check for instance 1.
		if(PlayerPrefs.GetInt("restartYes1Click") == 1)
        {
			//Calls the resetGame funciton.
			resetGame();

			//Sets the prefs to know what has been restarted previously.
			PlayerPrefs.SetInt("restart1Click", 1);

			//Calculates, displays and earns the player their prestige points.
			PlayerPrefs.SetInt("totalbongs", (PlayerPrefs.GetInt("totalbongs") + 60));

			// The label repeats the literal used in the increment above, so changing the reward
			// means changing both numbers together.
			BongsEarnedLabel.text = "60";

			// The bonus is shown before it is added, so this label shows only this restart's
			// coins, not the new total.
			BongsCoinsEarnedLabel.text = Calculations(PlayerPrefs.GetString("finalprestigebongvalue35"));
			// bongtempmynumber5 is a shared field that every branch uses for scratch work; it is
			// overwritten here before use, so no value carries over from an earlier branch.
			// BigInteger.Parse throws if the stored text is not an integer, and the call then
			// stops before the score and the flag are updated.
			bongtempmynumber5 = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("finalprestigebongvalue35"));

			// BigInteger has no fixed upper bound, so adding the bonus cannot overflow; the total
			// is saved back as a decimal string.
			bongtempmynumber5 += System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
			PlayerPrefs.SetString("gamescore", bongtempmynumber5.ToString());

			// Picks the formatter by digit count. A score of 999999 has 6 characters and goes to
			// CalculationBelow, while 1000000 has 7 and goes to Calculations.
			if (PlayerPrefs.GetString("gamescore").Length <= 6)
			{
				gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
			}
			else
			{
				gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
			}

			//Marks the restart request as handled.
			PlayerPrefs.SetInt("restartYes1Click", 2);
		}

		//Check for instance 2.
		if (PlayerPrefs.GetInt("restartYes2Click") == 1)
		{
			//Calls the resetGame funciton.
			resetGame();

			//Sets the prefs to know what has been restarted previously.
			PlayerPrefs.SetInt("restart2Click", 1);

			//Calculates, displays and earns the player their prestige points.
			PlayerPrefs.SetInt("totalbongs", (PlayerPrefs.GetInt("totalbongs") + 50));

			// Stage 2 grants 50 points and reads the bonus from "finalprestigebongvalue30"; the
			// steps that follow match the stage 1 branch.
			BongsEarnedLabel.text = "50";

			BongsCoinsEarnedLabel.text = Calculations(PlayerPrefs.GetString("finalprestigebongvalue30"));
			bongtempmynumber5 = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("finalprestigebongvalue30"));

			bongtempmynumber5 += System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
			PlayerPrefs.SetString("gamescore", bongtempmynumber5.ToString());

			// Worked case: an old score of 950000 plus a bonus of 80000 gives 1030000, which has
			// seven digits, so the label moves from CalculationBelow to Calculations.
			if (PlayerPrefs.GetString("gamescore").Length <= 6)
			{
				gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
			}
			else
			{
				gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
			}

			//Marks the restart request as handled.
			PlayerPrefs.SetInt("restartYes2Click", 2);
		}

		//Check for instance 5.
		if (PlayerPrefs.GetInt("restartYes5Click") == 1)
		{
			//Calls the resetGame funciton.
			resetGame();

			//Sets the prefs to know what has been restarted previously.
			PlayerPrefs.SetInt("restart5Click", 1);

			//Calculates, displays and earns the player their prestige points.
			PlayerPrefs.SetInt("totalbongs", (PlayerPrefs.GetInt("totalbongs") + 20));

			// Stage 5 grants 20 points, paired with "finalprestigebongvalue15"; the points and the
			// bonus key are hard-coded together in each branch.
			BongsEarnedLabel.text = "20";

			BongsCoinsEarnedLabel.text = Calculations(PlayerPrefs.GetString("finalprestigebongvalue15"));
			bongtempmynumber5 = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("finalprestigebongvalue15"));

			bongtempmynumber5 += System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
			PlayerPrefs.SetString("gamescore", bongtempmynumber5.ToString());

			if (PlayerPrefs.GetString("gamescore").Length <= 6)
			{
				gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
			}
			else
			{
				gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
			}

			//Marks the restart request as handled.
			PlayerPrefs.SetInt("restartYes5Click", 2);
		}

		//Check for instance 11.
		if (PlayerPrefs.GetInt("restartYes11Click") == 1)
		{
			//Calls the resetGame funciton.
			resetGame();

			//Sets the prefs to know what has been restarted previously.
			PlayerPrefs.SetInt("restart11Click", 1);

			//Calculates, displays and earns the player their prestige points.
			PlayerPrefs.SetInt("totalbongs", (PlayerPrefs.GetInt("totalbongs") + 30));

			// Stage 11 grants 30 points with bonus key "finalprestigebongvalue21".
			BongsEarnedLabel.text = "30";

			BongsCoinsEarnedLabel.text = Calculations(PlayerPrefs.GetString("finalprestigebongvalue21"));
			bongtempmynumber5 = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("finalprestigebongvalue21"));

			bongtempmynumber5 += System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
			PlayerPrefs.SetString("gamescore", bongtempmynumber5.ToString());

			if (PlayerPrefs.GetString("gamescore").Length <= 6)
			{
				gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
			}
			else
			{
				gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
			}

			//Marks the restart request as handled.
			PlayerPrefs.SetInt("restartYes11Click", 2);
		}

		//Check for instance 17.
		if (PlayerPrefs.GetInt("restartYes17Click") == 1)
		{
			//Calls the resetGame funciton.
			resetGame();

			//Sets the prefs to know what has been restarted previously.
			PlayerPrefs.SetInt("restart17Click", 1);

			//Calculates, displays and earns the player their prestige points.
			PlayerPrefs.SetInt("totalbongs", (PlayerPrefs.GetInt("totalbongs") + 45));

			// Stage 17 grants 45 points with bonus key "finalprestigebongvalue27".
			BongsEarnedLabel.text = "45";

			BongsCoinsEarnedLabel.text = Calculations(PlayerPrefs.GetString("finalprestigebongvalue27"));
			bongtempmynumber5 = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("finalprestigebongvalue27"));

			bongtempmynumber5 += System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
			PlayerPrefs.SetString("gamescore", bongtempmynumber5.ToString());

			if (PlayerPrefs.GetString("gamescore").Length <= 6)
			{
				gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
			}
			else
			{
				gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
			}

			//Marks the restart request as handled.
			PlayerPrefs.SetInt("restartYes17Click", 2);
		}

		//Check for instance 20.
		if (PlayerPrefs.GetInt("restartYes20Click") == 1)
		{
			//Calls the resetGame funciton.
			resetGame();

			//Sets the prefs to know what has been restarted previously.
			PlayerPrefs.SetInt("restart20Click", 1);

			//Calculates, displays and earns the player their prestige points.
			PlayerPrefs.SetInt("totalbongs", (PlayerPrefs.GetInt("totalbongs") + 15));

			// Stage 20 grants 15 points with bonus key "finalprestigebongvalue12".
			BongsEarnedLabel.text = "15";

			BongsCoinsEarnedLabel.text = Calculations(PlayerPrefs.GetString("finalprestigebongvalue12"));
			bongtempmynumber5 = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("finalprestigebongvalue12"));

			bongtempmynumber5 += System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
			PlayerPrefs.SetString("gamescore", bongtempmynumber5.ToString());

			if (PlayerPrefs.GetString("gamescore").Length <= 6)
			{
				gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
			}
			else
			{
				gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
			}

			//Marks the restart request as handled.
			PlayerPrefs.SetInt("restartYes20Click", 2);
		}

		//Check for instance 23.
		if (PlayerPrefs.GetInt("restartYes23Click") == 1)
		{
			//Calls the resetGame funciton.
			resetGame();

			//Sets the prefs to know what has been restarted previously.
			PlayerPrefs.SetInt("restart23Click", 1);

			//Calculates, displays and earns the player their prestige points.
			PlayerPrefs.SetInt("totalbongs", (PlayerPrefs.GetInt("totalbongs") + 55));

			// Stage 23 grants 55 points with bonus key "finalprestigebongvalue33".
			BongsEarnedLabel.text = "55";

			BongsCoinsEarnedLabel.text = Calculations(PlayerPrefs.GetString("finalprestigebongvalue33"));
			bongtempmynumber5 = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("finalprestigebongvalue33"));

			bongtempmynumber5 += System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
			PlayerPrefs.SetString("gamescore", bongtempmynumber5.ToString());

			if (PlayerPrefs.GetString("gamescore").Length <= 6)
			{
				gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
			}
			else
			{
				gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
			}

			//Marks the restart request as handled.
			PlayerPrefs.SetInt("restartYes23Click", 2);
		}

		//Check for instance 26.
		if (PlayerPrefs.GetInt("restartYes26Click") == 1)
		{
			//Calls the resetGame funciton.
			resetGame();

			//Sets the prefs to know what has been restarted previously.
			PlayerPrefs.SetInt("restart26Click", 1);

			//Calculates, displays and earns the player their prestige points.
			PlayerPrefs.SetInt("totalbongs", (PlayerPrefs.GetInt("totalbongs") + 25));

			// Stage 26 grants 25 points with bonus key "finalprestigebongvalue18".
			BongsEarnedLabel.text = "25";

			BongsCoinsEarnedLabel.text = Calculations(PlayerPrefs.GetString("finalprestigebongvalue18"));
			bongtempmynumber5 = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("finalprestigebongvalue18"));

			bongtempmynumber5 += System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
			PlayerPrefs.SetString("gamescore", bongtempmynumber5.ToString());

			if (PlayerPrefs.GetString("gamescore").Length <= 6)
			{
				gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
			}
			else
			{
				gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
			}

			//Marks the restart request as handled.
			PlayerPrefs.SetInt("restartYes26Click", 2);
		}

		//Check for instance 32.
		if (PlayerPrefs.GetInt("restartYes32Click") == 1)
		{
			//Calls the resetGame funciton.
			resetGame();

			//Sets the prefs to know what has been restarted previously.
			PlayerPrefs.SetInt("restart32Click", 1);

			//Calculates, displays and earns the player their prestige points.
			PlayerPrefs.SetInt("totalbongs", (PlayerPrefs.GetInt("totalbongs") + 40));

			// Stage 32 grants 40 points with bonus key "finalprestigebongvalue24".
			BongsEarnedLabel.text = "40";

			BongsCoinsEarnedLabel.text = Calculations(PlayerPrefs.GetString("finalprestigebongvalue24"));
			bongtempmynumber5 = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("finalprestigebongvalue24"));

			bongtempmynumber5 += System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
			PlayerPrefs.SetString("gamescore", bongtempmynumber5.ToString());

			if (PlayerPrefs.GetString("gamescore").Length <= 6)
			{
				gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
			}
			else
			{
				gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
			}

			//Marks the restart request as handled.
			PlayerPrefs.SetInt("restartYes32Click", 2);
		}

		//Check for instance 35.
		if (PlayerPrefs.GetInt("restartYes35Click") == 1)
		{
			//Calls the resetGame funciton.
			resetGame();

			//Sets the prefs to know what has been restarted previously.
			PlayerPrefs.SetInt("restart35Click", 1);

			//Calculates, displays and earns the player their prestige points.
			PlayerPrefs.SetInt("totalbongs", (PlayerPrefs.GetInt("totalbongs") + 10));

			// Stage 35 grants 10 points with bonus key "finalprestigebongvalue9"; if several
			// branches ran in this call, the labels show only this last branch's values.
			BongsEarnedLabel.text = "10";

			BongsCoinsEarnedLabel.text = Calculations(PlayerPrefs.GetString("finalprestigebongvalue9"));
			bongtempmynumber5 = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("finalprestigebongvalue9"));

			bongtempmynumber5 += System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
			PlayerPrefs.SetString("gamescore", bongtempmynumber5.ToString());

			if (PlayerPrefs.GetString("gamescore").Length <= 6)
			{
				gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
			}
			else
			{
				gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
			}

			//Marks the restart request as handled.
			PlayerPrefs.SetInt("restartYes35Click", 2);
		}

		// Sent once per confirmation, after all branches, whether or not any flag was at 1.
		Analytics.CustomEvent("restart_yes.earth");
	}

	/// <summary>
	/// Cancelling sets every stage's pending flag to 0, including flags left at 2 by earlier
	/// confirmed restarts. The separate "restartNClick" keys that record completed restarts are not
	/// changed.
	/// </summary>
	public void ResetNoClick()
	{
		//Closes the confirmation pop up.
		restartGameYesNoPopUp.SetActive(false);
		// i runs from 1 to 36, matching the restart1Click to restart36Click buttons one for one.
		for (int i = 1; i < 37; i++)
		{
			//Resets the value of all restart prefs.
			PlayerPrefs.SetInt("restartYes" + i + "Click", 0);
		}
		// Reported on every cancel, even when no request was pending.
		Analytics.CustomEvent("restart_no.earth");
	}
}
