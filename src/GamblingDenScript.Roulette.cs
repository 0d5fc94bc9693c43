/*
 * Runs a roulette round at a casino table prop and draws the on-screen button bars for each phase
 * of the game. Roulette_Choose_Num animates the wheel and a ball prop, picks a result from a
 * 40-entry list, and scores the three bet labels RouletteP1-3 against it. It then settles the
 * stakes RouletteBet1-3 into Chips_Amount. Its state is kept in fields of the partial class: Ball,
 * Victory1-3, ExitNumber's replay target, RoulleteTable and MarkerNum. The three
 * ShowRouletteOptions methods build a fresh instructional_buttons scaleform on each call and
 * render it once, so they only stay visible while called every frame.
 */
using GTA;
using GTA.Math;
using GTA.Native;
using NativeUI;
using System;
using System.Collections.Generic;
using System.Linq;


namespace IllligalGamblingDens
{
    public partial class GamblingDenScript : Script
    {
        /// <summary>
        /// Runs one spin for the three bets held in RouletteP1-3 with stakes
        /// RouletteBet1-3. It animates wheel and ball, draws a result, sets Victory1-3 to 0 or 1,
        /// shows a result screen and adjusts Chips_Amount. It blocks the script through Wait until
        /// the result screens end.
        /// </summary>
        public void Roulette_Choose_Num(Prop Table)
        {
            // Names the exit animation pair as "exit_N_…". It stays 0 when the drawn entry has no
            // comma or its number fails to parse, and the ball replay before the result screen
            // reuses it.
            int ExitNumber = 0;
            Function.Call(Hash.PLAY_ENTITY_ANIM, Table, "loop_wheel", LoadDict("anim_casino_b@amb@casino@games@roulette@table"), 20.0f, false, true, 0, 0f, 8);
            // Cleared at the start of every spin so that wins from an earlier spin are not counted
            // in this spin's Sum or payout.
            Victory1 = 0;
            Victory2 = 0;
            Victory3 = 0;

            // A single generator serves the loop bound, each draw, the per-draw threshold and the
            // 37/38 coin flip.
            var rnd = new Random();

            // Holds 40 entries, and zero appears twice: plain "0"/"00" and "Green , 0"/"Green ,
            // 00". A uniform pick therefore lands on a zero entry 4 times in 40. Scoring reads the
            // colour word and the number after the comma.
            List<object> numsPicked = new List<object>();

            numsPicked.Add("0");
            numsPicked.Add("00");
            numsPicked.Add("Red, 1");
            numsPicked.Add("Black, 2");
            numsPicked.Add("Red, 3");
            numsPicked.Add("Black, 4");
            numsPicked.Add("Red, 5");
            numsPicked.Add("Black, 6");   
            numsPicked.Add("Red, 7");
            numsPicked.Add("Black, 8");
            numsPicked.Add("Red, 9");
            numsPicked.Add("Black, 10"); 
            numsPicked.Add("Black, 11");
            numsPicked.Add("Red, 12");
            numsPicked.Add("Black, 13");
            numsPicked.Add("Red, 14");
            numsPicked.Add("Black, 15");
            numsPicked.Add("Red, 16");
            numsPicked.Add("Black, 17");
            numsPicked.Add("Red, 18");
            numsPicked.Add("Red, 19");
            numsPicked.Add("Black, 20");
            numsPicked.Add("Red, 21");
            numsPicked.Add("Black, 22");
            numsPicked.Add("Red, 23");
            numsPicked.Add("Black, 24");
            numsPicked.Add("Red, 25");
            numsPicked.Add("Black, 26");
            numsPicked.Add("Red, 27");
            numsPicked.Add("Black, 28");
            numsPicked.Add("Black, 29");
            numsPicked.Add("Red, 30");
            numsPicked.Add("Black, 31");
            numsPicked.Add("Red, 32");
            numsPicked.Add("Black, 33");
            numsPicked.Add("Red, 34");
            numsPicked.Add("Black, 35");
            numsPicked.Add("Red, 36");
            // These parse to 0 like the plain zeros, and "00" also parses to 0. So place cannot
            // tell 0 from 00, and only the string checks on PickedNumber separate them.
            numsPicked.Add("Green , 0");
            numsPicked.Add("Green , 00");

            // Always set by the loop below, because its first test is 0 < a bound of at least 10,
            // so at least one draw happens.
            string PickedNumber = "";
            // Grows by 0.25 per draw and is never reset. It reaches 70 after 280 draws.
            float currentSpins = 0;


            // Removes the previous spin's ball so that only one ball prop exists per table.
            if (Ball != null)
            {
                Ball.Delete(); 
            }


            Function.Call(Hash.PLAY_ENTITY_ANIM, Table, "intro_wheel", LoadDict("anim_casino_b@amb@casino@games@roulette@table"), 20.0f, false, true, 0, 0f, 100);
            Function.Call(Hash.PLAY_ENTITY_ANIM, Table, "loop_wheel", LoadDict("anim_casino_b@amb@casino@games@roulette@table"), 20.0f, true, true, 0, 0f, 1000);
           

            // This default offset is kept for any RoulleteTable value other than A, B or C, and it
            // equals C's offset.
            Vector3 pos = Table.GetOffsetInWorldCoords(new Vector3(-1f, -0.36f, 1.06f));
            if(RoulleteTable.Equals("A"))
            {
                pos = Table.GetOffsetInWorldCoords(new Vector3(-0.65f, -0.45f, 1.06f));
            }
            if (RoulleteTable.Equals("B"))
            {
                pos = Table.GetOffsetInWorldCoords(new Vector3(-0.42f, -0.1f, 1.06f));
            }
            if (RoulleteTable.Equals("C"))
            {
                pos = Table.GetOffsetInWorldCoords(new Vector3(-1f, -0.36f, 1.06f));
            }

            // The ball is spawned at the table-relative point chosen above, with zero rotation.
            Ball = World.CreateProp(RequestModel("vw_prop_roulette_ball"), pos, new Vector3(0f, 0f, 0f), false, false);

           
            // Frozen and without collision, so only its animation moves it and physics cannot push
            // it off the wheel.
            Ball.FreezePosition = true;
            Ball.HasCollision = false;
            Function.Call(Hash.PLAY_ENTITY_ANIM, Ball, "loop_ball", LoadDict("anim_casino_b@amb@casino@games@roulette@table"), 10.0f, true, true, 0, 0f, 1000);



            // The bound rnd.Next(10, 100) is drawn anew on every test, so the number of passes is
            // random. Each pass waits one frame per draw for up to 40 draws. Once currentSpins
            // passes 99 (after 400 draws), every pass breaks after its first draw, so later passes
            // add one draw each.
            for (int a = 0; a < rnd.Next(10, 100); a++)
            {
                for (int n = 0; n < numsPicked.Count; n++)
                {
                    Wait(1);



                    // A new uniform pick is made every frame, and only the value left after the
                    // loop ends counts as the spin's result.
                    PickedNumber = numsPicked[rnd.Next(0, numsPicked.Count)].ToString();
                    currentSpins += 0.25f;


                    // A new threshold between 70 and 99 is drawn per draw. Example: with
                    // currentSpins at 80, a roll of 75 breaks but a roll of 90 keeps going.
                    var rollCount = rnd.Next(70, 100);

                    if (currentSpins > rollCount)
                    {
                        // The break leaves only the inner loop, and the outer loop goes on with
                        // its next pass.
                        UI.Notify("RETURN");
                        break;
                       
                    }
                   
                }

            }
            // Called once, so the help text shows for a single frame.
            DisplayHelpTextThisFrameNoSound("Number : " + PickedNumber);





            // Stays 0 for the plain "0"/"00" entries, which skip parsing, so those results score
            // as place 0.
            int Corenumber = 0;
           
            // Only comma entries start an exit animation here. For plain "0"/"00", ExitNumber
            // stays 0 and no wheel exit plays.
            if (PickedNumber.Contains(","))
            {

             
                try
                {
                    string[] split = PickedNumber.Split(',');
                    // The part after the comma keeps its leading space, for example " 17".
                    // Int32.Parse accepts surrounding whitespace, giving 17, while "Green , 00"
                    // gives 0.
                    Corenumber = Int32.Parse(split[1]);

                    // For an int, -0 equals 0, so both tests match the same zero results.
                    if(Corenumber == -0 || Corenumber == 0)
                    {

                        // A 0 result has no single exit animation. A coin flip chooses the "37" or
                        // "38" wheel/ball exit, and ExitNumber remembers it so the ball exit can
                        // be replayed after the result.
                        int rndNum = rnd.Next(0, 100);

                        if (rndNum < 50)
                        {
                            ExitNumber = 37;
                            Function.Call(Hash.PLAY_ENTITY_ANIM, Table, "exit_37_wheel", LoadDict("anim_casino_b@amb@casino@games@roulette@table"), 100.0f, false, true, 0, 0f, 2);
                            Function.Call(Hash.PLAY_ENTITY_ANIM, Ball, "exit_37_ball", LoadDict("anim_casino_b@amb@casino@games@roulette@table"), 10.0f, false, true, 0, 0f, 2);
                        }

                        if (rndNum >= 50)
                        {
                            ExitNumber = 38;
                            Function.Call(Hash.PLAY_ENTITY_ANIM, Table, "exit_38_wheel", LoadDict("anim_casino_b@amb@casino@games@roulette@table"), 100.0f, false, true, 0, 0f, 2);
                            Function.Call(Hash.PLAY_ENTITY_ANIM, Ball, "exit_38_ball", LoadDict("anim_casino_b@amb@casino@games@roulette@table"), 10.0f, false, true, 0, 0f, 2);
                        }
                        
                    }
                    else
                    {
                        // Keeping the number lets the ball exit be replayed later under the same
                        // name. For example, "Red, 23" plays exit_23_wheel and exit_23_ball.
                        ExitNumber = Corenumber;
                        Function.Call(Hash.PLAY_ENTITY_ANIM, Table, "exit_"+Corenumber.ToString()+"_wheel", LoadDict("anim_casino_b@amb@casino@games@roulette@table"), 100.0f, false, true, 0, 0f, 2);
                        Function.Call(Hash.PLAY_ENTITY_ANIM, Ball, "exit_"+Corenumber.ToString()+"_ball", LoadDict("anim_casino_b@amb@casino@games@roulette@table"), 10.0f, false, true, 0, 0f, 2);

                        UI.Notify("exit_" + Corenumber.ToString() + "_wheel");

                    }

                   
                }
                catch
                {
                    // If parsing fails, Corenumber keeps 0, so the bets are then scored as if
                    // place were zero.
                    UI.Notify("error");
                    
                }
            }


            UI.Notify("Current " + PickedNumber);





            string Prize = "";

            // Bet labels are compared with exact, case-sensitive Equals. A label matching none of
            // the strings below never wins and is settled as a loss.
            Prize = RouletteP1;

            // All three bet blocks use this same place and PickedNumber, so every bet is scored
            // against one result.
            int place = Corenumber;


            UI.Notify("Num "+place.ToString());
            UI.Notify("Prize : " + Prize);

            if (Prize.Equals("0"))
            {
                
                // The whole entry or its number must be "0": "Black, 10" or "00" does not count.
                if (PickedNumber.Equals(Prize) || PickedNumber.EndsWith(" " + Prize))
                {
                    SetVictory1();
                }

            }

            // Contains("00") matches only "00" and "Green , 00"; no numbered entry has two zeros
            // in a row.
            if (Prize.Equals("00"))
            {
                if (PickedNumber.Contains(Prize))
                {
                    SetVictory1();
                }


            }

            // An if/else-if chain starts here, while "0", "00" and "19 to 36" are separate ifs.
            // Since the labels differ, at most one block fires per bet.
            if (Prize.Equals("Black") || Prize.Equals("Red"))
            {
                // The zero entries contain neither colour word, so colour bets lose on any zero.
                if (PickedNumber.Contains(Prize))
                {
                    SetVictory1();
                }


            }


            else if (Prize.Equals("Odd"))
            {
              

                // place is 0 for every zero result, so it falls into the even branch here and
                // loses, as it does on an even bet.
                if (place % 2 == 0)
                {

                }
                else
                {
                    SetVictory1();
                }


            }

            else if (Prize.Equals("Even"))
            {
                // Zero is even by %, so it is excluded explicitly; place 0 loses an even bet.
                if (place % 2 == 0 && place != 0)
                {
                    SetVictory1();
                }
                else
                {

                }

            }





            else if (Prize.Equals("1st Column"))
            {
                // These are the numbers n with n % 3 == 1; place 0 is in no column.
                if (place == 1 || place == 4 || place == 7 || place == 10 || place == 13 || place == 16 || place == 19 || place == 22 || place == 25 || place == 28 || place == 31 || place == 34)
                {
                    SetVictory1();
                }


            }


            else if (Prize.Equals("2nd Column"))
            {
                // These are the numbers n with n % 3 == 2.
                if (place == 2 || place == 5 || place == 8 || place == 11 || place == 14 || place == 17 || place == 20 || place == 23 || place == 26 || place == 29 || place == 32 || place == 35)
                {
                    SetVictory1();
                }


            }


            else if (Prize.Equals("3rd Column"))
            {
                // These are the multiples of 3 from 3 to 36.
                if (place == 3 || place == 6 || place == 9 || place == 12 || place == 15 || place == 18 || place == 21 || place == 24 || place == 27 || place == 30 || place == 33 || place == 36)
                {
                    SetVictory1();
                }


            }




            else if (Prize.Equals("1st 12"))
            {
                // Covers 1 to 12. Since place equals at most one x, the win call runs at most
                // once.
                for (int x = 1; x < 13; x++)
                {
                    if (place == x)
                    {
                        SetVictory1();
                    }

                }
            }

            else if (Prize.Equals("2nd 12"))
            {
                // Covers 13 to 24.
                for (int x = 13; x < 25; x++)
                {
                    if (place == x)
                    {
                        SetVictory1();
                    }

                }
            }

            else if (Prize.Equals("3rd 12"))
            {
                // Covers 25 to 36.
                for (int x = 25; x < 37; x++)
                {
                    if (place == x)
                    {
                        SetVictory1();
                    }

                }
            }


            else if (Prize.Equals("1 to 18"))
            {
                // Covers 1 to 18; zero results are outside every range check.
                for (int x = 1; x < 19; x++)
                {
                    if (place == x)
                    {
                        SetVictory1();
                    }

                }
            }

            // Covers 19 to 36. It is a separate if, but no other label can match here.
            if (Prize.Equals("19 to 36"))
            {
                for (int x = 19; x < 37; x++)
                {
                    if (place == x)
                    {
                        SetVictory1();
                    }

                }
            }







            // Shows bet 1's outcome before bet 2 is scored.
            UI.Notify("V1 : " + Victory1.ToString());



            // Bet 2 uses the same checks as bet 1 against the same result, and its outcome goes to
            // Victory2.
            Prize = RouletteP2;


           
            UI.Notify("Num " + place.ToString());
            UI.Notify("Prize : " + Prize);

            if (Prize.Equals("0"))
            {
                
                if (PickedNumber.Equals(Prize) || PickedNumber.EndsWith(" " + Prize))
                {
                    SetVictory2();
                }

            }

            if (Prize.Equals("00"))
            {
                // As for bet 1, this matches only the two "00" entries.
                if (PickedNumber.Contains(Prize))
                {
                    SetVictory2();
                }


            }

            if (Prize.Equals("Black") || Prize.Equals("Red"))
            {
                if (PickedNumber.Contains(Prize))
                {
                    SetVictory2();
                }


            }


            else if (Prize.Equals("Odd"))
            {
              

                // As for bet 1, zero lands in the even branch and loses.
                if (place % 2 == 0)
                {

                }
                else
                {
                    SetVictory2();
                }


            }

            else if (Prize.Equals("Even"))
            {
                if (place % 2 == 0 && place != 0)
                {
                    SetVictory2();
                }
                else
                {

                }

            }





            else if (Prize.Equals("1st Column"))
            {
                if (place == 1 || place == 4 || place == 7 || place == 10 || place == 13 || place == 16 || place == 19 || place == 22 || place == 25 || place == 28 || place == 31 || place == 34)
                {
                    SetVictory2();
                }


            }


            else if (Prize.Equals("2nd Column"))
            {
                if (place == 2 || place == 5 || place == 8 || place == 11 || place == 14 || place == 17 || place == 20 || place == 23 || place == 26 || place == 29 || place == 32 || place == 35)
                {
                    SetVictory2();
                }


            }


            else if (Prize.Equals("3rd Column"))
            {
                if (place == 3 || place == 6 || place == 9 || place == 12 || place == 15 || place == 18 || place == 21 || place == 24 || place == 27 || place == 30 || place == 33 || place == 36)
                {
                    SetVictory2();
                }


            }




            else if (Prize.Equals("1st 12"))
            {
                for (int x = 1; x < 13; x++)
                {
                    if (place == x)
                    {
                        SetVictory2();
                    }

                }
            }

            else if (Prize.Equals("2nd 12"))
            {
                for (int x = 13; x < 25; x++)
                {
                    if (place == x)
                    {
                        SetVictory2();
                    }

                }
            }

            else if (Prize.Equals("3rd 12"))
            {
                for (int x = 25; x < 37; x++)
                {
                    if (place == x)
                    {
                        SetVictory2();
                    }

                }
            }


            else if (Prize.Equals("1 to 18"))
            {
                for (int x = 1; x < 19; x++)
                {
                    if (place == x)
                    {
                        SetVictory2();
                    }

                }
            }

            if (Prize.Equals("19 to 36"))
            {
                for (int x = 19; x < 37; x++)
                {
                    if (place == x)
                    {
                        SetVictory2();
                    }

                }
            }







            // Shows bet 2's outcome before bet 3 is scored.
            UI.Notify("V2 : " + Victory2.ToString());



            // This third block reads RouletteP3 and sets Victory3.
            Prize = RouletteP3;

            

            UI.Notify("Num " + place.ToString());
            UI.Notify("Prize : " + Prize);

            if (Prize.Equals("0"))
            {
               
                // Matches "0" and "Green , 0" only; "Black, 10" does not end with " 0".
                if (PickedNumber.Equals(Prize) || PickedNumber.EndsWith(" " + Prize))
                {
                    SetVictory3();
                }

            }

            if (Prize.Equals("00"))
            {
                if (PickedNumber.Contains(Prize))
                {
                    SetVictory3();
                }


            }

            if (Prize.Equals("Black") || Prize.Equals("Red"))
            {
                if (PickedNumber.Contains(Prize))
                {
                    SetVictory3();
                }


            }


            else if (Prize.Equals("Odd"))
            {
              

                if (place % 2 == 0)
                {

                }
                else
                {
                    SetVictory3();
                }


            }

            else if (Prize.Equals("Even"))
            {
                if (place % 2 == 0 && place != 0)
                {
                    SetVictory3();
                }
                else
                {

                }

            }





            else if (Prize.Equals("1st Column"))
            {
                if (place == 1 || place == 4 || place == 7 || place == 10 || place == 13 || place == 16 || place == 19 || place == 22 || place == 25 || place == 28 || place == 31 || place == 34)
                {
                    SetVictory3();
                }


            }


            else if (Prize.Equals("2nd Column"))
            {
                if (place == 2 || place == 5 || place == 8 || place == 11 || place == 14 || place == 17 || place == 20 || place == 23 || place == 26 || place == 29 || place == 32 || place == 35)
                {
                    SetVictory3();
                }


            }


            else if (Prize.Equals("3rd Column"))
            {
                if (place == 3 || place == 6 || place == 9 || place == 12 || place == 15 || place == 18 || place == 21 || place == 24 || place == 27 || place == 30 || place == 33 || place == 36)
                {
                    SetVictory3();
                }


            }




            else if (Prize.Equals("1st 12"))
            {
                for (int x = 1; x < 13; x++)
                {
                    if (place == x)
                    {
                        SetVictory3();
                    }

                }
            }

            else if (Prize.Equals("2nd 12"))
            {
                for (int x = 13; x < 25; x++)
                {
                    if (place == x)
                    {
                        SetVictory3();
                    }

                }
            }

            else if (Prize.Equals("3rd 12"))
            {
                for (int x = 25; x < 37; x++)
                {
                    if (place == x)
                    {
                        SetVictory3();
                    }

                }
            }


            else if (Prize.Equals("1 to 18"))
            {
                for (int x = 1; x < 19; x++)
                {
                    if (place == x)
                    {
                        SetVictory3();
                    }

                }
            }

            if (Prize.Equals("19 to 36"))
            {
                for (int x = 19; x < 37; x++)
                {
                    if (place == x)
                    {
                        SetVictory3();
                    }

                }
            }





            // All three outcomes are final from here on and drive the settlement.
            UI.Notify("V3 : " + Victory3.ToString());



            // Counts won bets from 0 to 3, which selects exactly one result screen below.
            float Sum = (Victory1 + Victory2 + Victory3);

            float GainVictory = 0.0f;
            float GainLossed = 0.0f;

            

            // GainVictory sums the stakes of the bets won and GainLossed the stakes of the bets
            // lost. Example: stakes 100/50/20 with bets 1 and 3 won give GainVictory 120 and
            // GainLossed 50.
            if (Victory1 == 1)
            {
                GainVictory += RouletteBet1;
            }

            if (Victory2 == 1)
            {
                GainVictory += RouletteBet2;
            }

            if (Victory3 == 1)
            {
                GainVictory += RouletteBet3;
            }


            if (Victory1 == 0)
            {
                GainLossed += RouletteBet1;
            }

            if (Victory2 == 0)
            {
                GainLossed += RouletteBet2;
            }

            if (Victory3 == 0)
            {
                GainLossed += RouletteBet3;
            }





            // All three lost: GainVictory is 0 and GainLossed is the full stake total.
            if (Sum == 0)
            {
                Wait(1);
                // The ball's exit is replayed under ExitNumber. After a plain "0"/"00" draw the
                // name built is "exit_0_ball".
                Function.Call(Hash.PLAY_ENTITY_ANIM, Ball, "exit_"+ExitNumber.ToString()+"_ball", LoadDict("anim_casino_b@amb@casino@games@roulette@table"), 10.0f, false, true, 0, 0f, 2);



                // Redraws the result screen for 100 frames, one Wait(1) each, so the script is
                // held until the screen ends.
                for (int g = 0; g < 100; g++)
                {
                    Wait(1);
                    Roulette_GameFail("You lost All bets!", "Major Defeat", "Roulette", (int)GainLossed);
                }
                // Chips are changed only after the screen finishes, and they are cast to int,
                // dropping any fraction of the float sums.
                Chips_Amount -= (int)GainLossed;
            }

            // One bet won: only the lost stakes are taken and the winning stake is not added.
            // Example: bet 1 at 100 won and 50 and 20 lost gives Chips_Amount -= 70.
            if (Sum == 1)
            {
                Wait(1);
                Function.Call(Hash.PLAY_ENTITY_ANIM, Ball, "exit_"+ExitNumber.ToString()+"_ball", LoadDict("anim_casino_b@amb@casino@games@roulette@table"), 10.0f, false, true, 0, 0f, 2);




                for (int g = 0; g < 100; g++)
                {
                    Wait(1);

                    Roulette_GameFail("You lost 2/3", "Minor Defeat", "Roulette ", (int)GainLossed);

                }


                Chips_Amount -= (int)GainLossed;

            }

            // Two bets won: only the winning stakes are added and the lost stake is not taken.
            // Example: 100 and 20 won with 50 lost gives Chips_Amount += 120.
            if (Sum == 2)
            {
                Wait(1);
                Function.Call(Hash.PLAY_ENTITY_ANIM, Ball, "exit_"+ExitNumber.ToString()+"_ball", LoadDict("anim_casino_b@amb@casino@games@roulette@table"), 10.0f, false, true, 0, 0f, 2);

                for (int g = 0; g < 100; g++)
                {
                    Wait(1);
                    Roulette_GamePassed("Roulette ", "Minor Victory", (int)GainVictory, (int)GainLossed);
                }

                Chips_Amount += (int)GainVictory;

            }

            // All won: GainLossed is 0 and the full stake total is added. Unlike the other cases,
            // no Wait(1) comes before the ball replay.
            if (Sum == 3)
            {
                Function.Call(Hash.PLAY_ENTITY_ANIM, Ball, "exit_"+ExitNumber.ToString()+"_ball", LoadDict("anim_casino_b@amb@casino@games@roulette@table"), 10.0f, false, true, 0, 0f, 2);



                for (int g = 0; g < 100; g++)
                {
                    Wait(1);

                    Roulette_GamePassed("Roulette ", "Major Victory", (int)GainVictory, (int)GainLossed);


                }


                // Adds the full stake total once the Major Victory screen has run its 100 frames.
                Chips_Amount += (int)GainVictory;

            }

            // Incremented once per completed spin, after the chips are settled.
            MarkerNum++;

        }

        /// <summary>
        /// Bar for the betting phase, showing quit, proceed and the three stake buttons. Render2D
        /// draws one frame, so the caller must run this every frame to keep it on screen.
        /// </summary>
        public void ShowRouletteOptionsMid(Prop Table)
        {
            Scaleform sf_instructions = new Scaleform(1);
            sf_instructions.Load("instructional_buttons");


            // Clears any slots so that the container is rebuilt from scratch on each call.
            sf_instructions.CallFunction("CLEAR_ALL");

            sf_instructions.CallFunction("TOGGLE_MOUSE_BUTTONS", 0);

            sf_instructions.CallFunction("CREATE_CONTAINER");


            // Each slot pairs a control's button glyph string with a label, and slots fill from
            // index 0 upward.
            sf_instructions.CallFunction("SET_DATA_SLOT", 0, Function.Call<string>(Hash.GET_CONTROL_INSTRUCTIONAL_BUTTONS_STRING, 2, 51, 0), "Quit Roulette");

            sf_instructions.CallFunction("SET_DATA_SLOT", 1, Function.Call<string>(Hash.GET_CONTROL_INSTRUCTIONAL_BUTTONS_STRING, 2, 44, 0), "Procced");


            // The Green, Blue and Red labels map to RouletteBet1, RouletteBet2 and RouletteBet3
            // and show each current stake followed by "c".
            sf_instructions.CallFunction("SET_DATA_SLOT", 2, Function.Call<string>(Hash.GET_CONTROL_INSTRUCTIONAL_BUTTONS_STRING, 2, 80, 0), " Set Green Bet " + RouletteBet1.ToString() + "c -->");

            sf_instructions.CallFunction("SET_DATA_SLOT", 3, Function.Call<string>(Hash.GET_CONTROL_INSTRUCTIONAL_BUTTONS_STRING, 2, 58, 0), " Set Blue Bet " + RouletteBet2.ToString() + "c -->");


            sf_instructions.CallFunction("SET_DATA_SLOT", 4, Function.Call<string>(Hash.GET_CONTROL_INSTRUCTIONAL_BUTTONS_STRING, 2, 75, 0), " Set Red Bet " + RouletteBet3.ToString() + "c -->");

            // Lays out the filled slots; it must come after every SET_DATA_SLOT call and before
            // Render2D.
            sf_instructions.CallFunction("DRAW_INSTRUCTIONAL_BUTTONS", -1);


            sf_instructions.Render2D();
        }


        /// <summary>
        /// Bar for the moment stakes are set, offering quit or spin on the same two controls as
        /// slots 0 and 1 of the betting bar.
        /// </summary>
        public void ShowRouletteOptionsEnd(Prop Table)
        {
            Scaleform sf_instructions = new Scaleform(1);
            sf_instructions.Load("instructional_buttons");


            sf_instructions.CallFunction("CLEAR_ALL");

            sf_instructions.CallFunction("TOGGLE_MOUSE_BUTTONS", 0);

            sf_instructions.CallFunction("CREATE_CONTAINER");


            sf_instructions.CallFunction("SET_DATA_SLOT", 0, Function.Call<string>(Hash.GET_CONTROL_INSTRUCTIONAL_BUTTONS_STRING, 2, 51, 0), "Quit Roulette");

            sf_instructions.CallFunction("SET_DATA_SLOT", 1, Function.Call<string>(Hash.GET_CONTROL_INSTRUCTIONAL_BUTTONS_STRING, 2, 44, 0), "Spin wheel");




            sf_instructions.CallFunction("DRAW_INSTRUCTIONAL_BUTTONS", -1);


            sf_instructions.Render2D();
        }


        /// <summary>
        /// Bar shown after a result, offering quit or play again. Play Again sits on the same
        /// control as the Blue stake button of the betting bar.
        /// </summary>
        public void ShowRouletteOptionsEndGame(Prop Table)
        {
            Scaleform sf_instructions = new Scaleform(1);
            sf_instructions.Load("instructional_buttons");


            sf_instructions.CallFunction("CLEAR_ALL");

            sf_instructions.CallFunction("TOGGLE_MOUSE_BUTTONS", 0);

            sf_instructions.CallFunction("CREATE_CONTAINER");


            sf_instructions.CallFunction("SET_DATA_SLOT", 0, Function.Call<string>(Hash.GET_CONTROL_INSTRUCTIONAL_BUTTONS_STRING, 2, 51, 0), "Quit Roulette");

            sf_instructions.CallFunction("SET_DATA_SLOT", 1, Function.Call<string>(Hash.GET_CONTROL_INSTRUCTIONAL_BUTTONS_STRING, 2, 58, 0), "Play Again");




            sf_instructions.CallFunction("DRAW_INSTRUCTIONAL_BUTTONS", -1);


            sf_instructions.Render2D();
        }

    }
}
