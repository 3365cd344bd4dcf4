/*
 * Builds the 204.3 annex, which has two tables and four read-only totals, and keeps those totals
 * and each row's error text up to date. Table 1 holds write-downs on debt claims and table 2 holds
 * provisions. When a row is added, hooks on its begin and end amounts rerun the table's
 * ListChanged handler. That handler sums the column into the local totals and copies them into the
 * main declaration, together with derived flags. A separate per-row handler sets RowError from
 * GetTable1Error or GetTable2Error. The constructor must run InitDeclarations before
 * InitCalculations, because the tables the handlers attach to are created in the first.
 */
using System;
using Velrorel.Utility;
using Velrorel.Core.Domain.Rubrieken;
using Velrorel.Core.Domain.Biztax;
using Velrorel.Core.Dossier;
using Velrorel.Core.Domain.Aangiftes;
using Velrorel.Core.Domain;
using System.ComponentModel;
using Velrorel.Core.Resources.Translations.Vennootschappen.Biztax;

namespace Velrorel.Biztax.Aangiftes.Entities.Bijlagen
{
    /// <summary>
    /// Annex entity registered under BiztaxAangifteNummers.Aangifte204_3.
    /// </summary>
    public class Bijlage2043 : Bijlage
    {
        /// <summary>
        /// Heading of the tabs on the annex screen, named after table 1.
        /// </summary>
        public static string Table1TabTitel
        {
            get { return Core.Resources.Translations.Vennootschappen.BiztaxAangiften.Aangifte2043Txt_g.WriteDownsDebtClaimsSection; }
        }

        public Bijlage2043(IAangifteMetConstraints aangifte)
            : base(aangifte, BiztaxAangifteNummers.Aangifte204_3)
            
        {
            // Swapping these calls would make InitCalculations read Table1 and Table2 while they
            // are still null.
            InitDeclarations();
            InitCalculations();
        }								
		
		
        /// <summary>
        /// Only InitDeclarations assigns these tables, through AddTable with ids 1 and 2.
        /// </summary>
        public AangifteTable<Bijlage2043DataTable1RowEntry> Table1 { get; private set; }
        public AangifteTable<Bijlage2043DataTable2RowEntry> Table2 { get; private set; }
        #region declaratie
        private void InitDeclarations()
        {			
            // Totals 301 and 316 hold the begin and end sums of table 1, and 302 and 317 hold
            // those of table 2, as assigned in RedoAllCalculations and the ListChanged handlers.
            Rubrieken.Add<double>(301, 0, AangifteRestrictions.NonNegativeMonetary14D2, updatedByCalculation: true);
            Rubrieken.Add<double>(316, 0, AangifteRestrictions.NonNegativeMonetary14D2, updatedByCalculation: true);						
			Rubrieken.Add<double>(302, 0, AangifteRestrictions.NonNegativeMonetary14D2, updatedByCalculation: true);
			Rubrieken.Add<double>(317, 0, AangifteRestrictions.NonNegativeMonetary14D2, updatedByCalculation: true);
            
			// Input is switched off because these values are only written by the summing code.
			Rubrieken[301].InputEnabled = false;
			Rubrieken[316].InputEnabled = false;
			Rubrieken[302].InputEnabled = false;
			Rubrieken[317].InputEnabled = false;
            #region tabelwaardeverminderingen
            Table1 = this.AddTable<Bijlage2043DataTable1RowEntry>(1);   
            // Column 1 defaults to the category that GetTable1Error treats separately from all
            // others.
            Table1.RowTemplate.Add<string>(1, ExemptionCategoryDimension.NewWriteDownDebtClaimMember.ToString(), AangifteRestrictions.String, updatedByCalculation: true); 
            // Column 2 is the column passed to SetUniqueColumnIds below.
            Table1.RowTemplate.Add<string>(2, string.Empty, AangifteRestrictions.AjrVolgnummer, updatedByCalculation: true);
            Table1.RowTemplate.Add<string>(3, string.Empty, AangifteRestrictions.String, updatedByCalculation: true);
            Table1.RowTemplate.Add<string>(4, string.Empty, AangifteRestrictions.String, updatedByCalculation: true);
            // Columns 5 to 12 are monetary amounts restricted to non-negative values.
            Table1.RowTemplate.Add<double>(5, 0, AangifteRestrictions.NonNegativeMonetary14D2, updatedByCalculation: true);
            Table1.RowTemplate.Add<double>(6, 0, AangifteRestrictions.NonNegativeMonetary14D2, updatedByCalculation: true);
            Table1.RowTemplate.Add<double>(7, 0, AangifteRestrictions.NonNegativeMonetary14D2, updatedByCalculation: true);
            Table1.RowTemplate.Add<double>(8, 0, AangifteRestrictions.NonNegativeMonetary14D2, updatedByCalculation: true);
            Table1.RowTemplate.Add<double>(9, 0, AangifteRestrictions.NonNegativeMonetary14D2, updatedByCalculation: true);
            Table1.RowTemplate.Add<double>(10, 0, AangifteRestrictions.NonNegativeMonetary14D2, updatedByCalculation: true);
            Table1.RowTemplate.Add<double>(11, 0, AangifteRestrictions.NonNegativeMonetary14D2, updatedByCalculation: true);
            Table1.RowTemplate.Add<double>(12, 0, AangifteRestrictions.NonNegativeMonetary14D2, updatedByCalculation: true);
            Table1.RowTemplate.Add<string>(13, string.Empty, AangifteRestrictions.Description, updatedByCalculation: true);
			Table1.SetUniqueColumnIds(2);
            #endregion
            #region tabelVoorzieningen
            Table2 = this.AddTable<Bijlage2043DataTable2RowEntry>(2);
            // Column ids are not positional: column 3 is declared before column 2, and all three
            // key columns are passed to SetUniqueColumnIds.
            Table2.RowTemplate.Add<string>(1, ExemptionCategoryDimensionTable2.NewProvisionRisksExpensesMember.ToString(), AangifteRestrictions.String, updatedByCalculation: true);
            Table2.RowTemplate.Add<string>(3, ExpenseTypeDimension.ExpensesCompensationCoveredCurrentTaxPeriodMember.ToString(), AangifteRestrictions.String, updatedByCalculation: true);
            Table2.RowTemplate.Add<string>(2, string.Empty, AangifteRestrictions.AjrVolgnummer, updatedByCalculation: true);
            Table2.RowTemplate.Add<double>(4, 0, AangifteRestrictions.NonNegativeMonetary14D2, updatedByCalculation: true);
            Table2.RowTemplate.Add<double>(5, 0, AangifteRestrictions.NonNegativeMonetary14D2, updatedByCalculation: true);
            Table2.RowTemplate.Add<double>(6, 0, AangifteRestrictions.NonNegativeMonetary14D2, updatedByCalculation: true);
            Table2.RowTemplate.Add<double>(7, 0, AangifteRestrictions.NonNegativeMonetary14D2, updatedByCalculation: true);
            Table2.RowTemplate.Add<double>(8, 0, AangifteRestrictions.NonNegativeMonetary14D2, updatedByCalculation: true);
            Table2.RowTemplate.Add<double>(9, 0, AangifteRestrictions.NonNegativeMonetary14D2, updatedByCalculation: true);
            Table2.RowTemplate.Add<string>(10, string.Empty, AangifteRestrictions.Description, updatedByCalculation: true);
			Table2.SetUniqueColumnIds(1, 2, 3);
            #endregion
            // Runs after every rubriek and table exists, so the handlers it registers can reach
            // them all.
            RegisterRubriekErrorHandlers();

        }
        #endregion

        #region berekening
        private void InitCalculations()
        {
            // AddingNew supplies the prepared row object, and ListChanged recomputes the totals
            // whenever the row list changes.
            Table1.Rows.AddingNew += Table1_AddingNew;
            Table1.Rows.ListChanged += Table1_ListChanged;
            Table2.Rows.AddingNew += Table2_AddingNew;
            Table2.Rows.ListChanged += Table2_ListChanged;
        }

        public Rubriek<double> Rubriek301 { get { return (Rubriek<double>)Rubrieken[301]; } }
		public Rubriek<double> Rubriek316 { get { return (Rubriek<double>)Rubrieken[316]; } }
        public Rubriek<double> Rubriek302 { get { return (Rubriek<double>)Rubrieken[302]; } }
		public Rubriek<double> Rubriek317 { get { return (Rubriek<double>)Rubrieken[317]; } }
        /// <summary>
        /// Recomputes all four totals without committing them to the main declaration or refreshing
        /// errors, unlike the ListChanged handlers. For example, table 1 rows with begin 100 and 50
        /// and end 80 and 0 give 301 = 150 and 316 = 80.
        /// </summary>
        public override void RedoAllCalculations()
        {
            double sumBegin = 0;
            double sumEind = 0;
            foreach (Bijlage2043DataTable1RowEntry tr in Table1.Rows)
            {
                sumBegin = sumBegin + tr.VrijgesteldeWaardeverminderingBegin; 
                sumEind = sumEind + tr.VrijgesteldeWaardeverminderingEind;
            }
            Rubriek301.Value = sumBegin;
            Rubriek316.Value = sumEind;
            double sumBegin2 = 0;
            double sumEind2 = 0;
            foreach (Bijlage2043DataTable2RowEntry tr2 in Table2.Rows)
            {
                sumBegin2 = sumBegin2 + tr2.VrijgesteldeVoorzieningBegin;
                sumEind2 = sumEind2 + tr2.VrijgesteldeVoorzieningEind;
            }
            Rubriek302.Value = sumBegin2;
            Rubriek317.Value = sumEind2;
        }

        void Table1_AddingNew(object sender, AddingNewEventArgs e)
        {	
			// The unhooker is captured here and later passed to RegisterEventHandler together with
			// the row's error handler.
			var unhooker = RubriekUnhooker;
			var row = this.AddErrorNotifications(Table1.CreateRow());
			// Editing an amount inside an existing row is routed straight to the summing handler;
			// null arguments are fine because the handler does not read them.
			row.VrijgesteldeWaardeverminderingBeginRubriek.OnValueChanged += (s, args) => Table1_ListChanged(null, null);
			row.VrijgesteldeWaardeverminderingEindRubriek.OnValueChanged += (s, args) => Table1_ListChanged(null, null);
            // Setting NewObject makes the list add this prepared row instead of creating one
            // itself.
            e.NewObject = row;
			// Recomputes this row's RowError through the handler registered on all of the row's
			// rubrieken.
			EventHandler errorCalc = (a, b) => { row.RowError = GetTable1Error(row); };
			row.Rubrieken.RegisterEventHandler(unhooker, true, errorCalc);			
        }
        void Table1_ListChanged(object sender, ListChangedEventArgs e)
        {
            double sumBegin = 0;
            double sumEind = 0;
            foreach (Bijlage2043DataTable1RowEntry tr in Table1.Rows)
            {
                sumBegin = sumBegin + tr.VrijgesteldeWaardeverminderingBegin;
                sumEind = sumEind + tr.VrijgesteldeWaardeverminderingEind;
            }
            Rubriek301.Value = sumBegin;
            Rubriek316.Value = sumEind;
            // CommitTable1 runs after the sums so that it pushes the fresh totals, and
            // RefreshError runs last.
            CommitTable1();
            RefreshError();			
        }
		/// <summary>
		/// Copies 301 and 316 into the main declaration under the same numbers. Flag 99301 is true
		/// only when both totals are exactly 0, and flag 98001 is true when GetError returns text.
		/// CommitTable2 writes the same 98001 flag.
		/// </summary>
		private void CommitTable1()
		{
			HoofdAangifte.SetNumericRubriekValue(301, Rubriek301.Value);
			HoofdAangifte.SetNumericRubriekValue(316, Rubriek316.Value);
			HoofdAangifte.BoolRubriek(99301).Value = (Rubriek301.Value == 0) && (Rubriek316.Value == 0);
			HoofdAangifte.SetBoolRubriekValue(98001, !string.IsNullOrEmpty(GetError()));
		}
		private void CommitTable2()
		{
			HoofdAangifte.SetNumericRubriekValue(302, Rubriek302.Value);
			HoofdAangifte.SetNumericRubriekValue(317, Rubriek317.Value);
			HoofdAangifte.BoolRubriek(99302).Value = (Rubriek302.Value == 0) && (Rubriek317.Value == 0);
			HoofdAangifte.SetBoolRubriekValue(98001, !string.IsNullOrEmpty(GetError()));
		}

        /// <summary>
        /// Returns the first failed rule's message, or null if no rule fails, so the order of
        /// checks decides which message appears.
        /// </summary>
        private static string GetTable1Error(Bijlage2043DataTable1RowEntry row)
        {
            // For the new-write-down category, a positive end write-down requires a debtor name, a
            // debtor address and a positive end claim (5002), and any nonzero begin write-down or
            // begin claim gives 5005.
            if (row.VrijstellingsCategorie == ExemptionCategoryDimension.NewWriteDownDebtClaimMember)
            {
                if (row.VrijgesteldeWaardeverminderingEind > 0 &&
                    !(!String.IsNullOrEmpty(row.NaamSchuldenaar) && !String.IsNullOrEmpty(row.AdresSchuldenaar)
                      &&
                      row.SchuldvorderingEind > 0))
                {
                    return BiztaxAssertions.f_wddc_5002;
                }
                if (Math.Abs(row.VrijgesteldeWaardeverminderingBegin) > 0 || Math.Abs(row.SchuldvorderingBegin) > 0)
                {
                    return BiztaxAssertions.f_wddc_5005;
                }
            }
            else
            {
                // For every other category, a positive begin write-down requires a name, an
                // address and a positive begin claim.
                if (row.VrijgesteldeWaardeverminderingBegin > 0 &&
                    !(!String.IsNullOrEmpty(row.NaamSchuldenaar) && !String.IsNullOrEmpty(row.AdresSchuldenaar)
                      &&
                      row.SchuldvorderingBegin > 0))
                {
                    return BiztaxAssertions.f_wddc_5001;
                }

                // The movement must reconcile: end minus begin equals the increase minus the three
                // reductions. For example, begin 100, end 130, increase 50 and reductions 10, 5
                // and 5 give 30 against 30, which passes.
                if (
                    AreNotEqual(row.VrijgesteldeWaardeverminderingEind - (row.VrijgesteldeWaardeverminderingBegin),
                        row.VerhogingVrijgesteldeWaardevermindering - row.VerminderingHandelsVorderingenVerliezen -
                        row.VerminderingHandelsVorderingenVordering - row.VerminderingHandelsVorderingenSchatting))
                {
                    return BiztaxAssertions.f_wddc_5003;
                }
                if (row.VrijgesteldeWaardeverminderingBegin > row.SchuldvorderingBegin)
                    return BiztaxAssertions.f_wddc_5004;
            }
            // This check applies to every category.
            if (row.VrijgesteldeWaardeverminderingEind > row.SchuldvorderingEind)
                return BiztaxAssertions.f_wddc_5006;
            return null;
        }
		
		void Table2_AddingNew(object sender, AddingNewEventArgs e)
		{
			// Same wiring as Table1_AddingNew, with the table 2 amounts and GetTable2Error.
			var row = this.AddErrorNotifications(Table2.CreateRow());
			var unhooker = RubriekUnhooker;
			e.NewObject = row;
				row.VrijgesteldeVoorzieningBeginRubriek.OnValueChanged += (s, args) => Table2_ListChanged(null, null);
			row.VrijgesteldeVoorzieningEindRubriek.OnValueChanged += (s, args) =>Table2_ListChanged(null, null);
			EventHandler errorCalc = (a, b) => { row.RowError = GetTable2Error(row); };
			row.Rubrieken.RegisterEventHandler(unhooker, true, errorCalc);
                }

		/// <summary>
		/// Sums the table 2 begin and end provisions into 302 and 317, then commits them and
		/// refreshes errors, in the same way as Table1_ListChanged.
		/// </summary>
		void Table2_ListChanged(object sender, ListChangedEventArgs e)
				{
						double sumBegin = 0;
			double sumEind =0;
			foreach (Bijlage2043DataTable2RowEntry tr in Table2.Rows)
					{
				sumBegin = sumBegin + tr.VrijgesteldeVoorzieningBegin;
				sumEind = sumEind + tr.VrijgesteldeVoorzieningEind;
					}
			Rubriek302.Value = sumBegin;
			Rubriek317.Value = sumEind;
			CommitTable2();
			RefreshError();
				}

        /// <summary>
        /// Returns the first failed rule's message, or string.Empty rather than null when all rules
        /// pass.
        /// </summary>
        private static string GetTable2Error(Bijlage2043DataTable2RowEntry row)
        {

            if (row.VrijstellingsCategorie == ExemptionCategoryDimensionTable2.NewProvisionRisksExpensesMember)
            {
                // A new provision must start from zero, and any begin amount of 0.01 or more in
                // absolute value gives 5051.
                if (!(Math.Abs(row.VrijgesteldeVoorzieningBegin) < 0.01))
                {
                    return BiztaxAssertions.f_prre_5051;
                }
            }
            else
            {
                // For the after-increase category, end minus begin must equal the increase.
                if ((row.VrijstellingsCategorie ==
                     ExemptionCategoryDimensionTable2.RemainingBalanceAfterIncreaseProvisionRisksExpensesMember) &&
                    (AreNotEqual(row.VrijgesteldeVoorzieningEind - (row.VrijgesteldeVoorzieningBegin),
                        row.VerhogingVrijgesteldeVoorziening)))

                {
                    return BiztaxAssertions.f_prre_5050;
                }
                // For the after-decrease category, end minus begin must equal minus both
                // reductions within 0.01. For example, begin 500, reductions 100 and 50 and end
                // 350 give -150 against -150, which passes.
                if ((row.VrijstellingsCategorie ==
                     ExemptionCategoryDimensionTable2.RemainingBalanceAfterDecreaseProvisionRisksExpensesMember) &&
                    !(Math.Abs(row.VrijgesteldeVoorzieningEind - row.VrijgesteldeVoorzieningBegin -
                               (-row.VerminderingVrijgesteldeVoorzieningKostenEffectief -
                                row.VerminderingVrijgesteldeVoorzieningKostenSchatting)) < 0.01))

                {
                    return BiztaxAssertions.f_prre_5050;
                }
            }
            // These last checks apply to every category and compare the end provision with the
            // probable end cost.
            if (row.VrijgesteldeVoorzieningEind > row.WaarschijnlijkeKostEind)
            {
                return BiztaxAssertions.f_prre_5052;
            }
            if (row.VrijgesteldeVoorzieningEind > 0)
	            {
	                if (row.WaarschijnlijkeKostEind <= 0)
	                {
	                    return BiztaxAssertions.f_prre_5055;
	                }
	            }
            return string.Empty;
        }

        #endregion
				}
   }
