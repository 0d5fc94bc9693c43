/*
 * Computes the base payout of a three-reel slot spin from the symbol each reel stopped on, which
 * it reads from the shared fields ALandedOn, BLandedOn and CLandedOn, so they must hold the
 * finished spin before CalcualteSlotWin is called. The caller passes the machine's model name, and
 * one of eight blocks keyed by that name runs a table of rules, each assigning a fixed amount. The
 * rules are plain ifs, not else-ifs, so the last rule that matches sets the amount. Their order
 * (single symbol, then pairs, then triples) lets the strongest listed match set the value. The
 * amount is then scaled by the shared SlotMultiplier field and returned, and an unrecognised model
 * yields zero.
 */
using GTA;
using GTA.Math;
using System;
using GTA.Native;

namespace IllligalGamblingDens
{
    public partial class GamblingDenScript : Script
    {
        /// <summary>
        /// Net rule, traced through the ordering: a listed triple gives its own value. Failing
        /// that, two reels showing a listed pair symbol give that pair's value. Failing that, the
        /// machine's single-appearance symbol on any reel gives its value, and otherwise the result
        /// is 0. With only three reels, at most one symbol can fill two or more of them, so two
        /// different pair rules never both match. Machine is compared with string.Equals, an exact
        /// case-sensitive match, and a null Machine throws at the first comparison.
        /// </summary>
        public float CalcualteSlotWin(string Machine)
        {
            // Starting at zero means a model name matching no block, or a spin matching no rule in
            // its block, pays nothing, because zero times any finite SlotMultiplier stays zero.
            float TotalWin = 0f;
            // The eight model-name checks are separate ifs, but the names all differ, so at most
            // one block runs per call. The reel fields are read only inside a matching block.
            // There every one of the three is dereferenced by some rule's first Equals call, so
            // each must be non-null or a NullReferenceException is thrown.
            if (Machine.Equals("vw_prop_casino_slot_01a"))
            {
                // Lowest tier for this machine: one Star on any reel pays 200. It runs first so
                // that any pair or triple rule below can overwrite it. For example, Star, Cherry,
                // Cherry ends at the two-Cherry value 1550, not 200.
                if ((ALandedOn.Equals("Star") || BLandedOn.Equals("Star")) || (CLandedOn.Equals("Star"))) //any Star
                {
                    // The value set here survives only if no later rule in the block matches.
                    // Star, Bell, Seven stays at 200.
                    TotalWin = 200f;

                }
                // Each symbol has three two-reel rules, covering the pairs A-B, B-C and C-A, so
                // any two matching reels pay the same whether or not they sit side by side. Star,
                // Bell, Star fails this check and the next one but passes the C-A check, paying
                // 500.
                if (ALandedOn.Equals("Star") && BLandedOn.Equals("Star")) //two stars
                {
                    // Three Stars also satisfy this rule and the two after it, each writing 500,
                    // until the triple rule further down replaces the amount.
                    TotalWin = 500f;

                }
                if (BLandedOn.Equals("Star") && CLandedOn.Equals("Star")) //two stars
                {
                    TotalWin = 500f;

                }
                if (CLandedOn.Equals("Star") && ALandedOn.Equals("Star")) //two stars
                {
                    TotalWin = 500f;

                }
                // Pair rules for different symbols cannot both hold on three reels, so their order
                // among themselves never changes the result. Bell, Bell, Star still pays 1250,
                // because this rule runs after the single-Star rule and overwrites its 200.
                if (ALandedOn.Equals("Bell") && BLandedOn.Equals("Bell")) //two bell
                {
                    TotalWin = 1250f;

                }
                if (BLandedOn.Equals("Bell") && CLandedOn.Equals("Bell")) //two Bell
                {
                    TotalWin = 1250f;

                }
                if (CLandedOn.Equals("Bell") && ALandedOn.Equals("Bell")) //two Bell
                {
                    TotalWin = 1250f;

                }
                // Two Fruits pay 3350. Fruit, Star, Fruit first takes 200 from the single-Star
                // rule, then this value from the C-A Fruit check.
                if (ALandedOn.Equals("Fruit") && BLandedOn.Equals("Fruit")) //two Fruit
                {
                    TotalWin = 3350f;

                }
                if (BLandedOn.Equals("Fruit") && CLandedOn.Equals("Fruit")) //two Fruit
                {
                    TotalWin = 3350f;

                }
                if (CLandedOn.Equals("Fruit") && ALandedOn.Equals("Fruit")) //two Fruit
                {
                    TotalWin = 3350f;

                }
                // Apart from OvenMat, two Sevens are the highest-paying pair in this block at
                // 14750. Three Sevens pass through this value and end at 25000 at the triple rule.
                if (ALandedOn.Equals("Seven") && BLandedOn.Equals("Seven")) //two Seven
                {
                    TotalWin = 14750f;

                }
                if (BLandedOn.Equals("Seven") && CLandedOn.Equals("Seven")) //two Seven
                {
                    TotalWin = 14750f;

                }
                if (CLandedOn.Equals("Seven") && ALandedOn.Equals("Seven")) //two Seven
                {
                    TotalWin = 14750f;

                }
                // Two WaterMelons pay 750, which is less than two Bells or two Cherries in this
                // block. WaterMelon, WaterMelon, Star therefore ends at 750, replacing the
                // single-Star 200.
                if (ALandedOn.Equals("WaterMelon") && BLandedOn.Equals("WaterMelon")) //two WaterMelon
                {
                    TotalWin = 750f;

                }
                if (BLandedOn.Equals("WaterMelon") && CLandedOn.Equals("WaterMelon")) //two WaterMelon
                {
                    TotalWin = 750f;

                }
                if (CLandedOn.Equals("WaterMelon") && ALandedOn.Equals("WaterMelon")) //two WaterMelon
                {
                    TotalWin = 750f;

                }
                // Two Cherries set 1550, and three Cherries later move on to 2500.
                if (ALandedOn.Equals("Cherry") && BLandedOn.Equals("Cherry")) //two Cherry
                {
                    TotalWin = 1550f;

                }
                if (BLandedOn.Equals("Cherry") && CLandedOn.Equals("Cherry")) //two Cherry
                {
                    TotalWin = 1550f;

                }
                if (CLandedOn.Equals("Cherry") && ALandedOn.Equals("Cherry")) //two Cherry
                {
                    TotalWin = 1550f;

                }
                // OvenMat has pair rules but no triple rule in this block. Three OvenMats
                // therefore end at 100000 through these three checks, each writing the same
                // amount.
                if (ALandedOn.Equals("OvenMat") && BLandedOn.Equals("OvenMat")) //two OvenMat
                {
                    TotalWin = 100000f;

                }
                if (BLandedOn.Equals("OvenMat") && CLandedOn.Equals("OvenMat")) //two OvenMat
                {
                    TotalWin = 100000f;

                }
                if (CLandedOn.Equals("OvenMat") && ALandedOn.Equals("OvenMat")) //two OvenMat
                {
                    TotalWin = 100000f;

                }
                // Triple rules come last because every triple also matches the pair rules for its
                // symbol, and this placement lets the triple amount overwrite the pair amount.
                // Three Stars go 200 (single), then 500 three times (pairs), and end at 50000.
                if (ALandedOn.Equals("Star") && BLandedOn.Equals("Star") && CLandedOn.Equals("Star")) //All Star
                {
                    TotalWin = 50000f;

                }
                // Three Cherries first set 1550 through the pair rules and are then set to 2500
                // here.
                if (ALandedOn.Equals("Cherry") && BLandedOn.Equals("Cherry") && CLandedOn.Equals("Cherry")) //All Cherry
                {
                    TotalWin = 2500f;
                }
                if (ALandedOn.Equals("Bell") && BLandedOn.Equals("Bell") && CLandedOn.Equals("Bell")) //All Bell
                {
                    // Three Bells move from the pair value 1250 to 10000.
                    TotalWin = 10000f;
                }
                if (ALandedOn.Equals("Fruit") && BLandedOn.Equals("Fruit") && CLandedOn.Equals("Fruit")) //All Fruit
                {
                    // Three Fruits move from the pair value 3350 to 5000.
                    TotalWin = 5000f;
                }
                if (ALandedOn.Equals("Seven") && BLandedOn.Equals("Seven") && CLandedOn.Equals("Seven")) //All Seven
                {
                    // Three Sevens move from the pair value 14750 to 25000.
                    TotalWin = 25000f;
                }
                if (ALandedOn.Equals("WaterMelon") && BLandedOn.Equals("WaterMelon") && CLandedOn.Equals("WaterMelon")) //All Watermelon
                {
                    // Three WaterMelons move from the pair value 750 to 7500.
                    TotalWin = 7500f;
                }
                // Diamonds has a triple rule but no single or pair rule in this block. Diamonds,
                // Diamonds, Star pays only the single-Star 200, and Diamonds, Diamonds, Bell pays
                // 0.
                if (ALandedOn.Equals("Diamonds") && BLandedOn.Equals("Diamonds") && CLandedOn.Equals("Diamonds")) //All Diamond
                {
                    TotalWin = 100000f;
                }
            }
            // Second machine block, with the same layout as the first. Bolt is the symbol that
            // pays on a single appearance and Ranger is the top symbol. Shared symbols pay
            // different amounts here; for example, two Sevens pay 3750 instead of 14750.
            if (Machine.Equals("vw_prop_casino_slot_02a"))
            {
                // One Bolt on any reel pays 50 unless a pair or triple rule below also matches.
                // Bolt, Cherry, Cherry ends at 250.
                if ((ALandedOn.Equals("Bolt") || BLandedOn.Equals("Bolt")) || (CLandedOn.Equals("Bolt"))) //any Bolt
                {
                    TotalWin = 50f;

                }
                // Two Bolts in any reel pair raise the amount from 50 to 125.
                if (ALandedOn.Equals("Bolt") && BLandedOn.Equals("Bolt")) //two Bolt
                {
                    TotalWin = 125f;

                }
                if (BLandedOn.Equals("Bolt") && CLandedOn.Equals("Bolt")) //two Bolt
                {
                    TotalWin = 125f;

                }
                if (CLandedOn.Equals("Bolt") && ALandedOn.Equals("Bolt")) //two Bolt
                {
                    TotalWin = 125f;

                }
                // Two Bells pay 750. Bell, Bolt, Bell passes the single-Bolt rule, then the C-A
                // Bell check, and ends at 750.
                if (ALandedOn.Equals("Bell") && BLandedOn.Equals("Bell")) //two bell
                {
                    TotalWin = 750f;

                }
                if (BLandedOn.Equals("Bell") && CLandedOn.Equals("Bell")) //two Bell
                {
                    TotalWin = 750f;

                }
                if (CLandedOn.Equals("Bell") && ALandedOn.Equals("Bell")) //two Bell
                {
                    TotalWin = 750f;

                }
                if (ALandedOn.Equals("Fruit") && BLandedOn.Equals("Fruit")) //two Fruit
                {
                    TotalWin = 450f;

                }
                if (BLandedOn.Equals("Fruit") && CLandedOn.Equals("Fruit")) //two Fruit
                {
                    TotalWin = 450f;

                }
                if (CLandedOn.Equals("Fruit") && ALandedOn.Equals("Fruit")) //two Fruit
                {
                    TotalWin = 450f;

                }
                // Two Sevens pay 3750, the highest pair value in this block after Ranger.
                if (ALandedOn.Equals("Seven") && BLandedOn.Equals("Seven")) //two Seven
                {
                    TotalWin = 3750f;

                }
                if (BLandedOn.Equals("Seven") && CLandedOn.Equals("Seven")) //two Seven
                {
                    TotalWin = 3750f;

                }
                if (CLandedOn.Equals("Seven") && ALandedOn.Equals("Seven")) //two Seven
                {
                    TotalWin = 3750f;

                }
                if (ALandedOn.Equals("WaterMelon") && BLandedOn.Equals("WaterMelon")) //two WaterMelon
                {
                    TotalWin = 950f;

                }
                if (BLandedOn.Equals("WaterMelon") && CLandedOn.Equals("WaterMelon")) //two WaterMelon
                {
                    TotalWin = 950f;

                }
                if (CLandedOn.Equals("WaterMelon") && ALandedOn.Equals("WaterMelon")) //two WaterMelon
                {
                    TotalWin = 950f;

                }
                // Two Cherries pay 250, which is less than two Fruits at 450 or two WaterMelons at
                // 950 here.
                if (ALandedOn.Equals("Cherry") && BLandedOn.Equals("Cherry")) //two Cherry
                {
                    TotalWin = 250f;

                }
                if (BLandedOn.Equals("Cherry") && CLandedOn.Equals("Cherry")) //two Cherry
                {
                    TotalWin = 250f;

                }
                if (CLandedOn.Equals("Cherry") && ALandedOn.Equals("Cherry")) //two Cherry
                {
                    TotalWin = 250f;

                }
                // Ranger pairs pay 14000. Three Rangers also pass these checks and end at 25000 at
                // the last rule of the block.
                if (ALandedOn.Equals("Ranger") && BLandedOn.Equals("Ranger")) //two Ranger
                {
                    TotalWin = 14000f;

                }
                if (BLandedOn.Equals("Ranger") && CLandedOn.Equals("Ranger")) //two Ranger
                {
                    TotalWin = 14000f;

                }
                if (CLandedOn.Equals("Ranger") && ALandedOn.Equals("Ranger")) //two Ranger
                {
                    TotalWin = 14000f;

                }
                // Three Bolts go 50, then 125 from each pair check, then 12500 here.
                if (ALandedOn.Equals("Bolt") && BLandedOn.Equals("Bolt") && CLandedOn.Equals("Bolt")) //All Bolt
                {
                    TotalWin = 12500f;

                }
                // Three Cherries pay 625 here after passing through the pair value 250.
                if (ALandedOn.Equals("Cherry") && BLandedOn.Equals("Cherry") && CLandedOn.Equals("Cherry")) //All Cherry
                {
                    TotalWin = 625f;

                }
                if (ALandedOn.Equals("Bell") && BLandedOn.Equals("Bell") && CLandedOn.Equals("Bell")) //All Bell
                {
                    TotalWin = 2500f;

                }
                if (ALandedOn.Equals("Fruit") && BLandedOn.Equals("Fruit") && CLandedOn.Equals("Fruit")) //All Fruit
                {
                    TotalWin = 1250f;

                }
                if (ALandedOn.Equals("Seven") && BLandedOn.Equals("Seven") && CLandedOn.Equals("Seven")) //All Seven
                {
                    TotalWin = 6250f;

                }
                if (ALandedOn.Equals("WaterMelon") && BLandedOn.Equals("WaterMelon") && CLandedOn.Equals("WaterMelon")) //All Watermelon
                {
                    TotalWin = 1875f;

                }
                // Last rule of this block, so three Rangers leave it at 25000 before the
                // multiplier is applied.
                if (ALandedOn.Equals("Ranger") && BLandedOn.Equals("Ranger") && CLandedOn.Equals("Ranger")) //All Ranger
                {
                    TotalWin = 25000f;

                }
            }
            // Third block. Its amounts match the second block symbol for symbol, with Beer in
            // place of Bolt and Logo in place of Ranger.
            if (Machine.Equals("vw_prop_casino_slot_03a"))
            {
                // A single Beer pays 50. Beer, Seven, Seven overwrites that with the two-Seven
                // 3750.
                if ((ALandedOn.Equals("Beer") || BLandedOn.Equals("Beer")) || (CLandedOn.Equals("Beer"))) //any Beer
                {
                    TotalWin = 50f;

                }
                // Two Beers pay 125, and Beer, Beer, Beer climbs on to 12500 at the triple rule.
                if (ALandedOn.Equals("Beer") && BLandedOn.Equals("Beer")) //two Beer
                {
                    TotalWin = 125f;

                }
                if (BLandedOn.Equals("Beer") && CLandedOn.Equals("Beer")) //two Beer
                {
                    TotalWin = 125f;

                }
                if (CLandedOn.Equals("Beer") && ALandedOn.Equals("Beer")) //two Beer
                {
                    TotalWin = 125f;

                }
                if (ALandedOn.Equals("Bell") && BLandedOn.Equals("Bell")) //two bell
                {
                    TotalWin = 750f;

                }
                if (BLandedOn.Equals("Bell") && CLandedOn.Equals("Bell")) //two Bell
                {
                    TotalWin = 750f;

                }
                if (CLandedOn.Equals("Bell") && ALandedOn.Equals("Bell")) //two Bell
                {
                    TotalWin = 750f;

                }
                if (ALandedOn.Equals("Fruit") && BLandedOn.Equals("Fruit")) //two Fruit
                {
                    TotalWin = 450f;

                }
                if (BLandedOn.Equals("Fruit") && CLandedOn.Equals("Fruit")) //two Fruit
                {
                    TotalWin = 450f;

                }
                if (CLandedOn.Equals("Fruit") && ALandedOn.Equals("Fruit")) //two Fruit
                {
                    TotalWin = 450f;

                }
                // Two Sevens set 3750, and three Sevens later become 6250.
                if (ALandedOn.Equals("Seven") && BLandedOn.Equals("Seven")) //two Seven
                {
                    TotalWin = 3750f;

                }
                if (BLandedOn.Equals("Seven") && CLandedOn.Equals("Seven")) //two Seven
                {
                    TotalWin = 3750f;

                }
                if (CLandedOn.Equals("Seven") && ALandedOn.Equals("Seven")) //two Seven
                {
                    TotalWin = 3750f;

                }
                if (ALandedOn.Equals("WaterMelon") && BLandedOn.Equals("WaterMelon")) //two WaterMelon
                {
                    TotalWin = 950f;

                }
                if (BLandedOn.Equals("WaterMelon") && CLandedOn.Equals("WaterMelon")) //two WaterMelon
                {
                    TotalWin = 950f;

                }
                if (CLandedOn.Equals("WaterMelon") && ALandedOn.Equals("WaterMelon")) //two WaterMelon
                {
                    TotalWin = 950f;

                }
                if (ALandedOn.Equals("Cherry") && BLandedOn.Equals("Cherry")) //two Cherry
                {
                    TotalWin = 250f;

                }
                if (BLandedOn.Equals("Cherry") && CLandedOn.Equals("Cherry")) //two Cherry
                {
                    TotalWin = 250f;

                }
                if (CLandedOn.Equals("Cherry") && ALandedOn.Equals("Cherry")) //two Cherry
                {
                    TotalWin = 250f;

                }
                // Logo pairs pay 14000, and Logo, Beer, Logo ends there because the C-A check runs
                // after the single-Beer rule.
                if (ALandedOn.Equals("Logo") && BLandedOn.Equals("Logo")) //two Logo
                {
                    TotalWin = 14000f;

                }
                if (BLandedOn.Equals("Logo") && CLandedOn.Equals("Logo")) //two Logo
                {
                    TotalWin = 14000f;

                }
                if (CLandedOn.Equals("Logo") && ALandedOn.Equals("Logo")) //two Logo
                {
                    TotalWin = 14000f;

                }
                // Three Beers go through 50 and 125 before landing at 12500.
                if (ALandedOn.Equals("Beer") && BLandedOn.Equals("Beer") && CLandedOn.Equals("Beer")) //All Beer
                {
                    TotalWin = 12500f;

                }
                if (ALandedOn.Equals("Cherry") && BLandedOn.Equals("Cherry") && CLandedOn.Equals("Cherry")) //All Cherry
                {
                    TotalWin = 625f;

                }
                if (ALandedOn.Equals("Bell") && BLandedOn.Equals("Bell") && CLandedOn.Equals("Bell")) //All Bell
                {
                    TotalWin = 2500f;

                }
                if (ALandedOn.Equals("Fruit") && BLandedOn.Equals("Fruit") && CLandedOn.Equals("Fruit")) //All Fruit
                {
                    TotalWin = 1250f;

                }
                if (ALandedOn.Equals("Seven") && BLandedOn.Equals("Seven") && CLandedOn.Equals("Seven")) //All Seven
                {
                    TotalWin = 6250f;

                }
                if (ALandedOn.Equals("WaterMelon") && BLandedOn.Equals("WaterMelon") && CLandedOn.Equals("WaterMelon")) //All Watermelon
                {
                    TotalWin = 1875f;

                }
                // Three Logos replace the pair value 14000 with 25000.
                if (ALandedOn.Equals("Logo") && BLandedOn.Equals("Logo") && CLandedOn.Equals("Logo")) //All Logo
                {
                    TotalWin = 25000f;

                }
            }
            // Fourth block, with Mic as the single-appearance symbol and Logo as the top symbol.
            // Every amount here is below the matching amount in the third block; for example, a
            // Logo pair pays 3500 instead of 14000.
            if (Machine.Equals("vw_prop_casino_slot_04a"))
            {
                // One Mic pays 10. Mic, Mic, Bell pays 25 through the Mic pair rules, because Bell
                // appears only once.
                if ((ALandedOn.Equals("Mic") || BLandedOn.Equals("Mic")) || (CLandedOn.Equals("Mic"))) //any Mic
                {
                    TotalWin = 10f;

                }
                if (ALandedOn.Equals("Mic") && BLandedOn.Equals("Mic")) //two Mic
                {
                    TotalWin = 25f;

                }
                if (BLandedOn.Equals("Mic") && CLandedOn.Equals("Mic")) //two Mic
                {
                    TotalWin = 25f;

                }
                if (CLandedOn.Equals("Mic") && ALandedOn.Equals("Mic")) //two Mic
                {
                    TotalWin = 25f;

                }
                // Two Bells pay 350, the highest pair value here after Logo. Bell, Bell, Mic ends
                // at 350.
                if (ALandedOn.Equals("Bell") && BLandedOn.Equals("Bell")) //two bell
                {
                    TotalWin = 350f;

                }
                if (BLandedOn.Equals("Bell") && CLandedOn.Equals("Bell")) //two Bell
                {
                    TotalWin = 350f;

                }
                if (CLandedOn.Equals("Bell") && ALandedOn.Equals("Bell")) //two Bell
                {
                    TotalWin = 350f;

                }
                if (ALandedOn.Equals("Fruit") && BLandedOn.Equals("Fruit")) //two Fruit
                {
                    TotalWin = 175f;

                }
                if (BLandedOn.Equals("Fruit") && CLandedOn.Equals("Fruit")) //two Fruit
                {
                    TotalWin = 175f;

                }
                if (CLandedOn.Equals("Fruit") && ALandedOn.Equals("Fruit")) //two Fruit
                {
                    TotalWin = 175f;

                }
                if (ALandedOn.Equals("Seven") && BLandedOn.Equals("Seven")) //two Seven
                {
                    TotalWin = 650f;

                }
                if (BLandedOn.Equals("Seven") && CLandedOn.Equals("Seven")) //two Seven
                {
                    TotalWin = 650f;

                }
                if (CLandedOn.Equals("Seven") && ALandedOn.Equals("Seven")) //two Seven
                {
                    TotalWin = 650f;

                }
                if (ALandedOn.Equals("WaterMelon") && BLandedOn.Equals("WaterMelon")) //two WaterMelon
                {
                    TotalWin = 225f;

                }
                if (BLandedOn.Equals("WaterMelon") && CLandedOn.Equals("WaterMelon")) //two WaterMelon
                {
                    TotalWin = 225f;

                }
                if (CLandedOn.Equals("WaterMelon") && ALandedOn.Equals("WaterMelon")) //two WaterMelon
                {
                    TotalWin = 225f;

                }
                // Cherry pairs pay 75, so Mic, Cherry, Cherry ends at 75 rather than the
                // single-Mic 10.
                if (ALandedOn.Equals("Cherry") && BLandedOn.Equals("Cherry")) //two Cherry
                {
                    TotalWin = 75f;

                }
                if (BLandedOn.Equals("Cherry") && CLandedOn.Equals("Cherry")) //two Cherry
                {
                    TotalWin = 75f;

                }
                if (CLandedOn.Equals("Cherry") && ALandedOn.Equals("Cherry")) //two Cherry
                {
                    TotalWin = 75f;

                }
                // Two Logos pay 3500, and three Logos end at 5000 at the block's last rule.
                if (ALandedOn.Equals("Logo") && BLandedOn.Equals("Logo")) //two Logo
                {
                    TotalWin = 3500f;

                }
                if (BLandedOn.Equals("Logo") && CLandedOn.Equals("Logo")) //two Logo
                {
                    TotalWin = 3500f;

                }
                if (CLandedOn.Equals("Logo") && ALandedOn.Equals("Logo")) //two Logo
                {
                    TotalWin = 3500f;

                }
                // Three Mics go 10, then 25 three times, then 2500.
                if (ALandedOn.Equals("Mic") && BLandedOn.Equals("Mic") && CLandedOn.Equals("Mic")) //All Mic
                {
                    TotalWin = 2500f;

                }
                // Three Cherries rise from 75 to 125.
                if (ALandedOn.Equals("Cherry") && BLandedOn.Equals("Cherry") && CLandedOn.Equals("Cherry")) //All Cherry
                {
                    TotalWin = 125f;

                }
                if (ALandedOn.Equals("Bell") && BLandedOn.Equals("Bell") && CLandedOn.Equals("Bell")) //All Bell
                {
                    TotalWin = 500f;

                }
                if (ALandedOn.Equals("Fruit") && BLandedOn.Equals("Fruit") && CLandedOn.Equals("Fruit")) //All Fruit
                {
                    TotalWin = 250f;

                }
                if (ALandedOn.Equals("Seven") && BLandedOn.Equals("Seven") && CLandedOn.Equals("Seven")) //All Seven
                {
                    TotalWin = 1250f;

                }
                if (ALandedOn.Equals("WaterMelon") && BLandedOn.Equals("WaterMelon") && CLandedOn.Equals("WaterMelon")) //All Watermelon
                {
                    TotalWin = 375f;

                }
                if (ALandedOn.Equals("Logo") && BLandedOn.Equals("Logo") && CLandedOn.Equals("Logo")) //All Logo
                {
                    TotalWin = 5000f;

                }
            }
            // Fifth block, with Ankh as the single-appearance symbol worth 1000 and Bug as the top
            // symbol. Amounts are far higher than in the fourth block; for example, two Sevens pay
            // 11750.
            if (Machine.Equals("vw_prop_casino_slot_05a"))
            {
                // Any Ankh pays 1000. Ankh, Bell, Seven stays at 1000 because no pair or triple
                // matches.
                if ((ALandedOn.Equals("Ankh") || BLandedOn.Equals("Ankh")) || (CLandedOn.Equals("Ankh"))) //any Ankh
                {
                    TotalWin = 1000f;

                }
                if (ALandedOn.Equals("Ankh") && BLandedOn.Equals("Ankh")) //two Ankh
                {
                    TotalWin = 2500f;

                }
                if (BLandedOn.Equals("Ankh") && CLandedOn.Equals("Ankh")) //two Ankh
                {
                    TotalWin = 2500f;

                }
                if (CLandedOn.Equals("Ankh") && ALandedOn.Equals("Ankh")) //two Ankh
                {
                    TotalWin = 2500f;

                }
                // Two Bells pay 3750. Bell, Ankh, Bell ends at 3750 because the C-A Bell check
                // overwrites the single-Ankh 1000.
                if (ALandedOn.Equals("Bell") && BLandedOn.Equals("Bell")) //two bell
                {
                    TotalWin = 3750f;

                }
                if (BLandedOn.Equals("Bell") && CLandedOn.Equals("Bell")) //two Bell
                {
                    TotalWin = 3750f;

                }
                if (CLandedOn.Equals("Bell") && ALandedOn.Equals("Bell")) //two Bell
                {
                    TotalWin = 3750f;

                }
                if (ALandedOn.Equals("Fruit") && BLandedOn.Equals("Fruit")) //two Fruit
                {
                    TotalWin = 7750f;

                }
                if (BLandedOn.Equals("Fruit") && CLandedOn.Equals("Fruit")) //two Fruit
                {
                    TotalWin = 7750f;

                }
                if (CLandedOn.Equals("Fruit") && ALandedOn.Equals("Fruit")) //two Fruit
                {
                    TotalWin = 7750f;

                }
                if (ALandedOn.Equals("Seven") && BLandedOn.Equals("Seven")) //two Seven
                {
                    TotalWin = 11750f;

                }
                if (BLandedOn.Equals("Seven") && CLandedOn.Equals("Seven")) //two Seven
                {
                    TotalWin = 11750f;

                }
                if (CLandedOn.Equals("Seven") && ALandedOn.Equals("Seven")) //two Seven
                {
                    TotalWin = 11750f;

                }
                // Two WaterMelons pay 22150, the largest pair amount in this block apart from Bug.
                if (ALandedOn.Equals("WaterMelon") && BLandedOn.Equals("WaterMelon")) //two WaterMelon
                {
                    TotalWin = 22150f;

                }
                if (BLandedOn.Equals("WaterMelon") && CLandedOn.Equals("WaterMelon")) //two WaterMelon
                {
                    TotalWin = 22150f;

                }
                if (CLandedOn.Equals("WaterMelon") && ALandedOn.Equals("WaterMelon")) //two WaterMelon
                {
                    TotalWin = 22150f;

                }
                // A pair of Cherries sets 14550. Three Cherries pass these rules as well and are
                // then set to 12500 by the triple rule below, since the last match wins.
                if (ALandedOn.Equals("Cherry") && BLandedOn.Equals("Cherry")) //two Cherry
                {
                    TotalWin = 14550f;

                }
                if (BLandedOn.Equals("Cherry") && CLandedOn.Equals("Cherry")) //two Cherry
                {
                    TotalWin = 14550f;

                }
                if (CLandedOn.Equals("Cherry") && ALandedOn.Equals("Cherry")) //two Cherry
                {
                    TotalWin = 14550f;

                }
                // Bug pairs pay 125000 and three Bugs pay 500000, the largest amounts in this
                // block.
                if (ALandedOn.Equals("Bug") && BLandedOn.Equals("Bug")) //two Bug
                {
                    TotalWin = 125000f;

                }
                if (BLandedOn.Equals("Bug") && CLandedOn.Equals("Bug")) //two Bug
                {
                    TotalWin = 125000f;

                }
                if (CLandedOn.Equals("Bug") && ALandedOn.Equals("Bug")) //two Bug
                {
                    TotalWin = 125000f;

                }
                // Three Ankhs pass the single rule at 1000 and the pair rules at 2500 before
                // landing at 250000.
                if (ALandedOn.Equals("Ankh") && BLandedOn.Equals("Ankh") && CLandedOn.Equals("Ankh")) //All Ankh
                {
                    TotalWin = 250000f;

                }
                if (ALandedOn.Equals("Cherry") && BLandedOn.Equals("Cherry") && CLandedOn.Equals("Cherry")) //All Cherry
                {
                    TotalWin = 12500f;
                }
                // Three Bells move from the pair value 3750 to 50000.
                if (ALandedOn.Equals("Bell") && BLandedOn.Equals("Bell") && CLandedOn.Equals("Bell")) //All Bell
                {
                    TotalWin = 50000f;
                }
                if (ALandedOn.Equals("Fruit") && BLandedOn.Equals("Fruit") && CLandedOn.Equals("Fruit")) //All Fruit
                {
                    TotalWin = 25000f;
                }
                if (ALandedOn.Equals("Seven") && BLandedOn.Equals("Seven") && CLandedOn.Equals("Seven")) //All Seven
                {
                    TotalWin = 125000f;
                }
                if (ALandedOn.Equals("WaterMelon") && BLandedOn.Equals("WaterMelon") && CLandedOn.Equals("WaterMelon")) //All Watermelon
                {
                    TotalWin = 37500f;
                }
                // Last rule of the block: three Bugs replace 125000 with 500000.
                if (ALandedOn.Equals("Bug") && BLandedOn.Equals("Bug") && CLandedOn.Equals("Bug")) //All Bug
                {
                    TotalWin = 500000f;
                }
            }
            // Sixth block. Its amounts repeat the first block's, with Knife taking Star's 200, 500
            // and 50000 and ChainSaw taking OvenMat's pair value 100000.
            if (Machine.Equals("vw_prop_casino_slot_06a"))
            {
                // Any Knife pays 200. Knife, Seven, Seven ends at 14750 from the Seven pair rules.
                if ((ALandedOn.Equals("Knife") || BLandedOn.Equals("Knife")) || (CLandedOn.Equals("Knife"))) //any Knife
                {
                    TotalWin = 200f;

                }
                // Two Knives pay 500. Knife, Knife, Cherry stays at 500 because only one Cherry
                // shows.
                if (ALandedOn.Equals("Knife") && BLandedOn.Equals("Knife")) //two Knife
                {
                    TotalWin = 500f;

                }
                if (BLandedOn.Equals("Knife") && CLandedOn.Equals("Knife")) //two Knife
                {
                    TotalWin = 500f;

                }
                if (CLandedOn.Equals("Knife") && ALandedOn.Equals("Knife")) //two Knife
                {
                    TotalWin = 500f;

                }
                if (ALandedOn.Equals("Bell") && BLandedOn.Equals("Bell")) //two bell
                {
                    TotalWin = 1250f;

                }
                if (BLandedOn.Equals("Bell") && CLandedOn.Equals("Bell")) //two Bell
                {
                    TotalWin = 1250f;

                }
                if (CLandedOn.Equals("Bell") && ALandedOn.Equals("Bell")) //two Bell
                {
                    TotalWin = 1250f;

                }
                if (ALandedOn.Equals("Fruit") && BLandedOn.Equals("Fruit")) //two Fruit
                {
                    TotalWin = 3350f;

                }
                if (BLandedOn.Equals("Fruit") && CLandedOn.Equals("Fruit")) //two Fruit
                {
                    TotalWin = 3350f;

                }
                if (CLandedOn.Equals("Fruit") && ALandedOn.Equals("Fruit")) //two Fruit
                {
                    TotalWin = 3350f;

                }
                if (ALandedOn.Equals("Seven") && BLandedOn.Equals("Seven")) //two Seven
                {
                    TotalWin = 14750f;

                }
                if (BLandedOn.Equals("Seven") && CLandedOn.Equals("Seven")) //two Seven
                {
                    TotalWin = 14750f;

                }
                if (CLandedOn.Equals("Seven") && ALandedOn.Equals("Seven")) //two Seven
                {
                    TotalWin = 14750f;

                }
                if (ALandedOn.Equals("WaterMelon") && BLandedOn.Equals("WaterMelon")) //two WaterMelon
                {
                    TotalWin = 750f;

                }
                if (BLandedOn.Equals("WaterMelon") && CLandedOn.Equals("WaterMelon")) //two WaterMelon
                {
                    TotalWin = 750f;

                }
                if (CLandedOn.Equals("WaterMelon") && ALandedOn.Equals("WaterMelon")) //two WaterMelon
                {
                    TotalWin = 750f;

                }
                if (ALandedOn.Equals("Cherry") && BLandedOn.Equals("Cherry")) //two Cherry
                {
                    TotalWin = 1550f;

                }
                if (BLandedOn.Equals("Cherry") && CLandedOn.Equals("Cherry")) //two Cherry
                {
                    TotalWin = 1550f;

                }
                if (CLandedOn.Equals("Cherry") && ALandedOn.Equals("Cherry")) //two Cherry
                {
                    TotalWin = 1550f;

                }
                // ChainSaw pairs pay 100000, and ChainSaw, Knife, ChainSaw ends there after
                // passing the single-Knife 200.
                if (ALandedOn.Equals("ChainSaw") && BLandedOn.Equals("ChainSaw")) //two ChainSaw
                {
                    TotalWin = 100000f;

                }
                if (BLandedOn.Equals("ChainSaw") && CLandedOn.Equals("ChainSaw")) //two ChainSaw
                {
                    TotalWin = 100000f;

                }
                if (CLandedOn.Equals("ChainSaw") && ALandedOn.Equals("ChainSaw")) //two ChainSaw
                {
                    TotalWin = 100000f;

                }
                // Three Knives go 200, then 500 from each pair check, then 50000.
                if (ALandedOn.Equals("Knife") && BLandedOn.Equals("Knife") && CLandedOn.Equals("Knife")) //All Knife
                {
                    TotalWin = 50000f;

                }
                if (ALandedOn.Equals("Cherry") && BLandedOn.Equals("Cherry") && CLandedOn.Equals("Cherry")) //All Cherry
                {
                    TotalWin = 2500f;
                }
                if (ALandedOn.Equals("Bell") && BLandedOn.Equals("Bell") && CLandedOn.Equals("Bell")) //All Bell
                {
                    TotalWin = 10000f;
                }
                if (ALandedOn.Equals("Fruit") && BLandedOn.Equals("Fruit") && CLandedOn.Equals("Fruit")) //All Fruit
                {
                    TotalWin = 5000f;
                }
                if (ALandedOn.Equals("Seven") && BLandedOn.Equals("Seven") && CLandedOn.Equals("Seven")) //All Seven
                {
                    TotalWin = 25000f;
                }
                if (ALandedOn.Equals("WaterMelon") && BLandedOn.Equals("WaterMelon") && CLandedOn.Equals("WaterMelon")) //All WaterMelon
                {
                    TotalWin = 7500f;
                }
                // Three ChainSaws set 100000, the same amount their pair rules already wrote, so a
                // third ChainSaw leaves the base amount unchanged.
                if (ALandedOn.Equals("ChainSaw") && BLandedOn.Equals("ChainSaw") && CLandedOn.Equals("ChainSaw")) //All ChainSaw
                {
                    TotalWin = 100000f;
                }
            }
            // Seventh block. Its amounts repeat the fifth block's, with Diamond in Ankh's place
            // and Diamonds in Bug's place. Diamond and Diamonds are separate strings compared
            // exactly, so each symbol has its own rules.
            if (Machine.Equals("vw_prop_casino_slot_07a"))
            {
                // Any Diamond pays 1000. Diamond, Fruit, Fruit ends at 7750 from the Fruit pair
                // rules.
                if ((ALandedOn.Equals("Diamond") || BLandedOn.Equals("Diamond")) || (CLandedOn.Equals("Diamond"))) //any Diamond
                {
                    TotalWin = 1000f;

                }
                // Two Diamond symbols pay 2500, and three end at 250000.
                if (ALandedOn.Equals("Diamond") && BLandedOn.Equals("Diamond")) //two Diamond
                {
                    TotalWin = 2500f;

                }
                if (BLandedOn.Equals("Diamond") && CLandedOn.Equals("Diamond")) //two Diamond
                {
                    TotalWin = 2500f;

                }
                if (CLandedOn.Equals("Diamond") && ALandedOn.Equals("Diamond")) //two Diamond
                {
                    TotalWin = 2500f;

                }
                if (ALandedOn.Equals("Bell") && BLandedOn.Equals("Bell")) //two bell
                {
                    TotalWin = 3750f;

                }
                if (BLandedOn.Equals("Bell") && CLandedOn.Equals("Bell")) //two Bell
                {
                    TotalWin = 3750f;

                }
                if (CLandedOn.Equals("Bell") && ALandedOn.Equals("Bell")) //two Bell
                {
                    TotalWin = 3750f;

                }
                if (ALandedOn.Equals("Fruit") && BLandedOn.Equals("Fruit")) //two Fruit
                {
                    TotalWin = 7750f;

                }
                if (BLandedOn.Equals("Fruit") && CLandedOn.Equals("Fruit")) //two Fruit
                {
                    TotalWin = 7750f;

                }
                if (CLandedOn.Equals("Fruit") && ALandedOn.Equals("Fruit")) //two Fruit
                {
                    TotalWin = 7750f;

                }
                if (ALandedOn.Equals("Seven") && BLandedOn.Equals("Seven")) //two Seven
                {
                    TotalWin = 11750f;

                }
                if (BLandedOn.Equals("Seven") && CLandedOn.Equals("Seven")) //two Seven
                {
                    TotalWin = 11750f;

                }
                if (CLandedOn.Equals("Seven") && ALandedOn.Equals("Seven")) //two Seven
                {
                    TotalWin = 11750f;

                }
                if (ALandedOn.Equals("WaterMelon") && BLandedOn.Equals("WaterMelon")) //two WaterMelon
                {
                    TotalWin = 22150f;

                }
                if (BLandedOn.Equals("WaterMelon") && CLandedOn.Equals("WaterMelon")) //two WaterMelon
                {
                    TotalWin = 22150f;

                }
                if (CLandedOn.Equals("WaterMelon") && ALandedOn.Equals("WaterMelon")) //two WaterMelon
                {
                    TotalWin = 22150f;

                }
                if (ALandedOn.Equals("Cherry") && BLandedOn.Equals("Cherry")) //two Cherry
                {
                    TotalWin = 14550f;

                }
                if (BLandedOn.Equals("Cherry") && CLandedOn.Equals("Cherry")) //two Cherry
                {
                    TotalWin = 14550f;

                }
                if (CLandedOn.Equals("Cherry") && ALandedOn.Equals("Cherry")) //two Cherry
                {
                    TotalWin = 14550f;

                }
                // Diamonds pairs pay 125000. Diamond, Diamonds, Diamonds first takes the
                // single-Diamond 1000 and then this pair value.
                if (ALandedOn.Equals("Diamonds") && BLandedOn.Equals("Diamonds")) //two Diamonds
                {
                    TotalWin = 125000f;

                }
                if (BLandedOn.Equals("Diamonds") && CLandedOn.Equals("Diamonds")) //two Diamonds
                {
                    TotalWin = 125000f;

                }
                if (CLandedOn.Equals("Diamonds") && ALandedOn.Equals("Diamonds")) //two Diamonds
                {
                    TotalWin = 125000f;

                }
                // Three Diamond symbols end at 250000 here, while three Diamonds end at 500000 at
                // the block's last rule.
                if (ALandedOn.Equals("Diamond") && BLandedOn.Equals("Diamond") && CLandedOn.Equals("Diamond")) //All Diamond
                {
                    TotalWin = 250000f;

                }
                // Three Cherries are set to 12500, after the pair rules have written 14550.
                if (ALandedOn.Equals("Cherry") && BLandedOn.Equals("Cherry") && CLandedOn.Equals("Cherry")) //All Cherry
                {
                    TotalWin = 12500f;
                }
                if (ALandedOn.Equals("Bell") && BLandedOn.Equals("Bell") && CLandedOn.Equals("Bell")) //All Bell
                {
                    TotalWin = 50000f;
                }
                if (ALandedOn.Equals("Fruit") && BLandedOn.Equals("Fruit") && CLandedOn.Equals("Fruit")) //All Fruit
                {
                    TotalWin = 25000f;
                }
                if (ALandedOn.Equals("Seven") && BLandedOn.Equals("Seven") && CLandedOn.Equals("Seven")) //All Seven
                {
                    TotalWin = 125000f;
                }
                if (ALandedOn.Equals("WaterMelon") && BLandedOn.Equals("WaterMelon") && CLandedOn.Equals("WaterMelon")) //All Watermelon
                {
                    TotalWin = 37500f;
                }
                if (ALandedOn.Equals("Diamonds") && BLandedOn.Equals("Diamonds") && CLandedOn.Equals("Diamonds")) //All Diamonds
                {
                    TotalWin = 500000f;
                }
            }
            // Eighth block, paying the same as the fourth for the symbols they share. Sensi is the
            // single-appearance symbol and Mortar the top symbol, and Grenade holds the amounts
            // Cherry has there. The block has no Cherry rules, so Cherry, Cherry, Bell pays 0.
            if (Machine.Equals("vw_prop_casino_slot_08a"))
            {
                // One Sensi pays 10. Sensi, Sensi, Sensi climbs through 25 to 2500.
                if ((ALandedOn.Equals("Sensi") || BLandedOn.Equals("Sensi")) || (CLandedOn.Equals("Sensi"))) //any Sensi
                {
                    TotalWin = 10f;

                }
                if (ALandedOn.Equals("Sensi") && BLandedOn.Equals("Sensi")) //two Sensi
                {
                    TotalWin = 25f;

                }
                if (BLandedOn.Equals("Sensi") && CLandedOn.Equals("Sensi")) //two Sensi
                {
                    TotalWin = 25f;

                }
                if (CLandedOn.Equals("Sensi") && ALandedOn.Equals("Sensi")) //two Sensi
                {
                    TotalWin = 25f;

                }
                // Two Bells pay 350. Sensi, Bell, Bell replaces the single-Sensi 10 with 350.
                if (ALandedOn.Equals("Bell") && BLandedOn.Equals("Bell")) //two bell
                {
                    TotalWin = 350f;

                }
                if (BLandedOn.Equals("Bell") && CLandedOn.Equals("Bell")) //two Bell
                {
                    TotalWin = 350f;

                }
                if (CLandedOn.Equals("Bell") && ALandedOn.Equals("Bell")) //two Bell
                {
                    TotalWin = 350f;

                }
                if (ALandedOn.Equals("Fruit") && BLandedOn.Equals("Fruit")) //two Fruit
                {
                    TotalWin = 175f;

                }
                if (BLandedOn.Equals("Fruit") && CLandedOn.Equals("Fruit")) //two Fruit
                {
                    TotalWin = 175f;

                }
                if (CLandedOn.Equals("Fruit") && ALandedOn.Equals("Fruit")) //two Fruit
                {
                    TotalWin = 175f;

                }
                if (ALandedOn.Equals("Seven") && BLandedOn.Equals("Seven")) //two Seven
                {
                    TotalWin = 650f;

                }
                if (BLandedOn.Equals("Seven") && CLandedOn.Equals("Seven")) //two Seven
                {
                    TotalWin = 650f;

                }
                if (CLandedOn.Equals("Seven") && ALandedOn.Equals("Seven")) //two Seven
                {
                    TotalWin = 650f;

                }
                if (ALandedOn.Equals("WaterMelon") && BLandedOn.Equals("WaterMelon")) //two WaterMelon
                {
                    TotalWin = 225f;

                }
                if (BLandedOn.Equals("WaterMelon") && CLandedOn.Equals("WaterMelon")) //two WaterMelon
                {
                    TotalWin = 225f;

                }
                if (CLandedOn.Equals("WaterMelon") && ALandedOn.Equals("WaterMelon")) //two WaterMelon
                {
                    TotalWin = 225f;

                }
                // Two Grenades pay 75, and three Grenades later move on to 125.
                if (ALandedOn.Equals("Grenade") && BLandedOn.Equals("Grenade")) //two Grenade
                {
                    TotalWin = 75f;

                }
                if (BLandedOn.Equals("Grenade") && CLandedOn.Equals("Grenade")) //two Grenade
                {
                    TotalWin = 75f;

                }
                if (CLandedOn.Equals("Grenade") && ALandedOn.Equals("Grenade")) //two Grenade
                {
                    TotalWin = 75f;

                }
                // Mortar pairs pay 3500, the highest pair value in this block.
                if (ALandedOn.Equals("Mortar") && BLandedOn.Equals("Mortar")) //two Mortar
                {
                    TotalWin = 3500f;

                }
                if (BLandedOn.Equals("Mortar") && CLandedOn.Equals("Mortar")) //two Mortar
                {
                    TotalWin = 3500f;

                }
                if (CLandedOn.Equals("Mortar") && ALandedOn.Equals("Mortar")) //two Mortar
                {
                    TotalWin = 3500f;

                }
                // Three Sensi symbols replace the pair value 25 with 2500.
                if (ALandedOn.Equals("Sensi") && BLandedOn.Equals("Sensi") && CLandedOn.Equals("Sensi")) //All Sensi
                {
                    TotalWin = 2500f;

                }
                if (ALandedOn.Equals("Grenade") && BLandedOn.Equals("Grenade") && CLandedOn.Equals("Grenade")) //All Grenade
                {
                    TotalWin = 125f;
                }
                if (ALandedOn.Equals("Bell") && BLandedOn.Equals("Bell") && CLandedOn.Equals("Bell")) //All Bell
                {
                    TotalWin = 500f;
                }
                if (ALandedOn.Equals("Fruit") && BLandedOn.Equals("Fruit") && CLandedOn.Equals("Fruit")) //All Fruit
                {
                    TotalWin = 250f;
                }
                if (ALandedOn.Equals("Seven") && BLandedOn.Equals("Seven") && CLandedOn.Equals("Seven")) //All Seven
                {
                    TotalWin = 1250f;
                }
                if (ALandedOn.Equals("WaterMelon") && BLandedOn.Equals("WaterMelon") && CLandedOn.Equals("WaterMelon")) //All Watermelon
                {
                    TotalWin = 375f;
                }
                // Three Mortars set 5000, replacing the 3500 written by the pair rules.
                if (ALandedOn.Equals("Mortar") && BLandedOn.Equals("Mortar") && CLandedOn.Equals("Mortar")) //All Mortar
                {
                    TotalWin = 5000f;
                }
            }
            // Every path reaches this single return, where the table amount is scaled by
            // SlotMultiplier. Two Sevens on the first machine with a multiplier of 2 return 29500.
            // The table values are whole numbers below 2^24, which a float holds exactly, so any
            // rounding comes only from this multiplication.
            return TotalWin * SlotMultiplier;
        }
    }
}
