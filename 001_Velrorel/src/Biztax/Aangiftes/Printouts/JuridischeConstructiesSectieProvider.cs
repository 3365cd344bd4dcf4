/*
 * Adds the legal-arrangements part of the 2765A declaration to a print document, reading every
 * value through an AangifteManager by rubriek number. It builds one section with an H2 heading and
 * a single three-column table: description, rubriek numbers, and value for the taxable period.
 * Three yes/no rubrieken, 5510, 5520 and 5531, each get a row with their number and a boolean
 * cell. The details under 5510 (55101 to 55106) and under 5520 (55201 to 55204) are text rows
 * without a number cell, and each of these blocks opens with a bold underlined title row. The
 * table ends with three condition title rows that carry no value cells.
 */
using System;
using System.Collections.Generic;
using Velrorel.Biztax.Entities;
using VennootschappenTranslations = Velrorel.Core.Resources.Translations.Vennootschappen;
using Velrorel.Printing;
using Velrorel.Printing.Elements;

namespace Velrorel.Biztax.Aangiftes.Printouts
{
    /// <summary>
    /// Unlike the annex printouts, it does not implement IPrintout and keeps no state. The document
    /// and the manager arrive as Add arguments, so one instance can serve any number of documents.
    /// </summary>
    public class JuridischeConstructiesSectieProvider
    {
        /// <summary>
        /// Every value is fetched from am while the row list is built, so the print shows what the
        /// manager holds when Add runs. BoolRubriekValue feeds the three boolean cells and
        /// StringRubriekValue feeds the ten text cells. A section is created on doc on every call,
        /// and nothing here checks whether any rubriek is filled, unlike the annex printouts, which
        /// expose IsIngevuld.
        /// </summary>
        public void Add(PrintDocument doc, AangifteManager am)
        {
            // Passes true, false where both annex printouts pass true, true. Keep this pair if the
            // section should behave as before, since what the flags do is decided inside
            // NewSection.
            PrintDocumentSection<IPrintElement> section = doc.NewSection(true, false);

            // Set to an empty string, while the annex printouts use a short code such as 328L. The
            // name of this part in the section comes only from the H2 heading added next.
            section.SectionTitle = "";
            // An H2, like the 328L annex, rather than the H1 of CONVENTIONS. This text and every
            // row label in the table come from the Aangifte2765ATxt_g translation group; only the
            // two column headers use the ColumnHeadersTxt group.
            section.AddElement(new H2(VennootschappenTranslations.BiztaxAangiften.Aangifte2765ATxt_g.LegalArrangementsSection));

            // Column headers are set only on the rubriek-number and value columns; the description
            // column keeps its default. On rows with a number cell, the three cells fill the three
            // columns. On detail rows the label passes 1, 1 and the input text passes 2, which
            // together sum to the column count of three. The title rows pass 3, and some add a
            // further 1. Each yes/no rubriek number appears twice, as a string in the number cell
            // and as an int in the lookup, so a change must update both.
            section.AddElement(new Table(String.Empty, true)
                                 {
                                     Columns = new List<TableColumn>
                                                   {
                                                       new TableColumnOmschrijving(),
                                                       new TableColumnRubriekNummers { Header = VennootschappenTranslations.AanslagEnBerekeningen.ColumnHeadersTxt.Rubrieknummers },
                                                       new TableColumnAangifteRubriek { Header = VennootschappenTranslations.AanslagEnBerekeningen.ColumnHeadersTxt.BelastbaarTijdperk }
                                                   },
                                     Rows = new List<TableRow>
                                                {
                                                    new TableRow(new List<ITableCell>
                                                                 {
                                                                     new TableCellOmschrijving(VennootschappenTranslations.BiztaxAangiften.Aangifte2765ATxt_g.FounderThirdPartyBeneficiaryLegalArrangement),
                                                                     new TableCellRubriekNummers("5510"),
                                                                     new TableCellInputBool(am.BoolRubriekValue(5510)),
                                                                 }),
                                                    new TableRow(new List<ITableCell>
                                                                 {
                                                                     new TableCellOmschrijving(VennootschappenTranslations.BiztaxAangiften.Aangifte2765ATxt_g.LegalArrangementInformationTitle, TextType.BoldUnderline, 3),
                                                                 }),
                                                    new TableRow(new List<ITableCell>
                                                                 {
                                                                     new TableCellOmschrijving(VennootschappenTranslations.BiztaxAangiften.Aangifte2765ATxt_g.FullNameLegalArrangement, TextType.Regular, 1, 1),
                                                                     new TableCellInputText(am.StringRubriekValue(55101), TextType.Regular, 2), 
                                                                 }),
                                                    new TableRow(new List<ITableCell>
                                                                 {
                                                                     new TableCellOmschrijving(VennootschappenTranslations.BiztaxAangiften.Aangifte2765ATxt_g.LegalFormLegalArrangement, TextType.Regular, 1, 1),
                                                                     new TableCellInputText(am.StringRubriekValue(55102), TextType.Regular, 2), 
                                                                 }),
                                                    new TableRow(new List<ITableCell>
                                                                 {
                                                                     new TableCellOmschrijving(VennootschappenTranslations.BiztaxAangiften.Aangifte2765ATxt_g.StreetNumberLegalArrangement, TextType.Regular, 1, 1),
                                                                     new TableCellInputText(am.StringRubriekValue(55103), TextType.Regular, 2), 
                                                                 }),

                                                    new TableRow(new List<ITableCell>
                                                                 {
                                                                     new TableCellOmschrijving(VennootschappenTranslations.BiztaxAangiften.Aangifte2765ATxt_g.PostalCodeCityLegalArrangement, TextType.Regular, 1, 1),
                                                                     new TableCellInputText(am.StringRubriekValue(55104), TextType.Regular, 2), 
                                                                 }),
                                                    new TableRow(new List<ITableCell>
                                                                 {
                                                                     new TableCellOmschrijving(VennootschappenTranslations.BiztaxAangiften.Aangifte2765ATxt_g.CountryLegalArrangement, TextType.Regular, 1, 1),
                                                                     new TableCellInputText(am.StringRubriekValue(55105), TextType.Regular, 2), 
                                                                 }),
                                                    new TableRow(new List<ITableCell>
                                                                 {
                                                                     new TableCellOmschrijving(VennootschappenTranslations.BiztaxAangiften.Aangifte2765ATxt_g.IdentifierLegalArrangement, TextType.Regular, 1, 1),
                                                                     new TableCellInputText(am.StringRubriekValue(55106), TextType.Regular, 2), 
                                                                 }),
                                                    
                                                    new TableRow(new List<ITableCell>
                                                                 {
                                                                     new TableCellOmschrijving(VennootschappenTranslations.BiztaxAangiften.Aangifte2765ATxt_g.FounderLegalArrangementWithoutLegalPersonality),
                                                                     new TableCellRubriekNummers("5520"),
                                                                     new TableCellInputBool(am.BoolRubriekValue(5520)),
                                                                 }),
                                                                                                    
                                                    new TableRow(new List<ITableCell>
                                                                 {
                                                                     new TableCellOmschrijving(VennootschappenTranslations.BiztaxAangiften.Aangifte2765ATxt_g.TrusteeLegalArrangementInformationTitle, TextType.BoldUnderline, 3),
                                                                 }),
                                                    new TableRow(new List<ITableCell>
                                                                 {
                                                                     new TableCellOmschrijving(VennootschappenTranslations.BiztaxAangiften.Aangifte2765ATxt_g.NameTrusteeLegalArrangement, TextType.Regular, 1, 1),
                                                                     new TableCellInputText(am.StringRubriekValue(55201), TextType.Regular, 2), 
                                                                 }),
                                                    new TableRow(new List<ITableCell>
                                                                 {
                                                                     new TableCellOmschrijving(VennootschappenTranslations.BiztaxAangiften.Aangifte2765ATxt_g.StreetNumberTrusteeLegalArrangement, TextType.Regular, 1, 1),
                                                                     new TableCellInputText(am.StringRubriekValue(55202), TextType.Regular, 2), 
                                                                 }),

                                                    new TableRow(new List<ITableCell>
                                                                 {
                                                                     new TableCellOmschrijving(VennootschappenTranslations.BiztaxAangiften.Aangifte2765ATxt_g.PostalCodeCityTrusteeLegalArrangement, TextType.Regular, 1, 1),
                                                                     new TableCellInputText(am.StringRubriekValue(55203), TextType.Regular, 2), 
                                                                 }),
                                                    new TableRow(new List<ITableCell>
                                                                 {
                                                                     new TableCellOmschrijving(VennootschappenTranslations.BiztaxAangiften.Aangifte2765ATxt_g.CountryTrusteeLegalArrangement, TextType.Regular, 1, 1),
                                                                     new TableCellInputText(am.StringRubriekValue(55204), TextType.Regular, 2), 
                                                                 }),

                                                    new TableRow(new List<ITableCell>
                                                                 {
                                                                     new TableCellOmschrijving(VennootschappenTranslations.BiztaxAangiften.Aangifte2765ATxt_g.ComplianceConditionsFounderLegalArrangement),
                                                                     new TableCellRubriekNummers("5531"),
                                                                     new TableCellInputBool(am.BoolRubriekValue(5531)),
                                                                 }),

                                                    new TableRow(new List<ITableCell>
                                                                 {
                                                                     new TableCellOmschrijving(VennootschappenTranslations.BiztaxAangiften.Aangifte2765ATxt_g.ConditionLegalArrangementLocatedMemberStateEEAStateTaxTreatyStateAgreementProductTaxInformationExchangeTitle, TextType.BoldUnderline, 3, 1),
                                                                 }),
                                                    new TableRow(new List<ITableCell>
                                                                 {
                                                                     new TableCellOmschrijving(VennootschappenTranslations.BiztaxAangiften.Aangifte2765ATxt_g.ConditionLegalArrangementProfessionalEconomicActivityFirmLocationPermanentEstablishmentTitle, TextType.BoldUnderline, 3, 1),
                                                                 }),
                                                    new TableRow(new List<ITableCell>
                                                                 {
                                                                     new TableCellOmschrijving(VennootschappenTranslations.BiztaxAangiften.Aangifte2765ATxt_g.ConditionLegalArrangementAvailablePremisesStaffEquipmentFirmLocationPermanentEstablishmentProportionalEconomicActivityTitle, TextType.BoldUnderline, 3, 1),
                                                                 }),

                                                                                                                        
                                                }
                                 });
        }
    }
}
