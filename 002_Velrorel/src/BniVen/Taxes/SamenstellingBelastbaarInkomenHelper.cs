/*
 * Creates rubriek-tagged sheet entries through the bundle's general entry factory. The enum
 * overload turns the concept into its integer text and forwards everything to the string overload.
 * That overload applies the sign rule and sets the rubriek, the visibility and an optional
 * description.
 */
using Velrorel.Biztax.Aanslag;
using Velrorel.BniVen.Entities.Aangifte;
using Velrorel.BniVen.Taxes;
using Velrorel.Core.Domain.Aangiftes;
using Velrorel.Core.Domain.AanslagBiljet;

namespace Velrorel.BniVen.Taxes
{
	public class SamenstellingBelastbaarInkomenHelper
	{
		private readonly AanslagBiljetEntryFactories _entryFactory;

        public SamenstellingBelastbaarInkomenHelper(AanslagBiljetEntryFactories entryFactory)
		{
            _entryFactory = entryFactory;
        }

        public IAanslagBiljetEntry CreateEntry(double value, AangifteBniVenTaxonomie concept, string rubriekNummer, bool asNegative = false,
            bool asTotal = false, string descriptionResourceKey = "", bool showIfZero = false)
        {
            return CreateEntry(value, ((int)concept).ToString(), rubriekNummer, asNegative, asTotal, descriptionResourceKey, showIfZero);
        }

		public IAanslagBiljetEntry CreateEntry(double value, string tranlationId, string rubriekNummer, bool asNegative = false,
			bool asTotal = false, string descriptionResourceKey = "", bool showIfZero = false)
		{
			// Only positive values are flipped: 120 becomes -120, while -30 and 0 are kept as they
			// are.
			if (asNegative && value > 0)
			{
				value *= -1;
			}
            
			var entry = _entryFactory.AanslagBiljetEntryFactory.Create(value, tranlationId, asTotal);
			entry.RubriekId = rubriekNummer;
			// Rubriek data is set even when rubriekNummer is null or empty.
			entry.HasRubriekId = true;
			entry.ShowIfZero = showIfZero;
			// An empty key leaves the description that the factory assigned.
			if (!string.IsNullOrEmpty(descriptionResourceKey))
			{
				entry.DescriptionId = descriptionResourceKey;
			}

			return entry;
		}
    }
}
