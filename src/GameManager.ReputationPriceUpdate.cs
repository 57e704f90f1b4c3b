/*
 * Recomputes the price text stored under reputationPrice0 through reputationPrice28 from a click
 * count stored under a matching key for each seller, reading and writing only PlayerPrefs and
 * keeping no fields. Each count is read with GetInt and picks one branch. The price string is
 * parsed into System.Numerics.BigInteger, scaled, and written back as decimal text, so prices can
 * grow past any fixed-size integer. The first seller is marked unavailable ("-") at count 2 and
 * every other seller at count 3. The blocks run in file order and share no data, but an exception
 * in one block skips every block after it.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class GameManager : MonoBehaviour
{
    /// <summary>
    /// Goes through 29 sellers in a fixed order, and each seller's count picks one branch of its
    /// if/else chain. A count that matches no branch leaves that price unchanged. Scaling is
    /// applied to whatever price is already stored, so repeated calls compound: at count 1, a price
    /// of 100 becomes 200 on the first call and 400 on the second. How often this method runs
    /// therefore matters as much as the counts. A count key that was never written reads as 0
    /// through GetInt's default.
    /// </summary>
    private void checkforreputation() {
        // The first seller has only three states. Count 2 closes it, so it never reaches the
        // times-2.5 step the other sellers use. A count of 3 or more, or a negative count, matches
        // no branch and leaves the stored text as it is.
        if (PlayerPrefs.GetInt("StudentClick") == 2) {
            // "-" is not a number. If a later call lands this seller on branch 0 or 1,
            // BigInteger.Parse throws FormatException and the method stops before any of the
            // remaining sellers is updated.
            PlayerPrefs.SetString("reputationPrice0", "-");
        }
        else if (PlayerPrefs.GetInt("StudentClick") == 1)
        {
            // The literal 2 is explicitly converted so the product is computed in BigInteger and
            // cannot overflow. For example, "999999999999999999999" becomes
            // "1999999999999999999998".
            System.Numerics.BigInteger doub = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice0"))
                * (System.Numerics.BigInteger)2;
            // Writes go to PlayerPrefs in memory and reach disk only when Unity saves the
            // preferences, on PlayerPrefs.Save or a normal quit.
            PlayerPrefs.SetString("reputationPrice0", doub.ToString());
        }
        else if (PlayerPrefs.GetInt("StudentClick") == 0)
        {
            // Count 0 keeps the value but sends it through Parse and ToString, which rewrites it
            // in canonical form; for example, " 0042" comes back as "42". Text that is not a whole
            // number throws FormatException here.
            System.Numerics.BigInteger sa = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice0"));
            PlayerPrefs.SetString("reputationPrice0", sa.ToString());
        }



        // From this seller on there are four states: count 0 keeps the price, 1 doubles it, 2
        // multiplies it by 2.5, and 3 marks the seller unavailable.
        if (PlayerPrefs.GetInt("JunkieClick") == 3)
        {
            // Writing "-" again on every call at count 3 does no harm, because this branch never
            // reads the old price.
            PlayerPrefs.SetString("reputationPrice1", "-");
        }
        else if (PlayerPrefs.GetInt("JunkieClick") == 2)
        {
            
            // Times 2.5 is done in whole numbers, as multiply by 25 and then divide by 10, so no
            // floating-point rounding enters large prices. Multiplying first keeps the fraction
            // until the division; for example, 7 becomes 175.
            System.Numerics.BigInteger n = System.Numerics.BigInteger.Multiply(System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice1")), System.Numerics.BigInteger.Parse("25"));
            // BigInteger.Divide truncates toward zero, so a half is dropped. For example, 175
            // becomes 17, and 13 goes 325 to 32, while an even price such as 40 goes 1000 to 100
            // exactly.
            System.Numerics.BigInteger f = System.Numerics.BigInteger.Divide(n, System.Numerics.BigInteger.Parse("10"));
            PlayerPrefs.SetString("reputationPrice1", f.ToString());
        }
        else if (PlayerPrefs.GetInt("JunkieClick") == 1)
        {
            // At count 1 each call doubles the stored price again. For example, 3 becomes 6 on one
            // call and 12 on the next.
            System.Numerics.BigInteger doub = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice1"))
                * (System.Numerics.BigInteger)2;
            PlayerPrefs.SetString("reputationPrice1", doub.ToString());
        }
        else if (PlayerPrefs.GetInt("JunkieClick") == 0)
        {
            // Count 0 changes only the form of the text, not its value, and throws FormatException
            // if the stored text does not parse.
            System.Numerics.BigInteger sa = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice1"));
            PlayerPrefs.SetString("reputationPrice1", sa.ToString());
        }



        // Same four-way rule as the seller above, applied to reputationPrice2. Only counts 0 to 3
        // change anything.
        if (PlayerPrefs.GetInt("LocalHippyClick") == 3)
        {
            PlayerPrefs.SetString("reputationPrice2", "-");
        }
        else if (PlayerPrefs.GetInt("LocalHippyClick") == 2)
        {

            // Worked example: a stored 11 becomes 275 here, and the division below turns it into
            // 27.
            System.Numerics.BigInteger n = System.Numerics.BigInteger.Multiply(System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice2")), System.Numerics.BigInteger.Parse("25"));
            System.Numerics.BigInteger f = System.Numerics.BigInteger.Divide(n, System.Numerics.BigInteger.Parse("10"));
            // Repeated calls at count 2 compound the rounding. For example, 10 becomes 25 and then
            // 62, because 625 divided by 10 truncates.
            PlayerPrefs.SetString("reputationPrice2", f.ToString());
        }
        else if (PlayerPrefs.GetInt("LocalHippyClick") == 1)
        {
            // Doubling has no rounding, so 50 always becomes exactly 100.
            System.Numerics.BigInteger doub = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice2"))
                * (System.Numerics.BigInteger)2;
            PlayerPrefs.SetString("reputationPrice2", doub.ToString());
        }
        else if (PlayerPrefs.GetInt("LocalHippyClick") == 0)
        {
            // Leading zeros and surrounding spaces are dropped on the rewrite. A leading minus
            // sign is kept, because Parse accepts a sign.
            System.Numerics.BigInteger sa = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice2"));
            PlayerPrefs.SetString("reputationPrice2", sa.ToString());
        }



        // The count key text must match the key that stores the count exactly. Any other key does
        // not exist, GetInt returns 0 for it, and the price is only re-parsed.
        if (PlayerPrefs.GetInt("InternClick") == 3)
        {
            // After this write, the price stays "-" while the count remains 3 or moves above it,
            // since no branch handles 4 or more.
            PlayerPrefs.SetString("reputationPrice3", "-");
        }
        else if (PlayerPrefs.GetInt("InternClick") == 2)
        {

            // For example, 3 becomes 75 here and 7 after the division, so a small price loses up
            // to 0.5 per step.
            System.Numerics.BigInteger n = System.Numerics.BigInteger.Multiply(System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice3")), System.Numerics.BigInteger.Parse("25"));
            // The smallest positive price, 1, becomes 2 rather than 2.5, and 0 stays 0 at every
            // count.
            System.Numerics.BigInteger f = System.Numerics.BigInteger.Divide(n, System.Numerics.BigInteger.Parse("10"));
            PlayerPrefs.SetString("reputationPrice3", f.ToString());
        }
        else if (PlayerPrefs.GetInt("InternClick") == 1)
        {
            // If the count moves from 1 to 2 between calls, the price is doubled once and then
            // raised by 2.5. For example, 100 becomes 200 and then 500.
            System.Numerics.BigInteger doub = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice3"))
                * (System.Numerics.BigInteger)2;
            PlayerPrefs.SetString("reputationPrice3", doub.ToString());
        }
        else if (PlayerPrefs.GetInt("InternClick") == 0)
        {
            // Parse here is the only step that can fail at count 0; ToString always yields plain
            // digits, with a leading minus for negative values.
            System.Numerics.BigInteger sa = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice3"));
            PlayerPrefs.SetString("reputationPrice3", sa.ToString());
        }


        // The count is read anew from PlayerPrefs for each comparison. Nothing in this method
        // writes a count key, so every read in one block sees the same value.
        if (PlayerPrefs.GetInt("RunnerClick") == 3)
        {
            PlayerPrefs.SetString("reputationPrice4", "-");
        }
        else if (PlayerPrefs.GetInt("RunnerClick") == 2)
        {

            // Worked example: 9 becomes 225, then 22 after the truncating division.
            System.Numerics.BigInteger n = System.Numerics.BigInteger.Multiply(System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice4")), System.Numerics.BigInteger.Parse("25"));
            System.Numerics.BigInteger f = System.Numerics.BigInteger.Divide(n, System.Numerics.BigInteger.Parse("10"));
            // The result replaces the old text, so the unscaled price is lost once this write
            // runs.
            PlayerPrefs.SetString("reputationPrice4", f.ToString());
        }
        else if (PlayerPrefs.GetInt("RunnerClick") == 1)
        {
            // For example, 250 becomes 500. The result is written as plain digits with no
            // separators.
            System.Numerics.BigInteger doub = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice4"))
                * (System.Numerics.BigInteger)2;
            PlayerPrefs.SetString("reputationPrice4", doub.ToString());
        }
        else if (PlayerPrefs.GetInt("RunnerClick") == 0)
        {
            // A value too large for long still round-trips unchanged, because BigInteger has no
            // fixed upper bound.
            System.Numerics.BigInteger sa = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice4"));
            PlayerPrefs.SetString("reputationPrice4", sa.ToString());
        }


        // The chain checks 3, 2, 1 and 0 in that order. Since the values are exclusive, the order
        // only decides which test runs first.
        if (PlayerPrefs.GetInt("ThrusterClick") == 3)
        {
            PlayerPrefs.SetString("reputationPrice5", "-");
        }
        else if (PlayerPrefs.GetInt("ThrusterClick") == 2)
        {

            // Worked example: 15 becomes 375 and then 37. The half is cut off, not rounded up.
            System.Numerics.BigInteger n = System.Numerics.BigInteger.Multiply(System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice5")), System.Numerics.BigInteger.Parse("25"));
            System.Numerics.BigInteger f = System.Numerics.BigInteger.Divide(n, System.Numerics.BigInteger.Parse("10"));
            PlayerPrefs.SetString("reputationPrice5", f.ToString());
        }
        else if (PlayerPrefs.GetInt("ThrusterClick") == 1)
        {
            // Doubling an odd price keeps it whole, so 33 becomes 66 with nothing dropped.
            System.Numerics.BigInteger doub = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice5"))
                * (System.Numerics.BigInteger)2;
            PlayerPrefs.SetString("reputationPrice5", doub.ToString());
        }
        else if (PlayerPrefs.GetInt("ThrusterClick") == 0)
        {
            // Count 0 still writes the key back. A price that was already canonical is stored
            // again with the same text.
            System.Numerics.BigInteger sa = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice5"));
            PlayerPrefs.SetString("reputationPrice5", sa.ToString());
        }



        // Same rule for reputationPrice6. A negative count from the stored key falls through every
        // test and changes nothing.
        if (PlayerPrefs.GetInt("DeliveryBoyClick") == 3)
        {
            PlayerPrefs.SetString("reputationPrice6", "-");
        }
        else if (PlayerPrefs.GetInt("DeliveryBoyClick") == 2)
        {

            // Worked example: 5 becomes 125, then 12.
            System.Numerics.BigInteger n = System.Numerics.BigInteger.Multiply(System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice6")), System.Numerics.BigInteger.Parse("25"));
            // With a negative stored price, truncation moves toward zero. For example, -7 becomes
            // -175 and then -17, not -18.
            System.Numerics.BigInteger f = System.Numerics.BigInteger.Divide(n, System.Numerics.BigInteger.Parse("10"));
            PlayerPrefs.SetString("reputationPrice6", f.ToString());
        }
        else if (PlayerPrefs.GetInt("DeliveryBoyClick") == 1)
        {
            // For example, 1000 becomes 2000 on each call at count 1. Two calls give 4000.
            System.Numerics.BigInteger doub = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice6"))
                * (System.Numerics.BigInteger)2;
            PlayerPrefs.SetString("reputationPrice6", doub.ToString());
        }
        else if (PlayerPrefs.GetInt("DeliveryBoyClick") == 0)
        {
            // A value such as "+8" parses, and the rewrite drops the plus sign, leaving "8".
            System.Numerics.BigInteger sa = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice6"));
            PlayerPrefs.SetString("reputationPrice6", sa.ToString());
        }


        // Rule for reputationPrice7. As with every seller, closing needs the count to equal 3
        // exactly.
        if (PlayerPrefs.GetInt("CandymanClick") == 3)
        {
            PlayerPrefs.SetString("reputationPrice7", "-");
        }
        else if (PlayerPrefs.GetInt("CandymanClick") == 2)
        {

            // Worked example: 17 becomes 425 and then 42.
            System.Numerics.BigInteger n = System.Numerics.BigInteger.Multiply(System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice7")), System.Numerics.BigInteger.Parse("25"));
            System.Numerics.BigInteger f = System.Numerics.BigInteger.Divide(n, System.Numerics.BigInteger.Parse("10"));
            PlayerPrefs.SetString("reputationPrice7", f.ToString());
        }
        else if (PlayerPrefs.GetInt("CandymanClick") == 1)
        {
            // Doubling is exact for any size. For example, 21 becomes 42.
            System.Numerics.BigInteger doub = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice7"))
                * (System.Numerics.BigInteger)2;
            PlayerPrefs.SetString("reputationPrice7", doub.ToString());
        }
        else if (PlayerPrefs.GetInt("CandymanClick") == 0)
        {
            // FormatException here also ends the method, so the later sellers keep their old
            // prices.
            System.Numerics.BigInteger sa = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice7"));
            PlayerPrefs.SetString("reputationPrice7", sa.ToString());
        }


        // Rule for reputationPrice8. Nothing from the earlier blocks carries into this one,
        // because every value is read from PlayerPrefs again.
        if (PlayerPrefs.GetInt("PusherClick") == 3)
        {
            PlayerPrefs.SetString("reputationPrice8", "-");
        }
        else if (PlayerPrefs.GetInt("PusherClick") == 2)
        {

            // Worked example: 8 becomes 200 and then 20. A price divisible by 2 comes out exact.
            System.Numerics.BigInteger n = System.Numerics.BigInteger.Multiply(System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice8")), System.Numerics.BigInteger.Parse("25"));
            System.Numerics.BigInteger f = System.Numerics.BigInteger.Divide(n, System.Numerics.BigInteger.Parse("10"));
            PlayerPrefs.SetString("reputationPrice8", f.ToString());
        }
        else if (PlayerPrefs.GetInt("PusherClick") == 1)
        {
            // For example, 99 becomes 198.
            System.Numerics.BigInteger doub = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice8"))
                * (System.Numerics.BigInteger)2;
            PlayerPrefs.SetString("reputationPrice8", doub.ToString());
        }
        else if (PlayerPrefs.GetInt("PusherClick") == 0)
        {
            // Re-parsing at count 0 leaves the number itself unchanged, even after many calls.
            System.Numerics.BigInteger sa = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice8"));
            PlayerPrefs.SetString("reputationPrice8", sa.ToString());
        }


        // Rule for reputationPrice9. The local variables in each branch are scoped to that branch,
        // so the same names are reused in every block.
        if (PlayerPrefs.GetInt("BagmanClick") == 3)
        {
            PlayerPrefs.SetString("reputationPrice9", "-");
        }
        else if (PlayerPrefs.GetInt("BagmanClick") == 2)
        {

            // Worked example: 99 becomes 2475 and then 247. The 0.5 is dropped.
            System.Numerics.BigInteger n = System.Numerics.BigInteger.Multiply(System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice9")), System.Numerics.BigInteger.Parse("25"));
            System.Numerics.BigInteger f = System.Numerics.BigInteger.Divide(n, System.Numerics.BigInteger.Parse("10"));
            PlayerPrefs.SetString("reputationPrice9", f.ToString());
        }
        else if (PlayerPrefs.GetInt("BagmanClick") == 1)
        {
            // Repeated calls at count 1 grow the price as a power of two. For example, 2 becomes
            // 4, 8 and 16 over three calls.
            System.Numerics.BigInteger doub = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice9"))
                * (System.Numerics.BigInteger)2;
            PlayerPrefs.SetString("reputationPrice9", doub.ToString());
        }
        else if (PlayerPrefs.GetInt("BagmanClick") == 0)
        {
            System.Numerics.BigInteger sa = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice9"));
            PlayerPrefs.SetString("reputationPrice9", sa.ToString());
        }

        // Rule for reputationPrice10.
        if (PlayerPrefs.GetInt("SchwagDealerClick") == 3)
        {
            PlayerPrefs.SetString("reputationPrice10", "-");
        }
        else if (PlayerPrefs.GetInt("SchwagDealerClick") == 2)
        {

            // Worked example: 2 becomes 50 and then 5 exactly.
            System.Numerics.BigInteger n = System.Numerics.BigInteger.Multiply(System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice10")), System.Numerics.BigInteger.Parse("25"));
            System.Numerics.BigInteger f = System.Numerics.BigInteger.Divide(n, System.Numerics.BigInteger.Parse("10"));
            PlayerPrefs.SetString("reputationPrice10", f.ToString());
        }
        else if (PlayerPrefs.GetInt("SchwagDealerClick") == 1)
        {
            // For example, 123 becomes 246.
            System.Numerics.BigInteger doub = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice10"))
                * (System.Numerics.BigInteger)2;
            PlayerPrefs.SetString("reputationPrice10", doub.ToString());
        }
        else if (PlayerPrefs.GetInt("SchwagDealerClick") == 0)
        {
            // A stored "-" here throws, because count 0 still parses the price.
            System.Numerics.BigInteger sa = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice10"));
            PlayerPrefs.SetString("reputationPrice10", sa.ToString());
        }


        // Rule for reputationPrice11. Only the exact values 0 to 3 are matched.
        if (PlayerPrefs.GetInt("StreetCornerSalesmanClick") == 3)
        {
            PlayerPrefs.SetString("reputationPrice11", "-");
        }
        else if (PlayerPrefs.GetInt("StreetCornerSalesmanClick") == 2)
        {

            // Worked example: 123 becomes 3075 and then 307.
            System.Numerics.BigInteger n = System.Numerics.BigInteger.Multiply(System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice11")), System.Numerics.BigInteger.Parse("25"));
            System.Numerics.BigInteger f = System.Numerics.BigInteger.Divide(n, System.Numerics.BigInteger.Parse("10"));
            PlayerPrefs.SetString("reputationPrice11", f.ToString());
        }
        else if (PlayerPrefs.GetInt("StreetCornerSalesmanClick") == 1)
        {
            // For example, 4 becomes 8.
            System.Numerics.BigInteger doub = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice11"))
                * (System.Numerics.BigInteger)2;
            PlayerPrefs.SetString("reputationPrice11", doub.ToString());
        }
        else if (PlayerPrefs.GetInt("StreetCornerSalesmanClick") == 0)
        {
            // The rewrite here does not change the value.
            System.Numerics.BigInteger sa = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice11"));
            PlayerPrefs.SetString("reputationPrice11", sa.ToString());
        }


        // Rule for reputationPrice12.
        if (PlayerPrefs.GetInt("EliteSalesmanClick") == 3)
        {
            PlayerPrefs.SetString("reputationPrice12", "-");
        }
        else if (PlayerPrefs.GetInt("EliteSalesmanClick") == 2)
        {

            // Worked example: 19 becomes 475 and then 47.
            System.Numerics.BigInteger n = System.Numerics.BigInteger.Multiply(System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice12")), System.Numerics.BigInteger.Parse("25"));
            System.Numerics.BigInteger f = System.Numerics.BigInteger.Divide(n, System.Numerics.BigInteger.Parse("10"));
            PlayerPrefs.SetString("reputationPrice12", f.ToString());
        }
        else if (PlayerPrefs.GetInt("EliteSalesmanClick") == 1)
        {
            // For example, 6 becomes 12; a second call at count 1 gives 24.
            System.Numerics.BigInteger doub = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice12"))
                * (System.Numerics.BigInteger)2;
            PlayerPrefs.SetString("reputationPrice12", doub.ToString());
        }
        else if (PlayerPrefs.GetInt("EliteSalesmanClick") == 0)
        {
            // The value is unchanged; only the formatting is made canonical.
            System.Numerics.BigInteger sa = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice12"));
            PlayerPrefs.SetString("reputationPrice12", sa.ToString());
        }


        // Rule for reputationPrice13.
        if (PlayerPrefs.GetInt("FriendlyStrangerClick") == 3)
        {
            PlayerPrefs.SetString("reputationPrice13", "-");
        }
        else if (PlayerPrefs.GetInt("FriendlyStrangerClick") == 2)
        {

            // Worked example: 45 becomes 1125 and then 112.
            System.Numerics.BigInteger n = System.Numerics.BigInteger.Multiply(System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice13")), System.Numerics.BigInteger.Parse("25"));
            System.Numerics.BigInteger f = System.Numerics.BigInteger.Divide(n, System.Numerics.BigInteger.Parse("10"));
            PlayerPrefs.SetString("reputationPrice13", f.ToString());
        }
        else if (PlayerPrefs.GetInt("FriendlyStrangerClick") == 1)
        {
            // For example, 45 becomes 90.
            System.Numerics.BigInteger doub = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice13"))
                * (System.Numerics.BigInteger)2;
            PlayerPrefs.SetString("reputationPrice13", doub.ToString());
        }
        else if (PlayerPrefs.GetInt("FriendlyStrangerClick") == 0)
        {
            // Parse accepts surrounding white space, so stray spaces in the stored text are
            // removed here.
            System.Numerics.BigInteger sa = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice13"));
            PlayerPrefs.SetString("reputationPrice13", sa.ToString());
        }


        // Rule for reputationPrice14.
        if (PlayerPrefs.GetInt("SmallTimeGrowerClick") == 3)
        {
            PlayerPrefs.SetString("reputationPrice14", "-");
        }
        else if (PlayerPrefs.GetInt("SmallTimeGrowerClick") == 2)
        {

            // Worked example: 27 becomes 675 and then 67.
            System.Numerics.BigInteger n = System.Numerics.BigInteger.Multiply(System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice14")), System.Numerics.BigInteger.Parse("25"));
            System.Numerics.BigInteger f = System.Numerics.BigInteger.Divide(n, System.Numerics.BigInteger.Parse("10"));
            PlayerPrefs.SetString("reputationPrice14", f.ToString());
        }
        else if (PlayerPrefs.GetInt("SmallTimeGrowerClick") == 1)
        {
            // For example, 27 becomes 54.
            System.Numerics.BigInteger doub = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice14"))
                * (System.Numerics.BigInteger)2;
            PlayerPrefs.SetString("reputationPrice14", doub.ToString());
        }
        else if (PlayerPrefs.GetInt("SmallTimeGrowerClick") == 0)
        {
            // The value is unchanged by this branch.
            System.Numerics.BigInteger sa = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice14"));
            PlayerPrefs.SetString("reputationPrice14", sa.ToString());
        }


        // Rule for reputationPrice15.
        if (PlayerPrefs.GetInt("EliteGrowerClick") == 3)
        {
            PlayerPrefs.SetString("reputationPrice15", "-");
        }
        else if (PlayerPrefs.GetInt("EliteGrowerClick") == 2)
        {

            // Worked example: 500 becomes 12500 and then 1250 exactly.
            System.Numerics.BigInteger n = System.Numerics.BigInteger.Multiply(System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice15")), System.Numerics.BigInteger.Parse("25"));
            System.Numerics.BigInteger f = System.Numerics.BigInteger.Divide(n, System.Numerics.BigInteger.Parse("10"));
            PlayerPrefs.SetString("reputationPrice15", f.ToString());
        }
        else if (PlayerPrefs.GetInt("EliteGrowerClick") == 1)
        {
            // For example, 500 becomes 1000.
            System.Numerics.BigInteger doub = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice15"))
                * (System.Numerics.BigInteger)2;
            PlayerPrefs.SetString("reputationPrice15", doub.ToString());
        }
        else if (PlayerPrefs.GetInt("EliteGrowerClick") == 0)
        {
            // Count 0 stores the same number again.
            System.Numerics.BigInteger sa = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice15"));
            PlayerPrefs.SetString("reputationPrice15", sa.ToString());
        }


        // Rule for reputationPrice16.
        if (PlayerPrefs.GetInt("HustlerClick") == 3)
        {
            PlayerPrefs.SetString("reputationPrice16", "-");
        }
        else if (PlayerPrefs.GetInt("HustlerClick") == 2)
        {

            // Worked example: 51 becomes 1275 and then 127.
            System.Numerics.BigInteger n = System.Numerics.BigInteger.Multiply(System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice16")), System.Numerics.BigInteger.Parse("25"));
            System.Numerics.BigInteger f = System.Numerics.BigInteger.Divide(n, System.Numerics.BigInteger.Parse("10"));
            PlayerPrefs.SetString("reputationPrice16", f.ToString());
        }
        else if (PlayerPrefs.GetInt("HustlerClick") == 1)
        {
            // For example, 51 becomes 102.
            System.Numerics.BigInteger doub = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice16"))
                * (System.Numerics.BigInteger)2;
            PlayerPrefs.SetString("reputationPrice16", doub.ToString());
        }
        else if (PlayerPrefs.GetInt("HustlerClick") == 0)
        {
            // The stored number is left as it was.
            System.Numerics.BigInteger sa = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice16"));
            PlayerPrefs.SetString("reputationPrice16", sa.ToString());
        }


        // Rule for reputationPrice17. The key text is used as it stands and must match the key
        // that stores this count.
        if (PlayerPrefs.GetInt("EnterprenurClick") == 3)
        {
            PlayerPrefs.SetString("reputationPrice17", "-");
        }
        else if (PlayerPrefs.GetInt("EnterprenurClick") == 2)
        {

            // Worked example: 1234 becomes 30850 and then 3085.
            System.Numerics.BigInteger n = System.Numerics.BigInteger.Multiply(System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice17")), System.Numerics.BigInteger.Parse("25"));
            System.Numerics.BigInteger f = System.Numerics.BigInteger.Divide(n, System.Numerics.BigInteger.Parse("10"));
            PlayerPrefs.SetString("reputationPrice17", f.ToString());
        }
        else if (PlayerPrefs.GetInt("EnterprenurClick") == 1)
        {
            // For example, 1234 becomes 2468.
            System.Numerics.BigInteger doub = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice17"))
                * (System.Numerics.BigInteger)2;
            PlayerPrefs.SetString("reputationPrice17", doub.ToString());
        }
        else if (PlayerPrefs.GetInt("EnterprenurClick") == 0)
        {
            // Count 0 only normalizes the text.
            System.Numerics.BigInteger sa = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice17"));
            PlayerPrefs.SetString("reputationPrice17", sa.ToString());
        }



        // Rule for reputationPrice18.
        if (PlayerPrefs.GetInt("VeteranClick") == 3)
        {
            PlayerPrefs.SetString("reputationPrice18", "-");
        }
        else if (PlayerPrefs.GetInt("VeteranClick") == 2)
        {

            // Worked example: 77 becomes 1925 and then 192.
            System.Numerics.BigInteger n = System.Numerics.BigInteger.Multiply(System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice18")), System.Numerics.BigInteger.Parse("25"));
            System.Numerics.BigInteger f = System.Numerics.BigInteger.Divide(n, System.Numerics.BigInteger.Parse("10"));
            PlayerPrefs.SetString("reputationPrice18", f.ToString());
        }
        else if (PlayerPrefs.GetInt("VeteranClick") == 1)
        {
            // For example, 77 becomes 154.
            System.Numerics.BigInteger doub = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice18"))
                * (System.Numerics.BigInteger)2;
            PlayerPrefs.SetString("reputationPrice18", doub.ToString());
        }
        else if (PlayerPrefs.GetInt("VeteranClick") == 0)
        {
            // The value stays the same.
            System.Numerics.BigInteger sa = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice18"));
            PlayerPrefs.SetString("reputationPrice18", sa.ToString());
        }


        // Rule for reputationPrice19.
        if (PlayerPrefs.GetInt("WeedConnoisseurClick") == 3)
        {
            PlayerPrefs.SetString("reputationPrice19", "-");
        }
        else if (PlayerPrefs.GetInt("WeedConnoisseurClick") == 2)
        {

            // Worked example: 1 becomes 25 and then 2, so this step can never leave a positive
            // price unchanged.
            System.Numerics.BigInteger n = System.Numerics.BigInteger.Multiply(System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice19")), System.Numerics.BigInteger.Parse("25"));
            System.Numerics.BigInteger f = System.Numerics.BigInteger.Divide(n, System.Numerics.BigInteger.Parse("10"));
            PlayerPrefs.SetString("reputationPrice19", f.ToString());
        }
        else if (PlayerPrefs.GetInt("WeedConnoisseurClick") == 1)
        {
            // For example, 1 becomes 2.
            System.Numerics.BigInteger doub = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice19"))
                * (System.Numerics.BigInteger)2;
            PlayerPrefs.SetString("reputationPrice19", doub.ToString());
        }
        else if (PlayerPrefs.GetInt("WeedConnoisseurClick") == 0)
        {
            // Re-parsing keeps the value as it is.
            System.Numerics.BigInteger sa = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice19"));
            PlayerPrefs.SetString("reputationPrice19", sa.ToString());
        }


        // Rule for reputationPrice20.
        if (PlayerPrefs.GetInt("HighRollerClick") == 3)
        {
            PlayerPrefs.SetString("reputationPrice20", "-");
        }
        else if (PlayerPrefs.GetInt("HighRollerClick") == 2)
        {

            // Worked example: 0 stays 0, because 0 times 25 is 0 at every step.
            System.Numerics.BigInteger n = System.Numerics.BigInteger.Multiply(System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice20")), System.Numerics.BigInteger.Parse("25"));
            System.Numerics.BigInteger f = System.Numerics.BigInteger.Divide(n, System.Numerics.BigInteger.Parse("10"));
            PlayerPrefs.SetString("reputationPrice20", f.ToString());
        }
        else if (PlayerPrefs.GetInt("HighRollerClick") == 1)
        {
            // A price of 0 also stays 0 when doubled.
            System.Numerics.BigInteger doub = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice20"))
                * (System.Numerics.BigInteger)2;
            PlayerPrefs.SetString("reputationPrice20", doub.ToString());
        }
        else if (PlayerPrefs.GetInt("HighRollerClick") == 0)
        {
            // The stored number stays the same.
            System.Numerics.BigInteger sa = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice20"));
            PlayerPrefs.SetString("reputationPrice20", sa.ToString());
        }



        // Rule for reputationPrice21.
        if (PlayerPrefs.GetInt("ProfessionalClick") == 3)
        {
            PlayerPrefs.SetString("reputationPrice21", "-");
        }
        else if (PlayerPrefs.GetInt("ProfessionalClick") == 2)
        {

            // Worked example: 100 becomes 2500 and then 250.
            System.Numerics.BigInteger n = System.Numerics.BigInteger.Multiply(System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice21")), System.Numerics.BigInteger.Parse("25"));
            System.Numerics.BigInteger f = System.Numerics.BigInteger.Divide(n, System.Numerics.BigInteger.Parse("10"));
            PlayerPrefs.SetString("reputationPrice21", f.ToString());
        }
        else if (PlayerPrefs.GetInt("ProfessionalClick") == 1)
        {
            // For example, 100 becomes 200.
            System.Numerics.BigInteger doub = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice21"))
                * (System.Numerics.BigInteger)2;
            PlayerPrefs.SetString("reputationPrice21", doub.ToString());
        }
        else if (PlayerPrefs.GetInt("ProfessionalClick") == 0)
        {
            // Count 0 leaves the value unchanged.
            System.Numerics.BigInteger sa = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice21"));
            PlayerPrefs.SetString("reputationPrice21", sa.ToString());
        }



        // Rule for reputationPrice22.
        if (PlayerPrefs.GetInt("MainstreamSellerClick") == 3)
        {
            PlayerPrefs.SetString("reputationPrice22", "-");
        }
        else if (PlayerPrefs.GetInt("MainstreamSellerClick") == 2)
        {

            // Worked example: 4 becomes 100 and then 10.
            System.Numerics.BigInteger n = System.Numerics.BigInteger.Multiply(System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice22")), System.Numerics.BigInteger.Parse("25"));
            System.Numerics.BigInteger f = System.Numerics.BigInteger.Divide(n, System.Numerics.BigInteger.Parse("10"));
            PlayerPrefs.SetString("reputationPrice22", f.ToString());
        }
        else if (PlayerPrefs.GetInt("MainstreamSellerClick") == 1)
        {
            // For example, 4 becomes 8.
            System.Numerics.BigInteger doub = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice22"))
                * (System.Numerics.BigInteger)2;
            PlayerPrefs.SetString("reputationPrice22", doub.ToString());
        }
        else if (PlayerPrefs.GetInt("MainstreamSellerClick") == 0)
        {
            // The rewrite keeps the value.
            System.Numerics.BigInteger sa = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice22"));
            PlayerPrefs.SetString("reputationPrice22", sa.ToString());
        }



        // Rule for reputationPrice23.
        if (PlayerPrefs.GetInt("DrugTraffickerClick") == 3)
        {
            PlayerPrefs.SetString("reputationPrice23", "-");
        }
        else if (PlayerPrefs.GetInt("DrugTraffickerClick") == 2)
        {

            // Worked example: 21 becomes 525 and then 52.
            System.Numerics.BigInteger n = System.Numerics.BigInteger.Multiply(System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice23")), System.Numerics.BigInteger.Parse("25"));
            System.Numerics.BigInteger f = System.Numerics.BigInteger.Divide(n, System.Numerics.BigInteger.Parse("10"));
            PlayerPrefs.SetString("reputationPrice23", f.ToString());
        }
        else if (PlayerPrefs.GetInt("DrugTraffickerClick") == 1)
        {
            // For example, 21 becomes 42.
            System.Numerics.BigInteger doub = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice23"))
                * (System.Numerics.BigInteger)2;
            PlayerPrefs.SetString("reputationPrice23", doub.ToString());
        }
        else if (PlayerPrefs.GetInt("DrugTraffickerClick") == 0)
        {
            // The number written back is the one that was read.
            System.Numerics.BigInteger sa = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice23"));
            PlayerPrefs.SetString("reputationPrice23", sa.ToString());
        }


        // Rule for reputationPrice24.
        if (PlayerPrefs.GetInt("DopePeddlerClick") == 3)
        {
            PlayerPrefs.SetString("reputationPrice24", "-");
        }
        else if (PlayerPrefs.GetInt("DopePeddlerClick") == 2)
        {

            // Worked example: 33 becomes 825 and then 82.
            System.Numerics.BigInteger n = System.Numerics.BigInteger.Multiply(System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice24")), System.Numerics.BigInteger.Parse("25"));
            System.Numerics.BigInteger f = System.Numerics.BigInteger.Divide(n, System.Numerics.BigInteger.Parse("10"));
            PlayerPrefs.SetString("reputationPrice24", f.ToString());
        }
        else if (PlayerPrefs.GetInt("DopePeddlerClick") == 1)
        {
            // For example, 33 becomes 66.
            System.Numerics.BigInteger doub = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice24"))
                * (System.Numerics.BigInteger)2;
            PlayerPrefs.SetString("reputationPrice24", doub.ToString());
        }
        else if (PlayerPrefs.GetInt("DopePeddlerClick") == 0)
        {
            // The number itself does not change.
            System.Numerics.BigInteger sa = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice24"));
            PlayerPrefs.SetString("reputationPrice24", sa.ToString());
        }



        // Rule for reputationPrice25.
        if (PlayerPrefs.GetInt("FullTimeSupplierClick") == 3)
        {
            PlayerPrefs.SetString("reputationPrice25", "-");
        }
        else if (PlayerPrefs.GetInt("FullTimeSupplierClick") == 2)
        {

            // Worked example: 10 becomes 250 and then 25 exactly.
            System.Numerics.BigInteger n = System.Numerics.BigInteger.Multiply(System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice25")), System.Numerics.BigInteger.Parse("25"));
            System.Numerics.BigInteger f = System.Numerics.BigInteger.Divide(n, System.Numerics.BigInteger.Parse("10"));
            PlayerPrefs.SetString("reputationPrice25", f.ToString());
        }
        else if (PlayerPrefs.GetInt("FullTimeSupplierClick") == 1)
        {
            // For example, 10 becomes 20.
            System.Numerics.BigInteger doub = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice25"))
                * (System.Numerics.BigInteger)2;
            PlayerPrefs.SetString("reputationPrice25", doub.ToString());
        }
        else if (PlayerPrefs.GetInt("FullTimeSupplierClick") == 0)
        {
            // Count 0 leaves the stored number as it was.
            System.Numerics.BigInteger sa = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice25"));
            PlayerPrefs.SetString("reputationPrice25", sa.ToString());
        }



        // Rule for reputationPrice26.
        if (PlayerPrefs.GetInt("KingpinClick") == 3)
        {
            PlayerPrefs.SetString("reputationPrice26", "-");
        }
        else if (PlayerPrefs.GetInt("KingpinClick") == 2)
        {

            // Worked example: 6 becomes 150 and then 15.
            System.Numerics.BigInteger n = System.Numerics.BigInteger.Multiply(System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice26")), System.Numerics.BigInteger.Parse("25"));
            System.Numerics.BigInteger f = System.Numerics.BigInteger.Divide(n, System.Numerics.BigInteger.Parse("10"));
            PlayerPrefs.SetString("reputationPrice26", f.ToString());
        }
        else if (PlayerPrefs.GetInt("KingpinClick") == 1)
        {
            // For example, 6 becomes 12.
            System.Numerics.BigInteger doub = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice26"))
                * (System.Numerics.BigInteger)2;
            PlayerPrefs.SetString("reputationPrice26", doub.ToString());
        }
        else if (PlayerPrefs.GetInt("KingpinClick") == 0)
        {
            // Count 0 only normalizes the stored text.
            System.Numerics.BigInteger sa = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice26"));
            PlayerPrefs.SetString("reputationPrice26", sa.ToString());
        }


        // Rule for reputationPrice27.
        if (PlayerPrefs.GetInt("DrugLordClick") == 3)
        {
            PlayerPrefs.SetString("reputationPrice27", "-");
        }
        else if (PlayerPrefs.GetInt("DrugLordClick") == 2)
        {

            // Worked example: 250 becomes 6250 and then 625.
            System.Numerics.BigInteger n = System.Numerics.BigInteger.Multiply(System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice27")), System.Numerics.BigInteger.Parse("25"));
            System.Numerics.BigInteger f = System.Numerics.BigInteger.Divide(n, System.Numerics.BigInteger.Parse("10"));
            PlayerPrefs.SetString("reputationPrice27", f.ToString());
        }
        else if (PlayerPrefs.GetInt("DrugLordClick") == 1)
        {
            // For example, 250 becomes 500.
            System.Numerics.BigInteger doub = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice27"))
                * (System.Numerics.BigInteger)2;
            PlayerPrefs.SetString("reputationPrice27", doub.ToString());
        }
        else if (PlayerPrefs.GetInt("DrugLordClick") == 0)
        {
            // The stored number stays the same.
            System.Numerics.BigInteger sa = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice27"));
            PlayerPrefs.SetString("reputationPrice27", sa.ToString());
        }


        // The last seller is reputationPrice28, with the same four-way rule. After this block the
        // method returns without saving PlayerPrefs to disk itself.
        if (PlayerPrefs.GetInt("DrugBaronClick") == 3)
        {
            PlayerPrefs.SetString("reputationPrice28", "-");
        }
        else if (PlayerPrefs.GetInt("DrugBaronClick") == 2)
        {

            // Worked example: 13 becomes 325 and then 32.
            System.Numerics.BigInteger n = System.Numerics.BigInteger.Multiply(System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice28")), System.Numerics.BigInteger.Parse("25"));
            System.Numerics.BigInteger f = System.Numerics.BigInteger.Divide(n, System.Numerics.BigInteger.Parse("10"));
            PlayerPrefs.SetString("reputationPrice28", f.ToString());
        }
        else if (PlayerPrefs.GetInt("DrugBaronClick") == 1)
        {
            // For example, 13 becomes 26.
            System.Numerics.BigInteger doub = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice28"))
                * (System.Numerics.BigInteger)2;
            PlayerPrefs.SetString("reputationPrice28", doub.ToString());
        }
        else if (PlayerPrefs.GetInt("DrugBaronClick") == 0)
        {
            // Count 0 leaves the value unchanged and only rewrites the text in canonical form.
            System.Numerics.BigInteger sa = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice28"));
            PlayerPrefs.SetString("reputationPrice28", sa.ToString());
        }



    }
}
