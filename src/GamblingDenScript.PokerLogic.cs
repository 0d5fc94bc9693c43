/*
 * Settles an eight-seat poker round and supplies the helpers around it: fold odds for AI seats,
 * card scoring, display names, seated animations and random card draws. Cards are identified by
 * their prop model names, which GetRandomCardPlayer returns and GetCardTotal, GetPlayerTotal and
 * GetCardName parse by substring into ranks and names. CheckPokerBuyOut reads the per-seat bust
 * and skip flags, totals and the PlayerCards entries, then pays the shared pot into one seat's
 * bank when exactly one seat is left. The animation helpers build synchronised scenes through
 * native calls and load each dictionary first through LoadDict, which yields to the game until it
 * is ready.
 */
namespace IllligalGamblingDens
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using GTA;
    using GTA.Math;
    using GTA.Native;

    using NativeUI;

    public partial class GamblingDenScript : Script
    {
        #region Poker Logic

        /// <summary>
        /// The Logic to calc the winner
        /// </summary>

        public void CheckPokerBuyOut()
        {
            // Only seats that are neither bust nor skipping add their total, so the list holds one
            // score per seat still in the hand, in a fixed order from AI 1 to AI 7 and then the
            // player.
            List<float> ScoreList = new List<float>();
            if (!AI1_Bust && !AI1_SkipTurn)
                ScoreList.Add(AI1Total);

            if (!AI2_Bust && !AI2_SkipTurn)
                ScoreList.Add(AI2Total);

            if (!AI3_Bust && !AI3_SkipTurn)
                ScoreList.Add(AI3Total);

            if (!AI4_Bust && !AI4_SkipTurn)
                ScoreList.Add(AI4Total);

            if (!AI5_Bust && !AI5_SkipTurn)
                ScoreList.Add(AI5Total);

            if (!AI6_Bust && !AI6_SkipTurn)
                ScoreList.Add(AI6Total);

            if (!AI7_Bust && !AI7_SkipTurn)
                ScoreList.Add(AI7Total);

            if (!Player_Bust && !Player_SkipTurn)
                ScoreList.Add(PlayerTotal);

            // This reads the first collected score, not a maximum. If every seat is bust or
            // skipping, the list is empty and reading index 0 throws ArgumentOutOfRangeException.
            float MaxValue = ScoreList[0];

            // Only a single remaining seat settles the hand here. With two or more seats still in,
            // the method returns without paying the pot or changing the game stage.
            if (ScoreList.Count == 1)
            {
                // The single score left is matched back to the one seat still in; a folded or bust
                // seat with an equal total is not paid.
                if (MaxValue == AI1Total && !AI1_Bust && !AI1_SkipTurn)
                {
                    // AI seat N reads its cards from PlayerCards[N - 1], so AI 1 uses index 0 and
                    // AI 7 uses index 6.
                    _8PlayerGamePoker_AI1Bank = _8PlayerGamePoker_AI1Bank + _8PlayerGamePokerPot;
                    // The ~y~ and ~w~ codes are GTA text colour tags, so the separating commas
                    // show in yellow and the card names in white.
                    UI.Notify("AI 1, Won with : Cards, " + GetCardName(PlayerCards[0].Card1ID) + "~y~,~w~" + GetCardName(PlayerCards[0].Card2ID) + "~y~,~w~" + GetCardName(PlayerCards[0].Card3ID));
                    // Stage 1 is set by whichever branch pays out. Since only one seat passed the
                    // flag checks, at most one branch runs.
                    _8PlayerGameStage = 1;
                }
                if (MaxValue == AI2Total && !AI2_Bust && !AI2_SkipTurn)
                {
                    _8PlayerGamePoker_AI2Bank = _8PlayerGamePoker_AI2Bank + _8PlayerGamePokerPot;
                    UI.Notify("AI 2, Won with : Cards, " + GetCardName(PlayerCards[1].Card1ID) + "~y~,~w~" + GetCardName(PlayerCards[1].Card2ID) + "~y~,~w~" + GetCardName(PlayerCards[1].Card3ID));
                    _8PlayerGameStage = 1;
                }
                if (MaxValue == AI3Total && !AI3_Bust && !AI3_SkipTurn)
                {
                    _8PlayerGamePoker_AI3Bank = _8PlayerGamePoker_AI3Bank + _8PlayerGamePokerPot;
                    UI.Notify("AI 3, Won with : Cards, " + GetCardName(PlayerCards[2].Card1ID) + "~y~,~w~" + GetCardName(PlayerCards[2].Card2ID) + "~y~,~w~" + GetCardName(PlayerCards[2].Card3ID));
                    _8PlayerGameStage = 1;
                }
                if (MaxValue == AI4Total && !AI4_Bust && !AI4_SkipTurn)
                {
                    _8PlayerGamePoker_AI4Bank = _8PlayerGamePoker_AI4Bank + _8PlayerGamePokerPot;
                    UI.Notify("AI 4, Won with : Cards, " + GetCardName(PlayerCards[3].Card1ID) + "~y~,~w~" + GetCardName(PlayerCards[3].Card2ID) + "~y~,~w~" + GetCardName(PlayerCards[3].Card3ID));
                    _8PlayerGameStage = 1;
                }
                if (MaxValue == AI5Total && !AI5_Bust && !AI5_SkipTurn)
                {
                    _8PlayerGamePoker_AI5Bank = _8PlayerGamePoker_AI5Bank + _8PlayerGamePokerPot;
                    UI.Notify("AI 5, Won with : Cards, " + GetCardName(PlayerCards[4].Card1ID) + "~y~,~w~" + GetCardName(PlayerCards[4].Card2ID) + "~y~,~w~" + GetCardName(PlayerCards[4].Card3ID));
                    _8PlayerGameStage = 1;
                }
                if (MaxValue == AI6Total && !AI6_Bust && !AI6_SkipTurn)
                {
                    _8PlayerGamePoker_AI6Bank = _8PlayerGamePoker_AI6Bank + _8PlayerGamePokerPot;
                    UI.Notify("AI 6, Won with : Cards, " + GetCardName(PlayerCards[5].Card1ID) + "~y~,~w~" + GetCardName(PlayerCards[5].Card2ID) + "~y~,~w~" + GetCardName(PlayerCards[5].Card3ID));
                    _8PlayerGameStage = 1;
                }
                if (MaxValue == AI7Total && !AI7_Bust && !AI7_SkipTurn)
                {
                    _8PlayerGamePoker_AI7Bank = _8PlayerGamePoker_AI7Bank + _8PlayerGamePokerPot;
                    UI.Notify("AI 7, Won with : Cards, " + GetCardName(PlayerCards[6].Card1ID) + "~y~,~w~" + GetCardName(PlayerCards[6].Card2ID) + "~y~,~w~" + GetCardName(PlayerCards[6].Card3ID));
                    _8PlayerGameStage = 1;
                }

                if (MaxValue == PlayerTotal && !Player_Bust && !Player_SkipTurn)
                {
                    // The human player's cards sit at PlayerCards[7], after the seven AI seats.
                    _8PlayerGamePoker_PlayerBank = _8PlayerGamePoker_PlayerBank + _8PlayerGamePokerPot;
                    UI.Notify("Player, Won with : Cards, " + GetCardName(PlayerCards[7].Card1ID) + "~y~,~w~" + GetCardName(PlayerCards[7].Card2ID) + "~y~,~w~" + GetCardName(PlayerCards[7].Card3ID));
                    _8PlayerGameStage = 1;
                }
                // This notice runs whenever one seat remains, after the winner notice. The
                // community card IDs are joined in as they are stored and are not passed through
                // GetCardName.
                UI.Notify("Commuity Cards Were, " + CommunityCard1ID + "~y~,~w~" + CommunityCard2ID + "~y~,~w~" + CommunityCard3ID);
            }
        }

        /// <summary>
        /// Returns true when a random roll makes an AI seat fold because the bet is large for its
        /// balance. The bet is placed in a band by its share of the balance, and each band has its
        /// own fold chance: 3 percent above 5 percent of the balance, 10 percent above 10, 15
        /// percent above 15, and 25 percent above 20 and below 100. The bands do not overlap, so at
        /// most one roll happens.
        /// </summary>
        public bool GetFoldCauseHighBet(float Bet, float Balance)
        {
            bool WillFold = false;

            // A new Random is created on every call, seeded from a new Guid rather than the clock,
            // so seats decided in the same tick roll apart.
            Random r = new Random(Guid.NewGuid().GetHashCode());
            int RandomNumber = 0;

            // All bounds are strict. A bet of exactly 5, 10, 15, 20 or 100 percent, one at or
            // below 5 percent, or one at or above the whole balance falls in no band and never
            // folds. A zero balance makes every bound 0, so it never folds either.
            if ((Balance / 100 * 5) < Bet && (Balance / 100 * 10) > Bet)
            {
                RandomNumber = r.Next(0, 100);
                if (RandomNumber < (3))
                { WillFold = true; }
            }
            // Worked case: balance 1000 and bet 120 gives bounds 100 and 150, so this band
            // applies. Next(0, 100) returns 0 to 99, and 10 of those values are below 10, which
            // gives a 10 percent fold chance.
            if ((Balance / 100 * 10) < Bet && (Balance / 100 * 15) > Bet)
            {
                RandomNumber = r.Next(0, 100);
                if (RandomNumber < (10))
                { WillFold = true; }
            }
            if ((Balance / 100 * 15) < Bet && (Balance / 100 * 20) > Bet)
            {
                RandomNumber = r.Next(0, 100);
                if (RandomNumber < (15))
                { WillFold = true; }
            }
            // The top band runs from 20 percent up to, but not including, the full balance.
            if ((Balance / 100 * 20) < Bet && (Balance / 100 * 100) > Bet)
            {
                RandomNumber = r.Next(0, 100);
                if (RandomNumber < (25))
                { WillFold = true; }
            }
            return WillFold;
        }

        /// <summary>
        /// Returns true when a random roll makes an AI seat fold on a weak score. The score bands
        /// cover every value from the lowest up, so exactly one band rolls. The fold chance falls
        /// from 65 percent at or below 150 through 45, 30, 15, 7 and 4 percent, down to 1 percent
        /// at 2000 and above.
        /// </summary>
        public bool GetFoldCauseLowScore(float Score)
        {
            bool WillFold = false;

            Random r = new Random(Guid.NewGuid().GetHashCode());
            int RandomNumber = 0;

            // Worked case: a hand of 10, 10 and 3 with no community match scores 300, which falls
            // in the next band, where 45 of the 100 possible rolls fold.
            if (Score <= 150)
            {
                RandomNumber = r.Next(0, 100);
                if (RandomNumber < 65)
                {
                    WillFold = true;
                }
            }

            if (Score > 150 && Score <= 350)
            {
                RandomNumber = r.Next(0, 100);
                if (RandomNumber < 45)
                {
                    WillFold = true;
                }
            }

            if (Score > 350 && Score <= 600)
            {
                RandomNumber = r.Next(0, 100);
                if (RandomNumber < 30)
                {
                    WillFold = true;
                }
            }

            if (Score > 600 && Score <= 900)
            {
                RandomNumber = r.Next(0, 100);
                if (RandomNumber < 15)
                {
                    WillFold = true;
                }
            }

            // A score of exactly 1400 lands in this band because its upper bound is inclusive,
            // while the next band starts strictly above 1400.
            if (Score > 900 && Score <= 1400)
            {
                RandomNumber = r.Next(0, 100);
                if (RandomNumber < 7)
                {
                    WillFold = true;
                }
            }
            if (Score > 1400 && Score < 2000)
            {
                RandomNumber = r.Next(0, 100);
                if (RandomNumber < 4)
                {
                    WillFold = true;
                }
            }
            if (Score >= 2000)
            {
                RandomNumber = r.Next(0, 100);
                // Only the single value 1 of the 0 to 99 range folds, which gives a 1 percent
                // chance.
                if (RandomNumber == 1)
                {
                    WillFold = true;
                }
            }
            return WillFold;
        }




        #endregion




        #region Poker Getter Functions

        /// <summary>
        /// Scores a three-card hand from the prop names. Each card's rank is read the same way as
        /// in GetCardTotal, doubled once for each community card of equal rank, and the three
        /// results are multiplied together. A name that matches no rank leaves its value at 0,
        /// which makes the whole product 0.
        /// </summary>
        public float GetPlayerTotal(string Card1, string Card2, string Card3)
        {
            float CardTotal = 0;
            float PlayerCard1 = 0;
            float PlayerCard2 = 0;
            float PlayerCard3 = 0;

            string EX = Card1;

            // Ranks come from substrings of the prop name. The "_a" forms match the char deck
            // names such as "club_char_q_a", and the plain words match names such as "club_queen".
            // Queen scores 12 and King scores 13, so a King outranks a Queen.
            if (EX.Contains("queen") || EX.Contains("q_a"))
            { PlayerCard1 = 12; }
            if (EX.Contains("king") || EX.Contains("k_a"))
            { PlayerCard1 = 13; }
            if (EX.Contains("jack") || EX.Contains("j_a"))
            { PlayerCard1 = 11; }
            if (EX.Contains("ace") || EX.Contains("a_a"))
            { PlayerCard1 = 14; }

            // The digit checks run after the face checks, and a later match overwrites an earlier
            // one. In the char deck, names such as "02a" are therefore read by their digits.
            if (EX.Contains("02")) { PlayerCard1 = 2; }
            if (EX.Contains("03")) { PlayerCard1 = 3; }
            if (EX.Contains("04")) { PlayerCard1 = 4; }
            if (EX.Contains("05")) { PlayerCard1 = 5; }
            if (EX.Contains("06")) { PlayerCard1 = 6; }
            if (EX.Contains("07")) { PlayerCard1 = 7; }
            if (EX.Contains("08")) { PlayerCard1 = 8; }
            if (EX.Contains("09")) { PlayerCard1 = 9; }
            if (EX.Contains("10")) { PlayerCard1 = 10; }

            EX = Card2;


            if (EX.Contains("queen") || EX.Contains("q_a"))
            { PlayerCard2 = 12; }
            if (EX.Contains("king") || EX.Contains("k_a"))
            { PlayerCard2 = 13; }
            if (EX.Contains("jack") || EX.Contains("j_a"))
            { PlayerCard2 = 11; }
            if (EX.Contains("ace") || EX.Contains("a_a"))
            { PlayerCard2 = 14; }

            if (EX.Contains("02")) { PlayerCard2 = 2; }
            if (EX.Contains("03")) { PlayerCard2 = 3; }
            if (EX.Contains("04")) { PlayerCard2 = 4; }
            if (EX.Contains("05")) { PlayerCard2 = 5; }
            if (EX.Contains("06")) { PlayerCard2 = 6; }
            if (EX.Contains("07")) { PlayerCard2 = 7; }
            if (EX.Contains("08")) { PlayerCard2 = 8; }
            if (EX.Contains("09")) { PlayerCard2 = 9; }
            if (EX.Contains("10")) { PlayerCard2 = 10; }

            EX = Card3;


            if (EX.Contains("queen") || EX.Contains("q_a"))
            { PlayerCard3 = 12; }
            if (EX.Contains("king") || EX.Contains("k_a"))
            { PlayerCard3 = 13; }
            if (EX.Contains("jack") || EX.Contains("j_a"))
            { PlayerCard3 = 11; }
            if (EX.Contains("ace") || EX.Contains("a_a"))
            { PlayerCard3 = 14; }

            if (EX.Contains("02")) { PlayerCard3 = 2; }
            if (EX.Contains("03")) { PlayerCard3 = 3; }
            if (EX.Contains("04")) { PlayerCard3 = 4; }
            if (EX.Contains("05")) { PlayerCard3 = 5; }
            if (EX.Contains("06")) { PlayerCard3 = 6; }
            if (EX.Contains("07")) { PlayerCard3 = 7; }
            if (EX.Contains("08")) { PlayerCard3 = 8; }
            if (EX.Contains("09")) { PlayerCard3 = 9; }
            if (EX.Contains("10")) { PlayerCard3 = 10; }




            // Each community card is compared with the card's own rank, not with a value an
            // earlier community card has doubled. So a 5 with two community 5s gives 20, and a 5
            // doubled to 10 is not doubled again by a community 10.
            if (CommunityCard1Value == GetCardTotal(Card1))
            {
                PlayerCard1 = PlayerCard1 * 2;
            }
            if (CommunityCard1Value == GetCardTotal(Card2))
            {
                PlayerCard2 = PlayerCard2 * 2;
            }
            if (CommunityCard1Value == GetCardTotal(Card3))
            {
                PlayerCard3 = PlayerCard3 * 2;
            }

            if (CommunityCard2Value == GetCardTotal(Card1))
            {
                PlayerCard1 = PlayerCard1 * 2;
            }
            if (CommunityCard2Value == GetCardTotal(Card2))
            {
                PlayerCard2 = PlayerCard2 * 2;
            }
            if (CommunityCard2Value == GetCardTotal(Card3))
            {
                PlayerCard3 = PlayerCard3 * 2;
            }

            if (CommunityCard3Value == GetCardTotal(Card1))
            {
                PlayerCard1 = PlayerCard1 * 2;
            }
            if (CommunityCard3Value == GetCardTotal(Card2))
            {
                PlayerCard2 = PlayerCard2 * 2;
            }
            if (CommunityCard3Value == GetCardTotal(Card3))
            {
                PlayerCard3 = PlayerCard3 * 2;
            }





            // Worked case: cards 5, 5 and King, with community card values 5, 9 and 2. The first
            // community card matches both fives, giving 10, 10 and 13, so the total is 10 * 10 *
            // 13 = 1300.
            CardTotal = PlayerCard1 * PlayerCard2 * PlayerCard3;

            return CardTotal;
        }
        /// <summary>
        /// Maps one prop name to its rank, from 2 to 10, then Jack 11, Queen 12, King 13 and Ace
        /// 14. It returns 0 when no pattern matches. GetPlayerTotal uses this to compare each hand
        /// card with the community card values.
        /// </summary>
        public float GetCardTotal(string Card1)
        {
            float CardTotal = 0;
            float PlayerCard1 = 0;

            string EX = Card1;

            if (EX.Contains("queen") || EX.Contains("q_a"))
            { PlayerCard1 = 12; }
            if (EX.Contains("king") || EX.Contains("k_a"))
            { PlayerCard1 = 13; }
            if (EX.Contains("jack") || EX.Contains("j_a"))
            { PlayerCard1 = 11; }
            if (EX.Contains("ace") || EX.Contains("a_a"))
            { PlayerCard1 = 14; }

            if (EX.Contains("02")) { PlayerCard1 = 2; }
            if (EX.Contains("03")) { PlayerCard1 = 3; }
            if (EX.Contains("04")) { PlayerCard1 = 4; }
            if (EX.Contains("05")) { PlayerCard1 = 5; }
            if (EX.Contains("06")) { PlayerCard1 = 6; }
            if (EX.Contains("07")) { PlayerCard1 = 7; }
            if (EX.Contains("08")) { PlayerCard1 = 8; }
            if (EX.Contains("09")) { PlayerCard1 = 9; }
            if (EX.Contains("10")) { PlayerCard1 = 10; }

            CardTotal = PlayerCard1;

            return CardTotal;
        }

        /// <summary>
        /// Gives the display name for a card prop, using the same substring tests and override
        /// order as GetCardTotal. It returns an empty string when nothing matches, and the suit is
        /// not part of the name.
        /// </summary>
        public string GetCardName(string Card1)
        {
            string CardName = "";
            string EX = Card1;

            if (EX.Contains("queen") || EX.Contains("q_a"))
            { CardName = "Queen"; }
            if (EX.Contains("king") || EX.Contains("k_a"))
            { CardName = "King"; }
            if (EX.Contains("jack") || EX.Contains("j_a"))
            { CardName = "Jack"; }
            if (EX.Contains("ace") || EX.Contains("a_a"))
            { CardName = "Ace"; }

            if (EX.Contains("02")) { CardName = "2"; }
            if (EX.Contains("03")) { CardName = "3"; }
            if (EX.Contains("04")) { CardName = "4"; }
            if (EX.Contains("05")) { CardName = "5"; }
            if (EX.Contains("06")) { CardName = "6"; }
            if (EX.Contains("07")) { CardName = "7"; }
            if (EX.Contains("08")) { CardName = "8"; }
            if (EX.Contains("09")) { CardName = "9"; }
            if (EX.Contains("10")) { CardName = "10"; }

            return CardName;
        }

        #endregion

        #region Animation Functions

        /// <summary>
        /// The Animations for Entering the Table
        /// </summary>

        public string GetEnterAnim()
        {
            string AnimName = "sit_enter_left";
            Random r = new Random(Guid.NewGuid().GetHashCode());
            // Next(1, 5) yields 1 to 4, one value for each of the four entry animations, so the
            // initial name is only kept for shape.
            int RandomNumber = r.Next(1, 5);

            if (RandomNumber == 1)
            { AnimName = "sit_enter_left"; }
            if (RandomNumber == 2)
            { AnimName = "sit_enter_left_side"; }
            if (RandomNumber == 3)
            { AnimName = "sit_enter_right"; }
            if (RandomNumber == 4)
            { AnimName = "sit_enter_right_side"; }
            return AnimName;
        }

        /// <summary>
        /// The Animations for Exiting the Table
        /// </summary>

        public string GetExitAnim()
        {
            string AnimName = "sit_enter_left";
            Random r = new Random(Guid.NewGuid().GetHashCode());
            // Next(1, 3) yields only 1 or 2, so the starting value is always replaced by one of
            // the two exit names.
            int RandomNumber = r.Next(1, 3);

            if (RandomNumber == 1)
            { AnimName = "sit_exit_left"; }
            if (RandomNumber == 2)
            { AnimName = "sit_exit_right"; }
            return AnimName;
        }


        /// <summary>
        /// SyncScene is a ref parameter, so the caller keeps the new scene handle. The scene is
        /// placed at the ped's X and Y at the height of Center, facing the ped's heading.
        /// </summary>
        public void PlaySyncAnim(Ped AI, Entity Center, ref int SyncScene, string dict, string anim)
        {
            // The new scene handle is written straight into the caller's variable, replacing any
            // handle it held before.
            SyncScene = Function.Call<int>(Hash.NETWORK_CREATE_SYNCHRONISED_SCENE, new InputArgument[] { AI.Position.X, AI.Position.Y, Center.Position.Z, 0.0, 0.0, AI.Heading, 2 });
            // LoadDict runs while the arguments are built, so the dictionary is loaded before the
            // native call. The ped blends in at 16 and out at -16.
            Function.Call(Hash.NETWORK_ADD_PED_TO_SYNCHRONISED_SCENE, new InputArgument[] { AI, SyncScene, LoadDict(dict), anim, 16f, -16f, 0, 1148846080 });
            // The ped is added both as a ped and as an entity, with the dict and then the anim in
            // both calls.
            Function.Call(Hash.NETWORK_ADD_ENTITY_TO_SYNCHRONISED_SCENE, new InputArgument[] { AI, SyncScene, LoadDict(dict), anim, 16f, -16f, 0, 1148846080 });

        }

        /// <summary>
        /// Same as PlaySyncAnim, except the scene heading is the ped's heading plus 40 degrees.
        /// </summary>
        public void PlaySyncExitAnim(Ped AI, Entity Center, ref int SyncScene, string dict, string anim)
        {
            SyncScene = Function.Call<int>(Hash.NETWORK_CREATE_SYNCHRONISED_SCENE, new InputArgument[] { AI.Position.X, AI.Position.Y, Center.Position.Z, 0.0, 0.0, AI.Heading + 40f, 2 });
            Function.Call(Hash.NETWORK_ADD_PED_TO_SYNCHRONISED_SCENE, new InputArgument[] { AI, SyncScene, LoadDict(dict), anim, 16f, -16f, 0, 1148846080 });
            Function.Call(Hash.NETWORK_ADD_ENTITY_TO_SYNCHRONISED_SCENE, new InputArgument[] { AI, SyncScene, LoadDict(dict), anim, 16f, -16f, 0, 1148846080 });
        }

        public void PlaySyncAnimReverse(Ped AI, Entity Center, ref int SyncScene, string dict, string anim)
        {
            SyncScene = Function.Call<int>(Hash.NETWORK_CREATE_SYNCHRONISED_SCENE, new InputArgument[] { AI.Position.X, AI.Position.Y, Center.Position.Z, 0.0, 0.0, AI.Heading, 2 });
            // The blend values are swapped to -16 in and 16 out, which is the only difference from
            // PlaySyncAnim.
            Function.Call(Hash.NETWORK_ADD_PED_TO_SYNCHRONISED_SCENE, new InputArgument[] { AI, SyncScene, LoadDict(dict), anim, -16f, 16f, 0, 1148846080 });
            Function.Call(Hash.NETWORK_ADD_ENTITY_TO_SYNCHRONISED_SCENE, new InputArgument[] { AI, SyncScene, LoadDict(dict), anim, -16f, 16f, 0, 1148846080 });
        }

        public void PlaySyncAnimRotate180(Ped AI, Entity Center, ref int SyncScene, string dict, string anim)
        {

            // The scene faces the opposite way to the ped, since 180 is subtracted from its
            // heading. The blend values are the same as PlaySyncAnim.
            SyncScene = Function.Call<int>(Hash.NETWORK_CREATE_SYNCHRONISED_SCENE, new InputArgument[] { AI.Position.X, AI.Position.Y, Center.Position.Z, 0.0, 0.0, AI.Heading - 180, 2 });
            Function.Call(Hash.NETWORK_ADD_PED_TO_SYNCHRONISED_SCENE, new InputArgument[] { AI, SyncScene, LoadDict(dict), anim, 16f, -16f, 0, 1148846080 });
            Function.Call(Hash.NETWORK_ADD_ENTITY_TO_SYNCHRONISED_SCENE, new InputArgument[] { AI, SyncScene, LoadDict(dict), anim, 16f, -16f, 0, 1148846080 });
        }

        /// <summary>
        /// Returns the same dictionary name it was given, so it can be used inline as a native call
        /// argument once loading has finished.
        /// </summary>
        public static string LoadDict(string dict)
        {
            // Until the game reports the dictionary as loaded, the request is sent again on each
            // pass. If it never loads, the loop keeps yielding and the method does not return.
            while (!Function.Call<bool>(Hash.HAS_ANIM_DICT_LOADED, new InputArgument[] { dict }))
            {
                Function.Call(Hash.REQUEST_ANIM_DICT, new InputArgument[] { dict });
                // Yield hands control back to the game for a tick, so the script waits here
                // without freezing the game.
                Yield();
            }

            return dict;
        }

        #endregion
        public string GetRandomCardPlayer()
        {
            // Seeded from a new Guid, so cards dealt in the same tick are drawn apart.
            Random r = new Random(Guid.NewGuid().GetHashCode());
            List<dynamic> CardProps = new List<dynamic>();
            // Deck 0 and deck 1 both use the casino card props, 13 ranks in each of four suits, 52
            // names in all.
            if (PlayerDeck == 1 || PlayerDeck == 0)
            {
                CardProps.Add("vw_prop_cas_card_club_02");
                CardProps.Add("vw_prop_cas_card_club_03");
                CardProps.Add("vw_prop_cas_card_club_04");
                CardProps.Add("vw_prop_cas_card_club_05");
                CardProps.Add("vw_prop_cas_card_club_06");
                CardProps.Add("vw_prop_cas_card_club_07");
                CardProps.Add("vw_prop_cas_card_club_08");
                CardProps.Add("vw_prop_cas_card_club_09");
                CardProps.Add("vw_prop_cas_card_club_10");
                CardProps.Add("vw_prop_cas_card_club_ace");
                CardProps.Add("vw_prop_cas_card_club_jack");
                CardProps.Add("vw_prop_cas_card_club_king");
                CardProps.Add("vw_prop_cas_card_club_queen");
                CardProps.Add("vw_prop_cas_card_spd_queen");
                CardProps.Add("vw_prop_cas_card_spd_king");
                CardProps.Add("vw_prop_cas_card_spd_jack");
                CardProps.Add("vw_prop_cas_card_spd_ace");
                CardProps.Add("vw_prop_cas_card_spd_10");
                CardProps.Add("vw_prop_cas_card_spd_09");
                CardProps.Add("vw_prop_cas_card_spd_08");
                CardProps.Add("vw_prop_cas_card_spd_07");
                CardProps.Add("vw_prop_cas_card_spd_06");
                CardProps.Add("vw_prop_cas_card_spd_05");
                CardProps.Add("vw_prop_cas_card_spd_04");
                CardProps.Add("vw_prop_cas_card_spd_03");
                CardProps.Add("vw_prop_cas_card_spd_02");
                CardProps.Add("vw_prop_cas_card_hrt_queen");
                CardProps.Add("vw_prop_cas_card_hrt_king");
                CardProps.Add("vw_prop_cas_card_hrt_jack");
                CardProps.Add("vw_prop_cas_card_hrt_ace");
                CardProps.Add("vw_prop_cas_card_hrt_10");
                CardProps.Add("vw_prop_cas_card_hrt_09");
                CardProps.Add("vw_prop_cas_card_hrt_08");
                CardProps.Add("vw_prop_cas_card_hrt_07");
                CardProps.Add("vw_prop_cas_card_hrt_06");
                CardProps.Add("vw_prop_cas_card_hrt_05");
                CardProps.Add("vw_prop_cas_card_hrt_04");
                CardProps.Add("vw_prop_cas_card_hrt_03");
                CardProps.Add("vw_prop_cas_card_hrt_02");
                CardProps.Add("vw_prop_cas_card_dia_queen");
                CardProps.Add("vw_prop_cas_card_dia_king");
                CardProps.Add("vw_prop_cas_card_dia_jack");
                CardProps.Add("vw_prop_cas_card_dia_ace");
                CardProps.Add("vw_prop_cas_card_dia_10");
                CardProps.Add("vw_prop_cas_card_dia_09");
                CardProps.Add("vw_prop_cas_card_dia_08");
                CardProps.Add("vw_prop_cas_card_dia_07");
                CardProps.Add("vw_prop_cas_card_dia_06");
                CardProps.Add("vw_prop_cas_card_dia_05");
                CardProps.Add("vw_prop_cas_card_dia_04");
                CardProps.Add("vw_prop_cas_card_dia_03");
                CardProps.Add("vw_prop_cas_card_dia_02");

            }

            // Deck 2 uses the char card props, again 52 names. Their "_a" and "NNa" endings are
            // what the rank parsers look for.
            if (PlayerDeck == 2)
            {
                CardProps.Add("vw_prop_vw_club_char_02a");
                CardProps.Add("vw_prop_vw_club_char_03a");
                CardProps.Add("vw_prop_vw_club_char_04a");
                CardProps.Add("vw_prop_vw_club_char_05a");
                CardProps.Add("vw_prop_vw_club_char_06a");
                CardProps.Add("vw_prop_vw_club_char_07a");
                CardProps.Add("vw_prop_vw_club_char_08a");
                CardProps.Add("vw_prop_vw_club_char_09a");
                CardProps.Add("vw_prop_vw_club_char_10a");
                CardProps.Add("vw_prop_vw_club_char_a_a");
                CardProps.Add("vw_prop_vw_club_char_j_a");
                CardProps.Add("vw_prop_vw_club_char_k_a");
                CardProps.Add("vw_prop_vw_club_char_q_a");
                CardProps.Add("vw_prop_vw_dia_char_02a");
                CardProps.Add("vw_prop_vw_dia_char_03a");
                CardProps.Add("vw_prop_vw_dia_char_04a");
                CardProps.Add("vw_prop_vw_dia_char_05a");
                CardProps.Add("vw_prop_vw_dia_char_06a");
                CardProps.Add("vw_prop_vw_dia_char_07a");
                CardProps.Add("vw_prop_vw_dia_char_08a");
                CardProps.Add("vw_prop_vw_dia_char_09a");
                CardProps.Add("vw_prop_vw_dia_char_10a");
                CardProps.Add("vw_prop_vw_dia_char_a_a");
                CardProps.Add("vw_prop_vw_dia_char_j_a");
                CardProps.Add("vw_prop_vw_dia_char_k_a");
                CardProps.Add("vw_prop_vw_dia_char_q_a");
                CardProps.Add("vw_prop_vw_hrt_char_02a");
                CardProps.Add("vw_prop_vw_hrt_char_03a");
                CardProps.Add("vw_prop_vw_hrt_char_04a");
                CardProps.Add("vw_prop_vw_hrt_char_05a");
                CardProps.Add("vw_prop_vw_hrt_char_06a");
                CardProps.Add("vw_prop_vw_hrt_char_07a");
                CardProps.Add("vw_prop_vw_hrt_char_08a");
                CardProps.Add("vw_prop_vw_hrt_char_09a");
                CardProps.Add("vw_prop_vw_hrt_char_10a");
                CardProps.Add("vw_prop_vw_hrt_char_a_a");
                CardProps.Add("vw_prop_vw_hrt_char_j_a");
                CardProps.Add("vw_prop_vw_hrt_char_k_a");
                CardProps.Add("vw_prop_vw_hrt_char_q_a");
                CardProps.Add("vw_prop_vw_spd_char_02a");
                CardProps.Add("vw_prop_vw_spd_char_03a");
                CardProps.Add("vw_prop_vw_spd_char_04a");
                CardProps.Add("vw_prop_vw_spd_char_05a");
                CardProps.Add("vw_prop_vw_spd_char_06a");
                CardProps.Add("vw_prop_vw_spd_char_07a");
                CardProps.Add("vw_prop_vw_spd_char_08a");
                CardProps.Add("vw_prop_vw_spd_char_09a");
                CardProps.Add("vw_prop_vw_spd_char_10a");
                CardProps.Add("vw_prop_vw_spd_char_a_a");
                CardProps.Add("vw_prop_vw_spd_char_j_a");
                CardProps.Add("vw_prop_vw_spd_char_k_a");
                CardProps.Add("vw_prop_vw_spd_char_q_a");
            }
            // Each call draws from the full list, so one card can come up again across calls. For
            // any PlayerDeck value other than 0, 1 or 2 the list is empty: Next(0, 0) returns 0,
            // and reading index 0 then throws ArgumentOutOfRangeException.
            int rand = r.Next(0, CardProps.Count);
            return CardProps[rand];
        }
    }
}
