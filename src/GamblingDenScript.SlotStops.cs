/*
 * Maps a reel's rotation angle to the symbol it shows, across eight slot-machine keys. GetLandedOn
 * walks a fixed per-machine list of symbol names and angles. It hands each pair, with the angle,
 * to ReturnToken and keeps the first non-empty string it gets back. GetClosest snaps an angle to
 * the nearest of that machine's sixteen stop angles, using the absolute difference in whole
 * degrees. The two methods share no fields and are tied only by holding the same angle set for
 * each key, so a stop angle changed in one table must be changed in the other.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GTA;
using GTA.Native;
namespace IllligalGamblingDens
{
    public partial class GamblingDenScript : Script
    {
        /// <summary>
        /// Returns the symbol name for reelR on the machine keyed by Machine. It returns an empty
        /// string when Machine matches none of the eight keys or when no ReturnToken call gives a
        /// non-empty name. Machine must not be null, because the first Equals call is made on it.
        /// Matching uses the ordinal, case-sensitive string.Equals, so a key that differs only in
        /// letter case finds no table.
        /// </summary>
        public string GetLandedOn(float reelR, string Machine)
        {
            // The empty string doubles as the "not found yet" marker. Every later step runs only
            // while it is still empty, so the first non-empty ReturnToken result ends the search
            // for the rest of the method.
            string landedOn = "";

            // Sixteen stops for this key: Fruit, Cherry and Star three times each, WaterMelon,
            // Bell and Seven twice each, and OvenMat once. Stops are tried in the order written,
            // so when more than one entry would give a non-empty name for the same reelR, the
            // earlier one is kept.
            if (Machine.Equals("vw_prop_casino_slot_01a"))
            {
                if (landedOn.Equals(""))
                {
                    // Each call passes the symbol name, the stop angle in whole degrees and the
                    // raw reelR unchanged. These sixteen angles are the same ones GetClosest holds
                    // for this key.
                    landedOn = ReturnToken("Fruit", 115f, reelR);
                }
                if (landedOn.Equals(""))
                {
                    landedOn = ReturnToken("WaterMelon", 135f, reelR);
                }
                if (landedOn.Equals(""))
                {
                    landedOn = ReturnToken("Star", 150f, reelR);
                }
                if (landedOn.Equals(""))
                {
                    // The list jumps from 150 to -177 here. Stops are given as signed degrees, so
                    // the ones at the rim appear as negative values.
                    landedOn = ReturnToken("Fruit", -177f, reelR);
                }
                if (landedOn.Equals(""))
                {
                    landedOn = ReturnToken("Bell", -155f, reelR);
                }
                if (landedOn.Equals(""))
                {
                    landedOn = ReturnToken("Cherry", -134f, reelR);
                }
                if (landedOn.Equals(""))
                {
                    landedOn = ReturnToken("Star", -110f, reelR);
                }
                if (landedOn.Equals(""))
                {
                    landedOn = ReturnToken("Seven", -89f, reelR);
                }
                if (landedOn.Equals(""))
                {
                    landedOn = ReturnToken("Fruit", -66f, reelR);
                }
                if (landedOn.Equals(""))
                {
                    landedOn = ReturnToken("Cherry", -44f, reelR);
                }
                if (landedOn.Equals(""))
                {
                    landedOn = ReturnToken("WaterMelon", -22f, reelR);
                }
                if (landedOn.Equals(""))
                {
                    landedOn = ReturnToken("Star", 4f, reelR);
                }
                if (landedOn.Equals(""))
                {
                    landedOn = ReturnToken("OvenMat", 25f, reelR);
                }
                if (landedOn.Equals(""))
                {
                    landedOn = ReturnToken("Cherry", 46f, reelR);
                }
                if (landedOn.Equals(""))
                {
                    landedOn = ReturnToken("Bell", 71f, reelR);
                }
                if (landedOn.Equals(""))
                {
                    landedOn = ReturnToken("Seven", 91f, reelR);
                }
            }

            // Same layout as the first table with slightly shifted angles. Bolt takes the three
            // slots Star holds there (165, -109 and 4), and Ranger takes the single slot at 24.
            if (Machine.Equals("vw_prop_casino_slot_02a"))
            {
                if (landedOn.Equals(""))
                {
                    landedOn = ReturnToken("Fruit", 114f, reelR);
                }
                if (landedOn.Equals(""))
                {
                    landedOn = ReturnToken("WaterMelon", 137f, reelR);
                }
                if (landedOn.Equals(""))
                {
                    landedOn = ReturnToken("Bolt", 165f, reelR);
                }
                if (landedOn.Equals(""))
                {
                    landedOn = ReturnToken("Fruit", -177f, reelR);
                }
                if (landedOn.Equals(""))
                {
                    landedOn = ReturnToken("Bell", -153f, reelR);
                }
                if (landedOn.Equals(""))
                {
                    landedOn = ReturnToken("Cherry", -134f, reelR);
                }
                if (landedOn.Equals(""))
                {
                    landedOn = ReturnToken("Bolt", -109f, reelR);
                }
                if (landedOn.Equals(""))
                {
                    landedOn = ReturnToken("Seven", -87f, reelR);
                }
                if (landedOn.Equals(""))
                {
                    landedOn = ReturnToken("Fruit", -65f, reelR);
                }
                if (landedOn.Equals(""))
                {
                    landedOn = ReturnToken("Cherry", -44f, reelR);
                }
                if (landedOn.Equals(""))
                {
                    landedOn = ReturnToken("WaterMelon", -20f, reelR);
                }
                if (landedOn.Equals(""))
                {
                    landedOn = ReturnToken("Bolt", 4f, reelR);
                }
                if (landedOn.Equals(""))
                {
                    landedOn = ReturnToken("Ranger", 24f, reelR);
                }
                if (landedOn.Equals(""))
                {
                    landedOn = ReturnToken("Cherry", 45f, reelR);
                }
                if (landedOn.Equals(""))
                {
                    landedOn = ReturnToken("Bell", 70f, reelR);
                }
                if (landedOn.Equals(""))
                {
                    landedOn = ReturnToken("Seven", 92f, reelR);
                }
            }

            // Beer fills the three machine-specific slots (158, -112 and 3), and Logo fills the
            // single slot at 25.
            if (Machine.Equals("vw_prop_casino_slot_03a"))
            {
                if (landedOn.Equals(""))
                {
                    landedOn = ReturnToken("Fruit", 114f, reelR);
                }
                if (landedOn.Equals(""))
                {
                    landedOn = ReturnToken("WaterMelon", 136f, reelR);
                }
                if (landedOn.Equals(""))
                {
                    landedOn = ReturnToken("Beer", 158f, reelR);
                }
                if (landedOn.Equals(""))
                {
                    landedOn = ReturnToken("Fruit", -177f, reelR);
                }
                if (landedOn.Equals(""))
                {
                    landedOn = ReturnToken("Bell", -155f, reelR);
                }
                if (landedOn.Equals(""))
                {
                    landedOn = ReturnToken("Cherry", -134f, reelR);
                }
                if (landedOn.Equals(""))
                {
                    landedOn = ReturnToken("Beer", -112f, reelR);
                }
                if (landedOn.Equals(""))
                {
                    landedOn = ReturnToken("Seven", -89f, reelR);
                }
                if (landedOn.Equals(""))
                {
                    landedOn = ReturnToken("Fruit", -65f, reelR);
                }
                if (landedOn.Equals(""))
                {
                    landedOn = ReturnToken("Cherry", -44f, reelR);
                }
                if (landedOn.Equals(""))
                {
                    landedOn = ReturnToken("WaterMelon", -20f, reelR);
                }
                if (landedOn.Equals(""))
                {
                    landedOn = ReturnToken("Beer", 3f, reelR);
                }
                if (landedOn.Equals(""))
                {
                    landedOn = ReturnToken("Logo", 25f, reelR);
                }
                if (landedOn.Equals(""))
                {
                    landedOn = ReturnToken("Cherry", 45f, reelR);
                }
                if (landedOn.Equals(""))
                {
                    landedOn = ReturnToken("Bell", 70f, reelR);
                }
                if (landedOn.Equals(""))
                {
                    landedOn = ReturnToken("Seven", 92f, reelR);
                }
            }
            // Mic sits at 159, -110 and 3, and Logo again at 25, the same name the 03a table uses
            // at that angle.
            if (Machine.Equals("vw_prop_casino_slot_04a"))
            {
                if (landedOn.Equals(""))
                {
                    landedOn = ReturnToken("Fruit", 114f, reelR);
                }
                if (landedOn.Equals(""))
                {
                    landedOn = ReturnToken("WaterMelon", 135f, reelR);
                }
                if (landedOn.Equals(""))
                {
                    landedOn = ReturnToken("Mic", 159f, reelR);
                }
                if (landedOn.Equals(""))
                {
                    landedOn = ReturnToken("Fruit", -177f, reelR);
                }
                if (landedOn.Equals(""))
                {
                    landedOn = ReturnToken("Bell", -155f, reelR);
                }
                if (landedOn.Equals(""))
                {
                    landedOn = ReturnToken("Cherry", -135f, reelR);
                }
                if (landedOn.Equals(""))
                {
                    landedOn = ReturnToken("Mic", -110f, reelR);
                }
                if (landedOn.Equals(""))
                {
                    landedOn = ReturnToken("Seven", -88f, reelR);
                }
                if (landedOn.Equals(""))
                {
                    landedOn = ReturnToken("Fruit", -65f, reelR);
                }
                if (landedOn.Equals(""))
                {
                    landedOn = ReturnToken("Cherry", -44f, reelR);
                }
                if (landedOn.Equals(""))
                {
                    landedOn = ReturnToken("WaterMelon", -20f, reelR);
                }
                if (landedOn.Equals(""))
                {
                    landedOn = ReturnToken("Mic", 3f, reelR);
                }
                if (landedOn.Equals(""))
                {
                    landedOn = ReturnToken("Logo", 25f, reelR);
                }
                if (landedOn.Equals(""))
                {
                    landedOn = ReturnToken("Cherry", 45f, reelR);
                }
                if (landedOn.Equals(""))
                {
                    landedOn = ReturnToken("Bell", 70f, reelR);
                }
                if (landedOn.Equals(""))
                {
                    landedOn = ReturnToken("Seven", 92f, reelR);
                }
            }
            // Ankh sits at 160, -111 and 3, and Bug at 25. Cherry is at -42 here rather than the
            // -44 most other tables use.
            if (Machine.Equals("vw_prop_casino_slot_05a"))
            {
                if (landedOn.Equals(""))
                {
                    landedOn = ReturnToken("Fruit", 115f, reelR);
                }
                if (landedOn.Equals(""))
                {
                    landedOn = ReturnToken("WaterMelon", 135f, reelR);
                }
                if (landedOn.Equals(""))
                {
                    landedOn = ReturnToken("Ankh", 160f, reelR);
                }
                if (landedOn.Equals(""))
                {
                    landedOn = ReturnToken("Fruit", -177f, reelR);
                }
                if (landedOn.Equals(""))
                {
                    landedOn = ReturnToken("Bell", -155f, reelR);
                }
                if (landedOn.Equals(""))
                {
                    landedOn = ReturnToken("Cherry", -134f, reelR);
                }
                if (landedOn.Equals(""))
                {
                    landedOn = ReturnToken("Ankh", -111f, reelR);
                }
                if (landedOn.Equals(""))
                {
                    landedOn = ReturnToken("Seven", -89f, reelR);
                }
                if (landedOn.Equals(""))
                {
                    landedOn = ReturnToken("Fruit", -65f, reelR);
                }
                if (landedOn.Equals(""))
                {
                    landedOn = ReturnToken("Cherry", -42f, reelR);
                }
                if (landedOn.Equals(""))
                {
                    landedOn = ReturnToken("WaterMelon", -20f, reelR);
                }
                if (landedOn.Equals(""))
                {
                    landedOn = ReturnToken("Ankh", 3f, reelR);
                }
                if (landedOn.Equals(""))
                {
                    landedOn = ReturnToken("Bug", 25f, reelR);
                }
                if (landedOn.Equals(""))
                {
                    landedOn = ReturnToken("Cherry", 46f, reelR);
                }
                if (landedOn.Equals(""))
                {
                    landedOn = ReturnToken("Bell", 70f, reelR);
                }
                if (landedOn.Equals(""))
                {
                    landedOn = ReturnToken("Seven", 92f, reelR);
                }
            }

            // Knife sits at 160, -110 and 3, and ChainSaw at 25. Cherry is at -135, -43 and 47.
            if (Machine.Equals("vw_prop_casino_slot_06a"))
            {
                if (landedOn.Equals(""))
                {
                    landedOn = ReturnToken("Fruit", 115f, reelR);
                }
                if (landedOn.Equals(""))
                {
                    landedOn = ReturnToken("WaterMelon", 135f, reelR);
                }
                if (landedOn.Equals(""))
                {
                    landedOn = ReturnToken("Knife", 160f, reelR);
                }
                if (landedOn.Equals(""))
                {
                    landedOn = ReturnToken("Fruit", -177f, reelR);
                }
                if (landedOn.Equals(""))
                {
                    landedOn = ReturnToken("Bell", -155f, reelR);
                }
                if (landedOn.Equals(""))
                {
                    landedOn = ReturnToken("Cherry", -135f, reelR);
                }
                if (landedOn.Equals(""))
                {
                    landedOn = ReturnToken("Knife", -110f, reelR);
                }
                if (landedOn.Equals(""))
                {
                    landedOn = ReturnToken("Seven", -88f, reelR);
                }
                if (landedOn.Equals(""))
                {
                    landedOn = ReturnToken("Fruit", -65f, reelR);
                }
                if (landedOn.Equals(""))
                {
                    landedOn = ReturnToken("Cherry", -43f, reelR);
                }
                if (landedOn.Equals(""))
                {
                    landedOn = ReturnToken("WaterMelon", -20f, reelR);
                }
                if (landedOn.Equals(""))
                {
                    landedOn = ReturnToken("Knife", 3f, reelR);
                }
                if (landedOn.Equals(""))
                {
                    landedOn = ReturnToken("ChainSaw", 25f, reelR);
                }
                if (landedOn.Equals(""))
                {
                    landedOn = ReturnToken("Cherry", 47f, reelR);
                }
                if (landedOn.Equals(""))
                {
                    landedOn = ReturnToken("Bell", 71f, reelR);
                }
                if (landedOn.Equals(""))
                {
                    landedOn = ReturnToken("Seven", 92f, reelR);
                }
            }
            // Same sixteen-symbol pattern, with Diamond at -110, 3 and 160 and the separate name
            // Diamonds at 25. The search starts at -110 instead of the stop near 114, and the
            // remaining six stops follow after the Seven at 92. Cherry sits at -55, only 9 degrees
            // from the Fruit at -64, and the rim Fruit is at -178.
            if (Machine.Equals("vw_prop_casino_slot_07a"))
            {
                if (landedOn.Equals(""))
                {
                    landedOn = ReturnToken("Diamond", -110f, reelR);
                }
                if (landedOn.Equals(""))
                {
                    landedOn = ReturnToken("Seven", -89f, reelR);
                }
                if (landedOn.Equals(""))
                {
                    landedOn = ReturnToken("Fruit", -64f, reelR);
                }
                if (landedOn.Equals(""))
                {
                    landedOn = ReturnToken("Cherry", -55f, reelR);
                }
                if (landedOn.Equals(""))
                {
                    landedOn = ReturnToken("WaterMelon", -19f, reelR);
                }
                if (landedOn.Equals(""))
                {
                    landedOn = ReturnToken("Diamond", 3f, reelR);
                }
                if (landedOn.Equals(""))
                {
                    landedOn = ReturnToken("Diamonds", 25f, reelR);
                }
                if (landedOn.Equals(""))
                {
                    landedOn = ReturnToken("Cherry", 45f, reelR);
                }
                if (landedOn.Equals(""))
                {
                    landedOn = ReturnToken("Bell", 68f, reelR);
                }
                if (landedOn.Equals(""))
                {
                    landedOn = ReturnToken("Seven", 92f, reelR);
                }

                // These six stops complete the wheel. Placing them last matters only when more
                // than one entry would return a non-empty name for the same reelR.
                if (landedOn.Equals(""))
                {
                    landedOn = ReturnToken("Fruit", 114f, reelR);
                }
                if (landedOn.Equals(""))
                {
                    landedOn = ReturnToken("WaterMelon", 136f, reelR);
                }
                if (landedOn.Equals(""))
                {
                    landedOn = ReturnToken("Diamond", 160f, reelR);
                }
                if (landedOn.Equals(""))
                {
                    landedOn = ReturnToken("Fruit", -178f, reelR);
                }
                if (landedOn.Equals(""))
                {
                    landedOn = ReturnToken("Bell", -155f, reelR);
                }
                if (landedOn.Equals(""))
                {
                    landedOn = ReturnToken("Cherry", -135f, reelR);
                }
            }

            // Sensi sits at 160, -110 and 3, and Mortar at 25. There is no Cherry entry: Grenade
            // takes -135, -44 and 47, the angles other tables give to Cherry.
            if (Machine.Equals("vw_prop_casino_slot_08a"))
            {
                if (landedOn.Equals(""))
                {
                    landedOn = ReturnToken("Fruit", 114f, reelR);
                }
                if (landedOn.Equals(""))
                {
                    landedOn = ReturnToken("WaterMelon", 137f, reelR);
                }
                if (landedOn.Equals(""))
                {
                    landedOn = ReturnToken("Sensi", 160f, reelR);
                }
                if (landedOn.Equals(""))
                {
                    landedOn = ReturnToken("Fruit", -177f, reelR);
                }
                if (landedOn.Equals(""))
                {
                    landedOn = ReturnToken("Bell", -155f, reelR);
                }
                if (landedOn.Equals(""))
                {
                    landedOn = ReturnToken("Grenade", -135f, reelR);
                }
                if (landedOn.Equals(""))
                {
                    landedOn = ReturnToken("Sensi", -110f, reelR);
                }
                if (landedOn.Equals(""))
                {
                    landedOn = ReturnToken("Seven", -88f, reelR);
                }
                if (landedOn.Equals(""))
                {
                    landedOn = ReturnToken("Fruit", -65f, reelR);
                }
                if (landedOn.Equals(""))
                {
                    landedOn = ReturnToken("Grenade", -44f, reelR);
                }
                if (landedOn.Equals(""))
                {
                    landedOn = ReturnToken("WaterMelon", -20f, reelR);
                }
                if (landedOn.Equals(""))
                {
                    landedOn = ReturnToken("Sensi", 3f, reelR);
                }
                if (landedOn.Equals(""))
                {
                    landedOn = ReturnToken("Mortar", 25f, reelR);
                }
                if (landedOn.Equals(""))
                {
                    landedOn = ReturnToken("Grenade", 47f, reelR);
                }
                if (landedOn.Equals(""))
                {
                    landedOn = ReturnToken("Bell", 70f, reelR);
                }
                if (landedOn.Equals(""))
                {
                    landedOn = ReturnToken("Seven", 92f, reelR);
                }
            }
            // An empty result means either no key matched or every entry for the key came back
            // empty.
            return landedOn;
        }
        /// <summary>
        /// Snaps reelR to the nearest stop angle of the machine keyed by Machine and returns it as
        /// a whole-degree float. It returns 0 when the key matches none of the eight tables, and
        /// since no table holds 0 as a stop, a 0 result can only come from an unmatched key.
        /// Machine must not be null, because the first Equals call is made on it.
        /// </summary>
        public float GetClosest(float reelR, string Machine)
        {
            // The eight keys are distinct literals, so at most one block below assigns this value.
            float closestvalue = 0;



            if (Machine.Equals("vw_prop_casino_slot_01a"))
            {
                // A new list is built on every call. Its entries must stay in step with the angles
                // in this key's GetLandedOn table, and their order decides ties.
                List<int> reelPositionsList = new List<int>();

                reelPositionsList.Add(115);
                reelPositionsList.Add(135);
                reelPositionsList.Add(150);
                reelPositionsList.Add(-177);
                reelPositionsList.Add(-155);
                reelPositionsList.Add(-134);
                reelPositionsList.Add(-110);
                reelPositionsList.Add(-89);
                reelPositionsList.Add(-66);
                reelPositionsList.Add(-44);
                reelPositionsList.Add(-22);
                reelPositionsList.Add(4);
                reelPositionsList.Add(25);
                reelPositionsList.Add(46);
                reelPositionsList.Add(71);
                reelPositionsList.Add(91);
                // The cast truncates toward zero before any distance is measured. With reelR 14.7,
                // number is 14, which is 10 from 4 and 11 from 25, so 4 is returned; rounding to
                // 15 would have picked 25. Negative angles move toward zero, so -21.8 becomes -21.
                int number = (int)reelR;

                // Distance is plain subtraction with no wrap at ±180, so 179 snaps to 150 (29
                // away) rather than -177 (4 away round the rim). OrderBy is stable, so a tie goes
                // to the stop added first: 125 is 10 from both 115 and 135 and returns 115. The
                // list always holds sixteen entries, so First never throws.
                closestvalue = reelPositionsList.OrderBy(item => Math.Abs(number - item)).First();
            }
            if (Machine.Equals("vw_prop_casino_slot_02a"))
            {

                List<int> reelPositionsList = new List<int>();

                reelPositionsList.Add(114);
                reelPositionsList.Add(137);
                reelPositionsList.Add(165);
                reelPositionsList.Add(-177);
                reelPositionsList.Add(-153);
                reelPositionsList.Add(-134);
                reelPositionsList.Add(-109);
                reelPositionsList.Add(-87);
                reelPositionsList.Add(-65);
                reelPositionsList.Add(-44);
                reelPositionsList.Add(-20);
                reelPositionsList.Add(4);
                reelPositionsList.Add(24);
                reelPositionsList.Add(45);
                reelPositionsList.Add(70);
                reelPositionsList.Add(92);
                int number = (int)reelR;

                // Ties go to the earlier-added stop here too. reelR -98.6 truncates to -98, which
                // is 11 from both -109 and -87, and -109 is returned because it was added first.
                closestvalue = reelPositionsList.OrderBy(item => Math.Abs(number - item)).First();

            }
            if (Machine.Equals("vw_prop_casino_slot_03a"))
            {

                List<int> reelPositionsList = new List<int>();

                reelPositionsList.Add(114);
                reelPositionsList.Add(136);
                reelPositionsList.Add(158);
                reelPositionsList.Add(-177);
                reelPositionsList.Add(-155);
                reelPositionsList.Add(-134);
                reelPositionsList.Add(-112);
                reelPositionsList.Add(-89);
                reelPositionsList.Add(-65);
                reelPositionsList.Add(-44);
                reelPositionsList.Add(-20);
                reelPositionsList.Add(3);
                reelPositionsList.Add(25);
                reelPositionsList.Add(45);
                reelPositionsList.Add(70);
                reelPositionsList.Add(92);
                int number = (int)reelR;

                // reelR 147.9 truncates to 147, exactly 11 from both 136 and 158, and 136 wins the
                // tie by list order.
                closestvalue = reelPositionsList.OrderBy(item => Math.Abs(number - item)).First();

            }

            // This list differs from the 03a list only at 135, 159, -135, -110 and -88.
            if (Machine.Equals("vw_prop_casino_slot_04a"))
            {

                List<int> reelPositionsList = new List<int>();

                reelPositionsList.Add(114);
                reelPositionsList.Add(135);
                reelPositionsList.Add(159);
                reelPositionsList.Add(-177);
                reelPositionsList.Add(-155);
                reelPositionsList.Add(-135);
                reelPositionsList.Add(-110);
                reelPositionsList.Add(-88);
                reelPositionsList.Add(-65);
                reelPositionsList.Add(-44);
                reelPositionsList.Add(-20);
                reelPositionsList.Add(3);
                reelPositionsList.Add(25);
                reelPositionsList.Add(45);
                reelPositionsList.Add(70);
                reelPositionsList.Add(92);
                int number = (int)reelR;

                closestvalue = reelPositionsList.OrderBy(item => Math.Abs(number - item)).First();

            }

            if (Machine.Equals("vw_prop_casino_slot_05a"))
            {

                List<int> reelPositionsList = new List<int>();

                reelPositionsList.Add(115);
                reelPositionsList.Add(135);
                reelPositionsList.Add(160);
                reelPositionsList.Add(-177);
                reelPositionsList.Add(-155);
                reelPositionsList.Add(-134);
                reelPositionsList.Add(-111);
                reelPositionsList.Add(-89);
                reelPositionsList.Add(-65);
                reelPositionsList.Add(-42);
                reelPositionsList.Add(-20);
                reelPositionsList.Add(3);
                reelPositionsList.Add(25);
                reelPositionsList.Add(46);
                reelPositionsList.Add(70);
                reelPositionsList.Add(92);
                int number = (int)reelR;

                // Here -42 and -20 are 22 apart. reelR -31.0 falls exactly between them, and -42,
                // added first, is returned.
                closestvalue = reelPositionsList.OrderBy(item => Math.Abs(number - item)).First();

            }

            if (Machine.Equals("vw_prop_casino_slot_06a"))
            {

                List<int> reelPositionsList = new List<int>();

                reelPositionsList.Add(115);
                reelPositionsList.Add(135);
                reelPositionsList.Add(160);
                reelPositionsList.Add(-177);
                reelPositionsList.Add(-155);
                reelPositionsList.Add(-135);
                reelPositionsList.Add(-110);
                reelPositionsList.Add(-88);
                reelPositionsList.Add(-65);
                reelPositionsList.Add(-43);
                reelPositionsList.Add(-20);
                reelPositionsList.Add(3);
                reelPositionsList.Add(25);
                reelPositionsList.Add(47);
                reelPositionsList.Add(71);
                reelPositionsList.Add(92);
                int number = (int)reelR;

                // reelR -99.0 gives -99, which is 11 from both -110 and -88, so -110 is returned
                // by list order.
                closestvalue = reelPositionsList.OrderBy(item => Math.Abs(number - item)).First();

            }


            // This list starts at the stop near 114, while GetLandedOn starts its 07a search at
            // -110. The two sets hold the same angles, but list order breaks ties here, so
            // reordering this list can change results.
            if (Machine.Equals("vw_prop_casino_slot_07a"))
            {

                List<int> reelPositionsList = new List<int>();

                reelPositionsList.Add(114);
                reelPositionsList.Add(136);
                reelPositionsList.Add(160);
                reelPositionsList.Add(-178);
                reelPositionsList.Add(-155);
                reelPositionsList.Add(-135);
                reelPositionsList.Add(-110);
                reelPositionsList.Add(-89);
                reelPositionsList.Add(-64);
                reelPositionsList.Add(-55);
                reelPositionsList.Add(-19);
                reelPositionsList.Add(3);
                reelPositionsList.Add(25);
                reelPositionsList.Add(45);
                reelPositionsList.Add(68);
                reelPositionsList.Add(92);


                int number = (int)reelR;

                // -64 and -55 are only 9 apart, while -55 and -19 are 36 apart. reelR -37.2
                // truncates to -37, which is 18 from both -55 and -19, and -55 is returned because
                // it was added before -19.
                closestvalue = reelPositionsList.OrderBy(item => Math.Abs(number - item)).First();

            }
            if (Machine.Equals("vw_prop_casino_slot_08a"))
            {

                List<int> reelPositionsList = new List<int>();

                reelPositionsList.Add(114);
                reelPositionsList.Add(137);
                reelPositionsList.Add(160);
                reelPositionsList.Add(-177);
                reelPositionsList.Add(-155);
                reelPositionsList.Add(-135);
                reelPositionsList.Add(-110);
                reelPositionsList.Add(-88);
                reelPositionsList.Add(-65);
                reelPositionsList.Add(-44);
                reelPositionsList.Add(-20);
                reelPositionsList.Add(3);
                reelPositionsList.Add(25);
                reelPositionsList.Add(47);
                reelPositionsList.Add(70);
                reelPositionsList.Add(92);
                int number = (int)reelR;

                // reelR 58.5 truncates to 58, which is 11 from 47 and 12 from 70, so 47 is
                // returned.
                closestvalue = reelPositionsList.OrderBy(item => Math.Abs(number - item)).First();

            }

            // This is the single matching table's snap, or the initial 0 when no key matched.
            return closestvalue;
        }
    }

    
}
