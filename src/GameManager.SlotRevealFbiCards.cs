/*
 * Drives menu visibility from saved PlayerPrefs progress. Three reveal routines read per-level
 * scores stored as strings and, for fixed groups of slots, switch each slot between its normal
 * object and its question-mark placeholder; each hides its section label only when the last group
 * qualifies. Three animation routines show one of three parallel character object arrays and hide
 * the other two. Five card handlers share one body: once FBIwaitPopUpClick has closed the wait
 * popup, a card swaps fbiScene1 for fbiScene2, rolls a number from 1 to 5 for CommonFbiClicks,
 * then resets a saved flag and two in-memory flags. CommonfbiWildcards lays out the pay and buy
 * buttons from the saved wildcard count.
 */
using UnityEngine;
using UnityEngine.UI;
using System;

public partial class GameManager : MonoBehaviour
{
	/// <summary>
	/// Reveals territory slots in blocks of three. A block is unlocked only when all three of its
	/// saved levels are at least 3, and each slot index matches its level key number. Each
	/// territoriesLevelN key must hold an integer string, or int.Parse throws and the remaining
	/// blocks are left as they were.
	/// </summary>
	public void commonTerritories ()
	{
		// Only when the saved flag is exactly 1 are any slots touched. A value of 0 or any other
		// value runs the else branch, which hides the label and leaves every slot object in
		// whatever state it already had.
		if (PlayerPrefs.GetInt ("viewforthenewuser") == 1) {
			// The label is switched on here and can only be switched off again by the final block
			// further down. Blocks 0 to 7 never affect it.
			TerritoryCustmLabel.gameObject.SetActive (true);
			// The && chain stops at the first failing level. For example, with levels 0, 1 and 2
			// saved as "5", "2" and "9", the check stops at level 1, so level 2 is never parsed
			// and the block falls to the else branch.
			if (int.Parse (PlayerPrefs.GetString ("territoriesLevel0")) >= 3 && int.Parse (PlayerPrefs.GetString ("territoriesLevel1")) >= 3 && int.Parse (PlayerPrefs.GetString ("territoriesLevel2")) >= 3) {
				// A passing block shows the normal objects and hides the matching question
				// objects, so exactly one of each pair is active afterwards.
				TeritoryNormalObject [0].SetActive (true);
				TeritoryNormalObject [1].SetActive (true);
				TeritoryNormalObject [2].SetActive (true);
				TeritoryQuestionObject [0].SetActive (false);
				TeritoryQuestionObject [1].SetActive (false);
				TeritoryQuestionObject [2].SetActive (false);
			} else {
				// A failing block does the reverse: it shows question placeholders. Every call
				// therefore rewrites all six objects of the block, including ones an earlier call
				// had unlocked.
				TeritoryNormalObject [0].SetActive (false);
				TeritoryNormalObject [1].SetActive (false);
				TeritoryNormalObject [2].SetActive (false);
				TeritoryQuestionObject [0].SetActive (true);
				TeritoryQuestionObject [1].SetActive (true);
				TeritoryQuestionObject [2].SetActive (true);
			}
			if (int.Parse (PlayerPrefs.GetString ("territoriesLevel3")) >= 3 && int.Parse (PlayerPrefs.GetString ("territoriesLevel4")) >= 3 && int.Parse (PlayerPrefs.GetString ("territoriesLevel5")) >= 3) {
				TeritoryNormalObject [3].SetActive (true);
				TeritoryNormalObject [4].SetActive (true);
				TeritoryNormalObject [5].SetActive (true);
				TeritoryQuestionObject [3].SetActive (false);
				TeritoryQuestionObject [4].SetActive (false);
				TeritoryQuestionObject [5].SetActive (false);
			} else {
				TeritoryNormalObject [3].SetActive (false);
				TeritoryNormalObject [4].SetActive (false);
				TeritoryNormalObject [5].SetActive (false);
				TeritoryQuestionObject [3].SetActive (true);
				TeritoryQuestionObject [4].SetActive (true);
				TeritoryQuestionObject [5].SetActive (true);
			}
			if (int.Parse (PlayerPrefs.GetString ("territoriesLevel6")) >= 3 && int.Parse (PlayerPrefs.GetString ("territoriesLevel7")) >= 3 && int.Parse (PlayerPrefs.GetString ("territoriesLevel8")) >= 3) {
				TeritoryNormalObject [6].SetActive (true);
				TeritoryNormalObject [7].SetActive (true);
				TeritoryNormalObject [8].SetActive (true);
				TeritoryQuestionObject [6].SetActive (false);
				TeritoryQuestionObject [7].SetActive (false);
				TeritoryQuestionObject [8].SetActive (false);
			} else {
				TeritoryNormalObject [6].SetActive (false);
				TeritoryNormalObject [7].SetActive (false);
				TeritoryNormalObject [8].SetActive (false);
				TeritoryQuestionObject [6].SetActive (true);
				TeritoryQuestionObject [7].SetActive (true);
				TeritoryQuestionObject [8].SetActive (true);
			}
			if (int.Parse (PlayerPrefs.GetString ("territoriesLevel9")) >= 3 && int.Parse (PlayerPrefs.GetString ("territoriesLevel10")) >= 3 && int.Parse (PlayerPrefs.GetString ("territoriesLevel11")) >= 3) {
				TeritoryNormalObject [9].SetActive (true);
				TeritoryNormalObject [10].SetActive (true);
				TeritoryNormalObject [11].SetActive (true);
				TeritoryQuestionObject [9].SetActive (false);
				TeritoryQuestionObject [10].SetActive (false);
				TeritoryQuestionObject [11].SetActive (false);
			} else {
				TeritoryNormalObject [9].SetActive (false);
				TeritoryNormalObject [10].SetActive (false);
				TeritoryNormalObject [11].SetActive (false);
				TeritoryQuestionObject [9].SetActive (true);
				TeritoryQuestionObject [10].SetActive (true);
				TeritoryQuestionObject [11].SetActive (true);
			}
			if (int.Parse (PlayerPrefs.GetString ("territoriesLevel12")) >= 3 && int.Parse (PlayerPrefs.GetString ("territoriesLevel13")) >= 3 && int.Parse (PlayerPrefs.GetString ("territoriesLevel14")) >= 3) {
				TeritoryNormalObject [12].SetActive (true);
				TeritoryNormalObject [13].SetActive (true);
				TeritoryNormalObject [14].SetActive (true);
				TeritoryQuestionObject [12].SetActive (false);
				TeritoryQuestionObject [13].SetActive (false);
				TeritoryQuestionObject [14].SetActive (false);
			} else {
				TeritoryNormalObject [12].SetActive (false);
				TeritoryNormalObject [13].SetActive (false);
				TeritoryNormalObject [14].SetActive (false);
				TeritoryQuestionObject [12].SetActive (true);
				TeritoryQuestionObject [13].SetActive (true);
				TeritoryQuestionObject [14].SetActive (true);
			}
			if (int.Parse (PlayerPrefs.GetString ("territoriesLevel15")) >= 3 && int.Parse (PlayerPrefs.GetString ("territoriesLevel16")) >= 3 && int.Parse (PlayerPrefs.GetString ("territoriesLevel17")) >= 3) {
				TeritoryNormalObject [15].SetActive (true);
				TeritoryNormalObject [16].SetActive (true);
				TeritoryNormalObject [17].SetActive (true);
				TeritoryQuestionObject [15].SetActive (false);
				TeritoryQuestionObject [16].SetActive (false);
				TeritoryQuestionObject [17].SetActive (false);
			} else {
				TeritoryNormalObject [15].SetActive (false);
				TeritoryNormalObject [16].SetActive (false);
				TeritoryNormalObject [17].SetActive (false);
				TeritoryQuestionObject [15].SetActive (true);
				TeritoryQuestionObject [16].SetActive (true);
				TeritoryQuestionObject [17].SetActive (true);
			}
			if (int.Parse (PlayerPrefs.GetString ("territoriesLevel18")) >= 3 && int.Parse (PlayerPrefs.GetString ("territoriesLevel19")) >= 3 && int.Parse (PlayerPrefs.GetString ("territoriesLevel20")) >= 3) {
				TeritoryNormalObject [18].SetActive (true);
				TeritoryNormalObject [19].SetActive (true);
				TeritoryNormalObject [20].SetActive (true);
				TeritoryQuestionObject [18].SetActive (false);
				TeritoryQuestionObject [19].SetActive (false);
				TeritoryQuestionObject [20].SetActive (false);
			} else {
				TeritoryNormalObject [18].SetActive (false);
				TeritoryNormalObject [19].SetActive (false);
				TeritoryNormalObject [20].SetActive (false);
				TeritoryQuestionObject [18].SetActive (true);
				TeritoryQuestionObject [19].SetActive (true);
				TeritoryQuestionObject [20].SetActive (true);
			}
			if (int.Parse (PlayerPrefs.GetString ("territoriesLevel21")) >= 3 && int.Parse (PlayerPrefs.GetString ("territoriesLevel22")) >= 3 && int.Parse (PlayerPrefs.GetString ("territoriesLevel23")) >= 3) {
				TeritoryNormalObject [21].SetActive (true);
				TeritoryNormalObject [22].SetActive (true);
				TeritoryNormalObject [23].SetActive (true);
				TeritoryQuestionObject [21].SetActive (false);
				TeritoryQuestionObject [22].SetActive (false);
				TeritoryQuestionObject [23].SetActive (false);
			} else {
				TeritoryNormalObject [21].SetActive (false);
				TeritoryNormalObject [22].SetActive (false);
				TeritoryNormalObject [23].SetActive (false);
				TeritoryQuestionObject [21].SetActive (true);
				TeritoryQuestionObject [22].SetActive (true);
				TeritoryQuestionObject [23].SetActive (true);
			}
			// The final block tests levels 24, 25 and 26 but only has slots 24 and 25, so level 26
			// counts toward unlocking without owning an object.
			if (int.Parse (PlayerPrefs.GetString ("territoriesLevel24")) >= 3 && int.Parse (PlayerPrefs.GetString ("territoriesLevel25")) >= 3 && int.Parse (PlayerPrefs.GetString ("territoriesLevel26")) >= 3) {
				TeritoryNormalObject [24].SetActive (true);
				TeritoryNormalObject [25].SetActive (true);
				// The label is hidden only when this last block passes. If blocks 0 to 7 fail but
				// this one passes, the label is still hidden.
				TerritoryCustmLabel.gameObject.SetActive (false);
				TeritoryQuestionObject [24].SetActive (false);
				TeritoryQuestionObject [25].SetActive (false);
			} else {
				TeritoryNormalObject [24].SetActive (false);
				TeritoryNormalObject [25].SetActive (false);
				TeritoryQuestionObject [24].SetActive (true);
				TeritoryQuestionObject [25].SetActive (true);
			}
		} else {
			// Outside the new-user view, only the label is hidden. TeritoryNormalObject and
			// TeritoryQuestionObject are not touched.
			TerritoryCustmLabel.gameObject.SetActive (false);
		}
	}

	/// <summary>
	/// Reveals reputation slots in blocks of three. Unlike territories, each block reads a single
	/// key: the level numbered two above the block's first slot. For example, slots 3 to 5 depend
	/// only on reputationLevel5.
	/// </summary>
	public void commonReputation ()
	{
		// Same gate as the territory view: only a saved value of exactly 1 updates the slots.
		if (PlayerPrefs.GetInt ("viewforthenewuser") == 1) {
			ReputationCustmLabel.gameObject.SetActive (true);
			// Only reputationLevel2 decides slots 0, 1 and 2. Levels 0 and 1 are never read here,
			// so their values have no effect on this screen.
			if (int.Parse (PlayerPrefs.GetString ("reputationLevel2")) >= 3) {
				ReputationNormalObject [0].SetActive (true);
				ReputationNormalObject [1].SetActive (true);
				ReputationNormalObject [2].SetActive (true);
				ReputationQuestionObject [0].SetActive (false);
				ReputationQuestionObject [1].SetActive (false);
				ReputationQuestionObject [2].SetActive (false);
			} else {
				ReputationNormalObject [0].SetActive (false);
				ReputationNormalObject [1].SetActive (false);
				ReputationNormalObject [2].SetActive (false);
				ReputationQuestionObject [0].SetActive (true);
				ReputationQuestionObject [1].SetActive (true);
				ReputationQuestionObject [2].SetActive (true);
			}
			// Keys step by three (5, 8, 11, and so on), matching the last slot index of each
			// block. A non-integer string stops the method with a FormatException at that block.
			if (int.Parse (PlayerPrefs.GetString ("reputationLevel5")) >= 3) {
				ReputationNormalObject [3].SetActive (true);
				ReputationNormalObject [4].SetActive (true);
				ReputationNormalObject [5].SetActive (true);
				ReputationQuestionObject [3].SetActive (false);
				ReputationQuestionObject [4].SetActive (false);
				ReputationQuestionObject [5].SetActive (false);
			} else {
				ReputationNormalObject [3].SetActive (false);
				ReputationNormalObject [4].SetActive (false);
				ReputationNormalObject [5].SetActive (false);
				ReputationQuestionObject [3].SetActive (true);
				ReputationQuestionObject [4].SetActive (true);
				ReputationQuestionObject [5].SetActive (true);
			}
			if (int.Parse (PlayerPrefs.GetString ("reputationLevel8")) >= 3) {
				ReputationNormalObject [6].SetActive (true);
				ReputationNormalObject [7].SetActive (true);
				ReputationNormalObject [8].SetActive (true);
				ReputationQuestionObject [6].SetActive (false);
				ReputationQuestionObject [7].SetActive (false);
				ReputationQuestionObject [8].SetActive (false);
			} else {
				ReputationNormalObject [6].SetActive (false);
				ReputationNormalObject [7].SetActive (false);
				ReputationNormalObject [8].SetActive (false);
				ReputationQuestionObject [6].SetActive (true);
				ReputationQuestionObject [7].SetActive (true);
				ReputationQuestionObject [8].SetActive (true);
			}
			if (int.Parse (PlayerPrefs.GetString ("reputationLevel11")) >= 3) {
				ReputationNormalObject [9].SetActive (true);
				ReputationNormalObject [10].SetActive (true);
				ReputationNormalObject [11].SetActive (true);
				ReputationQuestionObject [9].SetActive (false);
				ReputationQuestionObject [10].SetActive (false);
				ReputationQuestionObject [11].SetActive (false);
			} else {
				ReputationNormalObject [9].SetActive (false);
				ReputationNormalObject [10].SetActive (false);
				ReputationNormalObject [11].SetActive (false);
				ReputationQuestionObject [9].SetActive (true);
				ReputationQuestionObject [10].SetActive (true);
				ReputationQuestionObject [11].SetActive (true);
			}
			if (int.Parse (PlayerPrefs.GetString ("reputationLevel14")) >= 3) {
				ReputationNormalObject [12].SetActive (true);
				ReputationNormalObject [13].SetActive (true);
				ReputationNormalObject [14].SetActive (true);
				ReputationQuestionObject [12].SetActive (false);
				ReputationQuestionObject [13].SetActive (false);
				ReputationQuestionObject [14].SetActive (false);
			} else {
				ReputationNormalObject [12].SetActive (false);
				ReputationNormalObject [13].SetActive (false);
				ReputationNormalObject [14].SetActive (false);
				ReputationQuestionObject [12].SetActive (true);
				ReputationQuestionObject [13].SetActive (true);
				ReputationQuestionObject [14].SetActive (true);
			}
			if (int.Parse (PlayerPrefs.GetString ("reputationLevel17")) >= 3) {
				ReputationNormalObject [15].SetActive (true);
				ReputationNormalObject [16].SetActive (true);
				ReputationNormalObject [17].SetActive (true);
				ReputationQuestionObject [15].SetActive (false);
				ReputationQuestionObject [16].SetActive (false);
				ReputationQuestionObject [17].SetActive (false);
			} else {
				ReputationNormalObject [15].SetActive (false);
				ReputationNormalObject [16].SetActive (false);
				ReputationNormalObject [17].SetActive (false);
				ReputationQuestionObject [15].SetActive (true);
				ReputationQuestionObject [16].SetActive (true);
				ReputationQuestionObject [17].SetActive (true);
			}
			if (int.Parse (PlayerPrefs.GetString ("reputationLevel20")) >= 3) {
				ReputationNormalObject [18].SetActive (true);
				ReputationNormalObject [19].SetActive (true);
				ReputationNormalObject [20].SetActive (true);
				ReputationQuestionObject [18].SetActive (false);
				ReputationQuestionObject [19].SetActive (false);
				ReputationQuestionObject [20].SetActive (false);
			} else {
				ReputationNormalObject [18].SetActive (false);
				ReputationNormalObject [19].SetActive (false);
				ReputationNormalObject [20].SetActive (false);
				ReputationQuestionObject [18].SetActive (true);
				ReputationQuestionObject [19].SetActive (true);
				ReputationQuestionObject [20].SetActive (true);
			}
			if (int.Parse (PlayerPrefs.GetString ("reputationLevel23")) >= 3) {
				ReputationNormalObject [21].SetActive (true);
				ReputationNormalObject [22].SetActive (true);
				ReputationNormalObject [23].SetActive (true);
				ReputationQuestionObject [21].SetActive (false);
				ReputationQuestionObject [22].SetActive (false);
				ReputationQuestionObject [23].SetActive (false);
			} else {
				ReputationNormalObject [21].SetActive (false);
				ReputationNormalObject [22].SetActive (false);
				ReputationNormalObject [23].SetActive (false);
				ReputationQuestionObject [21].SetActive (true);
				ReputationQuestionObject [22].SetActive (true);
				ReputationQuestionObject [23].SetActive (true);
			}
			// The last block covers only slots 24 and 25 but still keys on reputationLevel26,
			// following the same plus-two pattern.
			if (int.Parse (PlayerPrefs.GetString ("reputationLevel26")) >= 3) {
				ReputationNormalObject [24].SetActive (true);
				ReputationNormalObject [25].SetActive (true);
				ReputationQuestionObject [24].SetActive (false);
				ReputationQuestionObject [25].SetActive (false);
				// As with territories, only the final block can hide the label. This happens
				// regardless of how the earlier eight blocks resolved.
				ReputationCustmLabel.gameObject.SetActive (false);
			} else {
				ReputationNormalObject [24].SetActive (false);
				ReputationNormalObject [25].SetActive (false);
				ReputationQuestionObject [24].SetActive (true);
				ReputationQuestionObject [25].SetActive (true);
			}
		} else {
			// When not in the new-user view, the slot arrays keep their previous active states and
			// only the label is hidden.
			ReputationCustmLabel.gameObject.SetActive (false);
		}
	}

	/// <summary>
	/// Reveals operation slots in blocks of four. Each slot is unlocked only when all four
	/// consecutive operationsLevel keys for its block are at least 3, and slot index equals key
	/// number.
	/// </summary>
	public void commonOperations ()
	{
		if (PlayerPrefs.GetInt ("viewforthenewuser") == 1) {
			OperationsCustmLabel.gameObject.SetActive (true);
			// This chain short-circuits left to right. For example, if operationsLevel0 is "1",
			// levels 1 to 3 are never parsed and slots 0 to 3 show their question objects.
			if (int.Parse (PlayerPrefs.GetString ("operationsLevel0")) >= 3 && int.Parse (PlayerPrefs.GetString ("operationsLevel1")) >= 3 && int.Parse (PlayerPrefs.GetString ("operationsLevel2")) >= 3 && int.Parse (PlayerPrefs.GetString ("operationsLevel3")) >= 3) {
				OperationsNormalObject [0].SetActive (true);
				OperationsNormalObject [1].SetActive (true);
				OperationsNormalObject [2].SetActive (true);
				OperationsNormalObject [3].SetActive (true);
				OperationsQuestionObject [0].SetActive (false);
				OperationsQuestionObject [1].SetActive (false);
				OperationsQuestionObject [2].SetActive (false);
				OperationsQuestionObject [3].SetActive (false);
			} else {
				OperationsNormalObject [0].SetActive (false);
				OperationsNormalObject [1].SetActive (false);
				OperationsNormalObject [2].SetActive (false);
				OperationsNormalObject [3].SetActive (false);
				OperationsQuestionObject [0].SetActive (true);
				OperationsQuestionObject [1].SetActive (true);
				OperationsQuestionObject [2].SetActive (true);
				OperationsQuestionObject [3].SetActive (true);
			}
			// Each block writes eight objects: four normal and four question objects with the same
			// indices. OperationsQuestionObject therefore needs at least 24 entries for the blocks
			// shown here.
			if (int.Parse (PlayerPrefs.GetString ("operationsLevel4")) >= 3 && int.Parse (PlayerPrefs.GetString ("operationsLevel5")) >= 3 && int.Parse (PlayerPrefs.GetString ("operationsLevel6")) >= 3 && int.Parse (PlayerPrefs.GetString ("operationsLevel7")) >= 3) {
				OperationsNormalObject [4].SetActive (true);
				OperationsNormalObject [5].SetActive (true);
				OperationsNormalObject [6].SetActive (true);
				OperationsNormalObject [7].SetActive (true);
				OperationsQuestionObject [4].SetActive (false);
				OperationsQuestionObject [5].SetActive (false);
				OperationsQuestionObject [6].SetActive (false);
				OperationsQuestionObject [7].SetActive (false);
			} else {
				OperationsNormalObject [4].SetActive (false);
				OperationsNormalObject [5].SetActive (false);
				OperationsNormalObject [6].SetActive (false);
				OperationsNormalObject [7].SetActive (false);
				OperationsQuestionObject [4].SetActive (true);
				OperationsQuestionObject [5].SetActive (true);
				OperationsQuestionObject [6].SetActive (true);
				OperationsQuestionObject [7].SetActive (true);
			}
			if (int.Parse (PlayerPrefs.GetString ("operationsLevel8")) >= 3 && int.Parse (PlayerPrefs.GetString ("operationsLevel9")) >= 3 && int.Parse (PlayerPrefs.GetString ("operationsLevel10")) >= 3 && int.Parse (PlayerPrefs.GetString ("operationsLevel11")) >= 3) {
				OperationsNormalObject [8].SetActive (true);
				OperationsNormalObject [9].SetActive (true);
				OperationsNormalObject [10].SetActive (true);
				OperationsNormalObject [11].SetActive (true);
				OperationsQuestionObject [8].SetActive (false);
				OperationsQuestionObject [9].SetActive (false);
				OperationsQuestionObject [10].SetActive (false);
				OperationsQuestionObject [11].SetActive (false);
			} else {
				OperationsNormalObject [8].SetActive (false);
				OperationsNormalObject [9].SetActive (false);
				OperationsNormalObject [10].SetActive (false);
				OperationsNormalObject [11].SetActive (false);
				OperationsQuestionObject [8].SetActive (true);
				OperationsQuestionObject [9].SetActive (true);
				OperationsQuestionObject [10].SetActive (true);
				OperationsQuestionObject [11].SetActive (true);
			}
			if (int.Parse (PlayerPrefs.GetString ("operationsLevel12")) >= 3 && int.Parse (PlayerPrefs.GetString ("operationsLevel13")) >= 3 && int.Parse (PlayerPrefs.GetString ("operationsLevel14")) >= 3 && int.Parse (PlayerPrefs.GetString ("operationsLevel15")) >= 3) {
				OperationsNormalObject [12].SetActive (true);
				OperationsNormalObject [13].SetActive (true);
				OperationsNormalObject [14].SetActive (true);
				OperationsNormalObject [15].SetActive (true);
				OperationsQuestionObject [12].SetActive (false);
				OperationsQuestionObject [13].SetActive (false);
				OperationsQuestionObject [14].SetActive (false);
				OperationsQuestionObject [15].SetActive (false);
			} else {
				OperationsNormalObject [12].SetActive (false);
				OperationsNormalObject [13].SetActive (false);
				OperationsNormalObject [14].SetActive (false);
				OperationsNormalObject [15].SetActive (false);
				OperationsQuestionObject [12].SetActive (true);
				OperationsQuestionObject [13].SetActive (true);
				OperationsQuestionObject [14].SetActive (true);
				OperationsQuestionObject [15].SetActive (true);
			}
			if (int.Parse (PlayerPrefs.GetString ("operationsLevel16")) >= 3 && int.Parse (PlayerPrefs.GetString ("operationsLevel17")) >= 3 && int.Parse (PlayerPrefs.GetString ("operationsLevel18")) >= 3 && int.Parse (PlayerPrefs.GetString ("operationsLevel19")) >= 3) {
				OperationsNormalObject [16].SetActive (true);
				OperationsNormalObject [17].SetActive (true);
				OperationsNormalObject [18].SetActive (true);
				OperationsNormalObject [19].SetActive (true);
				OperationsQuestionObject [16].SetActive (false);
				OperationsQuestionObject [17].SetActive (false);
				OperationsQuestionObject [18].SetActive (false);
				OperationsQuestionObject [19].SetActive (false);
			} else {
				OperationsNormalObject [16].SetActive (false);
				OperationsNormalObject [17].SetActive (false);
				OperationsNormalObject [18].SetActive (false);
				OperationsNormalObject [19].SetActive (false);
				OperationsQuestionObject [16].SetActive (true);
				OperationsQuestionObject [17].SetActive (true);
				OperationsQuestionObject [18].SetActive (true);
				OperationsQuestionObject [19].SetActive (true);
			}
			if (int.Parse (PlayerPrefs.GetString ("operationsLevel20")) >= 3 && int.Parse (PlayerPrefs.GetString ("operationsLevel21")) >= 3 && int.Parse (PlayerPrefs.GetString ("operationsLevel22")) >= 3 && int.Parse (PlayerPrefs.GetString ("operationsLevel23")) >= 3) {
				OperationsNormalObject [20].SetActive (true);
				OperationsNormalObject [21].SetActive (true);
				OperationsNormalObject [22].SetActive (true);
				OperationsNormalObject [23].SetActive (true);
				OperationsQuestionObject [20].SetActive (false);
				OperationsQuestionObject [21].SetActive (false);
				OperationsQuestionObject [22].SetActive (false);
				OperationsQuestionObject [23].SetActive (false);
			} else {
				OperationsNormalObject [20].SetActive (false);
				OperationsNormalObject [21].SetActive (false);
				OperationsNormalObject [22].SetActive (false);
				OperationsNormalObject [23].SetActive (false);
				OperationsQuestionObject [20].SetActive (true);
				OperationsQuestionObject [21].SetActive (true);
				OperationsQuestionObject [22].SetActive (true);
				OperationsQuestionObject [23].SetActive (true);
			}
			// The final block needs levels 24 to 27 but drives only OperationsNormalObject 24. It
			// never touches a question object, so whatever placeholder state slot 24 had is left
			// unchanged.
			if (int.Parse (PlayerPrefs.GetString ("operationsLevel24")) >= 3 && int.Parse (PlayerPrefs.GetString ("operationsLevel25")) >= 3 && int.Parse (PlayerPrefs.GetString ("operationsLevel26")) >= 3 && int.Parse (PlayerPrefs.GetString ("operationsLevel27")) >= 3) {
				OperationsNormalObject [24].SetActive (true);
				// The label is hidden only when this last four-level block passes, independent of
				// earlier blocks.
				OperationsCustmLabel.gameObject.SetActive (false);
			} else {
				// On failure only the normal object is hidden, so OperationsQuestionObject 24 is
				// never switched on by this method.
				OperationsNormalObject [24].SetActive (false);
			}
		} else {
			// Without the new-user flag, no slot objects are changed; only the label is turned
			// off.
			OperationsCustmLabel.gameObject.SetActive (false);
		}
	}

	/// <summary>
	/// Shows the first character animation set and hides the other two. Calling any one of the
	/// three Anim methods leaves exactly one set active.
	/// </summary>
	public void AnimZeroActivateSprite ()
	{
		// The loop length comes from charcter1XAnim alone, so charcter2XAnim and charcter3XAnim
		// must be at least as long, or indexing throws IndexOutOfRangeException. Extra entries in
		// those two arrays are never touched.
		for (int i = 0; i < charcter1XAnim.Length; i++) {
			charcter1XAnim [i].SetActive (true);
			charcter2XAnim [i].SetActive (false);
			charcter3XAnim [i].SetActive (false);
		}
	}

	/// <summary>
	/// Shows the second set and hides the first and third. It uses the same charcter1XAnim-based
	/// loop bound as the other two methods.
	/// </summary>
	public void AnimOneActivateSprite ()
	{
		for (int i = 0; i < charcter1XAnim.Length; i++) {
			charcter1XAnim [i].SetActive (false);
			charcter2XAnim [i].SetActive (true);
			charcter3XAnim [i].SetActive (false);
		}
	}

	/// <summary>
	/// Shows the third set and hides the first two. The array length precondition is the same as in
	/// AnimZeroActivateSprite.
	/// </summary>
	public void AnimTwoActivateSprite ()
	{
		for (int i = 0; i < charcter1XAnim.Length; i++) {
			charcter1XAnim [i].SetActive (false);
			charcter2XAnim [i].SetActive (false);
			charcter3XAnim [i].SetActive (true);
		}
	}

	/// <summary>
	/// Closing the wait popup is what unblocks the five card handlers below, because each one does
	/// nothing while FBIwaitPopUp is active.
	/// </summary>
	public void FBIwaitPopUpClick ()
	{
		FBIwaitPopUp.SetActive (false);
	}

	/// <summary>
	/// Each of the five card handlers has an identical body, so which card is pressed has no
	/// bearing on the outcome. Any change to the effect must be made in all five.
	/// </summary>
	public void fbicard1click ()
	{
		// Clicks are ignored while the wait popup is showing. The handler checks only activeSelf,
		// so the popup's own flag decides, not its parents' state.
		if (FBIwaitPopUp.activeSelf == false) {
			// Scene 1 is hidden before the roll, so the switch to scene 2 happens even though
			// CommonFbiClicks runs afterwards in the same call.
			fbiScene1.SetActive (false);
			fbiScene2.SetActive (true);
			// With int arguments, UnityEngine.Random.Range excludes the upper bound. Range(1, 6)
			// therefore yields 1, 2, 3, 4 or 5, each equally likely, and never 0 or 6.
			int rndfbipower = UnityEngine.Random.Range (1, 6);
			// The rolled value is the only input passed on. The saved flag and the two bools are
			// reset only after this call returns, so anything read inside it happens before the
			// reset.
			CommonFbiClicks (rndfbipower);
			// Writes trackfbi as 0 to PlayerPrefs. This is held in memory until PlayerPrefs saves
			// to disk, which this method does not trigger.
			PlayerPrefs.SetInt ("trackfbi", 0);
			// Both in-memory flags are cleared on every accepted click, whatever number was
			// rolled.
			fbiearthDoublebool = false;
			fbiearthReducedbool = false;
		}
	}

	/// <summary>
	/// Same behaviour as fbicard1click: it is gated on the wait popup, rolls 1 to 5, and resets the
	/// same flags in the same order.
	/// </summary>
	public void fbicard2click ()
	{
		if (FBIwaitPopUp.activeSelf == false) {
			fbiScene1.SetActive (false);
			fbiScene2.SetActive (true);
			int rndfbipower = UnityEngine.Random.Range (1, 6);
			CommonFbiClicks (rndfbipower);
			PlayerPrefs.SetInt ("trackfbi", 0);
			fbiearthDoublebool = false;
			fbiearthReducedbool = false;
		}
	}

	/// <summary>
	/// Same as the other card handlers; the card number is not passed to CommonFbiClicks.
	/// </summary>
	public void fbicard3click ()
	{
		if (FBIwaitPopUp.activeSelf == false) {
			fbiScene1.SetActive (false);
			fbiScene2.SetActive (true);
			int rndfbipower = UnityEngine.Random.Range (1, 6);
			CommonFbiClicks (rndfbipower);
			PlayerPrefs.SetInt ("trackfbi", 0);
			fbiearthDoublebool = false;
			fbiearthReducedbool = false;
		}
	}

	/// <summary>
	/// Same as the other card handlers; it shares their roll range and reset order.
	/// </summary>
	public void fbicard4click ()
	{
		if (FBIwaitPopUp.activeSelf == false) {
			fbiScene1.SetActive (false);
			fbiScene2.SetActive (true);
			int rndfbipower = UnityEngine.Random.Range (1, 6);
			CommonFbiClicks (rndfbipower);
			PlayerPrefs.SetInt ("trackfbi", 0);
			fbiearthDoublebool = false;
			fbiearthReducedbool = false;
		}
	}

	/// <summary>
	/// Same as the other card handlers. It is the last of five entry points with one shared body.
	/// </summary>
	public void fbicard5click ()
	{
		if (FBIwaitPopUp.activeSelf == false) {
			fbiScene1.SetActive (false);
			fbiScene2.SetActive (true);
			int rndfbipower = UnityEngine.Random.Range (1, 6);
			CommonFbiClicks (rndfbipower);
			PlayerPrefs.SetInt ("trackfbi", 0);
			fbiearthDoublebool = false;
			fbiearthReducedbool = false;
		}
	}

	/// <summary>
	/// Lays out the wildcard buttons from the saved count. The buy button is always active, and
	/// only its vertical position and the pay button's visibility vary.
	/// </summary>
	public void CommonfbiWildcards ()
	{
		// PlayerPrefs.GetInt returns 0 for a missing key, so a player who has never saved a
		// wildcard count gets the buy-only layout.
		if (PlayerPrefs.GetInt ("wildcards") > 0) {
			fbiWildcardsPAY.SetActive (true);
			fbiWildcardsBUY.SetActive (true);
			// With the pay button showing, buy sits at local y -48. For example, a balance of 2
			// gives both buttons, with buy offset below the y 0 position it uses when alone.
			fbiWildcardsBUY.transform.localPosition = new Vector3 (200f, -48f, 0f);
		} else {
			fbiWildcardsPAY.SetActive (false);
			fbiWildcardsBUY.SetActive (true);
			// With zero or a negative balance, pay is hidden and buy moves back to y 0. The x
			// value stays at 200 in both layouts.
			fbiWildcardsBUY.transform.localPosition = new Vector3 (200f, 0f, 0f);
		}
	}
}
