/*
 * Drives the blackjack table: the player sits by walking a metre from it and pressing E, raises
 * the bet, deals, settles and quits, while CalculateBlackJack is also called directly on hand
 * totals set by hand. Each check reads what the script drew, notified, spawned or paid.
 */
using System.Linq;
using GTA;
using GTA.Math;
using Xunit;

namespace IllligalGamblingDens.Tests
{
    public class BlackJackTests : DenTest
    {
        private void SitAtBlackJack()
        {
            EnterDen();
            // The table stands at Inside plus 4 m on X, so this point is one metre from it.
            Walk(Inside + new Vector3(3f, 0f, 0f));
            Press(Control.Context);
        }

        private int CardsOnTable()
        {
            // Dealt cards exist as props, so settling must delete every one of them.
            return StandIn.Entities.Count(entity => entity.ModelName.StartsWith("vw_prop_cas_card_"));
        }

        [Fact]
        public void AHandIsDealtPlayedAndSettledInCashThenTheNextStartsEmpty()
        {
            SitAtBlackJack();
            Assert.True(Shown("help: Press E to play BlackJack"));
            Assert.True(Script.Playing_BlackJack);
            Press(Control.ThrowGrenade);
            Press(Control.ThrowGrenade);
            StandIn.RunFrame(Script);
            // Each raise adds 100, starting from zero, so two raises show $200.
            Assert.True(Shown("buttons: [Context] Deal  [ThrowGrenade] Raise Bet $200  [Cover] Quit"));

            Press(Control.Context);
            Assert.Equal(2, StandIn.Feed.Count(message => message.Contains("Player~w~") && message.Contains("got Card")));
            Assert.Equal(2, StandIn.Feed.Count(message => message.Contains("Dealer~w~ got Card")));
            Assert.Equal(4, CardsOnTable());

            StandIn.Screen.Clear();
            // Pressing this after the deal settles the hand: the cash moves by exactly the $200
            // stake either way, the cards leave the table and the bet drops back to $0.
            Press(Control.ThrowGrenade);
            Assert.Contains(StandIn.Feed, message => message.StartsWith("P "));
            Assert.Contains(StandIn.Feed, message => message.StartsWith("D "));
            Assert.True(Shown("text: BlackJack"));
            Assert.Equal(200, System.Math.Abs(Game.Player.Money - 100000));
            Assert.Equal(0, CardsOnTable());
            StandIn.RunFrame(Script);
            Assert.True(Shown("buttons: [Context] Deal  [ThrowGrenade] Raise Bet $0  [Cover] Quit"));

            Press(Control.Context);
            Assert.Equal(2, Script.Playercards);
            Assert.Equal(0, Script.PlayerCard32);
            Assert.Equal(2, Script.DealerCards);
            Assert.Equal(0, Script.DealerCard3);
        }

        [Fact]
        public void TheBetRisesUpToTheCashAndQLeavesTheTable()
        {
            // With $150, a second raise would reach $200, which is more than the cash, so the bet
            // stays at $100.
            Game.Player.Money = 150;
            SitAtBlackJack();
            Press(Control.ThrowGrenade);
            Press(Control.ThrowGrenade);
            StandIn.Screen.Clear();
            Press(Control.Cover);
            Assert.True(Shown("buttons: [Context] Deal  [ThrowGrenade] Raise Bet $100  [Cover] Quit"));
            Assert.False(Script.Playing_BlackJack);
        }

        /// <summary>
        /// One raise stakes $100: 20 against a dealer bust of 22 pays, and so does a tie at 18; a
        /// player bust of 22 loses, as does 17 against 19; 20 against 17 pays.
        /// </summary>
        [Theory]
        [InlineData(20, 22, 100)]
        [InlineData(18, 18, 100)]
        [InlineData(22, 18, -100)]
        [InlineData(17, 19, -100)]
        [InlineData(20, 17, 100)]
        public void CalculateBlackJackSettlesEachOutcomeAndEmptiesTheHand(int player, int dealer, int paid)
        {
            SitAtBlackJack();
            Press(Control.ThrowGrenade);
            Script.PlayerCard12 = player;
            Script.DealerCard1 = dealer;
            // Counts of one leave each hand holding only the card set just above.
            Script.Playercards = 1;
            Script.DealerCards = 1;

            Script.CalculateBlackJack();

            Assert.Equal(100000 + paid, Game.Player.Money);
            Assert.Equal(0, Script.PlayerCard12);
            Assert.Equal(0, Script.DealerCard1);
            Assert.Equal(0, Script.Playercards);
            Assert.Equal(0, Script.DealerCards);
        }
    }
}
