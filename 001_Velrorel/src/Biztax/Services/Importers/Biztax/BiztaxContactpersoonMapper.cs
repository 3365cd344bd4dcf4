/*
 * Copies contact-person details from BizTax facts and from an address tuple into the
 * IBiztaxPersoonGegevens object given to the constructor, so every call writes into that one
 * shared instance. MapBiztaxFacts handles flat name/value facts. The public MapAddress walks the
 * tuple's child XML nodes and passes each one to the private overload, which matches prefixed
 * element names. Street and house number both end up in Straat, so the order in which they arrive
 * matters.
 */
using System.Collections.Generic;
using JeffFerguson.Gepsio;
using JeffFerguson.Gepsio.Xml.Implementation.SystemXml;
using JeffFerguson.Gepsio.Xml.Interfaces;
using JetBrains.Annotations;
using Velrorel.Biztax.Entities.Biztax;
using Velrorel.Core.Entities;

namespace Velrorel.Biztax.Services.Importers.Biztax
{
    public class BiztaxContactpersoonMapper : IBiztaxContactpersoonMapper
    {
        private readonly IBiztaxPersoonGegevens _contactPersoon;

        public BiztaxContactpersoonMapper(IBiztaxPersoonGegevens contactPersoon)
        {
            _contactPersoon = contactPersoon;
        }


        public void MapAddress([NotNull] Tuple adres)
        {
            // Only children that are Node instances are mapped; any other child objects are
            // skipped.
            foreach (var child in adres.ThisFactNode.ChildNodes)
            {
                var childNode = child as Node;
                if (childNode != null)
                {
                    MapAddress(childNode);
                }
            }
        }

        public void MapBiztaxFacts(List<BiztaxFact> biztaxFacts)
        {
            foreach (var biztaxFact in biztaxFacts)
            {
                // Fact names not listed here are ignored, as is SoftwareVendor.
                switch (biztaxFact.FactName)
                {
                    case "ContactName":
                        _contactPersoon.Naam = biztaxFact.FactValue;
                        break;
                    case "ContactFirstName":
                        _contactPersoon.VoorNaam = biztaxFact.FactValue;
                        break;
                    case "ContactTitlePosition":
                        _contactPersoon.Functie = biztaxFact.FactValue;
                        break;
                    case "Street":
                        _contactPersoon.Straat = biztaxFact.FactValue;
                        break;
                    // The number is appended to whatever Straat already holds: Street "Kerkstraat"
                    // then Number "12" gives "Kerkstraat 12". If Number comes first, a later
                    // Street overwrites it, and a null Straat yields " 12".
                    case "Number":
                        _contactPersoon.Straat = string.Format("{0} {1}", _contactPersoon.Straat, biztaxFact.FactValue);
                        break;
                    case "LocalPhoneNumber":
                        _contactPersoon.TelefoonOfFaxLokaalNummer = biztaxFact.FactValue;
                        break;
                    case "EmailAddress":
                        _contactPersoon.Email = biztaxFact.FactValue;
                        break;
                    case "SoftwareVendor":
                        break;
                }
            }
        }

        private void MapAddress([NotNull] Node node)
        {
            // Element names here carry the pfs-gcd prefix, unlike the fact names; CountryCode and
            // unknown elements leave the target unchanged.
            switch (node.Name)
            {
                case "pfs-gcd:Street":
                    _contactPersoon.Straat = node.InnerText;
                    break;
                case "pfs-gcd:Number":
                    _contactPersoon.Straat = string.Format("{0} {1}", _contactPersoon.Straat, node.InnerText);
                    break;
                case "pfs-gcd:PostalCodeCity":
                    _contactPersoon.Postcode = node.InnerText;
                    break;
                case "pfs-gcd:CountryCode":
                    break;
            }

        }

    }
}
