/*
 * Unlocks customization props according to saved level-progress flags, and separately offers a
 * delayed switch-off for a centering component on one leaderboard object. earthPropsActivate reads
 * integer keys named currentlevelN from PlayerPrefs, from N = 42 down to N = 1, and acts only on
 * the first key whose value is 1. For N from 2 to 42 it activates the first N−1 entries of
 * activateobjects and hides the matching entries of customizePropsUnlockLabel, so the two arrays
 * are kept in step by index. The coroutine is independent of that method and shares no state with
 * it.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.EventSystems;

public partial class GameManager : MonoBehaviour
{
	/// <summary>
	/// Coroutine body only runs when passed to StartCoroutine; calling it directly just builds the
	/// enumerator and does nothing else.
	/// </summary>
	IEnumerator UICenterOnChildfunction()
	{
		// WaitForSeconds counts scaled time, so with Time.timeScale at 0 the wait never finishes
		// and the component stays enabled; at timeScale 1 it ends after one second.
		yield return new WaitForSeconds (1f);
		// Disables only the UICenterOnChild component on element 60, not the GameObject itself;
		// LeaderBoardObjects needs at least 61 entries and element 60 must carry that component,
		// or this line throws.
		LeaderBoardObjects [60].transform.GetComponent<UICenterOnChild> ().enabled = false;
	}

	/// <summary>
	/// The else-if chain is checked from the highest key downward, so when several currentlevel
	/// keys hold 1 only the highest one is applied. Entries beyond the unlocked count are left
	/// untouched and keep whatever active state they already had. If no key holds 1, nothing
	/// changes; a missing key reads as 0 through GetInt's default.
	/// </summary>
	public void earthPropsActivate()
	{
		// Highest branch: both arrays must hold at least 41 entries, indices 0 to 40, or the loop
		// throws IndexOutOfRangeException.
		if(PlayerPrefs.GetInt("currentlevel42")==1)
		{
			// Each branch's loop bound is one less than the number in its key, so currentlevel42
			// unlocks 41 props.
			for (int i = 0; i< 41; i++)
			{
				activateobjects [i].SetActive (true);
                // Label i is hidden exactly when prop i is shown, so the two arrays must list
                // props and labels in the same order.
                customizePropsUnlockLabel[i].gameObject.SetActive(false);
            }

		}
		else if(PlayerPrefs.GetInt("currentlevel41")==1)
		{
			// Every following branch repeats the same two steps with a bound one smaller than the
			// branch above it.
			for (int i = 0; i< 40; i++)
			{
				activateobjects [i].SetActive (true);
                customizePropsUnlockLabel[i].gameObject.SetActive(false);
            }

		}
		else if(PlayerPrefs.GetInt("currentlevel40")==1)
		{
			for (int i = 0; i< 39; i++)
			{
				activateobjects [i].SetActive (true);
                customizePropsUnlockLabel[i].gameObject.SetActive(false);
            }

		}
		else if(PlayerPrefs.GetInt("currentlevel39")==1)
		{
			for (int i = 0; i< 38; i++)
			{
				activateobjects [i].SetActive (true);
                customizePropsUnlockLabel[i].gameObject.SetActive(false);
            }
			
		}
		else if(PlayerPrefs.GetInt("currentlevel38")==1)
		{
			for (int i = 0; i< 37; i++)
			{
				activateobjects [i].SetActive (true);
                customizePropsUnlockLabel[i].gameObject.SetActive(false);
            }

		}
		else if(PlayerPrefs.GetInt("currentlevel37")==1)
		{
			for (int i = 0; i< 36; i++)
			{
				activateobjects [i].SetActive (true);
                customizePropsUnlockLabel[i].gameObject.SetActive(false);
            }
			
		}
		else if(PlayerPrefs.GetInt("currentlevel36")==1)
		{
			for (int i = 0; i< 35; i++)
			{
				activateobjects [i].SetActive (true);
                customizePropsUnlockLabel[i].gameObject.SetActive(false);
            }
			
		}
		else if(PlayerPrefs.GetInt("currentlevel35")==1)
		{
			for (int i = 0; i< 34; i++)
			{
				activateobjects [i].SetActive (true);
                customizePropsUnlockLabel[i].gameObject.SetActive(false);
            }
			
		}
		else if(PlayerPrefs.GetInt("currentlevel34")==1)
		{
			// Example: if currentlevel34 is 1 and keys 35 to 42 are not, this loop runs for i = 0
			// to 32, showing 33 props and hiding their 33 labels.
			for (int i = 0; i< 33; i++)
			{
				activateobjects [i].SetActive (true);
                customizePropsUnlockLabel[i].gameObject.SetActive(false);
            }
			
		}
		else if(PlayerPrefs.GetInt("currentlevel33")==1)
		{
			for (int i = 0; i< 32; i++)
			{
				activateobjects [i].SetActive (true);
                customizePropsUnlockLabel[i].gameObject.SetActive(false);
            }
			
		}
		else if(PlayerPrefs.GetInt("currentlevel32")==1)
		{
			for (int i = 0; i< 31; i++)
			{
				activateobjects [i].SetActive (true);
                customizePropsUnlockLabel[i].gameObject.SetActive(false);
            }
			
		}
		else if(PlayerPrefs.GetInt("currentlevel31")==1)
		{
			for (int i = 0; i< 30; i++)
			{
				activateobjects [i].SetActive (true);
                customizePropsUnlockLabel[i].gameObject.SetActive(false);
            }
			
		}
		else if(PlayerPrefs.GetInt("currentlevel30")==1)
		{
			for (int i = 0; i< 29; i++)
			{
				activateobjects [i].SetActive (true);
                customizePropsUnlockLabel[i].gameObject.SetActive(false);
            }
			
		}
		else if(PlayerPrefs.GetInt("currentlevel29")==1)
		{
			for (int i = 0; i< 28; i++)
			{
				activateobjects [i].SetActive (true);
                customizePropsUnlockLabel[i].gameObject.SetActive(false);
            }
			
		}
		else if(PlayerPrefs.GetInt("currentlevel28")==1)
		{
			for (int i = 0; i< 27; i++)
			{
				activateobjects [i].SetActive (true);
                customizePropsUnlockLabel[i].gameObject.SetActive(false);
            }
			
		}
		else if(PlayerPrefs.GetInt("currentlevel27")==1)
		{
			for (int i = 0; i< 26; i++)
			{
				activateobjects [i].SetActive (true);
                customizePropsUnlockLabel[i].gameObject.SetActive(false);
            }
			
		}
		else if(PlayerPrefs.GetInt("currentlevel26")==1)
		{
			for (int i = 0; i< 25; i++)
			{
				activateobjects [i].SetActive (true);
                customizePropsUnlockLabel[i].gameObject.SetActive(false);
            }
			
		}
		else if(PlayerPrefs.GetInt("currentlevel25")==1)
		{
			for (int i = 0; i< 24; i++)
			{
				activateobjects [i].SetActive (true);
                customizePropsUnlockLabel[i].gameObject.SetActive(false);
            }
			
		}
		else if(PlayerPrefs.GetInt("currentlevel24")==1)
		{
			for (int i = 0; i< 23; i++)
			{
				activateobjects [i].SetActive (true);
                customizePropsUnlockLabel[i].gameObject.SetActive(false);
            }
			
		}
		else if(PlayerPrefs.GetInt("currentlevel23")==1)
		{
			for (int i = 0; i< 22; i++)
			{
				activateobjects [i].SetActive (true);
                customizePropsUnlockLabel[i].gameObject.SetActive(false);
            }
			
		}
		else if(PlayerPrefs.GetInt("currentlevel22")==1)
		{
			for (int i = 0; i< 21; i++)
			{
				// For currentlevel22 the bound 21 covers indices 0 to 20.
				activateobjects [i].SetActive (true);
                customizePropsUnlockLabel[i].gameObject.SetActive(false);
            }
			
		}
		else if(PlayerPrefs.GetInt("currentlevel21")==1)
		{
			for (int i = 0; i< 20; i++)
			{
				activateobjects [i].SetActive (true);
                customizePropsUnlockLabel[i].gameObject.SetActive(false);
            }
			
		}
		else if(PlayerPrefs.GetInt("currentlevel20")==1)
		{
			for (int i = 0; i< 19; i++)
			{
				activateobjects [i].SetActive (true);
                customizePropsUnlockLabel[i].gameObject.SetActive(false);
            }
			
		}
		else if(PlayerPrefs.GetInt("currentlevel19")==1)
		{
			for (int i = 0; i< 18; i++)
			{
				activateobjects [i].SetActive (true);
                customizePropsUnlockLabel[i].gameObject.SetActive(false);
            }
			
		}
		else if(PlayerPrefs.GetInt("currentlevel18")==1)
		{
			for (int i = 0; i< 17; i++)
			{
				activateobjects [i].SetActive (true);
                customizePropsUnlockLabel[i].gameObject.SetActive(false);
            }
			
		}
		else if(PlayerPrefs.GetInt("currentlevel17")==1)
		{
			for (int i = 0; i< 16; i++)
			{
				activateobjects [i].SetActive (true);
                customizePropsUnlockLabel[i].gameObject.SetActive(false);
            }
			
		}
		else if(PlayerPrefs.GetInt("currentlevel16")==1)
		{
			for (int i = 0; i< 15; i++)
			{
				activateobjects [i].SetActive (true);
                customizePropsUnlockLabel[i].gameObject.SetActive(false);
            }
			
		}
		else if(PlayerPrefs.GetInt("currentlevel15")==1)
		{
			for (int i = 0; i< 14; i++)
			{
				activateobjects [i].SetActive (true);
                customizePropsUnlockLabel[i].gameObject.SetActive(false);
            }
			
		}
		else if(PlayerPrefs.GetInt("currentlevel14")==1)
		{
			for (int i = 0; i< 13; i++)
			{
				activateobjects [i].SetActive (true);
                customizePropsUnlockLabel[i].gameObject.SetActive(false);
            }
			
		}
		else if(PlayerPrefs.GetInt("currentlevel13")==1)
		{
			for (int i = 0; i< 12; i++)
			{
				activateobjects [i].SetActive (true);
                customizePropsUnlockLabel[i].gameObject.SetActive(false);
            }
			
		}
		else if(PlayerPrefs.GetInt("currentlevel12")==1)
		{
			for (int i = 0; i< 11; i++)
			{
				activateobjects [i].SetActive (true);
                customizePropsUnlockLabel[i].gameObject.SetActive(false);
            }
			
		}
		else if(PlayerPrefs.GetInt("currentlevel11")==1)
		{
			for (int i = 0; i< 10; i++)
			{
				activateobjects [i].SetActive (true);
                customizePropsUnlockLabel[i].gameObject.SetActive(false);
            }
			
		}
		else if(PlayerPrefs.GetInt("currentlevel10")==1)
		{
			for (int i = 0; i< 9; i++)
			{
				activateobjects [i].SetActive (true);
                customizePropsUnlockLabel[i].gameObject.SetActive(false);
            }
			
		}
		else if(PlayerPrefs.GetInt("currentlevel9")==1)
		{
			for (int i = 0; i< 8; i++)
			{
				activateobjects [i].SetActive (true);
                customizePropsUnlockLabel[i].gameObject.SetActive(false);
            }
			
		}
		else if(PlayerPrefs.GetInt("currentlevel8")==1)
		{
			for (int i = 0; i< 7; i++)
			{
				activateobjects [i].SetActive (true);
                customizePropsUnlockLabel[i].gameObject.SetActive(false);
            }
			
		}
		else if(PlayerPrefs.GetInt("currentlevel7")==1)
		{
			for (int i = 0; i< 6; i++)
			{
				activateobjects [i].SetActive (true);
                customizePropsUnlockLabel[i].gameObject.SetActive(false);
            }
			
		}
		else if(PlayerPrefs.GetInt("currentlevel6")==1)
		{
			for (int i = 0; i< 5; i++)
			{
				activateobjects [i].SetActive (true);
                customizePropsUnlockLabel[i].gameObject.SetActive(false);
            }
			
		}
		else if(PlayerPrefs.GetInt("currentlevel5")==1)
		{
			for (int i = 0; i< 4; i++)
			{
				activateobjects [i].SetActive (true);
                customizePropsUnlockLabel[i].gameObject.SetActive(false);
            }
			
		}
		else if(PlayerPrefs.GetInt("currentlevel4")==1)
		{
			for (int i = 0; i< 3; i++)
			{
				activateobjects [i].SetActive (true);
                customizePropsUnlockLabel[i].gameObject.SetActive(false);
            }
			
		}
		else if(PlayerPrefs.GetInt("currentlevel3")==1)
		{
			// currentlevel3 covers indices 0 and 1, two props and two labels.
			for (int i = 0; i< 2; i++)
			{
				activateobjects [i].SetActive (true);
                customizePropsUnlockLabel[i].gameObject.SetActive(false);
            }
			
		}
		else if(PlayerPrefs.GetInt("currentlevel2")==1)
		{
				// currentlevel2 unlocks one prop, index 0, so the same two steps are written
				// without a loop.
				activateobjects [0].SetActive (true);
                customizePropsUnlockLabel[0].gameObject.SetActive(false);

		}
		
		else if(PlayerPrefs.GetInt("currentlevel1")==1)
		{
			// The lowest key does the reverse of the others: it hides the first 41 props and shows
			// their labels, the same 41 entries that the currentlevel42 branch unlocks. It is
			// reached only when keys 2 to 42 are all not 1.
			for (int i = 0; i< 41; i++)
			{
				// Deactivating here matters for props that were left active in the scene, since no
				// other branch ever hides a prop.
				activateobjects [i].SetActive (false);
                // Showing the label restores the locked indicator for each of the 41 props, again
                // paired by index.
                customizePropsUnlockLabel[i].gameObject.SetActive(true);
            }
			
		}
		
	}
}
