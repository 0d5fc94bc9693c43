/*
 * Plays roulette at table B: the player sits, moves a marker chip across the table to choose up to
 * three bet labels, sets the stakes and spins, and Roulette_Choose_Num is also called directly
 * many times. The drawn entry is read back from the notification feed, and Wins restates when a
 * label wins, so each result and payout can be checked against it.
 */
using System.Linq;
using GTA;
using GTA.Math;
using Xunit;

namespace IllligalGamblingDens.Tests
{
    public class RouletteTests : DenTest
    {
        private void SitAtTableB()
        {
            EnterDen();
            // This spot brings the prompt for table B, which then becomes TableT.
            Walk(Inside + new Vector3(-3f, 4f, 0f));
            Press(Control.Context);
            StandIn.RunFrame(Script);
        }

        private void PressTimes(Control control, int times)
        {
            for (int i = 0; i < times; i++)
            {
                Press(control);
            }
        }

        private int Markers()
        {
            return StandIn.Entities.Count(entity => entity.ModelName == "vw_prop_chip_100dollar_x1");
        }

        /// <summary>The drawn entry, as Roulette_Choose_Num announces it.</summary>
        private string Drawn()
        {
            // Roulette_Choose_Num notifies "Current " followed by the entry, and the eight
            // characters of that prefix are dropped here.
            return StandIn.Feed.Last(message => message.StartsWith("Current ")).Substring(8);
        }

        /// <summary>Whether a bet on the label wins on the drawn entry, as the table pays.</summary>
        private static bool Wins(string label, string drawn)
        {
            // An entry with a comma has its number after the comma, and int.Parse accepts the
            // leading space; an entry without a comma counts as place 0, which no number bet wins.
            int place = drawn.Contains(",") ? int.Parse(drawn.Split(',')[1]) : 0;
            if (label == "0") return drawn == "0" || drawn.EndsWith(" 0");
            if (label == "00") return drawn.EndsWith("00");
            if (label == "Red" || label == "Black") return drawn.StartsWith(label);
            if (label == "Odd") return place % 2 == 1;
            if (label == "Even") return place > 0 && place % 2 == 0;
            if (label == "1st Column") return place % 3 == 1;
            if (label == "2nd Column") return place % 3 == 2;
            if (label == "3rd Column") return place > 0 && place % 3 == 0;
            if (label == "1st 12") return place >= 1 && place <= 12;
            if (label == "2nd 12") return place >= 13 && place <= 24;
            if (label == "3rd 12") return place >= 25 && place <= 36;
            if (label == "1 to 18") return place >= 1 && place <= 18;
            // Any other label is taken as 19 to 36. For example, place 20 wins Even, 2nd Column
            // (20 % 3 = 2), 2nd 12 and 19 to 36.
            return place >= 19 && place <= 36;
        }

        [Fact]
        public void ThreeMarkersThreeStakesASpinPlayAgainAndLeave()
        {
            SitAtTableB();
            Assert.True(Shown("help: Press E to play Roulette"));
            Assert.Same(Script.RouletteTableB, Script.TableT);
            Assert.Equal("B", Script.RoulleteTable);
            PressTimes(Control.PhoneRight, 2);
            // Two steps right put the marker at this offset from table B, turned by the table's
            // heading.
            Assert.Equal(Script.RouletteTableB.GetOffsetInWorldCoords(new Vector3(-0.2f, 0.1f, 0.95f)), Script.RouletteMarker.Position);
            Press(Control.Cover);
            Press(Control.PhoneRight);
            Press(Control.Cover);
            PressTimes(Control.PhoneLeft, 5);
            Press(Control.Cover);
            // Each Cover fills the next of RouletteP1 to RouletteP3 with the label under the
            // marker.
            Assert.Equal(new[] { "Red", "Black", "1 to 18" }, new[] { Script.RouletteP1, Script.RouletteP2, Script.RouletteP3 });
            Assert.Equal(3, Markers());

            Press(Control.VehicleCinCam);
            PressTimes(Control.ThrowGrenade, 2);
            PressTimes(Control.VehicleExit, 3);
            Press(Control.Cover);
            StandIn.Screen.Clear();
            // Clearing just before this press leaves on screen only what it drew, so the result
            // text comes from the spin.
            Press(Control.Cover);
            string drawn = Drawn();
            Assert.Equal(Wins("Red", drawn) ? 1 : 0, Script.Victory1);
            Assert.Equal(Wins("Black", drawn) ? 1 : 0, Script.Victory2);
            Assert.Equal(Wins("1 to 18", drawn) ? 1 : 0, Script.Victory3);
            Assert.Contains(StandIn.Screen, line => line == "text: Roulette " || line == "text: Roulette");
            Assert.NotEqual(500000f, Script.Chips_Amount);

            // Play again clears the bets and the last label, and leaves one marker chip on the
            // table.
            Press(Control.ThrowGrenade);
            StandIn.RunFrame(Script);
            Assert.Equal(0, Script.RouletteBetsPlaced);
            Assert.Equal("", Script.RouletteP3);
            Assert.Equal(1, Markers());
            Press(Control.Context);
            Assert.False(Script.Playing_Roulette);
            Assert.Equal(0, Markers());
        }

        [Fact]
        public void EachBetWinsOnTheNumbersOfItsLabel()
        {
            string[] labels = { "00", "Red", "Black", "Odd", "1st Column", "2nd Column", "3rd Column", "1st 12", "2nd 12", "3rd 12", "1 to 18", "19 to 36" };
            SitAtTableB();
            // "0" and "Even" on every spin, until a ten (10, 20, 30) and a zero have been drawn.
            bool ten = false, zero = false;
            // The labels cycle through twelve, so the first 36 spins try each of them three times;
            // the loop then goes on, up to 1000 spins, until both a ten and a zero have come up.
            for (int spin = 0; spin < 1000 && (spin < 36 || !ten || !zero); spin++)
            {
                Script.RouletteP1 = "0";
                Script.RouletteP2 = "Even";
                Script.RouletteP3 = labels[spin % labels.Length];
                Script.Roulette_Choose_Num(Script.TableT);
                string drawn = Drawn();
                ten = ten || drawn.EndsWith("10") || drawn.EndsWith("20") || drawn.EndsWith("30");
                zero = zero || drawn == "0" || drawn == "00" || drawn.StartsWith("Green");
                Assert.True(Wins(Script.RouletteP1, drawn) == (Script.Victory1 == 1), Script.RouletteP1 + " on " + drawn);
                Assert.True(Wins(Script.RouletteP2, drawn) == (Script.Victory2 == 1), Script.RouletteP2 + " on " + drawn);
                Assert.True(Wins(Script.RouletteP3, drawn) == (Script.Victory3 == 1), Script.RouletteP3 + " on " + drawn);
            }
        }

        [Fact]
        public void NoneOrOneWinLosesTheLostStakesTwoOrThreePayTheWonOnes()
        {
            SitAtTableB();
            Script.RouletteBet1 = 100;
            Script.RouletteBet2 = 200;
            Script.RouletteBet3 = 400;
            bool[] seen = new bool[4];
            int resultFrom = 0;
            // The hook stamps GameTime when the third result is notified, which times how long the
            // result stays up.
            StandIn.Notified = message => { if (message.StartsWith("V3 : ")) resultFrom = Game.GameTime; };
            for (int spin = 0; spin < 200 && seen.Contains(false); spin++)
            {
                Script.RouletteP1 = "Even";
                Script.RouletteP2 = "Even";
                // P1 and P2 are both on Even while P3 switches between Even and Odd, so an even
                // draw gives 3 or 2 wins and an odd one gives 1 or 0, and all four counts can
                // occur.
                Script.RouletteP3 = spin % 2 == 0 ? "Even" : "Odd";
                float before = Script.Chips_Amount;
                Script.Roulette_Choose_Num(Script.TableT);
                int wins = Script.Victory1 + Script.Victory2 + Script.Victory3;
                float won = Script.Victory1 * 100 + Script.Victory2 * 200 + Script.Victory3 * 400;
                // Two or more wins add only the won stakes, and fewer take away the lost ones: one
                // win on P3 (400) costs 700 − 400 = 300.
                Assert.Equal(wins >= 2 ? before + won : before - (700 - won), Script.Chips_Amount);
                Assert.True(Game.GameTime - resultFrom >= 100, wins + " wins: the result shows for 100 frames");
                seen[wins] = true;
            }
            // Cleared so the hook does not reach other tests.
            StandIn.Notified = null;
            Assert.DoesNotContain(false, seen);
        }
    }
}
