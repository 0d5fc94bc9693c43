/*
 * Helpers for the partial GamblingDenScript class: they randomise a ped's clothing through native
 * component calls, draw an instructional-button bar for a slot machine, map a machine type number
 * to a sound bank name, return fixed table heights and host name, make random floats, and load
 * prop models. The methods share no fields and do not call one another. Each random helper builds
 * its own Random seeded from a new Guid hash. The model loaders wait with Script.Wait, so they
 * only work when called from this script's own execution.
 */
using System;
using GTA;
using GTA.Native;
using GTA.Math;
using Control = GTA.Control;

namespace IllligalGamblingDens
{
    public partial class GamblingDenScript : Script
    {
        /// <summary>
        /// Randomises a ped's components through natives, with separate paths for female and male
        /// peds; a ped of any other gender is left untouched. Drawable picks use r.Next(0, count),
        /// so they stay below the count the native reports for that ped and component, and texture
        /// picks are bounded the same way.
        /// </summary>
        public void SetRandomOutfit2(Ped Dancer)
        {
            Random r = new Random(Guid.NewGuid().GetHashCode());
            if (Dancer.Gender == Gender.Female)
            {
                Function.Call(Hash.SET_PED_COMPONENT_VARIATION, Dancer, 0, r.Next(0, Function.Call<int>(Hash.GET_NUMBER_OF_PED_DRAWABLE_VARIATIONS, Dancer, 0)), 0, 0);
                Function.Call(Hash.SET_PED_COMPONENT_VARIATION, Dancer, 2, r.Next(0, Function.Call<int>(Hash.GET_NUMBER_OF_PED_DRAWABLE_VARIATIONS, Dancer, 2)), r.Next(0, Function.Call<int>(Hash.GET_NUMBER_OF_PED_TEXTURE_VARIATIONS, Dancer, 2)), 0);

                Function.Call(Hash.SET_PED_COMPONENT_VARIATION, Dancer, 3, r.Next(0, Function.Call<int>(Hash.GET_NUMBER_OF_PED_DRAWABLE_VARIATIONS, Dancer, 3)), r.Next(0, Function.Call<int>(Hash.GET_NUMBER_OF_PED_TEXTURE_VARIATIONS, Dancer, 3)), 0);
                Function.Call(Hash.SET_PED_COMPONENT_VARIATION, Dancer, 8, r.Next(0, Function.Call<int>(Hash.GET_NUMBER_OF_PED_DRAWABLE_VARIATIONS, Dancer, 8)), r.Next(0, Function.Call<int>(Hash.GET_NUMBER_OF_PED_TEXTURE_VARIATIONS, Dancer, 8)), 0);

                // When component 3 drew drawable 4, component 4 is pinned to drawable 4 as well,
                // with a random texture and palette 1.
                if (Function.Call<int>(Hash.GET_PED_DRAWABLE_VARIATION, Dancer, 3) == 4)
                {
                    Function.Call(Hash.SET_PED_COMPONENT_VARIATION, Dancer, 4, 4, r.Next(0, Function.Call<int>(Hash.GET_NUMBER_OF_PED_TEXTURE_VARIATIONS, Dancer, 4)), 1);
                }

                // Otherwise component 4 gets a drawable from 0 to 4; a draw of 4 is re-rolled with
                // r.Next(0, 4), which only yields 0 to 3. For example, a first draw of 4 followed
                // by randscubaa = 2 gives bottom drawable 2. So drawable 4 for component 4 only
                // comes from the branch above.
                if (Function.Call<int>(Hash.GET_PED_DRAWABLE_VARIATION, Dancer, 3) != 4)
                {
                    int rand_outfitbottom = r.Next(0, 5);
                    if (rand_outfitbottom == 4)
                    {
                        int randscubaa = r.Next(0, 4);
                        if (randscubaa == 0)
                        {
                            rand_outfitbottom = 0;
                        }
                        if (randscubaa == 1)
                        {
                            rand_outfitbottom = 1;
                        }
                        if (randscubaa == 2)
                        {
                            rand_outfitbottom = 2;
                        }
                        if (randscubaa == 3)
                        {
                            rand_outfitbottom = 3;
                        }
                        if (randscubaa == 4)
                        {
                            rand_outfitbottom = 5;

                        }

                    }
                    Function.Call(Hash.SET_PED_COMPONENT_VARIATION, Dancer, 4, rand_outfitbottom, r.Next(0, Function.Call<int>(Hash.GET_NUMBER_OF_PED_TEXTURE_VARIATIONS, Dancer, 4)), 1);

                }



                // Component 0 is set again to the drawable index chosen for component 3, with
                // texture 0, replacing the random pick made at the start of the female branch.
                Function.Call(Hash.SET_PED_COMPONENT_VARIATION, Dancer, 0, Function.Call<int>(Hash.GET_PED_DRAWABLE_VARIATION, Dancer, 3), 0, 0);
                // Runs after component 4 is final, so component 5 gets drawable 4 exactly when
                // component 4 ended on drawable 4.
                if (Function.Call<int>(Hash.GET_PED_DRAWABLE_VARIATION, Dancer, 4) == 4)
                {
                    Function.Call(Hash.SET_PED_COMPONENT_VARIATION, Dancer, 5, 4, 0, 1);//Bag//
                }
            }
            if (Dancer.Gender == Gender.Male)
            {
                // Male peds get random drawables and textures on components 0, 2, 3 and 8,
                // including a random texture for component 0, unlike the female branch.
                Function.Call(Hash.SET_PED_COMPONENT_VARIATION, Dancer, 0, r.Next(0, Function.Call<int>(Hash.GET_NUMBER_OF_PED_DRAWABLE_VARIATIONS, Dancer, 0)), r.Next(0, Function.Call<int>(Hash.GET_NUMBER_OF_PED_TEXTURE_VARIATIONS, Dancer, 0)), 0);
                Function.Call(Hash.SET_PED_COMPONENT_VARIATION, Dancer, 2, r.Next(0, Function.Call<int>(Hash.GET_NUMBER_OF_PED_DRAWABLE_VARIATIONS, Dancer, 2)), r.Next(0, Function.Call<int>(Hash.GET_NUMBER_OF_PED_TEXTURE_VARIATIONS, Dancer, 2)), 0);
                Function.Call(Hash.SET_PED_COMPONENT_VARIATION, Dancer, 3, r.Next(0, Function.Call<int>(Hash.GET_NUMBER_OF_PED_DRAWABLE_VARIATIONS, Dancer, 3)), r.Next(0, Function.Call<int>(Hash.GET_NUMBER_OF_PED_TEXTURE_VARIATIONS, Dancer, 3)), 0);
                Function.Call(Hash.SET_PED_COMPONENT_VARIATION, Dancer, 8, r.Next(0, Function.Call<int>(Hash.GET_NUMBER_OF_PED_DRAWABLE_VARIATIONS, Dancer, 8)), r.Next(0, Function.Call<int>(Hash.GET_NUMBER_OF_PED_TEXTURE_VARIATIONS, Dancer, 8)), 0);

                // An else-chain on the drawable just picked: only the branch for it runs, so each
                // starting value keeps its own texture range for drawable 5.
                if (Function.Call<int>(Hash.GET_PED_DRAWABLE_VARIATION, Dancer, 3) == 0)
                {
                    // Component 3 is then replaced by drawable 5, and the random drawable just
                    // read only decides its texture range: 0 gives textures 0 to 3, 1 to 3 give 0
                    // to 2, and 4 to 6 give 0 or 1. If the random drawable was above 6, no branch
                    // runs and the random component 3 stays.
                    int randomtop = r.Next(0, 4);
                    Function.Call(Hash.SET_PED_COMPONENT_VARIATION, Dancer, 3, 5, randomtop, 0);

                }

                else if (Function.Call<int>(Hash.GET_PED_DRAWABLE_VARIATION, Dancer, 3) == 1)
                {
                    int randomtop2 = r.Next(0, 3);
                    Function.Call(Hash.SET_PED_COMPONENT_VARIATION, Dancer, 3, 5, randomtop2, 0);

                }
                else if (Function.Call<int>(Hash.GET_PED_DRAWABLE_VARIATION, Dancer, 3) == 2)
                {
                    int randomtop3 = r.Next(0, 3);
                    Function.Call(Hash.SET_PED_COMPONENT_VARIATION, Dancer, 3, 5, randomtop3, 0);

                }

                else if (Function.Call<int>(Hash.GET_PED_DRAWABLE_VARIATION, Dancer, 3) == 3)
                {
                    int randomtop4 = r.Next(0, 3);
                    Function.Call(Hash.SET_PED_COMPONENT_VARIATION, Dancer, 3, 5, randomtop4, 0);

                }

                else if (Function.Call<int>(Hash.GET_PED_DRAWABLE_VARIATION, Dancer, 3) == 4)
                {
                    int randomtop5 = r.Next(0, 2);
                    Function.Call(Hash.SET_PED_COMPONENT_VARIATION, Dancer, 3, 5, randomtop5, 0);

                }

                else if (Function.Call<int>(Hash.GET_PED_DRAWABLE_VARIATION, Dancer, 3) == 5)
                {
                    int randomtop6 = r.Next(0, 2);
                    Function.Call(Hash.SET_PED_COMPONENT_VARIATION, Dancer, 3, 5, randomtop6, 0);

                }
                else if (Function.Call<int>(Hash.GET_PED_DRAWABLE_VARIATION, Dancer, 3) == 6)
                {
                    int randomtop7 = r.Next(0, 2);
                    Function.Call(Hash.SET_PED_COMPONENT_VARIATION, Dancer, 3, 5, randomtop7, 0);

                }
            }
        }
        /// <summary>
        /// Rebuilds the instructional_buttons movie and renders it for one frame only, so it has to
        /// be called on every frame the bar should stay visible. Slots 0 to 3 take the button
        /// strings for Context, VehicleHandbrake, Sprint and PhoneSelect; slot 2 has an empty
        /// label.
        /// </summary>
        public void SetBet_SlotMachine()
        {
            Scaleform Scaleform = new Scaleform(1);
            Scaleform.Load("instructional_buttons");
            Scaleform.CallFunction("CLEAR_ALL");
            Scaleform.CallFunction("TOGGLE_MOUSE_BUTTONS", 0);
            Scaleform.CallFunction("CREATE_CONTAINER");
            // The second argument to the button-string native is 0, 1, 2 and 2 across the four
            // slots, while the data slot indices run 0 to 3.
            Scaleform.CallFunction("SET_DATA_SLOT", 0, Function.Call<string>(Hash.GET_CONTROL_INSTRUCTIONAL_BUTTONS_STRING, 0, (int)Control.Context, 0), "Quit");
            Scaleform.CallFunction("SET_DATA_SLOT", 1, Function.Call<string>(Hash.GET_CONTROL_INSTRUCTIONAL_BUTTONS_STRING, 1, (int)Control.VehicleHandbrake, 0), "Bet One");
            Scaleform.CallFunction("SET_DATA_SLOT", 2, Function.Call<string>(Hash.GET_CONTROL_INSTRUCTIONAL_BUTTONS_STRING, 2, (int)Control.Sprint, 0), "");
            Scaleform.CallFunction("SET_DATA_SLOT", 3, Function.Call<string>(Hash.GET_CONTROL_INSTRUCTIONAL_BUTTONS_STRING, 2, (int)Control.PhoneSelect, 0), "Spin/Bet Max");
            // The draw call comes after all SET_DATA_SLOT calls, so the bar shows every slot
            // filled above.
            Scaleform.CallFunction("DRAW_INSTRUCTIONAL_BUTTONS", -1);
            Scaleform.Render2D();
        }
        /// <summary>
        /// Returns a thousandth of a random integer drawn from minimum inclusive to maximum
        /// exclusive. For example, (500, 1500) gives values from 0.5 up to 1.499 in steps of 0.001.
        /// Equal bounds return minimum / 1000, and minimum greater than maximum makes Random.Next
        /// throw ArgumentOutOfRangeException.
        /// </summary>
        public float GetRandomfloat(int minimum, int maximum)
        {
            // Seeded from a new Guid rather than the clock, so calls in quick succession differ.
            Random r = new Random(Guid.NewGuid().GetHashCode());
            int number = r.Next(minimum, maximum);
            // Dividing by 1000f rather than 1000 forces floating-point division, so the fraction
            // is kept instead of being truncated to an integer.
            float randomnumber = number / 1000f;
            return randomnumber;
        }



        /// <summary>
        /// Maps machine types 1 to 8 to the names of the casino slot machine player sound banks.
        /// Any other value, including 0 or a negative number, falls through and returns an empty
        /// string, so callers must handle that case before using the result.
        /// </summary>
        private string GetPlayerSoundBank(int machineType)
        {
            switch (machineType)
            {
                case 1:
                    return "dlc_vw_casino_slot_machine_ak_player_sounds";
                case 2:
                    return "dlc_vw_casino_slot_machine_ir_player_sounds";
                case 3:
                    return "dlc_vw_casino_slot_machine_rsr_player_sounds";
                case 4:
                    return "dlc_vw_casino_slot_machine_fs_player_sounds";
                case 5:
                    return "dlc_vw_casino_slot_machine_ds_player_sounds";
                case 6:
                    return "dlc_vw_casino_slot_machine_kd_player_sounds";
                case 7:
                    return "dlc_vw_casino_slot_machine_td_player_sounds";
                case 8:
                    return "dlc_vw_casino_slot_machine_hz_player_sounds";
            }
            return "";
        }



        /// <summary>
        /// Runs the same steps as SetRandomOutfit2: random female components with component 4 tied
        /// to component 3 and component 5 tied to component 4, or random male components followed
        /// by a component 3 override to drawable 5.
        /// </summary>
        public void SetRandomOutfit(Ped Dancer)
        {
            Random r = new Random(Guid.NewGuid().GetHashCode());
            if (Dancer.Gender == Gender.Female)
            {
                Function.Call(Hash.SET_PED_COMPONENT_VARIATION, Dancer, 0, r.Next(0, Function.Call<int>(Hash.GET_NUMBER_OF_PED_DRAWABLE_VARIATIONS, Dancer, 0)), 0, 0);
                Function.Call(Hash.SET_PED_COMPONENT_VARIATION, Dancer, 2, r.Next(0, Function.Call<int>(Hash.GET_NUMBER_OF_PED_DRAWABLE_VARIATIONS, Dancer, 2)), r.Next(0, Function.Call<int>(Hash.GET_NUMBER_OF_PED_TEXTURE_VARIATIONS, Dancer, 2)), 0);
                Function.Call(Hash.SET_PED_COMPONENT_VARIATION, Dancer, 3, r.Next(0, Function.Call<int>(Hash.GET_NUMBER_OF_PED_DRAWABLE_VARIATIONS, Dancer, 3)), r.Next(0, Function.Call<int>(Hash.GET_NUMBER_OF_PED_TEXTURE_VARIATIONS, Dancer, 3)), 0);
                Function.Call(Hash.SET_PED_COMPONENT_VARIATION, Dancer, 8, r.Next(0, Function.Call<int>(Hash.GET_NUMBER_OF_PED_DRAWABLE_VARIATIONS, Dancer, 8)), r.Next(0, Function.Call<int>(Hash.GET_NUMBER_OF_PED_TEXTURE_VARIATIONS, Dancer, 8)), 0);
                if (Function.Call<int>(Hash.GET_PED_DRAWABLE_VARIATION, Dancer, 3) == 4)
                {
                    Function.Call(Hash.SET_PED_COMPONENT_VARIATION, Dancer, 4, 4, r.Next(0, Function.Call<int>(Hash.GET_NUMBER_OF_PED_TEXTURE_VARIATIONS, Dancer, 4)), 1);
                }

                if (Function.Call<int>(Hash.GET_PED_DRAWABLE_VARIATION, Dancer, 3) != 4)
                {
                    // Same re-roll as in SetRandomOutfit2: a first draw of 4 is replaced by a
                    // value from 0 to 3, so component 4 only reaches drawable 4 when component 3
                    // is 4.
                    int rand_outfitbottom = r.Next(0, 5);
                    if (rand_outfitbottom == 4)
                    {
                        int randscubaa = r.Next(0, 4);
                        if (randscubaa == 0)
                        {
                            rand_outfitbottom = 0;
                        }
                        if (randscubaa == 1)
                        {
                            rand_outfitbottom = 1;
                        }
                        if (randscubaa == 2)
                        {
                            rand_outfitbottom = 2;
                        }
                        if (randscubaa == 3)
                        {
                            rand_outfitbottom = 3;
                        }
                        if (randscubaa == 4)
                        {
                            rand_outfitbottom = 5;

                        }

                    }
                    Function.Call(Hash.SET_PED_COMPONENT_VARIATION, Dancer, 4, rand_outfitbottom, r.Next(0, Function.Call<int>(Hash.GET_NUMBER_OF_PED_TEXTURE_VARIATIONS, Dancer, 4)), 1);

                }
                // Ties component 0 to component 3's drawable index and overwrites the earlier
                // random component 0 choice; the lines after it then read component 4's final
                // value.
                Function.Call(Hash.SET_PED_COMPONENT_VARIATION, Dancer, 0, Function.Call<int>(Hash.GET_PED_DRAWABLE_VARIATION, Dancer, 3), 0, 0);
                if (Function.Call<int>(Hash.GET_PED_DRAWABLE_VARIATION, Dancer, 4) == 4)
                {
                    Function.Call(Hash.SET_PED_COMPONENT_VARIATION, Dancer, 5, 4, 0, 1);//Bag//
                }
            }
            if (Dancer.Gender == Gender.Male)
            {
                Function.Call(Hash.SET_PED_COMPONENT_VARIATION, Dancer, 0, r.Next(0, Function.Call<int>(Hash.GET_NUMBER_OF_PED_DRAWABLE_VARIATIONS, Dancer, 0)), r.Next(0, Function.Call<int>(Hash.GET_NUMBER_OF_PED_TEXTURE_VARIATIONS, Dancer, 0)), 0);
                Function.Call(Hash.SET_PED_COMPONENT_VARIATION, Dancer, 2, r.Next(0, Function.Call<int>(Hash.GET_NUMBER_OF_PED_DRAWABLE_VARIATIONS, Dancer, 2)), r.Next(0, Function.Call<int>(Hash.GET_NUMBER_OF_PED_TEXTURE_VARIATIONS, Dancer, 2)), 0);
                Function.Call(Hash.SET_PED_COMPONENT_VARIATION, Dancer, 3, r.Next(0, Function.Call<int>(Hash.GET_NUMBER_OF_PED_DRAWABLE_VARIATIONS, Dancer, 3)), r.Next(0, Function.Call<int>(Hash.GET_NUMBER_OF_PED_TEXTURE_VARIATIONS, Dancer, 3)), 0);
                Function.Call(Hash.SET_PED_COMPONENT_VARIATION, Dancer, 8, r.Next(0, Function.Call<int>(Hash.GET_NUMBER_OF_PED_DRAWABLE_VARIATIONS, Dancer, 8)), r.Next(0, Function.Call<int>(Hash.GET_NUMBER_OF_PED_TEXTURE_VARIATIONS, Dancer, 8)), 0);
                // An else-chain as in SetRandomOutfit2, so only the branch for the drawable just
                // picked runs.
                if (Function.Call<int>(Hash.GET_PED_DRAWABLE_VARIATION, Dancer, 3) == 0)
                {
                    // A random drawable of 0 allows textures 0 to 3 on drawable 5; the later
                    // branches narrow this to 0 to 2 and then to 0 or 1.
                    int randomtop = r.Next(0, 4);
                    Function.Call(Hash.SET_PED_COMPONENT_VARIATION, Dancer, 3, 5, randomtop, 0);

                }

                else if (Function.Call<int>(Hash.GET_PED_DRAWABLE_VARIATION, Dancer, 3) == 1)
                {
                    int randomtop2 = r.Next(0, 3);
                    Function.Call(Hash.SET_PED_COMPONENT_VARIATION, Dancer, 3, 5, randomtop2, 0);

                }
                else if (Function.Call<int>(Hash.GET_PED_DRAWABLE_VARIATION, Dancer, 3) == 2)
                {
                    int randomtop3 = r.Next(0, 3);
                    Function.Call(Hash.SET_PED_COMPONENT_VARIATION, Dancer, 3, 5, randomtop3, 0);

                }

                else if (Function.Call<int>(Hash.GET_PED_DRAWABLE_VARIATION, Dancer, 3) == 3)
                {
                    int randomtop4 = r.Next(0, 3);
                    Function.Call(Hash.SET_PED_COMPONENT_VARIATION, Dancer, 3, 5, randomtop4, 0);

                }

                else if (Function.Call<int>(Hash.GET_PED_DRAWABLE_VARIATION, Dancer, 3) == 4)
                {
                    int randomtop5 = r.Next(0, 2);
                    Function.Call(Hash.SET_PED_COMPONENT_VARIATION, Dancer, 3, 5, randomtop5, 0);

                }

                else if (Function.Call<int>(Hash.GET_PED_DRAWABLE_VARIATION, Dancer, 3) == 5)
                {
                    int randomtop6 = r.Next(0, 2);
                    Function.Call(Hash.SET_PED_COMPONENT_VARIATION, Dancer, 3, 5, randomtop6, 0);

                }
                else if (Function.Call<int>(Hash.GET_PED_DRAWABLE_VARIATION, Dancer, 3) == 6)
                {
                    int randomtop7 = r.Next(0, 2);
                    Function.Call(Hash.SET_PED_COMPONENT_VARIATION, Dancer, 3, 5, randomtop7, 0);

                }
            }
        }

        /// <summary>
        /// Always returns the fixed name "Dealer", whatever the table or game state.
        /// </summary>
        public string GetHostName()
        {
            return "Dealer";
        }
        /// <summary>
        /// Returns the height used for cards on a table: 0.9 for any table below 4 (negative values
        /// included), 0.41 for table 4, and 0 for any table above 4.
        /// </summary>
        public float GetTableHeight_Cards(int Table)
        {
            float ChipHG = 0;
            if (Table < 4)
            {
                ChipHG = 0.9f;
            }
            if (Table == 4)
            {
                ChipHG = 0.41f;
            }
            return ChipHG;
        }
        /// <summary>
        /// Returns the chip height for a table: 0.3 for any table below 4, 0.6 for table 4, and 0
        /// above 4. It also shows a notification with the table number, such as "T 2", on every
        /// call.
        /// </summary>
        public float GetTableHeight_Chips(int Table)
        {
            UI.Notify("T " + Table.ToString());
            float ChipHG = 0;
            if (Table < 4)
            {
                ChipHG = 0.3f;
            }
            if (Table == 4)
            {
                ChipHG = 0.6f;
            }
            return ChipHG;
        }
        /// <summary>
        /// Requests the named model with a 250 ms request timeout. If the model is in the CD image
        /// and valid, the loop waits in 50 ms steps, yielding to the game each time, until it is
        /// loaded, with no upper limit. Otherwise it marks the model as no longer needed and still
        /// returns it, so callers must check IsLoaded or IsValid themselves.
        /// </summary>
        public Model SpawnProp(string Prop)
        {
            Model EObject = new Model(Prop);
            EObject.Request(250);
            if (EObject.IsInCdImage && EObject.IsValid)
            {
                while (!EObject.IsLoaded) Script.Wait(50);


                return EObject;
            }
            else
            {
                EObject.MarkAsNoLongerNeeded();
                return EObject;
            }
        }
        /// <summary>
        /// Requests and waits for the model the same way as the one-argument overload, then marks
        /// it as no longer needed whether or not it loaded.
        /// </summary>
        public void SpawnProp(string Prop, Vector3 Pos, Vector3 Rot)
        {
            try
            {
                Model EObject = new Model(Prop);
                EObject.Request(250);
                if (EObject.IsInCdImage && EObject.IsValid)
                {
                    while (!EObject.IsLoaded) Script.Wait(50);
                }
                EObject.MarkAsNoLongerNeeded();

            }
            catch (Exception)
            {
                UI.Notify("~r~ Prop : ~w~" + Prop + "~r~ Failed to spawn");
            }

        }
        public partial class Enterace : Script
        {
            /// <summary>
            /// An auto-property with no initialiser, so it reads as Vector3.Zero until something
            /// sets it.
            /// </summary>
            public Vector3 ExitPosition { get; set; }
        }
    }
}
