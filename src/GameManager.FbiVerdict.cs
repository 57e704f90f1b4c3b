/*
 * Drives an FBI card event: picking a card previews a penalty, a reward or a release, and the
 * green and red buttons then apply that outcome to the stored game score and territory total.
 * CommonFbiClicks must run first, because it stores the chosen card in fbiCardvalue, and both
 * button handlers read that field. The flags fbiearthDoublebool and fbiearthReducedbool choose
 * between percentage tiers. Scores are kept in PlayerPrefs as decimal strings and worked in
 * BigInteger, so large values never overflow. Rewarded-ad handlers, farm label text and a
 * territory-label dispatcher sit alongside.
 */
using System.Numerics;
using UnityEngine;
using System.Security.Cryptography;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using System.Text;
using UnityEngine.Analytics;
using UnityEngine.Advertisements;
public partial class GameManager : MonoBehaviour
{
    //=========== FBI SCENE ============
    public void CommonFbiClicks(int value)
    {
        // The chosen card is kept in fbiCardvalue so that the green and red button handlers, which
        // take no argument, know which outcome to apply. Any value other than 1 to 5 is stored but
        // changes nothing on screen.
        fbiCardvalue = value;
        if (value == 1)
        {
            // Card 1: the slot for this card and the shared slot at index 5 both show sprite "1".
            // The penalty and wildcard panels open, and the reward and release panels close.
            fbicards[0].spriteName = "1";
            fbicards[5].spriteName = "1";
            fbiPenality.SetActive(true);
            fbiWildcards.SetActive(true);
            fbiReward.SetActive(false);
            fbiFreetogo.SetActive(false);
            CommonfbiWildcards();
            // Setting the Term on the I2 Localize component selects the translated heading for
            // this verdict.
            FBIScene2Label.gameObject.GetComponent<I2.Loc.Localize>().Term = "FBI/guilty";
            // This is a preview only; nothing is written back. The penalty is 70 percent of the
            // stored score, computed as score * 70 / 100 with BigInteger division truncating:
            // 1,234 gives 86,380 / 100 = 863. An absent key reads as an empty string, which
            // BigInteger.Parse rejects.
            BigInteger score = BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
            BigInteger two = BigInteger.Parse("70");
            BigInteger deduct = BigInteger.Multiply(score, two);
            BigInteger reduce = BigInteger.Divide(deduct, BigInteger.Parse("100"));

            // The same 70 percent is taken from the territorytotal field rather than from
            // PlayerPrefs, so the field must already hold a parseable number.
            BigInteger territoryscore = BigInteger.Parse(territorytotal);
            BigInteger twoo = BigInteger.Parse("70");
            BigInteger deductt = BigInteger.Multiply(territoryscore, twoo);
            BigInteger reducee = BigInteger.Divide(deductt, BigInteger.Parse("100"));

            // The label carries both amounts, each formatted by Calculations and prefixed with a
            // minus: the score first, then three line breaks, then the territory.
            fbiPenalityLabel.text = "-" + Calculations(reduce.ToString()) + "\n" + "\n" + "\n" + "-" + Calculations(reducee.ToString());

            // Card 1 costs five wildcards. The owned count shown here comes from the same
            // "wildcards" key that fbicardGreenBtnclick checks.
            fbiWildcardsLabel.gameObject.GetComponent<I2.Loc.Localize>().Term = "FBI/5wildcards";
            fbiWildcardsYouOwnLabel.text = PlayerPrefs.GetInt("wildcards").ToString();
            // Marks card 1 as drawn. The button handlers clear trackfbi1 to trackfbi5 after they
            // apply an outcome.
            PlayerPrefs.SetInt("trackfbi1", 1);

            // Penalty cards show RewardfbiReduced and hide RewardfbiDouble. Card 2 does the
            // opposite, and card 3 hides both.
            RewardfbiReduced.SetActive(true);
            RewardfbiDouble.SetActive(false);
        }
        if (value == 2)
        {
            fbicards[1].spriteName = "2";
            fbicards[5].spriteName = "2";
            fbiPenality.SetActive(false);
            fbiWildcards.SetActive(false);
            fbiReward.SetActive(true);
            fbiFreetogo.SetActive(false);
            // Card 2: only the reward panel opens. The preview is 25 percent of score and
            // territory, so 2,000 gives 500.
            FBIScene2Label.gameObject.GetComponent<I2.Loc.Localize>().Term = "FBI/miracle";
            BigInteger score = BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
            BigInteger two = BigInteger.Parse("25");
            BigInteger deduct = BigInteger.Multiply(score, two);
            BigInteger reduce = BigInteger.Divide(deduct, BigInteger.Parse("100"));

            BigInteger territoryscore = BigInteger.Parse(territorytotal);
            BigInteger twoo = BigInteger.Parse("25");
            BigInteger deductt = BigInteger.Multiply(territoryscore, twoo);
            BigInteger reducee = BigInteger.Divide(deductt, BigInteger.Parse("100"));

            fbiRewardLabel.text = "+" + Calculations(reduce.ToString()) + "\n" + "\n" + "\n" + "+" + Calculations(reducee.ToString());
           
            // The claim label gets the same text as the preview. When fbiearthDoublebool is true,
            // fbicardGreenBtnclick adds 50 percent, while these labels still show the 25 percent
            // figures.
            fbiclaimRewardlabel.text = "+" + Calculations(reduce.ToString()) + "\n" + "\n" + "\n" + "+" + Calculations(reducee.ToString());
            PlayerPrefs.SetInt("trackfbi2", 1);
            RewardfbiDouble.SetActive(true);
            RewardfbiReduced.SetActive(false);
        }
        if (value == 3)
        {
            // Card 3: only the free-to-go panel shows. No amounts are computed, because this
            // outcome changes neither score nor territory.
            fbicards[2].spriteName = "3";
            fbicards[5].spriteName = "3";
            fbiPenality.SetActive(false);
            fbiWildcards.SetActive(false);
            fbiReward.SetActive(false);
            fbiFreetogo.SetActive(true);
            PlayerPrefs.SetInt("trackfbi3", 1);
            RewardfbiDouble.SetActive(false);
            RewardfbiReduced.SetActive(false);
            FBIScene2Label.gameObject.GetComponent<I2.Loc.Localize>().Term = "FBI/notguilty";
        }
       
        if (value == 4)
        {
            // Card 4 uses the same layout as card 1, with a 20 percent penalty and a two-wildcard
            // cost. A score of 999 previews 19,980 / 100 = 199.
            fbicards[3].spriteName = "4";
            fbicards[5].spriteName = "4";
            fbiPenality.SetActive(true);
            fbiWildcards.SetActive(true);
            fbiReward.SetActive(false);
            fbiFreetogo.SetActive(false);
            CommonfbiWildcards();
            FBIScene2Label.gameObject.GetComponent<I2.Loc.Localize>().Term = "FBI/plea";
            BigInteger score = BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
            BigInteger two = BigInteger.Parse("20");
            BigInteger deduct = BigInteger.Multiply(score, two);
            BigInteger reduce = BigInteger.Divide(deduct, BigInteger.Parse("100"));

            BigInteger territoryscore = BigInteger.Parse(territorytotal);
            BigInteger twoo = BigInteger.Parse("20");
            BigInteger deductt = BigInteger.Multiply(territoryscore, twoo);
            BigInteger reducee = BigInteger.Divide(deductt, BigInteger.Parse("100"));

            fbiPenalityLabel.text = "-" + Calculations(reduce.ToString()) + "\n" + "\n" + "\n" + "-" + Calculations(reducee.ToString());

            fbiWildcardsLabel.gameObject.GetComponent<I2.Loc.Localize>().Term = "FBI/2wildcards";
            fbiWildcardsYouOwnLabel.text = PlayerPrefs.GetInt("wildcards").ToString();
            PlayerPrefs.SetInt("trackfbi4", 1);

            RewardfbiReduced.SetActive(true);
            RewardfbiDouble.SetActive(false);
        }
        if(value == 5)
        {
            // Card 5 has a 40 percent penalty and a three-wildcard cost. A score of 50 previews
            // 2,000 / 100 = 20.
            fbicards[4].spriteName = "5";
            fbicards[5].spriteName = "5";
            fbiPenality.SetActive(true);
            fbiWildcards.SetActive(true);
            fbiReward.SetActive(false);
            fbiFreetogo.SetActive(false);
            CommonfbiWildcards();
            FBIScene2Label.gameObject.GetComponent<I2.Loc.Localize>().Term = "FBI/seize";
            BigInteger score = BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
            BigInteger two = BigInteger.Parse("40");
            BigInteger deduct = BigInteger.Multiply(score, two);
            BigInteger reduce = BigInteger.Divide(deduct, BigInteger.Parse("100"));

            BigInteger territoryscore = BigInteger.Parse(territorytotal);
            BigInteger twoo = BigInteger.Parse("40");
            BigInteger deductt = BigInteger.Multiply(territoryscore, twoo);
            BigInteger reducee = BigInteger.Divide(deductt, BigInteger.Parse("100"));

            fbiPenalityLabel.text = "-" + Calculations(reduce.ToString()) + "\n" + "\n" + "\n" + "-" + Calculations(reducee.ToString());

            fbiWildcardsLabel.gameObject.GetComponent<I2.Loc.Localize>().Term = "FBI/3wildcards";
            fbiWildcardsYouOwnLabel.text = PlayerPrefs.GetInt("wildcards").ToString();
            PlayerPrefs.SetInt("trackfbi5", 1);

            RewardfbiReduced.SetActive(true);
            RewardfbiDouble.SetActive(false);
        }
    }
    
    /// <summary>
    /// Applies the green-button outcome for the card stored by CommonFbiClicks. Cards 1, 4 and 5
    /// spend wildcards instead of losing score, card 2 pays the reward, and card 3 closes the
    /// event. Each case is a separate if on fbiCardvalue, so one click acts on exactly one card.
    /// </summary>
    public void fbicardGreenBtnclick()
    {
        if (fbiCardvalue == 1)
        {
            // With too few wildcards nothing is spent and the tracking keys stay set; the view
            // switches from fbiScene2 to fbiScene3. Unlike cards 4 and 5, a successful spend here
            // does not refresh the owned-count label or call CommonfbiWildcards.
            if (PlayerPrefs.GetInt("wildcards") >= 5)
            {
                int wildcardValue = PlayerPrefs.GetInt("wildcards") - 5;
                PlayerPrefs.SetInt("wildcards", wildcardValue);
                fbiGreen.SetActive(true);
                // The loop runs x = 1 to 5, clearing every trackfbi key so that no card stays
                // marked as drawn.
                for (int x = 1; x < 6; x++)
                {
                    PlayerPrefs.SetInt("trackfbi" + x, 0);
                }
            }
            else
            {
                fbiScene2.SetActive(false);
                fbiScene3.SetActive(true);
            }
        }
        // Doubled tier: with fbiearthDoublebool true, card 2 adds 50 percent instead of 25. The
        // else-if below runs only when the flag is false, so one reward tier applies per click.
        if (fbiearthDoublebool == true)
        {
            if (fbiCardvalue == 2)
            {
                // Reward = score * 50 / 100, truncated, then added to the score. A score of 1,001
                // gains 500 and becomes 1,501.
                BigInteger score = BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                BigInteger two = BigInteger.Parse("50");
                BigInteger increment = BigInteger.Multiply(score, two);
                BigInteger increase = BigInteger.Divide(increment, BigInteger.Parse("100"));
                // The base is parsed again from PlayerPrefs rather than reusing score. Both hold
                // the same value, because nothing is written in between.
                BigInteger result = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + increase;
                PlayerPrefs.SetString("gamescore", result.ToString());

                // The string length picks the formatter. Up to six characters (999,999 or less for
                // a positive score) goes through CalculationBelow; longer strings go through
                // Calculations.
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }

                BigInteger territoryscore = BigInteger.Parse(territorytotal);
                BigInteger twoo = BigInteger.Parse("50");
                BigInteger incrementt = BigInteger.Multiply(territoryscore, twoo);
                BigInteger increasee = BigInteger.Divide(incrementt, BigInteger.Parse("100"));
                // The new territory total is written to PlayerPrefs and read back into the field,
                // so the two agree before commonlabelterritoryvalues runs.
                BigInteger resultt = BigInteger.Parse(territorytotal) + increasee;
                PlayerPrefs.SetString("territorytotal", resultt.ToString());
                territorytotal = PlayerPrefs.GetString("territorytotal");
                commonlabelterritoryvalues();

                // Opens the claim panel; greenOkayClaimClick later closes it together with the fbi
                // root.
                fbiclaimReward.SetActive(true);

                for (int x = 1; x < 6; x++)
                {
                    PlayerPrefs.SetInt("trackfbi" + x, 0);
                }
                // Both reward tiers log the same analytics event name.
                Analytics.CustomEvent("claimbonus.earth");
            }
        }
        else if (fbiCardvalue == 2)
        {
            // Single tier: 25 percent of score and of territory, so a territory of 4,000 gains
            // 1,000.
            BigInteger score = BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
            BigInteger two = BigInteger.Parse("25");
            BigInteger increment = BigInteger.Multiply(score, two);
            BigInteger increase = BigInteger.Divide(increment, BigInteger.Parse("100"));
            BigInteger result = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + increase;
            PlayerPrefs.SetString("gamescore", result.ToString());

            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
            }
            else
            {
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
            }

            BigInteger territoryscore = BigInteger.Parse(territorytotal);
            BigInteger twoo = BigInteger.Parse("25");
            BigInteger incrementt = BigInteger.Multiply(territoryscore, twoo);
            BigInteger increasee = BigInteger.Divide(incrementt, BigInteger.Parse("100"));
            BigInteger resultt = BigInteger.Parse(territorytotal) + increasee;
            PlayerPrefs.SetString("territorytotal", resultt.ToString());
            territorytotal = PlayerPrefs.GetString("territorytotal");
            commonlabelterritoryvalues();

            fbiclaimReward.SetActive(true);

            for (int x = 1; x < 6; x++)
            {
                PlayerPrefs.SetInt("trackfbi" + x, 0);
            }
            Analytics.CustomEvent("claimbonus.earth");
        }
       
        // Card 3 has nothing to pay. The fbi root is hidden directly and tracking is cleared.
        if (fbiCardvalue == 3)
        {
            fbi.SetActive(false);
            for (int x = 1; x < 6; x++)
            {
                PlayerPrefs.SetInt("trackfbi" + x, 0);
            }
        }
        if (fbiCardvalue == 4)
        {
            // Two wildcards are needed, and with exactly two the count drops to zero. After the
            // spend, the owned label and CommonfbiWildcards are refreshed before fbiGreen opens.
            if (PlayerPrefs.GetInt("wildcards") >= 2)
            {
                int wildcardValue = PlayerPrefs.GetInt("wildcards") - 2;
                PlayerPrefs.SetInt("wildcards", wildcardValue);
                fbiWildcardsYouOwnLabel.text = PlayerPrefs.GetInt("wildcards").ToString();
                CommonfbiWildcards();
                fbiGreen.SetActive(true);
                for (int x = 1; x < 6; x++)
                {
                    PlayerPrefs.SetInt("trackfbi" + x, 0);
                }
            }
            else
            {
                fbiScene2.SetActive(false);
                fbiScene3.SetActive(true);
            }
        }
        if (fbiCardvalue == 5)
        {
            // Same as card 4 at a cost of three wildcards, so 7 owned leaves 4.
            if (PlayerPrefs.GetInt("wildcards") >= 3)
            {
                int wildcardValue = PlayerPrefs.GetInt("wildcards") - 3;
                PlayerPrefs.SetInt("wildcards", wildcardValue);
                fbiWildcardsYouOwnLabel.text = PlayerPrefs.GetInt("wildcards").ToString();
                CommonfbiWildcards();
                fbiGreen.SetActive(true);
                for (int x = 1; x < 6; x++)
                {
                    PlayerPrefs.SetInt("trackfbi" + x, 0);
                }
            }
            else
            {
                fbiScene2.SetActive(false);
                fbiScene3.SetActive(true);
            }
        }
        // Runs for every card value, including when the wildcard check failed and the view moved
        // to fbiScene3.
        PlayerPrefs.SetString("FBIscore", "0");
    }
    /// <summary>
    /// Applies the red-button penalty for the stored card by subtracting a percentage of score and
    /// territory. fbiearthReducedbool halves each rate: card 1 takes 35 instead of 70 percent, card
    /// 4 takes 10 instead of 20, and card 5 takes 20 instead of 40. Cards 2 and 3 reach only the
    /// FBIscore reset and the analytics event.
    /// </summary>
    public void fbicardRedBtnclick()
    {
        if (fbiearthReducedbool == true)
        {
            if (fbiCardvalue == 1)
            {
                // Deduction = score * 35 / 100, truncated, so a non-negative score stays
                // non-negative. A score of 1,000 loses 350 and keeps 650, and a score of 1 loses
                // 0.
                BigInteger score = BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                BigInteger two = BigInteger.Parse("35");
                BigInteger deduct = BigInteger.Multiply(score, two);
                BigInteger reduce = BigInteger.Divide(deduct, BigInteger.Parse("100"));
                BigInteger result = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - reduce;
                // Written back as a decimal string, the form that every later BigInteger.Parse of
                // this key expects.
                PlayerPrefs.SetString("gamescore", result.ToString());

                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }

                // Territory is cut by the same 35 percent, read from the territorytotal field.
                BigInteger territoryscore = BigInteger.Parse(territorytotal);
                BigInteger twoo = BigInteger.Parse("35");
                BigInteger deductt = BigInteger.Multiply(territoryscore, twoo);
                BigInteger reducee = BigInteger.Divide(deductt, BigInteger.Parse("100"));
                BigInteger resultt = BigInteger.Parse(territorytotal) - reducee;
                PlayerPrefs.SetString("territorytotal", resultt.ToString());
                territorytotal = PlayerPrefs.GetString("territorytotal");
                commonlabelterritoryvalues();

                // fbiRed is the confirmation panel that RedOkayClick closes along with the fbi
                // root.
                fbiRed.SetActive(true);

                for (int x = 1; x < 6; x++)
                {
                    PlayerPrefs.SetInt("trackfbi" + x, 0);
                }
            }

            if (fbiCardvalue == 4)
            {
                // Reduced card 4 takes 10 percent: 12,345 loses 1,234 and keeps 11,111.
                BigInteger score = BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                BigInteger two = BigInteger.Parse("10");
                BigInteger deduct = BigInteger.Multiply(score, two);
                BigInteger reduce = BigInteger.Divide(deduct, BigInteger.Parse("100"));
                BigInteger result = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - reduce;
                PlayerPrefs.SetString("gamescore", result.ToString());

                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }

                BigInteger territoryscore = BigInteger.Parse(territorytotal);
                BigInteger twoo = BigInteger.Parse("10");
                BigInteger deductt = BigInteger.Multiply(territoryscore, twoo);
                BigInteger reducee = BigInteger.Divide(deductt, BigInteger.Parse("100"));
                BigInteger resultt = BigInteger.Parse(territorytotal) - reducee;
                PlayerPrefs.SetString("territorytotal", resultt.ToString());
                territorytotal = PlayerPrefs.GetString("territorytotal");
                commonlabelterritoryvalues();

                fbiRed.SetActive(true);

                for (int x = 1; x < 6; x++)
                {
                    PlayerPrefs.SetInt("trackfbi" + x, 0);
                }
            }
            if (fbiCardvalue == 5)
            {
                // Reduced card 5 takes 20 percent: 12,345 loses 2,469 and keeps 9,876.
                BigInteger score = BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                BigInteger two = BigInteger.Parse("20");
                BigInteger deduct = BigInteger.Multiply(score, two);
                BigInteger reduce = BigInteger.Divide(deduct, BigInteger.Parse("100"));
                BigInteger result = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - reduce;
                PlayerPrefs.SetString("gamescore", result.ToString());

                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }

                BigInteger territoryscore = BigInteger.Parse(territorytotal);
                BigInteger two1 = BigInteger.Parse("20");
                BigInteger deductt = BigInteger.Multiply(territoryscore, two1);
                BigInteger reducee = BigInteger.Divide(deductt, BigInteger.Parse("100"));
                BigInteger resultt = BigInteger.Parse(territorytotal) - reducee;
                PlayerPrefs.SetString("territorytotal", resultt.ToString());
                territorytotal = PlayerPrefs.GetString("territorytotal");
                commonlabelterritoryvalues();

                fbiRed.SetActive(true);

                for (int x = 1; x < 6; x++)
                {
                    PlayerPrefs.SetInt("trackfbi" + x, 0);
                }
            }
        }
        else
        {
            // Full-rate card 1 takes 70 percent, so 1,000 keeps 300. Because truncation rounds the
            // deduction down, 999 loses 699 and also keeps 300.
            if (fbiCardvalue == 1)
            {
                BigInteger score = BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                BigInteger two = BigInteger.Parse("70");
                BigInteger deduct = BigInteger.Multiply(score, two);
                BigInteger reduce = BigInteger.Divide(deduct, BigInteger.Parse("100"));
                BigInteger result = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - reduce;
                PlayerPrefs.SetString("gamescore", result.ToString());

                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }

                BigInteger territoryscore = BigInteger.Parse(territorytotal);
                BigInteger two1 = BigInteger.Parse("70");
                BigInteger deductt = BigInteger.Multiply(territoryscore, two1);
                BigInteger reducee = BigInteger.Divide(deductt, BigInteger.Parse("100"));
                BigInteger resultt = BigInteger.Parse(territorytotal) - reducee;
                PlayerPrefs.SetString("territorytotal", resultt.ToString());
                territorytotal = PlayerPrefs.GetString("territorytotal");
                commonlabelterritoryvalues();
                fbiRed.SetActive(true);

                for (int x = 1; x < 6; x++)
                {
                    PlayerPrefs.SetInt("trackfbi" + x, 0);
                }
            }

            // Card 4 at full rate takes 20 percent: 12,345 loses 2,469 and keeps 9,876.
            if (fbiCardvalue == 4)
            {
                BigInteger score = BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                BigInteger two = BigInteger.Parse("20");
                BigInteger deduct = BigInteger.Multiply(score, two);
                BigInteger reduce = BigInteger.Divide(deduct, BigInteger.Parse("100"));
                BigInteger result = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - reduce;
                PlayerPrefs.SetString("gamescore", result.ToString());

                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }

                BigInteger territoryscore = BigInteger.Parse(territorytotal);
                BigInteger two1 = BigInteger.Parse("20");
                BigInteger deductt = BigInteger.Multiply(territoryscore, two1);
                BigInteger reducee = BigInteger.Divide(deductt, BigInteger.Parse("100"));
                BigInteger resultt = BigInteger.Parse(territorytotal) - reducee;
                PlayerPrefs.SetString("territorytotal", resultt.ToString());
                territorytotal = PlayerPrefs.GetString("territorytotal");
                commonlabelterritoryvalues();

                fbiRed.SetActive(true);

                for (int x = 1; x < 6; x++)
                {
                    PlayerPrefs.SetInt("trackfbi" + x, 0);
                }
            }
            // Card 5 at full rate takes 40 percent: 12,345 loses 4,938 and keeps 7,407.
            if (fbiCardvalue == 5)
            {
                BigInteger score = BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                BigInteger two = BigInteger.Parse("40");
                BigInteger deduct = BigInteger.Multiply(score, two);
                BigInteger reduce = BigInteger.Divide(deduct, BigInteger.Parse("100"));
                BigInteger result = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - reduce;
                PlayerPrefs.SetString("gamescore", result.ToString());

                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }

                BigInteger territoryscore = BigInteger.Parse(territorytotal);
                BigInteger two1 = BigInteger.Parse("40");
                BigInteger deductt = BigInteger.Multiply(territoryscore, two1);
                BigInteger reducee = BigInteger.Divide(deductt, BigInteger.Parse("100"));
                BigInteger resultt = BigInteger.Parse(territorytotal) - reducee;
                PlayerPrefs.SetString("territorytotal", resultt.ToString());
                territorytotal = PlayerPrefs.GetString("territorytotal");
                commonlabelterritoryvalues();

                fbiRed.SetActive(true);

                for (int x = 1; x < 6; x++)
                {
                    PlayerPrefs.SetInt("trackfbi" + x, 0);
                }
            }
        }
        // Both lines run for every card value, including 2 and 3, which change nothing else here.
        PlayerPrefs.SetString("FBIscore", "0");
        Analytics.CustomEvent("penalty.button.earth");
    }
    /// <summary>
    /// Hides both the fbi root and fbiRed, so the confirmation is already closed when the event is
    /// next shown.
    /// </summary>
    public void RedOkayClick()
    {
        fbi.SetActive(false);
        fbiRed.SetActive(false);
    }
    /// <summary>
    /// Same pattern for the green confirmation opened by the wildcard branches.
    /// </summary>
    public void greenOkayClick()
    {
        fbi.SetActive(false);
        fbiGreen.SetActive(false);
    }
    /// <summary>
    /// Closes the claim panel opened by card 2's green branch.
    /// </summary>
    public void greenOkayClaimClick()
    {
        fbi.SetActive(false);
        fbiclaimReward.SetActive(false);
    }
    public void fbicardwildCardclick()
    {
        //pressing wild card button
        fbiScene2.SetActive(false);
        // Moves from the verdict view to the wildcard view. fbicardGreenBtnclick makes the same
        // switch when wildcards run short.
        fbiScene3.SetActive(true);
    }
    public void fbicardgobackclick()
    {//pressing go back button
        fbiScene3.SetActive(false);
        fbiScene2.SetActive(true);
        // CommonfbiWildcards runs after returning, as it also does after a card pick and after
        // wildcard spends on cards 4 and 5.
        CommonfbiWildcards();
    }
    public void magicBallVideofbiearthReducedClick()
    {
        // commonMagicboolnotsuccsee runs before any ad attempt. AdMob is tried first, and its flag
        // is set as soon as its ad is shown, without waiting for a result here. The Unity Ads
        // placement "reducedfbi" is the fallback, and it sets the flag only in its Finished
        // callback. If neither ad is ready, noAdPopUpCust opens and no flag is set.
        commonMagicboolnotsuccsee();
        if (Prime31.AdMob.isRewardBasedAdReady())
        {
            Prime31.AdMob.showRewardBasedAd();
            magicBallVideofbiearthReducedbool = true;
        }
        else if (Advertisement.IsReady("reducedfbi"))
        {
            var options = new ShowOptions { resultCallback = HandleShowResultfbiearthReduced };
            Advertisement.Show("reducedfbi", options);
        }
        else
        {
            noAdPopUpCust.SetActive(true);
        }
    }
    /// <summary>
    /// Only Finished sets the reduced flag and calls commonMagicboolsuccsee. Skipped zeroes
    /// adBufferTimer, and Failed only logs, leaving state unchanged.
    /// </summary>
    private void HandleShowResultfbiearthReduced(ShowResult result)
    {
        switch (result)
        {
            case ShowResult.Finished:
                Debug.Log("Video completed.");
                magicBallVideofbiearthReducedbool = true;
                commonMagicboolsuccsee();
                break;
            case ShowResult.Skipped:
                Debug.LogWarning("Video was skipped.");
                adBufferTimer = 0;
                break;
            case ShowResult.Failed:
                Debug.LogError("Video failed to show.");
                break;
        }
    }
    /// <summary>
    /// Mirrors the reduced-penalty ad flow, using placement "doublefbi" and
    /// magicBallVideofbiearthDoublebool.
    /// </summary>
    public void magicBallVideofbiearthDoubleClick()
    {
        commonMagicboolnotsuccsee();
        if (Prime31.AdMob.isRewardBasedAdReady())
        {
            Prime31.AdMob.showRewardBasedAd();
            magicBallVideofbiearthDoublebool = true;
        }
        else if (Advertisement.IsReady("doublefbi"))
        {
            var options = new ShowOptions { resultCallback = HandleShowResultfbiearthDouble };
            Advertisement.Show("doublefbi", options);
        }
        else
        {
            noAdPopUpCust.SetActive(true);
        }
    }
    /// <summary>
    /// Handles results the same way as the reduced handler; only Finished sets the double flag.
    /// </summary>
    private void HandleShowResultfbiearthDouble(ShowResult result)
    {
        switch (result)
        {
            case ShowResult.Finished:
                Debug.Log("Video completed.");
                magicBallVideofbiearthDoublebool = true;
                commonMagicboolsuccsee();
                break;
            case ShowResult.Skipped:
                Debug.LogWarning("Video was skipped.");
                adBufferTimer = 0;
                break;
            case ShowResult.Failed:
                Debug.LogError("Video failed to show.");
                break;
        }
    }
    /// <summary>
    /// Builds the farm capacity and hours label text from stored strings. The percentage suffix is
    /// text only; nothing is computed here. Each label reads its own bar level (bongBarValue1 for
    /// capacity, bongBarValue2 for hours) and its own boost flag.
    /// </summary>
    public void commonlabeloperationvalues()
    {
        // With the capacity boost flag at 1, the suffix is 25 plus 5 per bar level, so level 3
        // shows " + 40 % ". Levels outside 1 to 4, including 0 and 5, fall to the else and show
        // the 25 percent base.
        if (PlayerPrefs.GetInt("magicmoneyoperationcapacitytwohours") == 1)
        {
            if (PlayerPrefs.GetInt("bongBarValue1") == 4)
            {
                farmTotalCapacity.text = "$ " + Calculations(PlayerPrefs.GetString("earnedvalue")) + " / " + Calculations(PlayerPrefs.GetString("totalcapacity")) + " + 45 % ";
            }
            else if (PlayerPrefs.GetInt("bongBarValue1") == 3)
            {
                farmTotalCapacity.text = "$ " + Calculations(PlayerPrefs.GetString("earnedvalue")) + " / " + Calculations(PlayerPrefs.GetString("totalcapacity")) + " + 40 % ";
            }
            else if (PlayerPrefs.GetInt("bongBarValue1") == 2)
            {
                farmTotalCapacity.text = "$ " + Calculations(PlayerPrefs.GetString("earnedvalue")) + " / " + Calculations(PlayerPrefs.GetString("totalcapacity")) + " + 35 % ";
            }
            else if (PlayerPrefs.GetInt("bongBarValue1") == 1)
            {
                farmTotalCapacity.text = "$ " + Calculations(PlayerPrefs.GetString("earnedvalue")) + " / " + Calculations(PlayerPrefs.GetString("totalcapacity")) + " + 30 % ";
            }
            else
            {
                farmTotalCapacity.text = "$ " + Calculations(PlayerPrefs.GetString("earnedvalue")) + " / " + Calculations(PlayerPrefs.GetString("totalcapacity")) + " + 25 % ";
            }

        }
        else
        {
            // Without the boost the suffix is 5 per level, so level 2 shows " + 10 % ". Any level
            // outside 1 to 4 shows no suffix at all.
            if (PlayerPrefs.GetInt("bongBarValue1") == 4)
            {
                farmTotalCapacity.text = "$ " + Calculations(PlayerPrefs.GetString("earnedvalue")) + " / " + Calculations(PlayerPrefs.GetString("totalcapacity")) + " + 20 % ";
            }
            else if (PlayerPrefs.GetInt("bongBarValue1") == 3)
            {
                farmTotalCapacity.text = "$ " + Calculations(PlayerPrefs.GetString("earnedvalue")) + " / " + Calculations(PlayerPrefs.GetString("totalcapacity")) + " + 15 % ";
            }
            else if (PlayerPrefs.GetInt("bongBarValue1") == 2)
            {
                farmTotalCapacity.text = "$ " + Calculations(PlayerPrefs.GetString("earnedvalue")) + " / " + Calculations(PlayerPrefs.GetString("totalcapacity")) + " + 10 % ";
            }
            else if (PlayerPrefs.GetInt("bongBarValue1") == 1)
            {
                farmTotalCapacity.text = "$ " + Calculations(PlayerPrefs.GetString("earnedvalue")) + " / " + Calculations(PlayerPrefs.GetString("totalcapacity")) + " + 5 % ";
            }
            else
            {
                farmTotalCapacity.text = "$ " + Calculations(PlayerPrefs.GetString("earnedvalue")) + " / " + Calculations(PlayerPrefs.GetString("totalcapacity"));
            }
        }

        // The hours label follows the same table, using bongBarValue2 and the hours boost flag.
        // Its suffix has no trailing space, unlike the capacity label's.
        if (PlayerPrefs.GetInt("magicmoneyoperationhourtwohours") == 1)
        {
            if (PlayerPrefs.GetInt("bongBarValue2") == 4)
            {
                farmTotalHours.text = "$ " + Calculations(PlayerPrefs.GetString("totalhrs")) + " + 45 %";
            }
            else if (PlayerPrefs.GetInt("bongBarValue2") == 3)
            {
                farmTotalHours.text = "$ " + Calculations(PlayerPrefs.GetString("totalhrs")) + " + 40 %";
            }
            else if (PlayerPrefs.GetInt("bongBarValue2") == 2)
            {
                farmTotalHours.text = "$ " + Calculations(PlayerPrefs.GetString("totalhrs")) + " + 35 %";
            }
            else if (PlayerPrefs.GetInt("bongBarValue2") == 1)
            {
                farmTotalHours.text = "$ " + Calculations(PlayerPrefs.GetString("totalhrs")) + " + 30 %";
            }
            else
            {
                farmTotalHours.text = "$ " + Calculations(PlayerPrefs.GetString("totalhrs")) + " + 25 %";

            }
        }
        else
        {
            // Unboosted hours: level 4 shows " + 20 %", and levels outside 1 to 4 show the plain
            // amount.
            if (PlayerPrefs.GetInt("bongBarValue2") == 4)
            {
                farmTotalHours.text = "$ " + Calculations(PlayerPrefs.GetString("totalhrs")) + " + 20 %";
            }
            else if (PlayerPrefs.GetInt("bongBarValue2") == 3)
            {
                farmTotalHours.text = "$ " + Calculations(PlayerPrefs.GetString("totalhrs")) + " + 15 %";
            }
            else if (PlayerPrefs.GetInt("bongBarValue2") == 2)
            {
                farmTotalHours.text = "$ " + Calculations(PlayerPrefs.GetString("totalhrs")) + " + 10 %";
            }
            else if (PlayerPrefs.GetInt("bongBarValue2") == 1)
            {
                farmTotalHours.text = "$ " + Calculations(PlayerPrefs.GetString("totalhrs")) + " + 5 %";

            }
            else
            {
                farmTotalHours.text = "$ " + Calculations(PlayerPrefs.GetString("totalhrs"));

            }
        }
    }
    /// <summary>
    /// Picks one of four territory label variants by how many boosts apply: the donut flag, the
    /// magic flag, and the ad reward, which counts only when the donut flag is on. Three boosts
    /// give variant one, two give variant two, one gives variant three, and none gives variant
    /// four. For example, donut plus ad without magic counts as two.
    /// </summary>
    public void commonlabelterrotriesvalues()
    {
        if (PlayerPrefs.GetInt("donutMatchmoneyperclicktwohours") == 1 && PlayerPrefs.GetInt("magicmoneyperclicktwohours") == 1)
        {
            if (PlayerPrefs.GetInt("donutmatchwatchadreward") == 1)
            {
                commonlabelterrotriesvaluesone();
            }
            else
            {
                commonlabelterrotriesvaluestwo();
            }
        }
        else if (PlayerPrefs.GetInt("donutMatchmoneyperclicktwohours") == 1)
        {
            if (PlayerPrefs.GetInt("donutmatchwatchadreward") == 1)
            {
                commonlabelterrotriesvaluestwo();
            }
            else
            {
                commonlabelterrotriesvaluesthree();
            }
        }
        else if (PlayerPrefs.GetInt("magicmoneyperclicktwohours") == 1)
        {
            // The ad reward key is not read on this path, so magic alone gives variant three
            // whatever that key holds.
            commonlabelterrotriesvaluesthree();
        }
        else
        {
            commonlabelterrotriesvaluesfour();
        }
    }
}
