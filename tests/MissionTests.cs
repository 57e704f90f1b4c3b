// Missions — progress from level 2, open and claim a finished mission, skip a task with cash.
using I2.Loc;
using UnityEngine;
using Xunit;

public class MissionTests : GameTest
{
    /// <summary>A level 2 player with this much cash, once the launch countdown has run out and the missions are priced.</summary>
    static GameManager AtLevelTwo(string cash = "100000")
    {
        GameManager game = StartPlaying(cash);
        PlayerPrefs.SetInt("gamelevel", 2);
        PlayerPrefs.SetInt("tutorialHand", 1);
        // The click on missioniconPopupClick closes the mission icon popup. The next test checks
        // that it is inactive right after this helper.
        Run("wait 21", "click missioniconPopupClick");
        return game;
    }

    /// <summary>
    /// Sends count separate tap commands with no wait between them. A count of zero or less sends
    /// none.
    /// </summary>
    static void Taps(int count)
    {
        for (int i = 0; i < count; i++) Run("tap");
    }

    /// <summary>
    /// For each listed mission, writes 1 to completedmission{n}task1 through task3. For example,
    /// Ready(2, 3) sets six keys. It leaves completedmission{n} itself untouched, so a claim still
    /// has to be made.
    /// </summary>
    static void Ready(params int[] missions)
    {
        foreach (int mission in missions)
        {
            for (int task = 1; task <= 3; task++) PlayerPrefs.SetInt("completedmission" + mission + "task" + task, 1);
        }
    }

    /// <summary>
    /// Compares the label's I2 localisation term, such as Mission/mission1task1, rather than its
    /// displayed text. The displayed text would change with the current language.
    /// </summary>
    static string Term(UILabel label) => label.GetComponent<Localize>().Term;

    [Fact]
    public void TapsIdleTimeAndHoursFinishTheFirstMissionsTasks()
    {
        GameManager game = AtLevelTwo();
        // Each mission reward is priced at three times the cash held. With the default 100000,
        // missions 1 and 3 both read 300000.
        Assert.True(game.missionsIcon.activeSelf);
        Assert.Equal("300000", Pref("missionrewardtext1"));
        Assert.Equal("300000", Pref("missionrewardtext3"));

        // Too slow: 120 taps after 91 s do not count, and the idle time finishes task 2.
        Taps(1);
        Run("wait 91");
        Taps(120);
        Run("wait 1");
        Assert.Equal(0, PlayerPrefs.GetInt("completedmission1task1"));
        Assert.Equal(1, PlayerPrefs.GetInt("completedmission1task2"));

        // A further 121 taps, followed by a one-second wait, complete task 1. The task's notice
        // popup then shows that task's term.
        Taps(121);
        Run("wait 1");
        Assert.Equal(1, PlayerPrefs.GetInt("completedmission1task1"));
        Assert.True(game.missionPopup.activeSelf);
        Assert.Equal("Mission/mission1task1", Term(game.missionPopupLabel));

        // totalhrs is stored as a string, not an int. Setting it to 400 and letting one second
        // pass completes task 3.
        PlayerPrefs.SetString("totalhrs", "400");
        Run("wait 1");
        Assert.Equal(1, PlayerPrefs.GetInt("completedmission1task3"));
        NoErrors();
    }

    [Fact]
    public void FinishedMissionOpensThenClaimPaysAndStartsTheCooldown()
    {
        GameManager game = AtLevelTwo();
        Assert.False(game.missioniconPopup.activeSelf);
        // Marking task 1 done before opening the list shows the split per task. Index 0 (task 1)
        // gets its check mark and loses its skip button. Index 1 (task 2) keeps stars and a skip
        // button, so these arrays are zero-based by task.
        PlayerPrefs.SetInt("completedmission1task1", 1);
        Run("click missionsClick");
        Assert.True(game.missionsmission.activeSelf);
        Assert.Equal("Mission/mission1task2", Term(game.missionLabel[1]));
        Assert.True(game.missionCorrect[0].gameObject.activeSelf);
        Assert.False(game.missionSkipBtn[0].activeSelf);
        Assert.True(game.missionStars[1].gameObject.activeSelf);
        Assert.True(game.missionSkipBtn[1].activeSelf);
        Run("click missionsClose");
        Assert.False(game.missionsPopup.activeSelf);

        // Task 3 by the hours, task 2 by 30 s idle; 3 s after its notice the reward shows.
        PlayerPrefs.SetString("totalhrs", "400");
        Run("wait 33");
        Assert.True(game.missionsPopup.activeSelf);
        Assert.True(game.missionsReward.activeSelf);
        Assert.True(game.missionOpenBtn.activeSelf);
        Assert.False(game.missionClaimBtn.activeSelf);

        // Opening the reward first shows a play animation object. After one second it hides, and
        // the first reward and the claim button appear.
        Run("click missionOpenBtnClick");
        Assert.True(game.missionPlayRewardObject.activeSelf);
        Assert.False(game.missionRewardObject.activeSelf);
        Run("wait 1");
        Assert.False(game.missionPlayRewardObject.activeSelf);
        Assert.True(game.missionsRewards[0].activeSelf);
        Assert.False(game.missionsRewards[1].activeSelf);
        Assert.True(game.missionClaimBtn.activeSelf);

        // The claim adds 30% of the cash held, using BigInteger integer division. For example,
        // 100000 + 100000 * 30 / 100 = 130000.
        System.Numerics.BigInteger before = System.Numerics.BigInteger.Parse(Pref("gamescore"));
        Run("click missionsclaimReward");
        string paid = (before + before * 30 / 100).ToString();
        Assert.Equal(paid, Pref("gamescore"));
        // After the claim, the next mission's reward is repriced at three times the new cash.
        Assert.Equal((System.Numerics.BigInteger.Parse(paid) * 3).ToString(), Pref("missionrewardtext2"));
        Assert.Equal(1, PlayerPrefs.GetInt("completedmission1"));
        // Claiming starts a 60-second cooldown and closes the popup. The icon popup reappears one
        // second later.
        Assert.Equal(60, PlayerPrefs.GetInt("missionNexttimerbuffer"));
        Assert.False(game.missionsPopup.activeSelf);
        Assert.Equal("Mission/mission2task1", Term(game.missionLabel[0]));
        Assert.True(game.missionStars[0].gameObject.activeSelf);
        Assert.False(game.missioniconPopup.activeSelf);
        Run("wait 1");
        Assert.True(game.missioniconPopup.activeSelf);

        Run("click missionsClick");
        // While the cooldown runs, opening missions shows the wait object instead of the mission
        // list.
        Assert.True(game.missionWaitObject.activeSelf);
        Assert.False(game.missionsmission.activeSelf);
        NoErrors();
    }

    [Fact]
    public void ClaimPaysOnlyTheFirstReadyMission()
    {
        GameManager game = AtLevelTwo();
        // Mission 1 is marked claimed while missions 2 and 3 are both ready. A single claim pays
        // 100000 + 30% = 130000 for mission 2 only. Mission 3 stays unclaimed and becomes the
        // shown mission.
        PlayerPrefs.SetInt("completedmission1", 1);
        Ready(2, 3);
        Run("click missionsclaimReward");
        Assert.Equal("130000", Pref("gamescore"));
        Assert.Equal(1, PlayerPrefs.GetInt("completedmission2"));
        Assert.Equal(0, PlayerPrefs.GetInt("completedmission3"));
        Assert.False(game.autoclickerPopUpthree.activeSelf);
        Assert.Equal("Mission/mission3task1", Term(game.missionLabel[0]));
        NoErrors();
    }

    [Fact]
    public void CooldownHoldsTheNextMissionUntilItRunsOut()
    {
        GameManager game = AtLevelTwo();
        Ready(1);
        Run("click missionsclaimReward", "click missionsClick");
        Assert.True(game.missionWaitObject.activeSelf);
        // The claim stamped 30 s ago; 30 s counted, then focus lost and regained without a pause.
        PlayerPrefs.SetString("sysStringmissionNextbuffer", System.DateTime.Now.AddSeconds(-30).ToBinary().ToString());
        Run("wait 30");
        Host.Focus(false);
        Host.Focus(true);
        // The 30 s counted by the wait and the 30 s since the stamp are the same time. The
        // remaining cooldown therefore stays near 60 − 30 = 30 and is not reduced twice. The range
        // allows a second or two of clock drift.
        Assert.InRange(PlayerPrefs.GetInt("missionNexttimerbuffer"), 28, 30);
        Run("click missionsClose");
        // Taps made during the cooldown do not advance mission 2's first task.
        Taps(151);
        Run("wait 1");
        Assert.Equal(0, PlayerPrefs.GetInt("completedmission2task1"));

        // Thirty more seconds bring the buffer to 0. After that, the same 151 taps complete the
        // task.
        Run("wait 30", "click missionsClick");
        Assert.Equal(0, PlayerPrefs.GetInt("missionNexttimerbuffer"));
        Assert.True(game.missionsmission.activeSelf);
        Assert.False(game.missionWaitObject.activeSelf);
        Run("click missionsClose");
        Taps(151);
        Run("wait 1");
        Assert.Equal(1, PlayerPrefs.GetInt("completedmission2task1"));
        NoErrors();
    }

    [Fact]
    public void SkipButtonsBuyTheOpenMissionsTasks()
    {
        GameManager game = AtLevelTwo();
        // The skip prices were fixed at 300000 when AtLevelTwo priced the missions with 100000
        // cash. Raising the cash afterwards leaves them unchanged, so 1000000 falls to 700000,
        // 400000 and then 100000.
        PlayerPrefs.SetString("gamescore", "1000000");
        Run("click missionsClick");
        string[] left = { "700000", "400000", "100000" };
        for (int task = 1; task <= 3; task++)
        {
            Run("click missions" + task + "skipbuttonclick");
            Assert.Equal(left[task - 1], Pref("gamescore"));
            Assert.Equal(1, PlayerPrefs.GetInt("completedmission1task" + task));
            Assert.Equal("Mission/mission1task" + task, Term(game.missionPopupLabel));
            Assert.False(game.missionSkipBtn[task - 1].activeSelf);
            Assert.True(game.missionCorrect[task - 1].gameObject.activeSelf);
        }
        // The score label adds a dollar sign and thousands separators.
        Assert.Equal("$ 100,000", game.gameScoreLabel.text);
        NoErrors();
    }

    [Fact]
    public void SkipWithoutEnoughCashOnlyOpensTheStore()
    {
        GameManager game = AtLevelTwo();
        // 299999 is one below the 300000 skip price. Each skip therefore opens the store and
        // changes no pref, button or popup.
        PlayerPrefs.SetString("gamescore", "299999");
        Run("click missionsClick");
        for (int task = 1; task <= 3; task++)
        {
            Run("click missions" + task + "skipbuttonclick");
            Assert.True(game.storePopUp.activeSelf);
            Assert.Equal("299999", Pref("gamescore"));
            Assert.Equal(0, PlayerPrefs.GetInt("completedmission1task" + task));
            Assert.True(game.missionSkipBtn[task - 1].activeSelf);
            Assert.False(game.missionPopup.activeSelf);
            // The store is closed before the next task's skip button is clicked.
            Run("click StorePopUPClose");
        }
        NoErrors();
    }
}
