/*
 * Helpers that test entry lists for displayable data and flip an entry's sign.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Velrorel.Core.Domain.AanslagBiljet
{
    public static class AanslagBiljetEntryExtensionMethods
    {
        public static bool ContainsData(this IEnumerable<IAanslagBiljetEntry> entries)
        {
            // Results within ±0.001 count as zero; an empty list gives false.
            return entries.Any(e => Math.Abs(e.Resultaat) > 0.001 || e.ShowIfZero);
        }

        public static IAanslagBiljetEntry AsNegative(this IAanslagBiljetEntry entry)
        {
            // Mutates the entry in place and returns the same instance.
            entry.Resultaat *= -1.0;
            return entry;
        }
    }
}
