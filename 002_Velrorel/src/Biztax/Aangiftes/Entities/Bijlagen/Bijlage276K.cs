/*
 * Builds the 276K attachment from two tables whose row templates define typed columns. New rows
 * receive calculation and validation handlers when they are created. Table 1 rows derive a net
 * fiscal value, a realised gain and its non-monetary part, and are checked against the
 * financial-year end date. Table 2 rows are checked for a complete reinvestment. Any change to
 * either list refreshes the error state and then writes whether an error exists into flag 98015 of
 * the main return.
 */
using System;
using System.ComponentModel;
using System.Linq;
using Velrorel.Core.Domain.Aangiftes;
using Velrorel.Core.Domain.Biztax;
using Velrorel.Core.Domain.Restrictions;
using Velrorel.Core.Domain.Rubrieken;
using Velrorel.Core.Dossier;
using Velrorel.Core.Resources.Translations.Vennootschappen;
using Velrorel.Core.Resources.Translations.Vennootschappen.Biztax;

namespace Velrorel.Biztax.Aangiftes.Entities.Bijlagen
{
    public class Bijlage276K : Bijlage
    {
        public AangifteTable<Bijlage276KDataTable1RowEntry> Table1 { get; private set; }
        public AangifteTable<Bijlage276KDataTable2RowEntry> Table2 { get; private set; }
        public Rubriek<double> Rubriek100305 { get; set; }
        public Rubriek<double> Rubriek100320 { get; set; }

        public Bijlage276K(IAangifteMetConstraints aangifte)
            : base(aangifte, BiztaxAangifteNummers.Aangifte276K)
        {
            // InitCalculations subscribes to Table1 and Table2, so both tables must be created
            // first.
            InitDeclarations();
            InitCalculations();
        }

        private void InitDeclarations()
        {
            Rubriek100305 = new Rubriek<double>(100305, 0.0, new NumericRestriction<double>(0, 99999999999999.98, 16, 2)) { InputEnabled = false };
            Rubriek100320 = new Rubriek<double>(100320, 0.0, new NumericRestriction<double>(0, 99999999999999.98, 16, 2)) { InputEnabled = false };

            // TABEL 1
            Table1 = AddTable<Bijlage276KDataTable1RowEntry>(15);
            Table1.RowTemplate.Add(1, new Rubriek<string>(1, "", AangifteRestrictions.AjrVolgnummer));
            Table1.RowTemplate.Add(2, new Rubriek<string>(2, "", AangifteRestrictions.Description));
            Table1.RowTemplate.Add(3, default(DateTime), AangifteRestrictions.Date, true);
            Table1.RowTemplate.Add(4, default(DateTime), AangifteRestrictions.Date, true);
            Table1.RowTemplate.Add(5, new Rubriek<double>(5, 0.0, AangifteRestrictions.NonNegativeMonetary14D2));
            Table1.RowTemplate.Add(6, new Rubriek<double>(6, 0.0, AangifteRestrictions.NonNegativeMonetary14D2));
            Table1.RowTemplate.Add(7, new Rubriek<double>(7, 0.0, AangifteRestrictions.NonNegativeMonetary14D2));
            Table1.RowTemplate.Add(8, new Rubriek<double>(8, 0.0, AangifteRestrictions.NonNegativeMonetary14D2));
            Table1.RowTemplate.Add(9, new Rubriek<double>(9, 0.0, AangifteRestrictions.NonNegativeMonetary14D2));
            // Columns 10, 11 and 13 are not editable. The handlers attached in Table1_AddingNew
            // recompute row values from the other columns.
            Table1.RowTemplate.Add(10, new Rubriek<double>(10, 0.0, AangifteRestrictions.NonNegativeMonetary14D2) { InputEnabled = false });
            Table1.RowTemplate.Add(11, new Rubriek<double>(11, 0.0, AangifteRestrictions.NonNegativeMonetary14D2) { InputEnabled = false });
            Table1.RowTemplate.Add(12, new Rubriek<double>(12, 0.0, AangifteRestrictions.NonNegativeMonetary14D2));
            Table1.RowTemplate.Add(13, new Rubriek<double>(13, 0.0, AangifteRestrictions.NonNegativeMonetary14D2) { InputEnabled = false });
            Table1.RowTemplate.Add(14, new Rubriek<bool>(14, false, AangifteRestrictions.Boolean));
            Table1.RowTemplate.Add(15, new Rubriek<bool>(15, false, AangifteRestrictions.Boolean));
            Table1.SetUniqueColumnIds(1);

            // TABEL 2
            Table2 = AddTable<Bijlage276KDataTable2RowEntry>(16);
            Table2.RowTemplate.Add(1, new Rubriek<string>(1, "", AangifteRestrictions.AjrVolgnummer));
            Table2.RowTemplate.Add(2, new Rubriek<string>(2, "", AangifteRestrictions.AjrVolgnummer));
            Table2.RowTemplate.Add(3, new Rubriek<double>(3, 0.0, AangifteRestrictions.NonNegativeMonetary14D2));
            Table2.RowTemplate.Add(4, new Rubriek<string>(4, "", AangifteRestrictions.Description));
            Table2.RowTemplate.Add(5, default(DateTime), AangifteRestrictions.Date, true);
            Table2.RowTemplate.Add(6, new Rubriek<double>(6, 0.0, AangifteRestrictions.NonNegativeMonetary14D2));
            Table2.RowTemplate.Add(7, new Rubriek<double>(7, 0.0, AangifteRestrictions.NonNegativeMonetary14D2));
            Table2.RowTemplate.Add(8, new Rubriek<double>(8, 0.0, AangifteRestrictions.NonNegativeMonetary14D2));
            Table2.RowTemplate.Add(9, new Rubriek<double>(9, 0.0, AangifteRestrictions.NonNegativeMonetary14D2));
            Table2.RowTemplate.Add(10, default(DateTime), AangifteRestrictions.Date, true);
            Table2.RowTemplate.Add(11, new Rubriek<double>(11, 0.0, AangifteRestrictions.NonNegativeMonetary14D2));
            Table2.RowTemplate.Add(12, new Rubriek<bool>(12, false, AangifteRestrictions.Boolean));
            Table2.SetUniqueColumnIds(1, 2);
        }

        private void InitCalculations()
        {
            // Rows created through AddingNew are the ones that carry the calculation handlers, and
            // ListChanged keeps the attachment-level error and flag in step with the rows.
            Table1.Rows.AddingNew += Table1_AddingNew;
            Table1.Rows.ListChanged += Table1_ListChanged;

            Table2.Rows.AddingNew += Table2_AddingNew;
            Table2.Rows.ListChanged += Table2_ListChanged;
        }

        private void Table1_ListChanged(object sender, ListChangedEventArgs e)
        {
            RefreshError();
            Commit();
        }

        private void Table1_AddingNew(object sender, AddingNewEventArgs e)
        {
            var uh = RubriekUnhooker;
            // The list adds whatever is put in e.NewObject, so the row built here, with its
            // handlers, is the one that lands in Table1.
            var row = AddErrorNotifications<Bijlage276KDataTable1RowEntry>(Table1.CreateRow());
            e.NewObject = row;

            // Triggered by columns 8 and 9. For example, an acquisition value of 1000 with 300 of
            // write-downs gives a net value of 700.
            row.Rubrieken.RegisterEventHandler(uh, true, (a, b) => { row.FiscaleNettowaarde = row.Aanschaffingswaarde - row.Waardeverminderingen; }, 8, 9);
            // Takes the larger of compensation-based and sale-based gain, floored at 0. For
            // example, compensation 0, sale value 1200, costs 100 and net value 700 give max(−800,
            // 400) = 400, while a loss on both gives 0.
            row.Rubrieken.RegisterEventHandler(uh, true, (a, b) => row.VerwezenlijkteMeerwaarde = Math.Max(0, Math.Max((double)(row.OntvangenVergoeding - row.KostenVervreemding - row.FiscaleNettowaarde), row.Verkoopwaarde - row.KostenVervreemding - row.FiscaleNettowaarde)), 5, 6, 7, 10);
            // Continuing the example, a gain of 400 with a monetary part of 150 gives 250, and a
            // monetary part of 500 gives 0.
            row.Rubrieken.RegisterEventHandler(uh, true, (a, b) => row.NietMonetairGedeelteVerwMeerwaarde = Math.Max(0, row.VerwezenlijkteMeerwaarde - row.MonetairGedeelteVerwMeerwaarde), 11, 12);
            // Registered without column ids, and re-evaluates the row error through
            // GetTable1Errors.
            row.Rubrieken.RegisterEventHandler(uh, true, (a, b) => row.RowError = GetTable1Errors(row));
        }

        private void Table2_ListChanged(object sender, ListChangedEventArgs e)
        {
            RefreshError();
            Commit();
        }

        private void Table2_AddingNew(object sender, AddingNewEventArgs e)
        {
            var uh = RubriekUnhooker;
            var row = AddErrorNotifications<Bijlage276KDataTable2RowEntry>(Table2.CreateRow());
            e.NewObject = row;

            row.Rubrieken.RegisterEventHandler(uh, true, (a, b) => row.RowError = Table2_GetError(row));
        }

        private string Table2_GetError(Bijlage276KDataTable2RowEntry row)
        {
            var rubrieken = row.Rubrieken;
            // Once the DatumHerbelegging condition holds, the row also needs the description in
            // column 4 and positive amounts in columns 3 and 6. Missing any of these yields
            // f_ricg_5122.
            if (row.DatumHerbelegging != null
                && (string.IsNullOrEmpty(rubrieken.GetString(4)) || rubrieken.Get(3) <= 0 || rubrieken.Get(6) <= 0))
                return BiztaxAssertions.f_ricg_5122;

            return null;
        }

        /// <summary>
        /// For a date column with a default(DateTime) default, any other date counts as filled.
        /// </summary>
        private bool IsIngevuld(IRubriek rubriek)
        {
            // Compares the values by equality, so boxed values that are equal count as the same.
            return !Equals(rubriek.Value, rubriek.DefaultValue);
        }
        
        private string GetTable1Errors(Bijlage276KDataTable1RowEntry row)
        {
            // Rubriek 496 of the return is read as the financial-year end date and cast directly
            // to DateTime.
            var boekjaarEinddatum = (DateTime)Aangifte.Rubrieken[496].Value;

            // Only a filled disposal date on or before the year end triggers the checks. An unset
            // or later date gives no error.
            if (IsIngevuld(row.DatumVervreemdingRubriek) && row.DatumVervreemding <= boekjaarEinddatum)
            {
                // All conditions must hold: a description, an investment date, a positive
                // acquisition value, a positive realised gain, and a positive monetary or
                // non-monetary part. Otherwise the row gets f_cg_5102.
                if (!string.IsNullOrEmpty(row.Omschrijving) && row.DatumBelegging != null && row.Aanschaffingswaarde > 0 && row.VerwezenlijkteMeerwaarde > 0 && (row.MonetairGedeelteVerwMeerwaarde > 0 || row.NietMonetairGedeelteVerwMeerwaarde > 0))
                    return string.Empty;
                return BiztaxAssertions.f_cg_5102;
            }
            return string.Empty;
        }

        public void Commit()
        {
            // Both list handlers call this right after RefreshError, so flag 98015 is true
            // whenever GetError returns a non-empty message.
            HoofdAangifte.SetBoolRubriekValue(98015, !string.IsNullOrEmpty(GetError()));
        }
    }
}
