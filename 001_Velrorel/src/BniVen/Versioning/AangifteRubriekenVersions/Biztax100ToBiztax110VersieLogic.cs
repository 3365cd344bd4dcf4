using System;
using Velrorel.Biztax.Versioning;
using Velrorel.Core.Domain.Rubrieken;
using Velrorel.Core.Dossier;

namespace Velrorel.BniVen.Versioning.AangifteRubriekenVersions
{
    /// <summary>
    /// Converts 13.4 to 13.5. Every field is copied except 2725, whose sign is flipped.
    /// </summary>
    public class Biztax100ToBiztax110VersieLogic : AangifteVersionConverterBase
    {
        public Biztax100ToBiztax110VersieLogic()
            : base(new Version(13, 4), new Version(13, 5))
        {
        }

        public override RubriekBaseCollection Convert(RubriekBaseCollection rubriekCollection)
        {
            var versionedRubriekCollection = new RubriekBaseCollection();

            foreach (IRubriekBase rubriek in rubriekCollection.Values)
            {
                if (rubriek.Id == 2725)
                {
                    // A null or non-numeric 2725 fails this parse and is left out of the result.
                    // ToString and TryParse both use the current culture.
                    if (double.TryParse(rubriek.Value?.ToString(), out var WebSiteResultaat))
                    {
                        // Wegens een type-probleem staat het resultaat op de website met een teken tegenovergesteld aan het getal op aangifte in het EDI-bestand.
                        // Dit wordt momenteel opgelost door het resultaat op de website te transformeren naar het tegenovergestelde.
                        var AangifteResultaat = (-1) * WebSiteResultaat;
                        // Example: -1500 becomes 1500.
                        versionedRubriekCollection.AddRubriek(rubriek.Id, AangifteResultaat);
                    }
                }
                else
                {
                    versionedRubriekCollection.AddRubriek(rubriek);
                }
            }

            return versionedRubriekCollection;
        }
    }
}
