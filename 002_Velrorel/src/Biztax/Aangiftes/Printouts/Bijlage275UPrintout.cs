/*
 * Turns a filled-in Bijlage275U into printable tables for the 275U form. The printout wraps one
 * Bijlage, IsIngevuld reports whether that Bijlage holds data, and AddTo writes eleven sections,
 * each with one table, into a PrintDocument. AddTo runs in two halves that mirror each other: the
 * first under the heading text InvestmentDeductionIncompatibleTaxCreditResearchDevelopmentSection
 * and the second under InvestmentDeductionCompatibleTaxCreditResearchDevelopmentSection. Each half
 * lists acquisition values and one-go incentives per column heading, then ends with a carry-over
 * table whose code column holds literal strings. Every printed number is the Value of one Rubriek
 * property, read while AddTo runs.
 */
using Velrorel.Biztax.Aangiftes.Entities.Bijlagen;
using Velrorel.Core.Resources.Translations.Vennootschappen.AanslagEnBerekeningen;
using Velrorel.Core.Resources.Translations.Vennootschappen.BiztaxAangiften;
using Velrorel.Printing.Elements;
using Velrorel.Printing;

namespace Velrorel.Biztax.Aangiftes.Printouts
{
    /// <summary>
    /// Implements the Biztax IPrintout contract through IsIngevuld and AddTo. The only state it
    /// holds is the Bijlage it wraps, and both members read that property each time they run.
    /// </summary>
    public class Bijlage275UPrintout : Velrorel.Biztax.Printing.IPrintout
    {
        /// <summary>
        /// Source of every printed number. The setter is public, so the instance can be replaced
        /// after construction. IsIngevuld and AddTo use whichever instance the property holds when
        /// they are called, and both dereference it, so it must be non-null by then.
        /// </summary>
        public Bijlage275U Bijlage { get; set; }

        /// <summary>
        /// Stores the given Bijlage without checking it. A null argument is accepted here and only
        /// fails, with a NullReferenceException, once IsIngevuld or AddTo touches it.
        /// </summary>
        public Bijlage275UPrintout(Bijlage275U bijlage)
        {
            Bijlage = bijlage;
        }

        /// <summary>
        /// Calls Bijlage.IsIngevuld() on every access instead of caching a result at construction,
        /// so it follows later changes to the Bijlage or a swap of the Bijlage property.
        /// </summary>
        public bool IsIngevuld => Bijlage.IsIngevuld();

        /// <summary>
        /// Calls document.NewSection eleven times and adds one table to each section, plus an H1 to
        /// the first section and an H2 at the start of each half. The local section variable is
        /// overwritten at each NewSection call, so any AddElement placed after a given NewSection
        /// goes to that section, not to an earlier one. No value is checked or formatted here: each
        /// cell receives the raw Value of its Rubriek, and styling comes only from the TextType
        /// passed to the cell.
        /// </summary>
        public void AddTo(PrintDocument document)
        {
            // The two flags passed to NewSection vary by section: (false, true) here and at the
            // tenth section, and (false, false) for the next three. The fifth and the last
            // sections use (true, true), and sections six to nine use (true, false).
            PrintDocumentSection<IPrintElement> section = document.NewSection(false, true);
            // All eleven sections get this same literal "275U" as SectionTitle, so the title alone
            // does not tell them apart.
            section.SectionTitle = "275U";
            // The H1 is added only to this first section. It joins the literal "275U - " with the
            // translated InvestmentDeductionForm text, so the form heading appears once for the
            // whole printout.
            section.AddElement(new H1("275U - " + Aangifte275UTxt_g.InvestmentDeductionForm));
            // This H2 opens the first half. That half reads the low-numbered Rubriek properties (1
            // to 45), the 884 to 889 group and the 83xx group; the second half gets its own H2
            // before its first table.
            section.AddElement(new H2(Aangifte275UTxt_g.InvestmentDeductionIncompatibleTaxCreditResearchDevelopmentSection));
            // One-go table for all companies, with seven columns. Each data row has seven cells in
            // the same order, because list position is the only link between a value and its
            // header: Rubriek1 lands under Octrooien, Rubriek2 under OnderzoekEnOntwikkeling, and
            // so on to Rubriek6 under AanmoedigingHergebruikVerpakkingen. The incentive row below
            // uses an offset of six, so Rubriek7 sits under Rubriek1 and Rubriek12 under Rubriek6.
            // The two heading rows carry a single description cell each, with 8,0 and 8,1 as
            // trailing arguments, and the code column is blank in both data rows.
            section.AddElement(new Table("", true)
            {
                Columns = new System.Collections.Generic.List<TableColumn>() { new TableColumnOmschrijving(), new TableColumnRubriekNummers() { Header = ColumnHeadersTxt.Rubrieknummers },
                    new TableColumnAangifteRubriek() { Header = ColumnHeadersTxt.Octrooien },
                    new TableColumnAangifteRubriek() { Header = ColumnHeadersTxt.OnderzoekEnOntwikkeling },
                    new TableColumnAangifteRubriek() { Header = ColumnHeadersTxt.EnergiebesparendeInvesteringen },
                    new TableColumnAangifteRubriek() { Header = ColumnHeadersTxt.RookafzuigOfVerluchtingSysteenInHoreca },
                    new TableColumnAangifteRubriek() { Header = ColumnHeadersTxt.AanmoedigingHergebruikVerpakkingen },
                },
                Rows = new System.Collections.Generic.List<TableRow>() {
                    new TableRow(new System.Collections.Generic.List<ITableCell>()
                    {
                        new TableCellOmschrijving(Aangifte275UTxt_g.InvestmentDeductionOneGoCompatibleTaxCreditResearchDevelopmentTitle, TextType.BoldUnderline, 8, 0),
                    }),
                    new TableRow(new System.Collections.Generic.List<ITableCell>()
                    {
                        new TableCellOmschrijving(Aangifte275UTxt_g.InvestmentDeductionOneGoNewFixedAssetsAllCompaniesCompatibleTaxCreditResearchDevelopmentTitle, TextType.BoldUnderline, 8, 1),
                    }),
                    new TableRow(new System.Collections.Generic.List<ITableCell>()
                    {
                        new TableCellOmschrijving(Aangifte275UTxt_g.AcquisitionInvestmentValue),
                        new TableCellRubriekNummers("", TextType.Bold),
                        new TableCellInputNumeric(Bijlage.Rubriek1.Value),
                        new TableCellInputNumeric(Bijlage.Rubriek2.Value),
                        new TableCellInputNumeric(Bijlage.Rubriek3.Value),
                        new TableCellInputNumeric(Bijlage.Rubriek4.Value),
                        new TableCellInputNumeric(Bijlage.Rubriek6.Value)
                    }),
                    new TableRow(new System.Collections.Generic.List<ITableCell>()
                    {
                        new TableCellOmschrijving(Aangifte275UTxt_g.InvestmentIncentiveOneGo, TextType.Bold),
                        new TableCellRubriekNummers("", TextType.Bold),
                        new TableCellInputNumeric(Bijlage.Rubriek7.Value, TextType.BoldUnderline),
                        new TableCellInputNumeric(Bijlage.Rubriek8.Value, TextType.BoldUnderline),
                        new TableCellInputNumeric(Bijlage.Rubriek9.Value, TextType.BoldUnderline),
                        new TableCellInputNumeric(Bijlage.Rubriek10.Value, TextType.BoldUnderline),
                        new TableCellInputNumeric(Bijlage.Rubriek12.Value, TextType.BoldUnderline)
                    })
                }
            });

            // Second section of the first half, created with both flags false. Reassigning section
            // here leaves the previous table in the first section.
            section = document.NewSection(false, false);
            section.SectionTitle = "275U";
            // Three-column table with a single Beveiliging value column. Rubriek13 is the
            // acquisition value and Rubriek14 the one-go incentive for that column. The
            // description cells pass 1,2 where the heading cell passes 3,1, and the code column
            // holds an empty string in both data rows.
            section.AddElement(new Table("", true)
            {
                Columns = new System.Collections.Generic.List<TableColumn>() { new TableColumnOmschrijving(),new TableColumnRubriekNummers() { Header = ColumnHeadersTxt.Rubrieknummers },
                    new TableColumnAangifteRubriek() { Header = ColumnHeadersTxt.Beveiliging },
                },
                Rows = new System.Collections.Generic.List<TableRow>() {
                    new TableRow(new System.Collections.Generic.List<ITableCell>()
                    {
                        new TableCellOmschrijving(Aangifte275UTxt_g.InvestmentDeductionOneGoSMEsCompatibleTaxCreditResearchDevelopmentTitle, TextType.BoldUnderline, 3, 1),
                    }),
                    new TableRow(new System.Collections.Generic.List<ITableCell>()
                    {
                        new TableCellOmschrijving(Aangifte275UTxt_g.AcquisitionInvestmentValue, TextType.Regular, 1, 2),
                        new TableCellRubriekNummers(string.Empty, TextType.Regular),
                        new TableCellInputNumeric(Bijlage.Rubriek13.Value, TextType.Regular)
                    }),
                    new TableRow(new System.Collections.Generic.List<ITableCell>()
                    {
                        new TableCellOmschrijving(Aangifte275UTxt_g.InvestmentIncentiveOneGo, TextType.Bold, 1, 2),
                        new TableCellRubriekNummers(string.Empty, TextType.Regular),
                        new TableCellInputNumeric(Bijlage.Rubriek14.Value, TextType.BoldUnderline)
                    })
                }
            });

            // Third section, with the same flags and title as the one before it.
            section = document.NewSection(false, false);
            section.SectionTitle = "275U";
            // Same three-column layout as the Beveiliging table, here for the
            // ZeeschepenEerstInBezigBelgischeBelastingplichtige column. Rubriek15 holds the
            // acquisition value and Rubriek16 the incentive, following the same n, n+1 pairing as
            // Rubriek13 and Rubriek14.
            section.AddElement(new Table(string.Empty, true)
            {
                Columns = new System.Collections.Generic.List<TableColumn>() { new TableColumnOmschrijving(),new TableColumnRubriekNummers() { Header = ColumnHeadersTxt.Rubrieknummers },
                    new TableColumnAangifteRubriek() { Header = ColumnHeadersTxt.ZeeschepenEerstInBezigBelgischeBelastingplichtige },
                },
                Rows = new System.Collections.Generic.List<TableRow>() {
                    new TableRow(new System.Collections.Generic.List<ITableCell>()
                    {
                        new TableCellOmschrijving(Aangifte275UTxt_g.InvestmentDeductionOneGoInvestmentsSeaVesselsShippingCompaniesCompatibleTaxCreditResearchDevelopmentTitle, TextType.BoldUnderline, 3, 1),
                    }),
                    new TableRow(new System.Collections.Generic.List<ITableCell>()
                    {
                        new TableCellOmschrijving(Aangifte275UTxt_g.AcquisitionInvestmentValue, TextType.Regular, 1, 2),
                        new TableCellRubriekNummers(string.Empty, TextType.Regular),
                        new TableCellInputNumeric(Bijlage.Rubriek15.Value, TextType.Regular)
                    }),
                    new TableRow(new System.Collections.Generic.List<ITableCell>()
                    {
                        new TableCellOmschrijving(Aangifte275UTxt_g.InvestmentIncentiveOneGo, TextType.Bold, 1, 2),
                        new TableCellRubriekNummers(string.Empty, TextType.Regular),
                        new TableCellInputNumeric(Bijlage.Rubriek16.Value, TextType.BoldUnderline)
                    })
                }
            });

            // Fourth section, still with both flags false, holding the six-column small-company
            // table.
            section = document.NewSection(false, false);
            section.SectionTitle = "275U";
            // This table has no Rubrieknummers column, so its data rows hold a description plus
            // six values, seven cells for seven columns. Any cell inserted here needs a matching
            // column, since values meet headers only by position. The property numbers are not in
            // column order: the acquisition row reads 20, 22, 42, 24, 40, 44 and the incentive row
            // reads 21, 23, 43, 25, 41, 45. Each column therefore pairs a value n with n+1, for
            // example Rubriek42 with Rubriek43 under
            // NieuweVasteActivaInvesteringenKleineVennootschapCOVID19.
            section.AddElement(new Table(string.Empty, true)
            {
                Columns = new System.Collections.Generic.List<TableColumn>() { new TableColumnOmschrijving(),
                    new TableColumnAangifteRubriek() { Header = ColumnHeadersTxt.NieuweVasteActivaInvesteringenKleineVennootschap },
                    new TableColumnAangifteRubriek() { Header = ColumnHeadersTxt.NieuweVasteActivaInvesteringenKleineVennootschapVanaf2018 },
                    new TableColumnAangifteRubriek() { Header = ColumnHeadersTxt.NieuweVasteActivaInvesteringenKleineVennootschapCOVID19 },
                    new TableColumnAangifteRubriek() { Header = ColumnHeadersTxt.DigitaleVasteActivaKleineVennootschap },
                    new TableColumnAangifteRubriek() { Header = ColumnHeadersTxt.DigitaleVasteActivaKleineVennootschapVerkregenIn2018 },
                    new TableColumnAangifteRubriek() { Header = ColumnHeadersTxt.DigitaleVasteActivaKleineVennootschapCOVID19 }
                },
                Rows = new System.Collections.Generic.List<TableRow>() {
                    new TableRow(new System.Collections.Generic.List<ITableCell>()
                    {
                        new TableCellOmschrijving(Aangifte275UTxt_g.InvestmentDeductionOneGoNewFixedAssetsSMEsTitle, TextType.BoldUnderline, 3, 1),
                    }),
                    new TableRow(new System.Collections.Generic.List<ITableCell>()
                    {
                        new TableCellOmschrijving(Aangifte275UTxt_g.AcquisitionInvestmentValue, TextType.Regular, 1, 2),
                        new TableCellInputNumeric(Bijlage.Rubriek20.Value, TextType.Regular),
                        new TableCellInputNumeric(Bijlage.Rubriek22.Value, TextType.Regular),
                        new TableCellInputNumeric(Bijlage.Rubriek42.Value, TextType.Regular),
                        new TableCellInputNumeric(Bijlage.Rubriek24.Value, TextType.Regular),
                        new TableCellInputNumeric(Bijlage.Rubriek40.Value, TextType.Regular),
                        new TableCellInputNumeric(Bijlage.Rubriek44.Value, TextType.Regular)
                    }),
                    new TableRow(new System.Collections.Generic.List<ITableCell>()
                    {
                        new TableCellOmschrijving(Aangifte275UTxt_g.InvestmentIncentiveOneGo, TextType.Bold, 1, 2),
                        new TableCellInputNumeric(Bijlage.Rubriek21.Value, TextType.BoldUnderline),
                        new TableCellInputNumeric(Bijlage.Rubriek23.Value, TextType.BoldUnderline),
                        new TableCellInputNumeric(Bijlage.Rubriek43.Value, TextType.BoldUnderline),
                        new TableCellInputNumeric(Bijlage.Rubriek25.Value, TextType.BoldUnderline),
                        new TableCellInputNumeric(Bijlage.Rubriek41.Value, TextType.BoldUnderline),
                        new TableCellInputNumeric(Bijlage.Rubriek45.Value, TextType.BoldUnderline)
                    })
                }
            });

            // Fifth section, created with both flags true. It holds the spread table, which has no
            // counterpart in the second half.
            section = document.NewSection(true, true);
            section.SectionTitle = "275U";
            // Two-column table under OnderzoekEnOntwikkeling that reads three consecutive
            // properties. Rubriek17 is the spread acquisition value, Rubriek18 the eligible
            // depreciations, and Rubriek19 the spread incentive in bold underline. Its heading
            // cell passes 3,0 and its data cells pass 1,1, unlike the 3,1 and 1,2 of the one-go
            // tables.
            section.AddElement(new Table(string.Empty, true)
            {
                Columns = new System.Collections.Generic.List<TableColumn>() { new TableColumnOmschrijving(),
                    new TableColumnAangifteRubriek() { Header = ColumnHeadersTxt.OnderzoekEnOntwikkeling },
                },
                Rows = new System.Collections.Generic.List<TableRow>() {
                    new TableRow(new System.Collections.Generic.List<ITableCell>()
                    {
                        new TableCellOmschrijving(Aangifte275UTxt_g.InvestmentDeductionSpreadTitle, TextType.BoldUnderline, 3, 0),
                    }),
                    new TableRow(new System.Collections.Generic.List<ITableCell>()
                    {
                        new TableCellOmschrijving(Aangifte275UTxt_g.AcquisitionInvestmentValueSpread, TextType.Regular, 1, 1),
                        new TableCellInputNumeric(Bijlage.Rubriek17.Value, TextType.Regular)
                    }),
                    new TableRow(new System.Collections.Generic.List<ITableCell>()
                    {
                        new TableCellOmschrijving(Aangifte275UTxt_g.EligibleDepreciations, TextType.Regular, 1, 1),
                        new TableCellInputNumeric(Bijlage.Rubriek18.Value, TextType.Regular)
                    }),
                    new TableRow(new System.Collections.Generic.List<ITableCell>()
                    {
                        new TableCellOmschrijving(Aangifte275UTxt_g.InvestmentIncentiveSpread, TextType.Bold, 1, 1),
                        new TableCellInputNumeric(Bijlage.Rubriek19.Value, TextType.BoldUnderline)
                    })
                }
            });

            // Sixth section, flags true and false, holding the closing table of the first half.
            section = document.NewSection(true, false);
            section.SectionTitle = "275U";
            // Closing table of the first half. The Rubrieknummers column is filled with literal
            // strings that do not depend on the property read on the same row: "8310" shows
            // Rubriek884, "8330" shows Rubriek886, "8321" shows Rubriek30 and "8370" shows
            // Rubriek889. By contrast, "8324", "8325" and "8361" to "8364" share their number with
            // the property. Renumbering a property never changes the printed code, so the two must
            // be edited together. The rows for 8310, 8330, 8340, "1437.1" and 8370 are Bold with
            // BoldUnderline values; the other rows are Regular and pass 1,1 to their description
            // cell.
            section.AddElement(new Table("", true)
            {
                Columns = new System.Collections.Generic.List<TableColumn>() { new TableColumnOmschrijving(),new TableColumnRubriekNummers() { Header = ColumnHeadersTxt.Rubrieknummers },
                    new TableColumnAangifteRubriek() { Header = ColumnHeadersTxt.BelastbaarTijdperk },
                },
                Rows = new System.Collections.Generic.List<TableRow>() {
                    new TableRow(new System.Collections.Generic.List<ITableCell>()
                    {
                        new TableCellOmschrijving(Aangifte275UTxt_g.InvestmentDeductionOneGoSpreadCurrentTaxPeriod, TextType.Bold),
                        new TableCellRubriekNummers("8310", TextType.Bold),
                        new TableCellInputNumeric(Bijlage.Rubriek884.Value, TextType.BoldUnderline),
                    }),
                    new TableRow(new System.Collections.Generic.List<ITableCell>()
                    {
                        new TableCellOmschrijving(Aangifte275UTxt_g.InvestmentDeductionSpreadPreviousTaxPeriods),
                        new TableCellRubriekNummers("8311", TextType.Regular),
                        new TableCellInputNumeric(Bijlage.Rubriek885.Value, TextType.Regular),
                    }),
                    new TableRow(new System.Collections.Generic.List<ITableCell>()
                    {
                        new TableCellOmschrijving(Aangifte275UTxt_g.PreviousCarryOverInvestmentDeduction, TextType.Bold),
                        new TableCellRubriekNummers("8330", TextType.Bold),
                        new TableCellInputNumeric(Bijlage.Rubriek886.Value, TextType.BoldUnderline),
                    }),
                    new TableRow(new System.Collections.Generic.List<ITableCell>()
                    {
                        new TableCellOmschrijving(Aangifte275UTxt_g.PreviousCarryOverInvestmentDeductionSeaVesselsCompatibleTaxCreditResearchDevelopment, TextType.Regular, 1, 1),
                        new TableCellRubriekNummers("8321", TextType.Regular),
                        new TableCellInputNumeric(Bijlage.Rubriek30.Value, TextType.Regular),
                    }),
                    new TableRow(new System.Collections.Generic.List<ITableCell>()
                    {
                        new TableCellOmschrijving(Aangifte275UTxt_g.PreviousCarryOverNewFixedAssetsActualEconomicActivitySME, TextType.Regular, 1, 1),
                        new TableCellRubriekNummers("8324", TextType.Regular),
                        new TableCellInputNumeric(Bijlage.Rubriek8324.Value, TextType.Regular),
                    }),
                    new TableRow(new System.Collections.Generic.List<ITableCell>()
                    {
                        new TableCellOmschrijving(Aangifte275UTxt_g.PreviousCarryOverDigitalFixedAssetsPaymentSystemsBillingSystemsSecuritySystems, TextType.Regular, 1, 1),
                        new TableCellRubriekNummers("8325", TextType.Regular),
                        new TableCellInputNumeric(Bijlage.Rubriek8325.Value, TextType.Regular),
                    }),
                    new TableRow(new System.Collections.Generic.List<ITableCell>()
                    {
                        new TableCellOmschrijving(Aangifte275UTxt_g.OtherPreviousCarryOverInvestmentDeductionCompatibleTaxCreditResearchDevelopment, TextType.Regular, 1, 1),
                        new TableCellRubriekNummers("8322", TextType.Regular),
                        new TableCellInputNumeric(Bijlage.Rubriek31.Value, TextType.Regular),
                    }),
                    new TableRow(new System.Collections.Generic.List<ITableCell>()
                    {
                        new TableCellOmschrijving(Aangifte275UTxt_g.BasicTaxableInvestmentDeduction, TextType.Bold),
                        new TableCellRubriekNummers("8340", TextType.Bold),
                        new TableCellInputNumeric(Bijlage.Rubriek887.Value, TextType.BoldUnderline),
                    }),
                    new TableRow(new System.Collections.Generic.List<ITableCell>()
                    {
                        new TableCellOmschrijving(Aangifte275UTxt_g.DeductibleAllowanceInvestmentDeductionCompatibleTaxCreditResearchDevelopment, TextType.Bold),
                        new TableCellRubriekNummers("1437.1", TextType.Bold),
                        new TableCellInputNumeric(Bijlage.Rubriek888.Value, TextType.BoldUnderline),
                    }),
                    new TableRow(new System.Collections.Generic.List<ITableCell>()
                    {
                        new TableCellOmschrijving(Aangifte275UTxt_g.CarryOverInvestmentDeduction, TextType.Bold),
                        new TableCellRubriekNummers("8370", TextType.Bold),
                        new TableCellInputNumeric(Bijlage.Rubriek889.Value, TextType.BoldUnderline),
                    }),
                    new TableRow(new System.Collections.Generic.List<ITableCell>()
                    {
                        new TableCellOmschrijving(Aangifte275UTxt_g.CarryOverInvestmentDeductionSeaVessels, TextType.Regular, 1, 1),
                        new TableCellRubriekNummers("8361", TextType.Regular),
                        new TableCellInputNumeric(Bijlage.Rubriek8361.Value, TextType.Regular)
                    }),
                    new TableRow(new System.Collections.Generic.List<ITableCell>()
                    {
                        new TableCellOmschrijving(Aangifte275UTxt_g.CarryOverNewFixedAssetsActualEconomicActivity, TextType.Regular, 1, 1),
                        new TableCellRubriekNummers("8363", TextType.Regular),
                        new TableCellInputNumeric(Bijlage.Rubriek8363.Value, TextType.Regular)
                    }),
                    new TableRow(new System.Collections.Generic.List<ITableCell>()
                    {
                        new TableCellOmschrijving(Aangifte275UTxt_g.CarryOverNewFixedAssetsDigitalFixedAssetsPaymentSystemsBillingSystemsSecuritySystemsCompatibleTaxCreditResearchDevelopment, TextType.Regular, 1, 1),
                        new TableCellRubriekNummers("8364", TextType.Regular),
                        new TableCellInputNumeric(Bijlage.Rubriek8364.Value, TextType.Regular)
                    }),
                    new TableRow(new System.Collections.Generic.List<ITableCell>()
                    {
                        new TableCellOmschrijving(Aangifte275UTxt_g.CarryOverInvestmentDeductionParticularDeductionsCompatibleTaxCreditResearchDevelopment, TextType.Regular, 1, 1),
                        new TableCellRubriekNummers("8362", TextType.Regular),
                        new TableCellInputNumeric(Bijlage.Rubriek8362.Value, TextType.Regular)
                    })
                }
            });

            // The second half begins with a new section, flags true and false. From here on, every
            // table reads the 1000-range, 18xx and 84xx properties instead of the low-numbered
            // ones.
            section = document.NewSection(true, false);
            section.SectionTitle = "275U";
            // The H2 for the second half is added before the table so that it heads this section.
            // No H1 is repeated, so the form heading still appears only once.
            section.AddElement(new H2(Aangifte275UTxt_g.InvestmentDeductionCompatibleTaxCreditResearchDevelopmentSection));
            // One-go table of the second half with only three value columns:
            // EnergiebesparendeInvesteringen, RookafzuigOfVerluchtingSysteenInHoreca and
            // AanmoedigingHergebruikVerpakkingen. That makes five columns in all and data rows of
            // five cells. Acquisition values Rubriek1001, 1002 and 1004 pair with incentives
            // Rubriek1005, 1006 and 1008 at an offset of four. The heading cells still pass 8,0
            // and 8,1, the same as in the seven-column table of the first half.
            section.AddElement(new Table("", true)
            {
                Columns = new System.Collections.Generic.List<TableColumn>() { new TableColumnOmschrijving(),new TableColumnRubriekNummers() { Header = ColumnHeadersTxt.Rubrieknummers },
                    new TableColumnAangifteRubriek() { Header = ColumnHeadersTxt.EnergiebesparendeInvesteringen },
                    new TableColumnAangifteRubriek() { Header = ColumnHeadersTxt.RookafzuigOfVerluchtingSysteenInHoreca },
                    new TableColumnAangifteRubriek() { Header = ColumnHeadersTxt.AanmoedigingHergebruikVerpakkingen },
                },
                Rows = new System.Collections.Generic.List<TableRow>() {
                    new TableRow(new System.Collections.Generic.List<ITableCell>()
                    {
                        new TableCellOmschrijving(Aangifte275UTxt_g.InvestmentDeductionOneGoCompatibleTaxCreditResearchDevelopmentTitle, TextType.BoldUnderline, 8, 0),
                    }),
                    new TableRow(new System.Collections.Generic.List<ITableCell>()
                    {
                        new TableCellOmschrijving(Aangifte275UTxt_g.InvestmentDeductionOneGoNewFixedAssetsAllCompaniesCompatibleTaxCreditResearchDevelopmentTitle, TextType.BoldUnderline, 8, 1),
                    }),
                    new TableRow(new System.Collections.Generic.List<ITableCell>()
                    {
                        new TableCellOmschrijving(Aangifte275UTxt_g.AcquisitionInvestmentValue),
                        new TableCellRubriekNummers("", TextType.Bold),
                        new TableCellInputNumeric(Bijlage.Rubriek1001.Value),
                        new TableCellInputNumeric(Bijlage.Rubriek1002.Value),
                        new TableCellInputNumeric(Bijlage.Rubriek1004.Value)
                    }),
                    new TableRow(new System.Collections.Generic.List<ITableCell>()
                    {
                        new TableCellOmschrijving(Aangifte275UTxt_g.InvestmentIncentiveOneGo, TextType.Bold),
                        new TableCellRubriekNummers("", TextType.Bold),
                        new TableCellInputNumeric(Bijlage.Rubriek1005.Value, TextType.BoldUnderline),
                        new TableCellInputNumeric(Bijlage.Rubriek1006.Value, TextType.BoldUnderline),
                        new TableCellInputNumeric(Bijlage.Rubriek1008.Value, TextType.BoldUnderline)
                    })
                }
            });

            // Section for the second-half Beveiliging table, with flags true and false like the
            // sections around it.
            section = document.NewSection(true, false);
            section.SectionTitle = "275U";
            // Mirrors the first-half Beveiliging table with the same cell styling, reading
            // Rubriek1009 as the acquisition value and Rubriek1010 as the incentive.
            section.AddElement(new Table("", true)
            {
                Columns = new System.Collections.Generic.List<TableColumn>() { new TableColumnOmschrijving(),new TableColumnRubriekNummers() { Header = ColumnHeadersTxt.Rubrieknummers },
                    new TableColumnAangifteRubriek() { Header = ColumnHeadersTxt.Beveiliging },
                },
                Rows = new System.Collections.Generic.List<TableRow>() {
                    new TableRow(new System.Collections.Generic.List<ITableCell>()
                    {
                        new TableCellOmschrijving(Aangifte275UTxt_g.InvestmentDeductionOneGoSMEsCompatibleTaxCreditResearchDevelopmentTitle, TextType.BoldUnderline, 3, 1),
                    }),
                    new TableRow(new System.Collections.Generic.List<ITableCell>()
                    {
                        new TableCellOmschrijving(Aangifte275UTxt_g.AcquisitionInvestmentValue, TextType.Regular, 1, 2),
                        new TableCellRubriekNummers(string.Empty, TextType.Regular),
                        new TableCellInputNumeric(Bijlage.Rubriek1009.Value, TextType.Regular)
                    }),
                    new TableRow(new System.Collections.Generic.List<ITableCell>()
                    {
                        new TableCellOmschrijving(Aangifte275UTxt_g.InvestmentIncentiveOneGo, TextType.Bold, 1, 2),
                        new TableCellRubriekNummers(string.Empty, TextType.Regular),
                        new TableCellInputNumeric(Bijlage.Rubriek1010.Value, TextType.BoldUnderline)
                    })
                }
            });

            // Section for the second-half ZeeschepenEerstInBezigBelgischeBelastingplichtige table,
            // flags true and false.
            section = document.NewSection(true, false);
            section.SectionTitle = "275U";
            // Mirrors the first-half table for this column: Rubriek1011 is the acquisition value
            // and Rubriek1012 the incentive, again pairing n with n+1.
            section.AddElement(new Table(string.Empty, true)
            {
                Columns = new System.Collections.Generic.List<TableColumn>() { new TableColumnOmschrijving(),new TableColumnRubriekNummers() { Header = ColumnHeadersTxt.Rubrieknummers },
                    new TableColumnAangifteRubriek() { Header = ColumnHeadersTxt.ZeeschepenEerstInBezigBelgischeBelastingplichtige },
                },
                Rows = new System.Collections.Generic.List<TableRow>() {
                    new TableRow(new System.Collections.Generic.List<ITableCell>()
                    {
                        new TableCellOmschrijving(Aangifte275UTxt_g.InvestmentDeductionOneGoInvestmentsSeaVesselsShippingCompaniesCompatibleTaxCreditResearchDevelopmentTitle, TextType.BoldUnderline, 3, 1),
                    }),
                    new TableRow(new System.Collections.Generic.List<ITableCell>()
                    {
                        new TableCellOmschrijving(Aangifte275UTxt_g.AcquisitionInvestmentValue, TextType.Regular, 1, 2),
                        new TableCellRubriekNummers(string.Empty, TextType.Regular),
                        new TableCellInputNumeric(Bijlage.Rubriek1011.Value, TextType.Regular)
                    }),
                    new TableRow(new System.Collections.Generic.List<ITableCell>()
                    {
                        new TableCellOmschrijving(Aangifte275UTxt_g.InvestmentIncentiveOneGo, TextType.Bold, 1, 2),
                        new TableCellRubriekNummers(string.Empty, TextType.Regular),
                        new TableCellInputNumeric(Bijlage.Rubriek1012.Value, TextType.BoldUnderline)
                    })
                }
            });

            // Tenth section. It uses the same flags, false and true, as the very first section.
            section = document.NewSection(false, true);
            section.SectionTitle = "275U";
            // Second-half copy of the six-column small-company table, again without a
            // Rubrieknummers column. The acquisition row reads 1013, 1015, 1042, 1017, 1040, 1044
            // and the incentive row reads 1014, 1016, 1043, 1018, 1041, 1045. As in the first
            // half, each column pairs n with n+1, so Rubriek1040 under
            // DigitaleVasteActivaKleineVennootschapVerkregenIn2018 is matched by Rubriek1041 below
            // it.
            section.AddElement(new Table(string.Empty, true)
            {
                Columns = new System.Collections.Generic.List<TableColumn>() { new TableColumnOmschrijving(),
                    new TableColumnAangifteRubriek() { Header = ColumnHeadersTxt.NieuweVasteActivaInvesteringenKleineVennootschap },
                    new TableColumnAangifteRubriek() { Header = ColumnHeadersTxt.NieuweVasteActivaInvesteringenKleineVennootschapVanaf2018 },
                    new TableColumnAangifteRubriek() { Header = ColumnHeadersTxt.NieuweVasteActivaInvesteringenKleineVennootschapCOVID19 },
                    new TableColumnAangifteRubriek() { Header = ColumnHeadersTxt.DigitaleVasteActivaKleineVennootschap },
                    new TableColumnAangifteRubriek() { Header = ColumnHeadersTxt.DigitaleVasteActivaKleineVennootschapVerkregenIn2018 },
                    new TableColumnAangifteRubriek() { Header = ColumnHeadersTxt.DigitaleVasteActivaKleineVennootschapCOVID19 }
                },
                Rows = new System.Collections.Generic.List<TableRow>() {
                    new TableRow(new System.Collections.Generic.List<ITableCell>()
                    {
                        new TableCellOmschrijving(Aangifte275UTxt_g.InvestmentDeductionOneGoNewFixedAssetsSMEsTitle, TextType.BoldUnderline, 3, 1),
                    }),
                    new TableRow(new System.Collections.Generic.List<ITableCell>()
                    {
                        new TableCellOmschrijving(Aangifte275UTxt_g.AcquisitionInvestmentValue, TextType.Regular, 1, 2),
                        new TableCellInputNumeric(Bijlage.Rubriek1013.Value, TextType.Regular),
                        new TableCellInputNumeric(Bijlage.Rubriek1015.Value, TextType.Regular),
                        new TableCellInputNumeric(Bijlage.Rubriek1042.Value, TextType.Regular),
                        new TableCellInputNumeric(Bijlage.Rubriek1017.Value, TextType.Regular),
                        new TableCellInputNumeric(Bijlage.Rubriek1040.Value, TextType.Regular),
                        new TableCellInputNumeric(Bijlage.Rubriek1044.Value, TextType.Regular)
                    }),
                    new TableRow(new System.Collections.Generic.List<ITableCell>()
                    {
                        new TableCellOmschrijving(Aangifte275UTxt_g.InvestmentIncentiveOneGo, TextType.Bold, 1, 2),
                        new TableCellInputNumeric(Bijlage.Rubriek1014.Value, TextType.BoldUnderline),
                        new TableCellInputNumeric(Bijlage.Rubriek1016.Value, TextType.BoldUnderline),
                        new TableCellInputNumeric(Bijlage.Rubriek1043.Value, TextType.BoldUnderline),
                        new TableCellInputNumeric(Bijlage.Rubriek1018.Value, TextType.BoldUnderline),
                        new TableCellInputNumeric(Bijlage.Rubriek1041.Value, TextType.BoldUnderline),
                        new TableCellInputNumeric(Bijlage.Rubriek1045.Value, TextType.BoldUnderline)
                    })
                }
            });

            // Last section, created with both flags true, holding the closing table of the second
            // half.
            section = document.NewSection(true, true);
            section.SectionTitle = "275U";
            // Closing table of the second half, with the same literal-code layout as the first.
            // "8412" shows Rubriek1879, "8430" shows Rubriek1896, "8440" shows Rubriek1897,
            // "1437.2" shows Rubriek1898 and "8470" shows Rubriek1899. Codes 8424, 8425 and 8461
            // to 8464 share their number with their property. Compared with the first half, this
            // table adds a row for "8423" and has no counterpart to "8310". Its first row reuses
            // the one-go title text, in Bold, as the description for "8412". Code 8424 carries the
            // digital fixed assets caption and 8425 the SME new fixed assets caption, the opposite
            // pairing from 8324 and 8325.
            section.AddElement(new Table(string.Empty, true)
            {
                Columns = new System.Collections.Generic.List<TableColumn>() { new TableColumnOmschrijving(),new TableColumnRubriekNummers() { Header = ColumnHeadersTxt.Rubrieknummers },
                    new TableColumnAangifteRubriek() { Header = ColumnHeadersTxt.BelastbaarTijdperk },
                },
                Rows = new System.Collections.Generic.List<TableRow>() {
                    new TableRow(new System.Collections.Generic.List<ITableCell>()
                    {
                        new TableCellOmschrijving(Aangifte275UTxt_g.InvestmentDeductionOneGoCompatibleTaxCreditResearchDevelopmentTitle, TextType.Bold),
                        new TableCellRubriekNummers("8412", TextType.Bold),
                        new TableCellInputNumeric(Bijlage.Rubriek1879.Value, TextType.BoldUnderline),
                    }),
                    new TableRow(new System.Collections.Generic.List<ITableCell>()
                    {
                        new TableCellOmschrijving(Aangifte275UTxt_g.InvestmentDeductionSpreadPreviousTaxPeriods),
                        new TableCellRubriekNummers("8411", TextType.Regular),
                        new TableCellInputNumeric(Bijlage.Rubriek1895.Value, TextType.Regular),
                    }),
                    new TableRow(new System.Collections.Generic.List<ITableCell>()
                    {
                        new TableCellOmschrijving(Aangifte275UTxt_g.PreviousCarryOverInvestmentDeductionCompatibleTaxCreditResearchDevelopment, TextType.Bold),
                        new TableCellRubriekNummers("8430", TextType.Bold),
                        new TableCellInputNumeric(Bijlage.Rubriek1896.Value, TextType.BoldUnderline),
                    }),
                    new TableRow(new System.Collections.Generic.List<ITableCell>()
                    {
                        new TableCellOmschrijving(Aangifte275UTxt_g.PreviousCarryOverInvestmentDeductionSeaVesselsCompatibleTaxCreditResearchDevelopment, TextType.Regular, 1, 1),
                        new TableCellRubriekNummers("8421", TextType.Regular),
                        new TableCellInputNumeric(Bijlage.Rubriek1030.Value, TextType.Regular),
                    }),
                    new TableRow(new System.Collections.Generic.List<ITableCell>()
                    {
                        new TableCellOmschrijving(Aangifte275UTxt_g.PreviousCarryOverDigitalFixedAssetsPaymentSystemsBillingSystemsSecuritySystems, TextType.Regular, 1, 1),
                        new TableCellRubriekNummers("8424", TextType.Regular),
                        new TableCellInputNumeric(Bijlage.Rubriek8424.Value, TextType.Regular),
                    }),
                    new TableRow(new System.Collections.Generic.List<ITableCell>()
                    {
                        new TableCellOmschrijving(Aangifte275UTxt_g.PreviousCarryOverNewFixedAssetsActualEconomicActivitySMECompatibleTaxCreditResearchDevelopment, TextType.Regular, 1, 1),
                        new TableCellRubriekNummers("8425", TextType.Regular),
                        new TableCellInputNumeric(Bijlage.Rubriek8425.Value, TextType.Regular),
                    }),
                    new TableRow(new System.Collections.Generic.List<ITableCell>()
                    {
                        new TableCellOmschrijving(Aangifte275UTxt_g.OtherPreviousCarryOverInvestmentDeductionCompatibleTaxCreditResearchDevelopment, TextType.Regular, 1, 1),
                        new TableCellRubriekNummers("8422", TextType.Regular),
                        new TableCellInputNumeric(Bijlage.Rubriek1031.Value, TextType.Regular),
                    }),
                    new TableRow(new System.Collections.Generic.List<ITableCell>()
                    {
                        new TableCellOmschrijving(Aangifte275UTxt_g.PreviousThreeTaxPeriodsCarryOverInvestmentDeductionParticularDeductionsCompatibleTaxCreditResearchDevelopment, TextType.Regular, 1, 1),
                        new TableCellRubriekNummers("8423", TextType.Regular),
                        new TableCellInputNumeric(Bijlage.Rubriek1032.Value, TextType.Regular),
                    }),
                    new TableRow(new System.Collections.Generic.List<ITableCell>()
                    {
                        new TableCellOmschrijving(Aangifte275UTxt_g.BasicTaxableInvestmentDeduction, TextType.Bold),
                        new TableCellRubriekNummers("8440", TextType.Bold),
                        new TableCellInputNumeric(Bijlage.Rubriek1897.Value, TextType.BoldUnderline),
                    }),
                    new TableRow(new System.Collections.Generic.List<ITableCell>()
                    {
                        new TableCellOmschrijving(Aangifte275UTxt_g.DeductibleAllowanceInvestmentDeductionCompatibleTaxCreditResearchDevelopment, TextType.Bold),
                        new TableCellRubriekNummers("1437.2", TextType.Bold),
                        new TableCellInputNumeric(Bijlage.Rubriek1898.Value, TextType.BoldUnderline),
                    }),
                    new TableRow(new System.Collections.Generic.List<ITableCell>()
                    {
                        new TableCellOmschrijving(Aangifte275UTxt_g.CarryOverInvestmentDeduction, TextType.Bold),
                        new TableCellRubriekNummers("8470", TextType.Bold),
                        new TableCellInputNumeric(Bijlage.Rubriek1899.Value, TextType.BoldUnderline),
                    }),
                    new TableRow(new System.Collections.Generic.List<ITableCell>()
                    {
                        new TableCellOmschrijving(Aangifte275UTxt_g.CarryOverInvestmentDeductionSeaVessels, TextType.Regular, 1, 1),
                        new TableCellRubriekNummers("8461", TextType.Regular),
                        new TableCellInputNumeric(Bijlage.Rubriek8461.Value, TextType.Regular)
                    }),
                    new TableRow(new System.Collections.Generic.List<ITableCell>()
                    {
                        new TableCellOmschrijving(Aangifte275UTxt_g.CarryOverNewFixedAssetsActualEconomicActivity, TextType.Regular, 1, 1),
                        new TableCellRubriekNummers("8463", TextType.Regular),
                        new TableCellInputNumeric(Bijlage.Rubriek8463.Value, TextType.Regular)
                    }),
                    new TableRow(new System.Collections.Generic.List<ITableCell>()
                    {
                        new TableCellOmschrijving(Aangifte275UTxt_g.CarryOverNewFixedAssetsDigitalFixedAssetsPaymentSystemsBillingSystemsSecuritySystemsCompatibleTaxCreditResearchDevelopment, TextType.Regular, 1, 1),
                        new TableCellRubriekNummers("8464", TextType.Regular),
                        new TableCellInputNumeric(Bijlage.Rubriek8464.Value, TextType.Regular)
                    }),
                    new TableRow(new System.Collections.Generic.List<ITableCell>()
                    {
                        new TableCellOmschrijving(Aangifte275UTxt_g.CarryOverInvestmentDeductionParticularDeductionsCompatibleTaxCreditResearchDevelopment, TextType.Regular, 1, 1),
                        new TableCellRubriekNummers("8462", TextType.Regular),
                        new TableCellInputNumeric(Bijlage.Rubriek8462.Value, TextType.Regular)
                    })
                }
            });
        }
    }
}
