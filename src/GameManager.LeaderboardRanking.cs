/*
 * Lays out a ranking board of sixty-one rows, spaced 150 units apart, from the saved score. The
 * player's row is slotted between rival rows that keep a fixed order. The single method reads the
 * score string from PlayerPrefs and walks a descending chain of BigInteger thresholds. The first
 * threshold the score meets decides how many rivals stay above the player. Every branch then
 * writes a local position and a "# n" label for each of the 61 row indices, so no row keeps layout
 * from an earlier call. Only after all rows are placed does the method start the
 * UICenterOnChildfunction coroutine.
 */
using UnityEngine;
using Vector3 = UnityEngine.Vector3;
using System.Numerics;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using UnityEngine.Advertisements;
public partial class GameManager : MonoBehaviour
{
    /// <summary>
    /// The player's rank is one plus the number of thresholds the score fails before the first
    /// match. Meeting the first test gives # 1, meeting only the 250000 test gives # 60, and
    /// anything lower falls to the final else and gives # 61. Index 60 of LeaderBoardObjects and of
    /// leaderBoardRankLabels is the player's row, and indices 0 to 59 are rivals in fixed order.
    /// The two arrays are indexed in parallel, so they must line up entry for entry and hold at
    /// least 61 items.
    /// </summary>
    private void leaderBoardCalculation()
    {
        // The score is stored as a decimal string and compared as a BigInteger, so tiers far
        // beyond the range of long still order correctly. Every later test parses the same string
        // again, so each comparison sees the same value. If the string is not a valid integer,
        // Parse throws here, before any row moves or the coroutine starts. Because the test is >=,
        // a score exactly equal to a threshold earns the higher rank.
        if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse("820100000000000000000000000000000000000000000000"))
        {
            // In the top tier the player's row takes the first slot at y = 0, the slot every other
            // branch gives to rival 0.
            LeaderBoardObjects[60].transform.localPosition = new Vector3(0, 0, 0);
            leaderBoardRankLabels[60].text = "# 1";
            // With no rival above the player, all sixty rivals drop one slot. Rival i goes to
            // -(150 * (i + 1)) and shows # (i + 2), so rival 0 sits at -150 as # 2 and rival 59 at
            // -9000 as # 61, the lowest slot used anywhere on the board.
            for (int i = 0; i < 60; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -(150 * (i + 1)), 0);
                leaderBoardRankLabels[i].text = "# " + (i + 2);
            }
        }
        else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse("25470000000000000000000000000000000000000000"))
        {
            // Second tier: this loop runs only for i = 0, which keeps rival 0 at y = 0 labelled #
            // 1. The loop form matches the later tiers, where the count of rivals left above grows
            // by one per tier.
            for (int i = 0; i < 1; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -(150 * i), 0);
                leaderBoardRankLabels[i].text = "# " + (i + 1);
            }
        
            // The player takes the second slot, y = -150 and label # 2, the spot rival 1 has in
            // the unshifted layout of the final else branch.
            LeaderBoardObjects[60].transform.localPosition = new Vector3(0, -150, 0);
            leaderBoardRankLabels[60].text = "# 2";

            // The loop starts at 1, not 0, so rival 0 keeps the slot set above. From rival 1 on,
            // each row moves one slot down: rival 1 goes to -300 (# 3) and rival 59 to -9000 (#
            // 61).
            for (int i = 1; i < 60; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -(150 * (i + 1)), 0);
                leaderBoardRankLabels[i].text = "# " + (i + 2);
            }
        }
        else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse("1460000000000000000000000000000000"))
        {
            // Third tier: rivals 0 and 1 keep their unshifted slots, y = 0 (# 1) and y = -150 (#
            // 2).
            for (int i = 0; i < 2; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -(150 * i), 0);
                leaderBoardRankLabels[i].text = "# " + (i + 1);
            }
        
            // The player's offset is always 150 times the number of rivals above it. Here 150 * 2
            // = 300 gives y = -300 and # 3.
            LeaderBoardObjects[60].transform.localPosition = new Vector3(0, -300, 0);
            leaderBoardRankLabels[60].text = "# 3";

            // The lower loop starts exactly where the upper loop stopped, so rival 2 is the first
            // shifted row (-450, # 4). If the two bounds differed, one rival would keep whatever
            // position it had before, or another would be written twice with the second write
            // winning.
            for (int i = 2; i < 60; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -(150 * (i + 1)), 0);
                leaderBoardRankLabels[i].text = "# " + (i + 2);
            }
        }
        else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse("50000000000000000000000000000000"))
        {
            // Each tier from here repeats one pattern with a count k. Rivals 0 to k - 1 keep y =
            // -(150 * i), the player takes y = -(150 * k) with label # (k + 1), and rivals k to 59
            // shift to -(150 * (i + 1)). In this branch k = 3.
            for (int i = 0; i < 3; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -(150 * i), 0);
                leaderBoardRankLabels[i].text = "# " + (i + 1);
            }
        
            // k = 3 gives -(150 * 3) = -450 and # 4. The hard-coded offset and label must both be
            // recomputed from k if a tier is ever added or removed, since nothing derives them.
            LeaderBoardObjects[60].transform.localPosition = new Vector3(0, -450, 0);
            leaderBoardRankLabels[60].text = "# 4";

            // Rival 3 is the first pushed below the player: -(150 * 4) = -600 with label # 5,
            // exactly one slot under the player's row.
            for (int i = 3; i < 60; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -(150 * (i + 1)), 0);
                leaderBoardRankLabels[i].text = "# " + (i + 2);
            }
        }
        else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse("25070000000000000000000000000000"))
        {
            // k = 4: rivals 0 to 3 stay at 0, -150, -300 and -450, labelled # 1 to # 4.
            for (int i = 0; i < 4; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -(150 * i), 0);
                leaderBoardRankLabels[i].text = "# " + (i + 1);
            }
        
            // The player's row sits at -600 as # 5, 150 below rival 3, the last unshifted rival.
            LeaderBoardObjects[60].transform.localPosition = new Vector3(0, -600, 0);
            leaderBoardRankLabels[60].text = "# 5";

            // Rival 4 is the first row moved down: -(150 * 5) = -750 with # 6. Shifted rivals
            // always show a label two above their index, and unshifted ones one above.
            for (int i = 4; i < 60; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -(150 * (i + 1)), 0);
                leaderBoardRankLabels[i].text = "# " + (i + 2);
            }
        }
        else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse("12300000000000000000000000000000"))
        {
            // k = 5: the five unshifted rivals fill y = 0 to -600.
            for (int i = 0; i < 5; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -(150 * i), 0);
                leaderBoardRankLabels[i].text = "# " + (i + 1);
            }
        
            // The player's row at -750 labelled # 6. The label text is "# " plus the number, with
            // a space, matching the format every loop builds.
            LeaderBoardObjects[60].transform.localPosition = new Vector3(0, -750, 0);
            leaderBoardRankLabels[60].text = "# 6";

            for (int i = 5; i < 60; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -(150 * (i + 1)), 0);
                leaderBoardRankLabels[i].text = "# " + (i + 2);
            }
        }
        else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse("1250000000000000000000000000000"))
        {
            // k = 6: rivals 0 to 5 stay above the player, from y = 0 down to -750.
            for (int i = 0; i < 6; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -(150 * i), 0);
                leaderBoardRankLabels[i].text = "# " + (i + 1);
            }
        
            // The player's row lands at -(150 * 6) = -900 with # 7.
            LeaderBoardObjects[60].transform.localPosition = new Vector3(0, -900, 0);
            leaderBoardRankLabels[60].text = "# 7";

            for (int i = 6; i < 60; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -(150 * (i + 1)), 0);
                leaderBoardRankLabels[i].text = "# " + (i + 2);
            }
        }
        else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse("500000000000000000000000000000"))
        {
            // k = 7: seven rivals above, the last of them, rival 6, at -900 as # 7.
            for (int i = 0; i < 7; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -(150 * i), 0);
                leaderBoardRankLabels[i].text = "# " + (i + 1);
            }
        
            // The player's row at -1050 as # 8. The board's total extent stays 0 to -9000 in every
            // tier; only which row fills each slot changes.
            LeaderBoardObjects[60].transform.localPosition = new Vector3(0, -1050, 0);
            leaderBoardRankLabels[60].text = "# 8";

            for (int i = 7; i < 60; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -(150 * (i + 1)), 0);
                leaderBoardRankLabels[i].text = "# " + (i + 2);
            }
        }
        else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse("280000000000000000000"))
        {
            // k = 8: rivals 0 to 7 fill 0 to -1050. This threshold and every one above it exceed
            // the 64-bit long range, which the BigInteger comparison handles.
            for (int i = 0; i < 8; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -(150 * i), 0);
                leaderBoardRankLabels[i].text = "# " + (i + 1);
            }
        
            // The player's row at -1200 labelled # 9.
            LeaderBoardObjects[60].transform.localPosition = new Vector3(0, -1200, 0);
            leaderBoardRankLabels[60].text = "# 9";

            for (int i = 8; i < 60; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -(150 * (i + 1)), 0);
                leaderBoardRankLabels[i].text = "# " + (i + 2);
            }
        }
        else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse("150000000000"))
        {
            // k = 9: nine rivals stay above the player.
            for (int i = 0; i < 9; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -(150 * i), 0);
                leaderBoardRankLabels[i].text = "# " + (i + 1);
            }
        
            // The player's row at -1350 labelled # 10, the first tier whose label has two digits.
            LeaderBoardObjects[60].transform.localPosition = new Vector3(0, -1350, 0);
            leaderBoardRankLabels[60].text = "# 10";

            // Rival 9 moves from its unshifted -1350 to -1500 (# 11), the slot directly under the
            // player.
            for (int i = 9; i < 60; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -(150 * (i + 1)), 0);
                leaderBoardRankLabels[i].text = "# " + (i + 2);
            }
        }
        else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse("77100000000"))
        {
            // k = 10: rivals 0 to 9 keep y = 0 to -1350.
            for (int i = 0; i < 10; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -(150 * i), 0);
                leaderBoardRankLabels[i].text = "# " + (i + 1);
            }
        
            // The player's row at -1500 as # 11.
            LeaderBoardObjects[60].transform.localPosition = new Vector3(0, -1500, 0);
            leaderBoardRankLabels[60].text = "# 11";

            for (int i = 10; i < 60; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -(150 * (i + 1)), 0);
                leaderBoardRankLabels[i].text = "# " + (i + 2);
            }
        }
        else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse("64000000000"))
        {
            // k = 11: a score of, for example, 70000000000 fails the 77100000000 test and meets
            // 64000000000, so it lands here.
            for (int i = 0; i < 11; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -(150 * i), 0);
                leaderBoardRankLabels[i].text = "# " + (i + 1);
            }
        
            // With k = 11 the player's row is at -1650 and reads # 12; rivals 11 to 59 are then
            // placed from -1800 downward.
            LeaderBoardObjects[60].transform.localPosition = new Vector3(0, -1650, 0);
            leaderBoardRankLabels[60].text = "# 12";

            for (int i = 11; i < 60; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -(150 * (i + 1)), 0);
                leaderBoardRankLabels[i].text = "# " + (i + 2);
            }
        }
        else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse("53800000000"))
        {
            // k = 12: twelve rivals above, from y = 0 to -1650.
            for (int i = 0; i < 12; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -(150 * i), 0);
                leaderBoardRankLabels[i].text = "# " + (i + 1);
            }
        
            // The player's row at -1800 as # 13.
            LeaderBoardObjects[60].transform.localPosition = new Vector3(0, -1800, 0);
            leaderBoardRankLabels[60].text = "# 13";

            for (int i = 12; i < 60; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -(150 * (i + 1)), 0);
                leaderBoardRankLabels[i].text = "# " + (i + 2);
            }
        }
        else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse("46000000000"))
        {
            // k = 13: rivals 0 to 12 unshifted, down to -1800.
            for (int i = 0; i < 13; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -(150 * i), 0);
                leaderBoardRankLabels[i].text = "# " + (i + 1);
            }
        
            // The player's row at -1950 labelled # 14.
            LeaderBoardObjects[60].transform.localPosition = new Vector3(0, -1950, 0);
            leaderBoardRankLabels[60].text = "# 14";

            for (int i = 13; i < 60; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -(150 * (i + 1)), 0);
                leaderBoardRankLabels[i].text = "# " + (i + 2);
            }
        }
        else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse("40600000000"))
        {
            // k = 14: rivals 0 to 13 fill y = 0 to -1950.
            for (int i = 0; i < 14; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -(150 * i), 0);
                leaderBoardRankLabels[i].text = "# " + (i + 1);
            }
        
            // The player's row at -2100 as # 15.
            LeaderBoardObjects[60].transform.localPosition = new Vector3(0, -2100, 0);
            leaderBoardRankLabels[60].text = "# 15";

            for (int i = 14; i < 60; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -(150 * (i + 1)), 0);
                leaderBoardRankLabels[i].text = "# " + (i + 2);
            }
        }
        else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse("35000000000"))
        {
            // Worked case: a score of 36000000000 fails the 40600000000 test and meets this one,
            // so k = 15 and rivals 0 to 14 stay at 0 through -2100 with labels # 1 to # 15.
            for (int i = 0; i < 15; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -(150 * i), 0);
                leaderBoardRankLabels[i].text = "# " + (i + 1);
            }
        
            // For that score the player's row goes to -(150 * 15) = -2250 and shows # 16.
            LeaderBoardObjects[60].transform.localPosition = new Vector3(0, -2250, 0);
            leaderBoardRankLabels[60].text = "# 16";

            // Rivals 15 to 59 then run from -(150 * 16) = -2400 (# 17) down to -9000 (# 61), so
            // all 61 slots are filled with no gap.
            for (int i = 15; i < 60; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -(150 * (i + 1)), 0);
                leaderBoardRankLabels[i].text = "# " + (i + 2);
            }
        }
        else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse("32400000000"))
        {
            // k = 16: sixteen rivals above, the last one at -2250.
            for (int i = 0; i < 16; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -(150 * i), 0);
                leaderBoardRankLabels[i].text = "# " + (i + 1);
            }
        
            // The player's row at -2400 as # 17.
            LeaderBoardObjects[60].transform.localPosition = new Vector3(0, -2400, 0);
            leaderBoardRankLabels[60].text = "# 17";

            for (int i = 16; i < 60; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -(150 * (i + 1)), 0);
                leaderBoardRankLabels[i].text = "# " + (i + 2);
            }
        }
        else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse("29900000000"))
        {
            // k = 17: rivals 0 to 16 keep their slots down to -2400.
            for (int i = 0; i < 17; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -(150 * i), 0);
                leaderBoardRankLabels[i].text = "# " + (i + 1);
            }
        
            // The player's row at -2550 labelled # 18.
            LeaderBoardObjects[60].transform.localPosition = new Vector3(0, -2550, 0);
            leaderBoardRankLabels[60].text = "# 18";

            for (int i = 17; i < 60; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -(150 * (i + 1)), 0);
                leaderBoardRankLabels[i].text = "# " + (i + 2);
            }
        }
        else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse("25800000000"))
        {
            // k = 18: rivals 0 to 17 stay above.
            for (int i = 0; i < 18; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -(150 * i), 0);
                leaderBoardRankLabels[i].text = "# " + (i + 1);
            }
        
            // The player's row at -2700 as # 19.
            LeaderBoardObjects[60].transform.localPosition = new Vector3(0, -2700, 0);
            leaderBoardRankLabels[60].text = "# 19";

            for (int i = 18; i < 60; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -(150 * (i + 1)), 0);
                leaderBoardRankLabels[i].text = "# " + (i + 2);
            }
        }
        else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse("21600000000"))
        {
            // k = 19: rivals 0 to 18, down to -2700.
            for (int i = 0; i < 19; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -(150 * i), 0);
                leaderBoardRankLabels[i].text = "# " + (i + 1);
            }
        
            // The player's row at -2850 labelled # 20.
            LeaderBoardObjects[60].transform.localPosition = new Vector3(0, -2850, 0);
            leaderBoardRankLabels[60].text = "# 20";

            for (int i = 19; i < 60; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -(150 * (i + 1)), 0);
                leaderBoardRankLabels[i].text = "# " + (i + 2);
            }
        }
        else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse("20100000000"))
        {
            // k = 20: the first twenty rivals stay above, covering 0 to -2850.
            for (int i = 0; i < 20; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -(150 * i), 0);
                leaderBoardRankLabels[i].text = "# " + (i + 1);
            }
        
            // The player's row at -(150 * 20) = -3000 as # 21.
            LeaderBoardObjects[60].transform.localPosition = new Vector3(0, -3000, 0);
            leaderBoardRankLabels[60].text = "# 21";

            // Rival 20 drops to -3150 (# 22), and rival 59 still ends at -9000 (# 61).
            for (int i = 20; i < 60; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -(150 * (i + 1)), 0);
                leaderBoardRankLabels[i].text = "# " + (i + 2);
            }
        }
        else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse("18100000000"))
        {
            // k = 21: twenty-one rivals above the player.
            for (int i = 0; i < 21; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -(150 * i), 0);
                leaderBoardRankLabels[i].text = "# " + (i + 1);
            }
        
            // The player's row at -3150 as # 22.
            LeaderBoardObjects[60].transform.localPosition = new Vector3(0, -3150, 0);
            leaderBoardRankLabels[60].text = "# 22";

            for (int i = 21; i < 60; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -(150 * (i + 1)), 0);
                leaderBoardRankLabels[i].text = "# " + (i + 2);
            }
        }
        else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse("17400000000"))
        {
            // k = 22: rivals 0 to 21 keep y = 0 to -3150.
            for (int i = 0; i < 22; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -(150 * i), 0);
                leaderBoardRankLabels[i].text = "# " + (i + 1);
            }
        
            // The player's row at -3300 labelled # 23.
            LeaderBoardObjects[60].transform.localPosition = new Vector3(0, -3300, 0);
            leaderBoardRankLabels[60].text = "# 23";

            for (int i = 22; i < 60; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -(150 * (i + 1)), 0);
                leaderBoardRankLabels[i].text = "# " + (i + 2);
            }
        }
        else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse("14700000000"))
        {
            // k = 23: rivals 0 to 22 above the player.
            for (int i = 0; i < 23; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -(150 * i), 0);
                leaderBoardRankLabels[i].text = "# " + (i + 1);
            }
        
            // The player's row at -3450 as # 24.
            LeaderBoardObjects[60].transform.localPosition = new Vector3(0, -3450, 0);
            leaderBoardRankLabels[60].text = "# 24";

            for (int i = 23; i < 60; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -(150 * (i + 1)), 0);
                leaderBoardRankLabels[i].text = "# " + (i + 2);
            }
        }
        else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse("13900000000"))
        {
            // k = 24: rivals 0 to 23, down to -3450.
            for (int i = 0; i < 24; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -(150 * i), 0);
                leaderBoardRankLabels[i].text = "# " + (i + 1);
            }
        
            // The player's row at -3600 labelled # 25.
            LeaderBoardObjects[60].transform.localPosition = new Vector3(0, -3600, 0);
            leaderBoardRankLabels[60].text = "# 25";

            for (int i = 24; i < 60; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -(150 * (i + 1)), 0);
                leaderBoardRankLabels[i].text = "# " + (i + 2);
            }
        }
        else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse("12400000000"))
        {
            // k = 25: twenty-five rivals above.
            for (int i = 0; i < 25; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -(150 * i), 0);
                leaderBoardRankLabels[i].text = "# " + (i + 1);
            }
        
            // The player's row at -3750 as # 26.
            LeaderBoardObjects[60].transform.localPosition = new Vector3(0, -3750, 0);
            leaderBoardRankLabels[60].text = "# 26";

            for (int i = 25; i < 60; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -(150 * (i + 1)), 0);
                leaderBoardRankLabels[i].text = "# " + (i + 2);
            }
        }
        else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse("11200000000"))
        {
            // k = 26: rivals 0 to 25 unshifted.
            for (int i = 0; i < 26; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -(150 * i), 0);
                leaderBoardRankLabels[i].text = "# " + (i + 1);
            }
        
            // The player's row at -3900 labelled # 27.
            LeaderBoardObjects[60].transform.localPosition = new Vector3(0, -3900, 0);
            leaderBoardRankLabels[60].text = "# 27";

            for (int i = 26; i < 60; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -(150 * (i + 1)), 0);
                leaderBoardRankLabels[i].text = "# " + (i + 2);
            }
        }
        else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse("10300000000"))
        {
            // k = 27: rivals 0 to 26 stay above, down to -3900.
            for (int i = 0; i < 27; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -(150 * i), 0);
                leaderBoardRankLabels[i].text = "# " + (i + 1);
            }
        
            // The player's row at -4050 as # 28.
            LeaderBoardObjects[60].transform.localPosition = new Vector3(0, -4050, 0);
            leaderBoardRankLabels[60].text = "# 28";

            for (int i = 27; i < 60; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -(150 * (i + 1)), 0);
                leaderBoardRankLabels[i].text = "# " + (i + 2);
            }
        }
        else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse("9200000000"))
        {
            // k = 28: rivals 0 to 27.
            for (int i = 0; i < 28; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -(150 * i), 0);
                leaderBoardRankLabels[i].text = "# " + (i + 1);
            }
        
            // The player's row at -4200 labelled # 29.
            LeaderBoardObjects[60].transform.localPosition = new Vector3(0, -4200, 0);
            leaderBoardRankLabels[60].text = "# 29";

            for (int i = 28; i < 60; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -(150 * (i + 1)), 0);
                leaderBoardRankLabels[i].text = "# " + (i + 2);
            }
        }
        else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse("8200000000"))
        {
            // k = 29: rivals 0 to 28 fill 0 to -4200.
            for (int i = 0; i < 29; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -(150 * i), 0);
                leaderBoardRankLabels[i].text = "# " + (i + 1);
            }
        
            // The player's row at -4350 as # 30.
            LeaderBoardObjects[60].transform.localPosition = new Vector3(0, -4350, 0);
            leaderBoardRankLabels[60].text = "# 30";

            for (int i = 29; i < 60; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -(150 * (i + 1)), 0);
                leaderBoardRankLabels[i].text = "# " + (i + 2);
            }
        }
        else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse("6900000000"))
        {
            // k = 30: the board splits evenly here, with thirty rivals above the player and thirty
            // below.
            for (int i = 0; i < 30; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -(150 * i), 0);
                leaderBoardRankLabels[i].text = "# " + (i + 1);
            }
        
            // The player's row at -(150 * 30) = -4500 labelled # 31, the middle of the 0 to -9000
            // span.
            LeaderBoardObjects[60].transform.localPosition = new Vector3(0, -4500, 0);
            leaderBoardRankLabels[60].text = "# 31";

            // Rivals 30 to 59 go from -4650 (# 32) to -9000 (# 61).
            for (int i = 30; i < 60; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -(150 * (i + 1)), 0);
                leaderBoardRankLabels[i].text = "# " + (i + 2);
            }
        }
        else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse("5700000000"))
        {
            // k = 31: rivals 0 to 30 above.
            for (int i = 0; i < 31; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -(150 * i), 0);
                leaderBoardRankLabels[i].text = "# " + (i + 1);
            }
        
            // The player's row at -4650 as # 32.
            LeaderBoardObjects[60].transform.localPosition = new Vector3(0, -4650, 0);
            leaderBoardRankLabels[60].text = "# 32";

            for (int i = 31; i < 60; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -(150 * (i + 1)), 0);
                leaderBoardRankLabels[i].text = "# " + (i + 2);
            }
        }
        else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse("4900000000"))
        {
            // k = 32: thirty-two rivals above the player.
            for (int i = 0; i < 32; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -(150 * i), 0);
                leaderBoardRankLabels[i].text = "# " + (i + 1);
            }
        
            // The player's row at -4800 labelled # 33.
            LeaderBoardObjects[60].transform.localPosition = new Vector3(0, -4800, 0);
            leaderBoardRankLabels[60].text = "# 33";

            for (int i = 32; i < 60; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -(150 * (i + 1)), 0);
                leaderBoardRankLabels[i].text = "# " + (i + 2);
            }
        }
        else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse("3900000000"))
        {
            // k = 33: rivals 0 to 32.
            for (int i = 0; i < 33; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -(150 * i), 0);
                leaderBoardRankLabels[i].text = "# " + (i + 1);
            }
        
            // The player's row at -4950 as # 34.
            LeaderBoardObjects[60].transform.localPosition = new Vector3(0, -4950, 0);
            leaderBoardRankLabels[60].text = "# 34";

            for (int i = 33; i < 60; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -(150 * (i + 1)), 0);
                leaderBoardRankLabels[i].text = "# " + (i + 2);
            }
        }
        else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse("3400000000"))
        {
            // k = 34: rivals 0 to 33, down to -4950.
            for (int i = 0; i < 34; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -(150 * i), 0);
                leaderBoardRankLabels[i].text = "# " + (i + 1);
            }
        
            // The player's row at -5100 labelled # 35.
            LeaderBoardObjects[60].transform.localPosition = new Vector3(0, -5100, 0);
            leaderBoardRankLabels[60].text = "# 35";

            for (int i = 34; i < 60; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -(150 * (i + 1)), 0);
                leaderBoardRankLabels[i].text = "# " + (i + 2);
            }
        }
        else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse("2880000000"))
        {
            // k = 35: rivals 0 to 34 above.
            for (int i = 0; i < 35; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -(150 * i), 0);
                leaderBoardRankLabels[i].text = "# " + (i + 1);
            }
        
            // The player's row at -5250 as # 36.
            LeaderBoardObjects[60].transform.localPosition = new Vector3(0, -5250, 0);
            leaderBoardRankLabels[60].text = "# 36";

            for (int i = 35; i < 60; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -(150 * (i + 1)), 0);
                leaderBoardRankLabels[i].text = "# " + (i + 2);
            }
        }
        else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse("1800000000"))
        {
            // k = 36: rivals 0 to 35.
            for (int i = 0; i < 36; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -(150 * i), 0);
                leaderBoardRankLabels[i].text = "# " + (i + 1);
            }
        
            // The player's row at -5400 labelled # 37.
            LeaderBoardObjects[60].transform.localPosition = new Vector3(0, -5400, 0);
            leaderBoardRankLabels[60].text = "# 37";

            for (int i = 36; i < 60; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -(150 * (i + 1)), 0);
                leaderBoardRankLabels[i].text = "# " + (i + 2);
            }
        }
        else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse("1200000000"))
        {
            // k = 37: thirty-seven rivals above.
            for (int i = 0; i < 37; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -(150 * i), 0);
                leaderBoardRankLabels[i].text = "# " + (i + 1);
            }
        
            // The player's row at -5550 as # 38.
            LeaderBoardObjects[60].transform.localPosition = new Vector3(0, -5550, 0);
            leaderBoardRankLabels[60].text = "# 38";

            for (int i = 37; i < 60; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -(150 * (i + 1)), 0);
                leaderBoardRankLabels[i].text = "# " + (i + 2);
            }
        }
        else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse("820000000"))
        {
            // k = 38: rivals 0 to 37, down to -5550.
            for (int i = 0; i < 38; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -(150 * i), 0);
                leaderBoardRankLabels[i].text = "# " + (i + 1);
            }
        
            // The player's row at -5700 labelled # 39.
            LeaderBoardObjects[60].transform.localPosition = new Vector3(0, -5700, 0);
            leaderBoardRankLabels[60].text = "# 39";

            for (int i = 38; i < 60; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -(150 * (i + 1)), 0);
                leaderBoardRankLabels[i].text = "# " + (i + 2);
            }
        }
        else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse("600000000"))
        {
            // k = 39: rivals 0 to 38.
            for (int i = 0; i < 39; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -(150 * i), 0);
                leaderBoardRankLabels[i].text = "# " + (i + 1);
            }
        
            // The player's row at -5850 as # 40.
            LeaderBoardObjects[60].transform.localPosition = new Vector3(0, -5850, 0);
            leaderBoardRankLabels[60].text = "# 40";

            for (int i = 39; i < 60; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -(150 * (i + 1)), 0);
                leaderBoardRankLabels[i].text = "# " + (i + 2);
            }
        }
        else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse("485000000"))
        {
            // k = 40: rivals 0 to 39 fill 0 to -5850.
            for (int i = 0; i < 40; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -(150 * i), 0);
                leaderBoardRankLabels[i].text = "# " + (i + 1);
            }
        
            // The player's row at -(150 * 40) = -6000 labelled # 41.
            LeaderBoardObjects[60].transform.localPosition = new Vector3(0, -6000, 0);
            leaderBoardRankLabels[60].text = "# 41";

            for (int i = 40; i < 60; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -(150 * (i + 1)), 0);
                leaderBoardRankLabels[i].text = "# " + (i + 2);
            }
        }
        else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse("300000000"))
        {
            // k = 41: rivals 0 to 40 above.
            for (int i = 0; i < 41; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -(150 * i), 0);
                leaderBoardRankLabels[i].text = "# " + (i + 1);
            }
        
            // The player's row at -6150 as # 42.
            LeaderBoardObjects[60].transform.localPosition = new Vector3(0, -6150, 0);
            leaderBoardRankLabels[60].text = "# 42";

            for (int i = 41; i < 60; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -(150 * (i + 1)), 0);
                leaderBoardRankLabels[i].text = "# " + (i + 2);
            }
        }
        else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse("200000000"))
        {
            // k = 42: rivals 0 to 41.
            for (int i = 0; i < 42; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -(150 * i), 0);
                leaderBoardRankLabels[i].text = "# " + (i + 1);
            }
        
            // The player's row at -6300 labelled # 43.
            LeaderBoardObjects[60].transform.localPosition = new Vector3(0, -6300, 0);
            leaderBoardRankLabels[60].text = "# 43";

            for (int i = 42; i < 60; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -(150 * (i + 1)), 0);
                leaderBoardRankLabels[i].text = "# " + (i + 2);
            }
        }
        else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse("155000000"))
        {
            // k = 43: forty-three rivals above.
            for (int i = 0; i < 43; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -(150 * i), 0);
                leaderBoardRankLabels[i].text = "# " + (i + 1);
            }
        
            // The player's row at -6450 as # 44.
            LeaderBoardObjects[60].transform.localPosition = new Vector3(0, -6450, 0);
            leaderBoardRankLabels[60].text = "# 44";

            for (int i = 43; i < 60; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -(150 * (i + 1)), 0);
                leaderBoardRankLabels[i].text = "# " + (i + 2);
            }
        }
        else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse("100000000"))
        {
            // k = 44: rivals 0 to 43.
            for (int i = 0; i < 44; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -(150 * i), 0);
                leaderBoardRankLabels[i].text = "# " + (i + 1);
            }
        
            // The player's row at -6600 labelled # 45.
            LeaderBoardObjects[60].transform.localPosition = new Vector3(0, -6600, 0);
            leaderBoardRankLabels[60].text = "# 45";

            for (int i = 44; i < 60; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -(150 * (i + 1)), 0);
                leaderBoardRankLabels[i].text = "# " + (i + 2);
            }
        }
        else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse("65000000"))
        {
            // k = 45: rivals 0 to 44 above.
            for (int i = 0; i < 45; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -(150 * i), 0);
                leaderBoardRankLabels[i].text = "# " + (i + 1);
            }
        
            // The player's row at -6750 as # 46.
            LeaderBoardObjects[60].transform.localPosition = new Vector3(0, -6750, 0);
            leaderBoardRankLabels[60].text = "# 46";

            for (int i = 45; i < 60; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -(150 * (i + 1)), 0);
                leaderBoardRankLabels[i].text = "# " + (i + 2);
            }
        }
        else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse("45000000"))
        {
            // k = 46: rivals 0 to 45.
            for (int i = 0; i < 46; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -(150 * i), 0);
                leaderBoardRankLabels[i].text = "# " + (i + 1);
            }
        
            // The player's row at -6900 labelled # 47.
            LeaderBoardObjects[60].transform.localPosition = new Vector3(0, -6900, 0);
            leaderBoardRankLabels[60].text = "# 47";

            for (int i = 46; i < 60; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -(150 * (i + 1)), 0);
                leaderBoardRankLabels[i].text = "# " + (i + 2);
            }
        }
        else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse("30000000"))
        {
            // k = 47: rivals 0 to 46 above.
            for (int i = 0; i < 47; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -(150 * i), 0);
                leaderBoardRankLabels[i].text = "# " + (i + 1);
            }
        
            // The player's row at -7050 as # 48.
            LeaderBoardObjects[60].transform.localPosition = new Vector3(0, -7050, 0);
            leaderBoardRankLabels[60].text = "# 48";

            for (int i = 47; i < 60; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -(150 * (i + 1)), 0);
                leaderBoardRankLabels[i].text = "# " + (i + 2);
            }
        }
        else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse("23000000"))
        {
            // k = 48: rivals 0 to 47.
            for (int i = 0; i < 48; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -(150 * i), 0);
                leaderBoardRankLabels[i].text = "# " + (i + 1);
            }
        
            // The player's row at -7200 labelled # 49.
            LeaderBoardObjects[60].transform.localPosition = new Vector3(0, -7200, 0);
            leaderBoardRankLabels[60].text = "# 49";

            for (int i = 48; i < 60; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -(150 * (i + 1)), 0);
                leaderBoardRankLabels[i].text = "# " + (i + 2);
            }
        }
        else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse("16000000"))
        {
            // k = 49: forty-nine rivals above.
            for (int i = 0; i < 49; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -(150 * i), 0);
                leaderBoardRankLabels[i].text = "# " + (i + 1);
            }
        
            // The player's row at -7350 as # 50.
            LeaderBoardObjects[60].transform.localPosition = new Vector3(0, -7350, 0);
            leaderBoardRankLabels[60].text = "# 50";

            for (int i = 49; i < 60; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -(150 * (i + 1)), 0);
                leaderBoardRankLabels[i].text = "# " + (i + 2);
            }
        }
        else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse("13000000"))
        {
            // k = 50: rivals 0 to 49 fill 0 to -7350.
            for (int i = 0; i < 50; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -(150 * i), 0);
                leaderBoardRankLabels[i].text = "# " + (i + 1);
            }
        
            // The player's row at -7500 labelled # 51.
            LeaderBoardObjects[60].transform.localPosition = new Vector3(0, -7500, 0);
            leaderBoardRankLabels[60].text = "# 51";

            for (int i = 50; i < 60; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -(150 * (i + 1)), 0);
                leaderBoardRankLabels[i].text = "# " + (i + 2);
            }
        }
        else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse("10000000"))
        {
            // k = 51: rivals 0 to 50 above; only nine rivals remain below.
            for (int i = 0; i < 51; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -(150 * i), 0);
                leaderBoardRankLabels[i].text = "# " + (i + 1);
            }
        
            // The player's row at -7650 as # 52.
            LeaderBoardObjects[60].transform.localPosition = new Vector3(0, -7650, 0);
            leaderBoardRankLabels[60].text = "# 52";

            // Rivals 51 to 59 take -7800 (# 53) through -9000 (# 61).
            for (int i = 51; i < 60; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -(150 * (i + 1)), 0);
                leaderBoardRankLabels[i].text = "# " + (i + 2);
            }
        }
        else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse("6800000"))
        {
            // k = 52: rivals 0 to 51.
            for (int i = 0; i < 52; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -(150 * i), 0);
                leaderBoardRankLabels[i].text = "# " + (i + 1);
            }
        
            // The player's row at -7800 labelled # 53.
            LeaderBoardObjects[60].transform.localPosition = new Vector3(0, -7800, 0);
            leaderBoardRankLabels[60].text = "# 53";

            for (int i = 52; i < 60; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -(150 * (i + 1)), 0);
                leaderBoardRankLabels[i].text = "# " + (i + 2);
            }
        }
        else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse("5100000"))
        {
            // k = 53: rivals 0 to 52 above.
            for (int i = 0; i < 53; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -(150 * i), 0);
                leaderBoardRankLabels[i].text = "# " + (i + 1);
            }
        
            // The player's row at -7950 as # 54.
            LeaderBoardObjects[60].transform.localPosition = new Vector3(0, -7950, 0);
            leaderBoardRankLabels[60].text = "# 54";

            for (int i = 53; i < 60; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -(150 * (i + 1)), 0);
                leaderBoardRankLabels[i].text = "# " + (i + 2);
            }
        }
        else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse("4300000"))
        {
            // k = 54: rivals 0 to 53.
            for (int i = 0; i < 54; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -(150 * i), 0);
                leaderBoardRankLabels[i].text = "# " + (i + 1);
            }
        
            // The player's row at -8100 labelled # 55.
            LeaderBoardObjects[60].transform.localPosition = new Vector3(0, -8100, 0);
            leaderBoardRankLabels[60].text = "# 55";

            for (int i = 54; i < 60; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -(150 * (i + 1)), 0);
                leaderBoardRankLabels[i].text = "# " + (i + 2);
            }
        }
        else if(BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse("4000000"))
        {
            // k = 55: a score of 4100000, for example, fails the 4300000 test and stops here.
            for (int i = 0; i < 55; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -(150 * i), 0);
                leaderBoardRankLabels[i].text = "# " + (i + 1);
            }
        
            // That score puts the player's row at -8250 with # 56, and five rivals below it.
            LeaderBoardObjects[60].transform.localPosition = new Vector3(0, -8250, 0);
            leaderBoardRankLabels[60].text = "# 56";

            for (int i = 55; i < 60; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -(150 * (i + 1)), 0);
                leaderBoardRankLabels[i].text = "# " + (i + 2);
            }
        }
        else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse("2000000"))
        {
            // k = 56: rivals 0 to 55 above.
            for (int i = 0; i < 56; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -(150 * i), 0);
                leaderBoardRankLabels[i].text = "# " + (i + 1);
            }
        
            // The player's row at -8400 as # 57.
            LeaderBoardObjects[60].transform.localPosition = new Vector3(0, -8400, 0);
            leaderBoardRankLabels[60].text = "# 57";

            for (int i = 56; i < 60; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -(150 * (i + 1)), 0);
                leaderBoardRankLabels[i].text = "# " + (i + 2);
            }
        }
        else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse("1000000"))
        {
            // k = 57: rivals 0 to 56.
            for (int i = 0; i < 57; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -(150 * i), 0);
                leaderBoardRankLabels[i].text = "# " + (i + 1);
            }
        
            // The player's row at -8550 labelled # 58.
            LeaderBoardObjects[60].transform.localPosition = new Vector3(0, -8550, 0);
            leaderBoardRankLabels[60].text = "# 58";

            for (int i = 57; i < 60; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -(150 * (i + 1)), 0);
                leaderBoardRankLabels[i].text = "# " + (i + 2);
            }
        }
        else if(BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse("500000"))
        {
            // k = 58: fifty-eight rivals above the player.
            for (int i = 0; i < 58; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -(150 * i), 0);
                leaderBoardRankLabels[i].text = "# " + (i + 1);
            }
        
            // The player's row at -8700 as # 59.
            LeaderBoardObjects[60].transform.localPosition = new Vector3(0, -8700, 0);
            leaderBoardRankLabels[60].text = "# 59";

            // Only rivals 58 and 59 remain, placed at -8850 (# 60) and -9000 (# 61).
            for (int i = 58; i < 60; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -(150 * (i + 1)), 0);
                leaderBoardRankLabels[i].text = "# " + (i + 2);
            }
        }
        else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse("250000"))
        {
            // Lowest explicit tier (k = 59): fifty-nine rivals stay above, the last of them, rival
            // 58, at -8700 labelled # 59.
            for (int i = 0; i < 59; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -(150 * i), 0);
                leaderBoardRankLabels[i].text = "# " + (i + 1);
            }
        
            // The player's row at -8850 as # 60, the lowest rank reachable by meeting any
            // threshold.
            LeaderBoardObjects[60].transform.localPosition = new Vector3(0, -8850, 0);
            leaderBoardRankLabels[60].text = "# 60";
        
            // Only rival 59 remains below, so it is written directly rather than in a loop. -9000
            // and # 61 are the values the shifting loop would give for i = 59.
            LeaderBoardObjects[59].transform.localPosition = new Vector3(0, -9000, 0);
            leaderBoardRankLabels[59].text = "# 61";
        }
        else
        {
            // Scores under 250000, including zero and negative values, leave every row unshifted.
            // The bound is LeaderBoardObjects.Length rather than 61, so leaderBoardRankLabels
            // needs at least that many entries. If it has fewer, indexing throws partway through,
            // with earlier rows already moved and the coroutine never started.
            for (int i = 0; i < LeaderBoardObjects.Length; i++)
            {
                // With the 61 rows the other branches index, the player's row 60 ends at -(150 *
                // 60) = -9000 as # 61, below every rival. Each rival i shows # (i + 1) at its own
                // unshifted slot.
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -(150 * i), 0);
                leaderBoardRankLabels[i].text = "# " + (i + 1);
            }
        }
        // Started only after the branch has placed every row, so the coroutine's first step, which
        // runs during this call, already sees final positions. If a Parse or an index throws
        // earlier, this line is not reached and the coroutine is not started.
        StartCoroutine(UICenterOnChildfunction());
    }
}
