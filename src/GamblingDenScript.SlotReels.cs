/*
 * Steps a prop through sixteen fixed pitch angles, converts known prop model names into display
 * titles, and provides two small numeric helpers for angles and tolerance matching. SetStage is
 * meant to be called repeatedly, once per tick. Between calls its progress lives in the class
 * fields StageA and RotateTimerA, so calls for different props share one position and one timer.
 * Rotate pushes an angle below -90 one degree further down. ReturnToken hands back a label only
 * when a measured value falls within five units of a target.
 */
using System;
using GTA;
using GTA.Math;
using NativeUI;

namespace IllligalGamblingDens
{
    public partial class GamblingDenScript : Script
    {
        /// <summary>
        /// Advances the prop's rotation by one 22.5-degree step after a fixed number of calls, so a
        /// full 360-degree turn takes 177 calls. Stage 0 takes 12 calls. Stages 1 to 15 take 11
        /// calls each, because the blocks are plain ifs rather than else-ifs. Once a stage advances
        /// and clears the timer, the next block runs in the same call and counts its first tick
        /// straight away. Assigning Rotation replaces the whole vector, so any Y or Z rotation the
        /// prop had is set to zero.
        /// </summary>
        public void SetStage(Prop Slot, int type)
        {
            // Only type 1 is handled; calls with any other type leave the prop and both fields
            // unchanged.
            if (type == 1)
            {
                if (StageA == 0)
                {
                    // The timer only counts up to 12. The equality check below then fires, and the
                    // timer is cleared so the next stage starts counting from zero.
                    if (RotateTimerA != 12)
                    {
                        RotateTimerA++;
                    }
                    if (RotateTimerA == 12)
                    {
                        StageA = 1;
                        RotateTimerA = 0;
                        // Stage n leaves the prop at n times 22.5 degrees about the X axis. Here
                        // that is 1 × 22.5 = 22.5.
                        Slot.Rotation = new Vector3(22.5f, 0f, 0f);
                    }
                }
                if (StageA == 1)
                {
                    if (RotateTimerA != 12)
                    {
                        RotateTimerA++;
                    }
                    if (RotateTimerA == 12)
                    {
                        StageA = 2;
                        RotateTimerA = 0;
                        Slot.Rotation = new Vector3(45f, 0f, 0f);
                    }
                }
                if (StageA == 2)
                {
                    if (RotateTimerA != 12)
                    {
                        RotateTimerA++;
                    }
                    if (RotateTimerA == 12)
                    {
                        StageA = 3;
                        RotateTimerA = 0;
                        Slot.Rotation = new Vector3(67.5f, 0f, 0f);
                    }
                }
                if (StageA == 3)
                {
                    if (RotateTimerA != 12)
                    {
                        RotateTimerA++;
                    }
                    if (RotateTimerA == 12)
                    {
                        StageA = 4;
                        RotateTimerA = 0;
                        Slot.Rotation = new Vector3(90f, 0f, 0f);
                    }
                }
                if (StageA == 4)
                {
                    if (RotateTimerA != 12)
                    {
                        RotateTimerA++;
                    }
                    if (RotateTimerA == 12)
                    {
                        StageA = 5;
                        RotateTimerA = 0;
                        Slot.Rotation = new Vector3(112.5f, 0f, 0f);
                    }
                }
                if (StageA == 5)
                {
                    if (RotateTimerA != 12)
                    {
                        RotateTimerA++;
                    }
                    if (RotateTimerA == 12)
                    {
                        StageA = 6;
                        RotateTimerA = 0;
                        Slot.Rotation = new Vector3(135f, 0f, 0f);
                    }
                }
                if (StageA == 6)
                {
                    if (RotateTimerA != 12)
                    {
                        RotateTimerA++;
                    }
                    if (RotateTimerA == 12)
                    {
                        StageA = 7;
                        RotateTimerA = 0;
                        Slot.Rotation = new Vector3(157.5f, 0f, 0f);
                    }
                }
                if (StageA == 7)
                {
                    if (RotateTimerA != 12)
                    {
                        RotateTimerA++;
                    }
                    if (RotateTimerA == 12)
                    {
                        StageA = 8;
                        RotateTimerA = 0;
                        Slot.Rotation = new Vector3(180f, 0f, 0f);
                    }
                }
                if (StageA == 8)
                {
                    if (RotateTimerA != 12)
                    {
                        RotateTimerA++;
                    }
                    if (RotateTimerA == 12)
                    {
                        StageA = 9;
                        RotateTimerA = 0;
                        Slot.Rotation = new Vector3(202.5f, 0f, 0f);
                    }
                }
                if (StageA == 9)
                {
                    if (RotateTimerA != 12)
                    {
                        RotateTimerA++;
                    }
                    if (RotateTimerA == 12)
                    {
                        StageA = 10;
                        RotateTimerA = 0;
                        Slot.Rotation = new Vector3(225f, 0f, 0f);
                    }
                }
                if (StageA == 10)
                {
                    if (RotateTimerA != 12)
                    {
                        RotateTimerA++;
                    }
                    if (RotateTimerA == 12)
                    {
                        StageA = 11;
                        RotateTimerA = 0;
                        Slot.Rotation = new Vector3(247.5f, 0f, 0f);
                    }
                }
                if (StageA == 11)
                {
                    if (RotateTimerA != 12)
                    {
                        RotateTimerA++;
                    }
                    if (RotateTimerA == 12)
                    {
                        StageA = 12;
                        RotateTimerA = 0;
                        Slot.Rotation = new Vector3(270f, 0f, 0f);
                    }
                }
                if (StageA == 12)
                {
                    if (RotateTimerA != 12)
                    {
                        RotateTimerA++;
                    }
                    if (RotateTimerA == 12)
                    {
                        StageA = 13;
                        RotateTimerA = 0;
                        Slot.Rotation = new Vector3(292.5f, 0f, 0f);
                    }
                }
                if (StageA == 13)
                {
                    if (RotateTimerA != 12)
                    {
                        RotateTimerA++;
                    }
                    if (RotateTimerA == 12)
                    {
                        StageA = 14;
                        RotateTimerA = 0;
                        Slot.Rotation = new Vector3(315f, 0f, 0f);
                    }
                }
                if (StageA == 14)
                {
                    if (RotateTimerA != 12)
                    {
                        RotateTimerA++;
                    }
                    if (RotateTimerA == 12)
                    {
                        StageA = 15;
                        RotateTimerA = 0;
                        Slot.Rotation = new Vector3(337.5f, 0f, 0f);
                    }
                }
                // The last stage wraps back to stage 0 and zero degrees. The stage 0 block sits
                // above this one, so it does not run again in the same call, and stage 0 therefore
                // gets its full 12 calls.
                if (StageA == 15)
                {
                    if (RotateTimerA != 12)
                    {
                        RotateTimerA++;
                    }
                    if (RotateTimerA == 12)
                    {
                        StageA = 0;
                        RotateTimerA = 0;
                        Slot.Rotation = new Vector3(0f, 0f, 0f);
                    }
                }
            }
        }

        /// <summary>
        /// Looks up a fixed title for each of eight model names using exact, case-sensitive
        /// comparisons. Every check runs; no else is used. The names are distinct, so at most one
        /// assignment happens. An unknown name leaves the result at its initial value. A null
        /// argument throws when Equals is called on it.
        /// </summary>
        public string ConvertSlotHashNametoActualName(string Slot)
        {
            string ActualName = "";
            // For example, "vw_prop_casino_slot_03a" matches only this and the third check, so the
            // title returned is the one assigned on the next line.
            if (Slot.Equals("vw_prop_casino_slot_01a"))
            {
                ActualName = "Angel and the Knights";
            }
            if (Slot.Equals("vw_prop_casino_slot_02a"))
            {
                ActualName = "Impotent Rage";
            }
            if (Slot.Equals("vw_prop_casino_slot_03a"))
            {
                ActualName = "Republican Space Ranger";
            }
            if (Slot.Equals("vw_prop_casino_slot_04a"))
            {
                ActualName = "No Talent Required";
            }
            if (Slot.Equals("vw_prop_casino_slot_05a"))
            {
                ActualName = "Deity of the Sun";
            }
            if (Slot.Equals("vw_prop_casino_slot_06a"))
            {
                ActualName = "Twilight Knife";
            }
            if (Slot.Equals("vw_prop_casino_slot_07a"))
            {
                ActualName = "Diamond Miner";
            }
            if (Slot.Equals("vw_prop_casino_slot_08a"))
            {
                ActualName = "Evacuator";
            }
            return ActualName;
        }

        /// <summary>
        /// Returns the angle unchanged unless it is below -90, in which case it comes back one unit
        /// lower. For example, -100 gives -101, while -90 and 45 are returned as given.
        /// </summary>
        public float Rotate(float Z)
        {
            float Rz = Z;      
            // Any value below -90 is already at or below zero, so only the second comparison
            // decides which branch runs.
            if (Z <= 0f && Z < -90f)
            {
                Rz -= 1;
            }
            return Rz;
        }

        /// <summary>
        /// Returns TokenReturn when ActualNum lies in the inclusive window from HitNum - 5 to
        /// HitNum + 5; otherwise it returns the initial value of RetToken. For example, with HitNum
        /// 90, any ActualNum from 85 to 95 returns the token, while 95.1 or 84.9 does not. The
        /// comparison uses plain floats with no angle wrapping.
        /// </summary>
        public string ReturnToken(string TokenReturn, float HitNum, float ActualNum) {
            string RetToken = "";
            // Both bounds are inclusive, so a value exactly five away from HitNum still counts as
            // a hit.
            if (ActualNum >= HitNum - 5f && ActualNum <= HitNum + 5f)
            {
                RetToken = TokenReturn;
            }
            return RetToken;
        }
    }
}
