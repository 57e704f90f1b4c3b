/*
 * Runs timed tap challenges for mission tasks. Each private method is called repeatedly by name,
 * counts its own calls in one slot of missionsClickTimer, and compares the shared touchonlycount
 * against its own touch target. Once the target is met, the method succeeds if its call count is
 * within its limit and its completed key in PlayerPrefs is still 0; otherwise it gives up. Either
 * way it cancels its own invocations and clears the matching missionClickBool slot. Success writes
 * a task key and the completed key, and shows missionPopup with a localized term only when every
 * earlier completedmission key is 1 and the current one is 0; these methods only read
 * completedmission keys and never write them.
 */
using UnityEngine;

public partial class GameManager : MonoBehaviour
{
	/// <summary>
	/// Deactivates the icon popup only; it reads and writes no mission state.
	/// </summary>
	public void missioniconPopupClick()
	{
		missioniconPopup.SetActive(false);
	}

	
	/// <summary>
	/// Slot 0 challenge: 120 touches within 90 calls of this method. Example, assuming the slot
	/// starts at 0: if touches first reach 120 on call 85, then 85 &lt;= 90 and the task is
	/// recorded; if they first reach 120 on call 95, the else branch stops the challenge without
	/// recording anything.
	/// </summary>
	private void commonmissionone()
	{
		
		// Incremented before any check, so the current call is included in the count compared
		// against the limit, and calls made while touches are still short all count toward it.
		++missionsClickTimer[0];
		// Below 120 touches nothing else happens and the repeated invocation keeps running; the
		// method neither succeeds nor fails until the target is met.
		if(this.touchonlycount >= 120)
		{
			// Both the call limit and an unset completed0 are required, and PlayerPrefs persists
			// between runs, so once completed0 is 1, reaching the target always takes the else
			// branch and nothing is recorded again.
			if( this.missionsClickTimer[0] <= 90  && PlayerPrefs.GetInt("completed0") == 0)
			{
				// The task key is written before the popup check, so it is stored even when the
				// popup is skipped.
				PlayerPrefs.SetInt("completedmission1task1", 1);
				// CancelInvoke by name stops pending Invoke calls of this method on this
				// component; the rest of the current call still runs to the end.
				CancelInvoke("commonmissionone");
				this.missionClickBool[0] = false;
				// Mission 1 has no earlier missions, so the only condition is that
				// completedmission1 is still 0.
				if(PlayerPrefs.GetInt("completedmission1") == 0)
				{
					missionPopup.SetActive(true);
					// The popup text is chosen by setting the term on the label's Localize
					// component, and the coroutine is then started with 3f as its argument.
					missionPopupLabel.gameObject.GetComponent<I2.Loc.Localize>().Term = "Mission/mission1task1";
					StartCoroutine(missionPopupClose(3f));
				}
				// Written last, after the popup, and it is the key that blocks the success branch
				// on every later attempt.
				PlayerPrefs.SetInt("completed0", 1);
			}
			else
			{
				// Failure path: either the target was reached after the call limit or the task was
				// already done. The invocation stops and the flag clears, with no PlayerPrefs
				// write.
				CancelInvoke("commonmissionone");
				this.missionClickBool[0] = false;
				
			}
		}
	}
	


	/// <summary>
	/// Slot 1 challenge: 150 touches within 240 calls, saved as completedmission2task1 and
	/// completed3. Example: a first 150 on call 200 records the task, while a first 150 on call 241
	/// fails.
	/// </summary>
	private void commonmissiononeaga()
	{
		++missionsClickTimer[1];
		if(this.touchonlycount >= 150)
		{
			if( this.missionsClickTimer[1] <= 240 && PlayerPrefs.GetInt("completed3") == 0)
			{
				PlayerPrefs.SetInt("completedmission2task1", 1);
				CancelInvoke("commonmissiononeaga");
				this.missionClickBool[1] = false;
				// The popup needs mission 1 done and mission 2 not yet done; if completedmission1
				// is still 0, the task keys are saved silently with no popup.
				if(PlayerPrefs.GetInt("completedmission2") == 0 && PlayerPrefs.GetInt("completedmission1") == 1)
				{
					missionPopup.SetActive(true);
					missionPopupLabel.gameObject.GetComponent<I2.Loc.Localize>().Term = "Mission/mission2task1";
					StartCoroutine(missionPopupClose(3f));
				}
				PlayerPrefs.SetInt("completed3", 1);
			}
			else
			{
				// Same outcome as a late finish: stop and clear, keeping the PlayerPrefs values as
				// they were.
				CancelInvoke("commonmissiononeaga");
				this.missionClickBool[1] = false;
				
			}
		}
	}


	/// <summary>
	/// Slot 2 challenge: 100 touches within 120 calls; success writes completedmission3task1 and
	/// completed6.
	/// </summary>
	private void commonmissiontwo()
	{
		++missionsClickTimer[2];
		if(this.touchonlycount >= 100)
		{
			if( this.missionsClickTimer[2] <= 120 && PlayerPrefs.GetInt("completed6") == 0)
			{
				PlayerPrefs.SetInt("completedmission3task1", 1);
				CancelInvoke("commonmissiontwo");
				this.missionClickBool[2] = false;
				// Each later method adds one more earlier mission to this chain of checks; here
				// missions 1 and 2 must both be 1.
				if(PlayerPrefs.GetInt("completedmission3") == 0 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
				{
					missionPopup.SetActive(true);
					missionPopupLabel.gameObject.GetComponent<I2.Loc.Localize>().Term = "Mission/mission3task1";
					StartCoroutine(missionPopupClose(3f));
				}
				PlayerPrefs.SetInt("completed6", 1);
            }
            else
			{
				CancelInvoke("commonmissiontwo");
				this.missionClickBool[2] = false;
				
			}
		}
	}



	/// <summary>
	/// Slot 3 challenge: the same 100-touch, 120-call target as slot 2, but with its own keys,
	/// completedmission4task2 and completed10, so the two results are tracked independently.
	/// </summary>
	private void commonmissionthree()
	{
		++missionsClickTimer[3];
		if(this.touchonlycount >= 100)
		{
			if( this.missionsClickTimer[3] <= 120 && PlayerPrefs.GetInt("completed10") == 0)
			{
				PlayerPrefs.SetInt("completedmission4task2", 1);
				CancelInvoke("commonmissionthree");
				this.missionClickBool[3] = false;
				// Missions 1 to 3 must be done and mission 4 not yet done for the mission4task2
				// popup to appear.
				if(PlayerPrefs.GetInt("completedmission4") == 0 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
				{
					missionPopup.SetActive(true);
					missionPopupLabel.gameObject.GetComponent<I2.Loc.Localize>().Term = "Mission/mission4task2";
					StartCoroutine(missionPopupClose(3f));
				}
				PlayerPrefs.SetInt("completed10", 1);
            }
            else
			{
				CancelInvoke("commonmissionthree");
				this.missionClickBool[3] = false;
				
			}
		}
	}



	/// <summary>
	/// Slot 4 challenge: the touch target and the call limit are both 300, so touches must average
	/// at least one per call to succeed.
	/// </summary>
	private void commonmissionfour()
	{
		++missionsClickTimer[4];
		if(this.touchonlycount >= 300)
		{
			if( this.missionsClickTimer[4] <= 300 && PlayerPrefs.GetInt("completed12") == 0)
			{
				PlayerPrefs.SetInt("completedmission5task1", 1);
				CancelInvoke("commonmissionfour");
				this.missionClickBool[4] = false;
				// The popup needs missions 1 to 4 done and mission 5 still 0.
				if(PlayerPrefs.GetInt("completedmission5") == 0 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
				{
					missionPopup.SetActive(true);
					missionPopupLabel.gameObject.GetComponent<I2.Loc.Localize>().Term = "Mission/mission5task1";
					StartCoroutine(missionPopupClose(3f));
				}
				PlayerPrefs.SetInt("completed12", 1);
            }
            else
			{
				CancelInvoke("commonmissionfour");
				this.missionClickBool[4] = false;
				
			}
		}
	}


	/// <summary>
	/// Slot 5 challenge: 100 touches within 60 calls. Example: reaching 100 by call 60 succeeds,
	/// while reaching it first on call 61 fails.
	/// </summary>
	private void commonmissionsix()
	{
		++missionsClickTimer[5];
		if(this.touchonlycount >= 100)
		{
			if( this.missionsClickTimer[5] <= 60 && PlayerPrefs.GetInt("completed19") == 0)
			{
				PlayerPrefs.SetInt("completedmission7task2", 1);
				CancelInvoke("commonmissionsix");
				this.missionClickBool[5] = false;
				// The chain here checks missions 1 through 6 as done and requires mission 7 to be
				// unfinished.
				if(PlayerPrefs.GetInt("completedmission7") == 0 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
				{
					missionPopup.SetActive(true);
					missionPopupLabel.gameObject.GetComponent<I2.Loc.Localize>().Term = "Mission/mission7task2";
					StartCoroutine(missionPopupClose(3f));
				}
				PlayerPrefs.SetInt("completed19", 1);
            }
            else
			{
				CancelInvoke("commonmissionsix");
				this.missionClickBool[5] = false;
				
			}
		}
	}


	/// <summary>
	/// Slot 6 challenge: 90 touches within 120 calls, recorded under completedmission12task1 and
	/// completed33.
	/// </summary>
	private void commonmissioneleven()
	{
		++missionsClickTimer[6];
		if(this.touchonlycount >= 90)
		{
			if( this.missionsClickTimer[6] <= 120 && PlayerPrefs.GetInt("completed33") == 0)
			{
				PlayerPrefs.SetInt("completedmission12task1", 1);
				CancelInvoke("commonmissioneleven");
				this.missionClickBool[6] = false;
				// Missions 1 to 11 must all be 1 and mission 12 must be 0. Any single 0 among the
				// earlier ones suppresses only the popup, not the saved keys.
				if(PlayerPrefs.GetInt("completedmission12") == 0 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
				{
					missionPopup.SetActive(true);
					missionPopupLabel.gameObject.GetComponent<I2.Loc.Localize>().Term = "Mission/mission12task1";
					StartCoroutine(missionPopupClose(3f));
				}
				PlayerPrefs.SetInt("completed33", 1);
            }
            else
			{
				CancelInvoke("commonmissioneleven");
				this.missionClickBool[6] = false;
				
			}
		}
	}



	/// <summary>
	/// Slot 7 challenge: 200 touches, but the timer test is &gt;= 0 rather than an upper bound. The
	/// call count therefore causes failure only if it is negative, and reaching 200 succeeds
	/// whenever completed34 is 0.
	/// </summary>
	private void commonmissionelevenaga()
	{
		++missionsClickTimer[7];
		if(this.touchonlycount >= 200)
		{
			// The counter was just incremented, so this test passes for any slot value that
			// started at -1 or above.
			if( this.missionsClickTimer[7] >= 0 && PlayerPrefs.GetInt("completed34") == 0)
			{
				PlayerPrefs.SetInt("completedmission12task2", 1);
				CancelInvoke("commonmissionelevenaga");
				this.missionClickBool[7] = false;
				// Uses the same chain as slot 6. Both mission 12 tasks can show their popups as
				// long as completedmission12 stays 0.
				if(PlayerPrefs.GetInt("completedmission12") == 0 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
				{
					missionPopup.SetActive(true);
					missionPopupLabel.gameObject.GetComponent<I2.Loc.Localize>().Term = "Mission/mission12task2";
					StartCoroutine(missionPopupClose(3f));
				}
				PlayerPrefs.SetInt("completed34", 1);
            }
            else
			{
				CancelInvoke("commonmissionelevenaga");
				this.missionClickBool[7] = false;
				
			}
		}
	}


	/// <summary>
	/// Slot 8 challenge: 240 touches within 120 calls, an average of at least two touches per call.
	/// </summary>
	private void commonmissionfifteen()
	{
		++missionsClickTimer[8];
		if(this.touchonlycount >= 240)
		{
			if( this.missionsClickTimer[8] <= 120 && PlayerPrefs.GetInt("completed45") == 0)
			{
				PlayerPrefs.SetInt("completedmission16task1", 1);
				CancelInvoke("commonmissionfifteen");
				this.missionClickBool[8] = false;
				// Missions 1 to 15 must be done and mission 16 must still be 0 for the popup to
				// appear.
				if(PlayerPrefs.GetInt("completedmission16") == 0 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
				{
					missionPopup.SetActive(true);
					missionPopupLabel.gameObject.GetComponent<I2.Loc.Localize>().Term = "Mission/mission16task1";
					StartCoroutine(missionPopupClose(3f));
				}
				PlayerPrefs.SetInt("completed45", 1);
            }
            else
			{
				CancelInvoke("commonmissionfifteen");
				this.missionClickBool[8] = false;
				
			}
		}
	}



	/// <summary>
	/// Slot 9 challenge: 180 touches within 60 calls, an average of at least three touches per
	/// call; success writes completedmission18task3 and completed53.
	/// </summary>
	private void commonmissionseventeen()
	{
		++missionsClickTimer[9];
		if(this.touchonlycount >= 180)
		{
			if( this.missionsClickTimer[9] <= 60 && PlayerPrefs.GetInt("completed53") == 0)
			{
				PlayerPrefs.SetInt("completedmission18task3", 1);
				CancelInvoke("commonmissionseventeen");
				this.missionClickBool[9] = false;
				// The chain checks missions 1 to 17 and requires mission 18 to be unfinished.
				if(PlayerPrefs.GetInt("completedmission18") == 0 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
				{
					missionPopup.SetActive(true);
					missionPopupLabel.gameObject.GetComponent<I2.Loc.Localize>().Term = "Mission/mission18task3";
					StartCoroutine(missionPopupClose(3f));
				}
				PlayerPrefs.SetInt("completed53", 1);
            }
            else
			{
				CancelInvoke("commonmissionseventeen");
				this.missionClickBool[9] = false;
				
			}
		}
	}

	/// <summary>
	/// Slot 10 challenge: 180 touches within 45 calls, an average of at least four per call.
	/// Example: reaching 180 on call 45 succeeds, while reaching it on call 46 fails.
	/// </summary>
	private void commonmissiontwentytwo()
	{
		++missionsClickTimer[10];
		if(this.touchonlycount >= 180)
		{
			if( this.missionsClickTimer[10] <= 45 && PlayerPrefs.GetInt("completed66") == 0)
			{
				PlayerPrefs.SetInt("completedmission23task1", 1);
				CancelInvoke("commonmissiontwentytwo");
				this.missionClickBool[10] = false;
				// Missions 1 to 22 must be done and mission 23 still 0.
				if(PlayerPrefs.GetInt("completedmission23") == 0 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
				{
					missionPopup.SetActive(true);
					missionPopupLabel.gameObject.GetComponent<I2.Loc.Localize>().Term = "Mission/mission23task1";
					StartCoroutine(missionPopupClose(3f));
				}
				PlayerPrefs.SetInt("completed66", 1);
            }
            else
			{
				CancelInvoke("commonmissiontwentytwo");
				this.missionClickBool[10] = false;
				
			}
		}
	}


	/// <summary>
	/// Slot 11 challenge: 200 touches within 60 calls, recorded as completedmission25task3 and
	/// completed74.
	/// </summary>
	private void commonmissiontwentyfour()
	{
		++missionsClickTimer[11];
		if(this.touchonlycount >= 200)
		{
			if( this.missionsClickTimer[11] <= 60 && PlayerPrefs.GetInt("completed74") == 0)
			{
				PlayerPrefs.SetInt("completedmission25task3", 1);
				CancelInvoke("commonmissiontwentyfour");
				this.missionClickBool[11] = false;
				// The chain checks missions 1 to 24 before the mission25task3 popup.
				if(PlayerPrefs.GetInt("completedmission25") == 0 && PlayerPrefs.GetInt("completedmission24") == 1 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
				{
					missionPopup.SetActive(true);
					missionPopupLabel.gameObject.GetComponent<I2.Loc.Localize>().Term = "Mission/mission25task3";
					StartCoroutine(missionPopupClose(3f));
				}
				PlayerPrefs.SetInt("completed74", 1);
            }
            else
			{
				CancelInvoke("commonmissiontwentyfour");
				this.missionClickBool[11] = false;
				
			}
		}
	}


	/// <summary>
	/// Slot 12 challenge: 220 touches within 120 calls, recorded as completedmission27task1 and
	/// completed78.
	/// </summary>
	private void commonmissiontwentysix()
	{
		++missionsClickTimer[12];
		if(this.touchonlycount >= 220)
		{
			if( this.missionsClickTimer[12] <= 120 && PlayerPrefs.GetInt("completed78") == 0)
			{
				PlayerPrefs.SetInt("completedmission27task1", 1);
				CancelInvoke("commonmissiontwentysix");
				this.missionClickBool[12] = false;
				// Missions 1 to 26 must be done and mission 27 still 0.
				if(PlayerPrefs.GetInt("completedmission27") == 0 && PlayerPrefs.GetInt("completedmission26") == 1 && PlayerPrefs.GetInt("completedmission25") == 1 && PlayerPrefs.GetInt("completedmission24") == 1 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
				{
					missionPopup.SetActive(true);
					missionPopupLabel.gameObject.GetComponent<I2.Loc.Localize>().Term = "Mission/mission27task1";
					StartCoroutine(missionPopupClose(3f));
				}
				PlayerPrefs.SetInt("completed78", 1);
            }
            else
			{
				CancelInvoke("commonmissiontwentysix");
				this.missionClickBool[12] = false;
				
			}
		}
	}


	/// <summary>
	/// Slot 13 challenge: 240 touches within 45 calls, about 5.3 touches per call. Reaching 240 by
	/// call 45 succeeds, and reaching it first on call 46 fails.
	/// </summary>
	private void commonmissiontwentyeight()
	{
		++missionsClickTimer[13];
		if(this.touchonlycount >= 240)
		{
			if( this.missionsClickTimer[13] <= 45 && PlayerPrefs.GetInt("completed84") == 0)
			{
				PlayerPrefs.SetInt("completedmission29task1", 1);
				CancelInvoke("commonmissiontwentyeight");
				this.missionClickBool[13] = false;
				// The chain checks missions 1 to 28 as done, with mission 29 still 0.
				if(PlayerPrefs.GetInt("completedmission29") == 0 && PlayerPrefs.GetInt("completedmission28") == 1 && PlayerPrefs.GetInt("completedmission27") == 1 && PlayerPrefs.GetInt("completedmission26") == 1 && PlayerPrefs.GetInt("completedmission25") == 1 && PlayerPrefs.GetInt("completedmission24") == 1 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
				{
					missionPopup.SetActive(true);
					missionPopupLabel.gameObject.GetComponent<I2.Loc.Localize>().Term = "Mission/mission29task1";
					StartCoroutine(missionPopupClose(3f));
				}
				PlayerPrefs.SetInt("completed84", 1);
            }
            else
			{
				CancelInvoke("commonmissiontwentyeight");
				this.missionClickBool[13] = false;
				
			}
		}
	}

	/// <summary>
	/// Slot 14, the last slot used here: 280 touches within 60 calls, saved as
	/// completedmission31task2 and completed91.
	/// </summary>
	private void commonmissionthirty()
	{
		++missionsClickTimer[14];
		if(this.touchonlycount >= 280)
		{
			if( this.missionsClickTimer[14] <= 60 && PlayerPrefs.GetInt("completed91") == 0)
			{
				PlayerPrefs.SetInt("completedmission31task2", 1);
				CancelInvoke("commonmissionthirty");
				this.missionClickBool[14] = false;
				// Thirty earlier missions must all be 1 and mission 31 must be 0. This is the
				// longest chain, and any earlier 0 hides the popup while the task keys are still
				// saved.
				if(PlayerPrefs.GetInt("completedmission31") == 0 && PlayerPrefs.GetInt("completedmission30") == 1 && PlayerPrefs.GetInt("completedmission29") == 1 && PlayerPrefs.GetInt("completedmission28") == 1 && PlayerPrefs.GetInt("completedmission27") == 1 && PlayerPrefs.GetInt("completedmission26") == 1 && PlayerPrefs.GetInt("completedmission25") == 1 && PlayerPrefs.GetInt("completedmission24") == 1 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
				{
					missionPopup.SetActive(true);
					missionPopupLabel.gameObject.GetComponent<I2.Loc.Localize>().Term = "Mission/mission31task2";
					StartCoroutine(missionPopupClose(3f));
				}
				PlayerPrefs.SetInt("completed91", 1);
            }
            else
			{
				// Stops the final challenge with no PlayerPrefs write, either because the limit
				// was exceeded or because completed91 was already 1.
				CancelInvoke("commonmissionthirty");
				this.missionClickBool[14] = false;
				
			}
		}
	}
}
