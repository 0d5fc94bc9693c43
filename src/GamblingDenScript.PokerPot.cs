/*
 * Turns a pot amount into chip props stacked on the poker table, draws every seat's running total
 * on screen, and settles a hand by paying the pot to the best remaining seat. RunBet and ReRunBet
 * share one placement loop. RaiseBet picks each chip's model, and SetPropCanFall lets each chip
 * drop into place. Both loops call Wait, so they block the calling script while chips appear. They
 * share the StackChip slot index, the StackChipHeight layer height and the
 * _8PlayerGamePokerPotChips list of spawned chips. RunBet clears that list and redraws the pot
 * with ReRunBet once it holds more than 155 chips.
 */
using GTA;
using GTA.Math;
using GTA.Native;
using System;
using System.Collections.Generic;
using System.Drawing;
using NativeUI;
using Font = GTA.Font;

namespace IllligalGamblingDens
{
    public partial class GamblingDenScript : Script
    {
        /// <summary>
        /// Maps a chip denomination to the name of the prop model spawned for it. RunBet and
        /// ReRunBet call it only with 10000, 5000, 1000, 500, 100, 50, 10, 5 and 1. The checks
        /// compare floats exactly, so 10.5 or 250 match nothing.
        /// </summary>
        public string RaiseBet(float amt)
        {

            // Any amount with no matching branch returns this empty name. The checks are
            // independent ifs, but the values differ, so at most one assigns.
            string chipname = "";
            if (amt == 1)
            {
                chipname = "vw_prop_chip_1kdollar_x1";
            }

            if (amt == 5)
            {
                chipname = "vw_prop_chip_5kdollar_x1";
            }


            if (amt == 10)
            {
                chipname = "vw_prop_chip_10dollar_x1";
            }
            if (amt == 50)
            {
                chipname = "vw_prop_chip_50dollar_x1";
            }
            if (amt == 100)
            {
                chipname = "vw_prop_chip_100dollar_x1";
            }

            if (amt == 500)
            {
                chipname = "vw_prop_chip_500dollar_x1";
            }

            if (amt == 1000)
            {
                chipname = "vw_prop_plaq_1kdollar_x1";
            }

            if (amt == 5000)
            {
                chipname = "vw_prop_plaq_5kdollar_x1";
            }


            if (amt == 10000)
            {
                chipname = "vw_prop_plaq_10kdollar_x1";
            }


            if (amt == 50000)
            {
                chipname = "vw_prop_plaq_5kdollar_st";
            }


            if (amt == 100000)
            {
                chipname = "vw_prop_plaq_10kdollar_st";
            }

            // The caller passes the name straight into RequestModel and World.CreateProp, with no
            // check for the empty name.
            return chipname;

        }
        /// <summary>
        /// Draws the pot amount Amount as chip props on the table, one chip every 250 ms, largest
        /// denomination first. For example, 16,560 becomes 10000, 5000, 1000, 500, 50 and 10: six
        /// chips over about 1.5 seconds. No more than 500 chips are placed per call.
        /// </summary>
        public void RunBet(float Amount)
        {


            // Working copy of the amount, reduced by each chip's value as chips are spawned;
            // Amount itself is left unchanged.
            float amt = Amount;

            try
            {

                // Each pass spawns at most one chip and waits 250 ms, so 500 passes caps both the
                // chip count and the time at about 125 seconds. For example, 6,000,000 needs 600
                // chips of 10000, so 1,000,000 is never drawn.
                for (int i = 0; i < 500; i++)
                {

                    // The 20 spots form five columns (table-local X from 0.3 down to -0.1) by four
                    // rows (Y 0.15, 0.05, -0.05, -0.15), all at height StackChipHeight. The list
                    // is rebuilt on every pass, so it follows the table's current world transform
                    // and any height change made on the previous pass.
                    List<Vector3> ChangeableChips = new List<Vector3>();
                    var pos = _8PlayerPokerGameTable3.GetOffsetInWorldCoords(new Vector3(0.3f, 0.15f, StackChipHeight));
                    ChangeableChips.Add(pos);
                    var pos2 = _8PlayerPokerGameTable3.GetOffsetInWorldCoords(new Vector3(0.2f, 0.15f, StackChipHeight));
                    ChangeableChips.Add(pos2);

                    var pos3 = _8PlayerPokerGameTable3.GetOffsetInWorldCoords(new Vector3(0.1f, 0.15f, StackChipHeight));
                    ChangeableChips.Add(pos3);

                    var pos4 = _8PlayerPokerGameTable3.GetOffsetInWorldCoords(new Vector3(0f, 0.15f, StackChipHeight));
                    ChangeableChips.Add(pos4);

                    var pos5 = _8PlayerPokerGameTable3.GetOffsetInWorldCoords(new Vector3(-0.1f, 0.15f, StackChipHeight));
                    ChangeableChips.Add(pos5);
                    //Second Layer
                    var pos6 = _8PlayerPokerGameTable3.GetOffsetInWorldCoords(new Vector3(0.3f, 0.05f, StackChipHeight));
                    ChangeableChips.Add(pos6);
                    var pos7 = _8PlayerPokerGameTable3.GetOffsetInWorldCoords(new Vector3(0.2f, 0.05f, StackChipHeight));
                    ChangeableChips.Add(pos7);

                    var pos8 = _8PlayerPokerGameTable3.GetOffsetInWorldCoords(new Vector3(0.1f, 0.05f, StackChipHeight));
                    ChangeableChips.Add(pos8);

                    var pos9 = _8PlayerPokerGameTable3.GetOffsetInWorldCoords(new Vector3(0f, 0.05f, StackChipHeight));
                    ChangeableChips.Add(pos9);

                    var pos10 = _8PlayerPokerGameTable3.GetOffsetInWorldCoords(new Vector3(-0.1f, 0.05f, StackChipHeight));
                    ChangeableChips.Add(pos10);

                    //Third Layer
                    var pos11 = _8PlayerPokerGameTable3.GetOffsetInWorldCoords(new Vector3(0.3f, -0.05f, StackChipHeight));
                    ChangeableChips.Add(pos11);
                    var pos12 = _8PlayerPokerGameTable3.GetOffsetInWorldCoords(new Vector3(0.2f, -0.05f, StackChipHeight));
                    ChangeableChips.Add(pos12);

                    var pos13 = _8PlayerPokerGameTable3.GetOffsetInWorldCoords(new Vector3(0.1f, -0.05f, StackChipHeight));
                    ChangeableChips.Add(pos13);

                    var pos14 = _8PlayerPokerGameTable3.GetOffsetInWorldCoords(new Vector3(0f, -0.05f, StackChipHeight));
                    ChangeableChips.Add(pos14);

                    var pos15 = _8PlayerPokerGameTable3.GetOffsetInWorldCoords(new Vector3(-0.1f, -0.05f, StackChipHeight));
                    ChangeableChips.Add(pos15);

                    //Fourth Layer
                    var pos16 = _8PlayerPokerGameTable3.GetOffsetInWorldCoords(new Vector3(0.3f, -0.15f, StackChipHeight));
                    ChangeableChips.Add(pos16);
                    var pos17 = _8PlayerPokerGameTable3.GetOffsetInWorldCoords(new Vector3(0.2f, -0.15f, StackChipHeight));
                    ChangeableChips.Add(pos17);

                    var pos18 = _8PlayerPokerGameTable3.GetOffsetInWorldCoords(new Vector3(0.1f, -0.15f, StackChipHeight));
                    ChangeableChips.Add(pos18);

                    var pos19 = _8PlayerPokerGameTable3.GetOffsetInWorldCoords(new Vector3(0f, -0.15f, StackChipHeight));
                    ChangeableChips.Add(pos19);

                    var pos20 = _8PlayerPokerGameTable3.GetOffsetInWorldCoords(new Vector3(-0.1f, -0.15f, StackChipHeight));
                    ChangeableChips.Add(pos20);

                    // StackChip is a field, not a local, so the slot carries over between calls
                    // and the stack continues where the last bet stopped. It is advanced before
                    // the chip is placed, so a call starting at 0 puts its first chip at spot 1.
                    StackChip++;

                    // When the index reaches 19 it wraps to 0 and the layer height rises by 0.005.
                    // This only takes effect when the grid is rebuilt on the next pass, so later
                    // chips sit one chip-thickness higher. Starting from 0.6 after a refresh, the
                    // second layer is built at 0.605.
                    if (StackChip >= 19)
                    {
                        StackChipHeight += 0.005f;
                        ChangeableChips[StackChip] = new Vector3(ChangeableChips[StackChip].X, ChangeableChips[StackChip].Y, ChangeableChips[StackChip].Z + StackChipHeight);
                        StackChip = 0;
                    }
                    // Wait yields the script for 250 ms, giving the chip spawned on the previous
                    // pass time to fall and settle before the next one appears.
                    Wait(250);

                    // Before each new chip, every chip spawned so far stops colliding with Deck,
                    // and LastChip stops colliding with each chip and with Deck. A chip spawned on
                    // this pass is covered only on the next pass.
                    if (_8PlayerGamePokerPotChips.Count > 0)
                    {

                        foreach (Prop p in _8PlayerGamePokerPotChips)
                        {
                            if (p != null)
                            {
                                if (LastChip != null)
                                {
                                    LastChip.SetNoCollision(p, true);
                                    LastChip.SetNoCollision(Deck, true);
                                }

                                p.SetNoCollision(Deck, true);
                                Deck.SetNoCollision(p, true);

                            }

                        }
                    }
                    // Greedy change-making from the largest denomination down: the first value
                    // that still fits is subtracted and spawned. For example, 16,560 leaves 6,560,
                    // then 1,560, 560, 60, 10 and 0. The 100 and 5 steps are skipped because the
                    // remainder is already below them when they are reached.
                    if (amt - 10000 >= 0)
                    {
                        amt -= 10000;
                        // The chip is spawned at the current grid spot and recorded in
                        // _8PlayerGamePokerPotChips. That list is what the collision pass, the
                        // 155-chip refresh and its deletions work from.
                        var p = World.CreateProp(RequestModel(RaiseBet(10000)), ChangeableChips[StackChip], true, false);
                        SetPropCanFall(p);
                        _8PlayerGamePokerPotChips.Add(p);
                        p.FreezePosition = false;
                        // Turning the chip to the table's heading keeps it aligned with the table
                        // top, whichever way the table faces.
                        p.Heading = _8PlayerPokerGameTable3.Heading;
                        // Skipping the lower denominations here is what limits each pass to
                        // exactly one chip.
                        continue;
                    }

                    if (amt - 5000 >= 0)
                    {
                        amt -= 5000;
                        var p = World.CreateProp(RequestModel(RaiseBet(5000)), ChangeableChips[StackChip], true, false);
                        SetPropCanFall(p);
                        _8PlayerGamePokerPotChips.Add(p);
                        p.FreezePosition = false;
                        p.Heading = _8PlayerPokerGameTable3.Heading;
                        continue;
                    }

                    if (amt - 1000 >= 0)
                    {
                        amt -= 1000;
                        var p = World.CreateProp(RequestModel(RaiseBet(1000)), ChangeableChips[StackChip], true, false);
                        SetPropCanFall(p);
                        _8PlayerGamePokerPotChips.Add(p);
                        p.FreezePosition = false;
                        p.Heading = _8PlayerPokerGameTable3.Heading;
                        continue;
                    }

                    if (amt - 500 >= 0)
                    {
                        amt -= 500;
                        var p = World.CreateProp(RequestModel(RaiseBet(500)), ChangeableChips[StackChip], true, false);
                        SetPropCanFall(p);
                        _8PlayerGamePokerPotChips.Add(p);
                        p.FreezePosition = false;
                        p.Heading = _8PlayerPokerGameTable3.Heading;
                        continue;
                    }

                    if (amt - 100 >= 0)
                    {
                        amt -= 100;
                        var p = World.CreateProp(RequestModel(RaiseBet(100)), ChangeableChips[StackChip], true, false);
                        SetPropCanFall(p);
                        _8PlayerGamePokerPotChips.Add(p);
                        p.FreezePosition = false;
                        p.Heading = _8PlayerPokerGameTable3.Heading;
                        continue;
                    }

                    if (amt - 50 >= 0)
                    {
                        amt -= 50;
                        var p = World.CreateProp(RequestModel(RaiseBet(50)), ChangeableChips[StackChip], true, false);
                        SetPropCanFall(p);
                        _8PlayerGamePokerPotChips.Add(p);
                        p.FreezePosition = false;
                        p.Heading = _8PlayerPokerGameTable3.Heading;
                        continue;
                    }

                    if (amt - 10 >= 0)
                    {
                        amt -= 10;
                        var p = World.CreateProp(RequestModel(RaiseBet(10)), ChangeableChips[StackChip], true, false);
                        SetPropCanFall(p);
                        _8PlayerGamePokerPotChips.Add(p);
                        p.FreezePosition = false;
                        p.Heading = _8PlayerPokerGameTable3.Heading;
                        continue;
                    }

                    if (amt - 5 >= 0)
                    {
                        amt -= 5;
                        var p = World.CreateProp(RequestModel(RaiseBet(5)), ChangeableChips[StackChip], true, false);
                        SetPropCanFall(p);
                        _8PlayerGamePokerPotChips.Add(p);
                        p.FreezePosition = false;
                        p.Heading = _8PlayerPokerGameTable3.Heading;
                        continue;
                    }

                    if (amt - 1 >= 0)
                    {
                        amt -= 1;
                        var p = World.CreateProp(RequestModel(RaiseBet(1)), ChangeableChips[StackChip], true, false);
                        SetPropCanFall(p);
                        _8PlayerGamePokerPotChips.Add(p);
                        p.FreezePosition = false;
                        p.Heading = _8PlayerPokerGameTable3.Heading;
                        continue;
                    }

                    else if (amt <= 1)
                    {
                        // Reached only when amt is below 1, either a fractional leftover such as
                        // 0.75 or a negative starting amount. That leftover is never drawn, and a
                        // zero or negative Amount ends on the first pass after one 250 ms wait,
                        // without spawning anything.
                        break;
                    }

                }


            }
            catch
            {
                // Any exception ends the chip loop at once; only this notification is shown. The
                // chips already spawned stay on the table, and the refresh check below still runs.
                UI.Notify("Count > 0");
            }

            // The check runs only after the whole bet has been drawn. For example, with 150 chips
            // already on the table, a bet adding 10 more triggers the refresh, and the pot is
            // redrawn from scratch with fewer chips.
            if (_8PlayerGamePokerPotChips.Count > 155)
            {
                UI.Notify("Refreshing Chips!");
                foreach (Prop P in _8PlayerGamePokerPotChips)
                {
                    if (P != null)
                    {
                        P.MarkAsNoLongerNeeded();
                        // MarkAsNoLongerNeeded releases the script's hold on the prop, and Delete
                        // removes it from the world. Null entries are skipped.
                        P.Delete();

                    }
                }
                // The stack returns to its base height and its first slot, so the redrawn pot
                // starts a fresh first layer instead of continuing above the deleted chips.
                StackChipHeight = 0.6f;
                StackChip = 0;
                _8PlayerGamePokerPotChips.Clear();
                // ReRunBet draws the full pot rather than Amount. It has no refresh check of its
                // own, so the redraw cannot trigger another refresh.
                ReRunBet(_8PlayerGamePokerPot);
            }
        }

        /// <summary>
        /// Unfreezes the prop and gives it gravity, a 200-unit LOD distance and a downward push, so
        /// a chip spawned just above the table or stack drops onto it instead of hanging in the
        /// air.
        /// </summary>
        public void SetPropCanFall(Prop Chip)
        {

            Chip.HasGravity = true; Chip.FreezePosition = false; Chip.LodDistance = 200; Chip.ApplyForce(Vector3.WorldDown);

        }

        /// <summary>
        /// Same placement loop as RunBet: the same grid, the same 500-pass cap, the same 250 ms
        /// wait per chip and the same greedy denominations. The only difference is that it never
        /// refreshes the chips afterwards. RunBet calls it with the full pot after clearing the
        /// table.
        /// </summary>
        public void ReRunBet(float Amount)
        {


            // Like RunBet, it reads and advances the shared StackChip and StackChipHeight, so it
            // continues from whatever values those fields hold when it is called.
            float amt = Amount;

            try
            {

                // The 500-chip cap also limits the refresh redraw. A pot needing more than 500
                // chips is only partly rebuilt after a refresh.
                for (int i = 0; i < 500; i++)
                {

                    List<Vector3> ChangeableChips = new List<Vector3>();
                    var pos = _8PlayerPokerGameTable3.GetOffsetInWorldCoords(new Vector3(0.3f, 0.15f, StackChipHeight));
                    ChangeableChips.Add(pos);
                    var pos2 = _8PlayerPokerGameTable3.GetOffsetInWorldCoords(new Vector3(0.2f, 0.15f, StackChipHeight));
                    ChangeableChips.Add(pos2);

                    var pos3 = _8PlayerPokerGameTable3.GetOffsetInWorldCoords(new Vector3(0.1f, 0.15f, StackChipHeight));
                    ChangeableChips.Add(pos3);

                    var pos4 = _8PlayerPokerGameTable3.GetOffsetInWorldCoords(new Vector3(0f, 0.15f, StackChipHeight));
                    ChangeableChips.Add(pos4);

                    var pos5 = _8PlayerPokerGameTable3.GetOffsetInWorldCoords(new Vector3(-0.1f, 0.15f, StackChipHeight));
                    ChangeableChips.Add(pos5);
                    //Second Layer
                    var pos6 = _8PlayerPokerGameTable3.GetOffsetInWorldCoords(new Vector3(0.3f, 0.05f, StackChipHeight));
                    ChangeableChips.Add(pos6);
                    var pos7 = _8PlayerPokerGameTable3.GetOffsetInWorldCoords(new Vector3(0.2f, 0.05f, StackChipHeight));
                    ChangeableChips.Add(pos7);

                    var pos8 = _8PlayerPokerGameTable3.GetOffsetInWorldCoords(new Vector3(0.1f, 0.05f, StackChipHeight));
                    ChangeableChips.Add(pos8);

                    var pos9 = _8PlayerPokerGameTable3.GetOffsetInWorldCoords(new Vector3(0f, 0.05f, StackChipHeight));
                    ChangeableChips.Add(pos9);

                    var pos10 = _8PlayerPokerGameTable3.GetOffsetInWorldCoords(new Vector3(-0.1f, 0.05f, StackChipHeight));
                    ChangeableChips.Add(pos10);

                    //Third Layer
                    var pos11 = _8PlayerPokerGameTable3.GetOffsetInWorldCoords(new Vector3(0.3f, -0.05f, StackChipHeight));
                    ChangeableChips.Add(pos11);
                    var pos12 = _8PlayerPokerGameTable3.GetOffsetInWorldCoords(new Vector3(0.2f, -0.05f, StackChipHeight));
                    ChangeableChips.Add(pos12);

                    var pos13 = _8PlayerPokerGameTable3.GetOffsetInWorldCoords(new Vector3(0.1f, -0.05f, StackChipHeight));
                    ChangeableChips.Add(pos13);

                    var pos14 = _8PlayerPokerGameTable3.GetOffsetInWorldCoords(new Vector3(0f, -0.05f, StackChipHeight));
                    ChangeableChips.Add(pos14);

                    var pos15 = _8PlayerPokerGameTable3.GetOffsetInWorldCoords(new Vector3(-0.1f, -0.05f, StackChipHeight));
                    ChangeableChips.Add(pos15);

                    //Fourth Layer
                    var pos16 = _8PlayerPokerGameTable3.GetOffsetInWorldCoords(new Vector3(0.3f, -0.15f, StackChipHeight));
                    ChangeableChips.Add(pos16);
                    var pos17 = _8PlayerPokerGameTable3.GetOffsetInWorldCoords(new Vector3(0.2f, -0.15f, StackChipHeight));
                    ChangeableChips.Add(pos17);

                    var pos18 = _8PlayerPokerGameTable3.GetOffsetInWorldCoords(new Vector3(0.1f, -0.15f, StackChipHeight));
                    ChangeableChips.Add(pos18);

                    var pos19 = _8PlayerPokerGameTable3.GetOffsetInWorldCoords(new Vector3(0f, -0.15f, StackChipHeight));
                    ChangeableChips.Add(pos19);

                    var pos20 = _8PlayerPokerGameTable3.GetOffsetInWorldCoords(new Vector3(-0.1f, -0.15f, StackChipHeight));
                    ChangeableChips.Add(pos20);

                    StackChip++;

                    if (StackChip >= 19)
                    {
                        StackChipHeight += 0.005f;
                        ChangeableChips[StackChip] = new Vector3(ChangeableChips[StackChip].X, ChangeableChips[StackChip].Y, ChangeableChips[StackChip].Z + StackChipHeight);
                        StackChip = 0;
                    }
                    // Same 250 ms pacing as RunBet. A pot of 16,560 redrawn here takes six passes,
                    // about 1.5 seconds, during which the script is blocked.
                    Wait(250);

                    if (_8PlayerGamePokerPotChips.Count > 0)
                    {

                        foreach (Prop p in _8PlayerGamePokerPotChips)
                        {
                            if (p != null)
                            {
                                if (LastChip != null)
                                {
                                    LastChip.SetNoCollision(p, true);
                                    LastChip.SetNoCollision(Deck, true);
                                }

                                p.SetNoCollision(Deck, true);
                                Deck.SetNoCollision(p, true);

                            }

                        }
                    }
                    if (amt - 10000 >= 0)
                    {
                        amt -= 10000;
                        var p = World.CreateProp(RequestModel(RaiseBet(10000)), ChangeableChips[StackChip], true, false);
                        SetPropCanFall(p);
                        _8PlayerGamePokerPotChips.Add(p);
                        p.FreezePosition = false;
                        p.Heading = _8PlayerPokerGameTable3.Heading;
                        continue;
                    }

                    if (amt - 5000 >= 0)
                    {
                        amt -= 5000;
                        var p = World.CreateProp(RequestModel(RaiseBet(5000)), ChangeableChips[StackChip], true, false);
                        SetPropCanFall(p);
                        _8PlayerGamePokerPotChips.Add(p);
                        p.FreezePosition = false;
                        p.Heading = _8PlayerPokerGameTable3.Heading;
                        continue;
                    }

                    if (amt - 1000 >= 0)
                    {
                        amt -= 1000;
                        var p = World.CreateProp(RequestModel(RaiseBet(1000)), ChangeableChips[StackChip], true, false);
                        SetPropCanFall(p);
                        _8PlayerGamePokerPotChips.Add(p);
                        p.FreezePosition = false;
                        p.Heading = _8PlayerPokerGameTable3.Heading;
                        continue;
                    }

                    if (amt - 500 >= 0)
                    {
                        amt -= 500;
                        var p = World.CreateProp(RequestModel(RaiseBet(500)), ChangeableChips[StackChip], true, false);
                        SetPropCanFall(p);
                        _8PlayerGamePokerPotChips.Add(p);
                        p.FreezePosition = false;
                        p.Heading = _8PlayerPokerGameTable3.Heading;
                        continue;
                    }

                    if (amt - 100 >= 0)
                    {
                        amt -= 100;
                        var p = World.CreateProp(RequestModel(RaiseBet(100)), ChangeableChips[StackChip], true, false);
                        SetPropCanFall(p);
                        _8PlayerGamePokerPotChips.Add(p);
                        p.FreezePosition = false;
                        p.Heading = _8PlayerPokerGameTable3.Heading;
                        continue;
                    }

                    if (amt - 50 >= 0)
                    {
                        amt -= 50;
                        var p = World.CreateProp(RequestModel(RaiseBet(50)), ChangeableChips[StackChip], true, false);
                        SetPropCanFall(p);
                        _8PlayerGamePokerPotChips.Add(p);
                        p.FreezePosition = false;
                        p.Heading = _8PlayerPokerGameTable3.Heading;
                        continue;
                    }

                    if (amt - 10 >= 0)
                    {
                        amt -= 10;
                        var p = World.CreateProp(RequestModel(RaiseBet(10)), ChangeableChips[StackChip], true, false);
                        SetPropCanFall(p);
                        _8PlayerGamePokerPotChips.Add(p);
                        p.FreezePosition = false;
                        p.Heading = _8PlayerPokerGameTable3.Heading;
                        continue;
                    }

                    if (amt - 5 >= 0)
                    {
                        amt -= 5;
                        var p = World.CreateProp(RequestModel(RaiseBet(5)), ChangeableChips[StackChip], true, false);
                        SetPropCanFall(p);
                        _8PlayerGamePokerPotChips.Add(p);
                        p.FreezePosition = false;
                        p.Heading = _8PlayerPokerGameTable3.Heading;
                        continue;
                    }

                    if (amt - 1 >= 0)
                    {
                        amt -= 1;
                        var p = World.CreateProp(RequestModel(RaiseBet(1)), ChangeableChips[StackChip], true, false);
                        SetPropCanFall(p);
                        _8PlayerGamePokerPotChips.Add(p);
                        p.FreezePosition = false;
                        p.Heading = _8PlayerPokerGameTable3.Heading;
                        continue;
                    }

                    else if (amt <= 1)
                    {
                        break;
                    }

                }


            }
            catch
            {
                // On an exception, the chips spawned so far stay on the table and stay in
                // _8PlayerGamePokerPotChips.
                UI.Notify("Count > 0");
            }



        }


        /// <summary>
        /// Draws the eight seat totals as a centered column of Pricedown text, followed by a 2D
        /// render of the instructional_buttons scaleform. Native text and scaleform drawing lasts a
        /// single frame, so the caller has to invoke this on every tick for the overlay to stay
        /// visible.
        /// </summary>
        public void ShowPlayerTotals()
        {

            // NativeUI scales the resolution to a fixed height of 1080 while keeping the aspect
            // ratio. On a 16:9 screen this gives a width of 1920, so screenw is 960 and the column
            // is centered at X 1560.
            SizeF res = UIMenu.GetScreenResolutionMantainRatio();
            int screenw = Convert.ToInt32(res.Width / 2);
            // Rows start at Y 280 and step 30 down to 490 for AI7. The player comes first and AI1
            // to AI7 follow in order. "~g~" turns the number green and leaves the label white.
            var t = new UIResText("Player Total ~g~" + PlayerTotal.ToString(), new System.Drawing.Point(screenw + 600, 280), 0.65f, System.Drawing.Color.White, GTA.Font.Pricedown, UIResText.Alignment.Centered);
            t.Draw();
            var t2 = new UIResText("AI1 Total ~g~" + AI1Total.ToString(), new System.Drawing.Point(screenw + 600, 310), 0.65f, System.Drawing.Color.White, GTA.Font.Pricedown, UIResText.Alignment.Centered);
            t2.Draw();
            var t3 = new UIResText("AI2 Total ~g~" + AI2Total.ToString(), new System.Drawing.Point(screenw + 600, 340), 0.65f, System.Drawing.Color.White, GTA.Font.Pricedown, UIResText.Alignment.Centered);
            t3.Draw();
            var t4 = new UIResText("AI3 Total ~g~" + AI3Total.ToString(), new System.Drawing.Point(screenw + 600, 370), 0.65f, System.Drawing.Color.White, GTA.Font.Pricedown, UIResText.Alignment.Centered);
            t4.Draw();
            var t5 = new UIResText("AI4 Total ~g~" + AI4Total.ToString(), new System.Drawing.Point(screenw + 600, 400), 0.65f, System.Drawing.Color.White, GTA.Font.Pricedown, UIResText.Alignment.Centered);
            t5.Draw();
            var t6 = new UIResText("AI5 Total ~g~" + AI5Total.ToString(), new System.Drawing.Point(screenw + 600, 430), 0.65f, System.Drawing.Color.White, GTA.Font.Pricedown, UIResText.Alignment.Centered);
            t6.Draw();
            var t7 = new UIResText("AI6 Total ~g~" + AI6Total.ToString(), new System.Drawing.Point(screenw + 600, 460), 0.65f, System.Drawing.Color.White, GTA.Font.Pricedown, UIResText.Alignment.Centered);
            t7.Draw();
            var t8 = new UIResText("AI7 Total ~g~" + AI7Total.ToString(), new System.Drawing.Point(screenw + 600, 490), 0.65f, System.Drawing.Color.White, GTA.Font.Pricedown, UIResText.Alignment.Centered);
            t8.Draw();

            // A new Scaleform handle is created and loaded on every call, then rendered
            // immediately.
            Scaleform Instructions = new Scaleform(0);
            Instructions.Load("instructional_buttons");
            Instructions.Render2D();

        }

        /// <summary>
        /// Settles a hand. It collects the totals of seats that are neither bust nor skipping,
        /// finds the largest, pays the whole pot into the bank of the first such seat matching it,
        /// and sets the game stage to 1. It does not reset the pot or the seat totals, and it has
        /// no return value.
        /// </summary>
        public void CheckPokerWin()
        {

            // Only seats still in the hand are counted. A bust or skipping seat's total is ignored
            // even if it is higher. For example, a busted AI3 on 30 cannot beat AI5 on 21.
            List<float> UnBustedRounds = new List<float>();

            if ((AI1_Bust == false) && (AI1_SkipTurn == false))
            {
                UnBustedRounds.Add(AI1Total);

            }
            if ((AI2_Bust == false) && (AI2_SkipTurn == false))
            {
                UnBustedRounds.Add(AI2Total);

            }

            if ((AI3_Bust == false) && (AI3_SkipTurn == false))
            {
                UnBustedRounds.Add(AI3Total);

            }


            if ((AI4_Bust == false) && (AI4_SkipTurn == false))
            {
                UnBustedRounds.Add(AI4Total);

            }

            if ((AI5_Bust == false) && (AI5_SkipTurn == false))
            {
                UnBustedRounds.Add(AI5Total);

            }

            if ((AI6_Bust == false) && (AI6_SkipTurn == false))
            {
                UnBustedRounds.Add(AI6Total);

            }

            if ((AI7_Bust == false) && (AI7_SkipTurn == false))
            {
                UnBustedRounds.Add(AI7Total);

            }

            if ((Player_Bust == false) && (Player_SkipTurn == false))
            {

                UnBustedRounds.Add(PlayerTotal);
            }


            // The scan starts from 0, and >= lets equal values pass. With no seats still in, the
            // list is empty and HighestValue stays 0. Every branch below also checks bust and
            // skip, so then nobody is paid and _8PlayerGameStage is left unchanged.
            var HighestValue = 0f;
            foreach (var i in UnBustedRounds)
            {

                if (i >= HighestValue)
                {
                    HighestValue = i;


                }
            }

            // An else-chain over the seats still in: the first seat whose total equals
            // HighestValue is paid the full pot and notified, so a tie pays one seat only.
            if (HighestValue == AI1Total && AI1_Bust == false && AI1_SkipTurn == false)
            {
                // AI seats map to PlayerCards indexes 0 to 6 in order, and the player uses index
                // 7. Each winner's three hole cards are named through GetCardName. "~y~,~w~"
                // prints a yellow comma and switches back to white.
                _8PlayerGamePoker_AI1Bank += _8PlayerGamePokerPot;
                UI.Notify("AI 1, Won with : Cards, " + GetCardName(PlayerCards[0].Card1ID) + "~y~,~w~" + GetCardName(PlayerCards[0].Card2ID) + "~y~,~w~" + GetCardName(PlayerCards[0].Card3ID));
                // Stage 1 is set only inside a winning branch, so a hand where no seat qualifies
                // keeps its current stage.
                _8PlayerGameStage = 1;

            }

            else if (HighestValue == AI2Total && AI2_Bust == false && AI2_SkipTurn == false)
            {
                _8PlayerGamePoker_AI2Bank += _8PlayerGamePokerPot;
                UI.Notify("AI 2, Won with : Cards, " + GetCardName(PlayerCards[1].Card1ID) + "~y~,~w~" + GetCardName(PlayerCards[1].Card2ID) + "~y~,~w~" + GetCardName(PlayerCards[1].Card3ID));
                _8PlayerGameStage = 1;
            }

            else if (HighestValue == AI3Total && AI3_Bust == false && AI3_SkipTurn == false)
            {
                _8PlayerGamePoker_AI3Bank += _8PlayerGamePokerPot;
                UI.Notify("AI 3, Won with : Cards, " + GetCardName(PlayerCards[2].Card1ID) + "~y~,~w~" + GetCardName(PlayerCards[2].Card2ID) + "~y~,~w~" + GetCardName(PlayerCards[2].Card3ID));
                _8PlayerGameStage = 1;

            }
            else if (HighestValue == AI4Total && AI4_Bust == false && AI4_SkipTurn == false)
            {
                _8PlayerGamePoker_AI4Bank += _8PlayerGamePokerPot;
                UI.Notify("AI 4, Won with : Cards, " + GetCardName(PlayerCards[3].Card1ID) + "~y~,~w~" + GetCardName(PlayerCards[3].Card2ID) + "~y~,~w~" + GetCardName(PlayerCards[3].Card3ID));
                _8PlayerGameStage = 1;
            }
            else if (HighestValue == AI5Total && AI5_Bust == false && AI5_SkipTurn == false)
            {
                _8PlayerGamePoker_AI5Bank += _8PlayerGamePokerPot;
                UI.Notify("AI 5, Won with : Cards, " + GetCardName(PlayerCards[4].Card1ID) + "~y~,~w~" + GetCardName(PlayerCards[4].Card2ID) + "~y~,~w~" + GetCardName(PlayerCards[4].Card3ID));
                _8PlayerGameStage = 1;

            }

            else if (HighestValue == AI6Total && AI6_Bust == false && AI6_SkipTurn == false)
            {
                _8PlayerGamePoker_AI6Bank += _8PlayerGamePokerPot;
                UI.Notify("AI 6, Won with : Cards, " + GetCardName(PlayerCards[5].Card1ID) + "~y~,~w~" + GetCardName(PlayerCards[5].Card2ID) + "~y~,~w~" + GetCardName(PlayerCards[5].Card3ID));
                _8PlayerGameStage = 1;

            }

            else if (HighestValue == AI7Total && AI7_Bust == false && AI7_SkipTurn == false)
            {
                _8PlayerGamePoker_AI7Bank += _8PlayerGamePokerPot;
                UI.Notify("AI 7, Won with : Cards, " + GetCardName(PlayerCards[6].Card1ID) + "~y~,~w~" + GetCardName(PlayerCards[6].Card2ID) + "~y~,~w~" + GetCardName(PlayerCards[6].Card3ID));
                _8PlayerGameStage = 1;
            }

            else if (HighestValue == PlayerTotal && Player_Bust == false && Player_SkipTurn == false)
            {
                _8PlayerGamePoker_PlayerBank += _8PlayerGamePokerPot;
                UI.Notify("Player, Won with : Cards, " + GetCardName(PlayerCards[7].Card1ID) + "~y~,~w~" + GetCardName(PlayerCards[7].Card2ID) + "~y~,~w~" + GetCardName(PlayerCards[7].Card3ID));
                _8PlayerGameStage = 1;

            }

            // This notice follows every call, whether or not a winner was found. Unlike the hole
            // cards, the three community card IDs are appended as they are, without GetCardName.
            UI.Notify("Commuity Cards Were, " + CommunityCard1ID + "~y~,~w~" + CommunityCard2ID + "~y~,~w~" + CommunityCard3ID);
        }

    }


}
