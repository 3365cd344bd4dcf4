/*
 * Copies a rubriek collection into a new one and left-pads the values of ten association rubrieken
 * with zeros to ten characters; every other rubriek is carried over as it is.
 */
using System;
using System.Linq;
using Velrorel.Biztax.Versioning;
using Velrorel.Core.Domain.Rubrieken;
using Velrorel.Core.Dossier;

namespace Velrorel.Venb.Versioning.AangifteRubriekenVersions
{
    public class InlezenAangifteBiztax2020VersieLogic : AangifteVersionConverterBase
    {
        public InlezenAangifteBiztax2020VersieLogic() : base(new Version(13, 4), new Version(14, 0))
        {

        }

        public override RubriekBaseCollection Convert(RubriekBaseCollection rubriekCollection)
        {
            var newRubriekCollection = new RubriekBaseCollection();

            var associaties = new[]
            {
                202010671,
                202010672,
                202010673,
                202010674,
                202010675,
                202010676,
                202010677,
                202010678,
                202010679,
                2020106710
            };

            foreach (var rubriek in rubriekCollection.Values)
            {
                if (associaties.Contains(rubriek.Id))
                {
                    var originalValue = rubriek.Value?.ToString();
                    // Null or empty values pass through unchanged. Any other value becomes a
                    // string padded to ten characters, so "12345" becomes "0000012345"; a value
                    // that already has ten or more characters is not shortened.
                    var newValue = string.IsNullOrEmpty(originalValue) ? originalValue : originalValue.PadLeft(10, '0');
                    // The padded value is stored as a string, whatever type the original value
                    // had.
                    newRubriekCollection.AddRubriek(rubriek.Id, newValue);
                }
                else
                {
                    newRubriekCollection.AddRubriek(rubriek);
                }
            }

            return newRubriekCollection;
        }
    }
}
