/*
 * Plays the slot machines: sitting at a cabinet spawns its three reels, a key sets the bet, and a
 * spin takes the stake and, after enough frames, pays what CalcualteSlotWin gives for the landed
 * symbols. The theories pin down the reel arithmetic: GetClosest snaps an angle to one of a
 * machine's stops, GetLandedOn names the symbol there and CalcualteSlotWin prices three symbols.
 */
using System.Linq;
using GTA;
using GTA.Math;
using Xunit;

namespace IllligalGamblingDens.Tests
{
    public class SlotMachineTests : DenTest
    {
        private const string Knights = "vw_prop_casino_slot_01a";

        private void SitAt(int cabinet)
        {
            // This is one metre in front of the cabinet, since the machines stand at Y −6, 3 m
            // apart.
            Walk(Inside + new Vector3(-10.5f + 3f * cabinet, -5f, 0f));
            Press(Control.Context);
        }

        private void SpinAndWait()
        {
            Press(Control.PhoneSelect);
            // 130 frames are enough for all three reels to stop, as the run below checks.
            for (int i = 0; i < 130; i++)
            {
                StandIn.RunFrame(Script);
            }
        }

        [Fact]
        public void SitBetSpinAndBePaidByTheMachinesTableThenLeave()
        {
            EnterDen();
            SitAt(0);
            Assert.True(Shown("help: Press E to play Angel and the Knights"));
            Assert.Equal(3, StandIn.Entities.Count(entity => entity.ModelName == Knights + "_reels"));
            Press(Control.VehicleHandbrake);
            Assert.Equal(200f, Script.BetSlot);

            Press(Control.PhoneSelect);
            Assert.Equal(499800f, Script.Chips_Amount);
            // A second spin while the reels turn takes no more chips.
            Press(Control.PhoneSelect);
            Assert.Equal(499800f, Script.Chips_Amount);
            for (int i = 0; i < 130; i++)
            {
                StandIn.RunFrame(Script);
            }
            Assert.True(Script.FinishedReelC);
            Assert.Equal(Script.ReelC_SpinAmt, Script.ReelCBase.Rotation.X);
            float prize = Script.CalcualteSlotWin(Knights);
            Assert.Equal(499800f + prize, Script.Chips_Amount);
            // The spin leaves exactly one notification, which names what reels A and C landed on.
            string spin = Assert.Single(StandIn.Feed);
            Assert.Contains(Script.ALandedOn, spin);
            Assert.Contains(Script.CLandedOn, spin);

            Press(Control.Context);
            Assert.False(Script.Playing_SlotMachine);
            Assert.DoesNotContain(StandIn.Entities, entity => entity.ModelName.EndsWith("_reels"));

            SitAt(7);
            Assert.True(Shown("help: Press E to play Evacuator"));
            // Sprint sets a multiplier of 5, and the spin then costs 500.
            Press(Control.Sprint);
            float chips = Script.Chips_Amount;
            SpinAndWait();
            Assert.Equal(5f, Script.SlotMultiplier);
            Assert.Equal(chips - 500f + Script.CalcualteSlotWin("vw_prop_casino_slot_08a"), Script.Chips_Amount);
        }

        [Theory]
        [InlineData(125f, 115f)]
        [InlineData(179f, 150f)]
        [InlineData(-23.9f, -22f)]
        public void GetClosestSnapsToTheNearestStopWithoutWrapping(float angle, float stop)
        {
            // 179 snaps to 150 and not across the ±180 wrap.
            Assert.Equal(stop, Script.GetClosest(angle, Knights));
        }

        [Theory]
        [InlineData(-155f, Knights, "Bell")]
        [InlineData(165f, "vw_prop_casino_slot_02a", "Bolt")]
        [InlineData(-55f, "vw_prop_casino_slot_07a", "Cherry")]
        public void AReelSnappedByGetClosestReadsTheSymbolOfItsOwnMachinesStop(float angle, string machine, string symbol)
        {
            Assert.Equal(symbol, Script.GetLandedOn(Script.GetClosest(angle, machine), machine));
        }

        [Fact]
        public void RotateTurnsAnAngleBelowMinus90OnByOneDegree()
        {
            // Only angles below −90 move: −100 becomes −101, and −45 stays.
            Assert.Equal(-101f, Script.Rotate(-100f));
            Assert.Equal(-45f, Script.Rotate(-45f));
        }

        [Theory]
        [InlineData(120f, Knights, "Fruit")]
        [InlineData(120.5f, Knights, "")]
        [InlineData(-20f, "vw_prop_casino_slot_03a", "WaterMelon")]
        [InlineData(-20f, "vw_prop_casino_slot_08a", "WaterMelon")]
        public void GetLandedOnNamesTheStopWithinFiveDegrees(float angle, string machine, string symbol)
        {
            // 120 lies exactly 5 degrees from the 115 stop and names Fruit; 120.5 is past that
            // limit and gives an empty string.
            Assert.Equal(symbol, Script.GetLandedOn(angle, machine));
        }

        [Theory]
        [InlineData(Knights, "Star", "Bell", "Cherry", 1f, 200f)]
        [InlineData(Knights, "Star", "Bell", "Bell", 1f, 1250f)]
        [InlineData(Knights, "Star", "Star", "Star", 1f, 50000f)]
        [InlineData(Knights, "Cherry", "Bell", "Cherry", 3f, 4650f)]
        [InlineData("vw_prop_casino_slot_03a", "WaterMelon", "WaterMelon", "WaterMelon", 1f, 1875f)]
        [InlineData("vw_prop_casino_slot_08a", "WaterMelon", "Bell", "WaterMelon", 1f, 225f)]
        public void CalcualteSlotWinPaysSinglesPairsAndTriplesTimesTheMultiplier(string machine, string a, string b, string c, float multiplier, float prize)
        {
            Script.ALandedOn = a;
            Script.BLandedOn = b;
            Script.CLandedOn = c;
            Script.SlotMultiplier = multiplier;
            // The multiplier scales the whole prize: Cherry, Bell, Cherry pays 4650, which is
            // three times 1550.
            Assert.Equal(prize, Script.CalcualteSlotWin(machine));
        }
    }
}
