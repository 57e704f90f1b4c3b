// Does Unity's part for this game: builds the objects its scene would hold, loads and unloads the
// phone mockup scene when the game asks for it, and carries out the start's commands on them.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Text;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.SceneManagement;

public static class Loader
{
    /// <summary>
    /// Set by Load to the GameManager on the root object it builds. Run, Click, Field and Changes
    /// all read it, so Load must run before any of them.
    /// </summary>
    public static GameManager Game;
    /// <summary>
    /// Set only while the mockup is loaded. Load and UnloadScene clear it, and Click skips it while
    /// it is null.
    /// </summary>
    public static phoneCustomizeScript Phone;

    /// <summary>
    /// Load adds every one of these to a single root object, in this order, so they share one
    /// GameObject the way the scene's manager does.
    /// </summary>
    static readonly Type[] sceneScripts =
    {
        typeof(GameManager), typeof(CountDownTimer), typeof(CountDownTimer1), typeof(CountDownTimer2), typeof(CountDownTimer3),
        typeof(CountDownTimer4), typeof(CountDownTimer5), typeof(CountDownTimer6), typeof(CountDownTimer7), typeof(CountDownTimer8),
        typeof(CountDownTimer9), typeof(CountDownTimer10), typeof(CountDownTimer11), typeof(CountDownTimer12), typeof(CountDownTimer13),
        typeof(CountDownTimer14), typeof(CountDownTimer15), typeof(CountDownTimer16), typeof(CountDownTimer17), typeof(CountDownTimer18),
        typeof(CountDownTimerRoom2), typeof(CountDownTimerRoom3), typeof(CountDownTimerRoom4), typeof(phpInteraction),
        typeof(characterAnimation), typeof(AdViewTest), typeof(SpinWheel), typeof(SpinWheelSubBonus), typeof(birdArrival),
    };

    /// <summary>
    /// Holds whatever appeared in Host.Objects while LoadPhoneMockup ran, so UnloadScene can
    /// destroy exactly those objects together.
    /// </summary>
    static List<GameObject> mockup = new List<GameObject>();
    /// <summary>
    /// Holds the snapshot from the previous Changes call. Each call diffs against it and then
    /// replaces it.
    /// </summary>
    static Dictionary<string, string> lastPrefs = new Dictionary<string, string>();
    /// <summary>
    /// An empty map marks the next Changes call as the first after a load.
    /// </summary>
    static Dictionary<GameObject, bool> lastActive = new Dictionary<GameObject, bool>();
    /// <summary>
    /// Index into Host.Errors of the first error not yet reported.
    /// </summary>
    static int lastError;

    /// <summary>Starts the game afresh on the saved PlayerPrefs, as opening the app does.</summary>
    public static void Load()
    {
        // Load also runs through LoadScene for any scene other than demo_Scene. That is why the
        // host hooks and every static are reset here before the objects are rebuilt.
        Host.Reset();
        Host.SceneLoader = LoadScene;
        Host.SceneUnloader = UnloadScene;
        WorldClockServer.StartIfNeeded();
        Phone = null;
        mockup.Clear();
        // Emptying lastActive makes the next Changes call a first report, a summary line instead
        // of a diff.
        lastActive.Clear();
        lastError = 0;
        GameObject root = new GameObject("GameManager");
        foreach (Type script in sceneScripts)
        {
            root.AddComponent(script);
        }
        Game = root.GetComponent<GameManager>();
        // The building's scroll view: its grid centres one floor (BGS) at a time.
        GameObject grid = new GameObject("Grid");
        // Game.BGS needs at least seven entries. Parenting them under one grid lets
        // UICenterOnChild centre them and gives swipe's centred.parent its target.
        for (int floor = 0; floor < 7; floor++)
        {
            Game.BGS[floor].transform.parent = grid.transform;
        }
        grid.AddComponent<UICenterOnChild>();
        // NGUI's UIRoot scales the UI to the screen (2 / its height): the arriving seller moves in its units.
        GameObject uiRoot = new GameObject("UI Root");
        Game.charactermovement1.transform.parent = uiRoot.transform;
        // For example, a screen height of 1080 gives a uniform scale of 2/1080, about 0.00185.
        uiRoot.transform.localScale = Vector3.one * (2f / Screen.height);
        // The sizes the scene gives the game's public arrays of plain values.
        Game.missionClickBool = new bool[18];
        Game.missionsClickTimer = new int[18];
        Game.charmoveBool = new bool[29];
        Game.newGamePopupBool = new bool[29];
        // The tap command acts on this object.
        Game.weedpacket.name = "WeedPacket";
        Game.weedpacket.AddComponent<BoxCollider>();
        // Anchors the scene keeps shown, under which the game parents what it spawns.
        foreach (GameObject anchor in new[] { Game.myobjectpos, Game.myobjectpos1, Game.myobjectpos2, Game.myobjectpos3, Game.myobjectpos4, Game.myobjectpos5, Game.myobjectposweedbox })
        {
            anchor.SetActive(true);
        }
        // The prefabs the game instantiates, each with the effect script it carries.
        Game.labels[0].AddComponent<destroythisobject1>();
        Game.labels[1].AddComponent<destroythisobject>();
        Game.labels[2].AddComponent<destroythisobject2>();
        Game.labels[3].AddComponent<destroythisobject3>();
        Game.labels[4].AddComponent<destroythisobject4>();
        Game.labels[5].AddComponent<destroythisobjectBird>();
        Game.labels[6].AddComponent<destroythisobject5>();
        Game.moreGamesPopup.AddComponent<NewGamePopUpScript>();
        Game.storewaitPopUp.AddComponent<DotAnimation>();
        Game.charactermovement.AddComponent<move>();
        Game.watchAdpopup.AddComponent<nextads>();
        Game.MagicBallPopUp.AddComponent<spinbonusBtnActDeAct>();
        Game.fbi.AddComponent<spinbonusBtnActDeActFBI>();
        // This first frame runs only after every component, parent and array above is set, so the
        // scripts see them on their first frame.
        Host.Frame();
        // The app has just come to the foreground, as Unity tells the scripts after they start.
        Host.Pause(false);
    }

    /// <summary>SceneManager.LoadScene: demo_Scene is the phone mockup, added to what is there.</summary>
    static void LoadScene(string name, LoadSceneMode mode)
    {
        // Any other scene name rebuilds the whole game through Load.
        if (name == "demo_Scene")
        {
            LoadPhoneMockup();
        }
        else
        {
            Load();
        }
    }

    /// <summary>The demo_Scene objects: the phone mockup, its lock and its back camera.</summary>
    public static phoneCustomizeScript LoadPhoneMockup()
    {
        GameObject[] before = Host.Objects.ToArray();
        GameObject phone = new GameObject("PhoneMockup");
        Phone = phone.AddComponent<phoneCustomizeScript>();
        Canvas canvas = new GameObject("Canvas").AddComponent<Canvas>();
        canvas.worldCamera = new GameObject("Main Camera").AddComponent<Camera>();
        GameObject phoneLock = new GameObject("Lock");
        phoneLock.AddComponent<lockMovement_script>().myCanvas = canvas;
        GameObject cameraBack = new GameObject("CameraBack");
        cameraBack.AddComponent<cameraBackMovement_script>().myCanvas = canvas;
        mockup.AddRange(Host.Objects.Except(before));
        return Phone;
    }

    /// <summary>SceneManager.UnloadSceneAsync: demo_Scene's objects go.</summary>
    static void UnloadScene(string name)
    {
        // Unloading any other scene name does nothing.
        if (name == "demo_Scene")
        {
            foreach (GameObject part in mockup)
            {
                UnityEngine.Object.Destroy(part);
            }
            mockup.Clear();
            Phone = null;
        }
    }

    /// <summary>Carries out one command of the start and returns what it changed.</summary>
    public static string Run(string command)
    {
        // The command needs at least one word; an empty one makes words[0] throw. Runs of spaces
        // count as one separator.
        string[] words = command.Trim().Split(' ', StringSplitOptions.RemoveEmptyEntries);
        string verb = words[0];
        // For example, "type nameInput John Smith" gives the verb "type" and rest "nameInput John
        // Smith".
        string rest = command.Trim().Substring(verb.Length).Trim();
        switch (verb)
        {
            case "tap":
                Host.Tap(Game.weedpacket);
                break;
            case "click":
                Click(rest);
                Host.Frame();
                break;
            case "type":
                // Continuing the example, field is "nameInput" and text is "John Smith". With no
                // space after the field name, text is the empty string.
                int space = rest.IndexOf(' ');
                string field = space < 0 ? rest : rest.Substring(0, space);
                string text = space < 0 ? "" : rest.Substring(space + 1);
                object target = Field(field);
                // The field may hold a UIInput itself, another component, or a GameObject. The
                // last two are searched for a UIInput.
                UIInput input = target as UIInput ?? ((target as Component) ?? (Component)((GameObject)target).transform).GetComponent<UIInput>();
                input.value = text;
                // Returns at once, with no frame run after the value is set.
                return Changes();
            case "drag":
                // For example, "drag lockMovement_script 0.5 -20" presses the first live component
                // of that type name, then drags to x 0.5, y -20. The component must implement
                // IPointerDownHandler.
                Component pressed = Host.Objects.SelectMany(Host.Components).OfType<MonoBehaviour>().First(c => c.GetType().Name == words[1]);
                ((IPointerDownHandler)pressed).OnPointerDown(new PointerEventData(null));
                Host.Drag(new Vector3(Number(words[2]), Number(words[3]), 0f));
                Host.Frame();
                break;
            case "swipe":
                // The field must hold a GameObject whose parent carries UICenterOnChild, for
                // example "BGS[3]".
                Transform centred = ((GameObject)Field(rest)).transform;
                centred.parent.GetComponent<UICenterOnChild>().CenterOn(centred);
                Host.Frame();
                break;
            case "wait":
                Host.Run(Number(rest));
                break;
            case "pause":
                Host.Pause(true);
                break;
            case "resume":
                Host.Pause(false);
                Host.Frame();
                break;
            case "key":
                Host.Key((KeyCode)Enum.Parse(typeof(KeyCode), rest));
                break;
            case "prefs":
                // The diff is taken and thrown away here, so later commands report only their own
                // changes. An empty rest lists every saved value; otherwise only the key equal to
                // rest is listed.
                Changes();
                return string.Join("\n", Host.Prefs().Where(p => rest.Length == 0 || p.Key == rest).Select(p => p.Key + " = " + p.Value));
            case "label":
                object shown = Field(rest);
                // The field must be a UILabel or a UnityEngine.UI.Text. Any other type throws an
                // InvalidCastException.
                return rest + " = " + (shown is UILabel label ? label.text : ((UnityEngine.UI.Text)shown).text);
            case "quit":
                Application.Quit();
                break;
            default:
                return "unknown command: " + verb;
        }
        return Changes();
    }

    /// <summary>A button's handler: the first live component that has a method of that name.</summary>
    static void Click(string handler)
    {
        // Search order is Game, then Phone, then every live component. Null entries are skipped,
        // and only parameterless methods match, public or not.
        const BindingFlags all = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
        foreach (MonoBehaviour script in new MonoBehaviour[] { Game, Phone }.Concat(Host.Objects.SelectMany(Host.Components).OfType<MonoBehaviour>()))
        {
            MethodInfo method = script == null ? null : script.GetType().GetMethod(handler, all, null, Type.EmptyTypes, null);
            if (method != null)
            {
                try
                {
                    method.Invoke(script, null);
                }
                catch (TargetInvocationException e)
                {
                    // The handler's exception is logged, not rethrown, so the click command still
                    // runs its frame and reports changes.
                    Debug.LogError(e.InnerException.ToString());
                }
                return;
            }
        }
        // Reached only when no component has a parameterless method of that name.
        Debug.LogError("SendMessage " + handler + " has no receiver!");
    }

    /// <summary>A field by name on the placed components, GameManager first; an array entry as name[i].</summary>
    static object Field(string name)
    {
        const BindingFlags all = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
        // For example, "labels[2]" gives fieldName "labels" and index 2. A plain name returns the
        // whole field value.
        int bracket = name.IndexOf('[');
        string fieldName = bracket < 0 ? name : name.Substring(0, bracket);
        // Game is checked first. After it, the first component declaring a field of that name
        // wins, even a non-public one.
        MonoBehaviour owner = new MonoBehaviour[] { Game }.Concat(Host.Objects.SelectMany(Host.Components).OfType<MonoBehaviour>()).FirstOrDefault(c => c.GetType().GetField(fieldName, all) != null);
        if (owner == null) throw new ArgumentException("no field " + fieldName + " on the placed components");
        object value = owner.GetType().GetField(fieldName, all).GetValue(owner);
        // The index must parse as an int, and the field must hold an array, or this throws.
        return bracket < 0 ? value : ((Array)value).GetValue(int.Parse(name.Substring(bracket + 1).TrimEnd(']')));
    }

    /// <summary>
    /// The invariant culture makes "0.5" parse the same on every machine locale.
    /// </summary>
    static float Number(string text)
    {
        return float.Parse(text, CultureInfo.InvariantCulture);
    }

    /// <summary>What changed since the last call: saved values, shown and hidden objects, errors.</summary>
    public static string Changes()
    {
        StringBuilder report = new StringBuilder();
        // On the first call the prefs and object states are still snapshotted, but only the
        // summary line is reported.
        bool first = lastActive.Count == 0;
        Dictionary<string, string> prefs = new Dictionary<string, string>(Host.Prefs());
        foreach (KeyValuePair<string, string> pref in prefs)
        {
            lastPrefs.TryGetValue(pref.Key, out string old);
            // A key new since the last call shows "(none)" as its old value, for example "
            // gamescore: (none) -> 100". Keys that disappeared are not reported.
            if (old != pref.Value && !first) report.AppendLine("  " + pref.Key + ": " + (old ?? "(none)") + " -> " + pref.Value);
        }
        Dictionary<GameObject, bool> active = Host.Objects.ToDictionary(o => o, o => o.activeSelf);
        foreach (KeyValuePair<GameObject, bool> shown in active)
        {
            // An object new since the last call is reported by its current state. Objects
            // destroyed since then are not reported.
            if (!first && (!lastActive.TryGetValue(shown.Key, out bool was) || was != shown.Value))
            {
                report.AppendLine("  " + (shown.Value ? "shown " : "hidden ") + shown.Key.name);
            }
        }
        // Each error appears in exactly one report, because lastError moves past it below.
        for (int i = lastError; i < Host.Errors.Count; i++)
        {
            report.AppendLine("  error: " + Host.Errors[i]);
        }
        if (first)
        {
            // The summary is inserted ahead of any error lines already appended.
            report.Insert(0, "  loaded " + active.Count + " objects, " + prefs.Count + " saved values, score " + Game.gameScoreLabel.text + "\n");
        }
        lastPrefs = prefs;
        lastActive = active;
        lastError = Host.Errors.Count;
        return report.ToString().TrimEnd('\n');
    }
}
