/*
 * Promotes the saved game to a higher level once the progress counter stored under levelindicate,
 * read as a BigInteger, falls inside that level's band. CommonlevelCalucation walks one else-if
 * chain from level 2 up to level 42. Only the first branch that passes all its checks runs: its
 * own level flag must still be 0, autoclickerthree must be 0, and its band must hold the counter.
 * That branch marks every level up to the new one as reached and leaves only the new level's
 * mainonlyonelevel flag set. On first arrival it also calls commonClaimReward and scrolls the
 * customize view. It then writes gamelevel, resets the counter to "0", shows the matching gift
 * prop and label, and sends a per-level analytics event once. All of this state lives in
 * PlayerPrefs, so it persists across sessions.
 */
using UnityEngine;
using UnityEngine.UI; 
using UnityEngine.Advertisements;
using UnityEngine.Analytics;
using System.Text;

public partial class GameManager: UnityEngine.MonoBehaviour
{
	
/// <summary>
/// Tests the counter against each level's band in ascending order and applies at most one promotion
/// per call. The bands are contiguous: each branch's lower bound equals the previous branch's upper
/// bound, and the level 42 band has no upper limit. A counter under 5000 matches nothing.
/// levelindicate must hold a decimal integer string, because the conditions parse it with
/// BigInteger.Parse. The int flags are tested first, so &amp;&amp; skips the parse for any branch
/// whose level is already reached.
/// </summary>
private void CommonlevelCalucation()
	{	
		// The level 2 band is [5000, 35000). A value of 0 in maincurrentlevel2 means level 2 has
		// not been reached, so once the loops below set it to 1 this branch can never fire again.
		// Example: with no levels reached and a counter of 12000, this branch runs. At 40000 it is
		// skipped and the level 3 branch takes over, and that branch still marks level 2 through
		// its own loops.
		if ( PlayerPrefs.GetInt("maincurrentlevel2") == 0 && PlayerPrefs.GetInt("autoclickerthree") == 0 && System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) >= System.Numerics.BigInteger.Parse("5000") && System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) < System.Numerics.BigInteger.Parse("35000"))
		{
		
			// Sets currentlevel1 and currentlevel2 to 1. Higher branches run the same loop up to
			// their own level, so a jump straight from level 1 to level 4 still flags levels 2 and
			// 3 as current.
			for(int i = 1; i <= 2; i++)
			{
				PlayerPrefs.SetInt("currentlevel" + i,1);
			}
			
			// Makes the same sweep over the maincurrentlevel keys. Setting maincurrentlevel2 to 1
			// is what shuts this branch off on later calls. Lower branches get shut off the same
			// way by the loops of any higher branch that runs.
			for(int i = 1; i <= 2; i++)
			{
				PlayerPrefs.SetInt("maincurrentlevel" + i,1);
			}
			
			// Clears all 42 mainonlyonelevel flags before the next line sets one. After any
			// promotion, exactly one of mainonlyonelevel1 to mainonlyonelevel42 is 1, the one for
			// the new level. Without the clear, the flag from the previous level would stay set
			// alongside it.
			for(int i = 1; i <= 42; i++)
			{
				PlayerPrefs.SetInt("mainonlyonelevel" + i,0);
			}		
			PlayerPrefs.SetInt("mainonlyonelevel2",1);
		
			// tempCustBtn0 belongs to level 2; across the chain the tempCustBtn index is the level
			// minus 2. The flag is written only after the reward call and the scroll move, so this
			// block runs at most once per level for a save. A level that is skipped by a jump
			// never gets its block run, because only the branch that matches sets its flag.
			if(PlayerPrefs.GetInt("tempCustBtn0") == 0 )	
			{
				// commonClaimReward is called before the scroll values change and before the
				// sent-once flag is written.
				commonClaimReward();
				
					// Level 2 returns the customize scroll view to the origin: clip offset (0, 0)
					// and local position (0, 0, 0). In every branch the clip offset's y is the
					// negative of the position's y, so the two are set in step. The distance grows
					// by roughly 175 per level: 184 for level 3, 355 for level 4.
					customizeScrollViewSetValuesUP.clipOffset = new Vector2(0, 0);	
					customizeScrollViewSetValues.transform.localPosition = new Vector3(0f,0f,0f);
				PlayerPrefs.SetInt("tempCustBtn0",1);
			}
			
			// gamelevel holds the shown level number. It is written before the label below reads
			// it back.
			PlayerPrefs.SetInt("gamelevel", 2);
			// Resetting the counter to "0" puts it below every lower bound in the chain, so the
			// next call cannot promote again until the counter climbs. After level 2, the counter
			// must rise from 0 to at least 35000 to reach level 3.
			PlayerPrefs.SetString("levelindicate", "0");	
			// The label reads the level back through PlayerPrefs.GetInt, so it shows the value
			// just stored, "2" here.
			gameLevelLabel.text = PlayerPrefs.GetInt("gamelevel").ToString();			
			// The one-shot sound plays on every promotion, whether or not the reward block above
			// ran.
			audio.PlayOneShot(smokeweeed);
			
			// Hides every gift prop so that only the one chosen next stays active.
			for (int i = 0; i <claimGiftsProps.Length; i++)
			{
				claimGiftsProps[i].SetActive(false);
			}			
			// Gift props are indexed by level minus 2, so claimGiftsProps[0] goes with level 2.
			// The array needs at least 41 entries, because the level 42 branch uses index 40.
			claimGiftsProps[0].SetActive(true);
			
			// earthPropsActivate is called after the gift prop is chosen and before the gift
			// labels are switched.
			earthPropsActivate();
			
			// Hides every gift label first, so the single SetActive(true) below leaves exactly one
			// visible.
			for( int i =0; i < claimgiftLabel.Length; i++)
			{
				claimgiftLabel[i].gameObject.SetActive(false);
			}
			// Labels use the same level-minus-2 index as the props, so claimgiftLabel also needs
			// at least 41 entries.
			claimgiftLabel[0].gameObject.SetActive(true);
			// The string L2.earth serves both as the analytics event name and as the PlayerPrefs
			// key that records it was sent. Writing 1 after sending keeps the event to at most
			// once per save.
			if(PlayerPrefs.GetInt("L2.earth") == 0)
			{
				// Analytics.CustomEvent sends a named custom event with no extra parameters.
				Analytics.CustomEvent("L2.earth");
				PlayerPrefs.SetInt("L2.earth",1);
			}
		}
		
		else if ( PlayerPrefs.GetInt("maincurrentlevel3") == 0 && PlayerPrefs.GetInt("autoclickerthree") == 0 && System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) >= System.Numerics.BigInteger.Parse("35000") && System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) < System.Numerics.BigInteger.Parse("140000"))
		{
		
			// The level 3 band is [35000, 140000), and its start is seven times the level 2 start.
			// This branch, like every branch below, repeats the level 2 steps with the level
			// number N and the index N minus 2 swapped in. Here N is 3, so the loops run 1 to 3
			// and the branch uses tempCustBtn1, claimGiftsProps[1] and claimgiftLabel[1].
			for(int i = 1; i <= 3; i++)
			{
				PlayerPrefs.SetInt("currentlevel" + i,1);
			}
			
			for(int i = 1; i <= 3; i++)
			{
				PlayerPrefs.SetInt("maincurrentlevel" + i,1);
			}
			
			for(int i = 1; i <= 42; i++)
			{
				PlayerPrefs.SetInt("mainonlyonelevel" + i,0);
			}		
			// mainonlyonelevel3 is the single flag left at 1 after the clear above.
			PlayerPrefs.SetInt("mainonlyonelevel3",1);

			if(PlayerPrefs.GetInt("tempCustBtn1") == 0 )	
			{
				commonClaimReward();
				
					// Level 3 scrolls the customize view by 184 units: clip offset y is -184 and
					// position y is 184.
					customizeScrollViewSetValuesUP.clipOffset = new Vector2(0f, -184f);
					customizeScrollViewSetValues.transform.localPosition = new Vector3(0f ,184f ,0f);
				PlayerPrefs.SetInt("tempCustBtn1",1);
			}			
			
			PlayerPrefs.SetInt("gamelevel", 3);
			// After level 3 the counter restarts at 0 and must reach 140000 for level 4.
			PlayerPrefs.SetString("levelindicate", "0");	
			gameLevelLabel.text = PlayerPrefs.GetInt("gamelevel").ToString();			
			audio.PlayOneShot(smokeweeed);
			
			for (int i = 0; i <claimGiftsProps.Length; i++)
			{
				claimGiftsProps[i].SetActive(false);
			}			
			claimGiftsProps[1].SetActive(true);
			
			earthPropsActivate();
			
			for( int i =0; i < claimgiftLabel.Length; i++)
			{
				claimgiftLabel[i].gameObject.SetActive(false);
			}
			claimgiftLabel[1].gameObject.SetActive(true);
			// The L3.earth event goes out only on the first promotion to level 3 for this save.
			if(PlayerPrefs.GetInt("L3.earth") == 0)
			{
				Analytics.CustomEvent("L3.earth");
				PlayerPrefs.SetInt("L3.earth",1);
			}
		}
			
		else if ( PlayerPrefs.GetInt("maincurrentlevel4") == 0 && PlayerPrefs.GetInt("autoclickerthree") == 0 && System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) >= System.Numerics.BigInteger.Parse("140000") && System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) < System.Numerics.BigInteger.Parse("750000"))
		{
		
			// The level 4 band is [140000, 750000). Example: the counter reaches 500000 while
			// maincurrentlevel2 and maincurrentlevel3 are both 0. The level 2 and level 3 branches
			// fail their range tests, and this branch runs and sets levels 1 to 4. Only
			// tempCustBtn2 gets set, so commonClaimReward is not called for levels 2 and 3.
			for(int i = 1; i <= 4; i++)
			{
				PlayerPrefs.SetInt("currentlevel" + i,1);
			}
			
			for(int i = 1; i <= 4; i++)
			{
				PlayerPrefs.SetInt("maincurrentlevel" + i,1);
			}
			
			for(int i = 1; i <= 42; i++)
			{
				PlayerPrefs.SetInt("mainonlyonelevel" + i,0);
			}		
			PlayerPrefs.SetInt("mainonlyonelevel4",1);
	
			if(PlayerPrefs.GetInt("tempCustBtn2") == 0 )	
			{
				commonClaimReward();
				
					// Level 4 scrolls by 355 units, 171 more than level 3.
					customizeScrollViewSetValuesUP.clipOffset = new Vector2(0f, -355f);
					customizeScrollViewSetValues.transform.localPosition = new Vector3(0f,355f, 0f);
				PlayerPrefs.SetInt("tempCustBtn2",1);
			}			
			
			PlayerPrefs.SetInt("gamelevel", 4);
			// After level 4 the counter must rise from 0 to 750000 for level 5.
			PlayerPrefs.SetString("levelindicate", "0");	
			gameLevelLabel.text = PlayerPrefs.GetInt("gamelevel").ToString();			
			audio.PlayOneShot(smokeweeed);
			
			for (int i = 0; i <claimGiftsProps.Length; i++)
			{
				claimGiftsProps[i].SetActive(false);
			}			
			// Shows gift prop 2, which pairs with level 4 under the level-minus-2 rule.
			claimGiftsProps[2].SetActive(true);
			
			earthPropsActivate();
			
			for( int i =0; i < claimgiftLabel.Length; i++)
			{
				claimgiftLabel[i].gameObject.SetActive(false);
			}
			claimgiftLabel[2].gameObject.SetActive(true);
			if(PlayerPrefs.GetInt("L4.earth") == 0)
			{
				Analytics.CustomEvent("L4.earth");
				PlayerPrefs.SetInt("L4.earth",1);
			}
		}	

		else if ( PlayerPrefs.GetInt("maincurrentlevel5") == 0 && PlayerPrefs.GetInt("autoclickerthree") == 0 && System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) >= System.Numerics.BigInteger.Parse("750000") && System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) < System.Numerics.BigInteger.Parse("3480000"))
		{
		
			// The level 5 band is [750000, 3480000). The loops flag levels 1 to 5 and clear every
			// mainonlyonelevel flag except mainonlyonelevel5. tempCustBtn3, claimGiftsProps[3] and
			// claimgiftLabel[3] belong to this level.
			for(int i = 1; i <= 5; i++)
			{
				PlayerPrefs.SetInt("currentlevel" + i,1);
			}
			
			for(int i = 1; i <= 5; i++)
			{
				PlayerPrefs.SetInt("maincurrentlevel" + i,1);
			}
			
			for(int i = 1; i <= 42; i++)
			{
				PlayerPrefs.SetInt("mainonlyonelevel" + i,0);
			}		
			PlayerPrefs.SetInt("mainonlyonelevel5",1);
			
			if(PlayerPrefs.GetInt("tempCustBtn3") == 0 )	
			{
				commonClaimReward();
				
					// Level 5 scrolls by 530 units.
					customizeScrollViewSetValuesUP.clipOffset = new Vector2(0f, -530f);
					customizeScrollViewSetValues.transform.localPosition = new Vector3(0f,530f, 0f);
				PlayerPrefs.SetInt("tempCustBtn3",1);
			}			
						
			PlayerPrefs.SetInt("gamelevel", 5);
			// Level 6 now needs the counter to climb from 0 to 3480000.
			PlayerPrefs.SetString("levelindicate", "0");	
			gameLevelLabel.text = PlayerPrefs.GetInt("gamelevel").ToString();			
			audio.PlayOneShot(smokeweeed);
			
			for (int i = 0; i <claimGiftsProps.Length; i++)
			{
				claimGiftsProps[i].SetActive(false);
			}			
			claimGiftsProps[3].SetActive(true);
			
			earthPropsActivate();
			
			for( int i =0; i < claimgiftLabel.Length; i++)
			{
				claimgiftLabel[i].gameObject.SetActive(false);
			}
			claimgiftLabel[3].gameObject.SetActive(true);
			if(PlayerPrefs.GetInt("L5.earth") == 0)
			{
				Analytics.CustomEvent("L5.earth");
				PlayerPrefs.SetInt("L5.earth",1);
			}
		}
		
		else if ( PlayerPrefs.GetInt("maincurrentlevel6") == 0 && PlayerPrefs.GetInt("autoclickerthree") == 0 && System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) >= System.Numerics.BigInteger.Parse("3480000") && System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) < System.Numerics.BigInteger.Parse("17920000"))
		{
		
			// The level 6 band is [3480000, 17920000), and its upper bound is a little over five
			// times its lower bound. Index 4 selects tempCustBtn4, the gift prop and the label for
			// this level.
			for(int i = 1; i <= 6; i++)
			{
				PlayerPrefs.SetInt("currentlevel" + i,1);
			}
			
			for(int i = 1; i <= 6; i++)
			{
				PlayerPrefs.SetInt("maincurrentlevel" + i,1);
			}
			
			for(int i = 1; i <= 42; i++)
			{
				PlayerPrefs.SetInt("mainonlyonelevel" + i,0);
			}		
			PlayerPrefs.SetInt("mainonlyonelevel6",1);
	
			if(PlayerPrefs.GetInt("tempCustBtn4") == 0 )	
			{
				commonClaimReward();
				
					// Level 6 scrolls by 707 units.
					customizeScrollViewSetValuesUP.clipOffset = new Vector2(0f, -707f);
					customizeScrollViewSetValues.transform.localPosition = new Vector3(0f,707f, 0f);
				PlayerPrefs.SetInt("tempCustBtn4",1);
			}			
			
			PlayerPrefs.SetInt("gamelevel", 6);
			// Level 7 needs 17920000 after this reset.
			PlayerPrefs.SetString("levelindicate", "0");	
			gameLevelLabel.text = PlayerPrefs.GetInt("gamelevel").ToString();			
			audio.PlayOneShot(smokeweeed);
			
			for (int i = 0; i <claimGiftsProps.Length; i++)
			{
				claimGiftsProps[i].SetActive(false);
			}			
			claimGiftsProps[4].SetActive(true);
			
			earthPropsActivate();
			
			for( int i =0; i < claimgiftLabel.Length; i++)
			{
				claimgiftLabel[i].gameObject.SetActive(false);
			}
			claimgiftLabel[4].gameObject.SetActive(true);
			if(PlayerPrefs.GetInt("L6.earth") == 0)
			{
				Analytics.CustomEvent("L6.earth");
				PlayerPrefs.SetInt("L6.earth",1);
			}
		}
		
		else if ( PlayerPrefs.GetInt("maincurrentlevel7") == 0 && PlayerPrefs.GetInt("autoclickerthree") == 0 && System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) >= System.Numerics.BigInteger.Parse("17920000") && System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) < System.Numerics.BigInteger.Parse("71680000"))
		{
		
			// The level 7 band is [17920000, 71680000). From here on, most bands end at four times
			// their start: 17920000 × 4 = 71680000. Index 5 picks tempCustBtn5 and gift prop and
			// label 5.
			for(int i = 1; i <= 7; i++)
			{
				PlayerPrefs.SetInt("currentlevel" + i,1);
			}
			
			for(int i = 1; i <= 7; i++)
			{
				PlayerPrefs.SetInt("maincurrentlevel" + i,1);
			}
			
			for(int i = 1; i <= 42; i++)
			{
				PlayerPrefs.SetInt("mainonlyonelevel" + i,0);
			}		
			PlayerPrefs.SetInt("mainonlyonelevel7",1);

			if(PlayerPrefs.GetInt("tempCustBtn5") == 0 )	
			{
				commonClaimReward();
				
					// Level 7 scrolls by 882 units.
					customizeScrollViewSetValuesUP.clipOffset = new Vector2(0f, -882f);
					customizeScrollViewSetValues.transform.localPosition = new Vector3(0f,882f, 0f);
				PlayerPrefs.SetInt("tempCustBtn5",1);
			}			
			
			PlayerPrefs.SetInt("gamelevel", 7);
			// After level 7 the counter needs 71680000 to move on.
			PlayerPrefs.SetString("levelindicate", "0");	
			gameLevelLabel.text = PlayerPrefs.GetInt("gamelevel").ToString();			
			audio.PlayOneShot(smokeweeed);
			
			for (int i = 0; i <claimGiftsProps.Length; i++)
			{
				claimGiftsProps[i].SetActive(false);
			}			
			claimGiftsProps[5].SetActive(true);
			
			earthPropsActivate();
			
			for( int i =0; i < claimgiftLabel.Length; i++)
			{
				claimgiftLabel[i].gameObject.SetActive(false);
			}
			claimgiftLabel[5].gameObject.SetActive(true);
			if(PlayerPrefs.GetInt("L7.earth") == 0)
			{
				Analytics.CustomEvent("L7.earth");
				PlayerPrefs.SetInt("L7.earth",1);
			}
		}
		
		else if ( PlayerPrefs.GetInt("maincurrentlevel8") == 0 && PlayerPrefs.GetInt("autoclickerthree") == 0 && System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) >= System.Numerics.BigInteger.Parse("71680000") && System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) < System.Numerics.BigInteger.Parse("286720000"))
		{
		
			// The level 8 band is [71680000, 286720000), which is 71680000 × 4. Index 6 goes with
			// tempCustBtn6 and gift prop and label 6.
			for(int i = 1; i <= 8; i++)
			{
				PlayerPrefs.SetInt("currentlevel" + i,1);
			}
			
			for(int i = 1; i <= 8; i++)
			{
				PlayerPrefs.SetInt("maincurrentlevel" + i,1);
			}
			
			for(int i = 1; i <= 42; i++)
			{
				PlayerPrefs.SetInt("mainonlyonelevel" + i,0);
			}		
			PlayerPrefs.SetInt("mainonlyonelevel8",1);
	
			if(PlayerPrefs.GetInt("tempCustBtn6") == 0 )	
			{
				commonClaimReward();
				
					// Level 8 scrolls by 1055 units.
					customizeScrollViewSetValuesUP.clipOffset = new Vector2(0f, -1055f);
					customizeScrollViewSetValues.transform.localPosition = new Vector3(0f,1055f, 0f);
				PlayerPrefs.SetInt("tempCustBtn6",1);
			}			
			
			PlayerPrefs.SetInt("gamelevel", 8);
			// Level 9 needs 286720000 after this reset.
			PlayerPrefs.SetString("levelindicate", "0");	
			gameLevelLabel.text = PlayerPrefs.GetInt("gamelevel").ToString();			
			audio.PlayOneShot(smokeweeed);
			
			for (int i = 0; i <claimGiftsProps.Length; i++)
			{
				claimGiftsProps[i].SetActive(false);
			}			
			claimGiftsProps[6].SetActive(true);
			
			earthPropsActivate();
			
			for( int i =0; i < claimgiftLabel.Length; i++)
			{
				claimgiftLabel[i].gameObject.SetActive(false);
			}
			claimgiftLabel[6].gameObject.SetActive(true);
			if(PlayerPrefs.GetInt("L8.earth") == 0)
			{
				Analytics.CustomEvent("L8.earth");
				PlayerPrefs.SetInt("L8.earth",1);
			}
		}
		
		else if ( PlayerPrefs.GetInt("maincurrentlevel9") == 0 && PlayerPrefs.GetInt("autoclickerthree") == 0 && System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) >= System.Numerics.BigInteger.Parse("286720000") && System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) < System.Numerics.BigInteger.Parse("1146880000"))
		{
		
			// The level 9 band is [286720000, 1146880000). Both bounds still fit in an int, but
			// later bands do not, which is why the counter is compared as a BigInteger. Index 7
			// covers tempCustBtn7 and gift prop and label 7.
			for(int i = 1; i <= 9; i++)
			{
				PlayerPrefs.SetInt("currentlevel" + i,1);
			}
			
			for(int i = 1; i <= 9; i++)
			{
				PlayerPrefs.SetInt("maincurrentlevel" + i,1);
			}
			
			for(int i = 1; i <= 42; i++)
			{
				PlayerPrefs.SetInt("mainonlyonelevel" + i,0);
			}		
			PlayerPrefs.SetInt("mainonlyonelevel9",1);
	
			if(PlayerPrefs.GetInt("tempCustBtn7") == 0 )	
			{
				commonClaimReward();
				
					// Level 9 scrolls by 1233 units.
					customizeScrollViewSetValuesUP.clipOffset = new Vector2(0f, -1233f);
					customizeScrollViewSetValues.transform.localPosition = new Vector3(0f,1233f, 0f);
				PlayerPrefs.SetInt("tempCustBtn7",1);
			}				
			
			PlayerPrefs.SetInt("gamelevel", 9);
			// After level 9 the counter needs 1146880000 to move on.
			PlayerPrefs.SetString("levelindicate", "0");	
			gameLevelLabel.text = PlayerPrefs.GetInt("gamelevel").ToString();			
			audio.PlayOneShot(smokeweeed);
			
			for (int i = 0; i <claimGiftsProps.Length; i++)
			{
				claimGiftsProps[i].SetActive(false);
			}			
			claimGiftsProps[7].SetActive(true);
			
			earthPropsActivate();
			
			for( int i =0; i < claimgiftLabel.Length; i++)
			{
				claimgiftLabel[i].gameObject.SetActive(false);
			}
			claimgiftLabel[7].gameObject.SetActive(true);
			if(PlayerPrefs.GetInt("L9.earth") == 0)
			{
				Analytics.CustomEvent("L9.earth");
				PlayerPrefs.SetInt("L9.earth",1);
			}
		}
		
		else if ( PlayerPrefs.GetInt("maincurrentlevel10") == 0 && PlayerPrefs.GetInt("autoclickerthree") == 0 && System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) >= System.Numerics.BigInteger.Parse("1146880000") && System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) < System.Numerics.BigInteger.Parse("4587520000"))
		{
		
			// The level 10 band is [1146880000, 4587520000). The upper bound already exceeds
			// int.MaxValue (2147483647), so these comparisons could not be done in int. Index 8
			// selects tempCustBtn8 and gift prop and label 8.
			for(int i = 1; i <= 10; i++)
			{
				PlayerPrefs.SetInt("currentlevel" + i,1);
			}
			
			for(int i = 1; i <= 10; i++)
			{
				PlayerPrefs.SetInt("maincurrentlevel" + i,1);
			}
			
			for(int i = 1; i <= 42; i++)
			{
				PlayerPrefs.SetInt("mainonlyonelevel" + i,0);
			}		
			PlayerPrefs.SetInt("mainonlyonelevel10",1);
			
			if(PlayerPrefs.GetInt("tempCustBtn8") == 0 )	
			{
				commonClaimReward();
				
					// Level 10 scrolls by 1408 units.
					customizeScrollViewSetValuesUP.clipOffset = new Vector2(0f, -1408f);
					customizeScrollViewSetValues.transform.localPosition = new Vector3(0f,1408f, 0f);
				PlayerPrefs.SetInt("tempCustBtn8",1);
			}			
						
			PlayerPrefs.SetInt("gamelevel", 10);
			// Level 11 needs 4587520000 after this reset.
			PlayerPrefs.SetString("levelindicate", "0");	
			gameLevelLabel.text = PlayerPrefs.GetInt("gamelevel").ToString();			
			audio.PlayOneShot(smokeweeed);
			
			for (int i = 0; i <claimGiftsProps.Length; i++)
			{
				claimGiftsProps[i].SetActive(false);
			}			
			claimGiftsProps[8].SetActive(true);
			
			earthPropsActivate();
			
			for( int i =0; i < claimgiftLabel.Length; i++)
			{
				claimgiftLabel[i].gameObject.SetActive(false);
			}
			claimgiftLabel[8].gameObject.SetActive(true);
			
			if(PlayerPrefs.GetInt("L10.earth") == 0)
			{
				Analytics.CustomEvent("L10.earth");
				PlayerPrefs.SetInt("L10.earth",1);
			}	
		}	

		else if ( PlayerPrefs.GetInt("maincurrentlevel11") == 0 && PlayerPrefs.GetInt("autoclickerthree") == 0 && System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) >= System.Numerics.BigInteger.Parse("4587520000") && System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) < System.Numerics.BigInteger.Parse("18350080000"))
		{
		
			// The level 11 band is [4587520000, 18350080000), again a factor of four. Index 9 goes
			// with tempCustBtn9 and gift prop and label 9.
			for(int i = 1; i <= 11; i++)
			{
				PlayerPrefs.SetInt("currentlevel" + i,1);
			}
			
			for(int i = 1; i <= 11; i++)
			{
				PlayerPrefs.SetInt("maincurrentlevel" + i,1);
			}
			
			for(int i = 1; i <= 42; i++)
			{
				PlayerPrefs.SetInt("mainonlyonelevel" + i,0);
			}		
			PlayerPrefs.SetInt("mainonlyonelevel11",1);

			if(PlayerPrefs.GetInt("tempCustBtn9") == 0 )	
			{
				commonClaimReward();
				
					// Level 11 scrolls by 1583 units.
					customizeScrollViewSetValuesUP.clipOffset = new Vector2(0f, -1583f);
					customizeScrollViewSetValues.transform.localPosition = new Vector3(0f,1583f, 0f);
				PlayerPrefs.SetInt("tempCustBtn9",1);
			}			
						
			PlayerPrefs.SetInt("gamelevel", 11);
			// After level 11 the counter needs 18350080000 to move on.
			PlayerPrefs.SetString("levelindicate", "0");	
			gameLevelLabel.text = PlayerPrefs.GetInt("gamelevel").ToString();			
			audio.PlayOneShot(smokeweeed);
			
			for (int i = 0; i <claimGiftsProps.Length; i++)
			{
				claimGiftsProps[i].SetActive(false);
			}			
			claimGiftsProps[9].SetActive(true);
			
			earthPropsActivate();
			
			for( int i =0; i < claimgiftLabel.Length; i++)
			{
				claimgiftLabel[i].gameObject.SetActive(false);
			}
			claimgiftLabel[9].gameObject.SetActive(true);
			if(PlayerPrefs.GetInt("L11.earth") == 0)
			{
				Analytics.CustomEvent("L11.earth");
				PlayerPrefs.SetInt("L11.earth",1);
			}
		}	

		else if ( PlayerPrefs.GetInt("maincurrentlevel12") == 0 && PlayerPrefs.GetInt("autoclickerthree") == 0 && System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) >= System.Numerics.BigInteger.Parse("18350080000") && System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) < System.Numerics.BigInteger.Parse("73400320000"))
		{
		
			// The level 12 band is [18350080000, 73400320000). Index 10 covers tempCustBtn10 and
			// gift prop and label 10. The loops write 12 currentlevel keys and 12 maincurrentlevel
			// keys.
			for(int i = 1; i <= 12; i++)
			{
				PlayerPrefs.SetInt("currentlevel" + i,1);
			}
			
			for(int i = 1; i <= 12; i++)
			{
				PlayerPrefs.SetInt("maincurrentlevel" + i,1);
			}
			
			for(int i = 1; i <= 42; i++)
			{
				PlayerPrefs.SetInt("mainonlyonelevel" + i,0);
			}		
			PlayerPrefs.SetInt("mainonlyonelevel12",1);

			if(PlayerPrefs.GetInt("tempCustBtn10") == 0 )	
			{
				commonClaimReward();
				
					// Level 12 scrolls by 1759 units.
					customizeScrollViewSetValuesUP.clipOffset = new Vector2(0f, -1759f);
					customizeScrollViewSetValues.transform.localPosition = new Vector3(0f,1759f, 0f);
				PlayerPrefs.SetInt("tempCustBtn10",1);
			}			
						
			PlayerPrefs.SetInt("gamelevel", 12);
			// Level 13 needs 73400320000 after this reset.
			PlayerPrefs.SetString("levelindicate", "0");	
			gameLevelLabel.text = PlayerPrefs.GetInt("gamelevel").ToString();			
			audio.PlayOneShot(smokeweeed);
			
			for (int i = 0; i <claimGiftsProps.Length; i++)
			{
				claimGiftsProps[i].SetActive(false);
			}			
			claimGiftsProps[10].SetActive(true);
			
			earthPropsActivate();
			
			for( int i =0; i < claimgiftLabel.Length; i++)
			{
				claimgiftLabel[i].gameObject.SetActive(false);
			}
			claimgiftLabel[10].gameObject.SetActive(true);
			if(PlayerPrefs.GetInt("L12.earth") == 0)
			{
				Analytics.CustomEvent("L12.earth");
				PlayerPrefs.SetInt("L12.earth",1);
			}
		}
		
		else if ( PlayerPrefs.GetInt("maincurrentlevel13") == 0 && PlayerPrefs.GetInt("autoclickerthree") == 0 && System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) >= System.Numerics.BigInteger.Parse("73400320000") && System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) < System.Numerics.BigInteger.Parse("293601280000"))
		{
		
			// The level 13 band is [73400320000, 293601280000). Index 11 picks tempCustBtn11 and
			// gift prop and label 11.
			for(int i = 1; i <= 13; i++)
			{
				PlayerPrefs.SetInt("currentlevel" + i,1);
			}
			
			for(int i = 1; i <= 13; i++)
			{
				PlayerPrefs.SetInt("maincurrentlevel" + i,1);
			}
			
			for(int i = 1; i <= 42; i++)
			{
				PlayerPrefs.SetInt("mainonlyonelevel" + i,0);
			}		
			PlayerPrefs.SetInt("mainonlyonelevel13",1);
			
			if(PlayerPrefs.GetInt("tempCustBtn11") == 0 )	
			{
				commonClaimReward();
				
					// Level 13 scrolls by 1934 units.
					customizeScrollViewSetValuesUP.clipOffset = new Vector2(0f, -1934f);
					customizeScrollViewSetValues.transform.localPosition = new Vector3(0f,1934f, 0f);
				PlayerPrefs.SetInt("tempCustBtn11",1);
			}			
			
			PlayerPrefs.SetInt("gamelevel", 13);
			// After level 13 the counter needs 293601280000 to move on.
			PlayerPrefs.SetString("levelindicate", "0");	
			gameLevelLabel.text = PlayerPrefs.GetInt("gamelevel").ToString();			
			audio.PlayOneShot(smokeweeed);
			
			for (int i = 0; i <claimGiftsProps.Length; i++)
			{
				claimGiftsProps[i].SetActive(false);
			}			
			claimGiftsProps[11].SetActive(true);
			
			earthPropsActivate();
			
			for( int i =0; i < claimgiftLabel.Length; i++)
			{
				claimgiftLabel[i].gameObject.SetActive(false);
			}
			claimgiftLabel[11].gameObject.SetActive(true);
			if(PlayerPrefs.GetInt("L13.earth") == 0)
			{
				Analytics.CustomEvent("L13.earth");
				PlayerPrefs.SetInt("L13.earth",1);
			}
		}	

		else if ( PlayerPrefs.GetInt("maincurrentlevel14") == 0 && PlayerPrefs.GetInt("autoclickerthree") == 0 && System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) >= System.Numerics.BigInteger.Parse("293601280000") && System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) < System.Numerics.BigInteger.Parse("1174405120000"))
		{
		
			// The level 14 band is [293601280000, 1174405120000). Index 12 selects tempCustBtn12
			// and gift prop and label 12.
			for(int i = 1; i <= 14; i++)
			{
				PlayerPrefs.SetInt("currentlevel" + i,1);
			}
			
			for(int i = 1; i <= 14; i++)
			{
				PlayerPrefs.SetInt("maincurrentlevel" + i,1);
			}
			
			for(int i = 1; i <= 42; i++)
			{
				PlayerPrefs.SetInt("mainonlyonelevel" + i,0);
			}		
			PlayerPrefs.SetInt("mainonlyonelevel14",1);
			
			if(PlayerPrefs.GetInt("tempCustBtn12") == 0 )	
			{
				commonClaimReward();
				
					// Level 14 scrolls by 2108 units.
					customizeScrollViewSetValuesUP.clipOffset = new Vector2(0f, -2108f);
					customizeScrollViewSetValues.transform.localPosition = new Vector3(0f,2108f, 0f);
				PlayerPrefs.SetInt("tempCustBtn12",1);
			}			
						
			PlayerPrefs.SetInt("gamelevel", 14);
			// Level 15 needs 1174405120000 after this reset.
			PlayerPrefs.SetString("levelindicate", "0");	
			gameLevelLabel.text = PlayerPrefs.GetInt("gamelevel").ToString();			
			audio.PlayOneShot(smokeweeed);
			
			for (int i = 0; i <claimGiftsProps.Length; i++)
			{
				claimGiftsProps[i].SetActive(false);
			}			
			claimGiftsProps[12].SetActive(true);
			
			earthPropsActivate();
			
			for( int i =0; i < claimgiftLabel.Length; i++)
			{
				claimgiftLabel[i].gameObject.SetActive(false);
			}
			claimgiftLabel[12].gameObject.SetActive(true);
			if(PlayerPrefs.GetInt("L14.earth") == 0)
			{
				Analytics.CustomEvent("L14.earth");
				PlayerPrefs.SetInt("L14.earth",1);
			}
		}	
		
		else if ( PlayerPrefs.GetInt("maincurrentlevel15") == 0 && PlayerPrefs.GetInt("autoclickerthree") == 0 && System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) >= System.Numerics.BigInteger.Parse("1174405120000") && System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) < System.Numerics.BigInteger.Parse("4697620480000"))
		{
		
			// The level 15 band is [1174405120000, 4697620480000). Index 13 goes with
			// tempCustBtn13 and gift prop and label 13.
			for(int i = 1; i <= 15; i++)
			{
				PlayerPrefs.SetInt("currentlevel" + i,1);
			}
			
			for(int i = 1; i <= 15; i++)
			{
				PlayerPrefs.SetInt("maincurrentlevel" + i,1);
			}
			
			for(int i = 1; i <= 42; i++)
			{
				PlayerPrefs.SetInt("mainonlyonelevel" + i,0);
			}		
			PlayerPrefs.SetInt("mainonlyonelevel15",1);
			
			if(PlayerPrefs.GetInt("tempCustBtn13") == 0 )	
			{
				commonClaimReward();
				
					// Level 15 scrolls by 2283 units.
					customizeScrollViewSetValuesUP.clipOffset = new Vector2(0f, -2283f);
					customizeScrollViewSetValues.transform.localPosition = new Vector3(0f,2283f, 0f);
				PlayerPrefs.SetInt("tempCustBtn13",1);
			}			
						
			PlayerPrefs.SetInt("gamelevel", 15);
			// After level 15 the counter needs 4697620480000 to move on.
			PlayerPrefs.SetString("levelindicate", "0");	
			gameLevelLabel.text = PlayerPrefs.GetInt("gamelevel").ToString();			
			audio.PlayOneShot(smokeweeed);
			
			for (int i = 0; i <claimGiftsProps.Length; i++)
			{
				claimGiftsProps[i].SetActive(false);
			}			
			claimGiftsProps[13].SetActive(true);
			
			earthPropsActivate();
			
			for( int i =0; i < claimgiftLabel.Length; i++)
			{
				claimgiftLabel[i].gameObject.SetActive(false);
			}
			claimgiftLabel[13].gameObject.SetActive(true);
			if(PlayerPrefs.GetInt("L15.earth") == 0)
			{
				Analytics.CustomEvent("L15.earth");
				PlayerPrefs.SetInt("L15.earth",1);
			}
		}	
		
		else if ( PlayerPrefs.GetInt("maincurrentlevel16") == 0 && PlayerPrefs.GetInt("autoclickerthree") == 0 && System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) >= System.Numerics.BigInteger.Parse("4697620480000") && System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) < System.Numerics.BigInteger.Parse("18790481920000"))
		{
		
			// The level 16 band is [4697620480000, 18790481920000). Index 14 covers tempCustBtn14
			// and gift prop and label 14.
			for(int i = 1; i <= 16; i++)
			{
				PlayerPrefs.SetInt("currentlevel" + i,1);
			}
			
			for(int i = 1; i <= 16; i++)
			{
				PlayerPrefs.SetInt("maincurrentlevel" + i,1);
			}
			
			for(int i = 1; i <= 42; i++)
			{
				PlayerPrefs.SetInt("mainonlyonelevel" + i,0);
			}		
			PlayerPrefs.SetInt("mainonlyonelevel16",1);
			
			if(PlayerPrefs.GetInt("tempCustBtn14") == 0 )	
			{
				commonClaimReward();

					// Level 16 scrolls by 2458 units. The flag write below sits inside the same
					// block, so it still follows the reward call.
					customizeScrollViewSetValuesUP.clipOffset = new Vector2(0f, -2458f);
					customizeScrollViewSetValues.transform.localPosition = new Vector3(0f,2458f, 0f);
					PlayerPrefs.SetInt("tempCustBtn14",1);
			}
			PlayerPrefs.SetInt("gamelevel", 16);
			// Level 17 needs 18790481920000 after this reset.
			PlayerPrefs.SetString("levelindicate", "0");	
			gameLevelLabel.text = PlayerPrefs.GetInt("gamelevel").ToString();			
			audio.PlayOneShot(smokeweeed);
			
			for (int i = 0; i <claimGiftsProps.Length; i++)
			{
				claimGiftsProps[i].SetActive(false);
			}			
			claimGiftsProps[14].SetActive(true);
			
			earthPropsActivate();
			
			for( int i =0; i < claimgiftLabel.Length; i++)
			{
				claimgiftLabel[i].gameObject.SetActive(false);
			}
			claimgiftLabel[14].gameObject.SetActive(true);
			if(PlayerPrefs.GetInt("L16.earth") == 0)
			{
				Analytics.CustomEvent("L16.earth");
				PlayerPrefs.SetInt("L16.earth",1);
			}
		}	
		
		else if ( PlayerPrefs.GetInt("maincurrentlevel17") == 0 && PlayerPrefs.GetInt("autoclickerthree") == 0 && System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) >= System.Numerics.BigInteger.Parse("18790481920000") && System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) < System.Numerics.BigInteger.Parse("75161927680000"))
		{
		
			// The level 17 band is [18790481920000, 75161927680000). Index 15 picks tempCustBtn15
			// and gift prop and label 15.
			for(int i = 1; i <= 17; i++)
			{
				PlayerPrefs.SetInt("currentlevel" + i,1);
			}
			
			for(int i = 1; i <= 17; i++)
			{
				PlayerPrefs.SetInt("maincurrentlevel" + i,1);
			}
			
			for(int i = 1; i <= 42; i++)
			{
				PlayerPrefs.SetInt("mainonlyonelevel" + i,0);
			}		
			PlayerPrefs.SetInt("mainonlyonelevel17",1);

			if(PlayerPrefs.GetInt("tempCustBtn15") == 0 )	
			{
				commonClaimReward();
				
					// Level 17 scrolls by 2633 units.
					customizeScrollViewSetValuesUP.clipOffset = new Vector2(0f, -2633f);
					customizeScrollViewSetValues.transform.localPosition = new Vector3(0f,2633f, 0f);
				PlayerPrefs.SetInt("tempCustBtn15",1);
			}			
			PlayerPrefs.SetInt("gamelevel", 17);
			// After level 17 the counter needs 75161927680000 to move on.
			PlayerPrefs.SetString("levelindicate", "0");	
			gameLevelLabel.text = PlayerPrefs.GetInt("gamelevel").ToString();			
			audio.PlayOneShot(smokeweeed);
			
			for (int i = 0; i <claimGiftsProps.Length; i++)
			{
				claimGiftsProps[i].SetActive(false);
			}			
			claimGiftsProps[15].SetActive(true);
			
			earthPropsActivate();
			
			for( int i =0; i < claimgiftLabel.Length; i++)
			{
				claimgiftLabel[i].gameObject.SetActive(false);
			}
			claimgiftLabel[15].gameObject.SetActive(true);
			if(PlayerPrefs.GetInt("L17.earth") == 0)
			{
				Analytics.CustomEvent("L17.earth");
				PlayerPrefs.SetInt("L17.earth",1);
			}
		}	

		else if ( PlayerPrefs.GetInt("maincurrentlevel18") == 0 && PlayerPrefs.GetInt("autoclickerthree") == 0 && System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) >= System.Numerics.BigInteger.Parse("75161927680000") && System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) < System.Numerics.BigInteger.Parse("300647710720000"))
		{
		
			// The level 18 band is [75161927680000, 300647710720000). Index 16 selects
			// tempCustBtn16 and gift prop and label 16.
			for(int i = 1; i <= 18; i++)
			{
				PlayerPrefs.SetInt("currentlevel" + i,1);
			}
			
			for(int i = 1; i <= 18; i++)
			{
				PlayerPrefs.SetInt("maincurrentlevel" + i,1);
			}
			
			for(int i = 1; i <= 42; i++)
			{
				PlayerPrefs.SetInt("mainonlyonelevel" + i,0);
			}		
			PlayerPrefs.SetInt("mainonlyonelevel18",1);
	
			if(PlayerPrefs.GetInt("tempCustBtn16") == 0 )	
			{
				commonClaimReward();
				
					// Level 18 scrolls by 2808 units.
					customizeScrollViewSetValuesUP.clipOffset = new Vector2(0f, -2808f);
					customizeScrollViewSetValues.transform.localPosition = new Vector3(0f,2808f, 0f);
				PlayerPrefs.SetInt("tempCustBtn16",1);
			}			
			PlayerPrefs.SetInt("gamelevel", 18);
			// Level 19 needs 300647710720000 after this reset.
			PlayerPrefs.SetString("levelindicate", "0");	
			gameLevelLabel.text = PlayerPrefs.GetInt("gamelevel").ToString();			
			audio.PlayOneShot(smokeweeed);
			
			for (int i = 0; i <claimGiftsProps.Length; i++)
			{
				claimGiftsProps[i].SetActive(false);
			}			
			claimGiftsProps[16].SetActive(true);
			
			earthPropsActivate();
			
			for( int i =0; i < claimgiftLabel.Length; i++)
			{
				claimgiftLabel[i].gameObject.SetActive(false);
			}
			claimgiftLabel[16].gameObject.SetActive(true);
			if(PlayerPrefs.GetInt("L18.earth") == 0)
			{
				Analytics.CustomEvent("L18.earth");
				PlayerPrefs.SetInt("L18.earth",1);
			}
		}	

		else if ( PlayerPrefs.GetInt("maincurrentlevel19") == 0 && PlayerPrefs.GetInt("autoclickerthree") == 0 && System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) >= System.Numerics.BigInteger.Parse("300647710720000") && System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) < System.Numerics.BigInteger.Parse("1202590842880000"))
		{
		
			// The level 19 band is [300647710720000, 1202590842880000). Index 17 goes with
			// tempCustBtn17 and gift prop and label 17.
			for(int i = 1; i <= 19; i++)
			{
				PlayerPrefs.SetInt("currentlevel" + i,1);
			}
			
			for(int i = 1; i <= 19; i++)
			{
				PlayerPrefs.SetInt("maincurrentlevel" + i,1);
			}
			
			for(int i = 1; i <= 42; i++)
			{
				PlayerPrefs.SetInt("mainonlyonelevel" + i,0);
			}		
			PlayerPrefs.SetInt("mainonlyonelevel19",1);
			
			if(PlayerPrefs.GetInt("tempCustBtn17") == 0 )	
			{
				commonClaimReward();
				
					// Level 19 scrolls by 2984 units.
					customizeScrollViewSetValuesUP.clipOffset = new Vector2(0f, -2984f);
					customizeScrollViewSetValues.transform.localPosition = new Vector3(0f,2984f, 0f);
				PlayerPrefs.SetInt("tempCustBtn17",1);
			}			
			PlayerPrefs.SetInt("gamelevel", 19);
			// After level 19 the counter needs 1202590842880000 to move on.
			PlayerPrefs.SetString("levelindicate", "0");	
			gameLevelLabel.text = PlayerPrefs.GetInt("gamelevel").ToString();			
			audio.PlayOneShot(smokeweeed);
			
			for (int i = 0; i <claimGiftsProps.Length; i++)
			{
				claimGiftsProps[i].SetActive(false);
			}			
			claimGiftsProps[17].SetActive(true);
			
			earthPropsActivate();

			for( int i =0; i < claimgiftLabel.Length; i++)
			{
				claimgiftLabel[i].gameObject.SetActive(false);
			}
			claimgiftLabel[17].gameObject.SetActive(true);
			if(PlayerPrefs.GetInt("L19.earth") == 0)
			{
				Analytics.CustomEvent("L19.earth");
				PlayerPrefs.SetInt("L19.earth",1);
			}
		}	

		else if ( PlayerPrefs.GetInt("maincurrentlevel20") == 0 && PlayerPrefs.GetInt("autoclickerthree") == 0 && System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) >= System.Numerics.BigInteger.Parse("1202590842880000") && System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) < System.Numerics.BigInteger.Parse("4810363371520000"))
		{
		
			// The level 20 band is [1202590842880000, 4810363371520000). Index 18 covers
			// tempCustBtn18 and gift prop and label 18.
			for(int i = 1; i <= 20; i++)
			{
				PlayerPrefs.SetInt("currentlevel" + i,1);
			}
			
			for(int i = 1; i <= 20; i++)
			{
				PlayerPrefs.SetInt("maincurrentlevel" + i,1);
			}
			
			for(int i = 1; i <= 42; i++)
			{
				PlayerPrefs.SetInt("mainonlyonelevel" + i,0);
			}		
			PlayerPrefs.SetInt("mainonlyonelevel20",1);
	
			if(PlayerPrefs.GetInt("tempCustBtn18") == 0 )	
			{
				commonClaimReward();
				
					// Level 20 scrolls by 3159 units.
					customizeScrollViewSetValuesUP.clipOffset = new Vector2(0f, -3159f);
					customizeScrollViewSetValues.transform.localPosition = new Vector3(0f,3159f, 0f);
				PlayerPrefs.SetInt("tempCustBtn18",1);
			}			
			PlayerPrefs.SetInt("gamelevel", 20);
			// Level 21 needs 4810363371520000 after this reset.
			PlayerPrefs.SetString("levelindicate", "0");	
			gameLevelLabel.text = PlayerPrefs.GetInt("gamelevel").ToString();			
			audio.PlayOneShot(smokeweeed);
			
			for (int i = 0; i <claimGiftsProps.Length; i++)
			{
				claimGiftsProps[i].SetActive(false);
			}			
			claimGiftsProps[18].SetActive(true);
			
			earthPropsActivate();
			
			for( int i =0; i < claimgiftLabel.Length; i++)
			{
				claimgiftLabel[i].gameObject.SetActive(false);
			}
			claimgiftLabel[18].gameObject.SetActive(true);
			if(PlayerPrefs.GetInt("L20.earth") == 0)
			{
				Analytics.CustomEvent("L20.earth");
				PlayerPrefs.SetInt("L20.earth",1);
			}
		}	

		else if ( PlayerPrefs.GetInt("maincurrentlevel21") == 0 && PlayerPrefs.GetInt("autoclickerthree") == 0 && System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) >= System.Numerics.BigInteger.Parse("4810363371520000") && System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) < System.Numerics.BigInteger.Parse("19241453486080000"))
		{

			// The level 21 band is [4810363371520000, 19241453486080000). Index 19 picks
			// tempCustBtn19 and gift prop and label 19.
			for(int i = 1; i <= 21; i++)
			{
				PlayerPrefs.SetInt("currentlevel" + i,1);
			}
			
			for(int i = 1; i <= 21; i++)
			{
				PlayerPrefs.SetInt("maincurrentlevel" + i,1);
			}
			
			for(int i = 1; i <= 42; i++)
			{
				PlayerPrefs.SetInt("mainonlyonelevel" + i,0);
			}		
			PlayerPrefs.SetInt("mainonlyonelevel21",1);
			
			if(PlayerPrefs.GetInt("tempCustBtn19") == 0 )	
			{
				commonClaimReward();
				
					// Level 21 scrolls by 3333 units.
					customizeScrollViewSetValuesUP.clipOffset = new Vector2(0f, -3333f);
					customizeScrollViewSetValues.transform.localPosition = new Vector3(0f,3333f, 0f);
				PlayerPrefs.SetInt("tempCustBtn19",1);
			}				
			PlayerPrefs.SetInt("gamelevel", 21);
			// After level 21 the counter needs 19241453486080000 to move on.
			PlayerPrefs.SetString("levelindicate", "0");	
			gameLevelLabel.text = PlayerPrefs.GetInt("gamelevel").ToString();			
			audio.PlayOneShot(smokeweeed);
			
			for (int i = 0; i <claimGiftsProps.Length; i++)
			{
				claimGiftsProps[i].SetActive(false);
			}			
			claimGiftsProps[19].SetActive(true);
			
			earthPropsActivate();
			
			for( int i =0; i < claimgiftLabel.Length; i++)
			{
				claimgiftLabel[i].gameObject.SetActive(false);
			}
			claimgiftLabel[19].gameObject.SetActive(true);
			if(PlayerPrefs.GetInt("L21.earth") == 0)
			{
				Analytics.CustomEvent("L21.earth");
				PlayerPrefs.SetInt("L21.earth",1);
			}
		}	

		else if ( PlayerPrefs.GetInt("maincurrentlevel22") == 0 && PlayerPrefs.GetInt("autoclickerthree") == 0 && System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) >= System.Numerics.BigInteger.Parse("19241453486080000") && System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) < System.Numerics.BigInteger.Parse("76965813944320000"))
		{
		
			// The level 22 band is [19241453486080000, 76965813944320000). Index 20 selects
			// tempCustBtn20 and gift prop and label 20.
			for(int i = 1; i <= 22; i++)
			{
				PlayerPrefs.SetInt("currentlevel" + i,1);
			}
			
			for(int i = 1; i <= 22; i++)
			{
				PlayerPrefs.SetInt("maincurrentlevel" + i,1);
			}
			
			for(int i = 1; i <= 42; i++)
			{
				PlayerPrefs.SetInt("mainonlyonelevel" + i,0);
			}		
			PlayerPrefs.SetInt("mainonlyonelevel22",1);
			
			if(PlayerPrefs.GetInt("tempCustBtn20") == 0 )	
			{
				commonClaimReward();
				
					// Level 22 scrolls by 3508 units.
					customizeScrollViewSetValuesUP.clipOffset = new Vector2(0f, -3508f);
					customizeScrollViewSetValues.transform.localPosition = new Vector3(0f,3508f, 0f);
				PlayerPrefs.SetInt("tempCustBtn20",1);
			}			
			PlayerPrefs.SetInt("gamelevel", 22);
			// Level 23 needs 76965813944320000 after this reset.
			PlayerPrefs.SetString("levelindicate", "0");	
			gameLevelLabel.text = PlayerPrefs.GetInt("gamelevel").ToString();			
			audio.PlayOneShot(smokeweeed);
			
			for (int i = 0; i <claimGiftsProps.Length; i++)
			{
				claimGiftsProps[i].SetActive(false);
			}			
			claimGiftsProps[20].SetActive(true);
			
			earthPropsActivate();
			
			for( int i =0; i < claimgiftLabel.Length; i++)
			{
				claimgiftLabel[i].gameObject.SetActive(false);
			}
			claimgiftLabel[20].gameObject.SetActive(true);
			if(PlayerPrefs.GetInt("L22.earth") == 0)
			{
				Analytics.CustomEvent("L22.earth");
				PlayerPrefs.SetInt("L22.earth",1);
			}
		}	
		
		else if ( PlayerPrefs.GetInt("maincurrentlevel23") == 0 && PlayerPrefs.GetInt("autoclickerthree") == 0 && System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) >= System.Numerics.BigInteger.Parse("76965813944320000") && System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) < System.Numerics.BigInteger.Parse("307863255777280000"))
		{
		
			// The level 23 band is [76965813944320000, 307863255777280000). Index 21 goes with
			// tempCustBtn21 and gift prop and label 21.
			for(int i = 1; i <= 23; i++)
			{
				PlayerPrefs.SetInt("currentlevel" + i,1);
			}
			
			for(int i = 1; i <= 23; i++)
			{
				PlayerPrefs.SetInt("maincurrentlevel" + i,1);
			}
			
			for(int i = 1; i <= 42; i++)
			{
				PlayerPrefs.SetInt("mainonlyonelevel" + i,0);
			}		
			PlayerPrefs.SetInt("mainonlyonelevel23",1);

			if(PlayerPrefs.GetInt("tempCustBtn21") == 0 )	
			{
				commonClaimReward();
				
					// Level 23 scrolls by 3685 units.
					customizeScrollViewSetValuesUP.clipOffset = new Vector2(0f, -3685f);
					customizeScrollViewSetValues.transform.localPosition = new Vector3(0f,3685f, 0f);
				PlayerPrefs.SetInt("tempCustBtn21",1);
			}			
			PlayerPrefs.SetInt("gamelevel", 23);
			// After level 23 the counter needs 307863255777280000 to move on.
			PlayerPrefs.SetString("levelindicate", "0");	
			gameLevelLabel.text = PlayerPrefs.GetInt("gamelevel").ToString();			
			audio.PlayOneShot(smokeweeed);
			
			for (int i = 0; i <claimGiftsProps.Length; i++)
			{
				claimGiftsProps[i].SetActive(false);
			}			
			claimGiftsProps[21].SetActive(true);
			
			earthPropsActivate();
			
			for( int i =0; i < claimgiftLabel.Length; i++)
			{
				claimgiftLabel[i].gameObject.SetActive(false);
			}
			claimgiftLabel[21].gameObject.SetActive(true);
			if(PlayerPrefs.GetInt("L23.earth") == 0)
			{
				Analytics.CustomEvent("L23.earth");
				PlayerPrefs.SetInt("L23.earth",1);
			}
		}	

		else if ( PlayerPrefs.GetInt("maincurrentlevel24") == 0 && PlayerPrefs.GetInt("autoclickerthree") == 0 && System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) >= System.Numerics.BigInteger.Parse("307863255777280000") && System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) < System.Numerics.BigInteger.Parse("1231453023109120000"))
		{
		
			// The level 24 band is [307863255777280000, 1231453023109120000). Index 22 covers
			// tempCustBtn22 and gift prop and label 22.
			for(int i = 1; i <= 24; i++)
			{
				PlayerPrefs.SetInt("currentlevel" + i,1);
			}
			
			for(int i = 1; i <= 24; i++)
			{
				PlayerPrefs.SetInt("maincurrentlevel" + i,1);
			}
			
			for(int i = 1; i <= 42; i++)
			{
				PlayerPrefs.SetInt("mainonlyonelevel" + i,0);
			}		
			PlayerPrefs.SetInt("mainonlyonelevel24",1);
			
			if(PlayerPrefs.GetInt("tempCustBtn22") == 0 )	
			{
				commonClaimReward();
				
					// Level 24 scrolls by 3856 units.
					customizeScrollViewSetValuesUP.clipOffset = new Vector2(0f, -3856f);
					customizeScrollViewSetValues.transform.localPosition = new Vector3(0f,3856f, 0f);
				PlayerPrefs.SetInt("tempCustBtn22",1);
			}			
						
			PlayerPrefs.SetInt("gamelevel", 24);
			// Level 25 needs 1231453023109120000 after this reset.
			PlayerPrefs.SetString("levelindicate", "0");	
			gameLevelLabel.text = PlayerPrefs.GetInt("gamelevel").ToString();			
			audio.PlayOneShot(smokeweeed);
			
			for (int i = 0; i <claimGiftsProps.Length; i++)
			{
				claimGiftsProps[i].SetActive(false);
			}			
			claimGiftsProps[22].SetActive(true);
			
			earthPropsActivate();
			
			for( int i =0; i < claimgiftLabel.Length; i++)
			{
				claimgiftLabel[i].gameObject.SetActive(false);
			}
			claimgiftLabel[22].gameObject.SetActive(true);
			if(PlayerPrefs.GetInt("L24.earth") == 0)
			{
				Analytics.CustomEvent("L24.earth");
				PlayerPrefs.SetInt("L24.earth",1);
			}
		
		}	

		else if ( PlayerPrefs.GetInt("maincurrentlevel25") == 0 && PlayerPrefs.GetInt("autoclickerthree") == 0 && System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) >= System.Numerics.BigInteger.Parse("1231453023109120000") && System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) < System.Numerics.BigInteger.Parse("4925812092436480000"))
		{
		
			// The level 25 band is [1231453023109120000, 4925812092436480000). Index 23 picks
			// tempCustBtn23 and gift prop and label 23.
			for(int i = 1; i <= 25; i++)
			{
				PlayerPrefs.SetInt("currentlevel" + i,1);
			}
			
			for(int i = 1; i <= 25; i++)
			{
				PlayerPrefs.SetInt("maincurrentlevel" + i,1);
			}
			
			for(int i = 1; i <= 42; i++)
			{
				PlayerPrefs.SetInt("mainonlyonelevel" + i,0);
			}		
			PlayerPrefs.SetInt("mainonlyonelevel25",1);
			
			
			if(PlayerPrefs.GetInt("tempCustBtn23") == 0 )	
			{
				commonClaimReward();
				
					// Level 25 scrolls by 4032 units.
					customizeScrollViewSetValuesUP.clipOffset = new Vector2(0f, -4032f);
					customizeScrollViewSetValues.transform.localPosition = new Vector3(0f,4032f, 0f);
				PlayerPrefs.SetInt("tempCustBtn23",1);
			}			
						
			PlayerPrefs.SetInt("gamelevel", 25);
			// After level 25 the counter needs 4925812092436480000 to move on.
			PlayerPrefs.SetString("levelindicate", "0");	
			gameLevelLabel.text = PlayerPrefs.GetInt("gamelevel").ToString();			
			audio.PlayOneShot(smokeweeed);
			
			for (int i = 0; i <claimGiftsProps.Length; i++)
			{
				claimGiftsProps[i].SetActive(false);
			}			
			claimGiftsProps[23].SetActive(true);
			
			earthPropsActivate();
			
			for( int i =0; i < claimgiftLabel.Length; i++)
			{
				claimgiftLabel[i].gameObject.SetActive(false);
			}
			claimgiftLabel[23].gameObject.SetActive(true);
			if(PlayerPrefs.GetInt("L25.earth") == 0)
			{
				Analytics.CustomEvent("L25.earth");
				PlayerPrefs.SetInt("L25.earth",1);
			}
		}	

		else if ( PlayerPrefs.GetInt("maincurrentlevel26") == 0 && PlayerPrefs.GetInt("autoclickerthree") == 0 && System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) >= System.Numerics.BigInteger.Parse("4925812092436480000") && System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) < System.Numerics.BigInteger.Parse("19703248369745920000"))
		{
		
			// The level 26 band is [4925812092436480000, 19703248369745920000). The upper bound
			// exceeds long.MaxValue (9223372036854775807), so even a long could not hold it. Index
			// 24 selects tempCustBtn24 and gift prop and label 24.
			for(int i = 1; i <= 26; i++)
			{
				PlayerPrefs.SetInt("currentlevel" + i,1);
			}
			
			for(int i = 1; i <= 26; i++)
			{
				PlayerPrefs.SetInt("maincurrentlevel" + i,1);
			}
			
			for(int i = 1; i <= 42; i++)
			{
				PlayerPrefs.SetInt("mainonlyonelevel" + i,0);
			}		
			PlayerPrefs.SetInt("mainonlyonelevel26",1);
			
			if(PlayerPrefs.GetInt("tempCustBtn24") == 0 )	
			{
				commonClaimReward();
				
					// Level 26 scrolls by 4209 units.
					customizeScrollViewSetValuesUP.clipOffset = new Vector2(0f, -4209f);
					customizeScrollViewSetValues.transform.localPosition = new Vector3(0f,4209f, 0f);
				PlayerPrefs.SetInt("tempCustBtn24",1);
			}				
			PlayerPrefs.SetInt("gamelevel", 26);
			// Level 27 needs 19703248369745920000 after this reset.
			PlayerPrefs.SetString("levelindicate", "0");	
			gameLevelLabel.text = PlayerPrefs.GetInt("gamelevel").ToString();			
			audio.PlayOneShot(smokeweeed);
			
			for (int i = 0; i <claimGiftsProps.Length; i++)
			{
				claimGiftsProps[i].SetActive(false);
			}			
			claimGiftsProps[24].SetActive(true);
			
			earthPropsActivate();
			
			for( int i =0; i < claimgiftLabel.Length; i++)
			{
				claimgiftLabel[i].gameObject.SetActive(false);
			}
			claimgiftLabel[24].gameObject.SetActive(true);
			if(PlayerPrefs.GetInt("L26.earth") == 0)
			{
				Analytics.CustomEvent("L26.earth");
				PlayerPrefs.SetInt("L26.earth",1);
			}
		}	

		else if ( PlayerPrefs.GetInt("maincurrentlevel27") == 0 && PlayerPrefs.GetInt("autoclickerthree") == 0 && System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) >= System.Numerics.BigInteger.Parse("19703248369745920000") && System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) < System.Numerics.BigInteger.Parse("78812993478983680000"))
		{
		
			// The level 27 band is [19703248369745920000, 78812993478983680000). Index 25 goes
			// with tempCustBtn25 and gift prop and label 25.
			for(int i = 1; i <= 27; i++)
			{
				PlayerPrefs.SetInt("currentlevel" + i,1);
			}
			
			for(int i = 1; i <= 27; i++)
			{
				PlayerPrefs.SetInt("maincurrentlevel" + i,1);
			}
			
			for(int i = 1; i <= 42; i++)
			{
				PlayerPrefs.SetInt("mainonlyonelevel" + i,0);
			}		
			PlayerPrefs.SetInt("mainonlyonelevel27",1);

			if(PlayerPrefs.GetInt("tempCustBtn25") == 0 )	
			{
				commonClaimReward();
				
					// Level 27 scrolls by 4384 units.
					customizeScrollViewSetValuesUP.clipOffset = new Vector2(0f, -4384f);
					customizeScrollViewSetValues.transform.localPosition = new Vector3(0f,4384f, 0f);
				PlayerPrefs.SetInt("tempCustBtn25",1);
			}			
						
			PlayerPrefs.SetInt("gamelevel", 27);
			// After level 27 the counter needs 78812993478983680000 to move on.
			PlayerPrefs.SetString("levelindicate", "0");	
			gameLevelLabel.text = PlayerPrefs.GetInt("gamelevel").ToString();			
			audio.PlayOneShot(smokeweeed);
			
			for (int i = 0; i <claimGiftsProps.Length; i++)
			{
				claimGiftsProps[i].SetActive(false);
			}			
			claimGiftsProps[25].SetActive(true);
			
			earthPropsActivate();
			
			for( int i =0; i < claimgiftLabel.Length; i++)
			{
				claimgiftLabel[i].gameObject.SetActive(false);
			}
			claimgiftLabel[25].gameObject.SetActive(true);
			if(PlayerPrefs.GetInt("L27.earth") == 0)
			{
				Analytics.CustomEvent("L27.earth");
				PlayerPrefs.SetInt("L27.earth",1);
			}
		}	

		else if ( PlayerPrefs.GetInt("maincurrentlevel28") == 0 && PlayerPrefs.GetInt("autoclickerthree") == 0 && System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) >= System.Numerics.BigInteger.Parse("78812993478983680000") && System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) < System.Numerics.BigInteger.Parse("316251973915934720000"))
		{
		
			// The level 28 band is [78812993478983680000, 316251973915934720000). Index 26 covers
			// tempCustBtn26 and gift prop and label 26.
			for(int i = 1; i <= 28; i++)
			{
				PlayerPrefs.SetInt("currentlevel" + i,1);
			}
			
			for(int i = 1; i <= 28; i++)
			{
				PlayerPrefs.SetInt("maincurrentlevel" + i,1);
			}
			
			for(int i = 1; i <= 42; i++)
			{
				PlayerPrefs.SetInt("mainonlyonelevel" + i,0);
			}		
			PlayerPrefs.SetInt("mainonlyonelevel28",1);
			
			if(PlayerPrefs.GetInt("tempCustBtn26") == 0 )	
			{
				commonClaimReward();
				
					// Level 28 scrolls by 4558 units.
					customizeScrollViewSetValuesUP.clipOffset = new Vector2(0f, -4558f);
					customizeScrollViewSetValues.transform.localPosition = new Vector3(0f,4558f, 0f);
				PlayerPrefs.SetInt("tempCustBtn26",1);
			}			
						
			PlayerPrefs.SetInt("gamelevel", 28);
			// Level 29 needs 316251973915934720000 after this reset.
			PlayerPrefs.SetString("levelindicate", "0");	
			gameLevelLabel.text = PlayerPrefs.GetInt("gamelevel").ToString();			
			audio.PlayOneShot(smokeweeed);
			
			for (int i = 0; i <claimGiftsProps.Length; i++)
			{
				claimGiftsProps[i].SetActive(false);
			}			
			claimGiftsProps[26].SetActive(true);
			
			earthPropsActivate();
			
			for( int i =0; i < claimgiftLabel.Length; i++)
			{
				claimgiftLabel[i].gameObject.SetActive(false);
			}
			claimgiftLabel[26].gameObject.SetActive(true);
			if(PlayerPrefs.GetInt("L28.earth") == 0)
			{
				Analytics.CustomEvent("L28.earth");
				PlayerPrefs.SetInt("L28.earth",1);
			}
		}	

		else if ( PlayerPrefs.GetInt("maincurrentlevel29") == 0 && PlayerPrefs.GetInt("autoclickerthree") == 0 && System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) >= System.Numerics.BigInteger.Parse("316251973915934720000") && System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) < System.Numerics.BigInteger.Parse("1265007895663738880000"))
		{
		
			// The level 29 band is [316251973915934720000, 1265007895663738880000), which is
			// exactly four times its start. Index 27 picks tempCustBtn27 and gift prop and label
			// 27.
			for(int i = 1; i <= 29; i++)
			{
				PlayerPrefs.SetInt("currentlevel" + i,1);
			}
			
			for(int i = 1; i <= 29; i++)
			{
				PlayerPrefs.SetInt("maincurrentlevel" + i,1);
			}
			
			for(int i = 1; i <= 42; i++)
			{
				PlayerPrefs.SetInt("mainonlyonelevel" + i,0);
			}		
			PlayerPrefs.SetInt("mainonlyonelevel29",1);
			
			if(PlayerPrefs.GetInt("tempCustBtn27") == 0 )	
			{
				commonClaimReward();
				
					// Level 29 scrolls by 4733 units.
					customizeScrollViewSetValuesUP.clipOffset = new Vector2(0f, -4733f);
					customizeScrollViewSetValues.transform.localPosition = new Vector3(0f,4733f, 0f);
				PlayerPrefs.SetInt("tempCustBtn27",1);
			}			
			
			PlayerPrefs.SetInt("gamelevel", 29);
			// After level 29 the counter needs 1265007895663738880000 to move on.
			PlayerPrefs.SetString("levelindicate", "0");	
			gameLevelLabel.text = PlayerPrefs.GetInt("gamelevel").ToString();			
			audio.PlayOneShot(smokeweeed);
			
			for (int i = 0; i <claimGiftsProps.Length; i++)
			{
				claimGiftsProps[i].SetActive(false);
			}			
			claimGiftsProps[27].SetActive(true);
			
			earthPropsActivate();
			
			for( int i =0; i < claimgiftLabel.Length; i++)
			{
				claimgiftLabel[i].gameObject.SetActive(false);
			}
			claimgiftLabel[27].gameObject.SetActive(true);
			if(PlayerPrefs.GetInt("L29.earth") == 0)
			{
				Analytics.CustomEvent("L29.earth");
				PlayerPrefs.SetInt("L29.earth",1);
			}
		}	

		else if ( PlayerPrefs.GetInt("maincurrentlevel30") == 0 && PlayerPrefs.GetInt("autoclickerthree") == 0 && System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) >= System.Numerics.BigInteger.Parse("1265007895663738880000") && System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) < System.Numerics.BigInteger.Parse("5060031582654955520000"))
		{
		
			// The level 30 band is [1265007895663738880000, 5060031582654955520000). Index 28
			// selects tempCustBtn28 and gift prop and label 28.
			for(int i = 1; i <= 30; i++)
			{
				PlayerPrefs.SetInt("currentlevel" + i,1);
			}
			
			for(int i = 1; i <= 30; i++)
			{
				PlayerPrefs.SetInt("maincurrentlevel" + i,1);
			}
			
			for(int i = 1; i <= 42; i++)
			{
				PlayerPrefs.SetInt("mainonlyonelevel" + i,0);
			}		
			PlayerPrefs.SetInt("mainonlyonelevel30",1);
			
			if(PlayerPrefs.GetInt("tempCustBtn28") == 0 )	
			{
				commonClaimReward();
				
					// Level 30 scrolls by 4909 units.
					customizeScrollViewSetValuesUP.clipOffset = new Vector2(0f, -4909f);
					customizeScrollViewSetValues.transform.localPosition = new Vector3(0f,4909f, 0f);
				PlayerPrefs.SetInt("tempCustBtn28",1);
			}			
			
			PlayerPrefs.SetInt("gamelevel", 30);
			// Level 31 needs 5060031582654955520000 after this reset.
			PlayerPrefs.SetString("levelindicate", "0");	
			gameLevelLabel.text = PlayerPrefs.GetInt("gamelevel").ToString();			
			audio.PlayOneShot(smokeweeed);
			
			for (int i = 0; i <claimGiftsProps.Length; i++)
			{
				claimGiftsProps[i].SetActive(false);
			}			
			claimGiftsProps[28].SetActive(true);
			
			earthPropsActivate();
			
			for( int i =0; i < claimgiftLabel.Length; i++)
			{
				claimgiftLabel[i].gameObject.SetActive(false);
			}
			claimgiftLabel[28].gameObject.SetActive(true);
			if(PlayerPrefs.GetInt("L30.earth") == 0)
			{
				Analytics.CustomEvent("L30.earth");
				PlayerPrefs.SetInt("L30.earth",1);
			}
		}	

		else if ( PlayerPrefs.GetInt("maincurrentlevel31") == 0 && PlayerPrefs.GetInt("autoclickerthree") == 0 && System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) >= System.Numerics.BigInteger.Parse("5060031582654955520000") && System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) < System.Numerics.BigInteger.Parse("20240126330619822080000"))
		{
		
			// The level 31 band is [5060031582654955520000, 20240126330619822080000). Index 29
			// goes with tempCustBtn29 and gift prop and label 29.
			for(int i = 1; i <= 31; i++)
			{
				PlayerPrefs.SetInt("currentlevel" + i,1);
			}
			
			for(int i = 1; i <= 31; i++)
			{
				PlayerPrefs.SetInt("maincurrentlevel" + i,1);
			}
			
			for(int i = 1; i <= 42; i++)
			{
				PlayerPrefs.SetInt("mainonlyonelevel" + i,0);
			}		
			PlayerPrefs.SetInt("mainonlyonelevel31",1);
			
			if(PlayerPrefs.GetInt("tempCustBtn29") == 0 )	
			{
				commonClaimReward();
				
					// Level 31 scrolls by 5084 units.
					customizeScrollViewSetValuesUP.clipOffset = new Vector2(0f, -5084f);
					customizeScrollViewSetValues.transform.localPosition = new Vector3(0f,5084f, 0f);
				PlayerPrefs.SetInt("tempCustBtn29",1);
			}			
			
			PlayerPrefs.SetInt("gamelevel", 31);
			// After level 31 the counter needs 20240126330619822080000 to move on.
			PlayerPrefs.SetString("levelindicate", "0");	
			gameLevelLabel.text = PlayerPrefs.GetInt("gamelevel").ToString();			
			audio.PlayOneShot(smokeweeed);
			
			for (int i = 0; i <claimGiftsProps.Length; i++)
			{
				claimGiftsProps[i].SetActive(false);
			}			
			claimGiftsProps[29].SetActive(true);
			
			earthPropsActivate();
			
			for( int i =0; i < claimgiftLabel.Length; i++)
			{
				claimgiftLabel[i].gameObject.SetActive(false);
			}
			claimgiftLabel[29].gameObject.SetActive(true);
			if(PlayerPrefs.GetInt("L31.earth") == 0)
			{
				Analytics.CustomEvent("L31.earth");
				PlayerPrefs.SetInt("L31.earth",1);
			}
		}	

		else if ( PlayerPrefs.GetInt("maincurrentlevel32") == 0 && PlayerPrefs.GetInt("autoclickerthree") == 0 && System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) >= System.Numerics.BigInteger.Parse("20240126330619822080000") && System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) < System.Numerics.BigInteger.Parse("80960505322479288320000"))
		{
		
			// The level 32 band is [20240126330619822080000, 80960505322479288320000). Index 30
			// covers tempCustBtn30 and gift prop and label 30.
			for(int i = 1; i <= 32; i++)
			{
				PlayerPrefs.SetInt("currentlevel" + i,1);
			}
			
			for(int i = 1; i <= 32; i++)
			{
				PlayerPrefs.SetInt("maincurrentlevel" + i,1);
			}
			
			for(int i = 1; i <= 42; i++)
			{
				PlayerPrefs.SetInt("mainonlyonelevel" + i,0);
			}		
			PlayerPrefs.SetInt("mainonlyonelevel32",1);
			
			if(PlayerPrefs.GetInt("tempCustBtn30") == 0 )	
			{
				commonClaimReward();
				
					// Level 32 scrolls by 5255 units.
					customizeScrollViewSetValuesUP.clipOffset = new Vector2(0f, -5255f);
					customizeScrollViewSetValues.transform.localPosition = new Vector3(0f,5255f, 0f);
				PlayerPrefs.SetInt("tempCustBtn30",1);
			}			
			
			PlayerPrefs.SetInt("gamelevel", 32);
			// Level 33 needs 80960505322479288320000 after this reset.
			PlayerPrefs.SetString("levelindicate", "0");	
			gameLevelLabel.text = PlayerPrefs.GetInt("gamelevel").ToString();			
			audio.PlayOneShot(smokeweeed);
			
			for (int i = 0; i <claimGiftsProps.Length; i++)
			{
				claimGiftsProps[i].SetActive(false);
			}			
			claimGiftsProps[30].SetActive(true);
			
			earthPropsActivate();
			
			for( int i =0; i < claimgiftLabel.Length; i++)
			{
				claimgiftLabel[i].gameObject.SetActive(false);
			}
			claimgiftLabel[30].gameObject.SetActive(true);
			if(PlayerPrefs.GetInt("L32.earth") == 0)
			{
				Analytics.CustomEvent("L32.earth");
				PlayerPrefs.SetInt("L32.earth",1);
			}
		}	

		else if ( PlayerPrefs.GetInt("maincurrentlevel33") == 0 && PlayerPrefs.GetInt("autoclickerthree") == 0 && System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) >= System.Numerics.BigInteger.Parse("80960505322479288320000") && System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) < System.Numerics.BigInteger.Parse("323842021289917153280000"))
		{
		
			// The level 33 band is [80960505322479288320000, 323842021289917153280000). Index 31
			// picks tempCustBtn31 and gift prop and label 31.
			for(int i = 1; i <= 33; i++)
			{
				PlayerPrefs.SetInt("currentlevel" + i,1);
			}
			
			for(int i = 1; i <= 33; i++)
			{
				PlayerPrefs.SetInt("maincurrentlevel" + i,1);
			}
			
			for(int i = 1; i <= 42; i++)
			{
				PlayerPrefs.SetInt("mainonlyonelevel" + i,0);
			}		
			PlayerPrefs.SetInt("mainonlyonelevel33",1);
			
			if(PlayerPrefs.GetInt("tempCustBtn31") == 0 )	
			{
				commonClaimReward();
				
					// Level 33 scrolls by 5433 units.
					customizeScrollViewSetValuesUP.clipOffset = new Vector2(0f, -5433f);
					customizeScrollViewSetValues.transform.localPosition = new Vector3(0f,5433f, 0f);
				PlayerPrefs.SetInt("tempCustBtn31",1);
			}			
						
			PlayerPrefs.SetInt("gamelevel", 33);
			// After level 33 the counter needs 323842021289917153280000 to move on.
			PlayerPrefs.SetString("levelindicate", "0");	
			gameLevelLabel.text = PlayerPrefs.GetInt("gamelevel").ToString();			
			audio.PlayOneShot(smokeweeed);
			
			for (int i = 0; i <claimGiftsProps.Length; i++)
			{
				claimGiftsProps[i].SetActive(false);
			}			
			claimGiftsProps[31].SetActive(true);
			
			earthPropsActivate();
			
			for( int i =0; i < claimgiftLabel.Length; i++)
			{
				claimgiftLabel[i].gameObject.SetActive(false);
			}

			claimgiftLabel[31].gameObject.SetActive(true);
			if(PlayerPrefs.GetInt("L33.earth") == 0)
			{
				Analytics.CustomEvent("L33.earth");
				PlayerPrefs.SetInt("L33.earth",1);
			}
		}	

		else if ( PlayerPrefs.GetInt("maincurrentlevel34") == 0 && PlayerPrefs.GetInt("autoclickerthree") == 0 && System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) >= System.Numerics.BigInteger.Parse("323842021289917153280000") && System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) < System.Numerics.BigInteger.Parse("1295368085159668613120000"))
		{
		
			// The level 34 band is [323842021289917153280000, 1295368085159668613120000). Index 32
			// selects tempCustBtn32 and gift prop and label 32.
			for(int i = 1; i <= 34; i++)
			{
				PlayerPrefs.SetInt("currentlevel" + i,1);
			}
			
			for(int i = 1; i <= 34; i++)
			{
				PlayerPrefs.SetInt("maincurrentlevel" + i,1);
			}
			
			for(int i = 1; i <= 42; i++)
			{
				PlayerPrefs.SetInt("mainonlyonelevel" + i,0);
			}		
			PlayerPrefs.SetInt("mainonlyonelevel34",1);
	
			if(PlayerPrefs.GetInt("tempCustBtn32") == 0 )	
			{
				commonClaimReward();
				
					// Level 34 scrolls by 5608 units.
					customizeScrollViewSetValuesUP.clipOffset = new Vector2(0f, -5608f);
					customizeScrollViewSetValues.transform.localPosition = new Vector3(0f,5608f, 0f);
				PlayerPrefs.SetInt("tempCustBtn32",1);
			}			
			
			PlayerPrefs.SetInt("gamelevel", 34);
			// Level 35 needs 1295368085159668613120000 after this reset.
			PlayerPrefs.SetString("levelindicate", "0");	
			gameLevelLabel.text = PlayerPrefs.GetInt("gamelevel").ToString();			
			audio.PlayOneShot(smokeweeed);
			
			for (int i = 0; i <claimGiftsProps.Length; i++)
			{
				claimGiftsProps[i].SetActive(false);
			}			
			claimGiftsProps[32].SetActive(true);
			
			earthPropsActivate();
			
			for( int i =0; i < claimgiftLabel.Length; i++)
			{
				claimgiftLabel[i].gameObject.SetActive(false);
			}
			claimgiftLabel[32].gameObject.SetActive(true);
			if(PlayerPrefs.GetInt("L34.earth") == 0)
			{
				Analytics.CustomEvent("L34.earth");
				PlayerPrefs.SetInt("L34.earth",1);
			}
		}	

		else if ( PlayerPrefs.GetInt("maincurrentlevel35") == 0 && PlayerPrefs.GetInt("autoclickerthree") == 0 && System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) >= System.Numerics.BigInteger.Parse("1295368085159668613120000") && System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) < System.Numerics.BigInteger.Parse("5181472340638674452480000"))
		{
		
			// The level 35 band is [1295368085159668613120000, 5181472340638674452480000). Index
			// 33 goes with tempCustBtn33 and gift prop and label 33.
			for(int i = 1; i <= 35; i++)
			{
				PlayerPrefs.SetInt("currentlevel" + i,1);
			}
			
			for(int i = 1; i <= 35; i++)
			{
				PlayerPrefs.SetInt("maincurrentlevel" + i,1);
			}
			
			for(int i = 1; i <= 42; i++)
			{
				PlayerPrefs.SetInt("mainonlyonelevel" + i,0);
			}		
			PlayerPrefs.SetInt("mainonlyonelevel35",1);

			if(PlayerPrefs.GetInt("tempCustBtn33") == 0 )	
			{
				commonClaimReward();
				
					// Level 35 scrolls by 5781 units.
					customizeScrollViewSetValuesUP.clipOffset = new Vector2(0f, -5781f);
					customizeScrollViewSetValues.transform.localPosition = new Vector3(0f,5781f, 0f);
				PlayerPrefs.SetInt("tempCustBtn33",1);
			}			
			
			PlayerPrefs.SetInt("gamelevel", 35);
			// After level 35 the counter needs 5181472340638674452480000 to move on.
			PlayerPrefs.SetString("levelindicate", "0");	
			gameLevelLabel.text = PlayerPrefs.GetInt("gamelevel").ToString();			
			audio.PlayOneShot(smokeweeed);
			
			for (int i = 0; i <claimGiftsProps.Length; i++)
			{
				claimGiftsProps[i].SetActive(false);
			}			
			claimGiftsProps[33].SetActive(true);
			
			earthPropsActivate();
			
			for( int i =0; i < claimgiftLabel.Length; i++)
			{
				claimgiftLabel[i].gameObject.SetActive(false);
			}
			claimgiftLabel[33].gameObject.SetActive(true);
			if(PlayerPrefs.GetInt("L35.earth") == 0)
			{
				Analytics.CustomEvent("L35.earth");
				PlayerPrefs.SetInt("L35.earth",1);
			}
		}	

		else if ( PlayerPrefs.GetInt("maincurrentlevel36") == 0 && PlayerPrefs.GetInt("autoclickerthree") == 0 && System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) >= System.Numerics.BigInteger.Parse("5181472340638674452480000") && System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) < System.Numerics.BigInteger.Parse("20725889362554697809920000"))
		{
		
			// The level 36 band is [5181472340638674452480000, 20725889362554697809920000). Index
			// 34 covers tempCustBtn34 and gift prop and label 34.
			for(int i = 1; i <= 36; i++)
			{
				PlayerPrefs.SetInt("currentlevel" + i,1);
			}
			
			for(int i = 1; i <= 36; i++)
			{
				PlayerPrefs.SetInt("maincurrentlevel" + i,1);
			}
			
			for(int i = 1; i <= 42; i++)
			{
				PlayerPrefs.SetInt("mainonlyonelevel" + i,0);
			}		
			PlayerPrefs.SetInt("mainonlyonelevel36",1);
			
			if(PlayerPrefs.GetInt("tempCustBtn34") == 0 )	
			{
				commonClaimReward();
				
					// Level 36 scrolls by 5957 units.
					customizeScrollViewSetValuesUP.clipOffset = new Vector2(0f, -5957f);
					customizeScrollViewSetValues.transform.localPosition = new Vector3(0f,5957f, 0f);
				PlayerPrefs.SetInt("tempCustBtn34",1);
			}			
						
			PlayerPrefs.SetInt("gamelevel", 36);
			// Level 37 needs 20725889362554697809920000 after this reset.
			PlayerPrefs.SetString("levelindicate", "0");	
			gameLevelLabel.text = PlayerPrefs.GetInt("gamelevel").ToString();			
			audio.PlayOneShot(smokeweeed);
			
			for (int i = 0; i <claimGiftsProps.Length; i++)
			{
				claimGiftsProps[i].SetActive(false);
			}			
			claimGiftsProps[34].SetActive(true);
			
			earthPropsActivate();
			
			for( int i =0; i < claimgiftLabel.Length; i++)
			{
				claimgiftLabel[i].gameObject.SetActive(false);
			}
			claimgiftLabel[34].gameObject.SetActive(true);
			if(PlayerPrefs.GetInt("L36.earth") == 0)
			{
				Analytics.CustomEvent("L36.earth");
				PlayerPrefs.SetInt("L36.earth",1);
			}
		}	

		else if ( PlayerPrefs.GetInt("maincurrentlevel37") == 0 && PlayerPrefs.GetInt("autoclickerthree") == 0 && System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) >= System.Numerics.BigInteger.Parse("20725889362554697809920000") && System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) < System.Numerics.BigInteger.Parse("82903557450218791239680000"))
		{
		
			// The level 37 band is [20725889362554697809920000, 82903557450218791239680000). Index
			// 35 picks tempCustBtn35 and gift prop and label 35.
			for(int i = 1; i <= 37; i++)
			{
				PlayerPrefs.SetInt("currentlevel" + i,1);
			}
			
			for(int i = 1; i <= 37; i++)
			{
				PlayerPrefs.SetInt("maincurrentlevel" + i,1);
			}
			
			for(int i = 1; i <= 42; i++)
			{
				PlayerPrefs.SetInt("mainonlyonelevel" + i,0);
			}		
			PlayerPrefs.SetInt("mainonlyonelevel37",1);
	
			if(PlayerPrefs.GetInt("tempCustBtn35") == 0 )	
			{
				commonClaimReward();
				
					// Level 37 scrolls by 6133 units.
					customizeScrollViewSetValuesUP.clipOffset = new Vector2(0f, -6133f);
					customizeScrollViewSetValues.transform.localPosition = new Vector3(0f,6133f, 0f);
				PlayerPrefs.SetInt("tempCustBtn35",1);
			}			
			
			PlayerPrefs.SetInt("gamelevel", 37);
			// After level 37 the counter needs 82903557450218791239680000 to move on.
			PlayerPrefs.SetString("levelindicate", "0");	
			gameLevelLabel.text = PlayerPrefs.GetInt("gamelevel").ToString();			
			audio.PlayOneShot(smokeweeed);
			
			for (int i = 0; i <claimGiftsProps.Length; i++)
			{
				claimGiftsProps[i].SetActive(false);
			}			
			claimGiftsProps[35].SetActive(true);
			
			earthPropsActivate();
			
			for( int i =0; i < claimgiftLabel.Length; i++)
			{
				claimgiftLabel[i].gameObject.SetActive(false);
			}
			claimgiftLabel[35].gameObject.SetActive(true);
			if(PlayerPrefs.GetInt("L37.earth") == 0)
			{
				Analytics.CustomEvent("L37.earth");
				PlayerPrefs.SetInt("L37.earth",1);
			}
		}

		else if ( PlayerPrefs.GetInt("maincurrentlevel38") == 0 && PlayerPrefs.GetInt("autoclickerthree") == 0 && System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) >= System.Numerics.BigInteger.Parse("82903557450218791239680000") && System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) < System.Numerics.BigInteger.Parse("331614229800875164958720000"))
		{
		
			// The level 38 band is [82903557450218791239680000, 331614229800875164958720000).
			// Index 36 selects tempCustBtn36 and gift prop and label 36.
			for(int i = 1; i <= 38; i++)
			{
				PlayerPrefs.SetInt("currentlevel" + i,1);
			}
			
			for(int i = 1; i <= 38; i++)
			{
				PlayerPrefs.SetInt("maincurrentlevel" + i,1);
			}
			
			for(int i = 1; i <= 42; i++)
			{
				PlayerPrefs.SetInt("mainonlyonelevel" + i,0);
			}		
			PlayerPrefs.SetInt("mainonlyonelevel38",1);

			if(PlayerPrefs.GetInt("tempCustBtn36") == 0 )	
			{
				commonClaimReward();
				
					// Level 38 scrolls by 6307 units.
					customizeScrollViewSetValuesUP.clipOffset = new Vector2(0f, -6307f);
					customizeScrollViewSetValues.transform.localPosition = new Vector3(0f,6307f, 0f);
				PlayerPrefs.SetInt("tempCustBtn36",1);
			}			
			
			PlayerPrefs.SetInt("gamelevel", 38);
			// Level 39 needs 331614229800875164958720000 after this reset.
			PlayerPrefs.SetString("levelindicate", "0");	
			gameLevelLabel.text = PlayerPrefs.GetInt("gamelevel").ToString();			
			audio.PlayOneShot(smokeweeed);
			
			for (int i = 0; i <claimGiftsProps.Length; i++)
			{
				claimGiftsProps[i].SetActive(false);
			}			
			claimGiftsProps[36].SetActive(true);
			
			earthPropsActivate();
			
			for( int i =0; i < claimgiftLabel.Length; i++)
			{
				claimgiftLabel[i].gameObject.SetActive(false);
			}
			claimgiftLabel[36].gameObject.SetActive(true);
			if(PlayerPrefs.GetInt("L38.earth") == 0)
			{
				Analytics.CustomEvent("L38.earth");
				PlayerPrefs.SetInt("L38.earth",1);
			}
		}	

		else if ( PlayerPrefs.GetInt("maincurrentlevel39") == 0 && PlayerPrefs.GetInt("autoclickerthree") == 0 && System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) >= System.Numerics.BigInteger.Parse("331614229800875164958720000") && System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) < System.Numerics.BigInteger.Parse("1336456919203500659834880000"))
		{

			// The level 39 band is [331614229800875164958720000, 1336456919203500659834880000).
			// Index 37 goes with tempCustBtn37 and gift prop and label 37.
			for(int i = 1; i <= 39; i++)
			{
				PlayerPrefs.SetInt("currentlevel" + i,1);
			}
			
			for(int i = 1; i <= 39; i++)
			{
				PlayerPrefs.SetInt("maincurrentlevel" + i,1);
			}
			
			for(int i = 1; i <= 42; i++)
			{
				PlayerPrefs.SetInt("mainonlyonelevel" + i,0);
			}		
			PlayerPrefs.SetInt("mainonlyonelevel39",1);
			
			if(PlayerPrefs.GetInt("tempCustBtn37") == 0 )	
			{
				commonClaimReward();
				
					// Level 39 scrolls by 6483 units.
					customizeScrollViewSetValuesUP.clipOffset = new Vector2(0f, -6483f);
					customizeScrollViewSetValues.transform.localPosition = new Vector3(0f,6483f, 0f);
				PlayerPrefs.SetInt("tempCustBtn37",1);
			}			
			
			PlayerPrefs.SetInt("gamelevel", 39);
			// After level 39 the counter needs 1336456919203500659834880000 to move on.
			PlayerPrefs.SetString("levelindicate", "0");	
			gameLevelLabel.text = PlayerPrefs.GetInt("gamelevel").ToString();			
			audio.PlayOneShot(smokeweeed);
			
			for (int i = 0; i <claimGiftsProps.Length; i++)
			{
				claimGiftsProps[i].SetActive(false);
			}			
			claimGiftsProps[37].SetActive(true);
			
			earthPropsActivate();
			
			for( int i =0; i < claimgiftLabel.Length; i++)
			{
				claimgiftLabel[i].gameObject.SetActive(false);
			}
			claimgiftLabel[37].gameObject.SetActive(true);
			if(PlayerPrefs.GetInt("L39.earth") == 0)
			{
				Analytics.CustomEvent("L39.earth");
				PlayerPrefs.SetInt("L39.earth",1);
			}
		}	

		else if ( PlayerPrefs.GetInt("maincurrentlevel40") == 0 && PlayerPrefs.GetInt("autoclickerthree") == 0 && System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) >= System.Numerics.BigInteger.Parse("1336456919203500659834880000") && System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) < System.Numerics.BigInteger.Parse("5345827676814002639339520000"))
		{

			// The level 40 band is [1336456919203500659834880000, 5345827676814002639339520000).
			// Index 38 covers tempCustBtn38 and gift prop and label 38.
			for(int i = 1; i <= 40; i++)
			{
				PlayerPrefs.SetInt("currentlevel" + i,1);
			}
			
			for(int i = 1; i <= 40; i++)
			{
				PlayerPrefs.SetInt("maincurrentlevel" + i,1);
			}
			
			for(int i = 1; i <= 42; i++)
			{
				PlayerPrefs.SetInt("mainonlyonelevel" + i,0);
			}		
			PlayerPrefs.SetInt("mainonlyonelevel40",1);

			if(PlayerPrefs.GetInt("tempCustBtn38") == 0 )	
			{
				commonClaimReward();
				
					// Level 40 scrolls by 6546 units. Levels 41 and 42 use the same 6546, so the
					// view stays in one place for the last three levels.
					customizeScrollViewSetValuesUP.clipOffset = new Vector2(0f, -6546f);
					customizeScrollViewSetValues.transform.localPosition = new Vector3(0f,6546f, 0f);
				PlayerPrefs.SetInt("tempCustBtn38",1);
			}			

			PlayerPrefs.SetInt("gamelevel", 40);
			// Level 41 needs 5345827676814002639339520000 after this reset.
			PlayerPrefs.SetString("levelindicate", "0");	
			gameLevelLabel.text = PlayerPrefs.GetInt("gamelevel").ToString();			
			audio.PlayOneShot(smokeweeed);
			
			for (int i = 0; i <claimGiftsProps.Length; i++)
			{
				claimGiftsProps[i].SetActive(false);
			}			
			claimGiftsProps[38].SetActive(true);
			
			earthPropsActivate();
			
			for( int i =0; i < claimgiftLabel.Length; i++)
			{
				claimgiftLabel[i].gameObject.SetActive(false);
			}
			claimgiftLabel[38].gameObject.SetActive(true);
			if(PlayerPrefs.GetInt("L40.earth") == 0)
			{
				Analytics.CustomEvent("L40.earth");
				PlayerPrefs.SetInt("L40.earth",1);
			}
		}	

		else if ( PlayerPrefs.GetInt("maincurrentlevel41") == 0 && PlayerPrefs.GetInt("autoclickerthree") == 0 && System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) >= System.Numerics.BigInteger.Parse("5345827676814002639339520000") && System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) < System.Numerics.BigInteger.Parse("21383310707256010557358080000"))
		{
		
			// The level 41 band is [5345827676814002639339520000, 21383310707256010557358080000).
			// Index 39 picks tempCustBtn39 and gift prop and label 39.
			for(int i = 1; i <= 41; i++)
			{
				PlayerPrefs.SetInt("currentlevel" + i,1);
			}
			
			for(int i = 1; i <= 41; i++)
			{
				PlayerPrefs.SetInt("maincurrentlevel" + i,1);
			}
			
			for(int i = 1; i <= 42; i++)
			{
				PlayerPrefs.SetInt("mainonlyonelevel" + i,0);
			}		
			PlayerPrefs.SetInt("mainonlyonelevel41",1);

			if(PlayerPrefs.GetInt("tempCustBtn39") == 0 )	
			{
				commonClaimReward();
				
					// Level 41 scrolls by 6546 units, the same distance as level 40.
					customizeScrollViewSetValuesUP.clipOffset = new Vector2(0f, -6546f);
					customizeScrollViewSetValues.transform.localPosition = new Vector3(0f,6546f, 0f);
				PlayerPrefs.SetInt("tempCustBtn39",1);
			}			
						
			PlayerPrefs.SetInt("gamelevel", 41);
			// After level 41 the counter needs 21383310707256010557358080000 to reach the last
			// level.
			PlayerPrefs.SetString("levelindicate", "0");	
			gameLevelLabel.text = PlayerPrefs.GetInt("gamelevel").ToString();			
			audio.PlayOneShot(smokeweeed);
			
			for (int i = 0; i <claimGiftsProps.Length; i++)
			{
				claimGiftsProps[i].SetActive(false);
			}			
			claimGiftsProps[39].SetActive(true);
			
			earthPropsActivate();
			
			for( int i =0; i < claimgiftLabel.Length; i++)
			{
				claimgiftLabel[i].gameObject.SetActive(false);
			}
			claimgiftLabel[39].gameObject.SetActive(true);
			if(PlayerPrefs.GetInt("L41.earth") == 0)
			{
				Analytics.CustomEvent("L41.earth");
				PlayerPrefs.SetInt("L41.earth",1);
			}
		}	

		else if ( PlayerPrefs.GetInt("maincurrentlevel42") == 0 && PlayerPrefs.GetInt("autoclickerthree") == 0 && System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) >= System.Numerics.BigInteger.Parse("21383310707256010557358080000"))
		{
		
			// Level 42 is the last branch and has no upper bound, so any counter at or above
			// 21383310707256010557358080000 lands here while maincurrentlevel42 is 0. Its loops
			// cover all 42 keys, the same range as the mainonlyonelevel clear.
			for(int i = 1; i <= 42; i++)
			{
				PlayerPrefs.SetInt("currentlevel" + i,1);
			}
			
			for(int i = 1; i <= 42; i++)
			{
				PlayerPrefs.SetInt("maincurrentlevel" + i,1);
			}

			for(int i = 1; i <= 42; i++)
			{
				PlayerPrefs.SetInt("mainonlyonelevel" + i,0);
			}		
			// Only mainonlyonelevel42 ends at 1, the top of the 42 flags.
			PlayerPrefs.SetInt("mainonlyonelevel42",1);
		
			// tempCustBtn40 is the last reward flag, matching index 40 under the level-minus-2
			// rule.
			if(PlayerPrefs.GetInt("tempCustBtn40") == 0 )	
			{
				commonClaimReward();
				
					// Level 42 also scrolls by 6546 units.
					customizeScrollViewSetValuesUP.clipOffset = new Vector2(0f, -6546f);
					customizeScrollViewSetValues.transform.localPosition = new Vector3(0f,6546f, 0f);
				PlayerPrefs.SetInt("tempCustBtn40",1);
			}			
			
			// After this write, every maincurrentlevel key from 1 to 42 is 1. Each branch requires
			// its own flag to be 0, so no branch in the chain can run again.
			PlayerPrefs.SetInt("gamelevel", 42);
			// The counter still resets to "0" here, even though no higher band exists to reach.
			PlayerPrefs.SetString("levelindicate", "0");	
			gameLevelLabel.text = PlayerPrefs.GetInt("gamelevel").ToString();			
			audio.PlayOneShot(smokeweeed);
			
			for (int i = 0; i <claimGiftsProps.Length; i++)
			{
				claimGiftsProps[i].SetActive(false);
			}			
			// claimGiftsProps[40] is the highest index the chain uses, which is why 41 props are
			// needed.
			claimGiftsProps[40].SetActive(true);
			
			earthPropsActivate();
			
			for( int i =0; i < claimgiftLabel.Length; i++)
			{
				claimgiftLabel[i].gameObject.SetActive(false);
			}
			// claimgiftLabel[40] is likewise the highest label index used.
			claimgiftLabel[40].gameObject.SetActive(true);
			// L42.earth is the final once-only analytics event in the chain.
			if(PlayerPrefs.GetInt("L42.earth") == 0)
			{
				Analytics.CustomEvent("L42.earth");
				PlayerPrefs.SetInt("L42.earth",1);
			}
		}		
	} 
}
