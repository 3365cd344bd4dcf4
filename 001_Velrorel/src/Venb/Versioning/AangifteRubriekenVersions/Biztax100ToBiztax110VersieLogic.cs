/*
 * Copies a rubriek collection into a new one and changes only rubriek 1725, whose value has its
 * sign flipped; every other rubriek is added unchanged.
 */
using Velrorel.Biztax.Versioning;
using Velrorel.Core.Domain.Rubrieken;
using Velrorel.Core.Dossier;
using System;

namespace Velrorel.Venb.Versioning.AangifteRubriekenVersions
{
    public class Biztax100ToBiztax110VersieLogic : AangifteVersionConverterBase
    {
        public Biztax100ToBiztax110VersieLogic() : base(new Version(13, 4), new Version(13, 5))
        {

        }

        public override RubriekBaseCollection Convert(RubriekBaseCollection rubriekCollection)
        {
            var newRubriekCollection = new RubriekBaseCollection();

            foreach (var rubriek in rubriekCollection.Values)
            {
                if (rubriek.Id == 1725)
                {
                    double originalValue;
                    // The value is parsed from its text form, so a null value or text that is not
                    // a double drops rubriek 1725 from the result. Example: 1500 becomes -1500.
                    if (Double.TryParse(rubriek.Value?.ToString(), out originalValue))
                    {
                        var negativeValue = -1*originalValue;
                        newRubriekCollection.AddRubriek(rubriek.Id, negativeValue);
                    }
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
