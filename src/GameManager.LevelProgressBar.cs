/*
 * Sizes a progress bar from a saved progress amount. The first tier whose two saved flags both
 * equal 1 picks a divisor. The stored "levelindicate" string is parsed as a BigInteger, multiplied
 * by 363 and divided by that divisor. The truncated quotient becomes the bar's X scale, so 363 is
 * a full bar. Each later tier needs more progress, and from tier 7 on each needs four times the
 * one before. Only the last tier acts on a full bar: it clears the saved progress, adds one to the
 * saved "gamelevel" and shows the new number on the label, while tempindicatevalue and
 * tempindicatevalue1 serve as scratch values overwritten on every call.
 */
using UnityEngine;
using Vector3 = UnityEngine.Vector3;
using System.Numerics;

public partial class GameManager : MonoBehaviour {
    /// <summary>
    /// Reads the tier flags and progress from PlayerPrefs on every call, so the bar always follows
    /// the currently saved values; if no tier has both of its flags equal to 1, neither the bar nor
    /// the saved data is changed.
    /// </summary>
    void levelCalucation()
    {
        // The tiers are tested in ascending order as an else-if chain, so if several tiers have
        // both flags set, the lowest-numbered one wins. Both "maincurrentlevelN" and
        // "mainonlyonelevelN" must be exactly 1 for tier N to apply.
        if (PlayerPrefs.GetInt("maincurrentlevel1") == 1 && PlayerPrefs.GetInt("mainonlyonelevel1") == 1)
        {
            // "levelindicate" must hold a plain integer string for BigInteger.Parse to succeed;
            // multiplying by 363 first, before dividing, keeps the integer division from losing
            // the whole fraction.
            tempindicatevalue = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("levelindicate")), BigInteger.Parse("363"));
            // A full bar in tier 1 is 5000 progress: 5000 × 363 / 5000 = 363. At 2500 the result
            // is 907500 / 5000 = 181. Division truncates, so progress 13 gives 4719 / 5000 = 0,
            // and 14 is the first value that moves the bar to 1.
            tempindicatevalue1 = BigInteger.Divide(tempindicatevalue, BigInteger.Parse("5000"));
            // The quotient goes to int through its decimal text and sets only the X scale, leaving
            // Y and Z at 1, so the bar stretches horizontally. Stored progress is left untouched
            // in this tier.
            levelIndicator.transform.localScale = new Vector3(int.Parse(tempindicatevalue1.ToString()), 1, 1);
            
        }
        else if (PlayerPrefs.GetInt("maincurrentlevel2") == 1 && PlayerPrefs.GetInt("mainonlyonelevel2") == 1)
        {
            // Same scaling as tier 1; only the divisor differs.
            tempindicatevalue = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("levelindicate")), BigInteger.Parse("363"));
            // Tier 2 needs 35000 for a full bar, seven times tier 1. Progress 17500 gives 6352500
            // / 35000 = 181.5, truncated to 181, about half width.
            tempindicatevalue1 = BigInteger.Divide(tempindicatevalue, BigInteger.Parse("35000"));
            levelIndicator.transform.localScale = new Vector3(int.Parse(tempindicatevalue1.ToString()), 1, 1);
            
        }
        else if (PlayerPrefs.GetInt("maincurrentlevel3") == 1 && PlayerPrefs.GetInt("mainonlyonelevel3") == 1)
        {
            tempindicatevalue = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("levelindicate")), BigInteger.Parse("363"));
            // Tier 3 fills at 140000, four times tier 2. For example, 70000 × 363 = 25410000, and
            // dividing by 140000 gives 181.
            tempindicatevalue1 = BigInteger.Divide(tempindicatevalue, BigInteger.Parse("140000"));
            levelIndicator.transform.localScale = new Vector3(int.Parse(tempindicatevalue1.ToString()), 1, 1);
            
        }
        else if (PlayerPrefs.GetInt("maincurrentlevel4") == 1 && PlayerPrefs.GetInt("mainonlyonelevel4") == 1)
        {
            tempindicatevalue = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("levelindicate")), BigInteger.Parse("363"));
            // Tier 4 fills at 750000. Progress 250000 gives 90750000 / 750000 = 121, one third of
            // the 363 width.
            tempindicatevalue1 = BigInteger.Divide(tempindicatevalue, BigInteger.Parse("750000"));
            levelIndicator.transform.localScale = new Vector3(int.Parse(tempindicatevalue1.ToString()), 1, 1);
            
        }
        else if (PlayerPrefs.GetInt("maincurrentlevel5") == 1 && PlayerPrefs.GetInt("mainonlyonelevel5") == 1)
        {
            tempindicatevalue = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("levelindicate")), BigInteger.Parse("363"));
            // Tier 5 fills at 3480000. Half of that, 1740000, again yields 181.
            tempindicatevalue1 = BigInteger.Divide(tempindicatevalue, BigInteger.Parse("3480000"));
            levelIndicator.transform.localScale = new Vector3(int.Parse(tempindicatevalue1.ToString()), 1, 1);
            
        }
        else if (PlayerPrefs.GetInt("maincurrentlevel6") == 1 && PlayerPrefs.GetInt("mainonlyonelevel6") == 1)
        {
            tempindicatevalue = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("levelindicate")), BigInteger.Parse("363"));
            // Tier 6 fills at 17920000; from here on, every tier's divisor is exactly four times
            // the previous one, up to tier 41.
            tempindicatevalue1 = BigInteger.Divide(tempindicatevalue, BigInteger.Parse("17920000"));
            levelIndicator.transform.localScale = new Vector3(int.Parse(tempindicatevalue1.ToString()), 1, 1);
            
        }
        else if (PlayerPrefs.GetInt("maincurrentlevel7") == 1 && PlayerPrefs.GetInt("mainonlyonelevel7") == 1)
        {
            tempindicatevalue = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("levelindicate")), BigInteger.Parse("363"));
            // Tier 7 fills at 71680000, four times tier 6. Carrying a tier-6 full amount of
            // 17920000 shows 17920000 × 363 / 71680000 = 90.75, truncated to 90, a quarter bar.
            tempindicatevalue1 = BigInteger.Divide(tempindicatevalue, BigInteger.Parse("71680000"));
            levelIndicator.transform.localScale = new Vector3(int.Parse(tempindicatevalue1.ToString()), 1, 1);
            
        }
        else if (PlayerPrefs.GetInt("maincurrentlevel8") == 1 && PlayerPrefs.GetInt("mainonlyonelevel8") == 1)
        {
            tempindicatevalue = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("levelindicate")), BigInteger.Parse("363"));
            // Tier 8 fills at 286720000 (71680000 × 4).
            tempindicatevalue1 = BigInteger.Divide(tempindicatevalue, BigInteger.Parse("286720000"));
            levelIndicator.transform.localScale = new Vector3(int.Parse(tempindicatevalue1.ToString()), 1, 1);
            
        }
        else if (PlayerPrefs.GetInt("maincurrentlevel9") == 1 && PlayerPrefs.GetInt("mainonlyonelevel9") == 1)
        {
            tempindicatevalue = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("levelindicate")), BigInteger.Parse("363"));
            // Tier 9 fills at 1146880000 (286720000 × 4). This already exceeds the int range, so
            // the divisor itself could not be an int, though the quotient stays within 0 to 363
            // while progress stays below the divisor.
            tempindicatevalue1 = BigInteger.Divide(tempindicatevalue, BigInteger.Parse("1146880000"));
            levelIndicator.transform.localScale = new Vector3(int.Parse(tempindicatevalue1.ToString()), 1, 1);
            
        }
        else if (PlayerPrefs.GetInt("maincurrentlevel10") == 1 && PlayerPrefs.GetInt("mainonlyonelevel10") == 1)
        {
            tempindicatevalue = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("levelindicate")), BigInteger.Parse("363"));
            // Tier 10 fills at 4587520000 (1146880000 × 4).
            tempindicatevalue1 = BigInteger.Divide(tempindicatevalue, BigInteger.Parse("4587520000"));
            levelIndicator.transform.localScale = new Vector3(int.Parse(tempindicatevalue1.ToString()), 1, 1);
            
        }
        else if (PlayerPrefs.GetInt("maincurrentlevel11") == 1 && PlayerPrefs.GetInt("mainonlyonelevel11") == 1)
        {
            tempindicatevalue = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("levelindicate")), BigInteger.Parse("363"));
            // Tier 11 fills at 18350080000 (4587520000 × 4).
            tempindicatevalue1 = BigInteger.Divide(tempindicatevalue, BigInteger.Parse("18350080000"));
            levelIndicator.transform.localScale = new Vector3(int.Parse(tempindicatevalue1.ToString()), 1, 1);
            
        }
        else if (PlayerPrefs.GetInt("maincurrentlevel12") == 1 && PlayerPrefs.GetInt("mainonlyonelevel12") == 1)
        {
            tempindicatevalue = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("levelindicate")), BigInteger.Parse("363"));
            // Tier 12 fills at 73400320000.
            tempindicatevalue1 = BigInteger.Divide(tempindicatevalue, BigInteger.Parse("73400320000"));
            levelIndicator.transform.localScale = new Vector3(int.Parse(tempindicatevalue1.ToString()), 1, 1);
            
        }
        else if (PlayerPrefs.GetInt("maincurrentlevel13") == 1 && PlayerPrefs.GetInt("mainonlyonelevel13") == 1)
        {
            tempindicatevalue = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("levelindicate")), BigInteger.Parse("363"));
            // Tier 13 fills at 293601280000, again four times the tier before.
            tempindicatevalue1 = BigInteger.Divide(tempindicatevalue, BigInteger.Parse("293601280000"));
            levelIndicator.transform.localScale = new Vector3(int.Parse(tempindicatevalue1.ToString()), 1, 1);
            
        }
        else if (PlayerPrefs.GetInt("maincurrentlevel14") == 1 && PlayerPrefs.GetInt("mainonlyonelevel14") == 1)
        {
            tempindicatevalue = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("levelindicate")), BigInteger.Parse("363"));
            // Tier 14 fills at 1174405120000.
            tempindicatevalue1 = BigInteger.Divide(tempindicatevalue, BigInteger.Parse("1174405120000"));
            levelIndicator.transform.localScale = new Vector3(int.Parse(tempindicatevalue1.ToString()), 1, 1);
            
        }
        else if (PlayerPrefs.GetInt("maincurrentlevel15") == 1 && PlayerPrefs.GetInt("mainonlyonelevel15") == 1)
        {
            tempindicatevalue = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("levelindicate")), BigInteger.Parse("363"));
            // Tier 15 fills at 4697620480000.
            tempindicatevalue1 = BigInteger.Divide(tempindicatevalue, BigInteger.Parse("4697620480000"));
            levelIndicator.transform.localScale = new Vector3(int.Parse(tempindicatevalue1.ToString()), 1, 1);
            
        }
        else if (PlayerPrefs.GetInt("maincurrentlevel16") == 1 && PlayerPrefs.GetInt("mainonlyonelevel16") == 1)
        {
            tempindicatevalue = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("levelindicate")), BigInteger.Parse("363"));
            // Tier 16 fills at 18790481920000.
            tempindicatevalue1 = BigInteger.Divide(tempindicatevalue, BigInteger.Parse("18790481920000"));
            levelIndicator.transform.localScale = new Vector3(int.Parse(tempindicatevalue1.ToString()), 1, 1);
            
        }
        else if (PlayerPrefs.GetInt("maincurrentlevel17") == 1 && PlayerPrefs.GetInt("mainonlyonelevel17") == 1)
        {
            tempindicatevalue = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("levelindicate")), BigInteger.Parse("363"));
            // Tier 17 fills at 75161927680000.
            tempindicatevalue1 = BigInteger.Divide(tempindicatevalue, BigInteger.Parse("75161927680000"));
            levelIndicator.transform.localScale = new Vector3(int.Parse(tempindicatevalue1.ToString()), 1, 1);
            
        }
        else if (PlayerPrefs.GetInt("maincurrentlevel18") == 1 && PlayerPrefs.GetInt("mainonlyonelevel18") == 1)
        {
            tempindicatevalue = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("levelindicate")), BigInteger.Parse("363"));
            // Tier 18 fills at 300647710720000.
            tempindicatevalue1 = BigInteger.Divide(tempindicatevalue, BigInteger.Parse("300647710720000"));
            levelIndicator.transform.localScale = new Vector3(int.Parse(tempindicatevalue1.ToString()), 1, 1);
            
        }
        else if (PlayerPrefs.GetInt("maincurrentlevel19") == 1 && PlayerPrefs.GetInt("mainonlyonelevel19") == 1)
        {
            tempindicatevalue = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("levelindicate")), BigInteger.Parse("363"));
            // Tier 19 fills at 1202590842880000.
            tempindicatevalue1 = BigInteger.Divide(tempindicatevalue, BigInteger.Parse("1202590842880000"));
            levelIndicator.transform.localScale = new Vector3(int.Parse(tempindicatevalue1.ToString()), 1, 1);
            
        }
        else if (PlayerPrefs.GetInt("maincurrentlevel20") == 1 && PlayerPrefs.GetInt("mainonlyonelevel20") == 1)
        {
            tempindicatevalue = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("levelindicate")), BigInteger.Parse("363"));
            // Tier 20 fills at 4810363371520000.
            tempindicatevalue1 = BigInteger.Divide(tempindicatevalue, BigInteger.Parse("4810363371520000"));
            levelIndicator.transform.localScale = new Vector3(int.Parse(tempindicatevalue1.ToString()), 1, 1);
            
        }
        else if (PlayerPrefs.GetInt("maincurrentlevel21") == 1 && PlayerPrefs.GetInt("mainonlyonelevel21") == 1)
        {
            tempindicatevalue = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("levelindicate")), BigInteger.Parse("363"));
            // Tier 21 fills at 19241453486080000.
            tempindicatevalue1 = BigInteger.Divide(tempindicatevalue, BigInteger.Parse("19241453486080000"));
            levelIndicator.transform.localScale = new Vector3(int.Parse(tempindicatevalue1.ToString()), 1, 1);
            
        }
        else if (PlayerPrefs.GetInt("maincurrentlevel22") == 1 && PlayerPrefs.GetInt("mainonlyonelevel22") == 1)
        {
            tempindicatevalue = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("levelindicate")), BigInteger.Parse("363"));
            // Tier 22 fills at 76965813944320000.
            tempindicatevalue1 = BigInteger.Divide(tempindicatevalue, BigInteger.Parse("76965813944320000"));
            levelIndicator.transform.localScale = new Vector3(int.Parse(tempindicatevalue1.ToString()), 1, 1);
            
        }
        else if (PlayerPrefs.GetInt("maincurrentlevel23") == 1 && PlayerPrefs.GetInt("mainonlyonelevel23") == 1)
        {
            tempindicatevalue = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("levelindicate")), BigInteger.Parse("363"));
            // Tier 23 fills at 307863255777280000.
            tempindicatevalue1 = BigInteger.Divide(tempindicatevalue, BigInteger.Parse("307863255777280000"));
            levelIndicator.transform.localScale = new Vector3(int.Parse(tempindicatevalue1.ToString()), 1, 1);
            
        }
        else if (PlayerPrefs.GetInt("maincurrentlevel24") == 1 && PlayerPrefs.GetInt("mainonlyonelevel24") == 1)
        {
            tempindicatevalue = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("levelindicate")), BigInteger.Parse("363"));
            // Tier 24 fills at 1231453023109120000, still inside the range of a long.
            tempindicatevalue1 = BigInteger.Divide(tempindicatevalue, BigInteger.Parse("1231453023109120000"));
            levelIndicator.transform.localScale = new Vector3(int.Parse(tempindicatevalue1.ToString()), 1, 1);
            
        }
        else if (PlayerPrefs.GetInt("maincurrentlevel25") == 1 && PlayerPrefs.GetInt("mainonlyonelevel25") == 1)
        {
            tempindicatevalue = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("levelindicate")), BigInteger.Parse("363"));
            tempindicatevalue1 = BigInteger.Divide(tempindicatevalue, BigInteger.Parse("4925812092436480000"));
            levelIndicator.transform.localScale = new Vector3(int.Parse(tempindicatevalue1.ToString()), 1, 1);
            
        }
        else if (PlayerPrefs.GetInt("maincurrentlevel26") == 1 && PlayerPrefs.GetInt("mainonlyonelevel26") == 1)
        {
            tempindicatevalue = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("levelindicate")), BigInteger.Parse("363"));
            // Tier 26 fills at 19703248369745920000, which is larger than long.MaxValue (about
            // 9.22 × 10^18). From this tier on, only a BigInteger can hold the divisor and the
            // saved progress.
            tempindicatevalue1 = BigInteger.Divide(tempindicatevalue, BigInteger.Parse("19703248369745920000"));
            levelIndicator.transform.localScale = new Vector3(int.Parse(tempindicatevalue1.ToString()), 1, 1);
            
        }
        else if (PlayerPrefs.GetInt("maincurrentlevel27") == 1 && PlayerPrefs.GetInt("mainonlyonelevel27") == 1)
        {
            tempindicatevalue = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("levelindicate")), BigInteger.Parse("363"));
            // Tier 27 fills at 78812993478983680000.
            tempindicatevalue1 = BigInteger.Divide(tempindicatevalue, BigInteger.Parse("78812993478983680000"));
            levelIndicator.transform.localScale = new Vector3(int.Parse(tempindicatevalue1.ToString()), 1, 1);
            
        }
        else if (PlayerPrefs.GetInt("maincurrentlevel28") == 1 && PlayerPrefs.GetInt("mainonlyonelevel28") == 1)
        {
            tempindicatevalue = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("levelindicate")), BigInteger.Parse("363"));
            tempindicatevalue1 = BigInteger.Divide(tempindicatevalue, BigInteger.Parse("316251973915934720000"));
            levelIndicator.transform.localScale = new Vector3(int.Parse(tempindicatevalue1.ToString()), 1, 1);
            
        }
        else if (PlayerPrefs.GetInt("maincurrentlevel29") == 1 && PlayerPrefs.GetInt("mainonlyonelevel29") == 1)
        {
            tempindicatevalue = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("levelindicate")), BigInteger.Parse("363"));
            // Tier 29 fills at 1265007895663738880000.
            tempindicatevalue1 = BigInteger.Divide(tempindicatevalue, BigInteger.Parse("1265007895663738880000"));
            levelIndicator.transform.localScale = new Vector3(int.Parse(tempindicatevalue1.ToString()), 1, 1);
            
        }
        else if (PlayerPrefs.GetInt("maincurrentlevel30") == 1 && PlayerPrefs.GetInt("mainonlyonelevel30") == 1)
        {
            tempindicatevalue = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("levelindicate")), BigInteger.Parse("363"));
            tempindicatevalue1 = BigInteger.Divide(tempindicatevalue, BigInteger.Parse("5060031582654955520000"));
            levelIndicator.transform.localScale = new Vector3(int.Parse(tempindicatevalue1.ToString()), 1, 1);
            
        }
        else if (PlayerPrefs.GetInt("maincurrentlevel31") == 1 && PlayerPrefs.GetInt("mainonlyonelevel31") == 1)
        {
            tempindicatevalue = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("levelindicate")), BigInteger.Parse("363"));
            // Tier 31 fills at 20240126330619822080000.
            tempindicatevalue1 = BigInteger.Divide(tempindicatevalue, BigInteger.Parse("20240126330619822080000"));
            levelIndicator.transform.localScale = new Vector3(int.Parse(tempindicatevalue1.ToString()), 1, 1);
            
        }
        else if (PlayerPrefs.GetInt("maincurrentlevel32") == 1 && PlayerPrefs.GetInt("mainonlyonelevel32") == 1)
        {
            tempindicatevalue = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("levelindicate")), BigInteger.Parse("363"));
            tempindicatevalue1 = BigInteger.Divide(tempindicatevalue, BigInteger.Parse("80960505322479288320000"));
            levelIndicator.transform.localScale = new Vector3(int.Parse(tempindicatevalue1.ToString()), 1, 1);
            
        }
        else if (PlayerPrefs.GetInt("maincurrentlevel33") == 1 && PlayerPrefs.GetInt("mainonlyonelevel33") == 1)
        {
            tempindicatevalue = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("levelindicate")), BigInteger.Parse("363"));
            // Tier 33 fills at 323842021289917153280000.
            tempindicatevalue1 = BigInteger.Divide(tempindicatevalue, BigInteger.Parse("323842021289917153280000"));
            levelIndicator.transform.localScale = new Vector3(int.Parse(tempindicatevalue1.ToString()), 1, 1);
            
        }
        else if (PlayerPrefs.GetInt("maincurrentlevel34") == 1 && PlayerPrefs.GetInt("mainonlyonelevel34") == 1)
        {
            tempindicatevalue = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("levelindicate")), BigInteger.Parse("363"));
            tempindicatevalue1 = BigInteger.Divide(tempindicatevalue, BigInteger.Parse("1295368085159668613120000"));
            levelIndicator.transform.localScale = new Vector3(int.Parse(tempindicatevalue1.ToString()), 1, 1);
            
        }
        else if (PlayerPrefs.GetInt("maincurrentlevel35") == 1 && PlayerPrefs.GetInt("mainonlyonelevel35") == 1)
        {
            tempindicatevalue = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("levelindicate")), BigInteger.Parse("363"));
            // Tier 35 fills at 5181472340638674452480000.
            tempindicatevalue1 = BigInteger.Divide(tempindicatevalue, BigInteger.Parse("5181472340638674452480000"));
            levelIndicator.transform.localScale = new Vector3(int.Parse(tempindicatevalue1.ToString()), 1, 1);
            
        }
        else if (PlayerPrefs.GetInt("maincurrentlevel36") == 1 && PlayerPrefs.GetInt("mainonlyonelevel36") == 1)
        {
            tempindicatevalue = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("levelindicate")), BigInteger.Parse("363"));
            tempindicatevalue1 = BigInteger.Divide(tempindicatevalue, BigInteger.Parse("20725889362554697809920000"));
            levelIndicator.transform.localScale = new Vector3(int.Parse(tempindicatevalue1.ToString()), 1, 1);
            
        }
        else if (PlayerPrefs.GetInt("maincurrentlevel37") == 1 && PlayerPrefs.GetInt("mainonlyonelevel37") == 1)
        {
            tempindicatevalue = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("levelindicate")), BigInteger.Parse("363"));
            // Tier 37 fills at 82903557450218791239680000.
            tempindicatevalue1 = BigInteger.Divide(tempindicatevalue, BigInteger.Parse("82903557450218791239680000"));
            levelIndicator.transform.localScale = new Vector3(int.Parse(tempindicatevalue1.ToString()), 1, 1);
            
        }
        else if (PlayerPrefs.GetInt("maincurrentlevel38") == 1 && PlayerPrefs.GetInt("mainonlyonelevel38") == 1)
        {
            tempindicatevalue = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("levelindicate")), BigInteger.Parse("363"));
            tempindicatevalue1 = BigInteger.Divide(tempindicatevalue, BigInteger.Parse("331614229800875164958720000"));
            levelIndicator.transform.localScale = new Vector3(int.Parse(tempindicatevalue1.ToString()), 1, 1);
            
        }
        else if (PlayerPrefs.GetInt("maincurrentlevel39") == 1 && PlayerPrefs.GetInt("mainonlyonelevel39") == 1)
        {
            tempindicatevalue = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("levelindicate")), BigInteger.Parse("363"));
            // Tier 39 fills at 1336456919203500659834880000.
            tempindicatevalue1 = BigInteger.Divide(tempindicatevalue, BigInteger.Parse("1336456919203500659834880000"));
            levelIndicator.transform.localScale = new Vector3(int.Parse(tempindicatevalue1.ToString()), 1, 1);
            
        }
        else if (PlayerPrefs.GetInt("maincurrentlevel40") == 1 && PlayerPrefs.GetInt("mainonlyonelevel40") == 1)
        {
            tempindicatevalue = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("levelindicate")), BigInteger.Parse("363"));
            tempindicatevalue1 = BigInteger.Divide(tempindicatevalue, BigInteger.Parse("5345827676814002639339520000"));
            levelIndicator.transform.localScale = new Vector3(int.Parse(tempindicatevalue1.ToString()), 1, 1);
            
        }
        else if (PlayerPrefs.GetInt("maincurrentlevel41") == 1 && PlayerPrefs.GetInt("mainonlyonelevel41") == 1)
        {
            tempindicatevalue = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("levelindicate")), BigInteger.Parse("363"));
            // Tier 41, the last of the ×4 sequence, fills at 21383310707256010557358080000.
            tempindicatevalue1 = BigInteger.Divide(tempindicatevalue, BigInteger.Parse("21383310707256010557358080000"));
            levelIndicator.transform.localScale = new Vector3(int.Parse(tempindicatevalue1.ToString()), 1, 1);
            
        }
        else if (PlayerPrefs.GetInt("maincurrentlevel42") == 1 && PlayerPrefs.GetInt("mainonlyonelevel42") == 1)
        {
            // The final tier uses the same progress × 363 step, but unlike the others it checks
            // for a full bar and advances the level.
            tempindicatevalue = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("levelindicate")), BigInteger.Parse("363"));
            // Tier 42 fills at 10^36, which does not follow the ×4 sequence. For example, 5 ×
            // 10^35 gives 1.815 × 10^38 / 10^36 = 181.
            tempindicatevalue1 = BigInteger.Divide(tempindicatevalue, BigInteger.Parse("1000000000000000000000000000000000000"));
            // A quotient of 363 or more means saved progress has reached 10^36. For example, 1.5 ×
            // 10^36 gives 544, which takes this branch.
            if (tempindicatevalue1 >= 363)
            {
                // Progress restarts from "0" as a string, because it is read back with
                // BigInteger.Parse. Any amount beyond the threshold, such as the extra 0.5 × 10^36
                // in the example above, is not carried over.
                PlayerPrefs.SetString("levelindicate", "0");
                // The bar is emptied directly instead of going through the quotient, which is at
                // least 363 here.
                levelIndicator.transform.localScale = new Vector3(0, 1, 1);
                // PlayerPrefs.GetInt returns 0 for a missing key, so the first level-up stores 1.
                // The tier flags are not touched, so the next call still lands in tier 42.
                PlayerPrefs.SetInt("gamelevel", PlayerPrefs.GetInt("gamelevel") + 1);
                // The level is read back after SetInt, so the label shows the newly incremented
                // number rather than the old one.
                gameLevelLabel.text = PlayerPrefs.GetInt("gamelevel").ToString();
                // Resets the shared quotient field so it agrees with the emptied bar and the
                // zeroed progress after the reset.
                tempindicatevalue1 = 0;
            }
            else
            {
                // Below the threshold, the bar width is the quotient itself, somewhere from 0 to
                // 362.
                levelIndicator.transform.localScale = new Vector3(int.Parse(tempindicatevalue1.ToString()), 1, 1);
                
            }
        }
    }
}
