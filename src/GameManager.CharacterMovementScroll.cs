/*
 * Closes the character-movement panel and brings the main scroll view back with one character
 * highlighted. Which character that is depends on which of the 29 entries in charactermovementEach
 * is active. charactermovementClose clears the shared charmoveBool flags and sets the flag for
 * that index. It then shows that index's smoke object, hides its child object and shifts the
 * scroll view, before starting charmovefunction. After half a second the coroutine re-enables the
 * grid and, for every flagged index, swaps the smoke back for the child object. knowWhatIsCentered
 * separately turns a centered background object into exactly one true flag among floor1 to floor7.
 */
using UnityEngine;
using System.Collections;
public partial class GameManager : MonoBehaviour {

	//button to close character movement panel
	public void charactermovementClose(){
		// The 29 checks below are separate ifs, not an else-if chain, so they all run in index
		// order. If more than one entry is active, every match starts its own coroutine, and each
		// reset loop clears the flags and smoke set by earlier matches. The highest active index
		// then decides the final flag and scroll position. If no entry is active, only the closing
		// steps at the end run and the scroll view is left where it was.
		if (charactermovementEach [0].activeSelf) {
			// Clearing every flag and smoke object first means the chosen index is the only one
			// flagged after this block. The loop runs to charmoveBool.Length, so
			// AllGameCharactersSmokeAnim needs at least that many entries. All four arrays used
			// here need indices up to 28.
			for (int i = 0; i < charmoveBool.Length; i++) {
				charmoveBool[i] = false;
				AllGameCharactersSmokeAnim[i].SetActive(false);
			}
			// The flag tells charmovefunction which index to restore; until then the smoke stays
			// visible and the child object stays hidden.
			charmoveBool[0] = true;
			AllGameCharactersSmokeAnim[0].SetActive(true);
			AllGameCharactersChildObject[0].SetActive(false);
			// The coroutine's first statement is its wait, and it reads charmoveBool only after
			// that. Setting the flag before or after this call therefore makes no difference to
			// what it finds.
			StartCoroutine(charmovefunction());
			// The clip offset and the content's local position are always set as a pair with
			// opposite signs, so the clipped window and the content move by the same amount; index
			// 0 gives clipOffset (0, 4) and localPosition (0, -4). Only seven amounts are used: 4
			// for indices 0, 2, 4, 11, 15, 28; 431.5 for 1, 3, 5; 817.5 for 6, 7, 13, 16; 1206.5
			// for 8, 9, 10, 18, 22; 1594.5 for 12, 14, 21; 1981.5 for 17, 19, 23; 2369.5 for 20,
			// 24–27.
			mainScrollViewSetValuesUP.clipOffset = new Vector2(0f, 4f);
			mainScrollViewSetValues.transform.localPosition = new Vector3(0f, -4f, 0f);
		}
		if (charactermovementEach [1].activeSelf) {
			for (int i = 0; i < charmoveBool.Length; i++) {
				charmoveBool[i] = false;
				AllGameCharactersSmokeAnim[i].SetActive(false);
			}
			charmoveBool[1] = true;
			AllGameCharactersSmokeAnim[1].SetActive(true);
			AllGameCharactersChildObject[1].SetActive(false);
			StartCoroutine(charmovefunction());
			// Index 1 uses 431.5 while its neighbours 0 and 2 use 4. When changing where a
			// character scrolls to, edit both numbers in its block and keep the second the
			// negative of the first.
			mainScrollViewSetValuesUP.clipOffset = new Vector2(0f, 431.5f);
			mainScrollViewSetValues.transform.localPosition = new Vector3(0f, -431.5f, 0f);
		}
		if (charactermovementEach [2].activeSelf) {
			for (int i = 0; i < charmoveBool.Length; i++) {
				charmoveBool[i] = false;
				AllGameCharactersSmokeAnim[i].SetActive(false);
			}
			charmoveBool[2] = true;
			AllGameCharactersSmokeAnim[2].SetActive(true);
			AllGameCharactersChildObject[2].SetActive(false);
			StartCoroutine(charmovefunction());
			mainScrollViewSetValuesUP.clipOffset = new Vector2(0f, 4f);
			mainScrollViewSetValues.transform.localPosition = new Vector3(0f, -4f, 0f);
		}
		if (charactermovementEach [3].activeSelf) {
			for (int i = 0; i < charmoveBool.Length; i++) {
				charmoveBool[i] = false;
				AllGameCharactersSmokeAnim[i].SetActive(false);
			}
			charmoveBool[3] = true;
			AllGameCharactersSmokeAnim[3].SetActive(true);
			AllGameCharactersChildObject[3].SetActive(false);
			StartCoroutine(charmovefunction());
			mainScrollViewSetValuesUP.clipOffset = new Vector2(0f, 431.5f);
			mainScrollViewSetValues.transform.localPosition = new Vector3(0f, -431.5f, 0f);
		}
		if (charactermovementEach [4].activeSelf) {
			for (int i = 0; i < charmoveBool.Length; i++) {
				charmoveBool[i] = false;
				AllGameCharactersSmokeAnim[i].SetActive(false);
			}
			charmoveBool[4] = true;
			AllGameCharactersSmokeAnim[4].SetActive(true);
			AllGameCharactersChildObject[4].SetActive(false);
			StartCoroutine(charmovefunction());
			mainScrollViewSetValuesUP.clipOffset = new Vector2(0f, 4f);
			mainScrollViewSetValues.transform.localPosition = new Vector3(0f, -4f, 0f);
		}
		if (charactermovementEach [5].activeSelf) {
			for (int i = 0; i < charmoveBool.Length; i++) {
				charmoveBool[i] = false;
				AllGameCharactersSmokeAnim[i].SetActive(false);
			}
			charmoveBool[5] = true;
			AllGameCharactersSmokeAnim[5].SetActive(true);
			AllGameCharactersChildObject[5].SetActive(false);
			StartCoroutine(charmovefunction());
			mainScrollViewSetValuesUP.clipOffset = new Vector2(0f, 431.5f);
			mainScrollViewSetValues.transform.localPosition = new Vector3(0f, -431.5f, 0f);
		}
		if (charactermovementEach [6].activeSelf) {
			for (int i = 0; i < charmoveBool.Length; i++) {
				charmoveBool[i] = false;
				AllGameCharactersSmokeAnim[i].SetActive(false);
			}
			charmoveBool[6] = true;
			AllGameCharactersSmokeAnim[6].SetActive(true);
			AllGameCharactersChildObject[6].SetActive(false);
			StartCoroutine(charmovefunction());
			// Index 6 is the first to use 817.5, and 13 and 16 share it too. Indices with the same
			// amount are not consecutive, so an index's scroll amount has to be looked up in its
			// block rather than worked out from the index.
			mainScrollViewSetValuesUP.clipOffset = new Vector2(0f, 817.5f);
			mainScrollViewSetValues.transform.localPosition = new Vector3(0f, -817.5f, 0f);
		}
		if (charactermovementEach [7].activeSelf) {
			for (int i = 0; i < charmoveBool.Length; i++) {
				charmoveBool[i] = false;
				AllGameCharactersSmokeAnim[i].SetActive(false);
			}
			charmoveBool[7] = true;
			AllGameCharactersSmokeAnim[7].SetActive(true);
			AllGameCharactersChildObject[7].SetActive(false);
			StartCoroutine(charmovefunction());
			mainScrollViewSetValuesUP.clipOffset = new Vector2(0f, 817.5f);
			mainScrollViewSetValues.transform.localPosition = new Vector3(0f, -817.5f, 0f);
		}
		if (charactermovementEach [8].activeSelf) {
			for (int i = 0; i < charmoveBool.Length; i++) {
				charmoveBool[i] = false;
				AllGameCharactersSmokeAnim[i].SetActive(false);
			}
			charmoveBool[8] = true;
			AllGameCharactersSmokeAnim[8].SetActive(true);
			AllGameCharactersChildObject[8].SetActive(false);
			StartCoroutine(charmovefunction());
			mainScrollViewSetValuesUP.clipOffset = new Vector2(0f, 1206.5f);
			mainScrollViewSetValues.transform.localPosition = new Vector3(0f, -1206.5f, 0f);
		}
		if (charactermovementEach [9].activeSelf) {
			for (int i = 0; i < charmoveBool.Length; i++) {
				charmoveBool[i] = false;
				AllGameCharactersSmokeAnim[i].SetActive(false);
			}
			charmoveBool[9] = true;
			AllGameCharactersSmokeAnim[9].SetActive(true);
			AllGameCharactersChildObject[9].SetActive(false);
			StartCoroutine(charmovefunction());
			mainScrollViewSetValuesUP.clipOffset = new Vector2(0f, 1206.5f);
			mainScrollViewSetValues.transform.localPosition = new Vector3(0f, -1206.5f, 0f);
		}
		if (charactermovementEach [10].activeSelf) {
			for (int i = 0; i < charmoveBool.Length; i++) {
				charmoveBool[i] = false;
				AllGameCharactersSmokeAnim[i].SetActive(false);
			}
			charmoveBool[10] = true;
			AllGameCharactersSmokeAnim[10].SetActive(true);
			AllGameCharactersChildObject[10].SetActive(false);
			StartCoroutine(charmovefunction());
			mainScrollViewSetValuesUP.clipOffset = new Vector2(0f, 1206.5f);
			mainScrollViewSetValues.transform.localPosition = new Vector3(0f, -1206.5f, 0f);
		}
		if (charactermovementEach [11].activeSelf) {
			for (int i = 0; i < charmoveBool.Length; i++) {
				charmoveBool[i] = false;
				AllGameCharactersSmokeAnim[i].SetActive(false);
			}
			charmoveBool[11] = true;
			AllGameCharactersSmokeAnim[11].SetActive(true);
			AllGameCharactersChildObject[11].SetActive(false);
			StartCoroutine(charmovefunction());
			// Index 11 returns to the smallest amount, 4, the same as index 0, although the
			// indices around it use 1206.5 and 1594.5.
			mainScrollViewSetValuesUP.clipOffset = new Vector2(0f, 4f);
			mainScrollViewSetValues.transform.localPosition = new Vector3(0f, -4f, 0f);
		}
		if (charactermovementEach [12].activeSelf) {
			for (int i = 0; i < charmoveBool.Length; i++) {
				charmoveBool[i] = false;
				AllGameCharactersSmokeAnim[i].SetActive(false);
			}
			charmoveBool[12] = true;
			AllGameCharactersSmokeAnim[12].SetActive(true);
			AllGameCharactersChildObject[12].SetActive(false);
			StartCoroutine(charmovefunction());
			mainScrollViewSetValuesUP.clipOffset = new Vector2(0f, 1594.5f);
			mainScrollViewSetValues.transform.localPosition = new Vector3(0f, -1594.5f, 0f);
		}
		if (charactermovementEach [13].activeSelf) {
			for (int i = 0; i < charmoveBool.Length; i++) {
				charmoveBool[i] = false;
				AllGameCharactersSmokeAnim[i].SetActive(false);
			}
			charmoveBool[13] = true;
			AllGameCharactersSmokeAnim[13].SetActive(true);
			AllGameCharactersChildObject[13].SetActive(false);
			StartCoroutine(charmovefunction());
			mainScrollViewSetValuesUP.clipOffset = new Vector2(0f, 817.5f);
			mainScrollViewSetValues.transform.localPosition = new Vector3(0f, -817.5f, 0f);
		}
		if (charactermovementEach [14].activeSelf) {
			for (int i = 0; i < charmoveBool.Length; i++) {
				charmoveBool[i] = false;
				AllGameCharactersSmokeAnim[i].SetActive(false);
			}
			charmoveBool[14] = true;
			AllGameCharactersSmokeAnim[14].SetActive(true);
			AllGameCharactersChildObject[14].SetActive(false);
			StartCoroutine(charmovefunction());
			mainScrollViewSetValuesUP.clipOffset = new Vector2(0f, 1594.5f);
			mainScrollViewSetValues.transform.localPosition = new Vector3(0f, -1594.5f, 0f);
		}
		if (charactermovementEach [15].activeSelf) {
			for (int i = 0; i < charmoveBool.Length; i++) {
				charmoveBool[i] = false;
				AllGameCharactersSmokeAnim[i].SetActive(false);
			}
			charmoveBool[15] = true;
			AllGameCharactersSmokeAnim[15].SetActive(true);
			AllGameCharactersChildObject[15].SetActive(false);
			StartCoroutine(charmovefunction());
			mainScrollViewSetValuesUP.clipOffset = new Vector2(0f, 4f);
			mainScrollViewSetValues.transform.localPosition = new Vector3(0f, -4f, 0f);
		}
		if (charactermovementEach [16].activeSelf) {
			for (int i = 0; i < charmoveBool.Length; i++) {
				charmoveBool[i] = false;
				AllGameCharactersSmokeAnim[i].SetActive(false);
			}
			charmoveBool[16] = true;
			AllGameCharactersSmokeAnim[16].SetActive(true);
			AllGameCharactersChildObject[16].SetActive(false);
			StartCoroutine(charmovefunction());
			mainScrollViewSetValuesUP.clipOffset = new Vector2(0f, 817.5f);
			mainScrollViewSetValues.transform.localPosition = new Vector3(0f, -817.5f, 0f);
		}
		if (charactermovementEach [17].activeSelf) {
			for (int i = 0; i < charmoveBool.Length; i++) {
				charmoveBool[i] = false;
				AllGameCharactersSmokeAnim[i].SetActive(false);
			}
			charmoveBool[17] = true;
			AllGameCharactersSmokeAnim[17].SetActive(true);
			AllGameCharactersChildObject[17].SetActive(false);
			StartCoroutine(charmovefunction());
			// Index 17 is the first to use 1981.5; indices 19 and 23 share it.
			mainScrollViewSetValuesUP.clipOffset = new Vector2(0f, 1981.5f);
			mainScrollViewSetValues.transform.localPosition = new Vector3(0f, -1981.5f, 0f);
		}
		if (charactermovementEach [18].activeSelf) {
			for (int i = 0; i < charmoveBool.Length; i++) {
				charmoveBool[i] = false;
				AllGameCharactersSmokeAnim[i].SetActive(false);
			}
			charmoveBool[18] = true;
			AllGameCharactersSmokeAnim[18].SetActive(true);
			AllGameCharactersChildObject[18].SetActive(false);
			StartCoroutine(charmovefunction());
			mainScrollViewSetValuesUP.clipOffset = new Vector2(0f, 1206.5f);
			mainScrollViewSetValues.transform.localPosition = new Vector3(0f, -1206.5f, 0f);
		}
		if (charactermovementEach [19].activeSelf) {
			for (int i = 0; i < charmoveBool.Length; i++) {
				charmoveBool[i] = false;
				AllGameCharactersSmokeAnim[i].SetActive(false);
			}
			charmoveBool[19] = true;
			AllGameCharactersSmokeAnim[19].SetActive(true);
			AllGameCharactersChildObject[19].SetActive(false);
			StartCoroutine(charmovefunction());
			mainScrollViewSetValuesUP.clipOffset = new Vector2(0f, 1981.5f);
			mainScrollViewSetValues.transform.localPosition = new Vector3(0f, -1981.5f, 0f);
		}
		if (charactermovementEach [20].activeSelf) {
			for (int i = 0; i < charmoveBool.Length; i++) {
				charmoveBool[i] = false;
				AllGameCharactersSmokeAnim[i].SetActive(false);
			}
			charmoveBool[20] = true;
			AllGameCharactersSmokeAnim[20].SetActive(true);
			AllGameCharactersChildObject[20].SetActive(false);
			StartCoroutine(charmovefunction());
			// Index 20 takes the largest amount, 2369.5, which indices 24 through 27 repeat.
			mainScrollViewSetValuesUP.clipOffset = new Vector2(0f, 2369.5f);
			mainScrollViewSetValues.transform.localPosition = new Vector3(0f, -2369.5f, 0f);
		}
		if (charactermovementEach [21].activeSelf) {
			for (int i = 0; i < charmoveBool.Length; i++) {
				charmoveBool[i] = false;
				AllGameCharactersSmokeAnim[i].SetActive(false);
			}
			charmoveBool[21] = true;
			AllGameCharactersSmokeAnim[21].SetActive(true);
			AllGameCharactersChildObject[21].SetActive(false);
			StartCoroutine(charmovefunction());
			mainScrollViewSetValuesUP.clipOffset = new Vector2(0f, 1594.5f);
			mainScrollViewSetValues.transform.localPosition = new Vector3(0f, -1594.5f, 0f);
		}
		if (charactermovementEach [22].activeSelf) {
			for (int i = 0; i < charmoveBool.Length; i++) {
				charmoveBool[i] = false;
				AllGameCharactersSmokeAnim[i].SetActive(false);
			}
			charmoveBool[22] = true;
			AllGameCharactersSmokeAnim[22].SetActive(true);
			AllGameCharactersChildObject[22].SetActive(false);
			StartCoroutine(charmovefunction());
			mainScrollViewSetValuesUP.clipOffset = new Vector2(0f, 1206.5f);
			mainScrollViewSetValues.transform.localPosition = new Vector3(0f, -1206.5f, 0f);
		}
		if (charactermovementEach [23].activeSelf) {
			for (int i = 0; i < charmoveBool.Length; i++) {
				charmoveBool[i] = false;
				AllGameCharactersSmokeAnim[i].SetActive(false);
			}
			charmoveBool[23] = true;
			AllGameCharactersSmokeAnim[23].SetActive(true);
			AllGameCharactersChildObject[23].SetActive(false);
			StartCoroutine(charmovefunction());
			mainScrollViewSetValuesUP.clipOffset = new Vector2(0f, 1981.5f);
			mainScrollViewSetValues.transform.localPosition = new Vector3(0f, -1981.5f, 0f);
		}
		if (charactermovementEach [24].activeSelf) {
			for (int i = 0; i < charmoveBool.Length; i++) {
				charmoveBool[i] = false;
				AllGameCharactersSmokeAnim[i].SetActive(false);
			}
			charmoveBool[24] = true;
			AllGameCharactersSmokeAnim[24].SetActive(true);
			AllGameCharactersChildObject[24].SetActive(false);
			StartCoroutine(charmovefunction());
			mainScrollViewSetValuesUP.clipOffset = new Vector2(0f, 2369.5f);
			mainScrollViewSetValues.transform.localPosition = new Vector3(0f, -2369.5f, 0f);
		}
		if (charactermovementEach [25].activeSelf) {
			for (int i = 0; i < charmoveBool.Length; i++) {
				charmoveBool[i] = false;
				AllGameCharactersSmokeAnim[i].SetActive(false);
			}
			charmoveBool[25] = true;
			AllGameCharactersSmokeAnim[25].SetActive(true);
			AllGameCharactersChildObject[25].SetActive(false);
			StartCoroutine(charmovefunction());
			mainScrollViewSetValuesUP.clipOffset = new Vector2(0f, 2369.5f);
			mainScrollViewSetValues.transform.localPosition = new Vector3(0f, -2369.5f, 0f);
		}
		if (charactermovementEach [26].activeSelf) {
			for (int i = 0; i < charmoveBool.Length; i++) {
				charmoveBool[i] = false;
				AllGameCharactersSmokeAnim[i].SetActive(false);
			}
			charmoveBool[26] = true;
			AllGameCharactersSmokeAnim[26].SetActive(true);
			AllGameCharactersChildObject[26].SetActive(false);
			StartCoroutine(charmovefunction());
			mainScrollViewSetValuesUP.clipOffset = new Vector2(0f, 2369.5f);
			mainScrollViewSetValues.transform.localPosition = new Vector3(0f, -2369.5f, 0f);
		}
		if (charactermovementEach [27].activeSelf) {
			for (int i = 0; i < charmoveBool.Length; i++) {
				charmoveBool[i] = false;
				AllGameCharactersSmokeAnim[i].SetActive(false);
			}
			charmoveBool[27] = true;
			AllGameCharactersSmokeAnim[27].SetActive(true);
			AllGameCharactersChildObject[27].SetActive(false);
			StartCoroutine(charmovefunction());
			mainScrollViewSetValuesUP.clipOffset = new Vector2(0f, 2369.5f);
			mainScrollViewSetValues.transform.localPosition = new Vector3(0f, -2369.5f, 0f);
		}
		// Index 28 is the last one checked here and the last flag charmovefunction handles. Adding
		// a character means adding a block to both methods and growing every array to match. This
		// index sends the view back to the same amount of 4 as index 0.
		if (charactermovementEach [28].activeSelf) {
			for (int i = 0; i < charmoveBool.Length; i++) {
				charmoveBool[i] = false;
				AllGameCharactersSmokeAnim[i].SetActive(false);
			}
			charmoveBool[28] = true;
			AllGameCharactersSmokeAnim[28].SetActive(true);
			AllGameCharactersChildObject[28].SetActive(false);
			StartCoroutine(charmovefunction());
			mainScrollViewSetValuesUP.clipOffset = new Vector2(0f, 4f);
			mainScrollViewSetValues.transform.localPosition = new Vector3(0f, -4f, 0f);
		}

		// These closing steps run whether or not any entry matched. charactermovement1 is moved to
		// local position (0, -1000, 0), and its collider is switched off so it takes no collisions
		// or raycasts while it is away.
		charactermovement1.transform.localPosition = new Vector3(0f, -1000f, 0f);
		// GetComponent returns null when no BoxCollider is attached. Setting enabled would then
		// throw, and the two lines after it would not run.
		charactermovement1.transform.GetComponent<BoxCollider>().enabled = false;
		charactermovement.SetActive(false);
		// charMoveTemp is cleared in the same step that hides the panel, so the flag and the
		// panel's active state change together.
		charMoveTemp = false;

	}
	//coroutine to execute few functions after scroll view gets centered
	IEnumerator charmovefunction()
	{
		// WaitForSeconds counts scaled time, so with Time.timeScale at 0 the coroutine stays
		// paused here and the smoke stays visible. At normal speed, the rest runs about half a
		// second after the close.
		yield return new WaitForSeconds(0.5f);
		// Turning myGrid off and straight back on runs its disable and enable handling again in
		// this frame. Whatever it does on being enabled therefore happens after the scroll view
		// has been moved.
		myGrid.enabled = false;
		myGrid.enabled = true;
		// Each flag is read when the coroutine resumes, not when it was started. If the panel is
		// closed twice within half a second, the first coroutine to resume restores the index set
		// by the latest close and clears it, and the later coroutine finds nothing set. For a
		// flagged index, this undoes what charactermovementClose did: the smoke is hidden, the
		// child object shown and the flag cleared.
		if (charmoveBool [0]) {
			AllGameCharactersSmokeAnim [0].SetActive (false);
			AllGameCharactersChildObject [0].SetActive (true);
			charmoveBool [0] = false;
		}

		if (charmoveBool [1]) {
			AllGameCharactersSmokeAnim [1].SetActive (false);
			AllGameCharactersChildObject [1].SetActive (true);
			charmoveBool [1] = false;
		}
		if (charmoveBool [2]) {
			AllGameCharactersSmokeAnim [2].SetActive (false);
			AllGameCharactersChildObject [2].SetActive (true);
			charmoveBool [2] = false;
		}
		if (charmoveBool [3]) {
			AllGameCharactersSmokeAnim [3].SetActive (false);
			AllGameCharactersChildObject [3].SetActive (true);
			charmoveBool [3] = false;
		}
		if (charmoveBool [4]) {
			AllGameCharactersSmokeAnim [4].SetActive (false);
			AllGameCharactersChildObject [4].SetActive (true);
			charmoveBool [4] = false;
		}
		if (charmoveBool [5]) {
			AllGameCharactersSmokeAnim [5].SetActive (false);
			AllGameCharactersChildObject [5].SetActive (true);
			charmoveBool [5] = false;
		}
		if (charmoveBool [6]) {
			AllGameCharactersSmokeAnim [6].SetActive (false);
			AllGameCharactersChildObject [6].SetActive (true);
			charmoveBool [6] = false;
		}
		if (charmoveBool [7]) {
			AllGameCharactersSmokeAnim [7].SetActive (false);
			AllGameCharactersChildObject [7].SetActive (true);
			charmoveBool [7] = false;
		}
		if (charmoveBool [8]) {
			AllGameCharactersSmokeAnim [8].SetActive (false);
			AllGameCharactersChildObject [8].SetActive (true);
			charmoveBool [8] = false;
		}
		if (charmoveBool [9]) {
			AllGameCharactersSmokeAnim [9].SetActive (false);
			AllGameCharactersChildObject [9].SetActive (true);
			charmoveBool [9] = false;
		}
		if (charmoveBool [10]) {
			AllGameCharactersSmokeAnim [10].SetActive (false);
			AllGameCharactersChildObject [10].SetActive (true);
			charmoveBool [10] = false;
		}
		if (charmoveBool [11]) {
			AllGameCharactersSmokeAnim [11].SetActive (false);
			AllGameCharactersChildObject [11].SetActive (true);
			charmoveBool [11] = false;
		}
		if (charmoveBool [12]) {
			AllGameCharactersSmokeAnim [12].SetActive (false);
			AllGameCharactersChildObject [12].SetActive (true);
			charmoveBool [12] = false;
		}
		if (charmoveBool [13]) {
			AllGameCharactersSmokeAnim [13].SetActive (false);
			AllGameCharactersChildObject [13].SetActive (true);
			charmoveBool [13] = false;
		}
		if (charmoveBool [14]) {
			AllGameCharactersSmokeAnim [14].SetActive (false);
			AllGameCharactersChildObject [14].SetActive (true);
			charmoveBool [14] = false;
		}
		if (charmoveBool [15]) {
			AllGameCharactersSmokeAnim [15].SetActive (false);
			AllGameCharactersChildObject [15].SetActive (true);
			charmoveBool [15] = false;
		}
		if (charmoveBool [16]) {
			AllGameCharactersSmokeAnim [16].SetActive (false);
			AllGameCharactersChildObject [16].SetActive (true);
			charmoveBool [16] = false;
		}
		if (charmoveBool [17]) {
			AllGameCharactersSmokeAnim [17].SetActive (false);
			AllGameCharactersChildObject [17].SetActive (true);
			charmoveBool [17] = false;
		}
		if (charmoveBool [18]) {
			AllGameCharactersSmokeAnim [18].SetActive (false);
			AllGameCharactersChildObject [18].SetActive (true);
			charmoveBool [18] = false;
		}
		if (charmoveBool [19]) {
			AllGameCharactersSmokeAnim [19].SetActive (false);
			AllGameCharactersChildObject [19].SetActive (true);
			charmoveBool [19] = false;
		}
		if (charmoveBool [20]) {
			AllGameCharactersSmokeAnim [20].SetActive (false);
			AllGameCharactersChildObject [20].SetActive (true);
			charmoveBool [20] = false;
		}
		if (charmoveBool [21]) {
			AllGameCharactersSmokeAnim [21].SetActive (false);
			AllGameCharactersChildObject [21].SetActive (true);
			charmoveBool [21] = false;
		}
		if (charmoveBool [22]) {
			AllGameCharactersSmokeAnim [22].SetActive (false);
			AllGameCharactersChildObject [22].SetActive (true);
			charmoveBool [22] = false;
		}
		if (charmoveBool [23]) {
			AllGameCharactersSmokeAnim [23].SetActive (false);
			AllGameCharactersChildObject [23].SetActive (true);
			charmoveBool [23] = false;
		}
		if (charmoveBool [24]) {
			AllGameCharactersSmokeAnim [24].SetActive (false);
			AllGameCharactersChildObject [24].SetActive (true);
			charmoveBool [24] = false;
		}
		if (charmoveBool [25]) {
			AllGameCharactersSmokeAnim [25].SetActive (false);
			AllGameCharactersChildObject [25].SetActive (true);
			charmoveBool [25] = false;
		}
		if (charmoveBool [26]) {
			AllGameCharactersSmokeAnim [26].SetActive (false);
			AllGameCharactersChildObject [26].SetActive (true);
			charmoveBool [26] = false;
		}
		if (charmoveBool [27]) {
			AllGameCharactersSmokeAnim [27].SetActive (false);
			AllGameCharactersChildObject [27].SetActive (true);
			charmoveBool [27] = false;

		}
		// Because each flag is cleared once it is handled, charmoveBool is all false when the
		// coroutine finishes. A later run with no new close in between changes nothing.
		if (charmoveBool [28]) {
			AllGameCharactersSmokeAnim [28].SetActive (false);
			AllGameCharactersChildObject [28].SetActive (true);
			charmoveBool [28] = false;
		}
	}


	//knowing which background from scroolview is in center moment and changing the right bool true
	public void knowWhatIsCentered(GameObject _centeredItem) {
		// Each entry is compared by reference, from BGS[0] to BGS[6], and the first match wins.
		// The else-if chain stops reading BGS once it finds a match, so a short BGS array only
		// fails when the item is not among its earlier entries. Example: passing BGS[3] sets
		// floor4 true and the other six false. An item that matches no entry leaves all seven
		// flags unchanged.
		if (_centeredItem == BGS [0]) {
			floor1 = true;
			floor2 = false;
			floor3 = false;
			floor4 = false;
			floor5 = false;
			floor6 = false;
			floor7 = false;
		} else if (_centeredItem == BGS [1]) {
			floor1 = false;
			floor2 = true;
			floor3 = false;
			floor4 = false;
			floor5 = false;
			floor6 = false;
			floor7 = false;
		} else if (_centeredItem == BGS [2]) {
			floor1 = false;
			floor2 = false;
			floor3 = true;
			floor4 = false;
			floor5 = false;
			floor6 = false;
			floor7 = false;
		} else if (_centeredItem == BGS [3]) {
			floor1 = false;
			floor2 = false;
			floor3 = false;
			floor4 = true;
			floor5 = false;
			floor6 = false;
			floor7 = false;
		} else if (_centeredItem == BGS [4]) {
			floor1 = false;
			floor2 = false;
			floor3 = false;
			floor4 = false;
			floor5 = true;
			floor6 = false;
			floor7 = false;
		} else if (_centeredItem == BGS [5]) {
			floor1 = false;
			floor2 = false;
			floor3 = false;
			floor4 = false;
			floor5 = false;
			floor6 = true;
			floor7 = false;
		} else if (_centeredItem == BGS [6]) {
			// BGS[6] maps to floor7, the last flag, so BGS entries beyond index 6 are never
			// checked.
			floor1 = false;
			floor2 = false;
			floor3 = false;
			floor4 = false;
			floor5 = false;
			floor6 = false;
			floor7 = true;
		}
	}

}
