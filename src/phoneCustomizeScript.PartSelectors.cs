/*
 * The rest of phoneCustomizeScript: the selector fields that MainAdjustWidthHeight_func reads, the
 * labels that show them, the mockup parts it moves and the sprite and text tables it picks from.
 * Selectors start at 1, the smallest of the 1 to 3 steps; the pixel selectors index their tables
 * from 0. ins is the live mockup, which lockMovement_script reads for the body width and height.
 * Each selector button steps its selector and lays the mockup out again; the back button unloads
 * the mockup and shows the game.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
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

	void Start() {
		MainAdjustWidthHeight_func();
	}

	public void WidthChange_func() {
		currentWidth_int = currentWidth_int % 3 + 1;
		MainAdjustWidthHeight_func();
		lockMovement_script.ins.PhoneWidthChanged_func();
	}

	public void HeightChange_func() {
		currentHeight_int = currentHeight_int % 3 + 1;
		MainAdjustWidthHeight_func();
		lockMovement_script.ins.PhoneHeightChanged_func();
	}

	public void ThicknessChange_func() {
		currentThickness_int = currentThickness_int % 3 + 1;
		MainAdjustWidthHeight_func();
	}

	public void FrontAngleChange_func() {
		currentFrontAngle_int = currentFrontAngle_int % 3 + 1;
		MainAdjustWidthHeight_func();
	}

	public void SideAngleChange_func() {
		currentSideAngle_int = currentSideAngle_int % 3 + 1;
		MainAdjustWidthHeight_func();
	}

	public void ScreensizeWidthChange_func() {
		currentScreensizeWidth_int = currentScreensizeWidth_int % 3 + 1;
		MainAdjustWidthHeight_func();
	}

	public void ScreensizeHeightChange_func() {
		currentScreensizeHeight_int = currentScreensizeHeight_int % 3 + 1;
		MainAdjustWidthHeight_func();
	}

	public void CameraFrontChange_func() {
		currentCameraFront_int = currentCameraFront_int % 3 + 1;
		MainAdjustWidthHeight_func();
	}

	public void CameraBackChange_func() {
		currentCameraBack_int = currentCameraBack_int % 3 + 1;
		MainAdjustWidthHeight_func();
	}

	public void CameraFrontPixelChange_func() {
		currentCameraFrontPixel_int = (currentCameraFrontPixel_int + 1) % cameraFrontPixel_ar.Length;
		MainAdjustWidthHeight_func();
	}

	public void CameraBackPixelChange_func() {
		currentCameraBackPixel_int = (currentCameraBackPixel_int + 1) % cameraBackPixel_ar.Length;
		MainAdjustWidthHeight_func();
	}

	public void SpeakerFrontChange_func() {
		currentSpeakerFront_int = currentSpeakerFront_int % 3 + 1;
		MainAdjustWidthHeight_func();
	}

	public void HomebuttonChange_func() {
		currentHomebutton_int = currentHomebutton_int % 3 + 1;
		MainAdjustWidthHeight_func();
	}

	public void BackToGame_func() {
		SceneManager.UnloadSceneAsync("demo_Scene");
		GameManager.instance.mainPanel.SetActive(true);
		CountDownTimer.instance.newGamePopupNoValue = false;
	}
}
