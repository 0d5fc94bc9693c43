/*
 * Runs a gambling den mod for Grand Theft Auto V through ScriptHookVDotNet. The constructor hooks
 * the per-frame tick and the abort event, then places a map blip at each den entrance. Game state
 * for poker, blackjack, slot machine and roulette play lives in public fields on this partial
 * class and persists from one tick to the next. Spawned props and peds are tracked in fields and
 * lists, and the abort handler deletes every non-null one and removes the entrance blips.
 * Model-loading and help-text helpers wrap game natives, and ShowPlayerBanks draws the poker seat
 * standings for the frame in which it is called.
 */
using GTA;
using GTA.Math;
using GTA.Native;
using NativeUI;
using System;
using System.Collections.Generic;
using System.Drawing;

namespace IllligalGamblingDens
{
    public partial class GamblingDenScript : Script
    {
        /// <summary>
        /// Props and peds added here are deleted by OnShutdown. An entity that is spawned but never
        /// stored in one of the tracked lists or fields stays in the world after the script stops.
        /// </summary>
        public List<Prop> Props = new List<Prop>();
        public List<Ped> PedsList = new List<Ped>();
        /// <summary>
        /// Each entrance gets its map blip in Setup, and OnShutdown removes that blip again.
        /// </summary>
        public List<Enterace> DenEnterances = new List<Enterace>();
        /// <summary>
        /// All four chair model fields start with the same model string, so a seat spawned from any
        /// of them uses the same chair until one of the fields is reassigned.
        /// </summary>
        public string ChairPropModelMain = "ex_prop_offchair_exec_01";
        public string ChairPropModelArcadeA = "ex_prop_offchair_exec_01";
        public string ChairPropModelArcadeB = "ex_prop_offchair_exec_01";
        public string ChairPropModelPenthouse = "ex_prop_offchair_exec_01";

        //Poker
        public List<Ped> _8PlayerGamePokerPeds = new List<Ped>();
        public List<Prop> _8PlayerGamePokerProps = new List<Prop>();
        public Prop _8PlayerPokerGameTable1;
        public Prop _8PlayerPokerGameTable2;
        public Prop _8PlayerPokerGameTable3;
        public Prop _8PlayerPokerGameTable4;
        public Prop _8PlayerPokerGameTable5;
        public Prop _8PlayerPokerGameTable6;
        public Prop _8PlayerPokerGameTable7;
        /// <summary>
        /// Chip props that make up the visible pot. They are deleted on shutdown together with the
        /// other poker props.
        /// </summary>
        public List<Prop> _8PlayerGamePokerPotChips = new List<Prop>();
        /// <summary>
        /// Current bank for each poker seat, the player first and then AI1 to AI7. ShowPlayerBanks
        /// prints a seat's bank only when that seat is neither bust nor folded.
        /// </summary>
        public float _8PlayerGamePoker_PlayerBank;
        public float _8PlayerGamePoker_AI1Bank;
        public float _8PlayerGamePoker_AI2Bank;
        public float _8PlayerGamePoker_AI3Bank;
        public float _8PlayerGamePoker_AI4Bank;
        public float _8PlayerGamePoker_AI5Bank;
        public float _8PlayerGamePoker_AI6Bank;
        public float _8PlayerGamePoker_AI7Bank;
        /// <summary>
        /// Running pot total. It is kept apart from the per-seat banks.
        /// </summary>
        public float _8PlayerGamePokerPot;
        public Vector3 _8PlayerGameStartMarker;
        public Vector3 _8PlayerGameExitMarker;
        public List<PlayerChips> PlayerChips = new List<PlayerChips> { };
        public List<PlayerCards> PlayerCards = new List<PlayerCards> { };

        /// <summary>
        /// Integer handles, one for each AI seat, matching the AI_1 to AI_7 peds declared below.
        /// </summary>
        public int AI1_SyncScene;
        public int AI2_SyncScene;
        public int AI3_SyncScene;
        public int AI4_SyncScene;
        public int AI5_SyncScene;
        public int AI6_SyncScene;
        public int AI7_SyncScene;
        /// <summary>
        /// AI opponents at the poker table. OnShutdown deletes each one separately if it is
        /// non-null.
        /// </summary>
        public Ped AI_1;
        public Ped AI_2;
        public Ped AI_3;
        public Ped AI_4;
        public Ped AI_5;
        public Ped AI_6;
        public Ped AI_7;
        /// <summary>
        /// Status flags for each seat, read by ShowPlayerBanks. Bust takes priority over SkipTurn,
        /// and SkipTurn without Bust shows the seat as folded.
        /// </summary>
        public bool Player_SkipTurn;
        public bool Player_Bust;
        public bool AI1_SkipTurn;
        public bool AI1_Bust;
        public bool AI2_SkipTurn;
        public bool AI2_Bust;
        public bool AI3_SkipTurn;
        public bool AI3_Bust;
        public bool AI4_SkipTurn;
        public bool AI4_Bust;
        public bool AI5_SkipTurn;
        public bool AI5_Bust;
        public bool AI6_SkipTurn;
        public bool AI6_Bust;
        public bool AI7_SkipTurn;
        public bool AI7_Bust;
        public int _8PlayerGameStage;
        public Ped _8PlayerGameDealer;
        public float LastRaiseAmmount;
        public Prop PlayerCard1;
        public Prop PlayerCard2;
        public Prop PlayerCard3;
        /// <summary>
        /// Starting bank for each seat, held next to the current banks declared above.
        /// </summary>
        public float _8PlayerGamePoker_PlayerStartingBank;
        public float _8PlayerGamePoker_AI1StartingBank;
        public float _8PlayerGamePoker_AI2StartingBank;
        public float _8PlayerGamePoker_AI3StartingBank;
        public float _8PlayerGamePoker_AI4StartingBank;
        public float _8PlayerGamePoker_AI5StartingBank;
        public float _8PlayerGamePoker_AI6StartingBank;
        public float _8PlayerGamePoker_AI7StartingBank;
        public bool lookingAtCards;

        public float PlayerTotal;
        public float AI1Total;
        public float AI2Total;
        public float AI3Total;
        public float AI4Total;
        public float AI5Total;
        public float AI6Total;
        public float AI7Total;
        public int Scene2;
        public Prop ChipsSpawn;
        public Prop Deck;

        public Prop LastChip;
        public Prop CommunityCard1;
        public float CommunityCard1Value;
        public string CommunityCard1ID;
        public Prop CommunityCard2;
        public float CommunityCard2Value;
        public string CommunityCard2ID;
        public Prop CommunityCard3;
        public float CommunityCard3Value;
        public string CommunityCard3ID;
        public bool IsinBettingRound;
        public float MaxRaiseAmt;
        public int StackChip;
        public float StackChipHeight;
        public bool Playing8PlayerPoker;

        public int PlayerCard12;
        public int PlayerCard22;
        public int PlayerCard32;
        public int PlayerCard4;
        public int PlayerCard5;
        public int PlayerCard6;
        public int DealerCard1;
        public int DealerCard2;
        public int DealerCard3;
        public int DealerCard4;
        public int DealerCard5;
        public int DealerCard6;
        /// <summary>
        /// Game-mode flags all start false, so no game is active when the script instance is
        /// created.
        /// </summary>
        public bool Playing_Poker = false;
        public bool Playing_BlackJack = false;
        public bool Playing_SlotMachine = false;
        public bool Playing_Roulette = false;
        public bool Placebet = false;
        public bool Drawcards = false;
        public bool Editbet = false;
        public int Playercards = 0;
        public int DealerCards = 0;
        private float bet;
        public bool Endgame = false;
        /// <summary>
        /// Payout multiplier, which starts at 1.0.
        /// </summary>
        public float Multiplier = 1.0f;
        public Prop PlayerCardA;
        public Prop PlayerCardB;
        public Prop PlayerCardC;
        public Prop PlayerCardD;
        public Prop PlayerCardE;
        public Prop PlayerCardF;
        public int PlayerDeck = 1;
        /// <summary>
        /// The player's chip balance starts at 500,000 every time the script instance is created,
        /// because it is set by a field initialiser.
        /// </summary>
        public float Chips_Amount = 500000.0f;
        /// <summary>
        /// Eight slot machine model names, numbered 01a to 08a.
        /// </summary>
        public List<string> CasinoSlotsNames = new List<string>
        {
            "vw_prop_casino_slot_01a",
            "vw_prop_casino_slot_02a",
            "vw_prop_casino_slot_03a",
            "vw_prop_casino_slot_04a",
            "vw_prop_casino_slot_05a",
            "vw_prop_casino_slot_06a",
            "vw_prop_casino_slot_07a",
            "vw_prop_casino_slot_08a"
        };
        /// <summary>
        /// This list is initialised empty.
        /// </summary>
        private List<string> ClubDancerList = new List<string>
        {

        };
        public Prop CurrentSlotMachine;
        public Prop ReelABase;
        public Prop ReelBBase;
        public Prop ReelCBase;
        public int SlotMachineStage;
        public string SlotDict;
        public bool SlotInUse;
        /// <summary>
        /// Slot machine entries of type SlotsClass. The list starts empty.
        /// </summary>
        public List<SlotsClass> SlotLocH = new List<SlotsClass> { };
        public string ALandedOn;
        public string BLandedOn;
        public string CLandedOn;
        public bool BetOne;
        public bool BetMax;
        public float BetSlot;
        public List<Prop> SlotMachineProps = new List<Prop>();
        private bool FirsttimeST = false;
        public float ReelA_SpinAmt;
        public float ReelB_SpinAmt;
        public float ReelC_SpinAmt;
        public bool SpinnedReels;
        /// <summary>
        /// Integer sound handles for slot machine play, collected in a list.
        /// </summary>
        public List<int> SlotMachineSounds = new List<int>();
        public bool FinishedReelA;
        public bool FinishedReelB;
        public bool FinishedReelC;
        public SlotsClass CurrentSlotClass;
        public float MinStartBet;
        public float SlotMultiplier;
        public Prop SlotProp1;
        public Prop SlotProp2;
        public Prop SlotProp3;
        public Vector3 uParam1;
        public float fParam2;

        public int StageA;
        public int StageB;
        public int StageC;

        public int RotateTimerA;
        public int RotateTimerB;
        public int RotateTimerC;
        /// <summary>
        /// "None" together with BetPosNum 0 is the starting state, before any bet position is
        /// chosen.
        /// </summary>
        public string BetPos = "None";
        public int BetPosNum = 0;

        /// <summary>
        /// Positions and rotations are stored in separate lists: a Vector3 list and a float list
        /// for each table or machine type.
        /// </summary>
        public List<Vector3> PokerTables = new List<Vector3>();
        public List<float> PokerTablesRot = new List<float>();
        public List<Vector3> BlackJackTables = new List<Vector3>();
        public List<float> BlackJackRot = new List<float>();
        public List<Vector3> SlotMachines = new List<Vector3>();
        public List<float> SlotMachinesRot = new List<float>();
        public string RoulleteTable = "A";
        public List<Vector3> RouletteTables = new List<Vector3>();
        public List<float> RouletteTablesRot = new List<float>();
        public int Scene1;
        public bool Firsttime;
        public Prop RouletteMarker;
        public Prop RouletteMarker1;
        public Prop RouletteMarker2;
        public int RouletteBetsPlaced;
        public float RouletteBet1;
        public string RouletteP1;
        public float RouletteBet2;
        public string RouletteP2;
        public float RouletteBet3;
        public string RouletteP3;
        public bool PlaceBet_R;
        public int MarkerNum;
        public Prop MarkerTomove;
        public Prop TableT;
        public int Victory1;
        public int Victory2;
        public int Victory3;
        public bool CreatedMarker;
        public Prop RouletteTableA;
        public Prop RouletteTableB;
        public Prop RouletteTableC;
        public Prop Ball;
        public int CurrentTable;
        /// <summary>
        /// SMPed, Tables, Tables2 and Chips are all walked and deleted in OnShutdown.
        /// </summary>
        public List<Ped> SMPed = new List<Ped>();
        public List<Prop> Tables = new List<Prop>();
        public List<Prop> Tables2 = new List<Prop>();
        public List<Prop> Chips = new List<Prop>();
        public Prop CardA;
        public Prop CardB;
        public Prop CardC;
        /// <summary>
        /// Subscribes OnTick to Tick and OnShutdown to Aborted, then runs Setup so the entrance
        /// blips exist from the first frame. Aborted fires when ScriptHookVDotNet stops or reloads
        /// the script, which is when the spawned entities and blips are cleaned up.
        /// </summary>
        public GamblingDenScript()
        {
            Tick += OnTick;
            Aborted += OnShutdown;
            Setup();



        }

        /// <summary>
        /// Registers the den entrance and gives every entrance in DenEnterances a fresh map blip at
        /// its EntrancePosition. The entrance is appended to the list on each call, so calling
        /// Setup a second time adds another entrance with the same coordinates. Any blip an entry
        /// already has is removed before a new one is made, so each entry ends up with exactly one
        /// blip.
        /// </summary>
        public void Setup()
        {
            // Only one entrance is registered. It takes two coordinates and the integer 1.
            DenEnterances.Add(new Enterace(new Vector3(-1224.634f, -1083.173f, 7.2f), new Vector3(1004.439f, -2997.753f, -48.5f), 1));

            foreach (Enterace en in DenEnterances)
            {
                if (en != null)
                {

                    // Removing the old blip first stops a repeat run of the loop from leaving an
                    // orphaned blip on the map.
                    if (en.blip != null)
                    {
                        en.blip.Remove();
                    }


                    en.blip = World.CreateBlip(en.EntrancePosition);
                    // The sprite is set by its numeric id, cast to BlipSprite.
                    en.blip.Sprite = (BlipSprite)680;
                    en.blip.Name = "Illigal Gambling Den";
                    // A short-range blip shows on the radar only when the player is nearby,
                    // although it still appears on the full map.
                    en.blip.IsShortRange = true;
                }
            }
        }
        /// <summary>
        /// Cleanup for script abort: deletes every tracked prop and ped that is non-null, then
        /// removes the entrance blips. Several collections and fields (SMPed, Tables, Tables2,
        /// Chips, PedsList, ChipsSpawn and the roulette markers) appear in more than one pass. Each
        /// Delete is guarded only by a null check, not by an existence check.
        /// </summary>
        private void OnShutdown(object sender, EventArgs e)
        {

            // The local flag is set to true right here, so the block below always runs.
            bool DeleteAllPeds = true;
            if (DeleteAllPeds)
            {

                // The roulette marker props are deleted first, followed by the slot machine peds
                // and the table and chip collections.
                if (RouletteMarker2 != null)
                {
                    RouletteMarker2.Delete();
                }
                if (RouletteMarker1 != null)
                {
                    RouletteMarker1.Delete();
                }
                if (RouletteMarker != null)
                {
                    RouletteMarker.Delete();
                }
                foreach (Ped ped in SMPed)
                {
                    if (ped != null)
                    {
                        ped.Delete();
                    }
                }
                foreach (Prop prop1 in Tables2)
                {
                    if (prop1 != null)
                    {
                        prop1.Delete();
                    }
                }
                foreach (Prop prop1 in Tables)
                {
                    if (prop1 != null)
                    {
                        prop1.Delete();
                    }
                }
                foreach (Prop prop1 in Chips)
                {
                    if (prop1 != null)
                    {
                        prop1.Delete();
                    }
                }

                foreach (Prop prop1 in Tables2)
                {
                    if (prop1 != null)
                    {
                        prop1.Delete();
                    }
                }
                foreach (Prop prop1 in Tables)
                {
                    if (prop1 != null)
                    {
                        prop1.Delete();
                    }
                }
                foreach (Prop prop1 in Chips)
                {
                    if (prop1 != null)
                    {
                        prop1.Delete();
                    }
                }
                // The slot reel bases and slot props are deleted here, along with the chip spawn
                // prop.
                if (ReelABase != null)
                {
                    ReelABase.Delete();
                }
                if (ReelBBase != null)
                {
                    ReelBBase.Delete();
                }
                if (ReelCBase != null)
                {
                    ReelCBase.Delete();
                }
                if (SlotProp1 != null)
                {
                    SlotProp1.Delete();
                }
                if (SlotProp2 != null)
                {
                    SlotProp2.Delete();
                }
                if (SlotProp3 != null)
                {
                    SlotProp3.Delete();
                }
                if (ChipsSpawn != null)
                {
                    ChipsSpawn.Delete();
                }

                if (RouletteMarker2 != null)
                {
                    RouletteMarker2.Delete();
                }
                if (RouletteMarker1 != null)
                {
                    RouletteMarker1.Delete();
                }
                if (RouletteMarker != null)
                {
                    RouletteMarker.Delete();
                }
                foreach (Ped ped in SMPed)
                {
                    if (ped != null)
                    {
                        ped.Delete();
                    }
                }

                foreach (Prop prop1 in Tables2)
                {
                    if (prop1 != null)
                    {
                        prop1.Delete();
                    }
                }
                foreach (Prop prop1 in Tables)
                {
                    if (prop1 != null)
                    {
                        prop1.Delete();
                    }
                }
                foreach (Prop prop1 in Chips)
                {
                    if (prop1 != null)
                    {
                        prop1.Delete();
                    }
                }
                // The roulette ball and the poker dealer ped are deleted here.
                if (Ball != null)
                {
                    Ball.Delete();
                }
                if (_8PlayerGameDealer != null)
                {
                    _8PlayerGameDealer.Delete();
                }
                if (ChipsSpawn != null)
                {
                    ChipsSpawn.Delete();
                }

                // Each AI seat ped is deleted separately, because these peds are held in fields
                // rather than in a list.
                if (AI_1 != null)
                {
                    AI_1.Delete();
                }
                if (AI_2 != null)
                {
                    AI_2.Delete();
                }
                if (AI_3 != null)
                {
                    AI_3.Delete();
                }
                if (AI_4 != null)
                {
                    AI_4.Delete();
                }
                if (AI_5 != null)
                {
                    AI_5.Delete();
                }
                if (AI_6 != null)
                {
                    AI_6.Delete();
                }
                if (AI_7 != null)
                {
                    AI_7.Delete();
                }
                // Poker pot chips, followed by the poker table props held in
                // _8PlayerPokerGameTable1 to _8PlayerPokerGameTable3.
                foreach (Prop clp2 in _8PlayerGamePokerPotChips)
                {
                    if (clp2 != null)
                    {
                        clp2.Delete();
                    }
                }
                if (_8PlayerPokerGameTable1 != null)
                {
                    _8PlayerPokerGameTable1.Delete();
                }
                if (_8PlayerPokerGameTable2 != null)
                {
                    _8PlayerPokerGameTable2.Delete();
                }
                if (_8PlayerPokerGameTable3 != null)
                {
                    _8PlayerPokerGameTable3.Delete();
                }
                // The poker ped and prop lists are emptied of world entities here.
                foreach (Ped ped in _8PlayerGamePokerPeds)
                {
                    if (ped != null)
                    {
                        ped.Delete();
                    }
                }
                foreach (Prop prop in _8PlayerGamePokerProps)
                {
                    if (prop != null)
                    {
                        prop.Delete();
                    }
                }
                foreach (Ped ped in SMPed)
                {
                    if (ped != null)
                    {
                        ped.Delete();
                    }
                }
                // PedsList and Props are the general-purpose collections declared at the top of
                // the class.
                foreach (Ped ped in PedsList)
                {
                    if (ped != null)
                    {
                        ped.Delete();
                    }
                }
                foreach (Prop prop1 in Tables2)
                {
                    if (prop1 != null)
                    {
                        prop1.Delete();
                    }
                }
                foreach (Prop prop1 in Tables)
                {
                    if (prop1 != null)
                    {
                        prop1.Delete();
                    }
                }
                foreach (Prop prop1 in Chips)
                {
                    if (prop1 != null)
                    {
                        prop1.Delete();
                    }
                }
                foreach (Ped ped in PedsList)
                {
                    if (ped != null)
                    {
                        ped.Delete();
                    }
                }
                foreach (Prop prop in Props)
                {
                    if (prop != null)
                    {
                        prop.Delete();
                    }
                }
                // Blips are removed last. The entries stay in DenEnterances, but each blip
                // reference still points at the removed blip.
                foreach (Enterace en in DenEnterances)
                {
                    if (en != null)
                    {
                        if (en.blip != null)
                        {
                            en.blip.Remove();
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Shows a help message built from a single text component. The "STRING" entry tells the
        /// native to take the text literally from the component that follows. The only difference
        /// from DisplayHelpTextThisFrameNoSound is the third argument to
        /// END_TEXT_COMMAND_DISPLAY_HELP: 1 here and 0 there.
        /// </summary>
        private void DisplayHelpTextThisFrame(string text)
        {
            Function.Call(Hash.BEGIN_TEXT_COMMAND_DISPLAY_HELP, new InputArgument[] { "STRING" });
            Function.Call(Hash.ADD_TEXT_COMPONENT_SUBSTRING_PLAYER_NAME, new InputArgument[] { text });
            Function.Call(Hash.END_TEXT_COMMAND_DISPLAY_HELP, new InputArgument[] { 0, 0, 1, -1 });
        }
        /// <summary>
        /// Requests a model by name and blocks until it has loaded, as long as the game reports it
        /// as present in the game files and valid. Otherwise the model is released with
        /// MarkAsNoLongerNeeded and returned unloaded. A Model is returned in both cases, so
        /// callers must check IsLoaded or IsValid before spawning from it.
        /// </summary>
        public Model RequestModel(string Name)
        {
            var model = new Model(Name);
            // Starts the streaming request and waits up to 250 ms for it. Models that need longer
            // are handled by the polling loop below.
            model.Request(250);
            // The wait loop has no time limit: it keeps calling Wait(50) until IsLoaded becomes
            // true. Wait yields to the game for about 50 ms each time, so other scripts and the
            // game keep running while this method blocks.
            if (model.IsInCdImage && model.IsValid)
            {
                while (!model.IsLoaded) Wait(50);
                return model;
            }
            // Releases the request for a model that cannot be loaded, then returns the same Model
            // so the caller still gets a non-null value.
            model.MarkAsNoLongerNeeded();
            return model;
        }
        /// <summary>
        /// Same request-and-wait logic, keyed by a vehicle hash.
        /// </summary>
        public Model RequestModel(VehicleHash Name)
        {
            var model = new Model(Name);
            model.Request(250);
            if (model.IsInCdImage && model.IsValid)
            {
                while (!model.IsLoaded) Wait(50);
                return model;
            }
            model.MarkAsNoLongerNeeded();
            return model;
        }
        /// <summary>
        /// Same request-and-wait logic, keyed by a ped hash.
        /// </summary>
        public Model RequestModel(PedHash Name)
        {
            var model = new Model(Name);
            model.Request(250);
            if (model.IsInCdImage && model.IsValid)
            {
                while (!model.IsLoaded) Wait(50);
                return model;
            }
            model.MarkAsNoLongerNeeded();
            return model;
        }
        /// <summary>
        /// Same request-and-wait logic, keyed by a raw integer model hash.
        /// </summary>
        public Model RequestModel(int Name)
        {
            var model = new Model(Name);
            model.Request(250);
            if (model.IsInCdImage && model.IsValid)
            {
                while (!model.IsLoaded) Wait(50);
                return model;
            }
            model.MarkAsNoLongerNeeded();
            return model;
        }
        /// <summary>
        /// Same help-text sequence as DisplayHelpTextThisFrame, but passes 0 instead of 1 as the
        /// third argument of END_TEXT_COMMAND_DISPLAY_HELP.
        /// </summary>
        private void DisplayHelpTextThisFrameNoSound(string text)
        {
            Function.Call(Hash.BEGIN_TEXT_COMMAND_DISPLAY_HELP, new InputArgument[] { "STRING" });
            Function.Call(Hash.ADD_TEXT_COMPONENT_SUBSTRING_PLAYER_NAME, new InputArgument[] { text });
            Function.Call(Hash.END_TEXT_COMMAND_DISPLAY_HELP, new InputArgument[] { 0, 0, 0, -1 });
        }
        /// <summary>
        /// Draws one HUD row per poker seat: the player first, then AI1 to AI7, each 30 pixels
        /// below the last, starting at y 30 and ending at y 240. Each row shows BUST, FOLDED or the
        /// seat's bank. GTA UI drawing lasts a single frame, so this must be called every tick for
        /// as long as the standings should stay visible.
        /// </summary>
        public void ShowPlayerBanks()
        {
            // screenw is half the width that NativeUI returns for the screen with its aspect ratio
            // kept. For a width of 1280, screenw is 640, so every row is centred at x 1240.
            SizeF res = UIMenu.GetScreenResolutionMantainRatio();
            var screenw = Convert.ToInt32(res.Width / 2);
            // The three checks for each seat are mutually exclusive. Bust wins over everything
            // else, SkipTurn shows FOLDED only when the seat is not bust, and the bank amount
            // appears only when both flags are false.
            if (Player_Bust == true)
            {
                new UIResText("Player ~o~ BUST ~w", new Point(screenw + 600, 30), 0.65f, Color.White, GTA.Font.Pricedown, UIResText.Alignment.Centered).Draw();
            }
            if (Player_Bust != true && Player_SkipTurn == true)
            {
                new UIResText("Player ~o~ FOLDED ~w", new Point(screenw + 600, 30), 0.65f, Color.White, GTA.Font.Pricedown, UIResText.Alignment.Centered).Draw();
            }
            if (Player_Bust != true && Player_SkipTurn != true)
            {
                // Format "N" adds group separators and two decimal places in the current culture,
                // so a bank of 12500 prints as 12,500.00 under an English culture.
                new UIResText("Player ~g~$" + _8PlayerGamePoker_PlayerBank.ToString("N"), new Point(screenw + 600, 30), 0.65f, Color.White, GTA.Font.Pricedown, UIResText.Alignment.Centered).Draw();
            }
            if (AI1_Bust == true)
            {
                new UIResText("AI1 ~o~ BUST ~w", new Point(screenw + 600, 60), 0.65f, Color.White, GTA.Font.Pricedown, UIResText.Alignment.Centered).Draw();
            }
            if (AI1_Bust != true && AI1_SkipTurn == true)
            {
                new UIResText("AI1 ~o~ FOLDED ~w", new Point(screenw + 600, 60), 0.65f, Color.White, GTA.Font.Pricedown, UIResText.Alignment.Centered).Draw();
            }
            if (AI1_Bust != true && AI1_SkipTurn != true)
            {
                new UIResText("AI1 ~g~$" + _8PlayerGamePoker_AI1Bank.ToString("N"), new Point(screenw + 600, 60), 0.65f, Color.White, GTA.Font.Pricedown, UIResText.Alignment.Centered).Draw();
            }
            if (AI2_Bust == true)
            {
                new UIResText("AI2 ~o~ BUST ~w", new Point(screenw + 600, 90), 0.65f, Color.White, GTA.Font.Pricedown, UIResText.Alignment.Centered).Draw();
            }
            if (AI2_Bust != true && AI2_SkipTurn == true)
            {
                new UIResText("AI2 ~o~ FOLDED ~w", new Point(screenw + 600, 90), 0.65f, Color.White, GTA.Font.Pricedown, UIResText.Alignment.Centered).Draw();
            }
            if (AI2_Bust != true && AI2_SkipTurn != true)
            {
                new UIResText("AI2 ~g~$" + _8PlayerGamePoker_AI2Bank.ToString("N"), new Point(screenw + 600, 90), 0.65f, Color.White, GTA.Font.Pricedown, UIResText.Alignment.Centered).Draw();
            }
            if (AI3_Bust == true)
            {
                new UIResText("AI3 ~o~ BUST ~w", new Point(screenw + 600, 120), 0.65f, Color.White, GTA.Font.Pricedown, UIResText.Alignment.Centered).Draw();
            }
            if (AI3_Bust != true && AI3_SkipTurn == true)
            {
                new UIResText("AI3 ~o~ FOLDED ~w", new Point(screenw + 600, 120), 0.65f, Color.White, GTA.Font.Pricedown, UIResText.Alignment.Centered).Draw();
            }
            if (AI3_Bust != true && AI3_SkipTurn != true)
            {
                new UIResText("AI3 ~g~$" + _8PlayerGamePoker_AI3Bank.ToString("N"), new Point(screenw + 600, 120), 0.65f, Color.White, GTA.Font.Pricedown, UIResText.Alignment.Centered).Draw();
            }
            if (AI4_Bust == true)
            {
                new UIResText("AI4 ~o~ BUST ~w", new Point(screenw + 600, 150), 0.65f, Color.White, GTA.Font.Pricedown, UIResText.Alignment.Centered).Draw();
            }
            if (AI4_Bust != true && AI4_SkipTurn == true)
            {
                new UIResText("AI4 ~o~ FOLDED ~w", new Point(screenw + 600, 150), 0.65f, Color.White, GTA.Font.Pricedown, UIResText.Alignment.Centered).Draw();
            }
            if (AI4_Bust != true && AI4_SkipTurn != true)
            {
                new UIResText("AI4 ~g~$" + _8PlayerGamePoker_AI4Bank.ToString("N"), new Point(screenw + 600, 150), 0.65f, Color.White, GTA.Font.Pricedown, UIResText.Alignment.Centered).Draw();
            }
            if (AI5_Bust == true)
            {
                new UIResText("AI5 ~o~ BUST ~w", new Point(screenw + 600, 180), 0.65f, Color.White, GTA.Font.Pricedown, UIResText.Alignment.Centered).Draw();
            }
            if (AI5_Bust != true && AI5_SkipTurn == true)
            {
                new UIResText("AI5 ~o~ FOLDED ~w", new Point(screenw + 600, 180), 0.65f, Color.White, GTA.Font.Pricedown, UIResText.Alignment.Centered).Draw();
            }
            if (AI5_Bust != true && AI5_SkipTurn != true)
            {
                new UIResText("AI5 ~g~$" + _8PlayerGamePoker_AI5Bank.ToString("N"), new Point(screenw + 600, 180), 0.65f, Color.White, GTA.Font.Pricedown, UIResText.Alignment.Centered).Draw();
            }
            if (AI6_Bust == true)
            {
                new UIResText("AI6 ~o~ BUST ~w", new Point(screenw + 600, 210), 0.65f, Color.White, GTA.Font.Pricedown, UIResText.Alignment.Centered).Draw();
            }
            if (AI6_Bust != true && AI6_SkipTurn == true)
            {
                new UIResText("AI6 ~o~ FOLDED ~w", new Point(screenw + 600, 210), 0.65f, Color.White, GTA.Font.Pricedown, UIResText.Alignment.Centered).Draw();
            }
            if (AI6_Bust != true && AI6_SkipTurn != true)
            {
                new UIResText("AI6 ~g~$" + _8PlayerGamePoker_AI6Bank.ToString("N"), new Point(screenw + 600, 210), 0.65f, Color.White, GTA.Font.Pricedown, UIResText.Alignment.Centered).Draw();
            }
            if (AI7_Bust == true)
            {
                new UIResText("AI7 ~o~ BUST ~w", new Point(screenw + 600, 240), 0.65f, Color.White, GTA.Font.Pricedown, UIResText.Alignment.Centered).Draw();
            }
            if (AI7_Bust != true && AI7_SkipTurn == true)
            {
                new UIResText("AI7 ~o~ FOLDED ~w", new Point(screenw + 600, 240), 0.65f, Color.White, GTA.Font.Pricedown, UIResText.Alignment.Centered).Draw();
            }
            if (AI7_Bust != true && AI7_SkipTurn != true)
            {
                new UIResText("AI7 ~g~$" + _8PlayerGamePoker_AI7Bank.ToString("N"), new Point(screenw + 600, 240), 0.65f, Color.White, GTA.Font.Pricedown, UIResText.Alignment.Centered).Draw();
            }
            // A new instructional_buttons scaleform object is created, loaded and rendered full
            // screen on every call, after the seat rows have been drawn.
            Scaleform scaleform = new Scaleform(0);
            scaleform.Load("instructional_buttons");
            scaleform.Render2D();
        }
    }
}
