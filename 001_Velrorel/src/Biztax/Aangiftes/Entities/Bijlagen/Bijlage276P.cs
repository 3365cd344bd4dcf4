/*
 * Builds annex 276P as two row tables and computes derived amounts within each new row. It also
 * checks each row against date and completeness rules and reports whether the annex has errors to
 * the parent declaration. The constructor first declares each table's cell layout, then subscribes
 * to the row lists. Rows created through AddingNew get handlers that recompute their derived cells
 * and their RowError. Any list change refreshes the annex error and then Commit copies that state
 * into a boolean rubriek of HoofdAangifte.
 */
using Velrorel.Core.Domain.Aangiftes;
using Velrorel.Core.Domain.Biztax;
using Velrorel.Core.Domain.Rubrieken;
using Velrorel.Core.Resources.Translations.Vennootschappen.Biztax;
using System;
using System.Linq;

namespace Velrorel.Biztax.Aangiftes.Entities.Bijlagen
{
    public class Bijlage276P : Bijlage
    {
        public AangifteTable<Bijlage276PDataTable1RowEntry> Table1 { get; private set; }
        public AangifteTable<Bijlage276PDataTable2RowEntry> Table2 { get; private set; }

        public Bijlage276P(IAangifteMetConstraints aangifte)
            : base(aangifte, BiztaxAangifteNummers.Aangifte276P)
        {
            // The order is required: InitCalculations subscribes to Table1.Rows and Table2.Rows,
            // and both tables only exist once InitDeclarations has run.
            InitDeclarations();
            InitCalculations();
        }

        void InitDeclarations()
        {
            // The column ids given to RowTemplate.Add are the indexes the row entry properties
            // read. Each call sets the id, the default value and the restriction for one cell.
            Table1 = AddTable<Bijlage276PDataTable1RowEntry>(25);
            Table1.RowTemplate.Add<string>(1, "", AangifteRestrictions.AjrVolgnummer);
            Table1.RowTemplate.Add<string>(2, "", AangifteRestrictions.String);
            Table1.RowTemplate.Add<DateTime>(3, new DateTime(), AangifteRestrictions.Date);
            Table1.RowTemplate.Add<DateTime>(4, new DateTime(), AangifteRestrictions.Date);
            Table1.RowTemplate.Add<DateTime>(5, new DateTime(), AangifteRestrictions.Date);
            Table1.RowTemplate.Add<double>(6, 0, AangifteRestrictions.NonNegativeMonetary14D2);
            Table1.RowTemplate.Add<double>(7, 0, AangifteRestrictions.NonNegativeMonetary14D2);
            Table1.RowTemplate.Add<double>(8, 0, AangifteRestrictions.NonNegativeMonetary14D2);
            Table1.RowTemplate.Add<double>(9, 0, AangifteRestrictions.NonNegativeMonetary14D2);
            Table1.RowTemplate.Add<double>(10, 0, AangifteRestrictions.NonNegativeMonetary14D2);
            Table1.RowTemplate.Add<double>(11, 0, AangifteRestrictions.NonNegativeMonetary14D2, false);
            Table1.RowTemplate.Add<double>(12, 0, AangifteRestrictions.NonNegativeMonetary14D2, false);
            Table1.RowTemplate.Add<bool>(13, false, AangifteRestrictions.Boolean);
            
            // Table 1 names column 1 as its unique column. Table 2 below names columns 1 and 2
            // together.
            Table1.SetUniqueColumnIds(1);


            Table2 = AddTable<Bijlage276PDataTable2RowEntry>(26);
            Table2.RowTemplate.Add<string>(1, "", AangifteRestrictions.AjrVolgnummer);
            Table2.RowTemplate.Add<string>(2, "", AangifteRestrictions.AjrVolgnummer);
            Table2.RowTemplate.Add<double>(3, 0, AangifteRestrictions.NonNegativeMonetary14D2);
            Table2.RowTemplate.Add<string>(4, "", AangifteRestrictions.Description);
            Table2.RowTemplate.Add<DateTime>(5, new DateTime(), AangifteRestrictions.Date);
            Table2.RowTemplate.Add<double>(6, 0, AangifteRestrictions.NonNegativeMonetary14D2);

            Table2.SetUniqueColumnIds(1, 2);


        }

        void InitCalculations()
        {
            #region Tabel 1

            Table1.Rows.AddingNew += Table1_AddingNew;
            Table1.Rows.ListChanged += Table1_ListChanged;
            #endregion

            #region Tabel 2
            Table2.Rows.AddingNew += Table2_AddingNew;
            Table2.Rows.ListChanged += Table2_ListChanged;
            #endregion
        }


        #region Tabel 1

        /// <summary>
        /// RefreshError must run before Commit, because Commit reads GetError and would otherwise
        /// copy a stale error state.
        /// </summary>
        void Table1_ListChanged(object sender, System.ComponentModel.ListChangedEventArgs e)
        {
            RefreshError();
            Commit();
        }

        void Table1_AddingNew(object sender, System.ComponentModel.AddingNewEventArgs e)
        {
            // The table's own row is supplied through e.NewObject, so every row added this way
            // carries the handlers registered below.
            var h = RubriekUnhooker;
            var row = AddErrorNotifications(Table1.CreateRow());
            e.NewObject = row;

            // Runs when cell 9 or 10 changes. For example, acquisition 10000 and write-downs 4000
            // give a net value of 6000; write-downs of 12000 give 0, never a negative value.
            EventHandler r1 = (a, b) => { row.FiscaleNettowaarde = Math.Max(0, row.Aanschaffingswaarde - row.Waardeverminderingen); };
            row.Rubrieken.RegisterEventHandler(h, true, r1, 9, 10);

            // Registered on cell 11 as well, which r1 writes, so changing the acquisition value
            // also feeds through to the gain. With net value 6000, costs 2000 and no compensation,
            // a sale value of 50000 gives a gain of 42000. A compensation of 30000 takes priority
            // over the sale value and gives 22000.
            EventHandler r2 = (a, b) =>
            {
                if (row.OntvangenVergoeding > 0)
                    row.VerwezenlijkteMeerwaarde = Math.Max(0, row.OntvangenVergoeding - row.KostenVervreemding - row.FiscaleNettowaarde);
                else
                    row.VerwezenlijkteMeerwaarde = Math.Max(0, row.Verkoopwaarde - row.KostenVervreemding - row.FiscaleNettowaarde);

            };
            row.Rubrieken.RegisterEventHandler(h, true, r2, 6, 7, 8, 11);


            // Registered without a column list, unlike r1 and r2.
            EventHandler r3 = (a, b) => { row.RowError = Table1_RowError(row); };
            row.Rubrieken.RegisterEventHandler(h, true, r3);
        }


        /// <summary>
        /// Returns the first failing check, or null when none applies. The cast requires
        /// Aangifte.Rubrieken[496] to hold a DateTime. The first two checks fire only when the
        /// relevant date is on or before that date and the row is incomplete: a description, an
        /// investment date, a positive sale value or compensation, a positive acquisition value and
        /// a positive gain must all be present. The last check compares the disposal date with a
        /// parameter string parsed by Convert.ToDateTime.
        /// </summary>
        string Table1_RowError(Bijlage276PDataTable1RowEntry row)
        {
            DateTime dtDatumAanvang = (DateTime)Aangifte.Rubrieken[496].Value; //startdatum boekjaar

            if ((row.DatumVervreemding != null) && (row.DatumVervreemding <= dtDatumAanvang)
                    && !((!string.IsNullOrEmpty(row.Omschrijving)) && (row.DatumBelegging != null)
                    && (row.Verkoopwaarde > 0) && (row.Aanschaffingswaarde > 0) && (row.VerwezenlijkteMeerwaarde > 0)))
            { return BiztaxAssertions.f_cg_5104a; }
            else if ((row.DatumOntvangstSchadevergoeding != null) && (row.DatumOntvangstSchadevergoeding <= dtDatumAanvang)
                    && !((!string.IsNullOrEmpty(row.Omschrijving)) && (row.DatumBelegging != null)
                    && (row.OntvangenVergoeding > 0) && (row.Aanschaffingswaarde > 0) && (row.VerwezenlijkteMeerwaarde > 0)))
            { return BiztaxAssertions.f_cg_5104b; }
            else
                if ((row.DatumVervreemding != null) && (row.DatumVervreemding < Convert.ToDateTime(BiztaxAangifteParameters.FirstDateRealisationRiverVessel)))
                { return BiztaxAssertions.f_cg_5121; }
                else
                    return null;
        }

        /// <summary>
        /// Sets the flag to true whenever GetError returns non-empty text, and to false otherwise.
        /// </summary>
        public void Commit()
        {
            HoofdAangifte.SetBoolRubriekValue(98025, !string.IsNullOrEmpty(GetError()));
        }

        #endregion

        #region Tabel 2

        void Table2_ListChanged(object sender, System.ComponentModel.ListChangedEventArgs e)
        {
            RefreshError();
            Commit();
        }

        /// <summary>
        /// Table 2 rows get only the row-error handler; no amounts are derived within these rows.
        /// </summary>
        void Table2_AddingNew(object sender, System.ComponentModel.AddingNewEventArgs e)
        {
            var h = RubriekUnhooker;
            var row = AddErrorNotifications(Table2.CreateRow());
            e.NewObject = row;

            EventHandler r3 = (a, b) => { row.RowError = Table2_RowError(row); };
            row.Rubrieken.RegisterEventHandler(h, true, r3);
        }

        /// <summary>
        /// A row without a reinvestment date never gets this error, even when its description and
        /// amounts are empty.
        /// </summary>
        string Table2_RowError(Bijlage276PDataTable2RowEntry row)
        {
            //controle op herbeleggingsdatum wanneer omschrijving herbelegging of verwezenlijkte meerwaarde of bedrag herbelegging leeg is 
            if ((row.DatumHerbelegging != null) && ((string.IsNullOrEmpty(row.OmschrijvingHerbelegging))
                || (row.VerwezenlijkteMeerwaarde <= 0) || (row.BedragHerbelegging <= 0)))
            { return BiztaxAssertions.f_ricg_5124; }
            else
                return null;
        }
        #endregion
    }
}
