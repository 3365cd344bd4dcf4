/*
 * Prints the contact person responsible for the document, taken from the IBiztaxPersoonGegevens
 * given at construction. The constructor registers the header row. GetRows returns three
 * label-only groups (contact person, address, contact information), each followed by its
 * label/value rows.
 */
using System.Collections.Generic;
using Velrorel.Biztax.Aangiftes.Entities;
using Velrorel.Biztax.Printing;
using Velrorel.Biztax.Printing.TableCreaters;
using Velrorel.Core.Domain;
using Velrorel.Core.Entities;
using Velrorel.Core.Resources.Translations.Vennootschappen.ViewModels;
using Velrorel.Printing.Elements;

namespace Velrorel.Biztax.Printing.Tables
{
    public class BiztaxVerantwoordelijkeDocumentTable : TableCreaterOndernemingsgegevens
    {
        public IBiztaxPersoonGegevens BiztaxPersoonGegevens { get; set; }

        public BiztaxVerantwoordelijkeDocumentTable(IBiztaxPersoonGegevens biztaxPersoonGegevens)
        {
            BiztaxPersoonGegevens = biztaxPersoonGegevens;

            CreateHeaderRow(OndernemingsGegevensTxt.InlichtingenOmtrektDocument);
        }

        public override IEnumerable<TableRow> GetRows()
        {
            // A new helper is created on each call. It translates the address-type value into
            // display text.
            var helper = new BiztaxEnumHelper();
            
            return new[]
            {
                AddRow(OndernemingsGegevensTxt.ContactPersoon),
                AddRow(OndernemingsGegevensTxt.Naam, BiztaxPersoonGegevens.Naam),
                AddRow(OndernemingsGegevensTxt.Voornaam, BiztaxPersoonGegevens.VoorNaam),
                AddRow(OndernemingsGegevensTxt.Functie, BiztaxPersoonGegevens.Functie),
                AddRow(OndernemingsGegevensTxt.Adres),
                AddRow(OndernemingsGegevensTxt.AardAdres, helper.Translate<AddressType>(BiztaxPersoonGegevens.AardAdres)),
                AddRow(OndernemingsGegevensTxt.StraatEnNummer, string.Format("{0} {1} {2}", BiztaxPersoonGegevens.Straat, BiztaxPersoonGegevens.StraatNummer, BiztaxPersoonGegevens.StraatNummerBus)),
                AddRow(OndernemingsGegevensTxt.PostcodeEnGemeente, string.Format("{0} {1}", BiztaxPersoonGegevens.Postcode, BiztaxPersoonGegevens.Gemeente)),
                AddRow(OndernemingsGegevensTxt.ContactInformatie),
                AddRow(OndernemingsGegevensTxt.TelefoonNummer, BiztaxPersoonGegevens.TelefoonOfFaxLokaalNummer),
                AddRow(OndernemingsGegevensTxt.Email, BiztaxPersoonGegevens.Email)
            };
        }
    }
}
