/*
 * Builds left-aligned rate entries tied to a rubriek number, carrying a pair of interval bounds
 * alongside the base and the rate.
 */
using System;

namespace Velrorel.Core.Domain.AanslagBiljet
{
    public class AanslagBiljetEntryBasisTariefMetIntervalFactory : IAanslagBiljetEntryBasisTariefMetIntervalFactory
    {
        private IAanslagBiljetEntryBasisTariefMetInterval Create()
        {
            return new AanslagBiljetEntryBasisTariefMetInterval();
        }

        public IAanslagBiljetEntryBasisTariefMetInterval Create(double basis, int id, double tariefFromTTabel, double minValue, double maxValue, string descriptionId, bool showIfZero = true)
        {
            var entry = Create();
            entry.IsCustomDescription = false;
            entry.IsLeftAlign = true;
            entry.HasRubriekId = true;
            entry.Basis = basis;
            entry.RubriekId = id.ToString();
            entry.Tarief = tariefFromTTabel;
            entry.MinValue = minValue;
            entry.MaxValue = maxValue;
            entry.DescriptionId = descriptionId;
            // Rounds to two decimals with midpoints away from zero. For example, basis 1234.5 at
            // tarief 3.3 gives 40.7385, which becomes 40.74, and 12.5 at 1 gives 0.125, which
            // becomes 0.13. minValue and maxValue play no part in the result.
            entry.Resultaat = Math.Round(entry.Basis * entry.Tarief / 100.0, 2, MidpointRounding.AwayFromZero);
            entry.ShowIfZero = showIfZero;
            return entry;
        }
    }
}
