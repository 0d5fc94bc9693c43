using System;
using System.Collections.Generic;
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
            Ped player = Game.Player.Character;

            foreach (Enterace en in DenEnterances)
            {
                if (en != null)
                {
                    if (en.IsInterior == false)
                    {
                        if (player.Position.DistanceTo(en.EntrancePosition) < 2f)
                        {
                            DisplayHelpTextThisFrameNoSound("Press E to enter the Gambling Den");
                            if (Game.IsControlJustPressed(2, Control.Context))
                            {
                                player.Position = en.ExitPosition;
                                en.IsInterior = true;
                                // The stations are spawned on the first entry only, so a second
                                // entry finds the den as it was left.
                                if (Firsttime == false)
                                {
                                    Firsttime = true;
                                    Vector3 X = en.ExitPosition;
                                    BlackJackTables.Add(X + new Vector3(4f, 0f, 0f));
                                    BlackJackRot.Add(90f);
                                    PokerTables.Add(X + new Vector3(4f, 4f, 0f));
                                    PokerTablesRot.Add(90f);
                                    RouletteTables.Add(X + new Vector3(-4f, 0f, 0f));
                                    RouletteTables.Add(X + new Vector3(-4f, 4f, 0f));
                                    RouletteTables.Add(X + new Vector3(-4f, 8f, 0f));
                                    for (int i = 0; i < 3; i++)
                                    {
                                        RouletteTablesRot.Add(270f);
                                    }
                                    for (int i = 0; i < CasinoSlotsNames.Count; i++)
                                    {
                                        SlotMachines.Add(X + new Vector3(-10.5f + 3f * i, -6f, 0f));
                                        SlotMachinesRot.Add(0f);
                                    }
                                    _8PlayerGameStartMarker = X + new Vector3(0f, 8f, 0f);

                                    for (int i = 0; i < BlackJackTables.Count; i++)
                                    {
                                        Prop table = World.CreateProp(RequestModel("vw_prop_casino_blckjack_01"), BlackJackTables[i], new Vector3(0f, 0f, BlackJackRot[i]), false, false);
                                        table.Heading = BlackJackRot[i];
                                        table.FreezePosition = true;
                                        Tables.Add(table);
                                    }
                                    for (int i = 0; i < PokerTables.Count; i++)
                                    {
                                        Prop table = World.CreateProp(RequestModel("vw_prop_casino_3cardpoker_01"), PokerTables[i], new Vector3(0f, 0f, PokerTablesRot[i]), false, false);
                                        table.Heading = PokerTablesRot[i];
                                        table.FreezePosition = true;
                                        Tables2.Add(table);
                                    }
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
                                    _8PlayerPokerGameTable3 = World.CreateProp(RequestModel("vw_prop_casino_3cardpoker_01"), X + new Vector3(0f, 10f, 0f), new Vector3(0f, 0f, 0f), false, false);
                                    _8PlayerPokerGameTable3.Heading = 0f;
                                    _8PlayerPokerGameTable3.FreezePosition = true;
                                }
                            }
                        }
                    }
                    else
                    {
                        if (player.Position.DistanceTo(en.ExitPosition) < 2f)
                        {
                            DisplayHelpTextThisFrameNoSound("Press E to leave the Gambling Den");
                            if (Game.IsControlJustPressed(2, Control.Context))
                            {
                                player.Position = en.EntrancePosition;
                                en.IsInterior = false;
                            }
                        }
                    }
                }
            }
        }
    }
}
