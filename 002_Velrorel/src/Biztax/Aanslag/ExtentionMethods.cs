/*
 * Small helpers for doubles and dates. They clamp a value to zero or above, or to zero or below,
 * and round to two decimals with midpoints away from zero, e.g. -0.125 gives -0.13.
 */
using System;
using System.Linq;

namespace Velrorel.Biztax.Aanslag
{
    public static class ExtentionMethods
    {
        public static double ClampPositive(this double d)
        {
            return Math.Max(d, 0);
        }
        public static double ClampNegative(this double d)
        {
            return Math.Min(d, 0);
        }
        public static double Afgerond(this double d)
        {
            return Math.Round(d, 2, MidpointRounding.AwayFromZero);
        }

        public static bool IsBoekjaarVanaf01012020(this DateTime d)
        {
            // Only the year counts, so any date in 2020 or later qualifies, not just 1 January.
            return d.Year>=2020;
        }
    }
}
