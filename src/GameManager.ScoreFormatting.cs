/*
 * Turns digit strings into short display text and hides two reset pop-ups. Calculations picks a
 * suffix from the string's length alone, never parsing it as a number. Each group of three lengths
 * shares one suffix: 4 to 6 give K, 7 to 9 give M, 10 to 12 give B, 13 to 15 give T, and then
 * two-letter suffixes from aa to bi run up to length 120. Within a group the output keeps one, two
 * or three leading characters, and the shorter two also keep two characters after a point; the
 * rest are cut, not rounded. CalculationBelow instead inserts one comma into strings of four to
 * six characters. Both methods store the input length in a class field before branching, so that
 * field always holds the length of the last string passed in.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class GameManager : MonoBehaviour
{
    /// <summary>
    /// Hides the reset-game pop-up by deactivating the object held in resetgamepopUp. It takes no
    /// arguments, so it can be bound to a UI button's click event. Calling it while the pop-up is
    /// already inactive leaves it inactive.
    /// </summary>
    public void resetgamepopUpClose()
    {
        resetgamepopUp.SetActive(false);
    }

    /// <summary>
    /// Hides the pop-up held in resetgameCheatdeathpopUp the same way. Deactivating a GameObject
    /// also stops its child objects from rendering and updating, so anything placed under this
    /// pop-up disappears with it.
    /// </summary>
    public void resetgamepopCheatUpClose()
    {
        resetgameCheatdeathpopUp.SetActive(false);
    }

    /// <summary>
    /// Adds a thousands comma to strings of four to six characters and returns every other string
    /// as given. For example, 1234 becomes 1,234, 12345 becomes 12,345 and 123456 becomes 123,456.
    /// Calculations turns the same lengths into K values instead.
    /// </summary>
    public static string CalculationBelow(string givenValueBelow)
    {
        // The length goes into the class field calculatedvalueBelow rather than a local, so it
        // stays readable after the call returns. A null argument throws here, before any
        // formatting happens.
        calculatedvalueBelow = givenValueBelow.Length;
        // Only lengths 4, 5 and 6 are reformatted. A three-character string needs no separator.
        // From seven characters on, this method adds no comma at all, so 1234567 comes back
        // unchanged.
        if (calculatedvalueBelow > 3 && calculatedvalueBelow < 7)
        {
            // Each character becomes its own one-character string, so the return lines can join
            // the pieces by index around the comma.
            var splitnumbersitembelow = new string[givenValueBelow.Length];
            for (int z = 0; z < givenValueBelow.Length; ++z)
            {
                splitnumbersitembelow[z] = givenValueBelow[z].ToString();
            }
            // The comma goes after the leading group of one, two or three characters, which always
            // leaves exactly three characters after it.
            if (calculatedvalueBelow == 4)
            {
                // Four characters give one before the comma and three after, so 4321 becomes
                // 4,321.
                return (splitnumbersitembelow[0] + "," + splitnumbersitembelow[1] + splitnumbersitembelow[2] + splitnumbersitembelow[3]);
            }
            else if (calculatedvalueBelow == 5)
            {
                // Five characters give two before the comma, so 98765 becomes 98,765.
                return (splitnumbersitembelow[0] + splitnumbersitembelow[1] + "," + splitnumbersitembelow[2] + splitnumbersitembelow[3] + splitnumbersitembelow[4]);
            }
            else if (calculatedvalueBelow == 6)
            {
                return (splitnumbersitembelow[0] + splitnumbersitembelow[1] + splitnumbersitembelow[2] + "," + splitnumbersitembelow[3] + splitnumbersitembelow[4] + splitnumbersitembelow[5]);
            }
        }

        // Reached for lengths 0 to 3 and for 7 and above. An empty string therefore comes back
        // empty, and 999 comes back as 999.
        return givenValueBelow;
    }

    /// <summary>
    /// Shortens a string to at most five characters of digits plus a suffix chosen purely by
    /// length. There is no parsing and no rounding. Strings shorter than four characters or longer
    /// than 120 are returned unchanged, so the same call can yield either raw or shortened text.
    /// </summary>
    public static string Calculations(string givenValue)
    {
        // The length is kept in the class field calculatedvalue and then tested against
        // thirty-nine non-overlapping three-length ranges. Each block's else-if chain covers all
        // three of its lengths, so the first range that matches always returns.
        calculatedvalue = givenValue.Length;
        // Lengths 4 to 6 are thousands. Length 4 keeps one character before the point and two
        // after, so 1567 becomes 1.56K: the 7 is dropped rather than rounded up. A leading zero
        // counts like any digit, so 0123 becomes 0.12K.
        if (calculatedvalue > 3 && calculatedvalue < 7)
        {
            // Characters are not checked, so a comma or sign already in the input counts toward
            // the length and is copied into the result. Only indexes 0 to 3 of this array are read
            // below.
            var splitnumbersitem = new string[givenValue.Length];
            for (int z = 0; z < givenValue.Length; ++z)
            {
                splitnumbersitem[z] = givenValue[z].ToString();
            }
            if (calculatedvalue == 4)
            {
                return (splitnumbersitem[0] + "." + splitnumbersitem[1] + splitnumbersitem[2] + "K");
            }
            else if (calculatedvalue == 5)
            {
                // With five characters the point moves one place right, so 12345 becomes 12.34K.
                return (splitnumbersitem[0] + splitnumbersitem[1] + "." + splitnumbersitem[2] + splitnumbersitem[3] + "K");
            }
            else if (calculatedvalue == 6)
            {
                // Six characters leave no room for decimals, so only the three leading characters
                // are kept. Both 123456 and 123999 become 123K.
                return (splitnumbersitem[0] + splitnumbersitem[1] + splitnumbersitem[2] + "K");
            }
        }
        // Same layout one group higher. Lengths 7 to 9 are millions, so 1234567 becomes 1.23M,
        // 12345678 becomes 12.34M and 123456789 becomes 123M.
        if (calculatedvalue > 6 && calculatedvalue < 10)
        {
            var splitnumbersitem = new string[givenValue.Length];
            for (int z = 0; z < givenValue.Length; ++z)
            {
                splitnumbersitem[z] = givenValue[z].ToString();
            }
            if (calculatedvalue == 7)
            {
                return (splitnumbersitem[0] + "." + splitnumbersitem[1] + splitnumbersitem[2] + "M");
            }
            else if (calculatedvalue == 8)
            {
                return (splitnumbersitem[0] + splitnumbersitem[1] + "." + splitnumbersitem[2] + splitnumbersitem[3] + "M");
            }
            else if (calculatedvalue == 9)
            {
                return (splitnumbersitem[0] + splitnumbersitem[1] + splitnumbersitem[2] + "M");
            }
        }
        // Lengths 10 to 12 are billions. For example, 9876543210 becomes 9.87B, with the digits
        // after the second decimal cut rather than rounded.
        if (calculatedvalue > 9 && calculatedvalue < 13)
        {
            var splitnumbersitem = new string[givenValue.Length];
            for (int z = 0; z < givenValue.Length; ++z)
            {
                splitnumbersitem[z] = givenValue[z].ToString();
            }
            if (calculatedvalue == 10)
            {
                return (splitnumbersitem[0] + "." + splitnumbersitem[1] + splitnumbersitem[2] + "B");
            }
            else if (calculatedvalue == 11)
            {
                return (splitnumbersitem[0] + splitnumbersitem[1] + "." + splitnumbersitem[2] + splitnumbersitem[3] + "B");
            }
            else if (calculatedvalue == 12)
            {
                return (splitnumbersitem[0] + splitnumbersitem[1] + splitnumbersitem[2] + "B");
            }
        }
        // Lengths 13 to 15 take T. The two decimals are always printed, even when they are zeros,
        // so 1000000000000 becomes 1.00T and 1000 likewise becomes 1.00K.
        if (calculatedvalue > 12 && calculatedvalue < 16)
        {
            var splitnumbersitem = new string[givenValue.Length];
            for (int z = 0; z < givenValue.Length; ++z)
            {
                splitnumbersitem[z] = givenValue[z].ToString();
            }
            if (calculatedvalue == 13)
            {
                return (splitnumbersitem[0] + "." + splitnumbersitem[1] + splitnumbersitem[2] + "T");
            }
            else if (calculatedvalue == 14)
            {
                return (splitnumbersitem[0] + splitnumbersitem[1] + "." + splitnumbersitem[2] + splitnumbersitem[3] + "T");
            }
            else if (calculatedvalue == 15)
            {
                return (splitnumbersitem[0] + splitnumbersitem[1] + splitnumbersitem[2] + "T");
            }
        }
        // After T the suffixes become two letters. Lengths 16 to 18 take aa, so for a digit string
        // with no leading zero one aa stands for 10^15. Each later suffix moves up by three
        // lengths, a factor of 1000.
        if (calculatedvalue > 15 && calculatedvalue < 19)
        {
            var splitnumbersitem = new string[givenValue.Length];
            for (int z = 0; z < givenValue.Length; ++z)
            {
                splitnumbersitem[z] = givenValue[z].ToString();
            }
            if (calculatedvalue == 16)
            {
                return (splitnumbersitem[0] + "." + splitnumbersitem[1] + splitnumbersitem[2] + "aa");
            }
            else if (calculatedvalue == 17)
            {
                return (splitnumbersitem[0] + splitnumbersitem[1] + "." + splitnumbersitem[2] + splitnumbersitem[3] + "aa");
            }
            else if (calculatedvalue == 18)
            {
                return (splitnumbersitem[0] + splitnumbersitem[1] + splitnumbersitem[2] + "aa");
            }
        }
        // Lengths 19 to 21 take ab. For example, the 19-digit string 1234567890123456789 becomes
        // 1.23ab.
        if (calculatedvalue > 18 && calculatedvalue < 22)
        {
            var splitnumbersitem = new string[givenValue.Length];
            for (int z = 0; z < givenValue.Length; ++z)
            {
                splitnumbersitem[z] = givenValue[z].ToString();
            }
            if (calculatedvalue == 19)
            {
                return (splitnumbersitem[0] + "." + splitnumbersitem[1] + splitnumbersitem[2] + "ab");
            }
            else if (calculatedvalue == 20)
            {
                return (splitnumbersitem[0] + splitnumbersitem[1] + "." + splitnumbersitem[2] + splitnumbersitem[3] + "ab");
            }
            else if (calculatedvalue == 21)
            {
                return (splitnumbersitem[0] + splitnumbersitem[1] + splitnumbersitem[2] + "ab");
            }
        }
        // Lengths 22 to 24 take ac. A 22-digit string beginning 5, 0, 7 becomes 5.07ac, whatever
        // its remaining nineteen digits are.
        if (calculatedvalue > 21 && calculatedvalue < 25)
        {
            var splitnumbersitem = new string[givenValue.Length];
            for (int z = 0; z < givenValue.Length; ++z)
            {
                splitnumbersitem[z] = givenValue[z].ToString();
            }
            if (calculatedvalue == 22)
            {
                return (splitnumbersitem[0] + "." + splitnumbersitem[1] + splitnumbersitem[2] + "ac");
            }
            else if (calculatedvalue == 23)
            {
                return (splitnumbersitem[0] + splitnumbersitem[1] + "." + splitnumbersitem[2] + splitnumbersitem[3] + "ac");
            }
            else if (calculatedvalue == 24)
            {
                return (splitnumbersitem[0] + splitnumbersitem[1] + splitnumbersitem[2] + "ac");
            }
        }
        // Lengths 25 to 27 take ad. A 26-character string beginning 4, 2, 9, 9 becomes 42.99ad,
        // since only the first four characters are read.
        if (calculatedvalue > 24 && calculatedvalue < 28)
        {
            var splitnumbersitem = new string[givenValue.Length];
            for (int z = 0; z < givenValue.Length; ++z)
            {
                splitnumbersitem[z] = givenValue[z].ToString();
            }
            if (calculatedvalue == 25)
            {
                return (splitnumbersitem[0] + "." + splitnumbersitem[1] + splitnumbersitem[2] + "ad");
            }
            else if (calculatedvalue == 26)
            {
                return (splitnumbersitem[0] + splitnumbersitem[1] + "." + splitnumbersitem[2] + splitnumbersitem[3] + "ad");
            }
            else if (calculatedvalue == 27)
            {
                return (splitnumbersitem[0] + splitnumbersitem[1] + splitnumbersitem[2] + "ad");
            }
        }
        // Lengths 28 to 30 take ae. A 30-character string keeps only its first three characters,
        // such as 314ae, and drops the other 27.
        if (calculatedvalue > 27 && calculatedvalue < 31)
        {
            var splitnumbersitem = new string[givenValue.Length];
            for (int z = 0; z < givenValue.Length; ++z)
            {
                splitnumbersitem[z] = givenValue[z].ToString();
            }
            if (calculatedvalue == 28)
            {
                return (splitnumbersitem[0] + "." + splitnumbersitem[1] + splitnumbersitem[2] + "ae");
            }
            else if (calculatedvalue == 29)
            {
                return (splitnumbersitem[0] + splitnumbersitem[1] + "." + splitnumbersitem[2] + splitnumbersitem[3] + "ae");
            }
            else if (calculatedvalue == 30)
            {
                return (splitnumbersitem[0] + splitnumbersitem[1] + splitnumbersitem[2] + "ae");
            }
        }
        // Lengths 31 to 33 take af. For strings without a leading zero, one af covers 10^30.
        if (calculatedvalue > 30 && calculatedvalue < 34)
        {
            var splitnumbersitem = new string[givenValue.Length];
            for (int z = 0; z < givenValue.Length; ++z)
            {
                splitnumbersitem[z] = givenValue[z].ToString();
            }
            if (calculatedvalue == 31)
            {
                return (splitnumbersitem[0] + "." + splitnumbersitem[1] + splitnumbersitem[2] + "af");
            }
            else if (calculatedvalue == 32)
            {
                return (splitnumbersitem[0] + splitnumbersitem[1] + "." + splitnumbersitem[2] + splitnumbersitem[3] + "af");
            }
            else if (calculatedvalue == 33)
            {
                return (splitnumbersitem[0] + splitnumbersitem[1] + splitnumbersitem[2] + "af");
            }
        }
        // Lengths 34 to 36 take ag, one factor of 1000 above af.
        if (calculatedvalue > 33 && calculatedvalue < 37)
        {
            var splitnumbersitem = new string[givenValue.Length];
            for (int z = 0; z < givenValue.Length; ++z)
            {
                splitnumbersitem[z] = givenValue[z].ToString();
            }
            if (calculatedvalue == 34)
            {
                return (splitnumbersitem[0] + "." + splitnumbersitem[1] + splitnumbersitem[2] + "ag");
            }
            else if (calculatedvalue == 35)
            {
                return (splitnumbersitem[0] + splitnumbersitem[1] + "." + splitnumbersitem[2] + splitnumbersitem[3] + "ag");
            }
            else if (calculatedvalue == 36)
            {
                return (splitnumbersitem[0] + splitnumbersitem[1] + splitnumbersitem[2] + "ag");
            }
        }
        // Lengths 37 to 39 take ah. A 38-character string beginning 7, 0, 0, 5 becomes 70.05ah.
        if (calculatedvalue > 36 && calculatedvalue < 40)
        {
            var splitnumbersitem = new string[givenValue.Length];
            for (int z = 0; z < givenValue.Length; ++z)
            {
                splitnumbersitem[z] = givenValue[z].ToString();
            }
            if (calculatedvalue == 37)
            {
                return (splitnumbersitem[0] + "." + splitnumbersitem[1] + splitnumbersitem[2] + "ah");
            }
            else if (calculatedvalue == 38)
            {
                return (splitnumbersitem[0] + splitnumbersitem[1] + "." + splitnumbersitem[2] + splitnumbersitem[3] + "ah");
            }
            else if (calculatedvalue == 39)
            {
                return (splitnumbersitem[0] + splitnumbersitem[1] + splitnumbersitem[2] + "ah");
            }
        }
        // Lengths 40 to 42 take ai. The first length of each group is always one more than a
        // multiple of three, here 40.
        if (calculatedvalue > 39 && calculatedvalue < 43)
        {
            var splitnumbersitem = new string[givenValue.Length];
            for (int z = 0; z < givenValue.Length; ++z)
            {
                splitnumbersitem[z] = givenValue[z].ToString();
            }
            if (calculatedvalue == 40)
            {
                return (splitnumbersitem[0] + "." + splitnumbersitem[1] + splitnumbersitem[2] + "ai");
            }
            else if (calculatedvalue == 41)
            {
                return (splitnumbersitem[0] + splitnumbersitem[1] + "." + splitnumbersitem[2] + splitnumbersitem[3] + "ai");
            }
            else if (calculatedvalue == 42)
            {
                return (splitnumbersitem[0] + splitnumbersitem[1] + splitnumbersitem[2] + "ai");
            }
        }
        // Lengths 43 to 45 take aj. A 45-character string yields three characters and the suffix
        // with no point, such as 500aj.
        if (calculatedvalue > 42 && calculatedvalue < 46)
        {
            var splitnumbersitem = new string[givenValue.Length];
            for (int z = 0; z < givenValue.Length; ++z)
            {
                splitnumbersitem[z] = givenValue[z].ToString();
            }
            if (calculatedvalue == 43)
            {
                return (splitnumbersitem[0] + "." + splitnumbersitem[1] + splitnumbersitem[2] + "aj");
            }
            else if (calculatedvalue == 44)
            {
                return (splitnumbersitem[0] + splitnumbersitem[1] + "." + splitnumbersitem[2] + splitnumbersitem[3] + "aj");
            }
            else if (calculatedvalue == 45)
            {
                return (splitnumbersitem[0] + splitnumbersitem[1] + splitnumbersitem[2] + "aj");
            }
        }
        // Lengths 46 to 48 take ak. For strings without a leading zero, one ak covers 10^45.
        if (calculatedvalue > 45 && calculatedvalue < 49)
        {
            var splitnumbersitem = new string[givenValue.Length];
            for (int z = 0; z < givenValue.Length; ++z)
            {
                splitnumbersitem[z] = givenValue[z].ToString();
            }
            if (calculatedvalue == 46)
            {
                return (splitnumbersitem[0] + "." + splitnumbersitem[1] + splitnumbersitem[2] + "ak");
            }
            else if (calculatedvalue == 47)
            {
                return (splitnumbersitem[0] + splitnumbersitem[1] + "." + splitnumbersitem[2] + splitnumbersitem[3] + "ak");
            }
            else if (calculatedvalue == 48)
            {
                return (splitnumbersitem[0] + splitnumbersitem[1] + splitnumbersitem[2] + "ak");
            }
        }
        // Lengths 49 to 51 take al. A 49-character string beginning 2, 5, 0 becomes 2.50al,
        // keeping the trailing zero.
        if (calculatedvalue > 48 && calculatedvalue < 52)
        {
            var splitnumbersitem = new string[givenValue.Length];
            for (int z = 0; z < givenValue.Length; ++z)
            {
                splitnumbersitem[z] = givenValue[z].ToString();
            }
            if (calculatedvalue == 49)
            {
                return (splitnumbersitem[0] + "." + splitnumbersitem[1] + splitnumbersitem[2] + "al");
            }
            else if (calculatedvalue == 50)
            {
                return (splitnumbersitem[0] + splitnumbersitem[1] + "." + splitnumbersitem[2] + splitnumbersitem[3] + "al");
            }
            else if (calculatedvalue == 51)
            {
                return (splitnumbersitem[0] + splitnumbersitem[1] + splitnumbersitem[2] + "al");
            }
        }
        // Lengths 52 to 54 take am, continuing the one-letter-per-group step through the second
        // letter.
        if (calculatedvalue > 51 && calculatedvalue < 55)
        {
            var splitnumbersitem = new string[givenValue.Length];
            for (int z = 0; z < givenValue.Length; ++z)
            {
                splitnumbersitem[z] = givenValue[z].ToString();
            }
            if (calculatedvalue == 52)
            {
                return (splitnumbersitem[0] + "." + splitnumbersitem[1] + splitnumbersitem[2] + "am");
            }
            else if (calculatedvalue == 53)
            {
                return (splitnumbersitem[0] + splitnumbersitem[1] + "." + splitnumbersitem[2] + splitnumbersitem[3] + "am");
            }
            else if (calculatedvalue == 54)
            {
                return (splitnumbersitem[0] + splitnumbersitem[1] + splitnumbersitem[2] + "am");
            }
        }
        // Lengths 55 to 57 take an. A 56-character string beginning 1, 0, 0, 9 becomes 10.09an.
        if (calculatedvalue > 54 && calculatedvalue < 58)
        {
            var splitnumbersitem = new string[givenValue.Length];
            for (int z = 0; z < givenValue.Length; ++z)
            {
                splitnumbersitem[z] = givenValue[z].ToString();
            }
            if (calculatedvalue == 55)
            {
                return (splitnumbersitem[0] + "." + splitnumbersitem[1] + splitnumbersitem[2] + "an");
            }
            else if (calculatedvalue == 56)
            {
                return (splitnumbersitem[0] + splitnumbersitem[1] + "." + splitnumbersitem[2] + splitnumbersitem[3] + "an");
            }
            else if (calculatedvalue == 57)
            {
                return (splitnumbersitem[0] + splitnumbersitem[1] + splitnumbersitem[2] + "an");
            }
        }
        // Lengths 58 to 60 take ao. For strings without a leading zero, one ao covers 10^57.
        if (calculatedvalue > 57 && calculatedvalue < 61)
        {
            var splitnumbersitem = new string[givenValue.Length];
            for (int z = 0; z < givenValue.Length; ++z)
            {
                splitnumbersitem[z] = givenValue[z].ToString();
            }
            if (calculatedvalue == 58)
            {
                return (splitnumbersitem[0] + "." + splitnumbersitem[1] + splitnumbersitem[2] + "ao");
            }
            else if (calculatedvalue == 59)
            {
                return (splitnumbersitem[0] + splitnumbersitem[1] + "." + splitnumbersitem[2] + splitnumbersitem[3] + "ao");
            }
            else if (calculatedvalue == 60)
            {
                return (splitnumbersitem[0] + splitnumbersitem[1] + splitnumbersitem[2] + "ao");
            }
        }
        // Lengths 61 to 63 take ap. The 63-character case keeps three leading characters and no
        // decimals.
        if (calculatedvalue > 60 && calculatedvalue < 64)
        {
            var splitnumbersitem = new string[givenValue.Length];
            for (int z = 0; z < givenValue.Length; ++z)
            {
                splitnumbersitem[z] = givenValue[z].ToString();
            }
            if (calculatedvalue == 61)
            {
                return (splitnumbersitem[0] + "." + splitnumbersitem[1] + splitnumbersitem[2] + "ap");
            }
            else if (calculatedvalue == 62)
            {
                return (splitnumbersitem[0] + splitnumbersitem[1] + "." + splitnumbersitem[2] + splitnumbersitem[3] + "ap");
            }
            else if (calculatedvalue == 63)
            {
                return (splitnumbersitem[0] + splitnumbersitem[1] + splitnumbersitem[2] + "ap");
            }
        }
        // Lengths 64 to 66 take aq. A 64-character string beginning 3, 3, 3 becomes 3.33aq.
        if (calculatedvalue > 63 && calculatedvalue < 67)
        {
            var splitnumbersitem = new string[givenValue.Length];
            for (int z = 0; z < givenValue.Length; ++z)
            {
                splitnumbersitem[z] = givenValue[z].ToString();
            }
            if (calculatedvalue == 64)
            {
                return (splitnumbersitem[0] + "." + splitnumbersitem[1] + splitnumbersitem[2] + "aq");
            }
            else if (calculatedvalue == 65)
            {
                return (splitnumbersitem[0] + splitnumbersitem[1] + "." + splitnumbersitem[2] + splitnumbersitem[3] + "aq");
            }
            else if (calculatedvalue == 66)
            {
                return (splitnumbersitem[0] + splitnumbersitem[1] + splitnumbersitem[2] + "aq");
            }
        }
        // Lengths 67 to 69 take ar, one factor of 1000 above aq.
        if (calculatedvalue > 66 && calculatedvalue < 70)
        {
            var splitnumbersitem = new string[givenValue.Length];
            for (int z = 0; z < givenValue.Length; ++z)
            {
                splitnumbersitem[z] = givenValue[z].ToString();
            }
            if (calculatedvalue == 67)
            {
                return (splitnumbersitem[0] + "." + splitnumbersitem[1] + splitnumbersitem[2] + "ar");
            }
            else if (calculatedvalue == 68)
            {
                return (splitnumbersitem[0] + splitnumbersitem[1] + "." + splitnumbersitem[2] + splitnumbersitem[3] + "ar");
            }
            else if (calculatedvalue == 69)
            {
                return (splitnumbersitem[0] + splitnumbersitem[1] + splitnumbersitem[2] + "ar");
            }
        }
        // Lengths 70 to 72 take as. For strings without a leading zero, one as covers 10^69.
        if (calculatedvalue > 69 && calculatedvalue < 73)
        {
            var splitnumbersitem = new string[givenValue.Length];
            for (int z = 0; z < givenValue.Length; ++z)
            {
                splitnumbersitem[z] = givenValue[z].ToString();
            }
            if (calculatedvalue == 70)
            {
                return (splitnumbersitem[0] + "." + splitnumbersitem[1] + splitnumbersitem[2] + "as");
            }
            else if (calculatedvalue == 71)
            {
                return (splitnumbersitem[0] + splitnumbersitem[1] + "." + splitnumbersitem[2] + splitnumbersitem[3] + "as");
            }
            else if (calculatedvalue == 72)
            {
                return (splitnumbersitem[0] + splitnumbersitem[1] + splitnumbersitem[2] + "as");
            }
        }
        // Lengths 73 to 75 take at. A 74-character string beginning 6, 6, 0, 1 becomes 66.01at.
        if (calculatedvalue > 72 && calculatedvalue < 76)
        {
            var splitnumbersitem = new string[givenValue.Length];
            for (int z = 0; z < givenValue.Length; ++z)
            {
                splitnumbersitem[z] = givenValue[z].ToString();
            }
            if (calculatedvalue == 73)
            {
                return (splitnumbersitem[0] + "." + splitnumbersitem[1] + splitnumbersitem[2] + "at");
            }
            else if (calculatedvalue == 74)
            {
                return (splitnumbersitem[0] + splitnumbersitem[1] + "." + splitnumbersitem[2] + splitnumbersitem[3] + "at");
            }
            else if (calculatedvalue == 75)
            {
                return (splitnumbersitem[0] + splitnumbersitem[1] + splitnumbersitem[2] + "at");
            }
        }
        // Lengths 76 to 78 take au, following the same three-way split on the exact length.
        if (calculatedvalue > 75 && calculatedvalue < 79)
        {
            var splitnumbersitem = new string[givenValue.Length];
            for (int z = 0; z < givenValue.Length; ++z)
            {
                splitnumbersitem[z] = givenValue[z].ToString();
            }
            if (calculatedvalue == 76)
            {
                return (splitnumbersitem[0] + "." + splitnumbersitem[1] + splitnumbersitem[2] + "au");
            }
            else if (calculatedvalue == 77)
            {
                return (splitnumbersitem[0] + splitnumbersitem[1] + "." + splitnumbersitem[2] + splitnumbersitem[3] + "au");
            }
            else if (calculatedvalue == 78)
            {
                return (splitnumbersitem[0] + splitnumbersitem[1] + splitnumbersitem[2] + "au");
            }
        }
        // Lengths 79 to 81 take av. An 81-character string beginning 9, 9, 9 becomes 999av, the
        // largest head any group can show.
        if (calculatedvalue > 78 && calculatedvalue < 82)
        {
            var splitnumbersitem = new string[givenValue.Length];
            for (int z = 0; z < givenValue.Length; ++z)
            {
                splitnumbersitem[z] = givenValue[z].ToString();
            }
            if (calculatedvalue == 79)
            {
                return (splitnumbersitem[0] + "." + splitnumbersitem[1] + splitnumbersitem[2] + "av");
            }
            else if (calculatedvalue == 80)
            {
                return (splitnumbersitem[0] + splitnumbersitem[1] + "." + splitnumbersitem[2] + splitnumbersitem[3] + "av");
            }
            else if (calculatedvalue == 81)
            {
                return (splitnumbersitem[0] + splitnumbersitem[1] + splitnumbersitem[2] + "av");
            }
        }
        // Lengths 82 to 84 take aw. For strings without a leading zero, one aw covers 10^81.
        if (calculatedvalue > 81 && calculatedvalue < 85)
        {
            var splitnumbersitem = new string[givenValue.Length];
            for (int z = 0; z < givenValue.Length; ++z)
            {
                splitnumbersitem[z] = givenValue[z].ToString();
            }
            if (calculatedvalue == 82)
            {
                return (splitnumbersitem[0] + "." + splitnumbersitem[1] + splitnumbersitem[2] + "aw");
            }
            else if (calculatedvalue == 83)
            {
                return (splitnumbersitem[0] + splitnumbersitem[1] + "." + splitnumbersitem[2] + splitnumbersitem[3] + "aw");
            }
            else if (calculatedvalue == 84)
            {
                return (splitnumbersitem[0] + splitnumbersitem[1] + splitnumbersitem[2] + "aw");
            }
        }
        // Lengths 85 to 87 take ax. An 85-character string beginning 1, 0, 5 becomes 1.05ax.
        if (calculatedvalue > 84 && calculatedvalue < 88)
        {
            var splitnumbersitem = new string[givenValue.Length];
            for (int z = 0; z < givenValue.Length; ++z)
            {
                splitnumbersitem[z] = givenValue[z].ToString();
            }
            if (calculatedvalue == 85)
            {
                return (splitnumbersitem[0] + "." + splitnumbersitem[1] + splitnumbersitem[2] + "ax");
            }
            else if (calculatedvalue == 86)
            {
                return (splitnumbersitem[0] + splitnumbersitem[1] + "." + splitnumbersitem[2] + splitnumbersitem[3] + "ax");
            }
            else if (calculatedvalue == 87)
            {
                return (splitnumbersitem[0] + splitnumbersitem[1] + splitnumbersitem[2] + "ax");
            }
        }
        // Lengths 88 to 90 take ay, the second-to-last suffix whose first letter is a.
        if (calculatedvalue > 87 && calculatedvalue < 91)
        {
            var splitnumbersitem = new string[givenValue.Length];
            for (int z = 0; z < givenValue.Length; ++z)
            {
                splitnumbersitem[z] = givenValue[z].ToString();
            }
            if (calculatedvalue == 88)
            {
                return (splitnumbersitem[0] + "." + splitnumbersitem[1] + splitnumbersitem[2] + "ay");
            }
            else if (calculatedvalue == 89)
            {
                return (splitnumbersitem[0] + splitnumbersitem[1] + "." + splitnumbersitem[2] + splitnumbersitem[3] + "ay");
            }
            else if (calculatedvalue == 90)
            {
                return (splitnumbersitem[0] + splitnumbersitem[1] + splitnumbersitem[2] + "ay");
            }
        }
        // Lengths 91 to 93 take az, the last suffix beginning with a. Length 94 rolls over to ba.
        if (calculatedvalue > 90 && calculatedvalue < 94)
        {
            var splitnumbersitem = new string[givenValue.Length];
            for (int z = 0; z < givenValue.Length; ++z)
            {
                splitnumbersitem[z] = givenValue[z].ToString();
            }
            if (calculatedvalue == 91)
            {
                return (splitnumbersitem[0] + "." + splitnumbersitem[1] + splitnumbersitem[2] + "az");
            }
            else if (calculatedvalue == 92)
            {
                return (splitnumbersitem[0] + splitnumbersitem[1] + "." + splitnumbersitem[2] + splitnumbersitem[3] + "az");
            }
            else if (calculatedvalue == 93)
            {
                return (splitnumbersitem[0] + splitnumbersitem[1] + splitnumbersitem[2] + "az");
            }
        }
        // Lengths 94 to 96 take ba. For strings without a leading zero, one ba covers 10^93, one
        // step of 1000 above az.
        if (calculatedvalue > 93 && calculatedvalue < 97)
        {
            var splitnumbersitem = new string[givenValue.Length];
            for (int z = 0; z < givenValue.Length; ++z)
            {
                splitnumbersitem[z] = givenValue[z].ToString();
            }
            if (calculatedvalue == 94)
            {
                // With one leading character, for example, a 94-character string beginning 8, 1, 2
                // becomes 8.12ba.
                return (splitnumbersitem[0] + "." + splitnumbersitem[1] + splitnumbersitem[2] + "ba");
            }
            else if (calculatedvalue == 95)
            {
                return (splitnumbersitem[0] + splitnumbersitem[1] + "." + splitnumbersitem[2] + splitnumbersitem[3] + "ba");
            }
            else if (calculatedvalue == 96)
            {
                return (splitnumbersitem[0] + splitnumbersitem[1] + splitnumbersitem[2] + "ba");
            }
        }
        // Lengths 97 to 99 take bb, the last group whose lengths still have two digits.
        if (calculatedvalue > 96 && calculatedvalue < 100)
        {
            var splitnumbersitem = new string[givenValue.Length];
            for (int z = 0; z < givenValue.Length; ++z)
            {
                splitnumbersitem[z] = givenValue[z].ToString();
            }
            if (calculatedvalue == 97)
            {
                return (splitnumbersitem[0] + "." + splitnumbersitem[1] + splitnumbersitem[2] + "bb");
            }
            else if (calculatedvalue == 98)
            {
                return (splitnumbersitem[0] + splitnumbersitem[1] + "." + splitnumbersitem[2] + splitnumbersitem[3] + "bb");
            }
            else if (calculatedvalue == 99)
            {
                return (splitnumbersitem[0] + splitnumbersitem[1] + splitnumbersitem[2] + "bb");
            }
        }
        // Lengths 100 to 102 take bc. A 100-character string beginning 1, 2, 3 becomes 1.23bc.
        if (calculatedvalue > 99 && calculatedvalue < 103)
        {
            var splitnumbersitem = new string[givenValue.Length];
            for (int z = 0; z < givenValue.Length; ++z)
            {
                splitnumbersitem[z] = givenValue[z].ToString();
            }
            if (calculatedvalue == 100)
            {
                return (splitnumbersitem[0] + "." + splitnumbersitem[1] + splitnumbersitem[2] + "bc");
            }
            else if (calculatedvalue == 101)
            {
                return (splitnumbersitem[0] + splitnumbersitem[1] + "." + splitnumbersitem[2] + splitnumbersitem[3] + "bc");
            }
            else if (calculatedvalue == 102)
            {
                return (splitnumbersitem[0] + splitnumbersitem[1] + splitnumbersitem[2] + "bc");
            }
        }
        // Lengths 103 to 105 take bd. For strings without a leading zero, one bd covers 10^102.
        if (calculatedvalue > 102 && calculatedvalue < 106)
        {
            var splitnumbersitem = new string[givenValue.Length];
            for (int z = 0; z < givenValue.Length; ++z)
            {
                splitnumbersitem[z] = givenValue[z].ToString();
            }
            if (calculatedvalue == 103)
            {
                return (splitnumbersitem[0] + "." + splitnumbersitem[1] + splitnumbersitem[2] + "bd");
            }
            else if (calculatedvalue == 104)
            {
                return (splitnumbersitem[0] + splitnumbersitem[1] + "." + splitnumbersitem[2] + splitnumbersitem[3] + "bd");
            }
            else if (calculatedvalue == 105)
            {
                return (splitnumbersitem[0] + splitnumbersitem[1] + splitnumbersitem[2] + "bd");
            }
        }
        // Lengths 106 to 108 take be. A 107-character string beginning 4, 0, 0, 0 becomes 40.00be.
        if (calculatedvalue > 105 && calculatedvalue < 109)
        {
            var splitnumbersitem = new string[givenValue.Length];
            for (int z = 0; z < givenValue.Length; ++z)
            {
                splitnumbersitem[z] = givenValue[z].ToString();
            }
            if (calculatedvalue == 106)
            {
                return (splitnumbersitem[0] + "." + splitnumbersitem[1] + splitnumbersitem[2] + "be");
            }
            else if (calculatedvalue == 107)
            {
                return (splitnumbersitem[0] + splitnumbersitem[1] + "." + splitnumbersitem[2] + splitnumbersitem[3] + "be");
            }
            else if (calculatedvalue == 108)
            {
                return (splitnumbersitem[0] + splitnumbersitem[1] + splitnumbersitem[2] + "be");
            }
        }
        // Lengths 109 to 111 take bf, one factor of 1000 above be.
        if (calculatedvalue > 108 && calculatedvalue < 112)
        {
            var splitnumbersitem = new string[givenValue.Length];
            for (int z = 0; z < givenValue.Length; ++z)
            {
                splitnumbersitem[z] = givenValue[z].ToString();
            }
            if (calculatedvalue == 109)
            {
                return (splitnumbersitem[0] + "." + splitnumbersitem[1] + splitnumbersitem[2] + "bf");
            }
            else if (calculatedvalue == 110)
            {
                return (splitnumbersitem[0] + splitnumbersitem[1] + "." + splitnumbersitem[2] + splitnumbersitem[3] + "bf");
            }
            else if (calculatedvalue == 111)
            {
                return (splitnumbersitem[0] + splitnumbersitem[1] + splitnumbersitem[2] + "bf");
            }
        }
        // Lengths 112 to 114 take bg. A 114-character string keeps only its first three
        // characters, such as 250bg.
        if (calculatedvalue > 111 && calculatedvalue < 115)
        {
            var splitnumbersitem = new string[givenValue.Length];
            for (int z = 0; z < givenValue.Length; ++z)
            {
                splitnumbersitem[z] = givenValue[z].ToString();
            }
            if (calculatedvalue == 112)
            {
                return (splitnumbersitem[0] + "." + splitnumbersitem[1] + splitnumbersitem[2] + "bg");
            }
            else if (calculatedvalue == 113)
            {
                return (splitnumbersitem[0] + splitnumbersitem[1] + "." + splitnumbersitem[2] + splitnumbersitem[3] + "bg");
            }
            else if (calculatedvalue == 114)
            {
                return (splitnumbersitem[0] + splitnumbersitem[1] + splitnumbersitem[2] + "bg");
            }
        }
        // Lengths 115 to 117 take bh. For strings without a leading zero, one bh covers 10^114.
        if (calculatedvalue > 114 && calculatedvalue < 118)
        {
            var splitnumbersitem = new string[givenValue.Length];
            for (int z = 0; z < givenValue.Length; ++z)
            {
                splitnumbersitem[z] = givenValue[z].ToString();
            }
            if (calculatedvalue == 115)
            {
                return (splitnumbersitem[0] + "." + splitnumbersitem[1] + splitnumbersitem[2] + "bh");
            }
            else if (calculatedvalue == 116)
            {
                return (splitnumbersitem[0] + splitnumbersitem[1] + "." + splitnumbersitem[2] + splitnumbersitem[3] + "bh");
            }
            else if (calculatedvalue == 117)
            {
                return (splitnumbersitem[0] + splitnumbersitem[1] + splitnumbersitem[2] + "bh");
            }
        }
        // Lengths 118 to 120 take bi, the highest suffix here. Any string longer than 120
        // characters matches no range and falls through to the final return.
        if (calculatedvalue > 117 && calculatedvalue < 121)
        {
            var splitnumbersitem = new string[givenValue.Length];
            for (int z = 0; z < givenValue.Length; ++z)
            {
                splitnumbersitem[z] = givenValue[z].ToString();
            }
            if (calculatedvalue == 118)
            {
                // For example, a 118-character string beginning 2, 0, 1 becomes 2.01bi.
                return (splitnumbersitem[0] + "." + splitnumbersitem[1] + splitnumbersitem[2] + "bi");
            }
            else if (calculatedvalue == 119)
            {
                return (splitnumbersitem[0] + splitnumbersitem[1] + "." + splitnumbersitem[2] + splitnumbersitem[3] + "bi");
            }
            else if (calculatedvalue == 120)
            {
                return (splitnumbersitem[0] + splitnumbersitem[1] + splitnumbersitem[2] + "bi");
            }
        }
        // Reached for lengths 0 to 3 and for lengths above 120. The input is returned unchanged,
        // with no suffix, point or comma, so 999 stays 999 and a 121-character string is shown in
        // full.
        return givenValue;
    }
}
