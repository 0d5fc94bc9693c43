/*
 * Exercises the eight-seat poker game. Joining by the start marker buys in, seats seven AI peds
 * and a dealer, and later frames and key presses play the hand on. DealHands sets the totals and a
 * pot directly, so CheckPokerWin, CheckPokerBuyOut and GetPlayerTotal can be checked on known
 * numbers. The player always holds the eighth seat, after the seven AI seats.
 */
using System.Linq;
using GTA;
using GTA.Math;
using Xunit;

namespace IllligalGamblingDens.Tests
{
    public class EightSeatPokerTests : DenTest
    {
        private void Join()
        {
            EnterDen();
            // This point is half a metre from the start marker, which sits at Inside plus 8 m on
            // Y.
            Walk(Inside + new Vector3(0f, 8.5f, 0f));
            Press(Control.Context);
        }

        private void DealHands(params float[] totals)
        {
            // The hands only need card IDs; the totals set below are what the win checks compare.
            Script.PlayerCards.Clear();
            for (int i = 0; i < 8; i++)
            {
                PlayerCards hand = new PlayerCards();
                hand.Card1ID = "vw_prop_cas_card_club_02";
                hand.Card2ID = "vw_prop_cas_card_club_03";
                hand.Card3ID = "vw_prop_cas_card_club_04";
                Script.PlayerCards.Add(hand);
            }
            Script.AI1Total = totals[0];
            Script.AI2Total = totals[1];
            Script.AI3Total = totals[2];
            Script.AI4Total = totals[3];
            Script.AI5Total = totals[4];
            Script.AI6Total = totals[5];
            Script.AI7Total = totals[6];
            // The player's total goes last, matching the player's hand at index 7.
            Script.PlayerTotal = totals[7];
            Script._8PlayerGamePokerPot = 1000;
        }

        [Fact]
        public void JoinPlayHandsLookAtTheCardsAndLeaveWithTheBank()
        {
            Join();
            Assert.True(Shown("help: Press E to join the poker game (buy-in 10000 chips)"));
            Assert.True(Script.Playing8PlayerPoker);
            // The buy-in of 10000 comes out of the starting 500000 chips.
            Assert.Equal(490000f, Script.Chips_Amount);
            Assert.Equal(7, Script._8PlayerGamePokerPeds.Count);
            Assert.Equal("s_m_y_casino_01", Script._8PlayerGameDealer.ModelName);
            Assert.Equal(8, StandIn.Entities.Count(entity => entity.ModelName == Script.ChairPropModelMain));
            Assert.True(Script.Deck.Exists());
            Assert.Contains(StandIn.Natives, call => call.StartsWith("NETWORK_ADD_PED_TO_SYNCHRONISED_SCENE #" + Game.Player.Character.Handle + ", " + Script.Scene2 + ",") && call.Contains("sit_enter"));

            StandIn.RunFrame(Script);
            // One frame deals eight hands, and the player's hand is the last.
            Assert.Equal(8, Script.PlayerCards.Count);
            Assert.Equal(Script.GetPlayerTotal(Script.PlayerCards[7].Card1ID, Script.PlayerCards[7].Card2ID, Script.PlayerCards[7].Card3ID), Script.PlayerTotal);
            Assert.Equal(Script.PlayerCards[7].Card1ID, Script.PlayerCard1.ModelName);
            Press(Control.Reload);
            Assert.Contains("Your Cards : " + Script.GetCardName(Script.PlayerCards[7].Card1ID), StandIn.Feed.Last());

            // E plays the round to its end: winners are announced, the game goes back to stage 1,
            // and the player's cards and the pot chips are removed.
            Press(Control.Context);
            int won = StandIn.Feed.Count(message => message.Contains(", Won with : Cards"));
            Assert.NotEqual(0, won);
            Assert.Equal(1, Script._8PlayerGameStage);
            Assert.False(Script.PlayerCard1.Exists());
            Assert.Empty(Script._8PlayerGamePokerPotChips);
            StandIn.RunFrame(Script);
            Press(Control.ThrowGrenade);
            Assert.Equal(1100f, Script.LastRaiseAmmount);
            Assert.True(StandIn.Feed.Count(message => message.Contains(", Won with : Cards")) > won);
            StandIn.RunFrame(Script);
            // Cover folds the player for the round.
            Press(Control.Cover);
            Assert.True(Script.Player_SkipTurn);
            StandIn.RunFrame(Script);
            StandIn.Screen.Clear();
            StandIn.RunFrame(Script);
            Assert.True(Shown("text: Player ~g~$" + Script._8PlayerGamePoker_PlayerBank.ToString("N")));

            float bank = Script._8PlayerGamePoker_PlayerBank;
            // Leaving returns the player's table bank to the chips and stands the player up, while
            // the AI peds stay.
            Press(Control.VehicleDuck);
            Assert.False(Script.Playing8PlayerPoker);
            Assert.Equal(490000f + bank, Script.Chips_Amount);
            Assert.Contains(StandIn.Natives, call => call.Contains("sit_exit"));
            Assert.Equal(7, Script._8PlayerGamePokerPeds.Count(ped => ped.Exists()));
        }

        /// <summary>
        /// Each card counts its rank, doubled once for each community value it equals: 10×2 · 10×2
        /// · 2 = 800; queen, king and ace give 12·13·14 = 2184; 5×2×2 · 2 · 3 = 120; and 11·7·9 =
        /// 693 with the other card model names.
        /// </summary>
        [Theory]
        [InlineData("vw_prop_cas_card_club_10", "vw_prop_cas_card_spd_10", "vw_prop_cas_card_hrt_02", 10f, 0f, 0f, 800f)]
        [InlineData("vw_prop_cas_card_club_queen", "vw_prop_cas_card_spd_king", "vw_prop_cas_card_hrt_ace", 0f, 0f, 0f, 2184f)]
        [InlineData("vw_prop_cas_card_club_05", "vw_prop_cas_card_spd_02", "vw_prop_cas_card_hrt_03", 5f, 5f, 0f, 120f)]
        [InlineData("vw_prop_vw_club_char_j_a", "vw_prop_vw_dia_char_07a", "vw_prop_vw_hrt_char_09a", 0f, 0f, 0f, 693f)]
        public void GetPlayerTotalMultipliesRanksDoubledForEachCommunityMatch(string a, string b, string c, float community1, float community2, float community3, float total)
        {
            Script.CommunityCard1Value = community1;
            Script.CommunityCard2Value = community2;
            Script.CommunityCard3Value = community3;
            Assert.Equal(total, Script.GetPlayerTotal(a, b, c));
        }

        [Fact]
        public void CheckPokerWinPaysTheHighestSeatStillIn()
        {
            // AI1 has the top total but has folded, so the player's 700 beats the other seats and
            // takes the whole 1000 pot.
            DealHands(900, 100, 200, 300, 400, 500, 600, 700);
            Script._8PlayerGamePoker_AI1Bank = 0;
            Script._8PlayerGamePoker_PlayerBank = 0;
            Script._8PlayerGamePoker_AI7Bank = 0;
            Script.AI1_SkipTurn = true;
            Script.CheckPokerWin();
            Assert.Equal(0f, Script._8PlayerGamePoker_AI1Bank);
            Assert.Equal(1000f, Script._8PlayerGamePoker_PlayerBank);
            Assert.Equal(0f, Script._8PlayerGamePoker_AI7Bank);
            Assert.Equal(1, Script._8PlayerGameStage);

            // A folded seat on the same total is not paid, and a tie pays the pot once.
            DealHands(700, 100, 200, 300, 400, 500, 700, 700);
            // AI1 is still folded from above, because DealHands leaves the fold flags alone.
            Script._8PlayerGamePoker_PlayerBank = 0;
            Script.CheckPokerWin();
            Assert.Equal(0f, Script._8PlayerGamePoker_AI1Bank);
            Assert.Equal(1000f, Script._8PlayerGamePoker_AI7Bank + Script._8PlayerGamePoker_PlayerBank);
        }

        [Fact]
        public void CheckPokerBuyOutPaysOnlyWhenOneSeatIsLeft()
        {
            DealHands(700, 200, 300, 400, 500, 600, 700, 800);
            // Five folds and one bust still leave AI7 and the player in, so there is no buy-out
            // yet.
            Script.AI1_SkipTurn = Script.AI2_SkipTurn = Script.AI3_SkipTurn = Script.AI4_SkipTurn = Script.AI5_SkipTurn = true;
            Script.AI6_Bust = true;
            Script.CheckPokerBuyOut();
            Assert.Equal(0f, Script._8PlayerGamePoker_AI7Bank);
            Assert.Equal(0f, Script._8PlayerGamePoker_PlayerBank);

            Script.Player_SkipTurn = true;
            // With the player folded, AI7 alone takes the pot, even though its 700 is below the
            // player's 800.
            Script.CheckPokerBuyOut();
            Assert.Equal(1000f, Script._8PlayerGamePoker_AI7Bank);
            Assert.Equal(0f, Script._8PlayerGamePoker_PlayerBank);
            Assert.Equal(0f, Script._8PlayerGamePoker_AI1Bank);
        }

        [Theory]
        [InlineData(10f)]
        [InlineData(50f)]
        [InlineData(100f)]
        [InlineData(150f)]
        [InlineData(200f)]
        [InlineData(1000f)]
        [InlineData(5000f)]
        public void GetFoldCauseHighBetNeverFoldsOnABandEdgeOrOutsideTheBands(float bet)
        {
            // The call is repeated 50 times, so a fold on any one of them fails the test.
            for (int i = 0; i < 50; i++)
            {
                Assert.False(Script.GetFoldCauseHighBet(bet, 1000f));
            }
        }
    }
}
