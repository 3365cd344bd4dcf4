/*
 * Prints annex 275C onto a PrintDocument as sections of headings and tables, one row per form
 * code. The printout keeps the annex object it was built with. AddTo is the entry point: it opens
 * a titled section with the form headings, then hands off to a private method that adds three more
 * sections, each holding one table. Every amount cell reads a Rubriek property of the annex
 * through its Value member at the moment AddTo runs. Row order on paper is list order, not code
 * order.
 */
using Velrorel.Biztax.Aangiftes.Entities.Bijlagen;
using Velrorel.Biztax.Printing;
using Velrorel.Core.Resources.Translations.Vennootschappen.BiztaxAangiften;
using Velrorel.Printing;
using Velrorel.Printing.Elements;

namespace Velrorel.Biztax.Aangiftes.Printouts
{
    /// <summary>
    /// Works as an IPrintout over one annex 275C object: IsIngevuld reports whether the annex holds
    /// input, and AddTo writes the annex's sections into a document.
    /// </summary>
    public class Bijlage275CPrintout : IPrintout
    {
        /// <summary>
        /// Annex whose rubrieken supply every amount printed; both IsIngevuld and AddTo dereference
        /// it, so it must be non-null before either is used.
        /// </summary>
        public Bijlage275C Bijlage { get; set; }

        /// <summary>
        /// Only stores the annex; nothing is checked or copied here, so a null argument surfaces
        /// later as a NullReferenceException in IsIngevuld or AddTo.
        /// </summary>
        public Bijlage275CPrintout(Bijlage275C bijlage)
        {
            Bijlage = bijlage;
        }

        /// <summary>
        /// Mirrors the annex's own IsIngevuld result with no logic of its own, so this printout's
        /// answer changes whenever the annex's does.
        /// </summary>
        public bool IsIngevuld
        {
            get { return Bijlage.IsIngevuld(); }
        }

        /// <summary>
        /// Adds the title section and then the calculation sections, in that order. Each call
        /// appends new sections, so calling it twice on one document prints the annex twice.
        /// </summary>
        public void AddTo(PrintDocument document)
        {
            // The title section is the only one opened with true for both arguments; the following
            // sections pass false as the second argument.
            PrintDocumentSection<IPrintElement> section = document.NewSection(true, true);
            // The section title is the fixed form number "275C", not a translated text.
            section.SectionTitle = "275C";
            section.AddElement(new H1(Aangifte275CTxt_g.AllowanceCorporateEquityForm));
            // The H2 text is built by prefixing the translated calculation heading with "275C - ".
            section.AddElement(new H2("275C - " + Aangifte275CTxt_g.CalculationAllowanceCorporateEquitySection));
            // Runs after the headings so the calculation tables land after the title section in
            // the document.
            BerekeningRisicokapitaalCITRN(document);
        }
        
        /// <summary>
        /// Adds three sections in order, each holding one table: amounts for two periods, then the
        /// allowance derived for the current period, then the carry-over of older exemptions. The
        /// rubriek code shown in each row is a literal string that must match the property read in
        /// the same row, because nothing links the two.
        /// </summary>
        private void BerekeningRisicokapitaalCITRN(PrintDocument document)
        {
            PrintDocumentSection<IPrintElement> section = document.NewSection(true, false);
            // Only this first calculation section gets an H3 heading; the next two have none, and
            // the third carries its heading as the table title.
            section.AddElement(new H3(Aangifte275CTxt_g.AllowanceCorporateEquityTaxPeriodCITRNSection));
            // Four columns: description, code, and two amount columns headed BelastbaarTijdperk
            // and BelastbaarTijdperk5. Every row therefore supplies four cells, and its two
            // amounts come from properties whose names end in 1 and 2 after the code. For code
            // 8001, for example, Rubriek201980011 fills the first amount column and
            // Rubriek201980012 the second. The rows for 8030 and 8035 are bold with
            // bold-underlined amounts; the rows between them are regular and pass two extra
            // integers to their description cell. The 8024 row sits between 8012 and 8016, so rows
            // print in list order rather than by code.
            section.AddElement(new Table("", true) { Columns = {
                new TableColumnOmschrijving(),
                new TableColumnRubriekNummers {Header = Core.Resources.Translations.Vennootschappen.AanslagEnBerekeningen.ColumnHeadersTxt.Rubrieknummers},
                new TableColumnAangifteRubriek {Header = Core.Resources.Translations.Vennootschappen.AanslagEnBerekeningen.ColumnHeadersTxt.BelastbaarTijdperk},
                new TableColumnAangifteRubriek {Header = Core.Resources.Translations.Vennootschappen.AanslagEnBerekeningen.ColumnHeadersTxt.BelastbaarTijdperk5}
            }, Rows = {
                new TableRow( new TableCellOmschrijving(Aangifte275CTxt_g.EquityCITRN), new TableCellRubriekNummers("8001"), new TableCellInputNumeric(Bijlage.Rubriek201980011.Value), new TableCellInputNumeric(Bijlage.Rubriek201980012.Value) ),
                new TableRow( new TableCellOmschrijving(Aangifte275CTxt_g.DeductionsEquityAllowanceCorporateEquityCITRN, TextType.Bold), new TableCellRubriekNummers("8030", TextType.Bold), new TableCellInputNumeric(Bijlage.Rubriek201980301.Value,TextType.BoldUnderline), new TableCellInputNumeric(Bijlage.Rubriek201980302.Value,TextType.BoldUnderline) ),
                new TableRow( new TableCellOmschrijving(Aangifte275CTxt_g.OwnSharesFiscalValueCITRN, TextType.Regular, 1, 1), new TableCellRubriekNummers("8011"), new TableCellInputNumeric(Bijlage.Rubriek201980111.Value), new TableCellInputNumeric(Bijlage.Rubriek201980112.Value) ),
                new TableRow( new TableCellOmschrijving(Aangifte275CTxt_g.FinancialFixedAssetsParticipationsOtherSharesCITRN, TextType.Regular, 1, 1), new TableCellRubriekNummers("8012"), new TableCellInputNumeric(Bijlage.Rubriek201980121.Value), new TableCellInputNumeric(Bijlage.Rubriek201980122.Value) ),
                new TableRow( new TableCellOmschrijving(Aangifte275CTxt_g.SharesIncomeEligibleDeductionPEExemptIncomeMovableAssetsCITRN, TextType.Regular, 1, 1), new TableCellRubriekNummers("8024"), new TableCellInputNumeric(Bijlage.Rubriek201980241.Value), new TableCellInputNumeric(Bijlage.Rubriek201980242.Value) ),
                new TableRow( new TableCellOmschrijving(Aangifte275CTxt_g.TangibleFixedAssetsUnreasonableRelatedCostsCITRN, TextType.Regular, 1, 1), new TableCellRubriekNummers("8016"), new TableCellInputNumeric(Bijlage.Rubriek201980161.Value), new TableCellInputNumeric(Bijlage.Rubriek201980162.Value) ),
                new TableRow( new TableCellOmschrijving(Aangifte275CTxt_g.InvestmentsNoPeriodicalIncomeCITRN, TextType.Regular, 1, 1), new TableCellRubriekNummers("8017"), new TableCellInputNumeric(Bijlage.Rubriek201980171.Value), new TableCellInputNumeric(Bijlage.Rubriek201980172.Value) ),
                new TableRow( new TableCellOmschrijving(Aangifte275CTxt_g.ImmovablePropertyUseManagerCITRN, TextType.Regular, 1, 1), new TableCellRubriekNummers("8018"), new TableCellInputNumeric(Bijlage.Rubriek201980181.Value), new TableCellInputNumeric(Bijlage.Rubriek201980182.Value) ),
                new TableRow( new TableCellOmschrijving(Aangifte275CTxt_g.UnrealisedExpressedCapitalGainsCITRN, TextType.Regular, 1, 1), new TableCellRubriekNummers("8019"), new TableCellInputNumeric(Bijlage.Rubriek201980191.Value), new TableCellInputNumeric(Bijlage.Rubriek201980192.Value) ),
                new TableRow( new TableCellOmschrijving(Aangifte275CTxt_g.TaxCreditResearchDevelopmentDeductionEquityAllowanceCorporateEquityCITRN, TextType.Regular, 1, 1), new TableCellRubriekNummers("8020"), new TableCellInputNumeric(Bijlage.Rubriek201980201.Value), new TableCellInputNumeric(Bijlage.Rubriek201980202.Value) ),
                new TableRow( new TableCellOmschrijving(Aangifte275CTxt_g.InvestmentGrantsCITRN, TextType.Regular, 1, 1), new TableCellRubriekNummers("8021"), new TableCellInputNumeric(Bijlage.Rubriek201980211.Value), new TableCellInputNumeric(Bijlage.Rubriek201980212.Value) ),
                new TableRow( new TableCellOmschrijving(Aangifte275CTxt_g.BorrowedFundsMainEstablishmentInterestChargedTaxableResultBelgianBranchCITRN, TextType.Regular, 1, 1), new TableCellRubriekNummers("8023"), new TableCellInputNumeric(Bijlage.Rubriek201980231.Value), new TableCellInputNumeric(Bijlage.Rubriek201980232.Value) ),
                new TableRow( new TableCellOmschrijving(Aangifte275CTxt_g.DebtClaimsLegalEntityTaxHavenCITRN, TextType.Regular, 1, 1), new TableCellRubriekNummers("8025"), new TableCellInputNumeric(Bijlage.Rubriek201980251.Value), new TableCellInputNumeric(Bijlage.Rubriek201980252.Value) ),
                new TableRow( new TableCellOmschrijving(Aangifte275CTxt_g.CapitalContributionsRecievedLegalEntityTaxHavenCITRN, TextType.Regular, 1, 1), new TableCellRubriekNummers("8026"), new TableCellInputNumeric(Bijlage.Rubriek201980261.Value), new TableCellInputNumeric(Bijlage.Rubriek201980262.Value) ),
                new TableRow( new TableCellOmschrijving(Aangifte275CTxt_g.CapitalContributionsRecievedRelatedCompanyCITRN, TextType.Regular, 1, 1), new TableCellRubriekNummers("8027"), new TableCellInputNumeric(Bijlage.Rubriek201980271.Value), new TableCellInputNumeric(Bijlage.Rubriek201980272.Value) ),
                new TableRow( new TableCellOmschrijving(Aangifte275CTxt_g.AnnualAllowanceCorporateEquityCITRN, TextType.Bold), new TableCellRubriekNummers("8035", TextType.Bold), new TableCellInputNumeric(Bijlage.Rubriek201980351.Value,TextType.BoldUnderline), new TableCellInputNumeric(Bijlage.Rubriek201980352.Value, TextType.BoldUnderline) )
            } });


            // The second section has only one amount column, so each row reads a single property
            // named after its code with no period suffix, for example Rubriek20198041 for 8041.
            section = document.NewSection(true, false);
            // Three rows here hold only a description cell, with no code or amount. The rows after
            // them read 8051 through 8078 and end with the row coded 1435, whose amount is printed
            // bold underlined.
            section.AddElement(new Table("", true) { Columns = {
                new TableColumnOmschrijving(),
                new TableColumnRubriekNummers {Header = Core.Resources.Translations.Vennootschappen.AanslagEnBerekeningen.ColumnHeadersTxt.Rubrieknummers},
                new TableColumnAangifteRubriek {Header = Core.Resources.Translations.Vennootschappen.AanslagEnBerekeningen.ColumnHeadersTxt.BelastbaarTijdperk}
            }, Rows = {
                new TableRow( new TableCellOmschrijving(Aangifte275CTxt_g.PositiveDifferenceAnnualAllowanceCorporateEquityCITRN, TextType.Bold), new TableCellRubriekNummers("8041", TextType.Bold), new TableCellInputNumeric(Bijlage.Rubriek20198041.Value, TextType.BoldUnderline)),
                new TableRow( new TableCellOmschrijving(Aangifte275CTxt_g.AllowanceCorporateEquityCurrentTaxPeriodCITRN, TextType.Bold), new TableCellRubriekNummers("8050", TextType.Bold ), new TableCellInputNumeric(Bijlage.Rubriek20198050.Value, TextType.BoldUnderline)),
                new TableRow( new TableCellOmschrijving(Aangifte275CTxt_g.DeductibleAllowanceCorporateEquityCurrentAssessmentYearBeforeDeductionsBranchImmovablePropertyInEEAOutsideEEATreatyCITRNTitle, TextType.BoldUnderline, 4)),
                new TableRow( new TableCellOmschrijving(Aangifte275CTxt_g.ApplicableRateAllowanceCorporateEquityCITRN, TextType.Regular, 4, 1)),
                new TableRow( new TableCellOmschrijving(Aangifte275CTxt_g.DeductibleAllowanceCorporateEquityCurrentAssessmentYearCITRN, TextType.Regular, 1, 1), new TableCellRubriekNummers("8051"), new TableCellInputNumeric(Bijlage.Rubriek20198051.Value) ),
                new TableRow( new TableCellOmschrijving(Aangifte275CTxt_g.DeductionBranchImmovablePropertyInEEATreatyCITRN, TextType.Regular, 1), new TableCellRubriekNummers("8061"), new TableCellInputNumeric(Bijlage.Rubriek20198061.Value) ),
                new TableRow( new TableCellOmschrijving(Aangifte275CTxt_g.DeductionBranchImmovablePropertyOutsideEEATreatyCITRN, TextType.Regular, 1), new TableCellRubriekNummers("8062"), new TableCellInputNumeric(Bijlage.Rubriek20198062.Value) ),
                new TableRow( new TableCellOmschrijving(Aangifte275CTxt_g.DeductionsBranchImmovablePropertyInEEAOutsideEEATreatyAfterDeductionsCITRN, TextType.Regular, 1), new TableCellRubriekNummers("8070"), new TableCellInputNumeric(Bijlage.Rubriek20198070.Value) ),
                new TableRow( new TableCellOmschrijving(Aangifte275CTxt_g.ActualDeductionsBranchImmovablePropertyInEEAOutsideEEATreatyAfterDeductionsCITRN, TextType.Regular, 1), new TableCellRubriekNummers("8075"), new TableCellInputNumeric(Bijlage.Rubriek20198075.Value) ),
                new TableRow( new TableCellOmschrijving(Aangifte275CTxt_g.DeductionInsuranceCompaniesCITRN, TextType.Regular, 1), new TableCellRubriekNummers("8077"), new TableCellInputNumeric(Bijlage.Rubriek20198077.Value) ),
                new TableRow( new TableCellOmschrijving(Aangifte275CTxt_g.DeductionDiamondSystemApplicationCITRN, TextType.Regular, 1), new TableCellRubriekNummers("8078"), new TableCellInputNumeric(Bijlage.Rubriek20198078.Value) ),
                new TableRow( new TableCellOmschrijving(Aangifte275CTxt_g.AllowanceCorporateEquityCITRN, TextType.Regular, 1), new TableCellRubriekNummers("1435"), new TableCellInputNumeric(Bijlage.Rubriek20191435.Value, TextType.BoldUnderline))
            } });

            // The third section lists the exemptions that carry over, using the same three columns
            // as the second table. Its heading is passed as the table title instead of an H3 in
            // the section.
            section = document.NewSection(true, false);
            // The rows read, in order, codes 1711, 1443, 1444, 8081, 8082 and 1712, each from the
            // Rubriek2019 property with the same code. No row here is bold and no description cell
            // passes a text type.
            section.AddElement(new Table(Aangifte275CTxt_g.CalculationCarryOverExemptionsAllowanceCorporateEquityCITRNSection, true) { Columns = {
                new TableColumnOmschrijving(),
                new TableColumnRubriekNummers() { Header = Core.Resources.Translations.Vennootschappen.AanslagEnBerekeningen.ColumnHeadersTxt.Rubrieknummers },
                new TableColumnAangifteRubriek() { Header = Core.Resources.Translations.Vennootschappen.AanslagEnBerekeningen.ColumnHeadersTxt.BelastbaarTijdperk }
            }, Rows = {
                new TableRow( new TableCellOmschrijving(Aangifte275CTxt_g.ExemptionsAllowanceCorporateEquityAccumulatedUpToAndIncludingAssessmentYear2012CITRN), new TableCellRubriekNummers("1711"), new TableCellInputNumeric(Bijlage.Rubriek20191711.Value)),
                new TableRow( new TableCellOmschrijving(Aangifte275CTxt_g.DeductionUnlimitedCarriedOverExemptionsAllowanceCorporateEquityCITRN), new TableCellRubriekNummers("1443"), new TableCellInputNumeric(Bijlage.Rubriek20191443.Value)),
                new TableRow( new TableCellOmschrijving(Aangifte275CTxt_g.DeductionLimitedCarriedOverExemptionsAllowanceCorporateEquityCITRN), new TableCellRubriekNummers("1444"), new TableCellInputNumeric(Bijlage.Rubriek20191444.Value)),
                new TableRow( new TableCellOmschrijving(Aangifte275CTxt_g.NotDeductedExemptionsAllowanceCorporateEquityAccumulatedUpToAndIncludingAssessmentYear2012LimitRate6000CITRN), new TableCellRubriekNummers("8081"), new TableCellInputNumeric(Bijlage.Rubriek20198081.Value)),
                new TableRow( new TableCellOmschrijving(Aangifte275CTxt_g.NotDeductedPermanentlyLostExceedsSevenYearsExemptionsAllowanceCorporateEquityAccumulatedUpToAndIncludingAssessmentYear2012CITRN), new TableCellRubriekNummers("8082"), new TableCellInputNumeric(Bijlage.Rubriek20198082.Value)),
                new TableRow( new TableCellOmschrijving(Aangifte275CTxt_g.CarryOverExemptionsAllowanceCorporateEquityAccumulatedUpToAndIncludingAssessmentYear2012CITRN), new TableCellRubriekNummers("1712"), new TableCellInputNumeric(Bijlage.Rubriek20191712.Value))
            }});
        }
    }
}
