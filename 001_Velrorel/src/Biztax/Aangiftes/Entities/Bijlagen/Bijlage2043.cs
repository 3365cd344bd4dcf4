/*
 * Keeps four annex totals (rubrieken 301, 316, 302 and 317) equal to the sums of the begin and end
 * columns of two editable tables, and copies them onto the main declaration. The constructor first
 * declares the rubrieken and the row templates, then hooks the row-add and list-change events of
 * both tables. Each new row gets hooks on its begin and end amounts that rerun its table's summing
 * handler. It also gets a rubriek-level handler that sets the row's error text through a static
 * validator. The summing handlers write the totals, push them to the main declaration with an
 * all-zero flag and an error flag, then refresh the error state.
 */
using Velrorel.Core.Domain.Aangiftes;
using Velrorel.Core.Domain.Rubrieken;
using Velrorel.Core.Dossier;
using System;
using System.ComponentModel;

using Velrorel.Core.Resources.Translations.Vennootschappen.Biztax;

namespace Velrorel.Biztax.Aangiftes.Entities.Bijlagen
{
    /// <summary>
    /// Care for Annex 204_3 and the related sub-schedules 
    /// </summary>
    public class Bijlage2043 : Bijlage
    {
        /// <summary>
        /// Rows whose begin and end exempted write-down columns are summed into 301 and 316. Table2
        /// plays the same role for 302 and 317.
        /// </summary>
        public AangifteTable<Bijlage2043DataTable1RowEntry> Table1 { get; private set; }
        public AangifteTable<Bijlage2043DataTable2RowEntry> Table2 { get; private set; }

        /// <summary>
        /// These casts hold because InitDeclarations adds 301, 316, 302 and 317 with double
        /// defaults (0.0), so the accessors rely on InitDeclarations having run.
        /// </summary>
        public Rubriek<double> Rubriek301
        {
            get { return (Rubriek<double>) Rubrieken[301]; }
        }

        public Rubriek<double> Rubriek316
        {
            get { return (Rubriek<double>) Rubrieken[316]; }
        }

        public Rubriek<double> Rubriek302
        {
            get { return (Rubriek<double>) Rubrieken[302]; }
        }

        public Rubriek<double> Rubriek317
        {
            get { return (Rubriek<double>) Rubrieken[317]; }
        }

        public Bijlage2043(IAangifteMetConstraints aangifte)
            : base(aangifte, Velrorel.Core.Domain.Biztax.BiztaxAangifteNummers.Aangifte204_3)
        {
            // Order matters: InitCalculations subscribes to Table1.Rows and Table2.Rows, which are
            // only assigned inside InitDeclarations.
            InitDeclarations();
            InitCalculations();
        }

        private void InitDeclarations()
        {
            // simple rubrieken
            // exempted value writedown
            Rubrieken.Add(301, 0.0, AangifteRestrictions.NonNegativeMonetary14D2, true);
            Rubrieken.Add(316, 0.0, AangifteRestrictions.NonNegativeMonetary14D2, true);
            //provisions
            Rubrieken.Add(302, 0.0, AangifteRestrictions.NonNegativeMonetary14D2, true);
            Rubrieken.Add(317, 0.0, AangifteRestrictions.NonNegativeMonetary14D2, true);
            // only readable from table 1 and 2
            Rubrieken[301].InputEnabled = false;
            Rubrieken[316].InputEnabled = false;
            Rubrieken[302].InputEnabled = false;
            Rubrieken[317].InputEnabled = false;

            // Table 1
            // writedown debt claim exemption
            Table1 = AddTable<Bijlage2043DataTable1RowEntry>(1);

            // Column 1 defaults to the new write-down category, so a fresh row is checked by the
            // first branch of GetTable1Error until its category is changed.
            Table1.RowTemplate.Add(1, ExemptionCategoryDimension.NewWriteDownDebtClaimMember.ToString(), AangifteRestrictions.String, true);
            Table1.RowTemplate.Add(2, "", AangifteRestrictions.AjrVolgnummer, true);
            Table1.RowTemplate.Add(3, "", AangifteRestrictions.String, true);
            Table1.RowTemplate.Add(4, "", AangifteRestrictions.String, true);
            Table1.RowTemplate.Add(5, 0.0, AangifteRestrictions.NonNegativeMonetary14D2, true);
            Table1.RowTemplate.Add(6, 0.0, AangifteRestrictions.NonNegativeMonetary14D2, true);
            Table1.RowTemplate.Add(7, 0.0, AangifteRestrictions.NonNegativeMonetary14D2, true);
            Table1.RowTemplate.Add(8, 0.0, AangifteRestrictions.NonNegativeMonetary14D2, true);
            Table1.RowTemplate.Add(9, 0.0, AangifteRestrictions.NonNegativeMonetary14D2, true);
            Table1.RowTemplate.Add(10, 0.0, AangifteRestrictions.NonNegativeMonetary14D2, true);
            Table1.RowTemplate.Add(11, 0.0, AangifteRestrictions.NonNegativeMonetary14D2, true);
            Table1.RowTemplate.Add(12, 0.0, AangifteRestrictions.NonNegativeMonetary14D2, true);
            Table1.RowTemplate.Add(13, "", AangifteRestrictions.Description, true);
            // Column 2 alone is marked as the unique-id column for Table1, whereas Table2 combines
            // columns 1, 2 and 3.
            Table1.SetUniqueColumnIds(2);

            // Table 2
            // provisions exemption
            Table2 = AddTable<Bijlage2043DataTable2RowEntry>(2);

            // Column 1 defaults to the new-provision category, for which GetTable2Error requires a
            // begin amount below 0.01.
            Table2.RowTemplate.Add(1, ExemptionCategoryDimensionTable2.NewProvisionRisksExpensesMember.ToString(),
                AangifteRestrictions.String, true);
            Table2.RowTemplate.Add(3, Velrorel.Core.Domain.ExpenseTypeDimension.ExpensesCompensationCoveredCurrentTaxPeriodMember.ToString(), AangifteRestrictions.String, true);
            Table2.RowTemplate.Add(2, "", AangifteRestrictions.AjrVolgnummer, true);
            Table2.RowTemplate.Add(4, 0.0, AangifteRestrictions.NonNegativeMonetary14D2, true);
            Table2.RowTemplate.Add(5, 0.0, AangifteRestrictions.NonNegativeMonetary14D2, true);
            Table2.RowTemplate.Add(6, 0.0, AangifteRestrictions.NonNegativeMonetary14D2, true);
            Table2.RowTemplate.Add(7, 0.0, AangifteRestrictions.NonNegativeMonetary14D2, true);
            Table2.RowTemplate.Add(8, 0.0, AangifteRestrictions.NonNegativeMonetary14D2, true);
            Table2.RowTemplate.Add(9, 0.0, AangifteRestrictions.NonNegativeMonetary14D2, true);
            Table2.RowTemplate.Add(10, "", AangifteRestrictions.Description, true);
            Table2.SetUniqueColumnIds(1, 2, 3);

            // Runs after both tables and all rubrieken exist.
            RegisterRubriekErrorHandlers();
        }

        private void InitCalculations()
        {
            // With AddingNew, the handler supplies the constructed row through e.NewObject.
            // ListChanged covers rows being added, removed or reset.
            Table1.Rows.AddingNew += Table1_AddingNew;
            Table1.Rows.ListChanged += Table1_ListChanged;

            Table2.Rows.AddingNew += Table2_AddingNew;
            Table2.Rows.ListChanged += Table2_ListChanged;
        }

        /// <summary>
        /// Recomputes the same four sums as the two ListChanged handlers, but does not commit them
        /// to the main declaration or refresh errors. Example: Table1 rows with begin 100 and 250
        /// give 301 = 350.
        /// </summary>
        public override void RedoAllCalculations()
        {
            double d301 = 0.0;
            double d316 = 0.0;
            foreach (var line in Table1.Rows)
            {
                d301 += line.VrijgesteldeWaardeverminderingBegin;
                d316 += line.VrijgesteldeWaardeverminderingEind;
            }
            Rubriek301.Value = d301;
            Rubriek316.Value = d316;

            double d302 = 0.0;
            double d317 = 0.0;
            foreach (var line in Table2.Rows)
            {
                d302 += line.VrijgesteldeVoorzieningBegin;
                d317 += line.VrijgesteldeVoorzieningEind;
            }
            Rubriek302.Value = d302;
            Rubriek317.Value = d317;
        }

        private void Table1_AddingNew(object sender, AddingNewEventArgs e)
        {
            RubriekUnhooker unhooker = RubriekUnhooker;
            Bijlage2043DataTable1RowEntry row = AddErrorNotifications(Table1.CreateRow());

            // The sender and args can be null because Table1_ListChanged ignores both. Edits to a
            // row's begin or end amount therefore recompute the totals even when the list itself
            // reports no change.
            row.VrijgesteldeWaardeverminderingBeginRubriek.OnValueChanged += (s, args) => Table1_ListChanged(null, null);
            row.VrijgesteldeWaardeverminderingEindRubriek.OnValueChanged += (s, args) => Table1_ListChanged(null, null);

            // Handing the prepared row back here makes the binding list insert this row.
            e.NewObject = row;
            // The lambda captures this row, so each row's handler writes only its own RowError. A
            // null result from GetTable1Error means no error.
            EventHandler handler = (a, b) => row.RowError = GetTable1Error(row);
            row.Rubrieken.RegisterEventHandler(unhooker, true, handler);
        }

        private void Table1_ListChanged(object sender, ListChangedEventArgs e)
        {
            double d301 = 0.0;
            double d316 = 0.0;
            foreach (var line in Table1.Rows)
            {
                d301 += line.VrijgesteldeWaardeverminderingBegin;
                d316 += line.VrijgesteldeWaardeverminderingEind;
            }
            Rubriek301.Value = d301;
            Rubriek316.Value = d316;

            // Commit comes after both totals are set, because CommitTable1 reads Rubriek301 and
            // Rubriek316.
            CommitTable1();
            RefreshError();
        }

        private void CommitTable1()
        {
            HoofdAangifte.SetNumericRubriekValue(301, Rubriek301.Value);
            HoofdAangifte.SetNumericRubriekValue(316, Rubriek316.Value);
            // Flag 99301 is true only when both totals are exactly zero. For example, 301 = 0 and
            // 316 = 0 gives true, while 301 = 0 and 316 = 5 gives false.
            HoofdAangifte.BoolRubriek(99301).Value = Rubriek301.Value == 0 && Rubriek316.Value == 0;
            // Rubriek 98001 is shared with CommitTable2, so it reflects GetError at whichever
            // table committed last.
            HoofdAangifte.SetBoolRubriekValue(98001, !string.IsNullOrEmpty(GetError()));
        }

        private void CommitTable2()
        {
            HoofdAangifte.SetNumericRubriekValue(302, Rubriek302.Value);
            HoofdAangifte.SetNumericRubriekValue(317, Rubriek317.Value);
            HoofdAangifte.BoolRubriek(99302).Value = Rubriek302.Value == 0 && Rubriek317.Value == 0;
            HoofdAangifte.SetBoolRubriekValue(98001, !string.IsNullOrEmpty(GetError()));
        }

        /// <summary>
        /// Checks run in order and the first failure wins. For the new category, a positive end
        /// write-down needs a name, an address and a positive end claim (5002), and any nonzero
        /// begin amount gives 5005. For other categories, a positive begin write-down needs a name,
        /// an address and a positive begin claim (5001), followed by the movement check (5003) and
        /// the begin cap (5004). The end cap (5006) applies to all rows. Returns null when the row
        /// passes.
        /// </summary>
        private static string GetTable1Error(Bijlage2043DataTable1RowEntry row)
        {
            // check if values for new line are filled in
            if ( row.VrijstellingsCategorie == ExemptionCategoryDimension.NewWriteDownDebtClaimMember )
            {
                if (row.VrijgesteldeWaardeverminderingEind > 0.0)
                    if (string.IsNullOrEmpty(row.NaamSchuldenaar) || string.IsNullOrEmpty(row.AdresSchuldenaar) ||
                        row.SchuldvorderingEind <= 0.0) return BiztaxAssertions.f_wddc_5002;

                if (Math.Abs(row.VrijgesteldeWaardeverminderingBegin) > 0.0 || Math.Abs(row.SchuldvorderingBegin) > 0.0)
                    return BiztaxAssertions.f_wddc_5005;
            }
            else
            {
                if (row.VrijgesteldeWaardeverminderingBegin > 0.0)
                    if (string.IsNullOrEmpty(row.NaamSchuldenaar) || string.IsNullOrEmpty(row.AdresSchuldenaar) ||
                        row.SchuldvorderingBegin <= 0.0) return BiztaxAssertions.f_wddc_5001;

                // The change in the write-down must equal the increase minus the three decreases.
                // Example: begin 1000, end 1200, increase 500 and decreases 100 + 150 + 50 give
                // 500 − 300 = 200 = 1200 − 1000, so the row passes.
                if (AreNotEqual(row.VrijgesteldeWaardeverminderingEind -
                                row.VrijgesteldeWaardeverminderingBegin,
                                row.VerhogingVrijgesteldeWaardevermindering -
                                row.VerminderingHandelsVorderingenVerliezen -
                                row.VerminderingHandelsVorderingenVordering -
                                row.VerminderingHandelsVorderingenSchatting)) return BiztaxAssertions.f_wddc_5003;

                if (row.VrijgesteldeWaardeverminderingBegin > row.SchuldvorderingBegin)
                    return BiztaxAssertions.f_wddc_5004;
            }

            // Applies to every category: the end write-down may not exceed the end claim.
            if (row.VrijgesteldeWaardeverminderingEind > row.SchuldvorderingEind)
                return BiztaxAssertions.f_wddc_5006;

            return null;
        }

        private void Table2_AddingNew(object sender, AddingNewEventArgs e)
        {
            Bijlage2043DataTable2RowEntry row = AddErrorNotifications(Table2.CreateRow());
            RubriekUnhooker unhooker = RubriekUnhooker;
            e.NewObject = row;

            // Mirrors Table1: begin and end provision edits rerun Table2_ListChanged, which
            // ignores its null arguments.
            row.VrijgesteldeVoorzieningBeginRubriek.OnValueChanged += (s, args) => Table2_ListChanged(null, null);
            row.VrijgesteldeVoorzieningEindRubriek.OnValueChanged += (s, args) => Table2_ListChanged(null, null);

            EventHandler handler = (a, b) => row.RowError = GetTable2Error(row);
            row.Rubrieken.RegisterEventHandler(unhooker, true, handler);
        }

        private void Table2_ListChanged(object sender, ListChangedEventArgs e)
        {
            double d302 = 0.0;
            double d317 = 0.0;
            foreach (var line in Table2.Rows)
            {
                d302 += line.VrijgesteldeVoorzieningBegin;
                d317 += line.VrijgesteldeVoorzieningEind;
            }
            Rubriek302.Value = d302;
            Rubriek317.Value = d317;

            // CommitTable2 reads Rubriek302 and Rubriek317, so they are set first.
            CommitTable2();
            RefreshError();
        }

        /// <summary>
        /// Applies a category-specific check, then the checks common to all rows. Returns
        /// string.Empty rather than null when every check passes.
        /// </summary>
        private static string GetTable2Error( Bijlage2043DataTable2RowEntry row )
        {
            if ( row.VrijstellingsCategorie == ExemptionCategoryDimensionTable2.NewProvisionRisksExpensesMember )
            {
                // For the new-provision category the begin amount must be zero within 0.01: 0.005
                // passes and 0.01 fails.
                if ( Math.Abs( row.VrijgesteldeVoorzieningBegin ) >= 0.01 ) return BiztaxAssertions.f_prre_5051;
            }
            else if ( row.VrijstellingsCategorie == ExemptionCategoryDimensionTable2.RemainingBalanceAfterIncreaseProvisionRisksExpensesMember )
            {
                // Increase category: end minus begin must equal the increase. Example: begin 200,
                // end 500 and increase 300 pass.
                if ( AreNotEqual( row.VrijgesteldeVoorzieningEind - row.VrijgesteldeVoorzieningBegin,
                     row.VerhogingVrijgesteldeVoorziening ) )
                {
                    return BiztaxAssertions.f_prre_5050;
                }
            }
            else if (row.VrijstellingsCategorie == ExemptionCategoryDimensionTable2.RemainingBalanceAfterDecreaseProvisionRisksExpensesMember)
            {
                // Decrease category: end minus begin must equal minus the sum of the effective and
                // estimated decreases, within 0.01. Example: begin 800, effective 200, estimated
                // 100 and end 500 give −300 = −(200 + 100), so the row passes.
                if (Math.Abs(row.VrijgesteldeVoorzieningEind - row.VrijgesteldeVoorzieningBegin - (- row.VerminderingVrijgesteldeVoorzieningKostenEffectief - row.VerminderingVrijgesteldeVoorzieningKostenSchatting)) >= 0.01)
                {
                    return BiztaxAssertions.f_prre_5050;

                }
            }

            // Common to all categories: the end provision may not exceed the probable end cost.
            if (row.VrijgesteldeVoorzieningEind > row.WaarschijnlijkeKostEind) return BiztaxAssertions.f_prre_5052;
            if ( row.VrijgesteldeVoorzieningEind > 0.0 )
                if ( row.WaarschijnlijkeKostEind <= 0.0 ) return BiztaxAssertions.f_prre_5055;

            return string.Empty;
        }
    }
}
