/*
 * Opens, refreshes and closes the Territory and Reputation panels of GameManager, rebuilding each
 * panel's 29 rows from values saved in PlayerPrefs every time it is shown. The Click methods open
 * a panel only when none of a long list of panels and popups is active. The TabClick methods
 * switch directly between the Territory, Reputation and Operations panels with no such check.
 * Every open path sets territoryBool, reputationBool and operationBool so that exactly one is
 * true, then calls commonTerritories or commonReputation. Numbers are stored as decimal strings
 * and parsed with BigInteger or int, so a stored value that is not an integer string throws and
 * stops the refresh part-way. The Close methods only hide their panel and leave the flags as they
 * were.
 */
using System.IO;
using System.Numerics;
using UnityEngine;
using Vector2 = UnityEngine.Vector2;

public partial class GameManager : MonoBehaviour
{
    /// <summary>
    /// Menu entry point for the Territory panel. It does nothing unless every panel and popup in
    /// the guard is inactive, so it cannot open on top of another window. After refreshing the rows
    /// it marks the new-game popup as built and adds one to menuclickCount, which TeritoryTabClick
    /// does not do.
    /// </summary>
    public void TeritoryClick()
    {
        // A new popup that should block this panel has to be added to this guard and to the
        // matching guard in ReputationClick.
        if (!Reputation.activeSelf && !Territory.activeSelf && !Operations.activeSelf && !customization.activeSelf && !farm.activeSelf && !store.activeSelf && !ClaimGift.activeSelf && !fbi.activeSelf && !MagicBallPopUp.activeSelf && !inlinewebView.activeSelf && !autoclickerPopUp.activeSelf && !farmUnlockpopup.activeSelf && !fbiGreen.activeSelf && !fbiRed.activeSelf && !fbiclaimReward.activeSelf && !QuitApplication.activeSelf && !bongPrestiage.activeSelf && !presstigePopUP.activeSelf && !storePopUp.activeSelf && !resetgamepopUp.activeSelf && !leaderboard.activeSelf && !resetgameCheatdeathpopUp.activeSelf && !restartGameYesNoPopUp.activeSelf && !customizePopup.activeSelf && !noAdPopUpCust.activeSelf && !autoclickerPopUpAuto.activeSelf && !watchAdpopup.activeSelf && !noAdPopUp.activeSelf && !bongmenupopup.activeSelf && !storeNofificationIconPopup.activeSelf && !moreGamesPopup.activeSelf && !missionsPopup.activeSelf && !newTutorial1.activeSelf && !newTutorial2.activeSelf && !newTutorial3.activeSelf && !newTutorial4.activeSelf && !newTutorial5.activeSelf && !newTutorial6.activeSelf && !newTutorial7.activeSelf && !newTutorial8.activeSelf && !newTutorial9.activeSelf)
        {
            Territory.SetActive(true);
            territoryBool = true;
            reputationBool = false;
            operationBool = false;
            // The row count is fixed at 29, so the territoriesPrice, territoriesBenifit,
            // territoriesLevel and every newGamePopup collection must hold at least 29 entries, or
            // indexing throws partway through the loop.
            for (int j = 0; j < 29; j++)
            {
                // Prices and benefits are stored as strings and passed through Calculations before
                // display, while the level is shown exactly as saved.
                territoriesPrice[j].text = Calculations(PlayerPrefs.GetString("territoriesPrice" + j));
                territoriesBenifit[j].text = Calculations(PlayerPrefs.GetString("territoriesBenifit" + j));
                var l = (10 + BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel" + j))).ToString();
                var ch = new string[l.Length];
                for (int i = 0; i < l.Length; i++)
                {
                    ch[i] = l[i].ToString();
                }
                territoriesLevel[j].text = PlayerPrefs.GetString("territoriesLevel" + j);
                // The player name goes into both channel labels and does not depend on j.
                channelLabel.text = PlayerPrefs.GetString("playername");
                employeeInfoChannellabel.text = PlayerPrefs.GetString("playername");
                // The new-game popup rows are built only while TeritoryOnceBool is false. It is
                // set true after the loop, so later opens skip this whole block, including the
                // screenshot file reads, until something sets the flag back to false.
                if (TeritoryOnceBool == false)
                {
                    newGamePopupTerritoriesLabel[j].text = PlayerPrefs.GetString("newgameiconlabelnames" + j);
                    // A level of 1 or more shows the titled item with the saved OS, CPU, RAM and
                    // resolution texts. A level of 0 or below shows the untitled item with dashes.
                    // int.Parse throws for a level outside the int range.
                    if (int.Parse(PlayerPrefs.GetString("territoriesLevel" + j)) >= 1)
                    {
                        newGamePopupItemsTittled[j].SetActive(true);
                        newGamePopupItemsUnTittled[j].SetActive(false);
                        newGamePopupTerritoriesOSLabel[j].text = PlayerPrefs.GetString("newGameOSLabel" + j);
                        newGamePopupTerritoriesCPULabel[j].text = PlayerPrefs.GetString("newGameCPULabel" + j);
                        newGamePopupTerritoriesRAMLabel[j].text = PlayerPrefs.GetString("newGameRAMLabel" + j);
                        newGamePopupTerritoriesRESLabel[j].text = PlayerPrefs.GetString("newGameRESLabel" + j);
                    }
                    else
                    {
                        newGamePopupItemsTittled[j].SetActive(false);
                        newGamePopupItemsUnTittled[j].SetActive(true);
                        newGamePopupTerritoriesOSLabel[j].text = "-";
                        newGamePopupTerritoriesCPULabel[j].text = "-";
                        newGamePopupTerritoriesRAMLabel[j].text = "-";
                        newGamePopupTerritoriesRESLabel[j].text = "-";
                    }


                    // True when the saved icon name is any of screenshot_no_1.png through
                    // screenshot_no_29.png, compared case-sensitively.
                    if (PlayerPrefs.GetString("newgameiconnames" + j) == "screenshot_no_1.png" || PlayerPrefs.GetString("newgameiconnames" + j) == "screenshot_no_2.png" || PlayerPrefs.GetString("newgameiconnames" + j) == "screenshot_no_3.png" || PlayerPrefs.GetString("newgameiconnames" + j) == "screenshot_no_4.png" || PlayerPrefs.GetString("newgameiconnames" + j) == "screenshot_no_5.png" || PlayerPrefs.GetString("newgameiconnames" + j) == "screenshot_no_6.png" || PlayerPrefs.GetString("newgameiconnames" + j) == "screenshot_no_7.png" || PlayerPrefs.GetString("newgameiconnames" + j) == "screenshot_no_8.png" || PlayerPrefs.GetString("newgameiconnames" + j) == "screenshot_no_9.png" || PlayerPrefs.GetString("newgameiconnames" + j) == "screenshot_no_10.png" || PlayerPrefs.GetString("newgameiconnames" + j) == "screenshot_no_11.png" || PlayerPrefs.GetString("newgameiconnames" + j) == "screenshot_no_12.png" || PlayerPrefs.GetString("newgameiconnames" + j) == "screenshot_no_13.png" || PlayerPrefs.GetString("newgameiconnames" + j) == "screenshot_no_14.png" || PlayerPrefs.GetString("newgameiconnames" + j) == "screenshot_no_15.png" || PlayerPrefs.GetString("newgameiconnames" + j) == "screenshot_no_16.png" || PlayerPrefs.GetString("newgameiconnames" + j) == "screenshot_no_17.png" || PlayerPrefs.GetString("newgameiconnames" + j) == "screenshot_no_18.png" || PlayerPrefs.GetString("newgameiconnames" + j) == "screenshot_no_19.png" || PlayerPrefs.GetString("newgameiconnames" + j) == "screenshot_no_20.png" || PlayerPrefs.GetString("newgameiconnames" + j) == "screenshot_no_21.png" || PlayerPrefs.GetString("newgameiconnames" + j) == "screenshot_no_22.png" || PlayerPrefs.GetString("newgameiconnames" + j) == "screenshot_no_23.png" || PlayerPrefs.GetString("newgameiconnames" + j) == "screenshot_no_24.png" || PlayerPrefs.GetString("newgameiconnames" + j) == "screenshot_no_25.png" || PlayerPrefs.GetString("newgameiconnames" + j) == "screenshot_no_26.png" || PlayerPrefs.GetString("newgameiconnames" + j) == "screenshot_no_27.png" || PlayerPrefs.GetString("newgameiconnames" + j) == "screenshot_no_28.png" || PlayerPrefs.GetString("newgameiconnames" + j) == "screenshot_no_29.png")
                    {
                        // The file path is built from the row index, not from the matched name.
                        // Row j = 0 always reads screenshot_no_1.png and row 28 reads
                        // screenshot_no_29.png, whichever of the 29 names was stored.
                        string path = Application.persistentDataPath + "/screenshot_no_" + (j + 1) + ".png";
                        // File.ReadAllBytes throws if the file is not in persistentDataPath. That
                        // aborts the remaining rows and skips TeritoryOnceBool = true, so the
                        // whole popup build runs again on the next open.
                        byte[] bytes = File.ReadAllBytes(path);
                        // The starting size comes from imgWidth and imgHeight, but LoadImage
                        // resizes the texture to the decoded image's own dimensions.
                        Texture2D texture = new Texture2D(PlayerPrefs.GetInt("imgWidth"), PlayerPrefs.GetInt("imgHeight"));
                        texture.LoadImage(bytes);
                        // The sprite rectangle starts at the origin, is imgWidth by imgHeight, and
                        // has a bottom-left pivot. It must fit inside the decoded image, or
                        // Sprite.Create fails.
                        newGamePopupTerritoriesSprite[j].sprite2D = Sprite.Create(texture, new Rect(0.0f, 0.0f, PlayerPrefs.GetInt("imgWidth"), PlayerPrefs.GetInt("imgHeight")), new Vector2(0, 0));
                    }
                    else
                    { 
                        // For a row whose icon is not a screenshot and whose level is 1 or more,
                        // the OS and CPU labels get localization terms and the RAM and resolution
                        // labels get fixed texts. These replace the saved values written just
                        // above. Rows at level 0 keep their dashes.
                        if (int.Parse(PlayerPrefs.GetString("territoriesLevel" + j)) >= 1)
                        {
                            newGamePopupTerritoriesOSLabel[j].gameObject.GetComponent<I2.Loc.Localize>().Term = "SmartPhoneUI/subspecaros01";
                            newGamePopupTerritoriesCPULabel[j].gameObject.GetComponent<I2.Loc.Localize>().Term = "SmartPhoneUI/subspecarprocessor01";
                            newGamePopupTerritoriesRAMLabel[j].text = "512 MB";
                            newGamePopupTerritoriesRESLabel[j].text = "1080P - FULL HD";
                        }

                    }
                }
            }
            TeritoryOnceBool = true;
            // Reached only when all 29 rows refreshed without throwing.
            commonTerritories();
            // Each successful open through this method adds one to the saved menuclickCount;
            // GetInt yields 0 when the key is absent, so the first open stores 1.
            PlayerPrefs.SetInt("menuclickCount", PlayerPrefs.GetInt("menuclickCount") + 1);
        }
    }
    /// <summary>
    /// Tab switch into Territory. It skips the popup guard, hides Operations and Reputation itself,
    /// and performs the same 29-row refresh and one-time popup build as TeritoryClick, but leaves
    /// menuclickCount unchanged.
    /// </summary>
    public void TeritoryTabClick()
    {
        Territory.SetActive(true);
        Operations.SetActive(false);
        Reputation.SetActive(false);
        territoryBool = true;
        reputationBool = false;
        operationBool = false;
        // Uses the same fixed 29 rows and the same parse rules as TeritoryClick, so a bad stored
        // number throws here too.
        for (int j = 0; j < 29; j++)
        {
            territoriesPrice[j].text = Calculations(PlayerPrefs.GetString("territoriesPrice" + j));
            territoriesBenifit[j].text = Calculations(PlayerPrefs.GetString("territoriesBenifit" + j));
            var l = (10 + BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel" + j))).ToString();
            var ch = new string[l.Length];
            for (int i = 0; i < l.Length; i++)
            {
                ch[i] = l[i].ToString();
            }
            territoriesLevel[j].text = PlayerPrefs.GetString("territoriesLevel" + j);
            channelLabel.text = PlayerPrefs.GetString("playername");
            employeeInfoChannellabel.text = PlayerPrefs.GetString("playername");
            // TeritoryOnceBool is shared with TeritoryClick, so the popup rows are built by
            // whichever of the two methods completes first.
            if (TeritoryOnceBool == false)
            {
                newGamePopupTerritoriesLabel[j].text = PlayerPrefs.GetString("newgameiconlabelnames" + j);
                // Level 1 or more selects the titled item and saved spec texts, and anything lower
                // selects the untitled item with dashes.
                if (int.Parse(PlayerPrefs.GetString("territoriesLevel" + j)) >= 1)
                {
                    newGamePopupItemsTittled[j].SetActive(true);
                    newGamePopupItemsUnTittled[j].SetActive(false);
                    newGamePopupTerritoriesOSLabel[j].text = PlayerPrefs.GetString("newGameOSLabel" + j);
                    newGamePopupTerritoriesCPULabel[j].text = PlayerPrefs.GetString("newGameCPULabel" + j);
                    newGamePopupTerritoriesRAMLabel[j].text = PlayerPrefs.GetString("newGameRAMLabel" + j);
                    newGamePopupTerritoriesRESLabel[j].text = PlayerPrefs.GetString("newGameRESLabel" + j);
                }
                else
                {
                    newGamePopupItemsTittled[j].SetActive(false);
                    newGamePopupItemsUnTittled[j].SetActive(true);
                    newGamePopupTerritoriesOSLabel[j].text = "-";
                    newGamePopupTerritoriesCPULabel[j].text = "-";
                    newGamePopupTerritoriesRAMLabel[j].text = "-";
                    newGamePopupTerritoriesRESLabel[j].text = "-";
                }

                if (PlayerPrefs.GetString("newgameiconnames" + j) == "screenshot_no_1.png" || PlayerPrefs.GetString("newgameiconnames" + j) == "screenshot_no_2.png" || PlayerPrefs.GetString("newgameiconnames" + j) == "screenshot_no_3.png" || PlayerPrefs.GetString("newgameiconnames" + j) == "screenshot_no_4.png" || PlayerPrefs.GetString("newgameiconnames" + j) == "screenshot_no_5.png" || PlayerPrefs.GetString("newgameiconnames" + j) == "screenshot_no_6.png" || PlayerPrefs.GetString("newgameiconnames" + j) == "screenshot_no_7.png" || PlayerPrefs.GetString("newgameiconnames" + j) == "screenshot_no_8.png" || PlayerPrefs.GetString("newgameiconnames" + j) == "screenshot_no_9.png" || PlayerPrefs.GetString("newgameiconnames" + j) == "screenshot_no_10.png" || PlayerPrefs.GetString("newgameiconnames" + j) == "screenshot_no_11.png" || PlayerPrefs.GetString("newgameiconnames" + j) == "screenshot_no_12.png" || PlayerPrefs.GetString("newgameiconnames" + j) == "screenshot_no_13.png" || PlayerPrefs.GetString("newgameiconnames" + j) == "screenshot_no_14.png" || PlayerPrefs.GetString("newgameiconnames" + j) == "screenshot_no_15.png" || PlayerPrefs.GetString("newgameiconnames" + j) == "screenshot_no_16.png" || PlayerPrefs.GetString("newgameiconnames" + j) == "screenshot_no_17.png" || PlayerPrefs.GetString("newgameiconnames" + j) == "screenshot_no_18.png" || PlayerPrefs.GetString("newgameiconnames" + j) == "screenshot_no_19.png" || PlayerPrefs.GetString("newgameiconnames" + j) == "screenshot_no_20.png" || PlayerPrefs.GetString("newgameiconnames" + j) == "screenshot_no_21.png" || PlayerPrefs.GetString("newgameiconnames" + j) == "screenshot_no_22.png" || PlayerPrefs.GetString("newgameiconnames" + j) == "screenshot_no_23.png" || PlayerPrefs.GetString("newgameiconnames" + j) == "screenshot_no_24.png" || PlayerPrefs.GetString("newgameiconnames" + j) == "screenshot_no_25.png" || PlayerPrefs.GetString("newgameiconnames" + j) == "screenshot_no_26.png" || PlayerPrefs.GetString("newgameiconnames" + j) == "screenshot_no_27.png" || PlayerPrefs.GetString("newgameiconnames" + j) == "screenshot_no_28.png" || PlayerPrefs.GetString("newgameiconnames" + j) == "screenshot_no_29.png")
                {
                    // The path uses the same index rule: row j reads screenshot_no_(j+1).png, so j
                    // = 4 reads screenshot_no_5.png.
                    string path = Application.persistentDataPath + "/screenshot_no_" + (j + 1) + ".png";
                    byte[] bytes = File.ReadAllBytes(path);
                    Texture2D texture = new Texture2D(PlayerPrefs.GetInt("imgWidth"), PlayerPrefs.GetInt("imgHeight"));
                    texture.LoadImage(bytes);
                    newGamePopupTerritoriesSprite[j].sprite2D = Sprite.Create(texture, new Rect(0.0f, 0.0f, PlayerPrefs.GetInt("imgWidth"), PlayerPrefs.GetInt("imgHeight")), new Vector2(0, 0));
                }
                else
                {
                    // These terms and fixed texts override the saved RAM and resolution values
                    // only for non-screenshot rows at level 1 or more.
                    if (int.Parse(PlayerPrefs.GetString("territoriesLevel" + j)) >= 1)
                    {
                        newGamePopupTerritoriesOSLabel[j].gameObject.GetComponent<I2.Loc.Localize>().Term = "SmartPhoneUI/subspecaros01";
                        newGamePopupTerritoriesCPULabel[j].gameObject.GetComponent<I2.Loc.Localize>().Term = "SmartPhoneUI/subspecarprocessor01";
                        newGamePopupTerritoriesRAMLabel[j].text = "512 MB";
                        newGamePopupTerritoriesRESLabel[j].text = "1080P - FULL HD";
                    }
                }
            }
        }
        TeritoryOnceBool = true;
        commonTerritories();
    }
    /// <summary>
    /// Hides only the Territory panel; territoryBool stays true until another open method changes
    /// it.
    /// </summary>
    public void TeritoryClose()
    {
        Territory.SetActive(false);
    }
    /// <summary>
    /// Menu entry point for the Reputation panel, with the same guard as TeritoryClick. It
    /// refreshes the 29 reputation rows, applies each row's lock state, calls commonReputation,
    /// counts the open, and picks the cash-boost label from the saved gamescore.
    /// </summary>
    public void ReputationClick()
    {
        if (!Reputation.activeSelf && !Territory.activeSelf && !Operations.activeSelf && !customization.activeSelf && !farm.activeSelf && !store.activeSelf && !ClaimGift.activeSelf && !fbi.activeSelf && !MagicBallPopUp.activeSelf && !inlinewebView.activeSelf && !autoclickerPopUp.activeSelf && !farmUnlockpopup.activeSelf && !fbiGreen.activeSelf && !fbiRed.activeSelf && !fbiclaimReward.activeSelf && !QuitApplication.activeSelf && !bongPrestiage.activeSelf && !presstigePopUP.activeSelf && !storePopUp.activeSelf && !resetgamepopUp.activeSelf && !leaderboard.activeSelf && !resetgameCheatdeathpopUp.activeSelf && !restartGameYesNoPopUp.activeSelf && !customizePopup.activeSelf && !noAdPopUpCust.activeSelf && !autoclickerPopUpAuto.activeSelf && !watchAdpopup.activeSelf && !noAdPopUp.activeSelf && !bongmenupopup.activeSelf && !storeNofificationIconPopup.activeSelf && !moreGamesPopup.activeSelf && !missionsPopup.activeSelf && !newTutorial1.activeSelf && !newTutorial2.activeSelf && !newTutorial3.activeSelf && !newTutorial4.activeSelf && !newTutorial5.activeSelf && !newTutorial6.activeSelf && !newTutorial7.activeSelf && !newTutorial8.activeSelf && !newTutorial9.activeSelf)
        {
            Reputation.SetActive(true);
            territoryBool = false;
            reputationBool = true;
            operationBool = false;
            for (int j = 0; j < 29; j++)
            {
                reputationPrice[j].text = Calculations(PlayerPrefs.GetString("reputationPrice" + j));
                reputationLevel[j].text = PlayerPrefs.GetString("reputationLevel" + j);
                // bongBarValue0 picks a bonus that is appended to the saved benefit text: 1 gives
                // " + 5 %", 2 gives 10, 3 gives 15 and 4 gives 20, which is 5 points per step. Any
                // other value, including a missing key read as 0, shows the saved text alone. For
                // example, a saved benefit of 3 with bongBarValue0 = 2 displays "3 + 10 %".
                if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                {
                    // A benefit string that contains "Completed" switches the label to the
                    // Mission/completed localization term and hides the per-click object. Nothing
                    // in these methods shows that object again.
                    if (PlayerPrefs.GetString("reputationBenifit" + j).Contains("Completed"))
                    {
                        reputationBenifit[j].gameObject.GetComponent<I2.Loc.Localize>().Term = "Mission/completed";
                        reputationBenifitPerClick[j].gameObject.SetActive(false);
                    }
                    else
                    {
                        reputationBenifit[j].text = PlayerPrefs.GetString("reputationBenifit" + j) + " + 20 %";
                    }
                }
                else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                {
                    if (PlayerPrefs.GetString("reputationBenifit" + j).Contains("Completed"))
                    {
                        reputationBenifit[j].gameObject.GetComponent<I2.Loc.Localize>().Term = "Mission/completed";
                        reputationBenifitPerClick[j].gameObject.SetActive(false);
                    }
                    else
                    {
                        reputationBenifit[j].text = PlayerPrefs.GetString("reputationBenifit" + j) + " + 15 %";
                    }
                }
                else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                {
                    if (PlayerPrefs.GetString("reputationBenifit" + j).Contains("Completed"))
                    {
                        reputationBenifit[j].gameObject.GetComponent<I2.Loc.Localize>().Term = "Mission/completed";
                        reputationBenifitPerClick[j].gameObject.SetActive(false);
                    }
                    else
                    {
                        reputationBenifit[j].text = PlayerPrefs.GetString("reputationBenifit" + j) + " + 10 %";
                    }
                }
                else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                {
                    if (PlayerPrefs.GetString("reputationBenifit" + j).Contains("Completed"))
                    {
                        reputationBenifit[j].gameObject.GetComponent<I2.Loc.Localize>().Term = "Mission/completed";
                        reputationBenifitPerClick[j].gameObject.SetActive(false);
                    }
                    else
                    {
                        reputationBenifit[j].text = PlayerPrefs.GetString("reputationBenifit" + j) + " + 5 %";
                    }
                }
                else
                {
                    if (PlayerPrefs.GetString("reputationBenifit" + j).Contains("Completed"))
                    {
                        reputationBenifit[j].gameObject.GetComponent<I2.Loc.Localize>().Term = "Mission/completed";
                        reputationBenifitPerClick[j].gameObject.SetActive(false);
                    }
                    else
                    {
                        reputationBenifit[j].text = PlayerPrefs.GetString("reputationBenifit" + j);
                    }
                }
                // Row names come from employeeinfoname + j. While founderFemale is active, the
                // main and popup names of row 0 are replaced with employeeinfonameFEMALE on every
                // pass, so row 0 ends with that name.
                reputationMainNames[j].text = PlayerPrefs.GetString("employeeinfoname" + j);
                reputationPpoUpNames[j].value = PlayerPrefs.GetString("employeeinfoname" + j);
                if (founderFemale.activeSelf)
                {
                    reputationMainNames[0].text = PlayerPrefs.GetString("employeeinfonameFEMALE");
                    reputationPpoUpNames[0].value = PlayerPrefs.GetString("employeeinfonameFEMALE");
                }
            }
            // The lock pass runs over reputationLock.Length rather than 29, and it runs after the
            // benefit loop. A row whose reputationlock value is not 1, including a missing key
            // read as 0, hides its benefit label and info whatever text was written above.
            for (int j = 0; j < reputationLock.Length; j++)
            {
                if (PlayerPrefs.GetInt("reputationlock" + j) == 1)
                {
                    reputationLock[j].gameObject.SetActive(false);
                    reputationBenifit[j].gameObject.SetActive(true);
                    reputationInfo[j].SetActive(true);
                }
                else
                {
                    reputationLock[j].gameObject.SetActive(true);
                    reputationBenifit[j].gameObject.SetActive(false);
                    reputationInfo[j].SetActive(false);
                }
            }
            // commonReputation runs after rows and locks are set and before the cash-boost label
            // is chosen.
            commonReputation();
            PlayerPrefs.SetInt("menuclickCount", PlayerPrefs.GetInt("menuclickCount") + 1);
            // gamescore is parsed as a BigInteger and sorted into tiers whose inclusive upper
            // bounds grow a million-fold per tier. A score of exactly 20000000000 stays in the
            // first tier, while 20000000001 gives "200B". A negative score matches no branch and
            // leaves the previous text. A non-numeric score throws here, after commonReputation
            // and the counter have already run.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("0") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("20000000000"))
            {
                reputationCashBoost.text = "2 MILLION";
            }
            else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("20000000000") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("20000000000000000"))
            {
                reputationCashBoost.text = "200B";
            }
            else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("20000000000000000") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("20000000000000000000000"))
            {
                reputationCashBoost.text = "200aa";
            }
            else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("20000000000000000000000") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("20000000000000000000000000000"))
            {
                reputationCashBoost.text = "200ac";
            }
            else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("20000000000000000000000000000"))
            {
                reputationCashBoost.text = "200ae";
            }
            // The flags are set again at the end, so they leave this method as reputation-selected
            // whatever ran in between.
            territoryBool = false;
            reputationBool = true;
            operationBool = false;
        }
    }
    /// <summary>
    /// Tab switch into Reputation. It has no popup guard and hides Operations and Territory itself.
    /// It then performs the same row refresh, lock pass, commonReputation call, menuclickCount
    /// increment and cash-boost tiering as ReputationClick. Unlike the territory tab, this switch
    /// also counts toward menuclickCount.
    /// </summary>
    public void ReputationTabClick()
    {
        Reputation.SetActive(true);
        Operations.SetActive(false);
        Territory.SetActive(false);
        territoryBool = false;
        reputationBool = true;
        operationBool = false;
        for (int j = 0; j < 29; j++)
        {
            reputationPrice[j].text = Calculations(PlayerPrefs.GetString("reputationPrice" + j));
            reputationLevel[j].text = PlayerPrefs.GetString("reputationLevel" + j);
            // Uses the same bongBarValue0 bonus table as ReputationClick, 5 percentage points per
            // bar value from 1 to 4, with no suffix otherwise.
            if (PlayerPrefs.GetInt("bongBarValue0") == 4)
            {
                // Completed rows take the localization term and lose their per-click object
                // instead of receiving a percentage suffix.
                if (PlayerPrefs.GetString("reputationBenifit" + j).Contains("Completed"))
                {
                    reputationBenifit[j].gameObject.GetComponent<I2.Loc.Localize>().Term = "Mission/completed";
                    reputationBenifitPerClick[j].gameObject.SetActive(false);
                }
                else
                {
                    reputationBenifit[j].text = PlayerPrefs.GetString("reputationBenifit" + j) + " + 20 %";
                }
            }
            else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
            {
                if (PlayerPrefs.GetString("reputationBenifit" + j).Contains("Completed"))
                {
                    reputationBenifit[j].gameObject.GetComponent<I2.Loc.Localize>().Term = "Mission/completed";
                    reputationBenifitPerClick[j].gameObject.SetActive(false);
                }
                else
                {
                    reputationBenifit[j].text = PlayerPrefs.GetString("reputationBenifit" + j) + " + 15 %";
                }
            }
            else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
            {
                if (PlayerPrefs.GetString("reputationBenifit" + j).Contains("Completed"))
                {
                    reputationBenifit[j].gameObject.GetComponent<I2.Loc.Localize>().Term = "Mission/completed";
                    reputationBenifitPerClick[j].gameObject.SetActive(false);
                }
                else
                {
                    reputationBenifit[j].text = PlayerPrefs.GetString("reputationBenifit" + j) + " + 10 %";
                }
            }
            else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
            {
                if (PlayerPrefs.GetString("reputationBenifit" + j).Contains("Completed"))
                {
                    reputationBenifit[j].gameObject.GetComponent<I2.Loc.Localize>().Term = "Mission/completed";
                    reputationBenifitPerClick[j].gameObject.SetActive(false);
                }
                else
                {
                    reputationBenifit[j].text = PlayerPrefs.GetString("reputationBenifit" + j) + " + 5 %";
                }
            }
            else
            {
                if (PlayerPrefs.GetString("reputationBenifit" + j).Contains("Completed"))
                {
                    reputationBenifit[j].gameObject.GetComponent<I2.Loc.Localize>().Term = "Mission/completed";
                    reputationBenifitPerClick[j].gameObject.SetActive(false);
                }
                else
                {
                    reputationBenifit[j].text = PlayerPrefs.GetString("reputationBenifit" + j);
                }
            }
            // Row 0 takes employeeinfonameFEMALE instead of its saved name while founderFemale is
            // active.
            reputationMainNames[j].text = PlayerPrefs.GetString("employeeinfoname" + j);
            reputationPpoUpNames[j].value = PlayerPrefs.GetString("employeeinfoname" + j);
            if (founderFemale.activeSelf)
            {
                reputationMainNames[0].text = PlayerPrefs.GetString("employeeinfonameFEMALE");
                reputationPpoUpNames[0].value = PlayerPrefs.GetString("employeeinfonameFEMALE");
            }
        }
        // The lock pass runs over reputationLock.Length entries, so reputationBenifit and
        // reputationInfo need at least that many.
        for (int j = 0; j < reputationLock.Length; j++)
        {
            if (PlayerPrefs.GetInt("reputationlock" + j) == 1)
            {
                reputationLock[j].gameObject.SetActive(false);
                reputationBenifit[j].gameObject.SetActive(true);
                reputationInfo[j].SetActive(true);
            }
            else
            {
                reputationLock[j].gameObject.SetActive(true);
                reputationBenifit[j].gameObject.SetActive(false);
                reputationInfo[j].SetActive(false);
            }
        }
        commonReputation();
        PlayerPrefs.SetInt("menuclickCount", PlayerPrefs.GetInt("menuclickCount") + 1);
        // Uses the same score tiers and bounds as ReputationClick; the lowest tier writes "2M"
        // here.
        if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("0") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("20000000000"))
        {
            reputationCashBoost.text = "2M";
        }
        else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("20000000000") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("20000000000000000"))
        {
            reputationCashBoost.text = "200B";
        }
        else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("20000000000000000") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("20000000000000000000000"))
        {
            reputationCashBoost.text = "200aa";
        }
        else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("20000000000000000000000") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("20000000000000000000000000000"))
        {
            reputationCashBoost.text = "200ac";
        }
        else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("20000000000000000000000000000"))
        {
            reputationCashBoost.text = "200ae";
        }
        territoryBool = false;
        reputationBool = true;
        operationBool = false;
    }
    /// <summary>
    /// Hides only the Reputation panel; reputationBool and the other flags are left as they were.
    /// </summary>
    public void ReputationClose()
    {
        Reputation.SetActive(false);
    }
}
