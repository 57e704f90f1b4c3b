// The scene's own scripts and the phone mockup run on the stand-in as the scene holds them.
using UnityEngine;
using Xunit;

public class SceneScriptTests : GameTest
{
    /// <summary>
    /// MainAdjustWidthHeight_func lays the mockup out from its selector indexes. With screen width
    /// index 2 and front camera index 1, the screen is 340 × 540 and the labels read "2" and "8MP".
    /// </summary>
    [Fact]
    public void PhoneMockupFollowsTheSelectorTable()
    {
        // Start loads the game before the mockup is added.
        Start();
        phoneCustomizeScript phone = Loader.LoadPhoneMockup();
        phone.currentScreensizeWidth_int = 2;
        phone.currentCameraFrontPixel_int = 1;
        phone.MainAdjustWidthHeight_func();
        Assert.Equal(new Vector2(340, 540), phone.screensize_rect.sizeDelta);
        Assert.Equal(new Vector3(-68, 318, 0), phone.cameraFront_rect.localPosition);
        Assert.Equal(new Vector3(0.5f, 317, 0), phone.speakerFront_rect.localPosition);
        Assert.Equal(new Vector3(0, -318, 0), phone.homebutton_rect.localPosition);
        Assert.Equal("2", phone.currentScreensizeWidth_text.text);
        Assert.Equal("8MP", phone.currentCameraFrontPixel_text.text);
    }

    /// <summary>
    /// The mockup opens from the territory screen through MoscowRussiaClick, at width 1 with a 300
    /// × 540 screen.
    /// </summary>
    [Fact]
    public void PhoneMockupOpensLaidOutAndItsButtonsStepTheSelectors()
    {
        StartPlaying("1000");
        Run("click TeritoryClick", "click MoscowRussiaClick");
        phoneCustomizeScript phone = Loader.Phone;
        Assert.Contains("currentWidth_text = 1", Run("label currentWidth_text"));
        Assert.Equal(new Vector2(300, 540), phone.screensize_rect.sizeDelta);

        // Raising the width and the screen height by one step each gives 320 × 580. The front
        // lock, dragged first, shifts to x −0.52 with the new width.
        Run("drag lockMovement_script 444 1440", "click WidthChange_func", "click ScreensizeHeightChange_func");
        Assert.Contains("currentWidth_text = 2", Run("label currentWidth_text"));
        Assert.Contains("currentScreensizeHeight_text = 2", Run("label currentScreensizeHeight_text"));
        Assert.Equal(new Vector2(320, 580), phone.screensize_rect.sizeDelta);
        Assert.Equal(-0.52f, lockMovement_script.ins.frontLock_gm.transform.position.x, 3);

        // Two more width steps bring the label back to 1, so the width selector wraps after 3.
        Run("click WidthChange_func", "click WidthChange_func");
        Assert.Contains("currentWidth_text = 1", Run("label currentWidth_text"));
        NoErrors();
    }

    /// <summary>
    /// The drag coordinates map to world points at 192 pixels a unit, with (540, 960) as the
    /// origin: 444 → −0.5, 1440 → 2.5, 770.4 → 1.2, 1344 → 2.0, 1020 → 2.5 and 960 → 0.
    /// </summary>
    [Fact]
    public void LockAndBackCameraFollowTheDragWithinTheirRanges()
    {
        Start();
        phoneCustomizeScript phone = Loader.LoadPhoneMockup();
        // One frame runs before lockMovement_script.ins is read.
        Host.Frame();
        lockMovement_script phoneLock = lockMovement_script.ins;
        phone.currentHeight_int = 2;
        phoneLock.PhoneHeightChanged_func();
        // Height index 2 puts the front lock at local y 394.
        Assert.Equal(394f, phoneLock.frontLock_gm.transform.localPosition.y);

        // World (-0.5, 2.5): off the top edge's x range, inside the side's y range.
        Run("drag lockMovement_script 444 1440");
        // The lock moves to the side edge: sideLock_gm shows, the lock takes x −0.56 and the
        // drag's y, and canMoveY turns off.
        Assert.True(phoneLock.sideLock_gm.activeSelf);
        Assert.Equal(-0.56f, phoneLock.frontLock_gm.transform.position.x, 3);
        Assert.Equal(2.5f, phoneLock.frontLock_gm.transform.position.y, 3);
        Assert.Equal(-0.31f, phoneLock.transform.position.x, 3);
        Assert.False(phoneLock.canMoveY);

        phone.currentWidth_int = 3;
        phoneLock.PhoneWidthChanged_func();
        // A wider phone moves the side edge, and the lock with it, to x −0.48.
        Assert.Equal(-0.48f, phoneLock.frontLock_gm.transform.position.x, 3);

        // World (1.2, 2.0) is inside the back camera's range; (2.5, 0) is outside it.
        cameraBackMovement_script back = Object.FindObjectOfType(typeof(cameraBackMovement_script)) as cameraBackMovement_script;
        Run("drag cameraBackMovement_script 770.4 1344");
        // Inside its range the back camera sits at the drag point, with its own body at x 1.45.
        Assert.Equal(1.2f, back.cameraBack_gm.transform.position.x, 3);
        Assert.Equal(2f, back.cameraBack_gm.transform.position.y, 3);
        Assert.Equal(1.45f, back.transform.position.x, 3);
        Run("drag cameraBackMovement_script 1020 960");
        // Outside its range the back camera keeps its last position, and the touched flag stays
        // set.
        Assert.Equal(1.2f, back.cameraBack_gm.transform.position.x, 3);
        Assert.True(cameraBackMovement_script.cameraBackTouched_bool);
    }

    /// <summary>
    /// Activating the wait pop-up starts the dots: the second label is on by 0.3 s and the third by
    /// 0.4 s.
    /// </summary>
    [Fact]
    public void DotAnimationStepsItsLabels()
    {
        GameManager game = Start();
        DotAnimation dots = game.storewaitPopUp.GetComponent<DotAnimation>();
        game.storewaitPopUp.SetActive(true);
        Host.Run(0.3f);
        Assert.True(dots.labels[1].activeSelf);
        Assert.False(dots.labels[2].activeSelf);
        Host.Run(0.1f);
        Assert.True(dots.labels[2].activeSelf);
    }

    /// <summary>
    /// Seven copies of the floating labels are made at the origin. They rise and are destroyed at
    /// different times, except the last, which is deactivated instead.
    /// </summary>
    [Fact]
    public void FloatingLabelsRiseThenGo()
    {
        GameManager game = Start();
        PlayerPrefs.SetString("likeDislikComment", "12345");
        GameObject[] copies = new GameObject[7];
        for (int i = 0; i < 7; i++) copies[i] = Object.Instantiate(game.labels[i], Vector3.zero, Quaternion.identity);
        Host.Run(0.3f);
        // The copy shows the saved "12345" in thousands with two decimals.
        Assert.Equal("$ 12.34K", copies[2].GetComponent<destroythisobject2>().perclick.text);
        Assert.True(copies[1].transform.position.y > 0f);
        Host.Run(0.2f);
        // Unity's overloaded == makes a destroyed object compare equal to null, which is how each
        // copy's removal is observed.
        Assert.True(copies[1] == null);
        Assert.True(copies[0] != null);
        Host.Run(0.6f);
        // By 1.1 s copies 0, 2, 3 and 5 are gone, while copy 4 lasts until 2.1 s.
        Assert.True(copies[0] == null && copies[2] == null && copies[3] == null && copies[5] == null);
        Assert.True(copies[4] != null);
        Host.Run(1f);
        Assert.True(copies[4] == null);
        Assert.True(copies[6].activeSelf);
        Host.Run(8f);
        // Copy 6 is never destroyed; it is hidden by 10.1 s.
        Assert.False(copies[6].activeSelf);
    }

    /// <summary>
    /// Each button pair starts on its inactive button. The spin buttons swap after 2.05 s, while
    /// nextads counts down and swaps by 5.55 s.
    /// </summary>
    [Fact]
    public void CountdownButtonsCountDownThenSwap()
    {
        GameManager game = Start();
        nextads next = game.watchAdpopup.GetComponent<nextads>();
        spinbonusBtnActDeAct spin = game.MagicBallPopUp.GetComponent<spinbonusBtnActDeAct>();
        spinbonusBtnActDeActFBI spinFbi = game.fbi.GetComponent<spinbonusBtnActDeActFBI>();
        game.watchAdpopup.SetActive(true);
        game.MagicBallPopUp.SetActive(true);
        game.fbi.SetActive(true);
        Assert.True(next.deactive.activeSelf && spin.deactive.activeSelf && spinFbi.deactive.activeSelf);
        Assert.False(spin.active.activeSelf);
        Host.Run(2.05f);
        // "3" is the countdown's reading at 2.05 s.
        Assert.Equal("3", next.timerlabel.text);
        Assert.True(spin.active.activeSelf && spinFbi.active.activeSelf);
        Assert.False(spin.deactive.activeSelf);
        Host.Run(3.5f);
        Assert.False(next.deactive.activeSelf);
        Assert.Equal("5", next.timerlabel.text);
    }

    /// <summary>
    /// The progress bar's x scale grows from 0 toward 128, and at 128 the button shows.
    /// Deactivating the pop-up resets both at once, with no frame run.
    /// </summary>
    [Fact]
    public void NewGamePopUpFillsItsBarAndResetsWhenClosed()
    {
        GameManager game = Start();
        NewGamePopUpScript popUp = game.moreGamesPopup.GetComponent<NewGamePopUpScript>();
        game.moreGamesPopup.SetActive(true);
        Host.Run(6.05f);
        float halfway = popUp.progressbar.transform.localScale.x;
        Assert.True(halfway > 0f && halfway < 128f);
        Host.Run(7f);
        Assert.Equal(128f, popUp.progressbar.transform.localScale.x);
        Assert.True(popUp.btnActive.activeSelf);
        game.moreGamesPopup.SetActive(false);
        Assert.Equal(0f, popUp.progressbar.transform.localScale.x);
        Assert.False(popUp.btnActive.activeSelf);
    }

    /// <summary>
    /// The customers wait on tut8done: they stay hidden for a second without it and appear within
    /// one frame of it being set.
    /// </summary>
    [Fact]
    public void CustomersStartOnceTutorialStepEightIsDone()
    {
        Start();
        characterAnimation customers = Object.FindObjectOfType(typeof(characterAnimation)) as characterAnimation;
        Host.Run(1f);
        Assert.False(customers.customersone[0].activeSelf);
        PlayerPrefs.SetInt("tut8done", 1);
        Host.Frame();
        Assert.True(customers.customersone[0].activeSelf);
    }

    /// <summary>
    /// A missing method named in InvokeRepeating ends up as an error in Host.Errors rather than as
    /// a thrown exception.
    /// </summary>
    [Fact]
    public void InvokeOfAMissingMethodIsReported()
    {
        GameManager game = Start();
        game.InvokeRepeating("noSuchMethod", 0.1f, 1f);
        Host.Run(0.2f);
        Assert.Contains(Host.Errors, e => e.Contains("noSuchMethod"));
    }
}
