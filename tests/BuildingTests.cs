// The building's floors and characters, the more-games icons and the live event.
using System;
using UnityEngine;
using Xunit;

/// <summary>
/// These tests start with 100000000 cash so that no hire runs short of money and opens the store
/// instead.
/// </summary>
public class BuildingTests : GameTest
{
    [Fact]
    public void ASellersArrivalPlaysThenCentresItsFloorWithBubbles()
    {
        GameManager game = StartPlaying("100000000");
        // Two Student hires finish the first seller stage and unlock seller 1, as the economy
        // tests show. The Junkie hire then plays the arrival of character index 1.
        Run("click StudentClick", "click StudentClick", "click JunkieClick");
        Assert.True(game.charactermovement.activeSelf);
        Assert.True(game.charactermovementEach[1].activeSelf);
        // charactermovement2 becomes active only after one more frame.
        Host.Frame();
        Assert.True(game.charactermovement2.activeSelf);
        Run("click charactermovementClose");
        Assert.False(game.charactermovement.activeSelf);
        // Closing the arrival shows smoke on character 1. By 0.6 seconds the smoke is gone and the
        // character's child object is visible.
        Assert.True(game.AllGameCharactersSmokeAnim[1].activeSelf);
        Run("wait 0.6");
        Assert.False(game.AllGameCharactersSmokeAnim[1].activeSelf);
        Assert.True(game.AllGameCharactersChildObject[1].activeSelf);

        // The grid centred the first floor: its sellers get their bubbles, the others none.
        Run("wait 5");
        Assert.True(game.AllGameCharactersBubbles[0].activeSelf);
        Assert.False(game.AllGameCharactersBubbles[1].activeSelf);
        NoErrors();
    }

    [Fact]
    public void ASwipeToAHigherFloorShowsItsSellersBubbles()
    {
        GameManager game = StartPlaying("100000000");
        // The swipe to BGS[1] brings the second floor to the centre. After five seconds the
        // bubbles move from floor 0 to floor 1.
        Run("click StudentClick", "click StudentClick", "click JunkieClick", "click charactermovementClose", "wait 1", "swipe BGS[1]", "wait 5");
        Assert.True(game.AllGameCharactersBubbles[1].activeSelf);
        Assert.False(game.AllGameCharactersBubbles[0].activeSelf);
        NoErrors();
    }

    [Fact]
    public void NewGameIconOpensThePhoneOfAnOwnedCityElseBuysIt()
    {
        GameManager game = StartPlaying("100000000");
        // mainPanel is made active first so the test can see opening the phone hide it.
        game.mainPanel.SetActive(true);
        // With no city owned, the icon buys the first city, so territoriesLevel0 becomes 1.
        Run("click NewGameIcon0Click");
        Assert.Equal("1", Pref("territoriesLevel0"));
        // After returning to the game, the same icon opens the phone without buying again. The
        // level stays 1, there is exactly one PhoneMockup, and ss_number is 1.
        Run("click BackToGame_func", "click NewGameIcon0Click");
        Assert.Equal("1", Pref("territoriesLevel0"));
        Assert.NotNull(Loader.Phone);
        Assert.Single(Host.Objects, o => o.name == "PhoneMockup");
        Assert.Equal(1, PlayerPrefs.GetInt("ss_number"));
        Assert.False(game.mainPanel.activeSelf);
        NoErrors();
    }

    [Fact]
    public void LiveEventFollowsTheWorldClockAndThePrestigeLevel()
    {
        // Inside the event's dates, on its last day, after them, and inside them below the prestige level.
        (string time, int prestige, int started, bool live, bool grey, string remain)[] cases =
        {
            ("2018-08-10T12:00", 2, 1, true, false, "ENDS IN : 4 DAYS"),
            ("2018-08-14T03:00", 2, 1, true, false, "ENDS IN : 21 HRS"),
            ("2026-12-18T10:00", 2, 0, false, true, ""),
            ("2018-08-10T12:00", 1, 1, false, false, "ENDS IN : 4 DAYS"),
        };
        foreach (var c in cases)
        {
            PlayerPrefs.DeleteAll();
            StartPlaying();
            Environment.SetEnvironmentVariable("WORLDCLOCK_TIME", c.time);
            PlayerPrefs.SetInt("prestigelevel", c.prestige);
            Start();
            phpInteraction liveEvent = (phpInteraction)UnityEngine.Object.FindObjectOfType(typeof(phpInteraction));
            // Half a second gives the clock request time to be answered before the event state is
            // checked.
            Run("wait 0.5");
            // The prestige-1 case still starts the event and sets its remaining time, but shows
            // neither the event nor its popup. The prestige level gates only the display. The case
            // after the dates clears eventStarted and shows the grey marker instead.
            Assert.Equal(c.started, PlayerPrefs.GetInt("eventStarted"));
            Assert.Equal(c.remain, Pref("timeremain"));
            Assert.Equal(c.live, liveEvent.eventObject.activeSelf);
            Assert.Equal(c.live, liveEvent.EventLivePopup.activeSelf);
            Assert.Equal(c.grey, liveEvent.eventGray.activeSelf);
            NoErrors();
        }
    }
}
