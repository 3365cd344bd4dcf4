/*
 * Builds a fresh company-info object from the company-data node. The legal form is parsed first
 * because the constructor needs it; every other field is then set from its element. Text fields
 * become an empty string when the element is missing, numbers become 0, and enums keep their
 * current value.
 */
using System;
using System.Globalization;
using System.Xml;
using Velrorel.Biztax.Entities;
using Velrorel.Core.Domain;
using Velrorel.Core.Entities;

namespace Velrorel.Biztax.Services.Persistence.XmlLoaders
{
    /// <summary>
    /// Reads the company data as DossierInfoToXmlSaver writes it (element names differ from the
    /// property names, e.g. "nationaalnr", "financielerekening"). Missing elements and enum names
    /// that no longer exist keep the default.
    /// </summary>
    public class DossierInfoFromXmlLoader
    {
        public IDossierInfoVennootschap Load(XmlNode dossierInfoNode)
        {
            // A missing or unknown legal form falls back to default(LegalForm), the enum's zero
            // value.
            var info = new DossierInfoVennootschap(ParseEnum(dossierInfoNode, "rechtsvorm", default(LegalForm)));

            info.DossierId = GetText(dossierInfoNode, "dossierId");
            info.DossierNaam = GetText(dossierInfoNode, "naam");
            info.PostCode = GetText(dossierInfoNode, "postcode");
            info.Adres = GetText(dossierInfoNode, "adres");
            info.Gemeente = GetText(dossierInfoNode, "gemeente");
            // The current value serves as the default, so whatever the constructor set for Land
            // survives a missing or invalid element.
            info.Land = ParseEnum(dossierInfoNode, "land", info.Land);
            info.TelefoonNr = GetText(dossierInfoNode, "telefoonnr");
            info.NationaalNr = GetText(dossierInfoNode, "nationaalnr");
            info.OndernemingsNummerOntbondenVennootschap = GetText(dossierInfoNode, "zonderVereffeningOntbondenVennootschap");
            info.RekeningNummerIban = GetText(dossierInfoNode, "financielerekening");
            info.Memo = GetText(dossierInfoNode, "memo");
            // Example: "1234.5" reads as 1234.5; "1.234,5" or "1,234.5" does not parse with the
            // invariant culture and Float style, so it becomes 0.
            info.TotaleBelasting = ParseDouble(dossierInfoNode, "belasting");
            info.BelastingVorigAanslagjaar = ParseDouble(dossierInfoNode, "belastingVorigAjr");
            info.GsmNr = GetText(dossierInfoNode, "gsm");
            info.RekeningNummerBic = GetText(dossierInfoNode, "bic");
            info.Email = GetText(dossierInfoNode, "email");
            info.Website = GetText(dossierInfoNode, "website");
            info.AdresType = ParseEnum(dossierInfoNode, "adrestype", info.AdresType);
            info.BedrijfsSector = ParseEnum(dossierInfoNode, "bedrijfssector", info.BedrijfsSector);
            info.RechtsPersonenRegister = ParseEnum(dossierInfoNode, "rpr", info.RechtsPersonenRegister);
            info.HuisNummer = GetText(dossierInfoNode, "huisnummer");
            info.HuisNummerBus = GetText(dossierInfoNode, "huisnummerbus");
            return info;
        }

        private static string GetText(XmlNode node, string name)
        {
            var element = node.SelectSingleNode(name);
            // A missing element gives string.Empty, never null, so the text properties set from it
            // are never null.
            return element != null ? element.InnerText : string.Empty;
        }

        private static double ParseDouble(XmlNode node, string name)
        {
            double value;
            return double.TryParse(GetText(node, name), NumberStyles.Float, CultureInfo.InvariantCulture, out value) ? value : 0;
        }

        private static T ParseEnum<T>(XmlNode node, string name, T defaultValue) where T : struct
        {
            T value;
            // Enum.TryParse also accepts numeric text, so "99" parses even when no member has that
            // value; the IsDefined check rejects it and the default is kept.
            return Enum.TryParse(GetText(node, name), out value) && Enum.IsDefined(typeof(T), value) ? value : defaultValue;
        }
    }
}
