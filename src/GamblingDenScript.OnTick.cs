/*
 * Runs the gambling dens once per game tick. It moves the player between each den's entrance and
 * interior, spawns the tables, slot machines and the eight-seat poker table the first time any den
 * is entered, and then drives each game as a small state machine kept in fields of the class. The
 * Playing_* flags say which game owns the keys, and phase fields such as Placebet, Drawcards,
 * SpinnedReels, RouletteBetsPlaced and _8PlayerGameStage say where a round stands. DealPlayerCard
 * and DealDealerCard fill numbered card slots through the Playercards and DealerCards counters.
 * The Delete* helpers remove the props a round leaves behind, and many of the props made here are
 * also kept in Props.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using GTA;
using GTA.Math;
using GTA.Native;
using NativeUI;

namespace IllligalGamblingDens
{
    public partial class GamblingDenScript : Script
    {
        /// <summary>
        /// The per-frame loop: the way in and out of each den, the furnishing on the first entry,
        /// and every game at its station. Each prompt and hint bar lasts one frame, so it is drawn
        /// again on every tick.
        /// </summary>
        private void OnTick(object sender, EventArgs e)
        {
            // The character is read afresh on each tick, so every distance check below uses its
            // current position.
            Ped player = Game.Player.Character;

            // Each entrance carries its own IsInterior flag, which says whether the player went in
            // through it, and that flag picks the enter prompt or the leave prompt for this
            // entrance; null slots in DenEnterances are skipped.
            foreach (Enterace en in DenEnterances)
            {
                if (en != null)
                {
                    if (en.IsInterior == false)
                    {
                        // The enter prompt appears only within 2 units of the outside door, and
                        // the help text has to be drawn again each frame to stay visible.
                        if (player.Position.DistanceTo(en.EntrancePosition) < 2f)
                        {
                            DisplayHelpTextThisFrameNoSound("Press E to enter the Gambling Den");
                            // IsControlJustPressed reports a press only on the frame it starts, so
                            // holding E does not enter on one tick and leave again on the ticks
                            // that follow.
                            if (Game.IsControlJustPressed(2, Control.Context))
                            {
                                // ExitPosition is both where the player lands inside and the spot
                                // the leave check measures from, so the player arrives already
                                // within the 2-unit leave radius and sees the leave prompt on the
                                // next tick.
                                player.Position = en.ExitPosition;
                                en.IsInterior = true;
                                // The stations are spawned on the first entry only, so a second
                                // entry finds the den as it was left.
                                if (Firsttime == false)
                                {
                                    // Firsttime is one flag for the whole script, not one per
                                    // entrance, so the stations are laid out around whichever
                                    // entrance's ExitPosition is used first, and entering a
                                    // different den later spawns nothing there.
                                    Firsttime = true;
                                    // Every station sits at a fixed world-axis offset from this
                                    // anchor and is not turned by any heading: for an anchor at
                                    // (100, 200, 30) the blackjack table lands at (104, 200, 30)
                                    // and the roulette tables at x 96 with y 200, 204 and 208.
                                    Vector3 X = en.ExitPosition;
                                    // Each position list has a matching rotation list filled in
                                    // the same order, and the spawn loops read both at the same
                                    // index i, so the two have to be appended together.
                                    BlackJackTables.Add(X + new Vector3(4f, 0f, 0f));
                                    BlackJackRot.Add(90f);
                                    PokerTables.Add(X + new Vector3(4f, 4f, 0f));
                                    PokerTablesRot.Add(90f);
                                    RouletteTables.Add(X + new Vector3(-4f, 0f, 0f));
                                    RouletteTables.Add(X + new Vector3(-4f, 4f, 0f));
                                    RouletteTables.Add(X + new Vector3(-4f, 8f, 0f));
                                    // One 270-degree heading for each of the three roulette
                                    // positions just added, which keeps RouletteTablesRot as long
                                    // as RouletteTables.
                                    for (int i = 0; i < 3; i++)
                                    {
                                        RouletteTablesRot.Add(270f);
                                    }
                                    // One cabinet per model name in CasinoSlotsNames, in a row 6
                                    // units behind the anchor and 3 units apart, starting at x
                                    // -10.5: index 0 sits at -10.5, index 3 at -1.5 and index 7 at
                                    // 10.5.
                                    for (int i = 0; i < CasinoSlotsNames.Count; i++)
                                    {
                                        SlotMachines.Add(X + new Vector3(-10.5f + 3f * i, -6f, 0f));
                                        SlotMachinesRot.Add(0f);
                                    }
                                    // The join spot for the eight-seat game lies 2 units short of
                                    // that table, which is spawned at offset (0, 10, 0) at the end
                                    // of this block.
                                    _8PlayerGameStartMarker = X + new Vector3(0f, 8f, 0f);

                                    // Tables is filled in the same order as BlackJackTables, so
                                    // the CurrentTable index chosen by distance to a position also
                                    // picks the matching table prop when cards are dealt.
                                    for (int i = 0; i < BlackJackTables.Count; i++)
                                    {
                                        // The heading is passed in the rotation and then set again
                                        // through Heading; FreezePosition keeps the table from
                                        // moving when the player bumps into it.
                                        Prop table = World.CreateProp(RequestModel("vw_prop_casino_blckjack_01"), BlackJackTables[i], new Vector3(0f, 0f, BlackJackRot[i]), false, false);
                                        table.Heading = BlackJackRot[i];
                                        table.FreezePosition = true;
                                        Tables.Add(table);
                                    }
                                    // Tables2 matches PokerTables index for index, and the poker
                                    // deals read Tables2[CurrentTable].
                                    for (int i = 0; i < PokerTables.Count; i++)
                                    {
                                        Prop table = World.CreateProp(RequestModel("vw_prop_casino_3cardpoker_01"), PokerTables[i], new Vector3(0f, 0f, PokerTablesRot[i]), false, false);
                                        table.Heading = PokerTablesRot[i];
                                        table.FreezePosition = true;
                                        Tables2.Add(table);
                                    }
                                    // Roulette tables go into Props and, by index, into
                                    // RouletteTableA, B and C; the roulette join code maps indexes
                                    // 0 to 2 back to these three fields.
                                    for (int i = 0; i < RouletteTables.Count; i++)
                                    {
                                        Prop table = World.CreateProp(RequestModel("vw_prop_casino_roulette_01"), RouletteTables[i], new Vector3(0f, 0f, RouletteTablesRot[i]), false, false);
                                        table.Heading = RouletteTablesRot[i];
                                        table.FreezePosition = true;
                                        Props.Add(table);
                                        if (i == 0)
                                        {
                                            RouletteTableA = table;
                                        }
                                        if (i == 1)
                                        {
                                            RouletteTableB = table;
                                        }
                                        if (i == 2)
                                        {
                                            RouletteTableC = table;
                                        }
                                    }
                                    // Each cabinet gets a SlotsClass that pairs its prop with its
                                    // model name; the join loop finds cabinets through SlotLocH,
                                    // and the name is later passed to the reel model, the stop
                                    // lookups and CalcualteSlotWin.
                                    for (int i = 0; i < SlotMachines.Count; i++)
                                    {
                                        Prop slot = World.CreateProp(RequestModel(CasinoSlotsNames[i]), SlotMachines[i], new Vector3(0f, 0f, SlotMachinesRot[i]), false, false);
                                        slot.Heading = SlotMachinesRot[i];
                                        slot.FreezePosition = true;
                                        SlotMachineProps.Add(slot);
                                        Props.Add(slot);
                                        SlotsClass S = new SlotsClass();
                                        S.SlotProp = slot;
                                        S.SlotName = CasinoSlotsNames[i];
                                        SlotLocH.Add(S);
                                    }
                                    // The eight-seat table goes into no list. Its being non-null
                                    // is what lets the join prompt show, so that game opens only
                                    // after the den has been furnished.
                                    _8PlayerPokerGameTable3 = World.CreateProp(RequestModel("vw_prop_casino_3cardpoker_01"), X + new Vector3(0f, 10f, 0f), new Vector3(0f, 0f, 0f), false, false);
                                    _8PlayerPokerGameTable3.Heading = 0f;
                                    _8PlayerPokerGameTable3.FreezePosition = true;
                                }
                            }
                        }
                    }
                    else
                    {
                        // Inside, only the spot at ExitPosition offers the way out through this
                        // entrance.
                        if (player.Position.DistanceTo(en.ExitPosition) < 2f)
                        {
                            DisplayHelpTextThisFrameNoSound("Press E to leave the Gambling Den");
                            if (Game.IsControlJustPressed(2, Control.Context))
                            {
                                // The player goes back to the outside door and the flag clears, so
                                // the next tick shows the enter prompt for this entrance again.
                                player.Position = en.EntrancePosition;
                                en.IsInterior = false;
                            }
                        }
                    }
                }
            }

            // BlackJack and 3 Card Poker: sit, bet and deal. At blackjack the player hits or stands
            // and CalculateBlackJack settles the hand; at poker the dealer shows three cards and
            // CalculatePoker settles it. Both settle in cash.
            if (Playing_BlackJack == false && Playing_Poker == false)
            {
                // While neither card game runs, every blackjack table within 1.5 units offers a
                // seat; E records the table index and opens the betting phase with no cards drawn
                // yet.
                for (int i = 0; i < BlackJackTables.Count; i++)
                {
                    if (player.Position.DistanceTo(BlackJackTables[i]) < 1.5f)
                    {
                        DisplayHelpTextThisFrameNoSound("Press E to play BlackJack");
                        if (Game.IsControlJustPressed(2, Control.Context))
                        {
                            // With Playing_BlackJack set, CurrentTable is read as an index into
                            // Tables whenever cards are dealt.
                            Playing_BlackJack = true;
                            CurrentTable = i;
                            Placebet = true;
                            Drawcards = false;
                        }
                    }
                }
                // The same offer for three card poker, whose CurrentTable indexes Tables2 instead.
                for (int i = 0; i < PokerTables.Count; i++)
                {
                    if (player.Position.DistanceTo(PokerTables[i]) < 1.5f)
                    {
                        DisplayHelpTextThisFrameNoSound("Press E to play 3 Card Poker");
                        if (Game.IsControlJustPressed(2, Control.Context))
                        {
                            Playing_Poker = true;
                            CurrentTable = i;
                            Placebet = true;
                            Drawcards = false;
                        }
                    }
                }
            }
            else
            {
                // A seated hand runs through three phases: Placebet (raise, deal or quit), then,
                // with Drawcards set, either the poker reveal or the blackjack hit-or-stand, then
                // back to Placebet once the hand is settled. Because the phase checks form an
                // if-else chain, Placebet wins whenever it is set, even though Drawcards is left
                // true after settling.
                if (Placebet == true)
                {
                    // The middle label shows the stake currently held in bet.
                    Show_EGQ("Deal", "Raise Bet $" + bet.ToString(), "Quit");
                    if (Game.IsControlJustPressed(2, Control.ThrowGrenade))
                    {
                        // A raise of 100 goes through only if the new stake is still covered by
                        // the player's money: with 250 in hand and a bet of 200, raising to 300 is
                        // refused.
                        if (bet + 100 <= Game.Player.Money)
                        {
                            bet += 100;
                        }
                    }
                    // Cover quits either card game from the betting phase and removes any card
                    // props still on the table.
                    if (Game.IsControlJustPressed(2, Control.Cover))
                    {
                        Playing_BlackJack = false;
                        Playing_Poker = false;
                        Placebet = false;
                        DeleteTableCards();
                    }
                    // E deals: two cards each to the player and the dealer for blackjack, three to
                    // the player for poker, whose dealer cards wait for the reveal. The Poker
                    // argument tells the deal helpers which value rules to use.
                    if (Game.IsControlJustPressed(2, Control.Context))
                    {
                        Placebet = false;
                        if (Playing_BlackJack == true)
                        {
                            DealPlayerCard(Tables[CurrentTable], false);
                            DealPlayerCard(Tables[CurrentTable], false);
                            DealDealerCard(Tables[CurrentTable], false);
                            DealDealerCard(Tables[CurrentTable], false);
                        }
                        if (Playing_Poker == true)
                        {
                            DealPlayerCard(Tables2[CurrentTable], true);
                            DealPlayerCard(Tables2[CurrentTable], true);
                            DealPlayerCard(Tables2[CurrentTable], true);
                        }
                        // Drawcards opens the playing phase on the next tick.
                        Drawcards = true;
                    }
                }
                else if (Drawcards == true && Playing_Poker == true)
                {
                    // Poker reveal: Cover deals the dealer's three cards, CalculatePoker settles
                    // while all six values are still in their slots, and only then are the props
                    // removed and betting opened again.
                    Show_Q("Show Dealer Cards");
                    if (Game.IsControlJustPressed(2, Control.Cover))
                    {
                        DealDealerCard(Tables2[CurrentTable], true);
                        DealDealerCard(Tables2[CurrentTable], true);
                        DealDealerCard(Tables2[CurrentTable], true);
                        CalculatePoker();
                        DeleteTableCards();
                        Placebet = true;
                    }
                }
                else if (Drawcards == true)
                {
                    // Blackjack play: E hits and ThrowGrenade stands.
                    Show_EG("Hit", "Stand");
                    // Hits stop at six cards because DealPlayerCard has six value slots; a press
                    // of E with six cards dealt does nothing.
                    if (Game.IsControlJustPressed(2, Control.Context) && Playercards < 6)
                    {
                        DealPlayerCard(Tables[CurrentTable], false);
                        // Past 21 the hand is lost at once; the dealer draws nothing more.
                        if (PlayerCard12 + PlayerCard22 + PlayerCard32 + PlayerCard4 + PlayerCard5 + PlayerCard6 > 21)
                        {
                            // The bust test sums all six slots, so slots not yet dealt this hand
                            // have to hold zero for it to be right; for example 10 + 6 + 9 = 25
                            // goes straight to settlement without the dealer drawing.
                            CalculateBlackJack();
                            DeleteTableCards();
                            Placebet = true;
                        }
                    }
                    else if (Game.IsControlJustPressed(2, Control.ThrowGrenade))
                    {
                        // The dealer draws to 17, with six cards at most.
                        List<Prop> DealerExtraCards = new List<Prop>();
                        // Example: a dealer on 10 + 5 = 15 draws, a 4 makes 19 and the loop stops.
                        // The DealerCards < 6 cap keeps the draws within the six value slots of
                        // DealDealerCard, so the loop ends even if low cards keep the total under
                        // 17.
                        while (DealerCard1 + DealerCard2 + DealerCard3 + DealerCard4 + DealerCard5 + DealerCard6 < 17 && DealerCards < 6)
                        {
                            Prop card = DealDealerCard(Tables[CurrentTable], false);
                            // DealDealerCard counts the card before returning, so DealerCards is
                            // above 3 only from the fourth card on; those props have no CardA..C
                            // field for DeleteTableCards to reach, so they are collected here.
                            if (DealerCards > 3)
                            {
                                DealerExtraCards.Add(card);
                            }
                        }
                        // The hand is settled while the values still sit in their slots, and only
                        // then are the card props cleared.
                        CalculateBlackJack();
                        DeleteTableCards();
                        // The extra dealer cards are deleted and taken out of Props, so Props does
                        // not keep props that no longer exist.
                        foreach (Prop card in DealerExtraCards)
                        {
                            card.Delete();
                            Props.Remove(card);
                        }
                        Placebet = true;
                    }
                }
            }

            // Slot machines: sit at a cabinet, bet one to five MinStartBet, spin three reels; the
            // prize from the machine's table is paid in chips.
            if (Playing_SlotMachine == false)
            {
                // While no machine is in use, each cabinet within 1.5 units offers a seat, named
                // through ConvertSlotHashNametoActualName from its model name.
                foreach (SlotsClass S in SlotLocH)
                {
                    if (player.Position.DistanceTo(S.SlotProp.Position) < 1.5f)
                    {
                        DisplayHelpTextThisFrameNoSound("Press E to play " + ConvertSlotHashNametoActualName(S.SlotName));
                        if (Game.IsControlJustPressed(2, Control.Context))
                        {
                            // Sitting down sets the unit stake to 100, starts the bet at one unit
                            // and marks the reels as at rest, so each visit begins at the minimum
                            // bet.
                            Playing_SlotMachine = true;
                            CurrentSlotClass = S;
                            CurrentSlotMachine = S.SlotProp;
                            MinStartBet = 100f;
                            BetSlot = MinStartBet;
                            SpinnedReels = false;
                            // Three reel props are spawned over the cabinet at local x -0.125, 0
                            // and 0.125, 0.1 toward its front and 1.1 up, from the machine's model
                            // name with "_reels" added and turned to the cabinet's heading; they
                            // are not in Props, and leaving with E deletes them.
                            ReelABase = World.CreateProp(RequestModel(S.SlotName + "_reels"), CurrentSlotMachine.GetOffsetInWorldCoords(new Vector3(-0.125f, -0.1f, 1.1f)), new Vector3(0f, 0f, CurrentSlotMachine.Heading), false, false);
                            ReelBBase = World.CreateProp(RequestModel(S.SlotName + "_reels"), CurrentSlotMachine.GetOffsetInWorldCoords(new Vector3(0f, -0.1f, 1.1f)), new Vector3(0f, 0f, CurrentSlotMachine.Heading), false, false);
                            ReelCBase = World.CreateProp(RequestModel(S.SlotName + "_reels"), CurrentSlotMachine.GetOffsetInWorldCoords(new Vector3(0.125f, -0.1f, 1.1f)), new Vector3(0f, 0f, CurrentSlotMachine.Heading), false, false);
                        }
                    }
                }
            }
            else
            {
                // Runs on every tick while the player is seated, ahead of the stake keys.
                SetBet_SlotMachine();
                // The screen size at the kept aspect ratio gives the centre x for the bet and chip
                // line, drawn 60 pixels from the top on each frame.
                SizeF res = UIMenu.GetScreenResolutionMantainRatio();
                new UIResText("Bet ~g~" + BetSlot.ToString() + "~w~  Chips ~g~" + Chips_Amount.ToString(), new Point(Convert.ToInt32(res.Width / 2), 60), 0.65f, Color.White, GTA.Font.Pricedown, UIResText.Alignment.Centered).Draw();
                if (SpinnedReels == false)
                {
                    // VehicleHandbrake adds one unit up to five, 100, 200, 300, 400, 500, after
                    // which the test fails; the stake keys work only while the reels are at rest.
                    if (Game.IsControlJustPressed(2, Control.VehicleHandbrake) && BetSlot < MinStartBet * 5)
                    {
                        BetSlot += MinStartBet;
                    }
                    if (Game.IsControlJustPressed(2, Control.Sprint))
                    {
                        // Sprint jumps straight to the five-unit maximum.
                        BetSlot = MinStartBet * 5;
                    }
                    // PhoneSelect spins: the stake leaves the chips at once, and SlotMultiplier
                    // records the stake in units, e.g. 300 / 100 gives 3.
                    if (Game.IsControlJustPressed(2, Control.PhoneSelect))
                    {
                        Chips_Amount -= BetSlot;
                        SlotMultiplier = BetSlot / MinStartBet;
                        // Each reel rests on the stop nearest a random angle.
                        Random r = new Random();
                        // The upper bound of Next is exclusive, so each reel gets its own angle
                        // from -180 to 180 inclusive, which GetClosest turns into an angle for
                        // this machine's reels.
                        ReelA_SpinAmt = GetClosest(r.Next(-180, 181), CurrentSlotClass.SlotName);
                        ReelB_SpinAmt = GetClosest(r.Next(-180, 181), CurrentSlotClass.SlotName);
                        ReelC_SpinAmt = GetClosest(r.Next(-180, 181), CurrentSlotClass.SlotName);
                        // Setting SpinnedReels with all three finished flags cleared and the frame
                        // counter at 0 starts the reel animation on the next tick.
                        SpinnedReels = true;
                        FinishedReelA = false;
                        FinishedReelB = false;
                        FinishedReelC = false;
                        SlotMachineStage = 0;
                    }
                }
                else
                {
                    // The reels turn together; A stops first, then B, then C.
                    SlotMachineStage++;
                    // Until its stop frame each reel is turned by SetStage on every tick, so all
                    // three spin together from the first frame.
                    if (FinishedReelA == false)
                    {
                        SetStage(ReelABase, 1);
                        // Stop frames count ticks, not seconds: reel A stops at 60, B at 90 and C
                        // at 120, which at 60 frames per second is one, one and a half and two
                        // seconds. On its stop frame a reel is set to its chosen angle about its
                        // own axis with the cabinet's heading kept, and its flag keeps SetStage
                        // from moving it again.
                        if (SlotMachineStage >= 60)
                        {
                            ReelABase.Rotation = new Vector3(ReelA_SpinAmt, 0f, CurrentSlotMachine.Heading);
                            FinishedReelA = true;
                        }
                    }
                    if (FinishedReelB == false)
                    {
                        SetStage(ReelBBase, 1);
                        // Reel B stops thirty ticks after reel A.
                        if (SlotMachineStage >= 90)
                        {
                            ReelBBase.Rotation = new Vector3(ReelB_SpinAmt, 0f, CurrentSlotMachine.Heading);
                            FinishedReelB = true;
                        }
                    }
                    if (FinishedReelC == false)
                    {
                        SetStage(ReelCBase, 1);
                        // Reel C stops thirty ticks after reel B, ending the spin.
                        if (SlotMachineStage >= 120)
                        {
                            ReelCBase.Rotation = new Vector3(ReelC_SpinAmt, 0f, CurrentSlotMachine.Heading);
                            FinishedReelC = true;
                        }
                    }
                    // Once all three have stopped, each angle is mapped back to a symbol name,
                    // CalcualteSlotWin gives the win for this machine, which is added to the chips
                    // and shown; clearing SpinnedReels returns to betting with the stake kept.
                    if (FinishedReelA == true && FinishedReelB == true && FinishedReelC == true)
                    {
                        ALandedOn = GetLandedOn(ReelA_SpinAmt, CurrentSlotClass.SlotName);
                        BLandedOn = GetLandedOn(ReelB_SpinAmt, CurrentSlotClass.SlotName);
                        CLandedOn = GetLandedOn(ReelC_SpinAmt, CurrentSlotClass.SlotName);
                        float win = CalcualteSlotWin(CurrentSlotClass.SlotName);
                        Chips_Amount += win;
                        UI.Notify("~y~" + ALandedOn + " ~w~| ~y~" + BLandedOn + " ~w~| ~y~" + CLandedOn + "~w~ : won " + win.ToString() + " chips");
                        SpinnedReels = false;
                    }
                }
                // E leaves at any time, even mid-spin: the reels are deleted, and the stake
                // already taken out of the chips is not returned.
                if (Game.IsControlJustPressed(2, Control.Context))
                {
                    ReelABase.Delete();
                    ReelBBase.Delete();
                    ReelCBase.Delete();
                    Playing_SlotMachine = false;
                    SpinnedReels = false;
                }
            }

            // Roulette: three markers on the labels Roulette_Choose_Num knows, a stake on each,
            // then the spin, settled in chips.
            if (Playing_Roulette == false)
            {
                // While no roulette session runs, each table within 1.5 units offers a seat.
                for (int i = 0; i < RouletteTables.Count; i++)
                {
                    if (player.Position.DistanceTo(RouletteTables[i]) < 1.5f)
                    {
                        DisplayHelpTextThisFrameNoSound("Press E to play Roulette");
                        if (Game.IsControlJustPressed(2, Control.Context))
                        {
                            Playing_Roulette = true;
                            CurrentTable = i;
                            // The index picks the table prop to play on and the letter held in
                            // RoulleteTable.
                            if (i == 0)
                            {
                                TableT = RouletteTableA;
                                RoulleteTable = "A";
                            }
                            if (i == 1)
                            {
                                TableT = RouletteTableB;
                                RoulleteTable = "B";
                            }
                            if (i == 2)
                            {
                                TableT = RouletteTableC;
                                RoulleteTable = "C";
                            }
                            // Joining clears the three stakes, the three chosen labels, the
                            // selection and the phase flags, so a new session does not see the
                            // last one's bets.
                            RouletteBetsPlaced = 0;
                            RouletteBet1 = 0;
                            RouletteBet2 = 0;
                            RouletteBet3 = 0;
                            RouletteP1 = "";
                            RouletteP2 = "";
                            RouletteP3 = "";
                            BetPosNum = 0;
                            CreatedMarker = false;
                            PlaceBet_R = false;
                            MarkerNum = 0;
                        }
                    }
                }
            }
            else
            {
                // The bet positions, each with a spot of its own on the table.
                List<string> BetPositions = new List<string> { "0", "00", "Red", "Black", "Odd", "Even", "1st Column", "2nd Column", "3rd Column", "1st 12", "2nd 12", "3rd 12", "1 to 18", "19 to 36" };
                // BetSpots matches BetPositions index for index, fourteen entries each; every spot
                // is an offset in the table's own frame 0.95 up, so the markers follow the table's
                // heading.
                List<Vector3> BetSpots = new List<Vector3>
                {
                    new Vector3(0f, 0.55f, 0.95f),
                    new Vector3(0f, 0.45f, 0.95f),
                    new Vector3(-0.2f, 0.1f, 0.95f),
                    new Vector3(-0.2f, -0.1f, 0.95f),
                    new Vector3(-0.2f, 0.3f, 0.95f),
                    new Vector3(-0.2f, -0.3f, 0.95f),
                    new Vector3(0.3f, -0.6f, 0.95f),
                    new Vector3(0.2f, -0.6f, 0.95f),
                    new Vector3(0.1f, -0.6f, 0.95f),
                    new Vector3(-0.1f, 0.3f, 0.95f),
                    new Vector3(-0.1f, 0f, 0.95f),
                    new Vector3(-0.1f, -0.3f, 0.95f),
                    new Vector3(-0.2f, 0.5f, 0.95f),
                    new Vector3(-0.2f, -0.5f, 0.95f)
                };
                // BetPos tracks the selected label in every phase, including those where the
                // selection keys are not read.
                BetPos = BetPositions[BetPosNum];
                // Marker phase: up to three bets are placed one after another, and
                // RouletteBetsPlaced counts them and picks the field each marker and label go
                // into.
                if (RouletteBetsPlaced < 3)
                {
                    ShowRouletteOptions(TableT);
                    if (CreatedMarker == false)
                    {
                        // A new marker chip is spawned once per bet at the currently selected
                        // spot; its model name comes from RaiseBet(100).
                        MarkerTomove = World.CreateProp(RequestModel(RaiseBet(100)), TableT.GetOffsetInWorldCoords(BetSpots[BetPosNum]), new Vector3(0f, 0f, TableT.Heading), false, false);
                        MarkerTomove.FreezePosition = true;
                        if (RouletteBetsPlaced == 0)
                        {
                            RouletteMarker = MarkerTomove;
                        }
                        if (RouletteBetsPlaced == 1)
                        {
                            RouletteMarker1 = MarkerTomove;
                        }
                        if (RouletteBetsPlaced == 2)
                        {
                            RouletteMarker2 = MarkerTomove;
                        }
                        // CreatedMarker keeps a marker from spawning every frame; confirming a bet
                        // clears it, so the next bet gets a marker of its own.
                        CreatedMarker = true;
                    }
                    if (Game.IsControlJustPressed(2, Control.PhoneRight))
                    {
                        // The selection wraps both ways: right from "19 to 36" (13) goes to "0"
                        // (0), and left from 0 gives (0 + 14 - 1) % 14 = 13; adding Count before
                        // subtracting keeps the value non-negative for %.
                        BetPosNum = (BetPosNum + 1) % BetPositions.Count;
                    }
                    if (Game.IsControlJustPressed(2, Control.PhoneLeft))
                    {
                        BetPosNum = (BetPosNum + BetPositions.Count - 1) % BetPositions.Count;
                    }
                    BetPos = BetPositions[BetPosNum];
                    // The current marker follows the selection on every frame; earlier markers
                    // stay where they were confirmed.
                    MarkerTomove.Position = TableT.GetOffsetInWorldCoords(BetSpots[BetPosNum]);
                    // Cover confirms the label for the current bet and moves on to the next; after
                    // the third the marker phase ends.
                    if (Game.IsControlJustPressed(2, Control.Cover))
                    {
                        if (RouletteBetsPlaced == 0)
                        {
                            RouletteP1 = BetPos;
                        }
                        if (RouletteBetsPlaced == 1)
                        {
                            RouletteP2 = BetPos;
                        }
                        if (RouletteBetsPlaced == 2)
                        {
                            RouletteP3 = BetPos;
                        }
                        RouletteBetsPlaced++;
                        CreatedMarker = false;
                    }
                }
                else if (PlaceBet_R == false)
                {
                    // Stake phase: VehicleCinCam, ThrowGrenade and VehicleExit each add 100 to the
                    // first, second or third bet, and Cover locks the stakes in for the spin.
                    ShowRouletteOptionsMid(TableT);
                    if (Game.IsControlJustPressed(2, Control.VehicleCinCam))
                    {
                        RouletteBet1 += 100;
                    }
                    if (Game.IsControlJustPressed(2, Control.ThrowGrenade))
                    {
                        RouletteBet2 += 100;
                    }
                    if (Game.IsControlJustPressed(2, Control.VehicleExit))
                    {
                        RouletteBet3 += 100;
                    }
                    if (Game.IsControlJustPressed(2, Control.Cover))
                    {
                        PlaceBet_R = true;
                    }
                }
                else if (MarkerNum == 0)
                {
                    // Roulette_Choose_Num counts MarkerNum up once the spin is settled.
                    ShowRouletteOptionsEnd(TableT);
                    // Spin phase: Cover calls Roulette_Choose_Num on the chosen table.
                    if (Game.IsControlJustPressed(2, Control.Cover))
                    {
                        Roulette_Choose_Num(TableT);
                    }
                }
                else
                {
                    // Result phase: ThrowGrenade clears markers, stakes and labels for another
                    // round at the same table. BetPosNum is kept, so the selector starts where it
                    // was, and DeleteRouletteMarkers clears CreatedMarker, so the first new marker
                    // spawns on the next tick.
                    ShowRouletteOptionsEndGame(TableT);
                    if (Game.IsControlJustPressed(2, Control.ThrowGrenade))
                    {
                        DeleteRouletteMarkers();
                        RouletteBetsPlaced = 0;
                        RouletteBet1 = 0;
                        RouletteBet2 = 0;
                        RouletteBet3 = 0;
                        RouletteP1 = "";
                        RouletteP2 = "";
                        RouletteP3 = "";
                        PlaceBet_R = false;
                        MarkerNum = 0;
                    }
                }
                // E leaves from any phase and runs after the phase code, so that phase has already
                // acted on this frame. Joining happens in the other branch, so the press that
                // seats the player cannot also unseat them; the same holds at the slot machines.
                if (Game.IsControlJustPressed(2, Control.Context))
                {
                    DeleteRouletteMarkers();
                    Playing_Roulette = false;
                }
            }

            // The eight-seat poker game: a buy-in of 10000 chips against seven AI players. Each
            // hand is dealt, the player calls, raises or folds, each AI seat in turn calls or
            // folds, and the highest total still in takes the pot.
            if (Playing8PlayerPoker == false)
            {
                // The join spot works only once the table prop exists, and only while no session
                // runs.
                if (_8PlayerPokerGameTable3 != null && player.Position.DistanceTo(_8PlayerGameStartMarker) < 1.5f)
                {
                    DisplayHelpTextThisFrameNoSound("Press E to join the poker game (buy-in 10000 chips)");
                    if (Game.IsControlJustPressed(2, Control.Context))
                    {
                        Playing8PlayerPoker = true;
                        // The buy-in moves 10000 from the chips into the table bank; every seat,
                        // the AI ones included, starts each session with 10000 and with all fold
                        // and bust flags cleared.
                        Chips_Amount -= 10000;
                        _8PlayerGamePoker_PlayerBank = 10000;
                        _8PlayerGamePoker_AI1Bank = 10000;
                        _8PlayerGamePoker_AI2Bank = 10000;
                        _8PlayerGamePoker_AI3Bank = 10000;
                        _8PlayerGamePoker_AI4Bank = 10000;
                        _8PlayerGamePoker_AI5Bank = 10000;
                        _8PlayerGamePoker_AI6Bank = 10000;
                        _8PlayerGamePoker_AI7Bank = 10000;
                        _8PlayerGamePoker_PlayerStartingBank = 10000;
                        _8PlayerGamePoker_AI1StartingBank = 10000;
                        _8PlayerGamePoker_AI2StartingBank = 10000;
                        _8PlayerGamePoker_AI3StartingBank = 10000;
                        _8PlayerGamePoker_AI4StartingBank = 10000;
                        _8PlayerGamePoker_AI5StartingBank = 10000;
                        _8PlayerGamePoker_AI6StartingBank = 10000;
                        _8PlayerGamePoker_AI7StartingBank = 10000;
                        Player_SkipTurn = false;
                        Player_Bust = false;
                        AI1_SkipTurn = false;
                        AI1_Bust = false;
                        AI2_SkipTurn = false;
                        AI2_Bust = false;
                        AI3_SkipTurn = false;
                        AI3_Bust = false;
                        AI4_SkipTurn = false;
                        AI4_Bust = false;
                        AI5_SkipTurn = false;
                        AI5_Bust = false;
                        AI6_SkipTurn = false;
                        AI6_Bust = false;
                        AI7_SkipTurn = false;
                        AI7_Bust = false;
                        // StackChip and StackChipHeight hold the pot chip stack that RunBet
                        // builds, and both start fresh on each join.
                        StackChip = 0;
                        StackChipHeight = GetTableHeight_Chips(4);

                        // Seats round the table, each facing it: AI1..AI7, then the player.
                        List<float> SeatAngles = new List<float> { 135f, 171f, 207f, 243f, 315f, 351f, 27f, 279f };
                        // Seat i lies 1.3 units from the table centre at SeatAngles[i] in the
                        // table's own frame: 135 degrees gives (1.3 cos 135, 1.3 sin 135), about
                        // (-0.92, 0.92). The angles step 36 degrees apart except for the
                        // 108-degree gap from 27 to 135, which leaves the dealer's spot at 90
                        // degrees, (0, 1.3), free.
                        List<Vector3> Seats = new List<Vector3>();
                        foreach (float angle in SeatAngles)
                        {
                            Seats.Add(_8PlayerPokerGameTable3.GetOffsetInWorldCoords(new Vector3(1.3f * (float)Math.Cos(angle * Math.PI / 180), 1.3f * (float)Math.Sin(angle * Math.PI / 180), 0f)));
                        }
                        // The table is peopled on the first join; its people stay seated after.
                        if (_8PlayerGameDealer == null)
                        {
                            // The dealer stands at that spot facing back across the table. Chairs,
                            // AI players and deck are made in the same block, so once a dealer
                            // exists later joins skip straight to seating the player.
                            _8PlayerGameDealer = World.CreatePed(RequestModel("s_m_y_casino_01"), _8PlayerPokerGameTable3.GetOffsetInWorldCoords(new Vector3(0f, 1.3f, 0f)), _8PlayerPokerGameTable3.Heading + 180f);
                            for (int i = 0; i < 8; i++)
                            {
                                // Each chair's heading is the table heading plus its seat angle
                                // plus 90, and the seated peds use the same heading.
                                Prop chair = World.CreateProp(RequestModel(ChairPropModelMain), Seats[i], new Vector3(0f, 0f, _8PlayerPokerGameTable3.Heading + SeatAngles[i] + 90f), false, false);
                                chair.Heading = _8PlayerPokerGameTable3.Heading + SeatAngles[i] + 90f;
                                chair.FreezePosition = true;
                                _8PlayerGamePokerProps.Add(chair);
                            }
                            // Seven AI players take seats 0 to 6, with the male model on even
                            // indexes and the female model on odd ones; seat 7 is kept for the
                            // player.
                            for (int i = 0; i < 7; i++)
                            {
                                string model = "a_m_y_smartcaspat_01";
                                if (i % 2 == 1)
                                {
                                    model = "a_f_y_smartcaspat_01";
                                }
                                Ped AI = World.CreatePed(RequestModel(model), Seats[i], _8PlayerPokerGameTable3.Heading + SeatAngles[i] + 90f);
                                SetRandomOutfit(AI);
                                _8PlayerGamePokerPeds.Add(AI);
                            }
                            // AI_1 to AI_7 take the peds by list position, which holds only if the
                            // list was empty before this block.
                            AI_1 = _8PlayerGamePokerPeds[0];
                            AI_2 = _8PlayerGamePokerPeds[1];
                            AI_3 = _8PlayerGamePokerPeds[2];
                            AI_4 = _8PlayerGamePokerPeds[3];
                            AI_5 = _8PlayerGamePokerPeds[4];
                            AI_6 = _8PlayerGamePokerPeds[5];
                            AI_7 = _8PlayerGamePokerPeds[6];
                            // Each AI player starts the shared seat entry animation as a synced
                            // scene on the table, and its scene handle is kept through ref in a
                            // field of its own.
                            PlaySyncAnim(AI_1, _8PlayerPokerGameTable3, ref AI1_SyncScene, "anim_casino_b@amb@casino@games@shared@player@", GetEnterAnim());
                            PlaySyncAnim(AI_2, _8PlayerPokerGameTable3, ref AI2_SyncScene, "anim_casino_b@amb@casino@games@shared@player@", GetEnterAnim());
                            PlaySyncAnim(AI_3, _8PlayerPokerGameTable3, ref AI3_SyncScene, "anim_casino_b@amb@casino@games@shared@player@", GetEnterAnim());
                            PlaySyncAnim(AI_4, _8PlayerPokerGameTable3, ref AI4_SyncScene, "anim_casino_b@amb@casino@games@shared@player@", GetEnterAnim());
                            PlaySyncAnim(AI_5, _8PlayerPokerGameTable3, ref AI5_SyncScene, "anim_casino_b@amb@casino@games@shared@player@", GetEnterAnim());
                            PlaySyncAnim(AI_6, _8PlayerPokerGameTable3, ref AI6_SyncScene, "anim_casino_b@amb@casino@games@shared@player@", GetEnterAnim());
                            PlaySyncAnim(AI_7, _8PlayerPokerGameTable3, ref AI7_SyncScene, "anim_casino_b@amb@casino@games@shared@player@", GetEnterAnim());
                            // RunBet keeps the pot chips clear of the deck beside the pot.
                            Deck = World.CreateProp(RequestModel("vw_prop_vw_casino_cards_01"), _8PlayerPokerGameTable3.GetOffsetInWorldCoords(new Vector3(0.45f, 0.3f, GetTableHeight_Cards(4))), new Vector3(0f, 0f, _8PlayerPokerGameTable3.Heading), false, false);
                            Deck.FreezePosition = true;
                            _8PlayerGamePokerProps.Add(Deck);
                        }
                        // The player takes seat 7 at 279 degrees, faces the same way as that chair
                        // and plays the same entry animation; stage 1 deals the first hand on the
                        // next tick.
                        player.Position = Seats[7];
                        player.Heading = _8PlayerPokerGameTable3.Heading + SeatAngles[7] + 90f;
                        PlaySyncAnim(player, _8PlayerPokerGameTable3, ref Scene2, "anim_casino_b@amb@casino@games@shared@player@", GetEnterAnim());
                        _8PlayerGameStage = 1;
                    }
                }
            }
            else
            {
                // Stage 1 deals a whole hand in one tick and hands over to stage 2, which waits
                // for the player's decision.
                if (_8PlayerGameStage == 1)
                {
                    // Folds last for one hand and are cleared here, while bust flags stay for the
                    // rest of the session.
                    Player_SkipTurn = false;
                    AI1_SkipTurn = false;
                    AI2_SkipTurn = false;
                    AI3_SkipTurn = false;
                    AI4_SkipTurn = false;
                    AI5_SkipTurn = false;
                    AI6_SkipTurn = false;
                    AI7_SkipTurn = false;
                    lookingAtCards = false;
                    // Eight hands in the order CheckPokerWin reads them: AI1..AI7, then the player.
                    PlayerCards.Clear();
                    // Eight hands are drawn on each deal, for bust seats as well, and
                    // PlayerCards[7] is the player's.
                    for (int i = 0; i < 8; i++)
                    {
                        PlayerCards Hand = new PlayerCards();
                        Hand.Card1ID = GetRandomCardPlayer();
                        Hand.Card2ID = GetRandomCardPlayer();
                        Hand.Card3ID = GetRandomCardPlayer();
                        PlayerCards.Add(Hand);
                    }
                    // Only the player's three cards and the community cards get props; the
                    // player's lie in a row at local x 0.1, 0.2 and 0.3 and y -0.8, the side of
                    // the table where seat 7 is.
                    PlayerCard1 = World.CreateProp(RequestModel(PlayerCards[7].Card1ID), _8PlayerPokerGameTable3.GetOffsetInWorldCoords(new Vector3(0.1f, -0.8f, GetTableHeight_Cards(4))), new Vector3(0f, 0f, _8PlayerPokerGameTable3.Heading), false, false);
                    PlayerCard2 = World.CreateProp(RequestModel(PlayerCards[7].Card2ID), _8PlayerPokerGameTable3.GetOffsetInWorldCoords(new Vector3(0.2f, -0.8f, GetTableHeight_Cards(4))), new Vector3(0f, 0f, _8PlayerPokerGameTable3.Heading), false, false);
                    PlayerCard3 = World.CreateProp(RequestModel(PlayerCards[7].Card3ID), _8PlayerPokerGameTable3.GetOffsetInWorldCoords(new Vector3(0.3f, -0.8f, GetTableHeight_Cards(4))), new Vector3(0f, 0f, _8PlayerPokerGameTable3.Heading), false, false);
                    // The community cards take their IDs from the dealer draw and their values
                    // from GetCardTotal, and lie in a row at y 0.4 on the dealer's side.
                    CommunityCard1ID = GetRandomCardDealer();
                    CommunityCard2ID = GetRandomCardDealer();
                    CommunityCard3ID = GetRandomCardDealer();
                    CommunityCard1Value = GetCardTotal(CommunityCard1ID);
                    CommunityCard2Value = GetCardTotal(CommunityCard2ID);
                    CommunityCard3Value = GetCardTotal(CommunityCard3ID);
                    CommunityCard1 = World.CreateProp(RequestModel(CommunityCard1ID), _8PlayerPokerGameTable3.GetOffsetInWorldCoords(new Vector3(-0.1f, 0.4f, GetTableHeight_Cards(4))), new Vector3(0f, 0f, _8PlayerPokerGameTable3.Heading), false, false);
                    CommunityCard2 = World.CreateProp(RequestModel(CommunityCard2ID), _8PlayerPokerGameTable3.GetOffsetInWorldCoords(new Vector3(0f, 0.4f, GetTableHeight_Cards(4))), new Vector3(0f, 0f, _8PlayerPokerGameTable3.Heading), false, false);
                    CommunityCard3 = World.CreateProp(RequestModel(CommunityCard3ID), _8PlayerPokerGameTable3.GetOffsetInWorldCoords(new Vector3(0.1f, 0.4f, GetTableHeight_Cards(4))), new Vector3(0f, 0f, _8PlayerPokerGameTable3.Heading), false, false);
                    // These six props go into Props as well, and DeletePokerCards takes them out
                    // again.
                    Props.AddRange(new Prop[] { PlayerCard1, PlayerCard2, PlayerCard3, CommunityCard1, CommunityCard2, CommunityCard3 });
                    // Each seat's total is worked out by GetPlayerTotal from its three card IDs;
                    // PokerAITurn is given the AI totals when the seats answer the bet.
                    AI1Total = GetPlayerTotal(PlayerCards[0].Card1ID, PlayerCards[0].Card2ID, PlayerCards[0].Card3ID);
                    AI2Total = GetPlayerTotal(PlayerCards[1].Card1ID, PlayerCards[1].Card2ID, PlayerCards[1].Card3ID);
                    AI3Total = GetPlayerTotal(PlayerCards[2].Card1ID, PlayerCards[2].Card2ID, PlayerCards[2].Card3ID);
                    AI4Total = GetPlayerTotal(PlayerCards[3].Card1ID, PlayerCards[3].Card2ID, PlayerCards[3].Card3ID);
                    AI5Total = GetPlayerTotal(PlayerCards[4].Card1ID, PlayerCards[4].Card2ID, PlayerCards[4].Card3ID);
                    AI6Total = GetPlayerTotal(PlayerCards[5].Card1ID, PlayerCards[5].Card2ID, PlayerCards[5].Card3ID);
                    AI7Total = GetPlayerTotal(PlayerCards[6].Card1ID, PlayerCards[6].Card2ID, PlayerCards[6].Card3ID);
                    PlayerTotal = GetPlayerTotal(PlayerCards[7].Card1ID, PlayerCards[7].Card2ID, PlayerCards[7].Card3ID);
                    // Each hand opens with a call of 100, and raises are capped by the bank the
                    // player holds at the deal.
                    LastRaiseAmmount = 100;
                    MaxRaiseAmt = _8PlayerGamePoker_PlayerBank;
                    IsinBettingRound = true;
                    _8PlayerGameStage = 2;
                }
                else if (_8PlayerGameStage == 2)
                {
                    // Stage 2 redraws the banks and the five choices on every tick until the
                    // player acts.
                    ShowPlayerBanks();
                    Show_EGQRX("Call $" + LastRaiseAmmount.ToString(), "Raise $1000", "Fold", "Look at Cards", "Leave Table");
                    // Read once: RunBet waits between chips, and a wait releases the keys.
                    bool Call = Game.IsControlJustPressed(2, Control.Context);
                    bool Raise = Game.IsControlJustPressed(2, Control.ThrowGrenade);
                    bool Fold = Game.IsControlJustPressed(2, Control.Cover);
                    // Reload shows the player's cards in a notification and sets lookingAtCards;
                    // it does not end the turn.
                    if (Game.IsControlJustPressed(2, Control.Reload))
                    {
                        lookingAtCards = true;
                        UI.Notify("Your Cards : " + GetCardName(PlayerCards[7].Card1ID) + "~y~,~w~" + GetCardName(PlayerCards[7].Card2ID) + "~y~,~w~" + GetCardName(PlayerCards[7].Card3ID));
                    }
                    if (Raise == true)
                    {
                        // Each raise adds 1000 to the call and is refused past the cap: from 100
                        // with a 10000 bank the call goes 1100, 2100 and so on up to 9100, and
                        // 10100 is refused, though the press still pays the current amount.
                        if (LastRaiseAmmount + 1000 <= MaxRaiseAmt)
                        {
                            LastRaiseAmmount += 1000;
                        }
                    }
                    if (Fold == true)
                    {
                        // A fold sits the player out of this hand, yet it still lets the AI seats
                        // act and settles the hand.
                        Player_SkipTurn = true;
                    }
                    if (Call == true || Raise == true)
                    {
                        // A call or raise pays the current amount out of the table bank into the
                        // pot at once, and RunBet lays the chips on the table.
                        _8PlayerGamePoker_PlayerBank -= LastRaiseAmmount;
                        _8PlayerGamePokerPot += LastRaiseAmmount;
                        RunBet(LastRaiseAmmount);
                    }
                    // Any one decision settles the whole hand on this tick, so each hand has one
                    // betting round.
                    if (Call == true || Raise == true || Fold == true)
                    {
                        // Each AI seat still in answers the bet in turn.
                        PokerAITurn(AI1_Bust, ref AI1_SkipTurn, ref _8PlayerGamePoker_AI1Bank, AI1Total);
                        PokerAITurn(AI2_Bust, ref AI2_SkipTurn, ref _8PlayerGamePoker_AI2Bank, AI2Total);
                        PokerAITurn(AI3_Bust, ref AI3_SkipTurn, ref _8PlayerGamePoker_AI3Bank, AI3Total);
                        PokerAITurn(AI4_Bust, ref AI4_SkipTurn, ref _8PlayerGamePoker_AI4Bank, AI4Total);
                        PokerAITurn(AI5_Bust, ref AI5_SkipTurn, ref _8PlayerGamePoker_AI5Bank, AI5Total);
                        PokerAITurn(AI6_Bust, ref AI6_SkipTurn, ref _8PlayerGamePoker_AI6Bank, AI6Total);
                        PokerAITurn(AI7_Bust, ref AI7_SkipTurn, ref _8PlayerGamePoker_AI7Bank, AI7Total);
                        // The betting round is marked over once every AI seat has had its turn.
                        IsinBettingRound = false;

                        // One seat left takes the pot; two or more show their totals and the
                        // highest takes it; with none left the pot stays for the next hand.
                        int SeatsIn = 0;
                        // A seat counts as still in when it is neither bust nor folded, and the
                        // player's fold counts like any other.
                        foreach (bool Out in new bool[] { Player_Bust || Player_SkipTurn, AI1_Bust || AI1_SkipTurn, AI2_Bust || AI2_SkipTurn, AI3_Bust || AI3_SkipTurn, AI4_Bust || AI4_SkipTurn, AI5_Bust || AI5_SkipTurn, AI6_Bust || AI6_SkipTurn, AI7_Bust || AI7_SkipTurn })
                        {
                            if (Out == false)
                            {
                                SeatsIn++;
                            }
                        }
                        // With one seat left, CheckPokerBuyOut deals with the pot, which is then
                        // cleared.
                        if (SeatsIn == 1)
                        {
                            CheckPokerBuyOut();
                            _8PlayerGamePokerPot = 0;
                        }
                        if (SeatsIn > 1)
                        {
                            UI.Notify("Community Cards : " + GetCardName(CommunityCard1ID) + "~y~,~w~" + GetCardName(CommunityCard2ID) + "~y~,~w~" + GetCardName(CommunityCard3ID));
                            // Wait(1) yields the script on each pass, so ShowPlayerTotals stays on
                            // screen for about 100 frames while this tick is held, before
                            // CheckPokerWin decides.
                            for (int i = 0; i < 100; i++)
                            {
                                ShowPlayerTotals();
                                Wait(1);
                            }
                            CheckPokerWin();
                            _8PlayerGamePokerPot = 0;
                        }
                        // The pot chips are removed after every hand whoever won, and the stack
                        // counters go back to their start for the next RunBet.
                        foreach (Prop chip in _8PlayerGamePokerPotChips)
                        {
                            if (chip != null)
                            {
                                chip.Delete();
                            }
                        }
                        _8PlayerGamePokerPotChips.Clear();
                        DeletePokerCards();
                        StackChip = 0;
                        StackChipHeight = 0.6f;
                        // A bank at or below zero marks the seat bust from the next hand on, so
                        // PokerAITurn skips it, though the deal still gives it cards.
                        if (_8PlayerGamePoker_PlayerBank <= 0)
                            Player_Bust = true;
                        if (_8PlayerGamePoker_AI1Bank <= 0)
                            AI1_Bust = true;
                        if (_8PlayerGamePoker_AI2Bank <= 0)
                            AI2_Bust = true;
                        if (_8PlayerGamePoker_AI3Bank <= 0)
                            AI3_Bust = true;
                        if (_8PlayerGamePoker_AI4Bank <= 0)
                            AI4_Bust = true;
                        if (_8PlayerGamePoker_AI5Bank <= 0)
                            AI5_Bust = true;
                        if (_8PlayerGamePoker_AI6Bank <= 0)
                            AI6_Bust = true;
                        if (_8PlayerGamePoker_AI7Bank <= 0)
                            AI7_Bust = true;
                        // Back to stage 1, so the next tick deals a fresh hand.
                        _8PlayerGameStage = 1;
                        // The session ends when the player is bust or all seven AI seats are, and
                        // LeavePokerGame pays whatever the table bank holds back into the chips.
                        if (Player_Bust == true || (AI1_Bust && AI2_Bust && AI3_Bust && AI4_Bust && AI5_Bust && AI6_Bust && AI7_Bust))
                        {
                            LeavePokerGame();
                        }
                    }
                    else if (Game.IsControlJustPressed(2, Control.VehicleDuck))
                    {
                        // VehicleDuck leaves only on a tick with no call, raise or fold, so the
                        // player has paid nothing into the current hand.
                        LeavePokerGame();
                    }
                }
            }
        }

        /// <summary>
        /// Deals the player one card at a blackjack or three card poker table: its value goes into
        /// the next free slot (PlayerCard12, PlayerCard22, PlayerCard32, PlayerCard4..6) and its
        /// prop onto the table in front of the player (PlayerCardA..F). Card props are kept in
        /// Props as well, so an unload in the middle of a hand deletes them.
        /// </summary>
        public Prop DealPlayerCard(Prop Table, bool Poker)
        {
            // The card ID serves both as the model name for its prop and as the input to the value
            // rules.
            string card = GetRandomCardPlayer();
            int value = 0;
            if (Poker == true)
            {
                // The value rules depend on the game, Set_PlayerCardPoker for three card poker and
                // Set_PlayerCard for blackjack, and each is told which slot the card fills.
                value = Set_PlayerCardPoker(card, Playercards);
            }
            else
            {
                value = Set_PlayerCard(card, Playercards);
            }
            // Cards lie in a row on the player's side, 0.1 units apart: the first at local x
            // -0.25, the third (Playercards 2) at -0.05 and the sixth at 0.25; the height comes
            // from GetTableHeight_Cards(CurrentTable).
            Prop prop = World.CreateProp(RequestModel(card), Table.GetOffsetInWorldCoords(new Vector3(-0.25f + 0.1f * Playercards, -0.3f, GetTableHeight_Cards(CurrentTable))), new Vector3(0f, 0f, Table.Heading), false, false);
            prop.Heading = Table.Heading;
            prop.FreezePosition = true;
            Props.Add(prop);
            // Playercards picks the slot: 0 to 5 fill PlayerCard12, PlayerCard22, PlayerCard32,
            // PlayerCard4, PlayerCard5 and PlayerCard6 with the matching PlayerCardA..F, and a
            // card dealt past six keeps its prop only in Props.
            if (Playercards == 0)
            {
                PlayerCard12 = value;
                PlayerCardA = prop;
            }
            if (Playercards == 1)
            {
                PlayerCard22 = value;
                PlayerCardB = prop;
            }
            if (Playercards == 2)
            {
                PlayerCard32 = value;
                PlayerCardC = prop;
            }
            if (Playercards == 3)
            {
                PlayerCard4 = value;
                PlayerCardD = prop;
            }
            if (Playercards == 4)
            {
                PlayerCard5 = value;
                PlayerCardE = prop;
            }
            if (Playercards == 5)
            {
                PlayerCard6 = value;
                PlayerCardF = prop;
            }
            // The counter rises after the card is stored, so it points at the next free slot and
            // equals the number of cards dealt.
            Playercards++;
            return prop;
        }

        /// <summary>
        /// Deals the dealer one card: its value goes into the next free slot (DealerCard1..6) and
        /// its prop onto the dealer's side of the table (CardA..C; past three only in Props).
        /// </summary>
        public Prop DealDealerCard(Prop Table, bool Poker)
        {
            // The dealer draws through GetRandomCardDealer, and the Poker flag picks
            // Set_DealerCardPoker or Set_DealerCard for the value.
            string card = GetRandomCardDealer();
            int value = 0;
            if (Poker == true)
            {
                value = Set_DealerCardPoker(card, DealerCards);
            }
            else
            {
                value = Set_DealerCard(card, DealerCards);
            }
            // Dealer cards use the same 0.1-unit row at y 0.3, across the table from the player's
            // cards at y -0.3.
            Prop prop = World.CreateProp(RequestModel(card), Table.GetOffsetInWorldCoords(new Vector3(-0.25f + 0.1f * DealerCards, 0.3f, GetTableHeight_Cards(CurrentTable))), new Vector3(0f, 0f, Table.Heading), false, false);
            prop.Heading = Table.Heading;
            prop.FreezePosition = true;
            Props.Add(prop);
            if (DealerCards == 0)
            {
                DealerCard1 = value;
                CardA = prop;
            }
            if (DealerCards == 1)
            {
                DealerCard2 = value;
                CardB = prop;
            }
            if (DealerCards == 2)
            {
                DealerCard3 = value;
                CardC = prop;
            }
            // From the fourth card on only the value is stored; the prop is returned so the stand
            // code can remove it.
            if (DealerCards == 3)
            {
                DealerCard4 = value;
            }
            if (DealerCards == 4)
            {
                DealerCard5 = value;
            }
            if (DealerCards == 5)
            {
                DealerCard6 = value;
            }
            // As with the player's cards, the count rises after storing, so it points at the
            // dealer's next free slot.
            DealerCards++;
            return prop;
        }

        /// <summary>
        /// One AI seat's answer to the bet at the eight-seat table: a seat neither bust nor folded
        /// folds when the bet is high for its bank or its total is low, else calls LastRaiseAmmount
        /// (all it has when its bank is short) into the pot.
        /// </summary>
        public void PokerAITurn(bool Bust, ref bool SkipTurn, ref float Bank, float Total)
        {
            // Bust or folded seats take no part; SkipTurn and Bank are passed by ref, so a fold or
            // a payment lands in the caller's seat fields.
            if (Bust == false && SkipTurn == false)
            {
                // GetFoldCauseHighBet is given the call and this seat's bank, GetFoldCauseLowScore
                // the seat's total, and either one returning true folds the seat.
                if (GetFoldCauseHighBet(LastRaiseAmmount, Bank) || GetFoldCauseLowScore(Total))
                {
                    SkipTurn = true;
                }
                else
                {
                    // A short bank pays all it has: a call of 1100 against a bank of 800 puts 800
                    // into the pot and leaves 0, and the end of the hand then marks the seat bust.
                    float amount = LastRaiseAmmount;
                    if (Bank < amount)
                    {
                        amount = Bank;
                    }
                    Bank -= amount;
                    _8PlayerGamePokerPot += amount;
                    RunBet(amount);
                }
            }
        }

        /// <summary>
        /// The player leaves the eight-seat table: the bank goes back to the chips and the player
        /// stands up. The table's people stay seated for the next join.
        /// </summary>
        public void LeavePokerGame()
        {
            // The table bank goes back to the chips before it is zeroed; a player who lost nothing
            // gets the 10000 buy-in back.
            Chips_Amount += _8PlayerGamePoker_PlayerBank;
            _8PlayerGamePoker_PlayerBank = 0;
            DeletePokerCards();
            // The exit animation uses the same scene handle as the seat entry, and clearing
            // Playing8PlayerPoker opens the join prompt again; the dealer, chairs, AI players and
            // deck stay at the table.
            PlaySyncExitAnim(Game.Player.Character, _8PlayerPokerGameTable3, ref Scene2, "anim_casino_b@amb@casino@games@shared@player@", GetExitAnim());
            Playing8PlayerPoker = false;
        }

        /// <summary>
        /// Takes the player's three cards and the community cards off the eight-seat table.
        /// </summary>
        public void DeletePokerCards()
        {
            // Null fields are skipped, so this can run before any hand has been dealt.
            foreach (Prop card in new Prop[] { PlayerCard1, PlayerCard2, PlayerCard3, CommunityCard1, CommunityCard2, CommunityCard3 })
            {
                if (card != null)
                {
                    card.Delete();
                    Props.Remove(card);
                }
            }
        }

        /// <summary>
        /// Takes the roulette markers off the table; the next marker is spawned anew.
        /// </summary>
        public void DeleteRouletteMarkers()
        {
            // The markers are not in Props, so they are only deleted, and null fields are skipped.
            foreach (Prop marker in new Prop[] { RouletteMarker, RouletteMarker1, RouletteMarker2 })
            {
                if (marker != null)
                {
                    marker.Delete();
                }
            }
            // Clearing CreatedMarker lets the marker phase spawn a fresh marker on its next tick.
            CreatedMarker = false;
        }

        /// <summary>
        /// Takes the player's and the dealer's card props off the table after a hand.
        /// </summary>
        public void DeleteTableCards()
        {
            // Covers the six player card fields and the dealer's first three; the dealer's later
            // cards are removed by the stand code, and each card found is also taken out of Props.
            foreach (Prop card in new Prop[] { PlayerCardA, PlayerCardB, PlayerCardC, PlayerCardD, PlayerCardE, PlayerCardF, CardA, CardB, CardC })
            {
                if (card != null)
                {
                    card.Delete();
                    Props.Remove(card);
                }
            }
        }
    }
}
