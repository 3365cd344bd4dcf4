/*
 * Builds the fixed identification table for a company from a dossier record and a file name.
 * GetRows reads the current property values on each call and returns a new list of rows in five
 * sections: identification, company number and legal form, address, bank details and contact
 * details. Each section opens with a row holding one description cell built with the arguments 4
 * and 0. The rows after it pair a description cell with an input cell spanning three columns.
 * Legal form, address type, country and the legal entities register value go through
 * EnumHelper.Translate; other fields are printed as they are stored.
 */
using Velrorel.Biztax.Aangiftes.Entities;
using Velrorel.Biztax.Printing.TableCreaters;
using Velrorel.Core.Domain;
using Velrorel.Core.Entities;
using Velrorel.Core.Resources.Translations.Vennootschappen.ViewModels;
using Velrorel.Printing.Elements;
using System.Collections.Generic;

namespace Velrorel.Biztax.Printing.Tables
{
    /// <summary>
    /// A table creator whose only override here is GetRows, which produces every row of the company
    /// identification block.
    /// </summary>
    public class IdentificatieGegevensOndernemingTable : TableCreaterOndernemingsgegevens
    {
        #region PROPERTIES
        /// <summary>
        /// Source of every value except the dossier name row. GetRows dereferences it without a
        /// check, so it must be non-null before rows are built.
        /// </summary>
        public IDossierInfoVennootschap DossierInfoVennootschap { get; set; }

        /// <summary>
        /// Printed in the dossier row. It is a plain string, so null or empty gives an empty input
        /// cell rather than an error.
        /// </summary>
        public string Bestandsnaam { get; set; }

        /// <summary>
        /// Used for the four rows whose stored values are passed through Translate instead of being
        /// printed directly.
        /// </summary>
        public BiztaxEnumHelper EnumHelper { get; set; }

        #endregion

        #region Constructor
        /// <summary>
        /// Neither argument is validated, and both can be replaced later through the public setters
        /// because GetRows reads the properties, not copies.
        /// </summary>
        public IdentificatieGegevensOndernemingTable(IDossierInfoVennootschap dossierInfoVennootschap, string bestandsnaam)
        {
            // Stored as given. A null here only fails once GetRows is called.
            DossierInfoVennootschap = dossierInfoVennootschap;
            // Stored as given. It is used unchanged in the dossier row.
            Bestandsnaam = bestandsnaam;
            // Each table gets its own helper instance, which is exposed as a settable property.
            EnumHelper = new BiztaxEnumHelper();
        }
        #endregion

        #region OVERRIDES
        /// <summary>
        /// Builds the list from scratch on each call, so changes to DossierInfoVennootschap between
        /// calls show up in the output. The street line is computed first because it depends on
        /// whether a box number exists.
        /// </summary>
        public override IEnumerable<TableRow> GetRows()
        {
            // Default street line is address then house number. For example, Adres "A" and
            // HuisNummer "12" give "A 12". String.Format writes a null argument as empty, so a
            // missing house number leaves "A " with a trailing space.
            string straat = string.Format("{0} {1}", DossierInfoVennootschap.Adres,
                                DossierInfoVennootschap.HuisNummer);

            // A non-empty box number is appended after a hyphen. With Adres "A", HuisNummer "12"
            // and HuisNummerBus "3" the result is "A 12-3". Null and empty both keep the default
            // form.
            if (!string.IsNullOrEmpty(DossierInfoVennootschap.HuisNummerBus))
                straat = string.Format("{0} {1}-{2}", DossierInfoVennootschap.Adres,
                                DossierInfoVennootschap.HuisNummer, DossierInfoVennootschap.HuisNummerBus);
            
                // The returned rows follow list order: name heading, dossier and legal name, then
                // the number and legal-form block, the address block, bank details (BIC, IBAN) and
                // contact details (phone, mobile, email, website). Postcode and municipality are
                // joined with a space, and a null part is left empty.
                return new List<TableRow>
                {
                     new TableRow(new List<ITableCell>
                    {
                        new TableCellOmschrijving(OndernemingsGegevensTxt.Naam, 4, 0),
                    }),

			        new TableRow(new List<ITableCell>
                    {
                        new TableCellOmschrijving(OndernemingsGegevensTxt.Dossier),
                        new TableCellInputText(Bestandsnaam, columnSpan: 3),
                    }),

			        new TableRow(new List<ITableCell>
                    {
                        new TableCellOmschrijving(OndernemingsGegevensTxt.WettelijkeBenaming),
                        new TableCellInputText(DossierInfoVennootschap.DossierNaam, columnSpan: 3),
                    }),

                     // Ondernemingsnummer en rechtsvorm
                    new TableRow(new List<ITableCell>
                    {
                        new TableCellOmschrijving(OndernemingsGegevensTxt.OndernemingsnummerEnRechtsvorm, 4, 0),
                    }),

			        new TableRow(new List<ITableCell>
                    {
                        new TableCellOmschrijving(OndernemingsGegevensTxt.Ondernemingsnummer),
                        new TableCellInputText(DossierInfoVennootschap.NationaalNr, columnSpan: 3),
                    }),

			        new TableRow(new List<ITableCell>
                    {
                        new TableCellOmschrijving(OndernemingsGegevensTxt.Rechtsvorm),
                        new TableCellInputText(EnumHelper.Translate(DossierInfoVennootschap.Rechtsvorm), columnSpan: 3),
                    }),

                    new TableRow(new List<ITableCell>
                    {
                        new TableCellOmschrijving(OndernemingsGegevensTxt.ZonderVereffeningOntbondenVennootschap),
                        new TableCellInputText(DossierInfoVennootschap.OndernemingsNummerOntbondenVennootschap, columnSpan: 3),
                    }),

                    // Adres van de onderneming
                    new TableRow(new List<ITableCell>
                    {
                        new TableCellOmschrijving(OndernemingsGegevensTxt.AdresOnderneming, 4, 0),
                    }),

			        new TableRow(new List<ITableCell>
                    {
                        new TableCellOmschrijving(OndernemingsGegevensTxt.AardAdres),
                        new TableCellInputText(EnumHelper.Translate(DossierInfoVennootschap.AdresType), columnSpan: 3),
                    }),

			        new TableRow(new List<ITableCell>
                    {
                        new TableCellOmschrijving(OndernemingsGegevensTxt.StraatEnNummer),
                        new TableCellInputText(straat, columnSpan: 3),
                    }),

			        new TableRow(new List<ITableCell>
                    {
                        new TableCellOmschrijving(OndernemingsGegevensTxt.PostcodeEnGemeente),
                        new TableCellInputText($"{DossierInfoVennootschap.PostCode} {DossierInfoVennootschap.Gemeente}", columnSpan: 3),
                    }),

			        new TableRow(new List<ITableCell>
                    {
                        new TableCellOmschrijving(OndernemingsGegevensTxt.Land),
                        new TableCellInputText(EnumHelper.Translate(DossierInfoVennootschap.Land), columnSpan: 3),
                    }),

			        new TableRow(new List<ITableCell>
                    {
                        new TableCellOmschrijving(OndernemingsGegevensTxt.RPR),
                        new TableCellInputText(EnumHelper.Translate(DossierInfoVennootschap.RechtsPersonenRegister), columnSpan: 3),
                    }),

			        // Bijkomende inlichtingen

                    new TableRow(new List<ITableCell>()
			        {
				        new TableCellOmschrijving(OndernemingsGegevensTxt.BankInfomatie, 4, 0),
			        }),

			        new TableRow(new List<ITableCell>
                    {
                        new TableCellOmschrijving(OndernemingsGegevensTxt.BIC),
                        new TableCellInputText(DossierInfoVennootschap.RekeningNummerBic, columnSpan: 3),
                    }),

			        new TableRow(new List<ITableCell>
                    {
                        new TableCellOmschrijving(OndernemingsGegevensTxt.IBAN),
                        new TableCellInputText(DossierInfoVennootschap.RekeningNummerIban, columnSpan: 3),
                    }),

			        // Contact informatie

                    new TableRow(new List<ITableCell>()
			        {
				        new TableCellOmschrijving(OndernemingsGegevensTxt.ContactInformatie, 4, 0),
			        }),

			        new TableRow(new List<ITableCell>
                    {
                        new TableCellOmschrijving(OndernemingsGegevensTxt.TelefoonNummer),
                        new TableCellInputText(DossierInfoVennootschap.TelefoonNr, columnSpan: 3),
                    }),

			        new TableRow(new List<ITableCell>
                    {
                        new TableCellOmschrijving(OndernemingsGegevensTxt.GsmNummer),
                        new TableCellInputText(DossierInfoVennootschap.GsmNr, columnSpan: 3),
                    }),

			        new TableRow(new List<ITableCell>
                    {
                        new TableCellOmschrijving(OndernemingsGegevensTxt.Email),
                        new TableCellInputText(DossierInfoVennootschap.Email, columnSpan: 3),
                    }),

			        new TableRow(new List<ITableCell>
                    {
                        new TableCellOmschrijving(OndernemingsGegevensTxt.Website),
                        new TableCellInputText(DossierInfoVennootschap.Website, columnSpan: 3),
                    })

                };
        }
        #endregion

    }
}
