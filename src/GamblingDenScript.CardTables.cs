/*
 * Deals and scores the card games of a GTA gambling den script built on ScriptHookVDotNet and
 * NativeUI. GetRandomCardDealer picks a card prop model name from the deck chosen by PlayerDeck.
 * The Set_ methods turn such a name into a number, either a blackjack value or a poker rank.
 * CalculateBlackJack and CalculatePoker read card values and bet from the shared PlayerCard and
 * DealerCard fields, change the player's money, show a result banner through GamePassed or
 * GameFail, and then zero the whole hand. The banners and the Show_ button bars are drawn for a
 * single frame per call, so they stay on screen only while they are redrawn.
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
    public partial class GamblingDenScript : GTA.Script
    {

        /// <summary>
        /// Returns a card prop model name picked uniformly from the 52 names of the deck that
        /// PlayerDeck selects: 0 or 1 gives the cas_card set and 2 gives the char set. Each call
        /// draws on its own, so the same card can come back twice in one hand. For any other
        /// PlayerDeck value the list stays empty, Next(0, 0) returns 0, and indexing list[0] throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        public string GetRandomCardDealer()
        {
            // A fresh Random is created on every call, seeded from a new Guid rather than the
            // clock, so cards dealt in the same tick are drawn apart.
            var _random = new Random(Guid.NewGuid().GetHashCode());
            // The strings are stored as dynamic, and the picked element is converted to the string
            // return type at run time.
            var list = new List<dynamic>();

            // Both 0 and 1 map to the same 52 names: 13 each of clubs, spades, hearts and
            // diamonds, with ranks 02 to 10 plus ace, jack, king and queen spelled out.
            if (PlayerDeck == 1 || PlayerDeck == 0)
            {
                list.Add("vw_prop_cas_card_club_02");
                list.Add("vw_prop_cas_card_club_03");
                list.Add("vw_prop_cas_card_club_04");
                list.Add("vw_prop_cas_card_club_05");
                list.Add("vw_prop_cas_card_club_06");
                list.Add("vw_prop_cas_card_club_07");
                list.Add("vw_prop_cas_card_club_08");
                list.Add("vw_prop_cas_card_club_09");
                list.Add("vw_prop_cas_card_club_10");
                list.Add("vw_prop_cas_card_club_ace");
                list.Add("vw_prop_cas_card_club_jack");
                list.Add("vw_prop_cas_card_club_king");
                list.Add("vw_prop_cas_card_club_queen");
                list.Add("vw_prop_cas_card_spd_queen");
                list.Add("vw_prop_cas_card_spd_king");
                list.Add("vw_prop_cas_card_spd_jack");
                list.Add("vw_prop_cas_card_spd_ace");
                list.Add("vw_prop_cas_card_spd_10");
                list.Add("vw_prop_cas_card_spd_09");
                list.Add("vw_prop_cas_card_spd_08");
                list.Add("vw_prop_cas_card_spd_07");
                list.Add("vw_prop_cas_card_spd_06");
                list.Add("vw_prop_cas_card_spd_05");
                list.Add("vw_prop_cas_card_spd_04");
                list.Add("vw_prop_cas_card_spd_03");
                list.Add("vw_prop_cas_card_spd_02");
                list.Add("vw_prop_cas_card_hrt_queen");
                list.Add("vw_prop_cas_card_hrt_king");
                list.Add("vw_prop_cas_card_hrt_jack");
                list.Add("vw_prop_cas_card_hrt_ace");
                list.Add("vw_prop_cas_card_hrt_10");
                list.Add("vw_prop_cas_card_hrt_09");
                list.Add("vw_prop_cas_card_hrt_08");
                list.Add("vw_prop_cas_card_hrt_07");
                list.Add("vw_prop_cas_card_hrt_06");
                list.Add("vw_prop_cas_card_hrt_05");
                list.Add("vw_prop_cas_card_hrt_04");
                list.Add("vw_prop_cas_card_hrt_03");
                list.Add("vw_prop_cas_card_hrt_02");
                list.Add("vw_prop_cas_card_dia_queen");
                list.Add("vw_prop_cas_card_dia_king");
                list.Add("vw_prop_cas_card_dia_jack");
                list.Add("vw_prop_cas_card_dia_ace");
                list.Add("vw_prop_cas_card_dia_10");
                list.Add("vw_prop_cas_card_dia_09");
                list.Add("vw_prop_cas_card_dia_08");
                list.Add("vw_prop_cas_card_dia_07");
                list.Add("vw_prop_cas_card_dia_06");
                list.Add("vw_prop_cas_card_dia_05");
                list.Add("vw_prop_cas_card_dia_04");
                list.Add("vw_prop_cas_card_dia_03");
                list.Add("vw_prop_cas_card_dia_02");
            }
        

            
            // This is a separate if, but the PlayerDeck tests don't overlap, so at most one block
            // fills the list. These names write the rank as 02a to 10a or as a_a, j_a, k_a and
            // q_a, which are the forms the Set_ methods also match.
            if (PlayerDeck == 2)
            {
                 
                list.Add("vw_prop_vw_club_char_02a");
                list.Add("vw_prop_vw_club_char_03a");
                list.Add("vw_prop_vw_club_char_04a");
                list.Add("vw_prop_vw_club_char_05a");
                list.Add("vw_prop_vw_club_char_06a");
                list.Add("vw_prop_vw_club_char_07a");
                list.Add("vw_prop_vw_club_char_08a");
                list.Add("vw_prop_vw_club_char_09a");
                list.Add("vw_prop_vw_club_char_10a");
                list.Add("vw_prop_vw_club_char_a_a");
                list.Add("vw_prop_vw_club_char_j_a");
                list.Add("vw_prop_vw_club_char_k_a");
                list.Add("vw_prop_vw_club_char_q_a");
                list.Add("vw_prop_vw_dia_char_02a");
                list.Add("vw_prop_vw_dia_char_03a");
                list.Add("vw_prop_vw_dia_char_04a");
                list.Add("vw_prop_vw_dia_char_05a");
                list.Add("vw_prop_vw_dia_char_06a");
                list.Add("vw_prop_vw_dia_char_07a");
                list.Add("vw_prop_vw_dia_char_08a");
                list.Add("vw_prop_vw_dia_char_09a");
                list.Add("vw_prop_vw_dia_char_10a");
                list.Add("vw_prop_vw_dia_char_a_a");
                list.Add("vw_prop_vw_dia_char_j_a");
                list.Add("vw_prop_vw_dia_char_k_a");
                list.Add("vw_prop_vw_dia_char_q_a");
                list.Add("vw_prop_vw_hrt_char_02a");
                list.Add("vw_prop_vw_hrt_char_03a");
                list.Add("vw_prop_vw_hrt_char_04a");
                list.Add("vw_prop_vw_hrt_char_05a");
                list.Add("vw_prop_vw_hrt_char_06a");
                list.Add("vw_prop_vw_hrt_char_07a");
                list.Add("vw_prop_vw_hrt_char_08a");
                list.Add("vw_prop_vw_hrt_char_09a");
                list.Add("vw_prop_vw_hrt_char_10a");
                list.Add("vw_prop_vw_hrt_char_a_a");
                list.Add("vw_prop_vw_hrt_char_j_a");
                list.Add("vw_prop_vw_hrt_char_k_a");
                list.Add("vw_prop_vw_hrt_char_q_a");
                list.Add("vw_prop_vw_spd_char_02a");
                list.Add("vw_prop_vw_spd_char_03a");
                list.Add("vw_prop_vw_spd_char_04a");
                list.Add("vw_prop_vw_spd_char_05a");
                list.Add("vw_prop_vw_spd_char_06a");
                list.Add("vw_prop_vw_spd_char_07a");
                list.Add("vw_prop_vw_spd_char_08a");
                list.Add("vw_prop_vw_spd_char_09a");
                list.Add("vw_prop_vw_spd_char_10a");
                list.Add("vw_prop_vw_spd_char_a_a");
                list.Add("vw_prop_vw_spd_char_j_a");
                list.Add("vw_prop_vw_spd_char_k_a");
                list.Add("vw_prop_vw_spd_char_q_a");
            }
            // The upper bound of Next is exclusive, so with 52 names randomidx falls between 0 and
            // 51.
            var randomidx = _random.Next(0, list.Count);
            return list[randomidx];
        }

        /// <summary>
        /// Draws one frame of the loss banner: a full-width gradient band, the game name in large
        /// red Pricedown text, and the reason line beneath it. Nothing persists, so callers redraw
        /// it every tick, as the Calculate methods do in their 100-pass loops.
        /// </summary>
        public void GameFail(string Reason, string MissionName)
        { 
            SizeF res = UIMenu.GetScreenResolutionMantainRatio();
            // This is half of the width from NativeUI's ratio-kept resolution, and it serves as
            // the x centre for the centred text items.
            int screenw = Convert.ToInt32(res.Width / 2);
             
            new Sprite("mpentry", "mp_modenotselected_gradient", new Point(0, 30), new Size(Convert.ToInt32(res.Width), 450), 0f, Color.FromArgb(230, 255, 255, 255)).Draw();
            new UIResText(MissionName, new Point(screenw, 100), 2.5f, Color.FromArgb(255, 148, 27, 46),GTA.Font.Pricedown, UIResText.Alignment.Centered).Draw();

            new UIResText("Reason : " + Reason, new Point(screenw, 280),0.5f, Color.White, GTA.Font.ChaletLondon,    UIResText.Alignment.Centered).Draw();
        

            var scaleform = new Scaleform(0);
            scaleform.Render2D();

        }

        /// <summary>
        /// Uses the same banner layout as GameFail, but the band sits at y 10 with a lower alpha of
        /// 200, the title is gold, and a payout line replaces the reason.
        /// </summary>
        public void GamePassed(string  MissionName, int Payout)
        { 
            SizeF res = UIMenu.GetScreenResolutionMantainRatio();
            int screenw = Convert.ToInt32(res.Width / 2);

            new Sprite("mpentry", "mp_modenotselected_gradient", new Point(0, 10), new Size(Convert.ToInt32(res.Width), 450), 0f, Color.FromArgb(200, 255, 255, 255)).Draw();
            new UIResText(MissionName, new Point(screenw, 100), 2.5f, Color.FromArgb(255, 199, 168, 87),GTA.Font.Pricedown, UIResText.Alignment.Centered).Draw();

            // The "N" format adds group separators and two decimals under the current culture, so
            // a payout of 1500 shows as 1,500.00 with en-US settings.
            new UIResText("Payout : $" + Payout.ToString("N"), new Point(screenw, 300),0.5f, Color.White,GTA.Font.ChaletLondon,   UIResText.Alignment.Centered).Draw(); 
             

            var scaleform = new Scaleform(0);
            scaleform.Render2D();

        }



        /// <summary>
        /// Draws the same banner as GameFail and adds a two-slot instructional button bar labelled
        /// Begin Assault and Cancel, bound to control ids 22 and 202. The scaleform is loaded and
        /// filled again on every call, so the bar also lasts only for the frame it is drawn in.
        /// </summary>
        public void Poker(string Reason, string MissionName)
        {
            SizeF res = UIMenu.GetScreenResolutionMantainRatio();
            int screenw = Convert.ToInt32(res.Width / 2);

            new Sprite("mpentry", "mp_modenotselected_gradient", new Point(0, 30), new Size(Convert.ToInt32(res.Width), 450), 0f, Color.FromArgb(230, 255, 255, 255)).Draw();
            new UIResText(MissionName, new Point(screenw, 100), 2.5f, Color.FromArgb(255, 148, 27, 46), GTA.Font.Pricedown, UIResText.Alignment.Centered).Draw();

            new UIResText("Reason : " + Reason, new Point(screenw, 280), 0.5f, Color.White, GTA.Font.ChaletLondon, UIResText.Alignment.Centered).Draw();


            var scaleform = new Scaleform(0);
            // CLEAR_ALL and CREATE_CONTAINER reset the bar before the slots are filled.
            // DRAW_INSTRUCTIONAL_BUTTONS with -1 then lays out the slots, and Render2D comes last
            // so the frame shows the slots just set.
            scaleform.Load("instructional_buttons");
            scaleform.CallFunction("CLEAR_ALL");
            scaleform.CallFunction("TOGGLE_MOUSE_BUTTONS", 0);
            scaleform.CallFunction("CREATE_CONTAINER");
            scaleform.CallFunction("SET_DATA_SLOT", 0, Function.Call<string>(Hash.GET_CONTROL_INSTRUCTIONAL_BUTTONS_STRING, 2, 22, false), "Begin Assault");
            scaleform.CallFunction("SET_DATA_SLOT", 1, Function.Call<string>(Hash.GET_CONTROL_INSTRUCTIONAL_BUTTONS_STRING, 2, 202, false), "Cancel");
            scaleform.CallFunction("DRAW_INSTRUCTIONAL_BUTTONS", -1);
            scaleform.Render2D();

        }
        /// <summary>
        /// Scores a blackjack hand by adding up all six player and all six dealer card fields,
        /// where unused slots hold 0 and an ace is always counted as 1, as the blackjack Set_
        /// methods return it. The first branch whose condition matches settles the bet, plays a
        /// reaction clip and shows the result banner. The block at the end then zeroes the hand.
        /// </summary>
        public void CalculateBlackJack()
        {
            // Example: player cards 10 and 7 total 17, and dealer cards 10, 6 and 9 total 25.
            float playervalue = PlayerCard12 + PlayerCard22 + PlayerCard32 + PlayerCard4 + PlayerCard5 + PlayerCard6;
            float dealervalue = DealerCard1 + DealerCard2 + DealerCard3 + DealerCard4 + DealerCard5 + DealerCard6;
            // The collect_chips clip plays here before scoring and twice more in the reset block.
            Game.Player.Character.Task.PlayAnimation("anim_casino_b@amb@casino@games@blackjack@ped_male@engaged@01a@play@v02", "collect_chips", 8.0f, -1, true, -1);
            // Both totals appear as P and D feed notifications before the outcome is decided.
            GTA.UI.Notify("P " + playervalue.ToString());
            GTA.UI.Notify("D " + dealervalue.ToString());
            Drawcards = false;
            // The dealer going over 21 while the player stays at or under 21 counts as a win. With
            // the totals above, 25 > 21 and 17 <= 21, so the bet is added.
            if (dealervalue > 21 && playervalue <= 21.0f)
            {
                // bet is cast to int for both the money change and the banner, so the two always
                // show the same amount.
                Game.Player.Money += ((int)bet);
                Game.Player.Character.Task.PlayAnimation("anim_casino_b@amb@casino@games@blackjack@ped_female@engaged@01b@reacts@v01", "reaction_terrible", 8.0f, -1, true, -1);
                // Each pass draws the banner for one frame and Wait(1) yields to the game, so the
                // banner stays up for 100 script ticks while this method blocks.
                for (int Win = 0; Win < 100; Win++)
                {
                    GamePassed("BlackJack", (int)bet);
                    Wait(1);
                }
            }
            else if (dealervalue == playervalue && playervalue <= 21.0f)
            {
                // Equal totals at or under 21 land here, for example 18 against 18, and this
                // branch adds the bet the same way the win branches do.
                Game.Player.Money += ((int)bet);
                Game.Player.Character.Task.PlayAnimation("anim_casino_b@amb@casino@games@blackjack@ped_female@engaged@01b@reacts@v01", "reaction_good_var01", 8.0f, -1, true, -1);
                for (int Win = 0; Win < 100; Win++)
                {
                    GamePassed("BlackJack", (int)bet);
                    Wait(1);
                }
            }
            else if (playervalue > 21.0f)
            {
                // This branch is reached only when the player is over 21. The two branches before
                // it need the player at or under 21, so a player bust loses even when the dealer
                // is also over 21, for example 23 against 24.
                Game.Player.Money -= ((int)bet);
                Game.Player.Character.Task.PlayAnimation("anim_casino_b@amb@casino@games@blackjack@ped_female@engaged@01b@reacts@v01", "reaction_terrible", 8.0f, -1, true, -1);
                for (int Loss = 0; Loss < 100; Loss++)
                {
                    GameFail("You went over 21!", "BlackJack");
                    Wait(1);
                }
            }
            else if (playervalue < dealervalue && dealervalue <= 21.0f)
            {
                // A player total below a dealer total of at most 21 loses, for example 15 against
                // 20.
                Game.Player.Money -= ((int)bet);
                Game.Player.Character.Task.PlayAnimation("anim_casino_b@amb@casino@games@blackjack@ped_female@engaged@01b@reacts@v01", "reaction_bad_var01", 8.0f, -1, true, -1);

                for (int Loss = 0; Loss < 100; Loss++)
                {
                    GameFail("The Dealer had a higher Score!", "BlackJack");
                    Wait(1);
                }
            }
            else if (playervalue <= 21.0f && playervalue > dealervalue || dealervalue > 21.0f)
            {
                // Covers the player at or under 21 beating the dealer, for example 20 against 18.
                // && binds tighter than ||, so the condition reads as (player <= 21 && player >
                // dealer) || dealer > 21.
                Game.Player.Money += ((int)bet);
                Game.Player.Character.Task.PlayAnimation("anim_casino_b@amb@casino@games@blackjack@ped_female@engaged@01b@reacts@v01", "reaction_good_var02", 8.0f, -1, true, -1);
                for (int Win = 0; Win < 100; Win++)
                {
                    GamePassed("BlackJack", (int)bet);
                    Wait(1);
                }
            }
            else if (playervalue > dealervalue && dealervalue <= 21.0f)
            {
                Game.Player.Money += ((int)bet);
                Game.Player.Character.Task.PlayAnimation("anim_casino_b@amb@casino@games@blackjack@ped_female@engaged@01b@reacts@v01", "reaction_bad_var02", 8.0f, -1, true, -1);
                for (int Loss = 0; Loss < 100; Loss++)
                {
                    GameFail("The Dealer had a better Score!", "BlackJack");
                    Wait(1);
                }
            }
            // The reset runs after every outcome, so the next hand starts from empty totals.
            {
                // A short pause after the banner loop, before the chip animation and the reset.
                Wait(200);

                Game.Player.Character.Task.PlayAnimation("anim_casino_b@amb@casino@games@blackjack@ped_male@engaged@01a@play@v02", "collect_chips", 8.0f, -1, true, -1);
                
              
                // bet is zeroed only here, after every branch has already read it, and Endgame is
                // set once all the card fields are back to 0.
                Playercards = 0;
                DealerCards = 0;
                PlayerCard12 = 0;
                PlayerCard22 = 0;
                PlayerCard32 = 0;
                PlayerCard4 = 0;
                PlayerCard5 = 0;
                PlayerCard6 = 0;
                bet = 0;
                DealerCard1 = 0;
                DealerCard2 = 0;
                DealerCard3 = 0;
                DealerCard4 = 0;
                DealerCard5 = 0;
                DealerCard6 = 0;
                Endgame = true;
                Game.Player.Character.Task.PlayAnimation("anim_casino_b@amb@casino@games@blackjack@ped_male@engaged@01a@play@v02", "collect_chips", 8.0f, -1, true, -1);
            }
        }


        /// <summary>
        /// Scores three card poker by multiplying the first three player card fields and the first
        /// three dealer card fields, with ranks from 2 to 14 as the poker Set_ methods return them;
        /// the higher product wins. The two ifs are independent and equal products match neither,
        /// so a tie leaves the money unchanged and goes straight to the reset.
        /// </summary>
        public void CalculatePoker()
        {
            // Example: 2, 3 and a King (14) give 84, while a dealer hand of 10, 10 and 10 gives
            // 1000, so the player loses. A card field holding 0 makes its product 0.
            float playervalue = (PlayerCard12 * PlayerCard22 * PlayerCard32);
            float dealervalue = (DealerCard1 * DealerCard2 * DealerCard3);
            Game.Player.Character.Task.PlayAnimation("anim_casino_b@amb@casino@games@blackjack@ped_male@engaged@01a@play@v02", "collect_chips", 8.0f, -1, true, -1);
            GTA.UI.Notify("P " + playervalue.ToString());
            GTA.UI.Notify("D " + dealervalue.ToString());
            // Drawcards is cleared before the outcome is shown, the same as in CalculateBlackJack.
            Drawcards = false;
 

            if (playervalue > dealervalue)
            {
                Game.Player.Money += ((int)bet);
                // The reaction clips here come from the three card poker dictionary, while the
                // chip animations before and after reuse the blackjack one.
                Game.Player.Character.Task.PlayAnimation("anim_casino_b@amb@casino@games@threecardpoker@ped_male@engaged@01b@reacts@v01", "reaction_good_var02", 8.0f, -1, true, -1);

                for (int Win = 0; Win < 100; Win++)
                {
                    GamePassed("3 Card Poker", (int)bet);
                    Wait(1);
                }
            }
            // This is a plain if rather than an else if, but the two conditions exclude each
            // other, so at most one outcome runs.
            if (playervalue < dealervalue)
            {
                Game.Player.Money -= ((int)bet);
                Game.Player.Character.Task.PlayAnimation("anim_casino_b@amb@casino@games@threecardpoker@ped_male@engaged@01b@reacts@v01", "reaction_bad_var02", 8.0f, -1, true, -1);

                for (int Loss = 0; Loss < 100; Loss++)
                {
                    GameFail("The Dealer had a higher Score!", "3 Card Poker");
                    Wait(1);
                }
            }
             
               
                // Runs after either outcome or a tie, with the same reset as the blackjack scorer.
                // All six slots on each side and bet end at 0, even though only three slots per
                // side were scored.
                Wait(200);

                Game.Player.Character.Task.PlayAnimation("anim_casino_b@amb@casino@games@blackjack@ped_male@engaged@01a@play@v02", "collect_chips", 8.0f, -1, true, -1);


                Playercards = 0;
                DealerCards = 0;
                PlayerCard12 = 0;
                PlayerCard22 = 0;
                PlayerCard32 = 0;
                PlayerCard4 = 0;
                PlayerCard5 = 0;
                PlayerCard6 = 0;
                bet = 0;
                DealerCard1 = 0;
                DealerCard2 = 0;
                DealerCard3 = 0;
                DealerCard4 = 0;
                DealerCard5 = 0;
                DealerCard6 = 0;
                Endgame = true;
                Game.Player.Character.Task.PlayAnimation("anim_casino_b@amb@casino@games@blackjack@ped_male@engaged@01a@play@v02", "collect_chips", 8.0f, -1, true, -1);
            
        }


        /// <summary>
        /// Maps a card model name to its blackjack value and posts a Player notification. Face
        /// cards give 10, an ace gives 1, and number cards give their face value. The checks run in
        /// order with no else, so a later match overwrites Value, and a name that matches no
        /// pattern returns 0 with the numeric message.
        /// </summary>
        public int Set_PlayerCard(string CardId, int Cardnum)
        {
            string Name = "num";
            int Value = 0;
            // Each face check matches both naming schemes: cas_card names spell the rank out, as
            // in queen, while char names use q_a.
            if (CardId.Contains("queen") || CardId.Contains("q_a"))
            {
                Name = "Queen";
                Value = 10;
            }
            if (CardId.Contains("king") || CardId.Contains("k_a"))
            {
                Name = "King"; 
                Value = 10;
            }
            if (CardId.Contains("jack") || CardId.Contains("j_a"))
            {
                Name = "Jack";
                Value = 10;
            }
            if (CardId.Contains("ace") || CardId.Contains("a_a"))
            {
                Name = "Ace";
                Value = 1;
            }
            // The number checks come after the face checks, and no face card name contains any of
            // these digit pairs, so face cards keep their values. For example,
            // vw_prop_cas_card_hrt_07 matches only 07 and returns 7.
            if (CardId.Contains("02"))
            {
                Value = 2;
            }
            if (CardId.Contains("03")) 
            {
                Value = 3;
            }
            if (CardId.Contains("04"))
            {
                Value = 4;
            }
            if (CardId.Contains("05"))
            {
                Value = 5;
            }
            if (CardId.Contains("06"))
            {
                Value = 6;
            }
            if (CardId.Contains("07"))
            {
                Value = 7;
            }
            if (CardId.Contains("08"))
            {
                Value = 8;
            }
            if (CardId.Contains("09"))
            {
                Value = 9;
            }
            if (CardId.Contains("10"))
            {
                Value = 10;
            }
           
                // Name is still num only for number cards. A seven prints got Card : 7, while a
                // king prints got Card : King.
                if (Name.Equals("num"))
                {
                    GTA.UI.Notify("~g~Player~w~  got Card : "+Value.ToString());
                }
                else
                {
                    GTA.UI.Notify("~g~Player~w~ got Card : "+ Name);
                } 

                return Value;
           
               
            
        }


        /// <summary>
        /// Uses the same mapping and fallbacks as Set_PlayerCard, but the notification is labelled
        /// Dealer in purple instead of Player in green.
        /// </summary>
        public int Set_DealerCard(string CardId, int Cardnum)
        {
           
            string Name = "num";
            int Value = 0;
            if (CardId.Contains("queen") || CardId.Contains("q_a"))
            {
                Name = "Queen";
                Value = 10;
            }
            if (CardId.Contains("king") || CardId.Contains("k_a"))
            {
                Name = "King";
                Value = 10;
            }
            if (CardId.Contains("jack") || CardId.Contains("j_a"))
            {
                Name = "Jack";
                Value = 10;
            }
            if (CardId.Contains("ace") || CardId.Contains("a_a"))
            {
                Name = "Ace";
                Value = 1;
            }
            if (CardId.Contains("02"))
            {
                Value = 2;
            }
            if (CardId.Contains("03"))
            {
                Value = 3;
            }
            if (CardId.Contains("04"))
            {
                Value = 4;
            }
            if (CardId.Contains("05"))
            {
                Value = 5;
            }
            if (CardId.Contains("06"))
            {
                Value = 6;
            }
            if (CardId.Contains("07"))
            {
                Value = 7;
            }
            if (CardId.Contains("08"))
            {
                Value = 8;
            }
            if (CardId.Contains("09"))
            {
                Value = 9;
            }
            if (CardId.Contains("10"))
            {
                Value = 10;
            }

            if (Name.Equals("num"))
            {
                GTA.UI.Notify("~p~Dealer~w~ got Card : " + Value.ToString());
            }
            else
            {
                GTA.UI.Notify("~p~Dealer~w~ got Card : " + Name);
            }

            return Value;

             
        }

        /// <summary>
        /// Maps a card name to the poker rank used by the product scoring: 2 to 10 at face value,
        /// then Ace 11, Jack 12, Queen 13 and King 14, so an ace ranks below the face cards. It
        /// posts the same Player notification as the blackjack version, and an unmatched name
        /// returns 0.
        /// </summary>
        public int Set_PlayerCardPoker(string CardId, int Cardnum)
        {
            string Name = "num";
            int Value = 0;
            if (CardId.Contains("queen") || CardId.Contains("q_a"))
            {
                Name = "Queen";
                Value = 13;
            }
            if (CardId.Contains("king") || CardId.Contains("k_a"))
            {
                Name = "King";
                Value = 14;
            }
            if (CardId.Contains("jack") || CardId.Contains("j_a"))
            {
                Name = "Jack";
                Value = 12;
            }
            if (CardId.Contains("ace") || CardId.Contains("a_a"))
            {
                Name = "Ace";
                Value = 11;
            }
            if (CardId.Contains("02"))
            {
                Value = 2;
            }
            if (CardId.Contains("03"))
            {
                Value = 3;
            }
            if (CardId.Contains("04"))
            {
                Value = 4;
            }
            if (CardId.Contains("05"))
            {
                Value = 5;
            }
            if (CardId.Contains("06"))
            {
                Value = 6;
            }
            if (CardId.Contains("07"))
            {
                Value = 7;
            }
            if (CardId.Contains("08"))
            {
                Value = 8;
            }
            if (CardId.Contains("09"))
            {
                Value = 9;
            }
            if (CardId.Contains("10"))
            {
                Value = 10;
            }

            if (Name.Equals("num"))
            {
                GTA.UI.Notify("~g~Player~w~  got Card : " + Value.ToString());
            }
            else
            {
                GTA.UI.Notify("~g~Player~w~ got Card : " + Name);
            }
              
            return Value;
        }

        /// <summary>
        /// Gives the same ranks as Set_PlayerCardPoker, but it tracks no name and posts no
        /// notification, so the dealer's poker cards are never announced.
        /// </summary>
        public int Set_DealerCardPoker(string CardId, int Cardnum)
        {
            int Value = 0;
            if (CardId.Contains("queen") || CardId.Contains("q_a"))
            {
                Value = 13;
            }
            if (CardId.Contains("king") || CardId.Contains("k_a"))
            {
                Value = 14;
            }
            if (CardId.Contains("jack") || CardId.Contains("j_a"))
            {
                Value = 12;
            }
            if (CardId.Contains("ace") || CardId.Contains("a_a"))
            {
                Value = 11;
            }
            if (CardId.Contains("02"))
            {
                Value = 2;
            }
            if (CardId.Contains("03"))
            {
                Value = 3;
            }
            if (CardId.Contains("04"))
            {
                Value = 4;
            }
            if (CardId.Contains("05"))
            {
                Value = 5;
            }
            if (CardId.Contains("06"))
            {
                Value = 6;
            }
            if (CardId.Contains("07"))
            {
                Value = 7;
            }
            if (CardId.Contains("08"))
            {
                Value = 8;
            }
            if (CardId.Contains("09"))
            {
                Value = 9;
            }
            if (CardId.Contains("10"))
            {
                Value = 10;
            }
           
            return Value; 
        }
        #region


        /// <summary>
        /// Returns the same poker rank as Set_DealerCardPoker and posts nothing. For example, a
        /// club_jack or char_j_a name gives 12.
        /// </summary>
        public int Set_8PlayerPokerCards(string CardId, int Cardnum,int PlayerID)
        {
            int Value = 0;
            if (CardId.Contains("queen") || CardId.Contains("q_a"))
            {
                Value = 13;
            }
            if (CardId.Contains("king") || CardId.Contains("k_a"))
            {
                Value = 14;
            }
            if (CardId.Contains("jack") || CardId.Contains("j_a"))
            {
                Value = 12;
            }
            if (CardId.Contains("ace") || CardId.Contains("a_a"))
            {
                Value = 11;
            }
            if (CardId.Contains("02"))
            {
                Value = 2;
            }
            if (CardId.Contains("03"))
            {
                Value = 3;
            }
            if (CardId.Contains("04"))
            {
                Value = 4;
            }
            if (CardId.Contains("05"))
            {
                Value = 5;
            }
            if (CardId.Contains("06"))
            {
                Value = 6;
            }
            if (CardId.Contains("07"))
            {
                Value = 7;
            }
            if (CardId.Contains("08"))
            {
                Value = 8;
            }
            if (CardId.Contains("09"))
            {
                Value = 9;
            }
            if (CardId.Contains("10"))
            {
                Value = 10;
            }

            return Value;
        }
        #endregion




        /// <summary>
        /// Builds and renders a three-slot instructional button bar for one frame. The E label goes
        /// in slot 0, Q in slot 1 and R in slot 2, so the slot order runs in reverse of the
        /// parameter order. Each slot's button glyph comes from
        /// GET_CONTROL_INSTRUCTIONAL_BUTTONS_STRING for the control id given with it.
        /// </summary>
        public void Show_RQE(string R, string Q, string E)
        {
            var scaleform2 = new Scaleform(1);
            scaleform2.Load("instructional_buttons");
            scaleform2.CallFunction("CLEAR_ALL");
            scaleform2.CallFunction("TOGGLE_MOUSE_BUTTONS", 0);
            scaleform2.CallFunction("CREATE_CONTAINER");
            scaleform2.CallFunction("SET_DATA_SLOT", 0, Function.Call<string>(Hash.GET_CONTROL_INSTRUCTIONAL_BUTTONS_STRING, 2, 0x33, false), E);
            scaleform2.CallFunction("SET_DATA_SLOT", 1, Function.Call<string>(Hash.GET_CONTROL_INSTRUCTIONAL_BUTTONS_STRING, 2, 0x2C, false), Q);
            scaleform2.CallFunction("SET_DATA_SLOT", 2, Function.Call<string>(Hash.GET_CONTROL_INSTRUCTIONAL_BUTTONS_STRING, 2, 0x50, false), R);
            scaleform2.CallFunction("DRAW_INSTRUCTIONAL_BUTTONS", -1);
            scaleform2.Render2D();

            return;
        }

        /// <summary>
        /// Builds the same kind of bar with E, G and Q in parameter order. The E and Q slots use
        /// the same control ids as in Show_RQE, and the G slot uses another id.
        /// </summary>
        public void Show_EGQ(string E, string G, string Q)
        {
            var scaleform2 = new Scaleform(1);
            scaleform2.Load("instructional_buttons");
            scaleform2.CallFunction("CLEAR_ALL");
            scaleform2.CallFunction("TOGGLE_MOUSE_BUTTONS", 0);
            scaleform2.CallFunction("CREATE_CONTAINER");
            scaleform2.CallFunction("SET_DATA_SLOT", 0, Function.Call<string>(Hash.GET_CONTROL_INSTRUCTIONAL_BUTTONS_STRING, 2, 0x33, false), E);
            scaleform2.CallFunction("SET_DATA_SLOT", 1, Function.Call<string>(Hash.GET_CONTROL_INSTRUCTIONAL_BUTTONS_STRING, 2, 0x3A, false), G);
            scaleform2.CallFunction("SET_DATA_SLOT", 2, Function.Call<string>(Hash.GET_CONTROL_INSTRUCTIONAL_BUTTONS_STRING, 2, 0x2C, false), Q);
            scaleform2.CallFunction("DRAW_INSTRUCTIONAL_BUTTONS", -1);
            scaleform2.Render2D();

            return;
        }


        /// <summary>
        /// A four-slot form of Show_EGQ: slots 0 to 2 repeat its E, G and Q ids, and slot 3 carries
        /// R on a control id that differs from the one Show_RQE uses for R.
        /// </summary>
        public void Show_EGQR(string E, string G, string Q, string R)
        {
            var scaleform2 = new Scaleform(1);
            scaleform2.Load("instructional_buttons");
            scaleform2.CallFunction("CLEAR_ALL");
            scaleform2.CallFunction("TOGGLE_MOUSE_BUTTONS", 0);
            scaleform2.CallFunction("CREATE_CONTAINER");
            scaleform2.CallFunction("SET_DATA_SLOT", 0, Function.Call<string>(Hash.GET_CONTROL_INSTRUCTIONAL_BUTTONS_STRING, 2, 0x33, false), E);
            scaleform2.CallFunction("SET_DATA_SLOT", 1, Function.Call<string>(Hash.GET_CONTROL_INSTRUCTIONAL_BUTTONS_STRING, 2, 0x3A, false), G);
            scaleform2.CallFunction("SET_DATA_SLOT", 2, Function.Call<string>(Hash.GET_CONTROL_INSTRUCTIONAL_BUTTONS_STRING, 2, 0x2C, false), Q);
            scaleform2.CallFunction("SET_DATA_SLOT", 3, Function.Call<string>(Hash.GET_CONTROL_INSTRUCTIONAL_BUTTONS_STRING, 2, 0x2D, false), R);
            scaleform2.CallFunction("DRAW_INSTRUCTIONAL_BUTTONS", -1); 
            scaleform2.Render2D();

            return;
        }
 




    }
}
