using System.Linq;
using GTA;
using GTA.Math;
using IllligalGamblingDens;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace IllligalGamblingDens.Tests
{
    /// <summary>
    /// The script as the host creates it, on a new stand-in world, with the player's moves and
    /// key presses.
    /// </summary>
    public abstract class DenTest
    {
        /// <summary>
        /// Outside is where the entrance blip sits and where leaving puts the player; Inside is
        /// where entering puts the player.
        /// </summary>
        public static readonly Vector3 Outside = new Vector3(-1224.634f, -1083.173f, 7.2f);
        public static readonly Vector3 Inside = new Vector3(1004.439f, -2997.753f, -48.5f);
        protected readonly GamblingDenScript Script;

        protected DenTest()
        {
            StandIn.Reset();
            Script = new GamblingDenScript();
        }

        protected void Walk(Vector3 position)
        {
            Game.Player.Character.Position = position;
            // Clearing before the frame leaves on screen only what that one frame drew at the new
            // spot.
            StandIn.Screen.Clear();
            StandIn.RunFrame(Script);
        }

        protected void Press(Control control)
        {
            StandIn.Press(Script, control);
        }

        protected void EnterDen()
        {
            Walk(Outside);
            Press(Control.Context);
        }

        protected bool Shown(string line)
        {
            return StandIn.Screen.Contains(line);
        }

        protected int Count(string model)
        {
            return StandIn.Entities.Count(entity => entity.ModelName == model);
        }
    }

    public class DenTests : DenTest
    {
        [Fact]
        public void LoadPutsOneShortRangeBlipOnTheEntrance()
        {
            Blip blip = Assert.Single(StandIn.Blips);
            Assert.Equal("Illigal Gambling Den", blip.Name);
            Assert.Equal(680, (int)blip.Sprite);
            Assert.True(blip.IsShortRange);
            Assert.Equal(0f, blip.Position.DistanceTo(Outside));
        }

        [Fact]
        public void EPromptedAtTheEntranceTakesThePlayerInAndBackOut()
        {
            // At 1.5 m from a door the prompt still appears; at 2.5 m, in the next test, it does
            // not.
            Walk(Outside + new Vector3(1.5f, 0f, 0f));
            Assert.True(Shown("help: Press E to enter the Gambling Den"));
            Press(Control.Context);
            Assert.Equal(0f, Game.Player.Character.Position.DistanceTo(Inside));
            Assert.True(Script.DenEnterances[0].IsInterior);

            Walk(Inside + new Vector3(0f, 1.5f, 0f));
            Assert.True(Shown("help: Press E to leave the Gambling Den"));
            Press(Control.Context);
            Assert.Equal(0f, Game.Player.Character.Position.DistanceTo(Outside));
            Assert.False(Script.DenEnterances[0].IsInterior);
        }

        [Fact]
        public void AwayFromTheDoorsThereIsNoPromptAndEDoesNothing()
        {
            Vector3 away = Outside + new Vector3(2.5f, 0f, 0f);
            Walk(away);
            Assert.DoesNotContain(StandIn.Screen, line => line.StartsWith("help:"));
            Press(Control.Context);
            Assert.Equal(0f, Game.Player.Character.Position.DistanceTo(away));
            Assert.False(Script.DenEnterances[0].IsInterior);
        }

        [Fact]
        public void FirstEntryFurnishesTheDenAndASecondSpawnsNothing()
        {
            EnterDen();
            Assert.Equal(1, Count("vw_prop_casino_blckjack_01"));
            Assert.Equal(2, Count("vw_prop_casino_3cardpoker_01"));
            Assert.Equal(3, Count("vw_prop_casino_roulette_01"));
            Assert.Equal(Inside + new Vector3(4f, 0f, 0f), Script.BlackJackTables.Single());
            Assert.Equal(Inside + new Vector3(-4f, 8f, 0f), Script.RouletteTableC.Position);
            Assert.Equal(270f, Script.RouletteTableC.Heading);
            Assert.Equal(Inside + new Vector3(0f, 8f, 0f), Script._8PlayerGameStartMarker);
            Assert.Equal(8, Script.SlotLocH.Count);
            for (int i = 0; i < 8; i++)
            {
                Assert.Equal(Script.CasinoSlotsNames[i], Script.SlotLocH[i].SlotName);
                Assert.Equal(Script.CasinoSlotsNames[i], Script.SlotLocH[i].SlotProp.ModelName);
                // Slot machines stand 3 m apart at Y −6 from Inside, from X −10.5 for the first to
                // +10.5 for the eighth.
                Assert.Equal(Inside + new Vector3(-10.5f + 3f * i, -6f, 0f), Script.SlotMachines[i]);
            }
            int spawned = StandIn.Entities.Count;
            // The player's own ped is not made through World, so 14 counts only furniture: 1
            // blackjack table, 2 poker tables, 3 roulette tables and 8 slot machines.
            Assert.Equal(14, spawned);

            // Standing on Inside is close enough to the exit for E to leave.
            Walk(Inside);
            Press(Control.Context);
            EnterDen();
            Assert.Equal(spawned, StandIn.Entities.Count);
            Assert.Single(Script.BlackJackTables);
        }

        [Fact]
        public void UnloadLeavesNoEntityAndNoBlip()
        {
            EnterDen();
            // Abort has to remove every entity and blip the script made.
            StandIn.Abort(Script);
            Assert.Empty(StandIn.Entities);
            Assert.Empty(StandIn.Blips);
        }
    }
}
