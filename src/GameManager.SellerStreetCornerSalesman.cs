/*
 * Handles one tap on the reputation upgrade for slot 11, which is bought in three steps. The
 * PlayerPrefs counter "StreetCornerSalesmanClick" moves through 0, 1, 2 and then 3, and it selects
 * which step runs. Each step checks that the saved "gamescore" covers "reputationPrice11", takes
 * the price off, redraws the score label, and writes the new level, price and benefit text. It
 * then saves "tatalreput", copies it into the field and calls commonlabelterrotriesvalues. The
 * last step also unlocks slot 12 and sets its starting values. If the score is too low, only the
 * store popup opens.
 */
using UnityEngine;
using Vector2 = UnityEngine.Vector2;
using Vector3 = UnityEngine.Vector3;
using UnityEngine.Analytics;
using UnityEngine.UI;
using I2.Loc;
using System.Numerics;

public partial class GameManager : MonoBehaviour 
{
	/// <summary>
	/// Every value is read from PlayerPrefs where it is used and is not cached, so each write below
	/// is seen at once by the next read in the same tap. Score and prices are kept as decimal
	/// strings and handled as BigInteger, so they are not limited to 64-bit sizes.
	/// </summary>
	public void StreetCornerSalesmanClick()
	{

		// The tap does nothing unless slot 11 is unlocked. It also does nothing once the counter
		// reaches 3, because no branch below matches that value.
		if (PlayerPrefs.GetInt("reputationlock11") == 1)
		{

			//first click
			if (PlayerPrefs.GetInt("StreetCornerSalesmanClick") == 0)
			{
				// Both keys must hold integer text. BigInteger.Parse throws FormatException on an
				// empty or non-numeric string. That includes the "-" that the final step writes
				// into the price, but the counter is 3 by then, so this line is not reached.
				if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= (BigInteger.Parse(PlayerPrefs.GetString("reputationPrice11"))))
				{
					// commonCashMission runs before the deduction, so at this point the saved
					// score is still the amount from before the purchase.
					commonCashMission();
					// The check above guarantees score >= price, so the saved result is at least
					// zero. For example, a score of "5000" and a price of "2000" leave "3000".
					PlayerPrefs.SetString("gamescore", (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice11"))).ToString());
					// The formatter is chosen by string length. Up to six characters, for example
					// "999999", go to CalculationBelow. Seven or more, for example "1000000", go
					// to Calculations.
					if (PlayerPrefs.GetString("gamescore").Length <= 6)
					{
						gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
					}
					else
					{
						gameScoreLabel.text ="$ "+Calculations(PlayerPrefs.GetString("gamescore"));
					}

					// The level is saved as text and copied to slot 11's label. The step counter
					// itself moves forward only near the end of this branch.
					PlayerPrefs.SetString("reputationLevel11", "1");
					reputationLevel[11].text = PlayerPrefs.GetString("reputationLevel11");
					// The flag key is also the event name. The event is sent only while the flag
					// is 0, and the flag is then set to 1, so later passes through this step skip
					// it.
					if (PlayerPrefs.GetInt("R12.earth.lvl_1") == 0)
					{
						Analytics.CustomEvent("R12.earth.lvl_1");
						PlayerPrefs.SetInt("R12.earth.lvl_1", 1);
					}

					// This Flurry event has no once-only flag. It is limited only by prestigelevel
					// being 1 or less, so it fires on every pass while that holds.
					if (PlayerPrefs.GetInt("prestigelevel") <= 1)
					{
						Prime31.FlurryAnalytics.logEvent("reputation12_01");
					}

					// The next price is double the old one, so "1000" becomes "2000". The price
					// label always goes through Calculations, whatever its length.
					PlayerPrefs.SetString("reputationPrice11", (BigInteger.Parse(PlayerPrefs.GetString("reputationPrice11"))*2).ToString());
					reputationPrice[11].text = Calculations(PlayerPrefs.GetString("reputationPrice11"));
					// The benefit is stored as ready-made text. At this step it has no
					// "Completed", so each arm of the chain below takes its else branch and only
					// adds a bonus suffix.
					PlayerPrefs.SetString("reputationBenifit11", "200B");
					// This step shows slot 11's character object. The later steps leave it alone.
					AllGameCharacters[11].SetActive(true);

					// bongBarValue0 picks the suffix: 4 adds " + 20 %", 3 adds " + 15 %", 2 adds "
					// + 10 %" and 1 adds " + 5 %". Any other value, including 0, shows the benefit
					// text alone. Each arm also handles the "Completed" case in the same way.
					if (PlayerPrefs.GetInt("bongBarValue0") == 4)
					{
						if (PlayerPrefs.GetString("reputationBenifit11").Contains("Completed"))
						{
							reputationBenifit[11].gameObject.GetComponent<Localize>().Term = "Mission/completed";
							reputationBenifitPerClick[11].gameObject.SetActive(false);
						}
						else
						{
							reputationBenifit[11].text = PlayerPrefs.GetString("reputationBenifit11") + " + 20 %";
						}
					}
					else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
					{
						if (PlayerPrefs.GetString("reputationBenifit11").Contains("Completed"))
						{
							reputationBenifit[11].gameObject.GetComponent<Localize>().Term = "Mission/completed";
							reputationBenifitPerClick[11].gameObject.SetActive(false);
						}
						else
						{
							reputationBenifit[11].text = PlayerPrefs.GetString("reputationBenifit11") + " + 15 %";
						}
					}
					else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
					{
						if (PlayerPrefs.GetString("reputationBenifit11").Contains("Completed"))
						{
							reputationBenifit[11].gameObject.GetComponent<Localize>().Term = "Mission/completed";
							reputationBenifitPerClick[11].gameObject.SetActive(false);
						}
						else
						{
							reputationBenifit[11].text = PlayerPrefs.GetString("reputationBenifit11") + " + 10 %";
						}
					}
					else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
					{
						if (PlayerPrefs.GetString("reputationBenifit11").Contains("Completed"))
						{
							reputationBenifit[11].gameObject.GetComponent<Localize>().Term = "Mission/completed";
							reputationBenifitPerClick[11].gameObject.SetActive(false);
						}
						else
						{
							reputationBenifit[11].text = PlayerPrefs.GetString("reputationBenifit11") + " + 5 %";
						}
					}
					else
					{
						if (PlayerPrefs.GetString("reputationBenifit11").Contains("Completed"))
						{
							reputationBenifit[11].gameObject.GetComponent<Localize>().Term = "Mission/completed";
							reputationBenifitPerClick[11].gameObject.SetActive(false);
						}
						else
						{
							reputationBenifit[11].text = PlayerPrefs.GetString("reputationBenifit11");
						}
					}

					// Boxes 0 through 28 are hidden and then only slot 11's box is shown, which
					// leaves one box active. The array needs at least 29 entries, or this loop
					// throws IndexOutOfRangeException.
					for (int i=0;i<29;i++)
					{
						reputationTransperntBox[i].gameObject.SetActive(false);
					}

					reputationTransperntBox[11].gameObject.SetActive(true);

					// "tatalreput" is saved first and then read back into the field of the same
					// name, so the field matches the saved key before commonlabelterrotriesvalues
					// is called.
					PlayerPrefs.SetString("tatalreput", "100000000000");
					// Setting the counter to 1 is what sends the next tap into the second branch.
					PlayerPrefs.SetInt("StreetCornerSalesmanClick",1);
					tatalreput = PlayerPrefs.GetString("tatalreput");
					commonlabelterrotriesvalues();

					// The clip offset and the content's local position are moved by opposite
					// amounts, 4 and -4. If one is changed, the other must change with it.
					mainScrollViewSetValuesUP.clipOffset = new Vector2(0, 4);
					mainScrollViewSetValues.transform.localPosition = new Vector3(0, -4, 0);

					// This reveal runs only once, guarded by reputationShowOnce11. It closes the
					// reputation panel, turns on the character movement root with only entry 11
					// visible, and hides slot 11's child object.
					if (PlayerPrefs.GetInt("reputationShowOnce11") == 0)
					{
						ReputationClose();

						charactermovement.SetActive(true);

						for (int i=0;i<charactermovementEach.Length;i++)
						{
						charactermovementEach[i].SetActive(false);
						}
						charactermovementEach[11].SetActive(true);
						AllGameCharactersChildObject[11].SetActive(false);
						PlayerPrefs.SetInt("reputationShowOnce11", 1);
					}

				}
				else
				{
					// There is not enough score. Score, level, price and counter all stay as they
					// were.
					storePopUp.SetActive(true);
				}

			}
			else if (PlayerPrefs.GetInt("StreetCornerSalesmanClick") == 1)
			{
				// The second step works like the first but uses its own price rule, level text and
				// benefit text. It has no character reveal and does not move the scroll view.
				if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= (BigInteger.Parse(PlayerPrefs.GetString("reputationPrice11"))))
				{
					commonCashMission();
					PlayerPrefs.SetString("gamescore", (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice11"))).ToString());
					if (PlayerPrefs.GetString("gamescore").Length <= 6)
					{
						gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
					}
					else
					{
						gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
					}

					// Level "2" is written here, and analytics use the lvl_2 flag so this step's
					// event fires once.
					PlayerPrefs.SetString("reputationLevel11", "2");
					reputationLevel[11].text = PlayerPrefs.GetString("reputationLevel11");
					if (PlayerPrefs.GetInt("R12.earth.lvl_2") == 0)
					{
						Analytics.CustomEvent("R12.earth.lvl_2");
						PlayerPrefs.SetInt("R12.earth.lvl_2", 1);
					}


					if (PlayerPrefs.GetInt("prestigelevel") <= 1)
					{
						Prime31.FlurryAnalytics.logEvent("reputation12_02");
					}


					// The next price is price × 25 / 10 with integer division, which is ×2.5
					// rounded down. For example, "2000" becomes "5000", and "3" becomes 75 / 10 =
					// "7".
					PlayerPrefs.SetString("reputationPrice11", ((BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice11")), BigInteger.Parse("25"))) / BigInteger.Parse("10")).ToString());
					reputationPrice[11].text = Calculations(PlayerPrefs.GetString("reputationPrice11"));

					// The new benefit text still has no "Completed", so the tier chain below only
					// adds the bonus suffix to it.
					PlayerPrefs.SetString("reputationBenifit11", "500B");

					if (PlayerPrefs.GetInt("bongBarValue0") == 4)
					{
						if (PlayerPrefs.GetString("reputationBenifit11").Contains("Completed"))
						{
							reputationBenifit[11].gameObject.GetComponent<Localize>().Term = "Mission/completed";
							reputationBenifitPerClick[11].gameObject.SetActive(false);
						}
						else
						{
							reputationBenifit[11].text = PlayerPrefs.GetString("reputationBenifit11") + " + 20 %";
						}
					}
					else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
					{
						if (PlayerPrefs.GetString("reputationBenifit11").Contains("Completed"))
						{
							reputationBenifit[11].gameObject.GetComponent<Localize>().Term = "Mission/completed";
							reputationBenifitPerClick[11].gameObject.SetActive(false);
						}
						else
						{
							reputationBenifit[11].text = PlayerPrefs.GetString("reputationBenifit11") + " + 15 %";
						}
					}
					else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
					{
						if (PlayerPrefs.GetString("reputationBenifit11").Contains("Completed"))
						{
							reputationBenifit[11].gameObject.GetComponent<Localize>().Term = "Mission/completed";
							reputationBenifitPerClick[11].gameObject.SetActive(false);
						}
						else
						{
							reputationBenifit[11].text = PlayerPrefs.GetString("reputationBenifit11") + " + 10 %";
						}
					}
					else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
					{
						if (PlayerPrefs.GetString("reputationBenifit11").Contains("Completed"))
						{
							reputationBenifit[11].gameObject.GetComponent<Localize>().Term = "Mission/completed";
							reputationBenifitPerClick[11].gameObject.SetActive(false);
						}
						else
						{
							reputationBenifit[11].text = PlayerPrefs.GetString("reputationBenifit11") + " + 5 %";
						}
					}
					else
					{
						if (PlayerPrefs.GetString("reputationBenifit11").Contains("Completed"))
						{
							reputationBenifit[11].gameObject.GetComponent<Localize>().Term = "Mission/completed";
							reputationBenifitPerClick[11].gameObject.SetActive(false);
						}
						else
						{
							reputationBenifit[11].text = PlayerPrefs.GetString("reputationBenifit11");
						}
					}




					// Slot 11 stays the highlighted box after this step, the same as after the
					// first step.
					for (int i=0;i<29;i++)
					{
						
						reputationTransperntBox[i].gameObject.SetActive(false);
					}
					reputationTransperntBox[11].gameObject.SetActive(true);

					PlayerPrefs.SetString("tatalreput", "200000000000");
					// Setting the counter to 2 sends the next tap into the final branch.
					PlayerPrefs.SetInt("StreetCornerSalesmanClick", 2);
					tatalreput = PlayerPrefs.GetString("tatalreput");
					commonlabelterrotriesvalues();
				}
				else
				{
					storePopUp.SetActive(true);
				}
			}
			else if (PlayerPrefs.GetInt("StreetCornerSalesmanClick") == 2)
			{
				// This is the final step for slot 11. After the usual payment and level update, it
				// closes slot 11 and opens slot 12.
				if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= (BigInteger.Parse(PlayerPrefs.GetString("reputationPrice11"))))
				{
					commonCashMission();
					PlayerPrefs.SetString("gamescore", (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice11"))).ToString());
					if (PlayerPrefs.GetString("gamescore").Length <= 6)
					{
						gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
					}
					else
					{
						gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
					}


					PlayerPrefs.SetString("reputationLevel11", "3");
					reputationLevel[11].text = PlayerPrefs.GetString("reputationLevel11");
					if (PlayerPrefs.GetInt("R12.earth.lvl_3") == 0)
					{
						Analytics.CustomEvent("R12.earth.lvl_3");
						PlayerPrefs.SetInt("R12.earth.lvl_3", 1);
					}


					if (PlayerPrefs.GetInt("prestigelevel") <= 1)
					{
						Prime31.FlurryAnalytics.logEvent("reputation12_03");
					}


					// The price becomes the literal "-" and is shown as it is. It skips
					// Calculations because "-" is not a number.
					PlayerPrefs.SetString("reputationPrice11", "-");
					reputationPrice[11].text = PlayerPrefs.GetString("reputationPrice11");

					// Because "Completed" is stored here, every arm of the chain below takes its
					// Contains branch. Whatever the bonus tier, the label switches to the
					// localized completed term and the per-click label is hidden.
					PlayerPrefs.SetString("reputationBenifit11", "Completed");

					if (PlayerPrefs.GetInt("bongBarValue0") == 4)
					{
						if (PlayerPrefs.GetString("reputationBenifit11").Contains("Completed"))
						{
							reputationBenifit[11].gameObject.GetComponent<Localize>().Term = "Mission/completed";
							reputationBenifitPerClick[11].gameObject.SetActive(false);
						}
						else
						{
							reputationBenifit[11].text = PlayerPrefs.GetString("reputationBenifit11") + " + 20 %";
						}
					}
					else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
					{
						if (PlayerPrefs.GetString("reputationBenifit11").Contains("Completed"))
						{
							reputationBenifit[11].gameObject.GetComponent<Localize>().Term = "Mission/completed";
							reputationBenifitPerClick[11].gameObject.SetActive(false);
						}
						else
						{
							reputationBenifit[11].text = PlayerPrefs.GetString("reputationBenifit11") + " + 15 %";
						}
					}
					else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
					{
						if (PlayerPrefs.GetString("reputationBenifit11").Contains("Completed"))
						{
							reputationBenifit[11].gameObject.GetComponent<Localize>().Term = "Mission/completed";
							reputationBenifitPerClick[11].gameObject.SetActive(false);
						}
						else
						{
							reputationBenifit[11].text = PlayerPrefs.GetString("reputationBenifit11") + " + 10 %";
						}
					}
					else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
					{
						if (PlayerPrefs.GetString("reputationBenifit11").Contains("Completed"))
						{
							reputationBenifit[11].gameObject.GetComponent<Localize>().Term = "Mission/completed";
							reputationBenifitPerClick[11].gameObject.SetActive(false);
						}
						else
						{
							reputationBenifit[11].text = PlayerPrefs.GetString("reputationBenifit11") + " + 5 %";
						}
					}
					else
					{
						if (PlayerPrefs.GetString("reputationBenifit11").Contains("Completed"))
						{
							reputationBenifit[11].gameObject.GetComponent<Localize>().Term = "Mission/completed";
							reputationBenifitPerClick[11].gameObject.SetActive(false);
						}
						else
						{
							reputationBenifit[11].text = PlayerPrefs.GetString("reputationBenifit11");
						}
					}





					for (int i=0;i<29;i++)
					{
						
						reputationTransperntBox[i].gameObject.SetActive(false);
					}
					// This time slot 12's box is shown instead of slot 11's, so the highlight
					// moves to the newly opened slot.
					reputationTransperntBox[12].gameObject.SetActive(true);

					PlayerPrefs.SetString("tatalreput", "500000000000");
					// A counter of 3 matches none of the branches, so later taps on this slot are
					// ignored.
					PlayerPrefs.SetInt("StreetCornerSalesmanClick", 3);

					// Sets slot 12's lock flag to 1. This is the same kind of gate that this
					// method checks for slot 11.
					PlayerPrefs.SetInt("reputationlock12", 1);

					tatalreput = PlayerPrefs.GetString("tatalreput");
					commonlabelterrotriesvalues();

					// Slot 12 starts at level 0.
					PlayerPrefs.SetString("reputationLevel12", "0");
					reputationLevel[12].text = PlayerPrefs.GetString("reputationLevel12");


					// The saved slot-12 price is parsed and written back. This turns it into
					// BigInteger's standard string, so "007" becomes "7", and it throws if the key
					// is not valid integer text.
					PlayerPrefs.SetString("reputationPrice12", (BigInteger.Parse(PlayerPrefs.GetString("reputationPrice12"))).ToString());
					reputationPrice[12].text = Calculations(PlayerPrefs.GetString("reputationPrice12"));

					// Slot 12's first benefit text has no "Completed", so the chain below only
					// adds the suffix for the current bonus tier.
					PlayerPrefs.SetString("reputationBenifit12", "1T");
					if (PlayerPrefs.GetInt("bongBarValue0") == 4)
					{
						if (PlayerPrefs.GetString("reputationBenifit12").Contains("Completed"))
						{
							reputationBenifit[12].gameObject.GetComponent<Localize>().Term = "Mission/completed";
							reputationBenifitPerClick[12].gameObject.SetActive(false);
						}
						else
						{
							reputationBenifit[12].text = PlayerPrefs.GetString("reputationBenifit12") + " + 20 %";
						}
					}
					else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
					{
						if (PlayerPrefs.GetString("reputationBenifit12").Contains("Completed"))
						{
							reputationBenifit[12].gameObject.GetComponent<Localize>().Term = "Mission/completed";
							reputationBenifitPerClick[12].gameObject.SetActive(false);
						}
						else
						{
							reputationBenifit[12].text = PlayerPrefs.GetString("reputationBenifit12") + " + 15 %";
						}
					}
					else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
					{
						if (PlayerPrefs.GetString("reputationBenifit12").Contains("Completed"))
						{
							reputationBenifit[12].gameObject.GetComponent<Localize>().Term = "Mission/completed";
							reputationBenifitPerClick[12].gameObject.SetActive(false);
						}
						else
						{
							reputationBenifit[12].text = PlayerPrefs.GetString("reputationBenifit12") + " + 10 %";
						}
					}
					else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
					{
						if (PlayerPrefs.GetString("reputationBenifit12").Contains("Completed"))
						{
							reputationBenifit[12].gameObject.GetComponent<Localize>().Term = "Mission/completed";
							reputationBenifitPerClick[12].gameObject.SetActive(false);
						}
						else
						{
							reputationBenifit[12].text = PlayerPrefs.GetString("reputationBenifit12") + " + 5 %";
						}
					}
					else
					{
						if (PlayerPrefs.GetString("reputationBenifit12").Contains("Completed"))
						{
							reputationBenifit[12].gameObject.GetComponent<Localize>().Term = "Mission/completed";
							reputationBenifitPerClick[12].gameObject.SetActive(false);
						}
						else
						{
							reputationBenifit[12].text = PlayerPrefs.GetString("reputationBenifit12");
						}
					}


					// After commonReputation, slot 12's lock overlay is hidden and its info and
					// benefit objects are shown, which makes the new slot visible in the list.
					commonReputation();
					reputationLock[12].gameObject.SetActive(false);
					reputationInfo[12].SetActive(true);
					reputationBenifit[12].gameObject.SetActive(true);


				}
				else
				{
					// There is not enough score for the final step. Slot 12 stays locked and
					// nothing is saved.
					storePopUp.SetActive(true);
				}
			}


		}
	}
	}
