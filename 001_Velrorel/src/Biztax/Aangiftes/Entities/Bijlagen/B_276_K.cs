/*
 * Turns positional lists of typed rubrieken into bindable row properties, and builds a two-table
 * annex whose rows recompute derived amounts and validate themselves. Each row property reads or
 * writes a fixed slot of the row's Rubrieken list and raises a change notification. Bijlage276N
 * builds both tables from row templates. It attaches per-row handlers as rows are added, so
 * derived amounts and the row error stay current. After every list change it refreshes the annex
 * error and mirrors whether any error exists into a flag rubriek on the main declaration.
 */
using System;
using Caliburn.Micro;
using Velrorel.Core.Domain;
using Velrorel.Core.Domain.Rubrieken;
using Velrorel.Core.Domain.Aangiftes;
using Velrorel.Core.Dossier;
using Velrorel.Core.Domain.Restrictions;
using Velrorel.Biztax.Aanslag;
using Velrorel.Biztax.Aangiftes;
using System.Linq;
using Velrorel.Biztax.Aangiftes.Entities;
using System.ComponentModel;
using static Velrorel.Core.Domain.Rubrieken.RubriekHelper;
using Velrorel.Core.Domain.Biztax;
using Velrorel.Core.Resources.Translations.Vennootschappen.Biztax;

namespace Velrorel.Biztax.Aangiftes.Entities.Bijlagen
{
    /// <summary>
    /// Each paired property exposes slot i of Rubrieken twice: once as the typed Rubriek and once
    /// as its plain value. The cast must match the type declared for that column in the row
    /// template, or the getter throws InvalidCastException.
    /// </summary>
    public class Bijlage276KDataTable1RowEntry : Bijlage275RDataTable1RowEntry
    {
        public Rubriek<string> AanslagjaarVolgNummerRubriek { get => (Rubriek<string>)Rubrieken[1]; }

        public string AanslagjaarVolgNummer { get => AanslagjaarVolgNummerRubriek.Value; set { AanslagjaarVolgNummerRubriek.Value = value; NotifyOfPropertyChange(nameof(AanslagjaarVolgNummer)); } }

        public Rubriek<string> OmschrijvingRubriek { get => (Rubriek<string>)Rubrieken[2]; }

        public string Omschrijving { get => ((Rubriek<string>)Rubrieken[2]).Value; set { ((Rubriek<string>)Rubrieken[2]).Value = value; NotifyOfPropertyChange(nameof(Omschrijving)); } }

        public Rubriek<DateTime> DatumBeleggingRubriek { get => (Rubriek<DateTime>)Rubrieken[3]; }

        /// <summary>
        /// The rubriek stores a non-nullable DateTime. ToNullDateTime and ToDateTime convert it to
        /// and from the nullable form that the property exposes.
        /// </summary>
        public DateTime? DatumBelegging { get => DatumBeleggingRubriek.Value.ToNullDateTime(); set { DatumBeleggingRubriek.Value = value.ToDateTime(); NotifyOfPropertyChange(nameof(DatumBelegging)); } }

        public Rubriek<DateTime> DatumVervreemdingRubriek { get => (Rubriek<DateTime>)Rubrieken[4]; }

        public DateTime? DatumVervreemding { get => DatumVervreemdingRubriek.Value.ToNullDateTime(); set { DatumVervreemdingRubriek.Value = value.ToDateTime(); NotifyOfPropertyChange(nameof(DatumVervreemding)); } }

        public Rubriek<double> VerkoopwaardeRubriek { get => (Rubriek<double>)Rubrieken[5]; }

        public double Verkoopwaarde { get => ((Rubriek<double>)Rubrieken[5]).Value; set { ((Rubriek<double>)Rubrieken[5]).Value = value; NotifyOfPropertyChange(nameof(Verkoopwaarde)); } }

        public Rubriek<double> OntvangenVergoedingRubriek { get => (Rubriek<double>)Rubrieken[6]; }

        public double OntvangenVergoeding { get => ((Rubriek<double>)Rubrieken[6]).Value; set { ((Rubriek<double>)Rubrieken[6]).Value = value; NotifyOfPropertyChange(nameof(OntvangenVergoeding)); } }

        public Rubriek<double> KostenVervreemdingRubriek { get => (Rubriek<double>)Rubrieken[7]; }

        public double KostenVervreemding { get => ((Rubriek<double>)Rubrieken[7]).Value; set { ((Rubriek<double>)Rubrieken[7]).Value = value; NotifyOfPropertyChange(nameof(KostenVervreemding)); } }

        public Rubriek<double> AanschaffingswaardeRubriek { get => (Rubriek<double>)Rubrieken[8]; }

        public double Aanschaffingswaarde { get => ((Rubriek<double>)Rubrieken[8]).Value; set { ((Rubriek<double>)Rubrieken[8]).Value = value; NotifyOfPropertyChange(nameof(Aanschaffingswaarde)); } }

        public Rubriek<double> WaardeverminderingenRubriek { get => (Rubriek<double>)Rubrieken[9]; }

        public double Waardeverminderingen { get => ((Rubriek<double>)Rubrieken[9]).Value; set { ((Rubriek<double>)Rubrieken[9]).Value = value; NotifyOfPropertyChange(nameof(Waardeverminderingen)); } }

        public Rubriek<double> FiscaleNettowaardeRubriek { get => (Rubriek<double>)Rubrieken[10]; }

        public double FiscaleNettowaarde { get => ((Rubriek<double>)Rubrieken[10]).Value; set { ((Rubriek<double>)Rubrieken[10]).Value = value; NotifyOfPropertyChange(nameof(FiscaleNettowaarde)); } }

        public Rubriek<double> VerwezenlijkteMeerwaardeRubriek { get => (Rubriek<double>)Rubrieken[11]; }

        public double VerwezenlijkteMeerwaarde { get => ((Rubriek<double>)Rubrieken[11]).Value; set { ((Rubriek<double>)Rubrieken[11]).Value = value; NotifyOfPropertyChange(nameof(VerwezenlijkteMeerwaarde)); } }

        public Rubriek<double> MonetairGedeelteVerwMeerwaardeRubriek { get => (Rubriek<double>)Rubrieken[12]; }

        public double MonetairGedeelteVerwMeerwaarde { get => ((Rubriek<double>)Rubrieken[12]).Value; set { ((Rubriek<double>)Rubrieken[12]).Value = value; NotifyOfPropertyChange(nameof(MonetairGedeelteVerwMeerwaarde)); } }

        public Rubriek<double> NietMonetairGedeelteVerwMeerwaardeRubriek { get => (Rubriek<double>)Rubrieken[13]; }

        public double NietMonetairGedeelteVerwMeerwaarde { get => ((Rubriek<double>)Rubrieken[13]).Value; set { ((Rubriek<double>)Rubrieken[13]).Value = value; NotifyOfPropertyChange(nameof(NietMonetairGedeelteVerwMeerwaarde)); } }

        public Rubriek<bool> VrijwilligVerwMeerwaardeRubriek { get => (Rubriek<bool>)Rubrieken[14]; }

        public bool VrijwilligVerwMeerwaarde { get => ((Rubriek<bool>)Rubrieken[14]).Value; set { ((Rubriek<bool>)Rubrieken[14]).Value = value; NotifyOfPropertyChange(nameof(VrijwilligVerwMeerwaarde)); } }

        public Rubriek<bool> InvesteringsverbintenisRubriek { get => (Rubriek<bool>)Rubrieken[15]; }

        public bool Investeringsverbintenis { get => ((Rubriek<bool>)Rubrieken[15]).Value; set { ((Rubriek<bool>)Rubrieken[15]).Value = value; NotifyOfPropertyChange(nameof(Investeringsverbintenis)); } }

        /// <summary>
        /// The body is empty, so calling this on a row of this type reports nothing.
        /// </summary>
        public override void CheckForErrors()
        {
           
        }
    }

    /// <summary>
    /// The slot numbers restart at 1 and carry a different layout from the previous row type,
    /// although both share the same base. For example, NietMonetairGedeelteVerwMeerwaarde sits at
    /// slot 3 here but at slot 13 there.
    /// </summary>
    public class Bijlage276KDataTable2RowEntry : Bijlage275RDataTable1RowEntry
    {
        /// <summary>
        /// Looks up the Error of the rubriek behind the named property and caches it in _lastError.
        /// Any other column name clears the cache to an empty string.
        /// </summary>
        public string this[string columnName]
        {
            get
            {
                switch (columnName)
                {
                    case nameof(AanslagjaarVolgnummerMeerwaarde): _lastError = AanslagjaarVolgnummerMeerwaardeRubriek.Error; break;
                    case nameof(AanslagjaarVolgnummerHerbelegging): _lastError = AanslagjaarVolgnummerHerbeleggingRubriek.Error; break;
                    default: _lastError = string.Empty; break;
                }
                return _lastError;
            }
        }

        /// <summary>
        /// Returns whatever the most recent indexer lookup produced, so it reflects the last column
        /// queried rather than the row as a whole.
        /// </summary>
        public string Error => _lastError;

        string _lastError = string.Empty;
        public Rubriek<string> AanslagjaarVolgnummerMeerwaardeRubriek { get => (Rubriek<string>)Rubrieken[1]; }

        public string AanslagjaarVolgnummerMeerwaarde { get => AanslagjaarVolgnummerMeerwaardeRubriek.Value; set { AanslagjaarVolgnummerMeerwaardeRubriek.Value = value; NotifyOfPropertyChange(nameof(AanslagjaarVolgnummerMeerwaarde)); } }

        public Rubriek<string> AanslagjaarVolgnummerHerbeleggingRubriek { get => (Rubriek<string>)Rubrieken[2]; }

        public string AanslagjaarVolgnummerHerbelegging { get => AanslagjaarVolgnummerHerbeleggingRubriek.Value; set { AanslagjaarVolgnummerHerbeleggingRubriek.Value = value; NotifyOfPropertyChange(nameof(AanslagjaarVolgnummerHerbelegging)); } }

        public Rubriek<double> NietMonetairGedeelteVerwMeerwaardeRubriek { get => (Rubriek<double>)Rubrieken[3]; }

        public double NietMonetairGedeelteVerwMeerwaarde { get => ((Rubriek<double>)Rubrieken[3]).Value; set { ((Rubriek<double>)Rubrieken[3]).Value = value; NotifyOfPropertyChange(nameof(NietMonetairGedeelteVerwMeerwaarde)); } }

        public Rubriek<string> OmschrijvingHerbeleggingRubriek { get => (Rubriek<string>)Rubrieken[4]; }

        public string OmschrijvingHerbelegging { get => ((Rubriek<string>)Rubrieken[4]).Value; set { ((Rubriek<string>)Rubrieken[4]).Value = value; NotifyOfPropertyChange(nameof(OmschrijvingHerbelegging)); } }

        public Rubriek<DateTime> DatumHerbeleggingRubriek { get => (Rubriek<DateTime>)Rubrieken[5]; }

        public DateTime? DatumHerbelegging { get => DatumHerbeleggingRubriek.Value.ToNullDateTime(); set { DatumHerbeleggingRubriek.Value = value.ToDateTime(); NotifyOfPropertyChange(nameof(DatumHerbelegging)); } }

        public Rubriek<double> BedragHerbeleggingRubriek { get => (Rubriek<double>)Rubrieken[6]; }

        public double BedragHerbelegging { get => ((Rubriek<double>)Rubrieken[6]).Value; set { ((Rubriek<double>)Rubrieken[6]).Value = value; NotifyOfPropertyChange(nameof(BedragHerbelegging)); } }

        public Rubriek<double> VerkoopwaardeRubriek { get => (Rubriek<double>)Rubrieken[7]; }

        public double Verkoopwaarde { get => ((Rubriek<double>)Rubrieken[7]).Value; set { ((Rubriek<double>)Rubrieken[7]).Value = value; NotifyOfPropertyChange(nameof(Verkoopwaarde)); } }

        public Rubriek<double> OntvangenVergoedingRubriek { get => (Rubriek<double>)Rubrieken[8]; }

        public double OntvangenVergoeding { get => ((Rubriek<double>)Rubrieken[8]).Value; set { ((Rubriek<double>)Rubrieken[8]).Value = value; NotifyOfPropertyChange(nameof(OntvangenVergoeding)); } }

        public Rubriek<double> AfschrijvingHerbeleggingRubriek { get => (Rubriek<double>)Rubrieken[9]; }

        public double AfschrijvingHerbelegging { get => ((Rubriek<double>)Rubrieken[9]).Value; set { ((Rubriek<double>)Rubrieken[9]).Value = value; NotifyOfPropertyChange(nameof(AfschrijvingHerbelegging)); } }

        public Rubriek<DateTime> DatumVervreemdingHerbeleggingRubriek { get => (Rubriek<DateTime>)Rubrieken[10]; }

        public DateTime? DatumVervreemdingHerbelegging { get => DatumVervreemdingHerbeleggingRubriek.Value.ToNullDateTime(); set { DatumVervreemdingHerbeleggingRubriek.Value = value.ToDateTime(); NotifyOfPropertyChange(nameof(DatumVervreemdingHerbelegging)); } }

        public Rubriek<double> TeBelastenDeelMeerwaardeRubriek { get => (Rubriek<double>)Rubrieken[11]; }

        public double TeBelastenDeelMeerwaarde { get => ((Rubriek<double>)Rubrieken[11]).Value; set { ((Rubriek<double>)Rubrieken[11]).Value = value; NotifyOfPropertyChange(nameof(TeBelastenDeelMeerwaarde)); } }

        public Rubriek<bool> StopzettingRubriek { get => (Rubriek<bool>)Rubrieken[12]; }

        public bool Stopzetting { get => ((Rubriek<bool>)Rubrieken[12]).Value; set { ((Rubriek<bool>)Rubrieken[12]).Value = value; NotifyOfPropertyChange(nameof(Stopzetting)); } }


    }


    /// <summary>
    /// Annex with two tables whose rows derive their own amounts and errors. Rubriek306 and
    /// Rubriek321 are not user-editable, and nothing in this class assigns them after construction.
    /// </summary>
    public class Bijlage276N : Bijlage
    {

        public AangifteTable<Bijlage276NDataTable1RowEntry> Table1 { get; private set; }

        public AangifteTable<Bijlage276NDataTable2RowEntry> Table2 { get; private set; }

        public Rubriek<double> Rubriek306 { get; }

        public Rubriek<double> Rubriek321 { get; }

        /// <summary>
        /// The tables must exist before InitCalculations subscribes to their Rows lists, so the two
        /// Init calls have to run in this order.
        /// </summary>
        public Bijlage276N(IAangifteMetConstraints aangifte) : base(aangifte, BiztaxAangifteNummers.Aangifte276N)
        {
            // Starts at 0 and is bounded between 0 and 99999999999999.98, with 16 and 2 passed as
            // the digit parameters. InputEnabled = false keeps it out of user input.
            Rubriek306 = new Rubriek<double>(306, 0, new NumericRestriction<double>(0, 99999999999999.98, 16, 2)) { InputEnabled = false };
            Rubriek321 = new Rubriek<double>(321, 0, new NumericRestriction<double>(0, 99999999999999.98, 16, 2)) { InputEnabled = false };
            InitDeclarations();
            InitCalculations();
        }

        private void InitDeclarations()
        {
            Table1 = AddTable<Bijlage276NDataTable1RowEntry>(20);
            Table1.RowTemplate.Add(1, string.Empty, AangifteRestrictions.AjrVolgnummer, true);
            Table1.RowTemplate.Add(2, string.Empty, AangifteRestrictions.String);
            Table1.RowTemplate.Add(3, new DateTime(), AangifteRestrictions.Date);
            Table1.RowTemplate.Add(4, new DateTime(), AangifteRestrictions.Date);
            Table1.RowTemplate.Add(5, new DateTime(), AangifteRestrictions.Date);
            Table1.RowTemplate.Add(6, 0.0, AangifteRestrictions.NonNegativeMonetary14D2);
            Table1.RowTemplate.Add(7, 0.0, AangifteRestrictions.NonNegativeMonetary14D2);
            Table1.RowTemplate.Add(8, 0.0, AangifteRestrictions.NonNegativeMonetary14D2);
            Table1.RowTemplate.Add(9, 0.0, AangifteRestrictions.NonNegativeMonetary14D2);
            Table1.RowTemplate.Add(10, 0.0, AangifteRestrictions.NonNegativeMonetary14D2);
            Table1.RowTemplate.Add(11, 0.0, AangifteRestrictions.NonNegativeMonetary14D2, false);
            Table1.RowTemplate.Add(12, 0.0, AangifteRestrictions.NonNegativeMonetary14D2, false);
            Table1.RowTemplate.Add(13, false, AangifteRestrictions.Boolean);
            // Rows are told apart by column 1 alone.
            Table1.SetUniqueColumnIds(1);

            Table2 = AddTable<Bijlage276NDataTable2RowEntry>(21);
            Table2.RowTemplate.Add(1, string.Empty, AangifteRestrictions.AjrVolgnummer, true);
            Table2.RowTemplate.Add(2, string.Empty, AangifteRestrictions.AjrVolgnummer, true);
            Table2.RowTemplate.Add(3, 0.0, AangifteRestrictions.NonNegativeMonetary14D2);
            Table2.RowTemplate.Add(4, string.Empty, AangifteRestrictions.Description, true);
            Table2.RowTemplate.Add(5, new DateTime(), AangifteRestrictions.Date);
            Table2.RowTemplate.Add(6, 0.0, AangifteRestrictions.NonNegativeMonetary14D2, true);
            // Rows here are distinguished by the combination of columns 1 and 2, so two rows may
            // share either value as long as the pair differs.
            Table2.SetUniqueColumnIds(1, 2);
        }

        private void InitCalculations()
        {
            // ListChanged keeps the annex error and flag current. AddingNew supplies prepared rows
            // with their calculation handlers already attached.
            Table1.Rows.ListChanged += Table1_ListChanged;
            Table1.Rows.AddingNew += Table1_AddingNew;
            Table2.Rows.ListChanged += Table2_ListChanged;
            Table2.Rows.AddingNew += Table2_AddingNew;
        }

        private void Table1_ListChanged(object sender, ListChangedEventArgs e)
        {
            RefreshError();
            Commit();
        }

        private void Table1_AddingNew(object sender, AddingNewEventArgs e)
        {
            // The unhooker is captured once and passed to every registration for this row, so all
            // of that row's handlers are tied to the same instance.
            var unhooker = RubriekUnhooker;
            var row = this.AddErrorNotifications(Table1.CreateRow());
            // Handing back the prepared row makes the list insert it instead of constructing a
            // default one without handlers.
            e.NewObject = row;

            row.Rubrieken.RegisterEventHandler(unhooker, true, (o, args) =>
            {
                // The value is clamped at zero. For example, Aanschaffingswaarde 1000 and
                // Waardeverminderingen 1500 give -500, which is stored as 0.
                row.FiscaleNettowaarde = (row.Aanschaffingswaarde - row.Waardeverminderingen).ClampPositive();
            }, 9, 10);

            row.Rubrieken.RegisterEventHandler(unhooker, true, (o, args) =>
            {
                // Uses whichever of Verkoopwaarde and OntvangenVergoeding is larger; on a tie it
                // uses OntvangenVergoeding. For example, Verkoopwaarde 5000, OntvangenVergoeding
                // 3000, KostenVervreemding 200 and FiscaleNettowaarde 800 give 5000 - 200 - 800 =
                // 4000, and a negative result becomes 0.
                row.VerwezenlijkteMeerwaarde = row.Verkoopwaarde > row.OntvangenVergoeding ? Math.Max(0, row.Verkoopwaarde - row.KostenVervreemding - row.FiscaleNettowaarde) : Math.Max(0, row.OntvangenVergoeding - row.KostenVervreemding - row.FiscaleNettowaarde);
            }, 6, 7, 8, 11);

            // Registered without column ids, this handler reruns the whole-row validation.
            row.Rubrieken.RegisterEventHandler(unhooker, true, (o, args) =>
            {
                row.RowError = Table1_Error(row);
            });
        }

        private string Table1_Error(Bijlage276NDataTable1RowEntry row)
        {
            // Rubrieken 495 and 496 of the declaration are read as the period bounds. Both are
            // cast directly to DateTime, so both must hold a DateTime value.
            var startBelastbaarTijdperk = (DateTime)Aangifte.Rubrieken[495].Value;
            var eindeBelastbaarTijdperk = (DateTime)Aangifte.Rubrieken[496].Value;
            // Both bounds are inclusive. The checks run in order, and only the first failing one
            // is returned, tagged with the row id.
            if (row.DatumVervreemding != null && startBelastbaarTijdperk <= row.DatumVervreemding && row.DatumVervreemding <= eindeBelastbaarTijdperk)
            {
                if (!(!string.IsNullOrEmpty(row.Omschrijving) && row.DatumBeleggingRubriek != null && row.Verkoopwaarde > 0 && row.Aanschaffingswaarde > 0 && row.VerwezenlijkteMeerwaarde > 0))
                    return BiztaxAssertions.f_cg_5103a + " (" + GetRowId(row) + ")";
            }

            // Applies the same kind of completeness rule when the compensation-received date falls
            // in the period, but requires OntvangenVergoeding rather than Verkoopwaarde to be
            // positive.
            if (row.DatumOntvangstSchadevergoeding != null && startBelastbaarTijdperk <= row.DatumOntvangstSchadevergoeding && row.DatumOntvangstSchadevergoeding <= eindeBelastbaarTijdperk)
            {
                if (!(!string.IsNullOrEmpty(row.Omschrijving) && row.DatumBeleggingRubriek != null && row.OntvangenVergoeding > 0 && row.Aanschaffingswaarde > 0 && row.VerwezenlijkteMeerwaarde > 0))
                    return BiztaxAssertions.f_cg_5103b + " (" + GetRowId(row) + ")";
            }


            // The stored meerwaarde passes if it matches either candidate within 0.001. For
            // example, OntvangenVergoeding 3000, Verkoopwaarde 5000, costs 200 and net value 800
            // give 2000 and 4000; a stored 4000 passes, while 3500 returns f_cg_5153.
            var meerwaarde1 = Math.Max(0, row.OntvangenVergoeding - row.KostenVervreemding - row.FiscaleNettowaarde);
            var meerwaarde2 = Math.Max(0, row.Verkoopwaarde - row.KostenVervreemding - row.FiscaleNettowaarde);
            var eps = 0.001;
            if (Math.Abs(row.VerwezenlijkteMeerwaarde - meerwaarde1) > eps && Math.Abs(row.VerwezenlijkteMeerwaarde - meerwaarde2) > eps)
                return BiztaxAssertions.f_cg_5153 + " (" + GetRowId(row) + ")";
            // A null result means the row has no error.
            return null;
        }

        /// <summary>
        /// Joins the volgnummer and description with a hyphen. If the description is empty, the id
        /// ends in a hyphen.
        /// </summary>
        private static string GetRowId(Bijlage276NDataTable1RowEntry row) => row.AanslagjaarVolgNummer + "-" + row.Omschrijving;

        /// <summary>
        /// RefreshError runs before Commit so that GetError reads the updated error state when
        /// setting the flag.
        /// </summary>
        private void Table2_ListChanged(object sender, ListChangedEventArgs e)
        {
            RefreshError();
            Commit();
        }

        private void Table2_AddingNew(object sender, AddingNewEventArgs e)
        {
            var unhooker = RubriekUnhooker;
            var row = this.AddErrorNotifications(Table2.CreateRow());
            e.NewObject = row;

            // A single handler with no column ids revalidates the row.
            EventHandler handler = (a, b) =>
            {
                row.RowError = Table2_Error(row);
            };

            row.Rubrieken.RegisterEventHandler(unhooker, true, handler);
        }

        private string Table2_Error(Bijlage276NDataTable2RowEntry row)
        {
            // Validation applies only once a reinvestment date is set. It then requires a
            // description, a positive meerwaarde and a positive reinvested amount, and unlike
            // Table1 the message carries no row id.
            if (row.DatumHerbelegging != null && !(!string.IsNullOrEmpty(row.OmschrijvingHerbelegging) && row.VerwezenlijkteMeerwaarde > 0 && row.BedragHerbelegging > 0))
                return BiztaxAssertions.f_ricg_5123;
            return null;
        }

        public void Commit()
        {
            // Rubriek 98020 on the main declaration is set to true whenever GetError returns any
            // non-empty text, and back to false when it is empty.
            var hasErrors = !string.IsNullOrEmpty(GetError());
            HoofdAangifte.SetBoolRubriekValue(98020, hasErrors);
        }
    }
}
