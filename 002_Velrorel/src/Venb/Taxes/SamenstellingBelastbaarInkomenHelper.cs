/*
 * Creates one IAanslagBiljetEntry through the AanslagBiljetEntryFactory of the shared factory
 * bundle, then applies the sign, rubriek, zero-visibility and optional description settings.
 */
using Velrorel.Core.Domain.AanslagBiljet;
using Velrorel.Venb.Entities.Aangifte;
using Velrorel.Venb.Taxes.Aanslag;

namespace Velrorel.Venb.Taxes
{
    public class SamenstellingBelastbaarInkomenHelper
    {
        private readonly AanslagBiljetEntryFactories _entryFactory;

        public SamenstellingBelastbaarInkomenHelper(AanslagBiljetEntryFactories entryFactory)
        {
            _entryFactory = entryFactory;
        }

        public IAanslagBiljetEntry CreateEntry(double value, AangifteVenbTaxonomie concept, string rubriekNummer, bool asNegative = false, bool asTotal = false, string descriptionResourceKey = "", bool showIfZero = false)
        {
            // The concept's integer value, written as decimal text, becomes the translation id.
            return CreateEntry(value, ((int)concept).ToString(), rubriekNummer, asNegative, asTotal, descriptionResourceKey, showIfZero);
        }

        public IAanslagBiljetEntry CreateEntry(double value, string tranlationId, string rubriekNummer, bool asNegative = false, bool asTotal = false, string descriptionResourceKey = "", bool showIfZero = false)
        {
            // Only positive values are flipped: 250 becomes -250, while -250 and 0 stay as they
            // are.
            if (asNegative && value > 0)
                value *= -1;

            var aanslagBiljetEntry = _entryFactory.AanslagBiljetEntryFactory.Create(
                        value,
                        tranlationId,
                        asTotal);

            aanslagBiljetEntry.RubriekId = rubriekNummer;
            // HasRubriekId is set to true even when rubriekNummer is empty.
            aanslagBiljetEntry.HasRubriekId = true;
            aanslagBiljetEntry.ShowIfZero = showIfZero;

            // An empty key leaves whatever DescriptionId the factory assigned.
            if (!string.IsNullOrEmpty(descriptionResourceKey))
            {
                aanslagBiljetEntry.DescriptionId = descriptionResourceKey;
            }

            return aanslagBiljetEntry;
        }
    }
}
