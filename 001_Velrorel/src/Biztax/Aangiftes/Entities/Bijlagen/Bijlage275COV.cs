/*
 * Defines the 275COV annex as a set of rubrieken keyed by numeric id, plus one table of
 * description/amount rows. The constructor declares every rubriek and the table first, and only
 * then wires event handlers. Those handlers copy values from the dossier, keep two yes/no fields
 * exclusive, and derive totals and caps from other amounts. Derived and copied fields are made
 * read-only so the handlers alone set them. Every change to a table row, or to one of its cells,
 * recomputes rubriek 10 as the sum of the row amounts and refreshes the error state.
 */
using System;
using System.Linq;
using Velrorel.Core.Domain.Aangiftes;
using Velrorel.Core.Domain.Biztax;
using Velrorel.Core.Domain.Rubrieken;
using Velrorel.Core.Dossier;
using WelmeNex.Velrorel.Utility;
using Velrorel.Biztax.Aanslag;

namespace Velrorel.Biztax.Aangiftes.Entities.Bijlagen
{
    public class Bijlage275COV : Bijlage
    {
        public AangifteTable<Bijlage275COVDataTable1RowEntry> Table1 { get; private set; }

        public Bijlage275COV(IAangifteMetConstraints aangifte)
            : base(aangifte, BiztaxAangifteNummers.Aangifte275COV)
        {
            // InitDeclarations must run first: InitCalculations subscribes to Table1.Rows and
            // reads rubrieken through accessors, and these only exist once declared.
            InitDeclarations();
            InitCalculations();
        }

        public bool IsIngevuld()
        {
            // These ids are filled from settings, the dossier or a calculation, so a value in them
            // alone does not make the annex count as filled in; any other rubriek or any table
            // cell that is filled does.
            int[] ignoreRubriekIds = new int[] { 1, 2, 3, 1266, 7740 };
            return Rubrieken.Values
                            .Where(r => !ignoreRubriekIds.Contains(r.Id))
                            .Any(r => r.IsIngevuld()) ||
                Tabels.Cast<IAangifteTable>()
                      .SelectMany(t => t.GetRubriekRows())
                      .Any(row => row.Values.Any(r => r.IsIngevuld()));
        }

        private void InitDeclarations()
        {
            // Ids 1 to 3 start from the settings year and the return's start and end dates; 2 and
            // 3 are later overwritten from dossier rubrieken 495 and 496.
            Rubrieken.Add(1, Settings.Default.AJR, AangifteRestrictions.Integer, canBeEmpty: true);
            Rubrieken.Add(2, Aangifte.StartDate, AangifteRestrictions.Date, canBeEmpty: true);
            Rubrieken.Add(3, Aangifte.EndDate, AangifteRestrictions.Date, canBeEmpty: true);
            Rubrieken.Add(4, false, AangifteRestrictions.Boolean, canBeEmpty: true);
            Rubrieken.Add(5, false, AangifteRestrictions.Boolean, canBeEmpty: true);
            Rubrieken.Add(7710, 0.0, AangifteRestrictions.NonNegativeMonetary14D2, canBeEmpty: true);
            Rubrieken.Add(7701, 0.0, AangifteRestrictions.NonNegativeMonetary14D2, canBeEmpty: true);
            Rubrieken.Add(7702, 0.0, AangifteRestrictions.NonNegativeMonetary14D2, canBeEmpty: true);
            Rubrieken.Add(7703, 0.0, AangifteRestrictions.NonNegativeMonetary14D2, canBeEmpty: true);
            Rubrieken.Add(7704, 0.0, AangifteRestrictions.NonNegativeMonetary14D2, canBeEmpty: true);
            Rubrieken.Add(7730, 0.0, AangifteRestrictions.NonNegativeMonetary14D2, canBeEmpty: true);
            // The row template ids 1 and 2 match the indices that the row entry's Omschrijving and
            // Bedragen properties cast, so the value types here (string, double) must stay in step
            // with those casts.
            Table1 = AddTable<Bijlage275COVDataTable1RowEntry>(210);
            Table1.RowTemplate.Add(1, "", AangifteRestrictions.String, canBeEmpty: true);
            Table1.RowTemplate.Add(2, 0.0, AangifteRestrictions.NonNegativeMonetary14D2, canBeEmpty: true);
            Table1.SetUniqueColumnIds(1);
            Rubrieken.Add(10, 0.0, AangifteRestrictions.NonNegativeMonetary14D2, canBeEmpty: true);
            Rubrieken.Add(7720, 0.0, AangifteRestrictions.NonNegativeMonetary14D2, canBeEmpty: true);
            Rubrieken.Add(7711, 0.0, AangifteRestrictions.NonNegativeMonetary14D2, canBeEmpty: true);
            Rubrieken.Add(7712, 0.0, AangifteRestrictions.NonNegativeMonetary14D2, canBeEmpty: true);
            Rubrieken.Add(7713, 0.0, AangifteRestrictions.NonNegativeMonetary14D2, canBeEmpty: true);
            Rubrieken.Add(7714, 0.0, AangifteRestrictions.NonNegativeMonetary14D2, canBeEmpty: true);
            Rubrieken.Add(7735, 0.0, AangifteRestrictions.NonNegativeMonetary14D2, canBeEmpty: true);
            Rubrieken.Add(1266, 0.0, AangifteRestrictions.NonNegativeMonetary14D2, canBeEmpty: true);
            Rubrieken.Add(7740, 0.0, AangifteRestrictions.NonNegativeMonetary14D2, canBeEmpty: true);
            // readonly rubrieken uitschakelen
            Rubrieken[1].InputEnabled = false;
            Rubrieken[2].InputEnabled = false;
            Rubrieken[3].InputEnabled = false;
            // 7710, 10, 7720 and 7740 are computed by handlers in this class, and 1266 is copied
            // from the dossier, so user input would only be overwritten.
            Rubrieken[7710].InputEnabled = false;
            Rubrieken[10].InputEnabled = false;
            Rubrieken[7720].InputEnabled = false;
            Rubrieken[1266].InputEnabled = false;
            Rubrieken[7740].InputEnabled = false;
        }

        private void InitCalculations()
        {
            // AddingNew lets this class build each new row itself, and ListChanged covers rows
            // being added or removed.
            Table1.Rows.AddingNew += Table1_AddingNew;
            Table1.Rows.ListChanged += Table1_ListChanged;

            RubriekCollection bijlageRubrieken = this.Rubrieken;
            RubriekCollection dossierRubrieken = this.Aangifte.Rubrieken;

            RubriekUnhooker ru = this.RubriekUnhooker;

            // Each dossier handler copies one dossier value into the matching annex rubriek: 495
            // to 2, 496 to 3, and dossier 1266 to annex 1266.
            dossierRubrieken.RegisterEventHandler(ru, false, (sender, args) => RubriekBegindatumBj.Value = dossierRubrieken.GetDate(495), 495);
            dossierRubrieken.RegisterEventHandler(ru, false, (sender, args) => RubriekEinddatumBj.Value = dossierRubrieken.GetDate(496), 496);
            dossierRubrieken.RegisterEventHandler(ru, false, (sender, args) => Rubriek1266.Value = dossierRubrieken.Get(1266), 1266);

            bijlageRubrieken.RegisterEventHandler(ru, false, (sender, args) =>
            {
                // Setting 4 to true clears 5, and the handler on 5 clears 4, so at most one of the
                // two stays true; a false value changes nothing.
                if (this.RubriekAanspraakVrijstelling.Value) RubriekReintegratieVorigAjrVrijgesteldBedrag.Value = false;
            }, 4);
            bijlageRubrieken.RegisterEventHandler(ru, false, (sender, args) =>
            {
                if (this.RubriekReintegratieVorigAjrVrijgesteldBedrag.Value) RubriekAanspraakVrijstelling.Value = false;
            }, 5);

            bijlageRubrieken.RegisterEventHandler(ru, false, (sender, args) =>
            {
                // Example: 7701=1000, 7702=200, 7703=300 and 7704=100 give 400, which is passed
                // through ClampPositive into 7710.
                Rubriek7710.Value = (Rubriek7701.Value - Rubriek7702.Value - Rubriek7703.Value - Rubriek7704.Value).ClampPositive();
            }, 7701, 7702, 7703, 7704);
            bijlageRubrieken.RegisterEventHandler(ru, false, (sender, args) =>
            {
                // Caps 7730 at 7710, with 20,000,000 as an upper limit; e.g. 7710=500 and 7730=800
                // sets 7730 to 500. If that assignment fires this handler again, 7730 already
                // equals the cap and is left unchanged.
                double maxAftrekbaar = Math.Min(Rubriek7710.Value, 20000000).ClampPositive();
                if (Rubriek7730.Value > maxAftrekbaar) Rubriek7730.Value = maxAftrekbaar;
            }, 7730, 7710);
            bijlageRubrieken.RegisterEventHandler(ru, false, (sender, args) =>
            {
                // Same pattern as 7710: 7711 minus 7712, 7713 and 7714, passed through
                // ClampPositive.
                Rubriek7720.Value = (Rubriek7711.Value - Rubriek7712.Value - Rubriek7713.Value - Rubriek7714.Value).ClampPositive();
            }, 7711, 7712, 7713, 7714);
            bijlageRubrieken.RegisterEventHandler(ru, false, (sender, args) =>
            {
                // Because this handler also listens to 7720, changing 7711 to 7714 flows on to
                // 7740 as well. Example: 7735=300, 1266=200 and 7720=100 give 400.
                Rubriek7740.Value = (Rubriek7735.Value + Rubriek1266.Value - Rubriek7720.Value).ClampPositive();
            }, 7720, 7735, 1266);
        }

        public override void RedoAllCalculations()
        {
            // Detail van tabel 1

            RubriekTotaalDetailTable1.Value = Table1.Rows.Sum(row => row.Bedragen);
        }

        private void Table1_AddingNew(object sender, System.ComponentModel.AddingNewEventArgs e)
        {
            RubriekUnhooker ru = this.RubriekUnhooker;

            // The row is built from the table's row template, and the new row is handed back
            // through e.NewObject instead of the list's default constructor.
            var row = this.AddErrorNotifications(Table1.CreateRow());
            foreach (IRubriek r in row.Rubrieken.Values)
            {
                // A cell edit does not by itself trigger the list's ListChanged, so each cell
                // forwards its change to the same handler; the null args are safe because that
                // handler ignores them.
                r.OnValueChanged += (o, args) => { Table1_ListChanged(this, null); };
            }
            e.NewObject = row;
        }

        private void Table1_ListChanged(object sender, System.ComponentModel.ListChangedEventArgs e)
        {
            // Sums Bedragen over all rows into rubriek 10, then runs the table commit step and
            // refreshes the error display.
            RubriekTotaalDetailTable1.Value = Table1.Rows.Sum(row => row.Bedragen);
            CommitTable1();
            RefreshError();
        }

        private void CommitTable1()
        {
        }

        #region De commit-methode.

        public void Commit()
        {
        }
        #endregion

        #region de Rubrieken-accessors. Let op: de typing is sterk. Gebruik altijd deze accessors om te wijzigen, zodat de compiler foutief gebruik eerder opmerkt.

        /// <summary>
        /// Each accessor's generic type must match the value type given for that id in
        /// InitDeclarations, or the cast throws when the accessor is read.
        /// </summary>
        public Rubriek<int> RubriekAanslagjaar
        {
            get { return (Rubriek<int>)Rubrieken[1]; }
        }
        public Rubriek<System.DateTime> RubriekBegindatumBj
        {
            get { return (Rubriek<System.DateTime>)Rubrieken[2]; }
        }
        public Rubriek<System.DateTime> RubriekEinddatumBj
        {
            get { return (Rubriek<System.DateTime>)Rubrieken[3]; }
        }
        public Rubriek<bool> RubriekAanspraakVrijstelling
        {
            get { return (Rubriek<bool>)Rubrieken[4]; }
        }
        public Rubriek<bool> RubriekReintegratieVorigAjrVrijgesteldBedrag
        {
            get { return (Rubriek<bool>)Rubrieken[5]; }
        }
        public Rubriek<double> Rubriek7710
        {
            get { return (Rubriek<double>)Rubrieken[7710]; }
        }
        public Rubriek<double> Rubriek7701
        {
            get { return (Rubriek<double>)Rubrieken[7701]; }
        }
        public Rubriek<double> Rubriek7702
        {
            get { return (Rubriek<double>)Rubrieken[7702]; }
        }
        public Rubriek<double> Rubriek7703
        {
            get { return (Rubriek<double>)Rubrieken[7703]; }
        }
        public Rubriek<double> Rubriek7704
        {
            get { return (Rubriek<double>)Rubrieken[7704]; }
        }
        public Rubriek<double> Rubriek7730
        {
            get { return (Rubriek<double>)Rubrieken[7730]; }
        }
        /// <summary>
        /// Id 10 holds the sum of the Table1 amounts, set by Table1_ListChanged and
        /// RedoAllCalculations.
        /// </summary>
        public Rubriek<double> RubriekTotaalDetailTable1
        {
            get { return (Rubriek<double>)Rubrieken[10]; }
        }
        public Rubriek<double> Rubriek7720
        {
            get { return (Rubriek<double>)Rubrieken[7720]; }
        }
        public Rubriek<double> Rubriek7711
        {
            get { return (Rubriek<double>)Rubrieken[7711]; }
        }
        public Rubriek<double> Rubriek7712
        {
            get { return (Rubriek<double>)Rubrieken[7712]; }
        }
        public Rubriek<double> Rubriek7713
        {
            get { return (Rubriek<double>)Rubrieken[7713]; }
        }
        public Rubriek<double> Rubriek7714
        {
            get { return (Rubriek<double>)Rubrieken[7714]; }
        }
        public Rubriek<double> Rubriek7735
        {
            get { return (Rubriek<double>)Rubrieken[7735]; }
        }
        public Rubriek<double> Rubriek1266
        {
            get { return (Rubriek<double>)Rubrieken[1266]; }
        }
        public Rubriek<double> Rubriek7740
        {
            get { return (Rubriek<double>)Rubrieken[7740]; }
        }
        #endregion
    }
}
