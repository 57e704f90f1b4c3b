// What every test shares: one collection, not in parallel (the engine stand-in has static state),
// a PlayerPrefs file of the tests' own, cleared before each test, and the start's loader.
using System;
using System.IO;
using UnityEngine;
using Xunit;

[CollectionDefinition("Game", DisableParallelization = true)]
public class GameCollection { }

[Collection("Game")]
public abstract class GameTest
{
    protected GameTest()
    {
        Environment.SetEnvironmentVariable("PLAYERPREFS_FILE", Path.Combine(Path.GetTempPath(), "game-tests-" + Environment.ProcessId + ".prefs"));
        Environment.SetEnvironmentVariable("WORLDCLOCK_TIME", null);
        Prime31.IAP.answerPaid = false;
        PlayerPrefs.DeleteAll();
    }

    /// <summary>Opens the app, as the start does.</summary>
    protected static GameManager Start()
    {
        Loader.Load();
        return Loader.Game;
    }

    /// <summary>A player past the tutorial and the language choice, with this much cash.</summary>
    protected static GameManager StartPlaying(string cash = "10000")
    {
        PlayerPrefs.SetInt("didtutorialfinish", 1);
        PlayerPrefs.SetInt("firsttimechannel", 1);
        PlayerPrefs.SetInt("olduserlanguageonce", 1);
        GameManager game = Start();
        PlayerPrefs.SetString("gamescore", cash);
        return game;
    }

    protected static string Run(params string[] commands)
    {
        string printed = "";
        foreach (string command in commands) printed += Loader.Run(command) + "\n";
        return printed;
    }

    protected static string Pref(string key) => PlayerPrefs.GetString(key);

    protected static void NoErrors() => Assert.Empty(Host.Errors);
}
