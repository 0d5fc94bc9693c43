/*
 * Tests for the three card poker table. Each test seats the player with SitAtPoker and drives the
 * script with simulated control presses. They then check feed messages, spawned card props and the
 * player's money. One test plays a full hand and reads the dealt totals back from the feed, while
 * the theory sets card fields directly and calls CalculatePoker.
 */
using System.Linq;
using GTA;
using GTA.Math;
using Xunit;

namespace IllligalGamblingDens.Tests
{
    public class ThreeCardPokerTests : DenTest
    {
        private void SitAtPoker()
        {
            EnterDen();
            Walk(Inside + new Vector3(3f, 4f, 0f));
            Press(Control.Context);
        }

        [Fact]
        public void AHandIsDealtShownAndSettledInCash()
        {
            SitAtPoker();
            Assert.True(Shown("help: Press E to play 3 Card Poker"));
            // Three raises stake $300, which is why the settled money below moves by 300.
            Press(Control.ThrowGrenade);
            Press(Control.ThrowGrenade);
            Press(Control.ThrowGrenade);
            Press(Control.Context);
            Assert.Equal(3, StandIn.Feed.Count(message => message.Contains("Player~w~") && message.Contains("got Card")));
            Assert.Equal(3, StandIn.Entities.Count(entity => entity.ModelName.StartsWith("vw_prop_cas_card_")));
            Assert.NotEqual(0, Script.PlayerCard32);

            StandIn.RunFrame(Script);
            Assert.True(Shown("buttons: [Cover] Show Dealer Cards"));
            Press(Control.Cover);
            // Single fails the test if the dealer reveal posts no total line or more than one.
            string p = StandIn.Feed.Single(message => message.StartsWith("P "));
            string d = StandIn.Feed.Single(message => message.StartsWith("D "));
            int player = int.Parse(p.Substring(2));
            int dealer = int.Parse(d.Substring(2));
            // Money starts at 100000, so a player total above the dealer's gives 100300, a lower
            // one gives 99700 and a tie leaves 100000.
            Assert.Equal(100000 + (player > dealer ? 300 : player < dealer ? -300 : 0), Game.Player.Money);
            Assert.DoesNotContain(StandIn.Entities, entity => entity.ModelName.StartsWith("vw_prop_cas_card_"));
            StandIn.RunFrame(Script);
            Assert.True(Shown("buttons: [Context] Deal  [ThrowGrenade] Raise Bet $0  [Cover] Quit"));
        }

        [Theory]
        [InlineData(14, 2, 100)]
        [InlineData(2, 14, -100)]
        [InlineData(7, 7, 0)]
        public void CalculatePokerPaysTheHigherProductAndNothingOnATie(int playerCard, int dealerCard, int paid)
        {
            SitAtPoker();
            Press(Control.ThrowGrenade);
            // Both hands hold 3 and 4, so only the first card decides the outcome; one raise puts
            // $100 at stake.
            Script.PlayerCard12 = playerCard;
            Script.PlayerCard22 = 3;
            Script.PlayerCard32 = 4;
            Script.DealerCard1 = dealerCard;
            Script.DealerCard2 = 4;
            Script.DealerCard3 = 3;

            Script.CalculatePoker();

            Assert.Equal(100000 + paid, Game.Player.Money);
            // Settlement must reset the card fields to zero.
            Assert.Equal(0, Script.PlayerCard12);
            Assert.Equal(0, Script.DealerCard1);
        }
    }
}
