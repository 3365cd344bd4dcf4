/*
 * Builds the innovation-deduction annex of a tax return as four editable tables plus four grand
 * totals, and keeps every derived cell, total and validation message in step as the user edits.
 * The constructor registers the totals, declares each table's columns, then subscribes to the
 * tables' row events. That order matters because the handlers and totals refer to columns and
 * rubrieken that must already exist. Each new row gets its own handlers, which recompute its
 * calculated columns and error texts when its input columns change. Totals of Table1 and Table2
 * are summed over all rows and copied into rubrieken of the parent return, from list and
 * value-change events and again in Commit.
 */
using System;
using System.ComponentModel;
using System.Linq;

using Velrorel.Biztax.Aanslag;
using Velrorel.Core.Domain.Aangiftes;
using Velrorel.Core.Domain.Biztax;
using Velrorel.Core.Dossier;
using Velrorel.Core.Domain.Rubrieken;
using Velrorel.Core.Resources.Translations.Vennootschappen.BiztaxAangiften;

namespace Velrorel.Biztax.Aangiftes.Entities.Bijlagen
{
    public class Bijlage275Inno : Bijlage
    {
        /// <summary>
        /// Heading of the tabs on the annex screen, named after annex 1 (the net innovation income).
        /// </summary>
        public static string Bijlage1VasteStellingTabTitel
        {
            get { return Aangifte275Inno.Bijlage1VasteStellingNettoInkomstenTitel; }
        }

        #region Tables

        /// <summary>
        /// The numbers passed to AddTable in InitDeclarations (200 to 203) identify these tables.
        /// Table1 and Table2 feed the totals below, while Table3 and Table4 only carry per-row
        /// calculations and checks.
        /// </summary>
        public AangifteTable<Bijlage275InnoDataTable1RowEntry> Table1 { get; private set; }
        public AangifteTable<Bijlage275InnoDataTable2RowEntry> Table2 { get; private set; }
        public AangifteTable<Bijlage275InnoDataTable3RowEntry> Table3 { get; private set; }
        public AangifteTable<Bijlage275InnoDataTable4RowEntry> Table4 { get; private set; }

        #endregion

        #region Rubrieken

        /// <summary>
        /// Each total reads the rubriek added under the same key (1 to 4) in the constructor, so
        /// these getters only work after those Add calls have run.
        /// </summary>
        public Rubriek<double> RubriekHTotaal { get { return (Rubriek<double>)(object)Rubrieken[1]; } }
        public Rubriek<double> RubriekMTotaal { get { return (Rubriek<double>)(object)Rubrieken[2]; } }
        public Rubriek<double> RubriekKTotaal { get { return (Rubriek<double>)(object)Rubrieken[3]; } }
        public Rubriek<double> RubriekNTotaal { get { return (Rubriek<double>)(object)Rubrieken[4]; } }

        #endregion

        public Bijlage275Inno(IAangifteMetConstraints aangifte)
            : base(aangifte, BiztaxAangifteNummers.Aangifte275Inno)
        {
            Rubrieken.Add(1, 0d, AangifteRestrictions.NonNegativeMonetary14D2, true);
            Rubrieken.Add(2, 0d, AangifteRestrictions.NonNegativeMonetary14D2, true);
            Rubrieken.Add(3, 0d, AangifteRestrictions.NonNegativeMonetary14D2, true);
            Rubrieken.Add(4, 0d, AangifteRestrictions.NonNegativeMonetary14D2, true);

            // H and M are made read-only because they are only ever filled by summing rows; K and
            // N are left as Add set them.
            RubriekHTotaal.InputEnabled = false;
            RubriekMTotaal.InputEnabled = false;

            // InitDeclarations must run first: InitCalculations subscribes to Table1 to Table4
            // Rows, and those properties stay null until AddTable has assigned them.
            InitDeclarations();
            InitCalculations();
        }

        void InitDeclarations()
        {
            // IA
            Table1 = AddTable<Bijlage275InnoDataTable1RowEntry>(200);
            // Column ids are the keys the per-row handlers in Table1_AddingNew listen on. Column 6
            // is not declared for this table, and column 2 is its only boolean, which drives the
            // reset handler there.
            Table1.RowTemplate.Add(1, String.Empty, AangifteRestrictions.String, true);
            Table1.RowTemplate.Add(2, false, AangifteRestrictions.Boolean, true);
            Table1.RowTemplate.Add(3, 0d, AangifteRestrictions.NonNegativeMonetary14D2, true);
            Table1.RowTemplate.Add(4, 0d, AangifteRestrictions.NonNegativeMonetary14D2, true);
            Table1.RowTemplate.Add(5, 0d, AangifteRestrictions.NonNegativeMonetary14D2, true);
            Table1.RowTemplate.Add(7, 0d, AangifteRestrictions.NonNegativeMonetary14D2, true);
            Table1.RowTemplate.Add(8, 0d, AangifteRestrictions.NonNegativeMonetary14D2, true);
            Table1.RowTemplate.Add(9, 0d, AangifteRestrictions.NonNegativeMonetary14D2, true);
            Table1.RowTemplate.Add(10, String.Empty, AangifteRestrictions.AjrVolgnummer, true);
            Table1.RowTemplate.Add(11, 0d, AangifteRestrictions.NonNegativeMonetary14D2, true);
            // Column 10, the only AjrVolgnummer column of Table1, is the one passed as unique
            // column id.
            Table1.SetUniqueColumnIds(10);

            // ID
            Table2 = AddTable<Bijlage275InnoDataTable2RowEntry>(201);
            Table2.RowTemplate.Add(20, String.Empty, AangifteRestrictions.String, true);
            Table2.RowTemplate.Add(21, 0d, AangifteRestrictions.NonNegativeMonetary14D2, true);
            Table2.RowTemplate.Add(22, 0d, AangifteRestrictions.NonNegativeMonetary14D2, true);
            Table2.RowTemplate.Add(23, 0d, AangifteRestrictions.NonNegativeMonetary14D2, true);
            Table2.RowTemplate.Add(24, 0d, AangifteRestrictions.NonNegativeMonetary14D2, true);
            Table2.RowTemplate.Add(25, 0d, AangifteRestrictions.NonNegativeMonetary14D2, true);
            Table2.RowTemplate.Add(26, 0d, AangifteRestrictions.NonNegativeMonetary14D2, true);
            Table2.RowTemplate.Add(27, String.Empty, AangifteRestrictions.AjrVolgnummer, true);
            Table2.RowTemplate.Add(28, 0d, AangifteRestrictions.NonNegativeMonetary14D2, true);
            // Column 27, the AjrVolgnummer column, is Table2's unique column id.
            Table2.SetUniqueColumnIds(27);

            // IF
            Table3 = AddTable<Bijlage275InnoDataTable3RowEntry>(202);
            Table3.RowTemplate.Add(1, String.Empty, AangifteRestrictions.AjrVolgnummer, true);
            Table3.RowTemplate.Add(2, 0d, AangifteRestrictions.NonNegativeMonetary14D2, true);
            Table3.RowTemplate.Add(3, 0d, AangifteRestrictions.NonNegativeMonetary14D2, true);
            Table3.RowTemplate.Add(4, 0d, AangifteRestrictions.NonNegativeMonetary14D2, true);
            Table3.RowTemplate.Add(5, 0d, AangifteRestrictions.NonNegativeMonetary14D2, true);
            // Column 6 is the only integer column here, so its default is the int 0 rather than
            // 0d; the spread-duration check in Table3_AddingNew listens on it.
            Table3.RowTemplate.Add(6, 0 , AangifteRestrictions.Integer, true);
            Table3.RowTemplate.Add(7, 0d, AangifteRestrictions.NonNegativeMonetary14D2, true);
            Table3.RowTemplate.Add(8, 0d,  AangifteRestrictions.NonNegativeMonetary14D2, true);
            // Column 9 is the only column of Table3 without the non-negative restriction.
            Table3.RowTemplate.Add(9, 0d,  AangifteRestrictions.Monetary14D2, true);
            Table3.SetUniqueColumnIds(1);

            // IG
            Table4 = AddTable<Bijlage275InnoDataTable4RowEntry>(203);
            Table4.RowTemplate.Add(1, String.Empty, AangifteRestrictions.AjrVolgnummer, true);
            // The date column defaults to DateTime.MinValue through default(DateTime).
            Table4.RowTemplate.Add(2, default(DateTime), AangifteRestrictions.Date, true);
            Table4.RowTemplate.Add(3, 0d, AangifteRestrictions.NonNegativeMonetary14D2, true);
            Table4.RowTemplate.Add(4, 0d, AangifteRestrictions.NonNegativeMonetary14D2, true);
            Table4.RowTemplate.Add(5, 0d, AangifteRestrictions.NonNegativeMonetary14D2, true);
            Table4.RowTemplate.Add(6, String.Empty, AangifteRestrictions.String, true);
            Table4.SetUniqueColumnIds(1);
        }
        void InitCalculations()
        {
            // IA
            Table1.Rows.AddingNew += Table1_AddingNew;
            Table1.Rows.ListChanged += Table1_ListChanged;
            // ID
            Table2.Rows.AddingNew += Table2_AddingNew;
            Table2.Rows.ListChanged += Table2_ListChanged;
            // IF
            Table3.Rows.AddingNew += Table3_AddingNew;
            Table3.Rows.ListChanged += Table3_ListChanged;
            // IG
            Table4.Rows.AddingNew += Table4_AddingNew;
            Table4.Rows.ListChanged += Table4_ListChanged;
        }

        public override void RedoAllCalculations()
        {
            // Recomputes all four totals from the current rows but does not copy them into the
            // parent return; Commit does both.
            RubriekHTotaal.Value = Table1.Rows.Sum(row => row.RubriekVrijgesteldeH.Value);
            RubriekMTotaal.Value = Table2.Rows.Sum(row => row.RubriekAftrekM.Value);
            RubriekKTotaal.Value = Table2.Rows.Sum(row => row.RubriekAftrekK.Value);
            RubriekNTotaal.Value = Table2.Rows.Sum(row => row.RubriekAftrekN.Value);
        }

        void Table1_ListChanged(object sender, ListChangedEventArgs listChangedEventArgs)
        {
            RubriekHTotaal.Value = Table1.Rows.Sum(row => row.RubriekVrijgesteldeH.Value);
            // The exempt total H is mirrored into rubriek 1001126 of the parent return on every
            // call, whether triggered by a list change or by an H edit inside a row.
            Aangifte.Rubrieken[1001126].Value = RubriekHTotaal.Value;
        }

        void Table1_AddingNew(object sender, AddingNewEventArgs addingNewEventArgs)
        {
            var unhooker = RubriekUnhooker;
            // The wrapped row is the instance given to the list through NewObject, so the handlers
            // registered below attach to the same object that ends up in Table1.Rows.
            var row = AddErrorNotifications(Table1.CreateRow());
            addingNewEventArgs.NewObject = row;

            // C and G are only ever computed by the handlers below, so user input is blocked for
            // them.
            row.RubriekVrijgesteldeC.InputEnabled = false;
            row.RubriekVrijgesteldeG.InputEnabled = false;

            // Sum totals over all rows
            row.RubriekVrijgesteldeH.OnValueChanged += (o, args) => Table1_ListChanged(null, null); 

            // Step 1
            row.Rubrieken.RegisterEventHandler(unhooker, true, (o, args) =>
            {
                // C is 85% of B passed through Afgerond; for example, B = 1000 gives C = 850.
                row.RubriekVrijgesteldeC.Value = (row.RubriekVrijgesteldeB.Value * 0.85).Afgerond();
            }, 3); // 'B'

            // Step 2
            row.Rubrieken.RegisterEventHandler(unhooker, true, (o, args) =>
                row.RubriekVrijgesteldeG.Value = (row.RubriekVrijgesteldeC.Value - row.RubriekVrijgesteldeD.Value + row.RubriekVrijgesteldeE.Value - row.RubriekVrijgesteldeF.Value).ClampPositive(), 4, 5, 7, 11);

            // Ensure that 'F' doesn't exceed 'E' _after_ calculation
            row.Rubrieken.RegisterEventHandler(unhooker, true, (o, args) =>
            {
                // F is only capped when E is positive, so with E = 0 any F is kept. For example, E
                // = 200 and F = 250 sets F to 200.
                if (row.RubriekVrijgesteldeE.Value > 0d && row.RubriekVrijgesteldeF.Value > row.RubriekVrijgesteldeE.Value)
                {
                    row.RubriekVrijgesteldeF.Value = row.RubriekVrijgesteldeE.Value;
                }
            }, 11, 7 /* F */);

            // Dependancies between rows and columns
            row.Rubrieken.RegisterEventHandler(unhooker, true, (o, args) =>
            {
                // When the boolean in column 2 is set, B, C, D and H are reset and B, D and H are
                // locked. Clearing it unlocks them but does not restore the old values. C stays
                // locked either way, since it was disabled when the row was created.
                if (row.RubriekVrijgesteldeA.Value)
                {
                    row.RubriekVrijgesteldeB.Reset();
                    row.RubriekVrijgesteldeC.Reset();
                    row.RubriekVrijgesteldeD.Reset();
                    row.RubriekVrijgesteldeH.Reset();
                }

                row.RubriekVrijgesteldeB.InputEnabled = !row.RubriekVrijgesteldeA.Value;
                row.RubriekVrijgesteldeD.InputEnabled = !row.RubriekVrijgesteldeA.Value;
                row.RubriekVrijgesteldeH.InputEnabled = !row.RubriekVrijgesteldeA.Value;
            }, 2, 3, 4, 5, 9);

            // IA.O-55.3
            row.Rubrieken.RegisterEventHandler(unhooker, true, (o, args) =>
            {
                // Filling any of B, D, E, F or H makes the description mandatory. Error f5562
                // carries the message only while the description is empty; otherwise it is cleared
                // with an empty string.
                if (row.RubriekVrijgesteldeB.IsIngevuld() || row.RubriekVrijgesteldeD.IsIngevuld() || row.RubriekVrijgesteldeF.IsIngevuld() || row.RubriekVrijgesteldeE.IsIngevuld()
                    || row.RubriekVrijgesteldeH.IsIngevuld())
                {
                    row.RubriekVrijgesteldeOmschrijving.SetError("f5562", row.RubriekVrijgesteldeOmschrijving.IsIngevuld() ? String.Empty : Aangifte275Inno.f_inno_5562);
                }
                else
                {
                    row.RubriekVrijgesteldeOmschrijving.SetError("f5562", String.Empty);
                }
            }, 1, 3, 5, 7, 9, 11);
        }

        #region kolom ID: Aftrek van 85% van het genormaliseerde bedrag

        void Table2_ListChanged(object sender, ListChangedEventArgs e)
        {
            // Recomputing all three deduction totals covers rows added, removed or reset through
            // the list.
            AftrekInno_UpdateTotals();
        }

        private void AftrekInno_UpdateTotals()
        {
            RubriekMTotaal.Value = Table2.Rows.Sum(row => row.RubriekAftrekM.Value);
            RubriekKTotaal.Value = Table2.Rows.Sum(row => row.RubriekAftrekK.Value);
            RubriekNTotaal.Value = Table2.Rows.Sum(row => row.RubriekAftrekN.Value);

            // The M, K and N totals are pushed into rubrieken 97020, 97021 and 97022 of the parent
            // return.
            Aangifte.Rubrieken[97020].Value = RubriekMTotaal.Value;
            Aangifte.Rubrieken[97021].Value = RubriekKTotaal.Value;
            Aangifte.Rubrieken[97022].Value = RubriekNTotaal.Value;
        }
        /// <summary>
        /// Event handler for new Aftrek rows.
        /// </summary>
        private void Table2_AddingNew(object sender, AddingNewEventArgs e)
        {
            var unhooker = RubriekUnhooker;
            var row = AddErrorNotifications(Table2.CreateRow());
            e.NewObject = row;

            // J and N are derived from other columns by the handlers below, so they are read-only.
            row.RubriekAftrekJ.InputEnabled = false;
            row.RubriekAftrekN.InputEnabled = false;

            // recalc totals
            row.RubriekAftrekM.OnValueChanged += (o, args) =>
                AftrekInno_UpdateTotals();
            // A change to M, K or N in any row recalculates all three totals, not just the one
            // that changed.
            row.RubriekAftrekK.OnValueChanged += (o, args) =>
                AftrekInno_UpdateTotals();
            row.RubriekAftrekN.OnValueChanged += (o, args) =>
                AftrekInno_UpdateTotals();

            // berekening rIR=0.85 x rID
            row.Rubrieken.RegisterEventHandler(unhooker, true, (o, args) =>
            {
                row.RubriekAftrekJ.Value = Math.Round(row.RubriekAftrekI.Value * 0.85 * 100d / 100d, 2, MidpointRounding.AwayFromZero);
            }, 21);   // 'I'

            // berekening rIR - rIK + rID - rIM
            row.Rubrieken.RegisterEventHandler(unhooker, true, (o, args) => {
                // N = J - K + L - M, floored at 0. For example, J = 850, K = 100, L = 50 and M =
                // 30 give N = 770. If M is large enough to make the result negative, N stays 0.
                row.RubriekAftrekN.Value = Math.Max(row.RubriekAftrekJ.Value - row.RubriekAftrekK.Value + row.RubriekAftrekL.Value - row.RubriekAftrekM.Value, 0d);
            }, 22, 23, 25, 28);

            row.Rubrieken.RegisterEventHandler(unhooker, true, (o, args) =>
            {
                // M is capped at L only when L is positive, so with L = 0 any M is kept. The
                // handler listens on both columns so the cap holds whichever one is edited.
                if (row.RubriekAftrekL.Value > 0d && row.RubriekAftrekM.Value > row.RubriekAftrekL.Value)
                {
                    row.RubriekAftrekM.Value = row.RubriekAftrekL.Value;
                }
            }, 28/* L */, 25 /* M */);

            // IA.O-56.2
            row.Rubrieken.RegisterEventHandler(unhooker, true, (o, args) =>
            {
                // The description is required once I, K, M or L is filled; the f5563 error is
                // cleared otherwise.
                if (row.RubriekAftrekI.IsIngevuld() || row.RubriekAftrekK.IsIngevuld() || row.RubriekAftrekM.IsIngevuld()
                    || row.RubriekAftrekL.IsIngevuld())
                {
                    row.RubriekAftrekOmschrijving.SetError("f5563", row.RubriekAftrekOmschrijving.IsIngevuld() ? string.Empty : Aangifte275Inno.f_inno_5563);
                }
                else
                {
                    row.RubriekAftrekOmschrijving.SetError("f5563", string.Empty);
                }
            }, 20, 21, 23, 25, 28);
        }
        #endregion

        #region kolom IF: Historische kosten te deducten                
        /// <summary>
        /// No total depends on Table3, so list changes need no handling here; the per-row work
        /// happens in Table3_AddingNew.
        /// </summary>
        private void Table3_ListChanged(object sender, ListChangedEventArgs e)
        {
        }

        /// <summary>
        /// Event handler for new Aftrek rows.
        /// </summary>
        private void Table3_AddingNew(object sender, AddingNewEventArgs e)
        {
            var unhooker = RubriekUnhooker;
            var row = AddErrorNotifications(Table3.CreateRow());
            
            // The result and the carried-over negative result are read-only for the user; the
            // result is recomputed by the handler registered further down.
            row.ResultaatRubriek.InputEnabled = false;
            row.OvergedragenNegatiefResultaatEindeVorigBelastbaarTijdperkRubriek.InputEnabled = false;

           
            row.Rubrieken.RegisterEventHandler(unhooker, true, (o, args) =>
            {
                // Once filled, the spread duration must lie between 2 and 8 inclusive. A value of
                // 1 or 9 sets error f5564, 5 clears it, and an empty field clears it too.
                if (row.DuurVanHistorischeKostenGespreidAfgetrokkenRubriek.IsIngevuld())
                {
                    if (row.DuurVanHistorischeKostenGespreidAfgetrokken < 2 || row.DuurVanHistorischeKostenGespreidAfgetrokken > 8)
                    {
                        row.DuurVanHistorischeKostenGespreidAfgetrokkenRubriek.SetError("f5564", Aangifte275Inno.FoutmeldingHistorischeKostenDuurSpreiding);
                    }
                    else
                    {
                        row.DuurVanHistorischeKostenGespreidAfgetrokkenRubriek.SetError("f5564", string.Empty);
                    }
                }
                else
                {
                    row.DuurVanHistorischeKostenGespreidAfgetrokkenRubriek.SetError("f5564", string.Empty);
                }
            }, 6 /* F */);

            // Result = gross innovation income minus period costs, minus one-shot historical
            // costs, minus the spread historical amount, plus the carried-over negative result.
            // For example, 1000 - 200 - 0 - 150 + 50 gives 700.
            row.Rubrieken.RegisterEventHandler(unhooker, true, (o, args) => row.ResultaatRubriek.Value = row.BrutoBedragInnovatieInkomst - row.KostenBelastbaarTijdperk - row.HistorischeKostenIn1KeerAfgetrokken - row.BedragHistorischeKostenGespreidAfgetrokken + row.OvergedragenNegatiefResultaatEindeVorigBelastbaarTijdperk, 2, 3, 5, 7, 8);

            e.NewObject = row;

            // RowError is recomputed by GetTable3Error each time this handler fires. Unlike the
            // handlers above, it is registered without column ids.
            EventHandler calculateErrorHandler = (a, b) => { row.RowError = GetTable3Error(row); };
            row.Rubrieken.RegisterEventHandler(unhooker, true, calculateErrorHandler);
        }

        /// <summary>
        /// Returns the first message that applies, in this order. First, f5565 when historical
        /// costs are missing while the one-shot amount, duration or spread amount is filled. Next,
        /// f5567 when a one-shot amount is combined with a spread duration or amount. Then f5569
        /// when the one-shot amount differs from the historical costs, and f5570 when the spread
        /// amount is not below them. Otherwise it returns the first column error, or an empty
        /// string. For example, costs of 500 with a one-shot amount of 400 yield f5569.
        /// </summary>
        static string GetTable3Error(Bijlage275InnoDataTable3RowEntry row)
        {
            if ((row.HistorischeKostenIn1KeerAfgetrokkenRubriek.IsIngevuld() || row.DuurVanHistorischeKostenGespreidAfgetrokkenRubriek.IsIngevuld() || row.BedragHistorischeKostenGespreidAfgetrokkenRubriek.IsIngevuld()) && !row.BedragHistorischeKostenRubriek.IsIngevuld())
            {
                return Aangifte275Inno.f_inno_5565;
            }

            if (!row.BedragHistorischeKostenRubriek.IsIngevuld() && (row.HistorischeKostenIn1KeerAfgetrokkenRubriek.IsIngevuld() || row.BedragHistorischeKostenGespreidAfgetrokkenRubriek.IsIngevuld()))
            {
                return Aangifte275Inno.f_inno_5565;
            }

            if (row.HistorischeKostenIn1KeerAfgetrokkenRubriek.IsIngevuld() && (row.DuurVanHistorischeKostenGespreidAfgetrokkenRubriek.IsIngevuld() || row.BedragHistorischeKostenGespreidAfgetrokkenRubriek.IsIngevuld()))
            {
                return Aangifte275Inno.f_inno_5567;
            }

            // The one-shot amount must equal the historical costs exactly, since the check
            // compares the two doubles with ==.
            if (row.HistorischeKostenIn1KeerAfgetrokkenRubriek.IsIngevuld() && !(row.BedragHistorischeKosten == row.HistorischeKostenIn1KeerAfgetrokken))
            {
                // IA.Z-31
                return Aangifte275Inno.f_inno_5569;
            }

            // Equal amounts also fail: costs of 500 with a spread amount of 500 return f5570,
            // while 499 passes.
            if (row.BedragHistorischeKostenGespreidAfgetrokkenRubriek.IsIngevuld() && row.BedragHistorischeKosten <= row.BedragHistorischeKostenGespreidAfgetrokken)
            {
                return Aangifte275Inno.f_inno_5570;
            }

            // Column errors such as f5564 only surface as the row error when none of the
            // cross-column rules above matched.
            var firstErrorRubriek = row.Rubrieken.Values.FirstOrDefault(r => !String.IsNullOrEmpty(r.Error));

            if (firstErrorRubriek != null)
            {
                return firstErrorRubriek.Error;
            }

            return String.Empty;
        }
        #endregion

        #region kolom IG: In het belastbaar tijdperk verworven materiele vaste activa

        /// <summary>
        /// Event handler for new Aftrek rows.
        /// </summary>
        private void Table4_AddingNew(object sender, AddingNewEventArgs e)
        {
            // Table4 has no calculated columns; its only per-row logic is keeping RowError current
            // through GetTable4Error.
            var row = AddErrorNotifications(Table4.CreateRow());
            var unhooker = RubriekUnhooker;
            e.NewObject = row;
            
            EventHandler calculateErrorHandler = (a, b) => { row.RowError = GetTable4Error(row); };
            row.Rubrieken.RegisterEventHandler(unhooker, true, calculateErrorHandler);
        }

        /// <summary>
        /// The acquired amounts may not exceed the two investment amounts together. Investments of
        /// 100 and 150 allow up to 250, and 300 returns f5571. Otherwise the first column error, if
        /// any, is returned.
        /// </summary>
        static string GetTable4Error(Bijlage275InnoDataTable4RowEntry row)
        {
            // IA.Z-30
            if (row.VerkregenBedragen > row.BedragInvesteringVanVorigBelastbaarTijdperk + row.BedragInvesteringVanBelastbaarTijdperk)
            {
                return Aangifte275Inno.f_inno_5571;
            }
                    
            var firstErrorRubriek = row.Rubrieken.Values.FirstOrDefault(r => !String.IsNullOrEmpty(r.Error));
            if (firstErrorRubriek != null)
            {
                return firstErrorRubriek.Error;
            }
            
            return String.Empty;
        }

        /// <summary>
        /// Nothing aggregates Table4, so list changes need no handling here.
        /// </summary>
        private void Table4_ListChanged(object sender, ListChangedEventArgs e)
        {
        }
        #endregion

        /// <summary>
        /// Recomputes the four totals and pushes M, K and N into the parent return in one pass, so
        /// the parent reflects the current rows even if no row event has fired. H is recomputed
        /// here but not copied to 1001126.
        /// </summary>
        public void Commit()
        {
            RubriekHTotaal.Value = Table1.Rows.Sum(row => row.RubriekVrijgesteldeH.Value);
            RubriekMTotaal.Value = Table2.Rows.Sum(row => row.RubriekAftrekM.Value);
            RubriekKTotaal.Value = Table2.Rows.Sum(row => row.RubriekAftrekK.Value);
            RubriekNTotaal.Value = Table2.Rows.Sum(row => row.RubriekAftrekN.Value);

            Aangifte.Rubrieken[97020].Value = RubriekMTotaal.Value;
            Aangifte.Rubrieken[97021].Value = RubriekKTotaal.Value;
            Aangifte.Rubrieken[97022].Value = RubriekNTotaal.Value;
        }
    }
}
