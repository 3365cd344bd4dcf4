/*
 * Lays out a contact person's details as fixed rows. First comes a contact-person heading with
 * name, first name and function. An address heading follows with kind of address, street line and
 * postal line, then a contact heading with phone and e-mail. Each data row pairs a label from
 * OndernemingsGegevensTxt with a value cell read from PersoonGegevens whenever GetRows is called.
 */
using System.Collections.Generic;
using Velrorel.Biztax.Aangiftes.Entities;
using Velrorel.Biztax.Printing.TableCreaters;
using Velrorel.Core.Domain;
using Velrorel.Core.Entities;
using Velrorel.Printing.Elements;
using Velrorel.Core.Resources.Translations.Vennootschappen.ViewModels;

namespace Velrorel.Biztax.Printing.Tables
{
    public class InlichtingenOmtrentHetDocumentTable : TableCreaterOndernemingsgegevens
    {
        public IBiztaxPersoonGegevens PersoonGegevens { get; set; }
        /// <summary>
        /// Created in the constructor and used only to turn AardAdres into text.
        /// </summary>
        public BiztaxEnumHelper EnumHelper { get; set; }

        public InlichtingenOmtrentHetDocumentTable(IBiztaxPersoonGegevens persoonGegevens)
        {
            PersoonGegevens = persoonGegevens;
            EnumHelper = new BiztaxEnumHelper();
        }

        /// <summary>
        /// Always returns eleven rows in the same order; a null PersoonGegevens throws here, since
        /// every data row reads it.
        /// </summary>
        public override IEnumerable<TableRow> GetRows()
        {
            // Street, number and box are joined with single spaces, so Straat "Kerkstraat", number
            // "5" and an empty box give "Kerkstraat 5 " with a trailing space. String.Format
            // prints a null part as empty text. Postcode and Gemeente are joined the same way. In
            // the address and contact groups the label cells pass 2 as their last argument, where
            // the person rows pass 1.
            return new List<TableRow>
                       {
                           new TableRow(new List<ITableCell> {new TableCellOmschrijving(OndernemingsGegevensTxt.ContactPersoon, 4) }),
                           new TableRow(new List<ITableCell> { new TableCellOmschrijving(OndernemingsGegevensTxt.Naam,TextType.Regular,1,1), new TableCellInputText(PersoonGegevens.Naam, TextType.Regular, 3) }),
                           new TableRow(new List<ITableCell> { new TableCellOmschrijving(OndernemingsGegevensTxt.Voornaam,TextType.Regular,1,1), new TableCellInputText(PersoonGegevens.VoorNaam, TextType.Regular, 3) }),
                           new TableRow(new List<ITableCell> { new TableCellOmschrijving(OndernemingsGegevensTxt.Functie,TextType.Regular,1,1), new TableCellInputText(PersoonGegevens.Functie, TextType.Regular, 3) }),
                           new TableRow(new List<ITableCell> {new TableCellOmschrijving(OndernemingsGegevensTxt.Adres, 4,1)}),
                           new TableRow(new List<ITableCell> { new TableCellOmschrijving(OndernemingsGegevensTxt.AardAdres,TextType.Regular,1,2), new TableCellInputText(EnumHelper.Translate(PersoonGegevens.AardAdres), TextType.Regular, 3) }),
                           new TableRow(new List<ITableCell> { new TableCellOmschrijving(OndernemingsGegevensTxt.StraatEnNummer,TextType.Regular,1,2), new TableCellInputText(string.Format("{0} {1} {2}", PersoonGegevens.Straat, PersoonGegevens.StraatNummer, PersoonGegevens.StraatNummerBus), TextType.Regular, 3) }),
                           new TableRow(new List<ITableCell> { new TableCellOmschrijving(OndernemingsGegevensTxt.PostcodeEnGemeente,TextType.Regular,1,2), new TableCellInputText(string.Format("{0} {1}", PersoonGegevens.Postcode, PersoonGegevens.Gemeente), TextType.Regular, 3) }),
                           new TableRow(new List<ITableCell> {new TableCellOmschrijving(OndernemingsGegevensTxt.ContactInformatie, 4,1)}),
                           new TableRow(new List<ITableCell> { new TableCellOmschrijving(OndernemingsGegevensTxt.TelefoonNummer,TextType.Regular,1,2), new TableCellInputText(PersoonGegevens.TelefoonOfFaxLokaalNummer, TextType.Regular, 3) }),
                           new TableRow(new List<ITableCell> { new TableCellOmschrijving(OndernemingsGegevensTxt.Email,TextType.Regular,1,2), new TableCellInputText(PersoonGegevens.Email, TextType.Regular, 3) })
                       };
        }
    }
}
