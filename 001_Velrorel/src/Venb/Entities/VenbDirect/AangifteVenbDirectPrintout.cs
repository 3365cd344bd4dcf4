/*
 * Builds a one-section printout of a direct corporate tax return by reading values from an
 * AangifteManager and laying them out as titled tables. The constructor stores the manager, and
 * AddTo later reads every figure from it through NumericRubriekValue or BoolRubriekValue with
 * integer keys. Each row pairs a translated description, a printed rubric label and a value cell.
 * The printed label is a separate literal from the key passed to the manager, so changing one does
 * not change the other. The tables appear on the page in the order they are added, from taxable
 * result down to the amount payable.
 */
using Velrorel.Biztax.Entities;
using Velrorel.Biztax.Printing;
using Velrorel.Printing;
using Velrorel.Printing.Elements;
using System.Collections.Generic;
using Velrorel.Core.Resources.Translations.Vennootschappen;
using Velrorel.Core.Resources.Translations.Vennootschappen.AanslagEnBerekeningen;
using Velrorel.Core.Resources.Translations.Vennootschappen.BiztaxAangiften;
using Velrorel.Core.Resources.Translations.Vennootschappen.ViewModels;

namespace Velrorel.Venb.Entities.VenbDirect
{
	/// <summary>
	/// Implements IPrintout so a print pipeline can add this return to a PrintDocument. All data
	/// comes from the manager captured at construction.
	/// </summary>
	public class AangifteVenbDirectPrintout : IPrintout
	{

		/// <summary>
		/// Source of every printed value. It is read only when AddTo runs, so the printout shows
		/// the manager's state at that moment, not at construction.
		/// </summary>
		private readonly AangifteManager _am;

		/// <summary>
		/// Only stores the manager and computes nothing. A null manager is not rejected here and
		/// would first surface as a failure inside AddTo.
		/// </summary>
		public AangifteVenbDirectPrintout(AangifteManager am)
		{
			_am = am;
		}

		#region Implementation of IPrintout

		/// <summary>
		/// Always reports the printout as filled in, whatever the manager holds, so callers that
		/// skip empty printouts will always include this one.
		/// </summary>
		public bool IsIngevuld
		{
			get
			{
				return true;
			}
		}

		/// <summary>
		/// Opens one new section and appends a heading followed by nine tables. Each table is built
		/// completely with its columns and rows before it is added, and every row reads its value
		/// from the manager at that point.
		/// </summary>
		public void AddTo(PrintDocument doc)
		{
			// Every element below goes into this single section, so the whole return prints as one
			// continuous block.
			PrintDocumentSection<IPrintElement> pageOne = doc.NewSection(true);

			#region titel
			// Heading text follows the pattern "{0} - {1} {2}": the direct corporate tax label,
			// the assessment-year label, then the AJR setting value, giving a result like "label -
			// year-label value".
			pageOne.AddElement(
				new H1(
					string.Format("{0} - {1} {2}",
						VenbBerekeningRubriekenTxt.VenbDirect,
						OndernemingsGegevensTxt.Aanslagjaar,
						WelmeNex.Velrorel.Utility.Settings.Default.AJR)));
			#endregion

			#region resultaat belastbare winsten

			// Uses three columns: description, rubric number and value. Each row must supply
			// exactly one cell per column in the same order. The printed label and the lookup key
			// can differ: the row labelled "1080 PN" reads key 20, and the row labelled "1320"
			// reads key 59.
			var sectieResultaatBelastbareWinsten =
				new Table(Aangifte2751ATxt_g.FiscalResult, false)
				{
					Columns = new List<TableColumn>
					{
						new TableColumnOmschrijving(),
						new TableColumnRubriekNummers(),
						new TableColumnAangifteRubriek()
					},
					Rows =
						new List<TableRow>
						{
							new TableRow(new List<ITableCell>
							{
								new TableCellOmschrijving(Aangifte2751ATxt_g.TaxableReservedProfit),
								new TableCellRubriekNummers("1080 PN"),
								(new TableCellInputNumeric(_am.NumericRubriekValue(20))),
							}),

							new TableRow(new List<ITableCell>
							{
								new TableCellOmschrijving(Aangifte2751ATxt_g.DisallowedExpenses),
								new TableCellRubriekNummers("1240"),
								(new TableCellInputNumeric(_am.NumericRubriekValue(1240))),
							}),

							new TableRow(new List<ITableCell>
							{
								new TableCellOmschrijving(Aangifte2751ATxt_g.TaxableDividendsPaid),
								new TableCellRubriekNummers("1320"),
								(new TableCellInputNumeric(_am.NumericRubriekValue(59))),
							}),
						}
				};
			// Adding order is print order. Moving this call would move the table on the page.
			pageOne.AddElement(sectieResultaatBelastbareWinsten);
			#endregion

			#region aftrek opgenomen elementen belastbare winst

			// Lists deductions taken from the remaining fiscal profit. Most keys here are long
			// integers that differ from the four-digit labels printed beside them. The keys are
			// passed to the manager exactly as written.
			var sectieAftrekOpgenomenElementenBelastbareWinst =
				new Table(Aangifte2751ATxt_g.DeductionsRemainingFiscalProfitCITRNTitle, false)
				{
					Columns = new List<TableColumn>
					{
						new TableColumnOmschrijving(),
						new TableColumnRubriekNummers(),
						new TableColumnAangifteRubriek()
					},
					Rows =
						new List<TableRow>
						{
							new TableRow(new List<ITableCell>
							{
								new TableCellOmschrijving(Aangifte2751ATxt_g.DeductionLimitElementsFiscalResult),
								new TableCellRubriekNummers("1420"),
								(new TableCellInputNumeric(_am.NumericRubriekValue(75))),
							}),

							new TableRow(new List<ITableCell>
							{
								new TableCellOmschrijving(Aangifte2751ATxt_g.MiscellaneousExemptionsCITRN),
								new TableCellRubriekNummers("1432"),
								(new TableCellInputNumeric(_am.NumericRubriekValue(201914321))),
							}),

							new TableRow(new List<ITableCell>
							{
								new TableCellOmschrijving(Aangifte2751ATxt_g.PEExemptIncomeMovableAssetsCITRN),
								new TableCellRubriekNummers("1433"),
								(new TableCellInputNumeric(_am.NumericRubriekValue(201914331))),
							}),

							new TableRow(new List<ITableCell>
							{
								new TableCellOmschrijving(Aangifte2751ATxt_g.DeductionPatentsIncomeCITRN),
								new TableCellRubriekNummers("1434"),
								(new TableCellInputNumeric(_am.NumericRubriekValue(201914341))),
							}),

							new TableRow(new List<ITableCell>
							{
								new TableCellOmschrijving(Aangifte2751ATxt_g.DeductionInnovationIncomeCITRN),
								new TableCellRubriekNummers("1439"),
								(new TableCellInputNumeric(_am.NumericRubriekValue(201914391))),
							}),

							new TableRow(new List<ITableCell>
							{
								new TableCellOmschrijving(Aangifte2751ATxt_g.AllowanceInvestmentDeductionCITRN),
								new TableCellRubriekNummers("1437"),
								(new TableCellInputNumeric(_am.NumericRubriekValue(201914371))),
							}),

							new TableRow(new List<ITableCell>
							{
								new TableCellOmschrijving(Aangifte2751ATxt_g.DeductionIntraGroupTransferCITRN),
								new TableCellRubriekNummers("1445"),
								(new TableCellInputNumeric(_am.NumericRubriekValue(202014451))),
							}),
						}
				};

			// Appended after the fiscal-result table, so the deductions print directly below it.
			pageOne.AddElement(sectieAftrekOpgenomenElementenBelastbareWinst);
			#endregion

			#region aftrekbeperking
			// Lists the deductions that fall under the limitation named in the table title. It
			// uses the same three-column layout, so each row still carries its own printed label
			// next to a separately keyed value.
			var sectieAftrekbeperking =
			new Table(VenbBerekeningRubriekenTxt.AftrekkenKorfbeperking, false)
			{
				Columns = new List<TableColumn>
				{
					new TableColumnOmschrijving(),
					new TableColumnRubriekNummers(),
					new TableColumnAangifteRubriek()
				},
				Rows =
					new List<TableRow>
					{
						new TableRow(new List<ITableCell>
						{
							new TableCellOmschrijving(Aangifte2751ATxt_g.AllowanceCorporateEquityCITRN),
							new TableCellRubriekNummers("1435"),
							(new TableCellInputNumeric(_am.NumericRubriekValue(201914351))),
						}),

						new TableRow(new List<ITableCell>
						{
							new TableCellOmschrijving(Aangifte2751ATxt_g.DeductionCarriedOverParticipationExemptionCITRN),
							new TableCellRubriekNummers("1441"),
							(new TableCellInputNumeric(_am.NumericRubriekValue(201914411))),
						}),

						new TableRow(new List<ITableCell>
						{
							new TableCellOmschrijving(Aangifte2751ATxt_g.DeductionAccumulatedInnovationIncomeCITRN),
							new TableCellRubriekNummers("1442"),
							(new TableCellInputNumeric(_am.NumericRubriekValue(201914421))),
						}),

						new TableRow(new List<ITableCell>
						{
							new TableCellOmschrijving(Aangifte2751ATxt_g.CompensatedTaxLossesCITRN),
							new TableCellRubriekNummers("1436"),
							(new TableCellInputNumeric(_am.NumericRubriekValue(201914361))),
						}),

						new TableRow(new List<ITableCell>
						{
							new TableCellOmschrijving(Aangifte2751ATxt_g.DeductionUnlimitedCarriedOverExemptionsAllowanceCorporateEquityCITRN),
							new TableCellRubriekNummers("1443"),
							(new TableCellInputNumeric(_am.NumericRubriekValue(201914431))),
						}),
						new TableRow(new List<ITableCell>
						{
							new TableCellOmschrijving(Aangifte2751ATxt_g.DeductionLimitedCarriedOverExemptionsAllowanceCorporateEquityCITRN),
							new TableCellRubriekNummers("1444"),
							(new TableCellInputNumeric(_am.NumericRubriekValue(201914441))),
						}),
					}
			};
			// Appended after the deductions so the limited items follow the unlimited ones on the
			// page.
			pageOne.AddElement(sectieAftrekbeperking);
			#endregion

			#region belastbare winst

			// Uses an empty title, so these two rows read as a continuation of the preceding
			// tables rather than as a new headed block.
			var sectieBelastbareWinst =
				new Table("", false)
				{
					Columns = new List<TableColumn>
					{
						new TableColumnOmschrijving(),
						new TableColumnRubriekNummers(),
						new TableColumnAangifteRubriek()
					},
					Rows =
						new List<TableRow>
						{
							new TableRow(new List<ITableCell>
							{
								new TableCellOmschrijving(Aangifte2751ATxt_g.BasicTaxableCapitalGainsSharesRate2500CITRN),
								new TableCellRubriekNummers("1466"),
								(new TableCellInputNumeric(_am.NumericRubriekValue(20191466))),
							}),

							new TableRow(new List<ITableCell>
							{
								new TableCellOmschrijving(Aangifte2751ATxt_g.LiquidationReserve),
								new TableCellRubriekNummers("1508"),
								(new TableCellInputNumeric(_am.NumericRubriekValue(1508))),
							}),
						}
				};
			// Appended after the limitation table and before the withholding-tax section.
			pageOne.AddElement(sectieBelastbareWinst);
			#endregion

			#region voorheffingen

			// Shows withholding taxes as positive amounts. The same keys, 186 and 199, are read
			// again further down and printed with their sign flipped in the calculation table.
			var sectieVoorheffingen =
				new Table(VenbBerekeningRubriekenTxt.Voorheffingen, false)
				{
					Columns = new List<TableColumn>
					{
						new TableColumnOmschrijving(),
						new TableColumnRubriekNummers(),
						new TableColumnAangifteRubriek()
					},
					Rows =
						new List<TableRow>
						{
							new TableRow(new List<ITableCell>
							{
								new TableCellOmschrijving(Aangifte2751ATxt_g.NonRepayableAdvanceLevies),
								new TableCellRubriekNummers("1830"),
								(new TableCellInputNumeric(_am.NumericRubriekValue(186))),
							}),

							new TableRow(new List<ITableCell>
							{
								new TableCellOmschrijving(Aangifte2751ATxt_g.RepayableAdvanceLevies),
								new TableCellRubriekNummers("1840"),
								(new TableCellInputNumeric(_am.NumericRubriekValue(199))),
							}),
						}
				};
			// Appended after the taxable-base rows and before the prepayments section.
			pageOne.AddElement(sectieVoorheffingen);
			#endregion

			#region voorafbetalingen

			// Mixes value types. The first four rows show the quarterly prepayments from keys 170
			// to 173 as numbers. The last three rows show yes/no answers through BoolRubriekValue
			// and TableCellInputBool.
			var sectieVoorafbetalingen =
				new Table(Aangifte2751ATxt_g.PrepaymentsSection, false)
				{
					Columns = new List<TableColumn>
					{
						new TableColumnOmschrijving(),
						new TableColumnRubriekNummers(),
						new TableColumnAangifteRubriek()
					},
					Rows =
						new List<TableRow>
						{
							new TableRow(new List<ITableCell>
							{
								new TableCellOmschrijving(VenbBerekeningRubriekenTxt.PrepaymentFirstQuarter),
								new TableCellRubriekNummers("1810"),
								(new TableCellInputNumeric(_am.NumericRubriekValue(170))),
							}),

							new TableRow(new List<ITableCell>
							{
								new TableCellOmschrijving(VenbBerekeningRubriekenTxt.PrepaymentSecondQuarter),
								new TableCellRubriekNummers("1811"),
								(new TableCellInputNumeric(_am.NumericRubriekValue(171))),
							}),

							new TableRow(new List<ITableCell>
							{
								new TableCellOmschrijving(VenbBerekeningRubriekenTxt.PrepaymentThirdQuarter),
								new TableCellRubriekNummers("1812"),
								(new TableCellInputNumeric(_am.NumericRubriekValue(172))),
							}),

							new TableRow(new List<ITableCell>
							{
								new TableCellOmschrijving(VenbBerekeningRubriekenTxt.PrepaymentFourthQuarter),
								new TableCellRubriekNummers("1813"),
								(new TableCellInputNumeric(_am.NumericRubriekValue(173))),
							}),

							new TableRow(new List<ITableCell>
							{
								new TableCellOmschrijving(Aangifte2751ATxt_g.FirstThreeAccountingYearsSmallCompanyCorporationCode),
								new TableCellRubriekNummers("1801"),
								(new TableCellInputBool(_am.BoolRubriekValue(497))),
							}),

							new TableRow(new List<ITableCell>
							{
								new TableCellOmschrijving(Aangifte2751ATxt_g.FirstBracketReducedRate2000),
								new TableCellRubriekNummers("1754"),
								(new TableCellInputBool(_am.BoolRubriekValue(1754))),
							}),

							new TableRow(new List<ITableCell>
							{
								new TableCellOmschrijving(Aangifte2751ATxt_g.FirstFourTaxPeriodsSmallCompanyCorporationCodeCITRN),
								new TableCellRubriekNummers("1496"),
								(new TableCellInputBool(_am.BoolRubriekValue(1496))),
							}),
						}
				};
			// Appended last among the three-column tables. Every table after it drops the
			// rubric-number column.
			pageOne.AddElement(sectieVoorafbetalingen);
			#endregion

			#region berekening aanslag

			// Has only two columns, description and value. Each row therefore has two cells and no
			// rubric label. Adding a label cell here would not fit the column list.
			var sectieBerekeningAanslag =
				new Table(VenbBerekeningRubriekenTxt.BerekeningAanslag, false)
				{
					Columns = new List<TableColumn>
					{
						new TableColumnOmschrijving(),
						new TableColumnAangifteRubriek()
					},
					Rows =
						new List<TableRow>
						{
							new TableRow(new List<ITableCell>
							{
								new TableCellOmschrijving(Aangifte2751ATxt_g.BasicTaxableAmountCommonRateCITRN),
								(new TableCellInputNumeric(_am.NumericRubriekValue(20191460))),
							}),

							new TableRow(new List<ITableCell>
							{
								new TableCellOmschrijving(VenbBerekeningRubriekenTxt.Belastingen),
								(new TableCellInputNumeric(_am.NumericRubriekValue(2002))),
							}),

							new TableRow(new List<ITableCell>
							{
								new TableCellOmschrijving(VenbBerekeningRubriekenTxt.CrisisBijdrage),
								(new TableCellInputNumeric(_am.NumericRubriekValue(2003))),
							}),
						}
				};
			// Appended before the continuation table so the base, tax and crisis contribution lead
			// the calculation.
			pageOne.AddElement(sectieBerekeningAanslag);

			// Continues the calculation under an empty title. Withholding taxes (186, 199) and
			// prepayments (175) are negated before display, so a stored 1,000 prints as -1,000 and
			// reads as a deduction. Key 175 is read directly and is not summed here from the
			// quarterly keys 170 to 173.
			var sectieBerekeningAanslag2 =
				new Table("", false)
				{
					Columns = new List<TableColumn>
					{
						new TableColumnOmschrijving(),
						new TableColumnAangifteRubriek()
					},
					Rows =
						new List<TableRow>
						{
							new TableRow(new List<ITableCell>
							{
								new TableCellOmschrijving(Aangifte2751ATxt_g.BasicTaxableCapitalGainsSharesRate2500CITRN),
								(new TableCellInputNumeric(_am.NumericRubriekValue(2021))),
							}),

							new TableRow(new List<ITableCell>
							{
								new TableCellOmschrijving(AanslagBiljetTranslations.CrisisbijdrageOpMeerwaardeOpActies),
								(new TableCellInputNumeric(_am.NumericRubriekValue(2022))),
							}),

							new TableRow(new List<ITableCell>
							{
								new TableCellOmschrijving(Aangifte2751ATxt_g.LiquidationReserve),
								(new TableCellInputNumeric(_am.NumericRubriekValue(2020))),
							}),
							new TableRow(new List<ITableCell>
							{
								new TableCellOmschrijving(VenbBerekeningRubriekenTxt.NietTerugbetaalbareVoorheffingen),
								(
									new TableCellInputNumeric(-_am.NumericRubriekValue(186)))
							}),
							new TableRow(new List<ITableCell>
							{
								new TableCellOmschrijving(VenbBerekeningRubriekenTxt.TerugbetaalbareVoorheffingen),
								(
									new TableCellInputNumeric(-_am.NumericRubriekValue(199)))
							}),

							new TableRow(new List<ITableCell>
							{
								new TableCellOmschrijving(Aangifte2751ATxt_g.Prepayments),
								(
									new TableCellInputNumeric(-_am.NumericRubriekValue(175)))
							}),

							new TableRow(new List<ITableCell>
							{
								new TableCellOmschrijving(VenbBerekeningRubriekenTxt.Vermeerdering),
								(new TableCellInputNumeric(_am.NumericRubriekValue(2010))),
							}),
						}
				};
			// Appended after the first calculation table so the two read as one calculation.
			pageOne.AddElement(sectieBerekeningAanslag2);
			#endregion

			#region te betalen aanslag

			// Closes the page with the total in bold and bold-underline. It then shows the value
			// of key 2016 through a percentage cell, while every other value uses a numeric cell.
			var sectieTeBetalenAanslag =
				new Table("", false)
				{
					Columns = new List<TableColumn>
					{
						new TableColumnOmschrijving(),
						new TableColumnAangifteRubriek()
					},
					Rows =
						new List<TableRow>
						{
							new TableRow(new List<ITableCell>
							{
								new TableCellOmschrijving(VenbBerekeningRubriekenTxt.Totaal, TextType.Bold),
								new TableCellInputNumeric(_am.NumericRubriekValue(2015), TextType.BoldUnderline),
							}),

							new TableRow(new List<ITableCell>
							{
								new TableCellOmschrijving(VenbBerekeningRubriekenTxt.GemiddeldAanslagTariefPct),
								new TableCellInputPercentage(_am.NumericRubriekValue(2016)),
							}),
						}
				};
			// Final element of the section. Nothing is added after the payable amount.
			pageOne.AddElement(sectieTeBetalenAanslag);
			#endregion
		}

		private static string GetTotaleBelastingText(AangifteManager am)
		{
			return VenbBerekeningRubriekenTxt.Totaal;
		}

		/// <summary>
		/// Picks a rate label by precedence. If key 1753 is true it returns the literal "5.0%"
		/// without checking 276. Otherwise it returns the reduced-rate label when 276 is true, and
		/// the fixed-rate label when neither is true.
		/// </summary>
		private static string GetBelastbareGrondslag(AangifteManager am)
		{
			if (am.BoolRubriekValue(1753))
				return "5.0%";
			else if (am.BoolRubriekValue(276))
				return VenbBerekeningRubriekenTxt.VerlaagdTarief;
			else
				return VenbBerekeningRubriekenTxt.VastTarief;
		}

		#endregion
	}
}
