// Language, tutorial, player name, settings and links, quit, ranking board.
using System.Diagnostics;
using I2.Loc;
using UnityEngine;
using Xunit;

public class PlayerSettingsTests : GameTest
{
    [Fact]
    public void LanguageChoiceSetsTheLanguageAndTheLabelsFollow()
    {
        // On a fresh start the language popup comes first. Picking a language and closing the
        // popup moves to tutorial step 1 and sets firsttimechannel. LanguageTransperntBox index 1
        // marks French and index 0 marks English.
        GameManager game = Start();
        Run("click frenchClick", "click languagePopUpClose");
        Assert.Equal("French", LocalizationManager.CurrentLanguage);
        Assert.True(game.LanguageTransperntBox[1].gameObject.activeSelf);
        Assert.False(game.LanguageTransperntBox[0].gameObject.activeSelf);
        Assert.False(game.languagePopUp.activeSelf);
        Assert.True(game.newTutorial1.activeSelf);
        Assert.Equal(1, PlayerPrefs.GetInt("firsttimechannel"));
        NoErrors();
    }

    [Fact]
    public void LanguageFromSettingsMarksTheCurrentOneAndRelabelsOperations()
    {
        GameManager game = StartPlaying();
        // The language buttons work even before the popup is opened. Opening the popup afterwards
        // highlights Russian at index 5.
        Run("click russianClick", "click languagePopUpClick");
        Assert.True(game.languagePopUp.activeSelf && game.LanguageTransperntBox[5].gameObject.activeSelf);
        Run("click languagePopUpClose", "click OperationsClick");
        Assert.False(game.newTutorial1.activeSelf);
        // The operations benefit suffix follows the current language. Russian uses " / час".
        // English uses " / HR" for index 0 and " / CAP" for index 1.
        Assert.EndsWith(" / час", game.OperationsBenifit[0].text);
        Run("click OperationsClose", "click englishClick", "click OperationsClick");
        Assert.EndsWith(" / HR", game.OperationsBenifit[0].text);
        Assert.EndsWith(" / CAP", game.OperationsBenifit[1].text);
        NoErrors();
    }

    [Fact]
    public void LanguageChosenBeforeARestartIsSpokenAfterIt()
    {
        StartPlaying();
        Run("click frenchClick", "quit");
        // Opening the app again is a new process: the start on the saved game.
        Process start = Process.Start(new ProcessStartInfo("dotnet", new[] { typeof(Loader).Assembly.Location, "click OperationsClick", "label OperationsBenifit[0]" }) { RedirectStandardOutput = true });
        string printed = start.StandardOutput.ReadToEnd();
        start.WaitForExit();
        // The French suffix " / heure" shows that the language saved before quitting was loaded by
        // the new process.
        Assert.Contains(" / heure", printed);
    }

    [Fact]
    public void TutorialRunsToItsEndAndTheSaveIsKept()
    {
        GameManager game = Start();
        // The first characterAnimation found is used. Its customersone objects show when customers
        // appear during the tutorial.
        characterAnimation customers = UnityEngine.Object.FindObjectOfType(typeof(characterAnimation)) as characterAnimation;
        Run("click englishClick", "click languagePopUpClose", "type playerNameLabel Bob", "click playerNameOkayClick",
            "click selectGenderPopUpClose", "click tutorial3CloseClick");
        Assert.True(game.newTutorial3.activeSelf == false && game.tutorialHand.activeSelf);
        // Three taps and 0.3 s move from step 3, where the hand is shown, to step 4 and hide the
        // hand.
        Run("tap", "tap", "tap", "wait 0.3");
        Assert.True(game.newTutorial4.activeSelf);
        Assert.False(game.tutorialHand.activeSelf);
        Run("click tutorial4CloseClick", "click tutorial5CloseClick", "click tutorial6CloseClick", "click tutorial7CloseClick");
        Assert.True(game.newTutorial8.activeSelf);
        // Customers stay hidden until step 8 is closed. Closing it sets tut8done and shows the
        // first customer.
        Assert.False(customers.customersone[0].activeSelf);
        Run("click tutorial8CloseClick");
        Assert.Equal(1, PlayerPrefs.GetInt("tut8done"));
        Assert.True(customers.customersone[0].activeSelf);
        Run("click tutorial9CloseClick");
        Assert.Equal(1, PlayerPrefs.GetInt("didtutorialfinish"));
        Assert.True(game.bottom.activeSelf);
        Assert.False(game.newTutorial9.activeSelf);
        NoErrors();

        // A second Start on the same prefs keeps the saved name and skips both the language popup
        // and tutorial step 1.
        game = Start();
        Assert.Equal("Bob", Pref("playername"));
        Assert.False(game.languagePopUp.activeSelf || game.newTutorial1.activeSelf);
    }

    [Fact]
    public void RestartBeforeTheEndStartsOverAndSkippingFinishes()
    {
        Start();
        Run("click englishClick", "click languagePopUpClose", "type playerNameLabel Bob", "click playerNameOkayClick");
        Assert.Equal("Bob", Pref("playername"));
        // Starting again before the tutorial has finished clears the saved name to empty and shows
        // the language popup again.
        GameManager game = Start();
        Assert.Equal("", Pref("playername"));
        Assert.True(game.languagePopUp.activeSelf);

        // Answering No on the skip prompt returns to tutorial step 1. Answering Yes ends the
        // tutorial at once, setting didtutorialfinish and showing the bottom bar.
        Run("click languagePopUpClose", "click normaltutorialClick", "click normaltutorialNoClick");
        Assert.False(game.normalTUTYesNo.activeSelf);
        Assert.True(game.newTutorial1.activeSelf);
        Run("click normaltutorialClick", "click normaltutorialYesClick");
        Assert.Equal(1, PlayerPrefs.GetInt("didtutorialfinish"));
        Assert.False(game.newTutorial1.activeSelf || game.normalTUTYesNo.activeSelf);
        Assert.True(game.bottom.activeSelf);
        NoErrors();
    }

    [Fact]
    public void SkippedTutorialStaysSkippedPastTheStep4Score()
    {
        GameManager game = Start();
        characterAnimation customers = UnityEngine.Object.FindObjectOfType(typeof(characterAnimation)) as characterAnimation;
        // After the skip, three taps and a one-second wait leave 10003, with no step 4 popup and
        // customers shown. One more tap gives 10004, so taps keep paying after the point where
        // step 4 would have opened.
        Run("click languagePopUpClose", "click normaltutorialYesClick", "tap", "tap", "tap", "wait 1");
        Assert.Equal("10003", Pref("gamescore"));
        Assert.False(game.newTutorial4.activeSelf);
        Assert.True(customers.customersone[0].activeSelf);
        Run("tap");
        Assert.Equal("10004", Pref("gamescore"));
        NoErrors();
    }

    [Fact]
    public void TutorialReplayFromSettingsRunsToTheEnd()
    {
        GameManager game = StartPlaying("20000");
        PlayerPrefs.SetInt("tutorialHand", 1);
        // RankingClick opens the settings panel. From there, tutorialPopUpClick replays the
        // tutorial starting at step 3 rather than step 1.
        Run("click RankingClick", "click tutorialPopUpClick", "wait 1");
        Assert.True(game.newTutorial3.activeSelf);
        Assert.False(game.newTutorial4.activeSelf);
        Run("click tutorial3CloseClick", "tap", "wait 0.3");
        Assert.True(game.newTutorial4.activeSelf);
        Assert.False(game.tutorialHand.activeSelf || game.bottom.activeSelf);
        Run("click tutorial4CloseClick", "click tutorial5CloseClick", "click tutorial6CloseClick", "click tutorial7CloseClick", "click tutorial8CloseClick");
        Assert.True(game.newTutorial9.activeSelf);
        Run("click tutorial9CloseClick");
        Assert.True(game.bottom.activeSelf);
        // Finishing the replay resets tutorialPopUpClick to 0 and shows the bottom bar again.
        Assert.Equal(0, PlayerPrefs.GetInt("tutorialPopUpClick"));
        NoErrors();
    }

    [Fact]
    public void PlayerNameIsSavedAndAnEmptyOneRefused()
    {
        GameManager game = StartPlaying();
        // Saving a name writes playername and fills both the channel and employee info labels. It
        // moves from tutorial step 1 to step 2, and male is already 1.
        Run("click playerNamePopUpClick", "type playerNameLabel Ann", "click playerNameOkayClick");
        Assert.Equal("Ann", Pref("playername"));
        Assert.Equal("Ann", game.channelLabel.text);
        Assert.Equal("Ann", game.employeeInfoChannellabel.text);
        Assert.False(game.newTutorial1.activeSelf);
        Assert.True(game.newTutorial2.activeSelf);
        Assert.Equal(1, PlayerPrefs.GetInt("male"));

        // Choosing female saves female = 1 and swaps the founder objects. Reopening the gender
        // popup highlights index 1 instead of index 0.
        Run("click charcterFemaleClick", "click selectGenderPopUpClose");
        Assert.Equal(1, PlayerPrefs.GetInt("female"));
        Assert.True(game.founderFemale.activeSelf && !game.founderMale.activeSelf);
        Assert.False(game.newTutorial2.activeSelf || game.newTutorial3.activeSelf);
        Run("click selectGenderPopUpClick");
        Assert.True(game.GenderTransperntBox[1].gameObject.activeSelf && !game.GenderTransperntBox[0].gameObject.activeSelf);

        // The type command with no text enters an empty name. That shows the no-name popup and
        // tutorial step 1 again, and the stored name stays unchanged.
        Run("click playerNamePopUpClick", "type playerNameLabel", "click playerNameOkayClick");
        Assert.True(game.noNamePopUp.activeSelf && game.newTutorial1.activeSelf);
        Assert.Equal("Ann", Pref("playername"));
        Run("click noNamePopUpClick");
        Assert.False(game.noNamePopUp.activeSelf);
        NoErrors();
    }

    [Fact]
    public void EmployeeNameIsSavedAndAnEmptyOneKeepsTheOld()
    {
        GameManager game = StartPlaying();
        // The employee info popup is opened directly, without a click command.
        game.employeeInfoPopup.SetActive(true);
        // Name field index 6 is paired with employeeInfoEdit7Close, so close buttons are numbered
        // from one. Closing saves employeeinfoname6 and the main label.
        Run("type reputationPpoUpNames[6] Zed", "click employeeInfoEdit7Close");
        Assert.Equal("Zed", Pref("employeeinfoname6"));
        Assert.Equal("Zed", game.reputationMainNames[6].text);
        Assert.False(game.employeeInfoPopup.activeSelf);
        // An empty entry for slot 28 keeps the name already stored for that slot, both in the pref
        // and in the field.
        Run("type reputationPpoUpNames[28]", "click employeeInfoEdit29Close");
        Assert.Equal("Mathew", Pref("employeeinfoname28"));
        Assert.Equal("Mathew", game.reputationPpoUpNames[28].value);
        NoErrors();
    }

    [Fact]
    public void SettingsTurnSoundAndMusicOffAndRemember()
    {
        GameManager game = StartPlaying();
        // RankingClick opens the store on its settings scroll, not the coins scroll. At first both
        // the sound and music off buttons show.
        Run("click RankingClick");
        Assert.True(game.store.activeSelf && game.settingScroll.activeSelf && game.settingsScrollItems[0].activeSelf);
        Assert.False(game.storeCoinsScroll.activeSelf);
        Assert.True(game.Soundoff.activeSelf && game.Musicoff.activeSelf);
        Run("click SoundOff", "click MusicOff");
        // A pref value of 1 means off. After a restart, the camera audio source is disabled and
        // the background audio object is hidden.
        Assert.Equal(1, PlayerPrefs.GetInt("sound"));
        Assert.Equal(1, PlayerPrefs.GetInt("music"));

        game = Start();
        Assert.False(game.mycameraAS.enabled || game.BgAudio.gameObject.activeSelf);
        Run("click RankingTabClick");
        Assert.True(game.Soundon.activeSelf && game.Musicon.activeSelf);
        Assert.False(game.Soundoff.activeSelf || game.Musicoff.activeSelf);
        // SoundOn writes 0 back and enables the camera audio source. MusicOn shows the background
        // audio again.
        Run("click SoundOn", "click MusicOn");
        Assert.Equal(0, PlayerPrefs.GetInt("sound"));
        Assert.True(game.mycameraAS.enabled && game.BgAudio.gameObject.activeSelf);
        NoErrors();
    }

    [Fact]
    public void ShareRateFeedbackAndLinks()
    {
        GameManager game = StartPlaying();
        Run("click RankingClick", "click share");
        NoErrors();
        // Share is checked through Host.Calls, which records the Android native share call by
        // name.
        Assert.Contains(Host.Calls, c => c.StartsWith("EtceteraAndroid.shareWithNativeShareIntent"));
        Assert.True(game.rankingTransperntBox[7].gameObject.activeSelf);
        // Host.OpenedUrls lists the pages in click order: feedback, connectfb and moreGamesoil.
        // rateUs opens the Play Store review page, while Credits and MoreGames only open popups.
        Run("click rateUs", "click feedback", "click Credits", "click connectfb", "click MoreGames", "click moreGamesoil");
        Assert.Contains(Host.Calls, c => c.StartsWith("EtceteraAndroid.openReviewPageInPlayStore"));
        Assert.Equal(new[] { "https://forms.example/feedback", "https://www.facebook.com/examplestudio/", "https://links.example/oil" }, Host.OpenedUrls);
        Assert.Equal(1, PlayerPrefs.GetInt("feedbackform.earth"));
        Assert.True(game.creditPopUp.activeSelf && game.moreGamesPopup.activeSelf);
        Assert.False(game.store.activeSelf);
        NoErrors();
    }

    [Fact]
    public void EscapeAsksBeforeQuitting()
    {
        GameManager game = StartPlaying();
        Run("key Escape");
        // Escape opens the quit confirmation. Closing it does not set Host.QuitRequested; only the
        // Yes click does.
        Assert.True(game.QuitApplication.activeSelf);
        Run("click applicationQuitYesClose");
        Assert.False(game.QuitApplication.activeSelf);
        Assert.False(Host.QuitRequested);
        Run("key Escape", "click applicationQuitYesClick");
        Assert.True(Host.QuitRequested);
        NoErrors();
    }

    [Fact]
    public void RankingBoardPlacesThePlayerByScoreAndCentres()
    {
        GameManager game = StartPlaying("4100000");
        Run("click leaderboardClick");
        Assert.True(game.leaderboard.activeSelf);
        // The player's row is LeaderBoardObjects[60], placed at y = −150 × (rank − 1). Rank 56
        // gives −8250 and rank 57 gives −8400. With 4100000 the player is #56, so row 54 keeps #55
        // and row 55 moves down to #57.
        Assert.Equal("# 56", game.leaderBoardRankLabels[60].text);
        Assert.Equal(-8250f, game.LeaderBoardObjects[60].transform.localPosition.y);
        Assert.Equal("# 55", game.leaderBoardRankLabels[54].text);
        Assert.Equal("# 57", game.leaderBoardRankLabels[55].text);
        Assert.Equal(-8400f, game.LeaderBoardObjects[55].transform.localPosition.y);
        UICenterOnChild centre = game.LeaderBoardObjects[60].GetComponent<UICenterOnChild>();
        // The centring component on the player's row is enabled on opening and turns off after 1.1
        // s.
        Assert.True(centre.enabled);
        Run("wait 1.1");
        Assert.False(centre.enabled);

        // Each tier's bound counts as reached; below the last one the player is last.
        foreach ((string score, string rank, float y) in new[] { ("10000", "# 61", -9000f), ("250000", "# 60", -8850f), ("820100000000000000000000000000000000000000000000", "# 1", 0f) })
        {
            PlayerPrefs.SetString("gamescore", score);
            Run("click leaderboardOfflineClick");
            Assert.Equal(rank, game.leaderBoardRankLabels[60].text);
            Assert.Equal(y, game.LeaderBoardObjects[60].transform.localPosition.y);
        }
        Assert.Equal("# 2", game.leaderBoardRankLabels[0].text);
        Run("click leaderboardClose");
        Assert.False(game.leaderboard.activeSelf);
        NoErrors();
    }
}
