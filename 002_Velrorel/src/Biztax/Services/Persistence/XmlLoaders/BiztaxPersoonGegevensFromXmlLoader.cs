/*
 * Copies the element children of a contact-person node onto an existing person object by element
 * name. Properties with no matching element keep their current value. That lets a partial or older
 * file load without resetting fields.
 */
using System;
using System.Xml;
using Velrorel.Biztax.Entities;
using Velrorel.Core.Domain;

namespace Velrorel.Biztax.Services.Persistence.XmlLoaders
{
    /// <summary>
    /// Reads the Biztax contact person as BiztaxPersoonGegevensToXmlSaver writes it. Only the
    /// elements present are set.
    /// </summary>
    public class BiztaxPersoonGegevensFromXmlLoader
    {
        public void Load(XmlNode persoonNode, BiztaxPersoonGegevens persoon)
        {
            // "*" selects element children only, in any order. Unknown names fall through the
            // switch and are ignored, and a repeated element overwrites the earlier one.
            foreach (XmlNode element in persoonNode.SelectNodes("*"))
            {
                var text = element.InnerText;
                switch (element.LocalName)
                {
                    case "naam": persoon.Naam = text; break;
                    case "voornaam": persoon.VoorNaam = text; break;
                    case "functie": persoon.Functie = text; break;
                    case "straat": persoon.Straat = text; break;
                    case "straatNummer": persoon.StraatNummer = text; break;
                    case "straatNummerBus": persoon.StraatNummerBus = text; break;
                    // Text that does not parse as an AddressType leaves the current address type
                    // unchanged instead of failing the load.
                    case "aardAdres":
                        AddressType aardAdres;
                        if (Enum.TryParse(text, out aardAdres)) persoon.AardAdres = aardAdres;
                        break;
                    case "postcode": persoon.Postcode = text; break;
                    case "gemeente": persoon.Gemeente = text; break;
                    // bool.TryParse accepts "True"/"false" in any case; other text keeps the
                    // current value.
                    case "isTelefoonNummer":
                        bool isTelefoonNummer;
                        if (bool.TryParse(text, out isTelefoonNummer)) persoon.IsTelefoonNummer = isTelefoonNummer;
                        break;
                    // The stored names say "telefoon" while the properties are TelefoonOfFax; the
                    // element names are the file format, so renaming them breaks reading existing
                    // files.
                    case "telefoonLand": persoon.TelefoonOfFaxLand = text; break;
                    case "telefoonZone": persoon.TelefoonOfFaxZone = text; break;
                    case "telefoonLokaalNummer": persoon.TelefoonOfFaxLokaalNummer = text; break;
                    case "telefoonToestelNummer": persoon.TelefoonOfFaxToetstelNummer = text; break;
                    case "email": persoon.Email = text; break;
                }
            }
        }
    }
}
