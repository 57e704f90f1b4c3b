/*
 * The rest of phoneCustomizeScript: the selector fields that MainAdjustWidthHeight_func reads, the
 * labels that show them, the mockup parts it moves and the sprite and text tables it picks from.
 * Selectors start at 1, the smallest of the 1 to 3 steps; the pixel selectors index their tables
 * from 0. ins is the live mockup, which lockMovement_script reads for the body width and height.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class phoneCustomizeScript : MonoBehaviour {

	public static phoneCustomizeScript ins;

	public int currentWidth_int = 1, currentHeight_int = 1, currentThickness_int = 1, currentFrontAngle_int = 1, currentSideAngle_int = 1;
	public int currentScreensizeWidth_int = 1, currentScreensizeHeight_int = 1, currentCameraFront_int = 1, currentCameraBack_int = 1;
	public int currentCameraFrontPixel_int, currentCameraBackPixel_int, currentSpeakerFront_int = 1, currentHomebutton_int = 1, cameraType_int = 1;

	public Text currentWidth_text, currentHeight_text, currentThickness_text, currentFrontAngle_text, currentSideAngle_text;
	public Text currentScreensizeWidth_text, currentScreensizeHeight_text, currentCameraFront_text, currentCameraBack_text;
	public Text currentCameraFrontPixel_text, currentCameraBackPixel_text, currentSpeakerFront_text, currentHomebutton_text;

	public RectTransform screensize_rect, cameraFront_rect, speakerFront_rect, homebutton_rect, cameraBack_rect;
	public GameObject phoneBodySide_gm;
	public Sprite[] phoneSideAngle3Thick1HeightImg_ar, phoneSideAngle3Thick2HeightImg_ar, phoneSideAngle3Thick3HeightImg_ar;
	public string[] cameraFrontPixel_ar = { "5MP", "8MP", "12MP", "16MP" };
	public string[] cameraBackPixel_ar = { "8MP", "12MP", "16MP", "48MP" };

	void Awake() {
		ins = this;
	}
}
