using System.ComponentModel;
using Velrorel.Core.Dossier;
using Velrorel.Core.Domain.Aangiftes;
using Velrorel.Core.Domain.Biztax;
using Velrorel.Core.Domain.Rubrieken;

namespace Velrorel.Biztax.Aangiftes.Entities.Bijlagen
{
    /// <summary>
    /// Annex with two tables of named reserves; the start and end totals of Table1 go to rubrieken
    /// 414/415 of the aangifte, those of Table2 to 426/427.
    /// </summary>
    public class Bijlage2751A : Bijlage
    {
        public AangifteTable<Bijlage2751ADataTable1RowEntry> Table1 { get; private set; }
        public AangifteTable<Bijlage2751ADataTable1RowEntry> Table2 { get; private set; }

        /// <summary>
        /// Initializes the <see cref="Bijlage2751A"/> class.
        /// </summary>
        /// <param name="aangifte">The aangifte to which Bijlage2751A belongs</param>
        public Bijlage2751A(IAangifteMetConstraints aangifte)
            : base(aangifte, BiztaxAangifteNummers.Aangifte2751A)
        {
            // InitDeclarations must run first, because InitCalculations subscribes to Table1.Rows
            // and Table2.Rows, which stay null until AddTable assigns the tables.
            InitDeclarations();
            InitCalculations();
        }

        #region Init

        /// <summary>
        /// Adds the declarations to the Bijlage
        /// </summary>
        private void InitDeclarations()
        {
            Table1 = AddTable<Bijlage2751ADataTable1RowEntry>(95);
            // Column ids 1 to 3 and their default types must stay as they are: the row entry casts
            // column 1 to Rubriek<string> and columns 2 and 3 to Rubriek<double>.
            Table1.RowTemplate.Add(1, "", AangifteRestrictions.Name, true);
            Table1.RowTemplate.Add(2, 0d, AangifteRestrictions.Monetary14D2, true);
            Table1.RowTemplate.Add(3, 0d, AangifteRestrictions.Monetary14D2, true);
            Table1.SetUniqueColumnIds(1);

            // Table2 reuses the row type of Table1, so its template needs the same three columns
            // with the same types.
            Table2 = AddTable<Bijlage2751ADataTable1RowEntry>(96);
            Table2.RowTemplate.Add(1, "", AangifteRestrictions.Name, true);
            Table2.RowTemplate.Add(2, 0d, AangifteRestrictions.Monetary14D2, true);
            Table2.RowTemplate.Add(3, 0d, AangifteRestrictions.Monetary14D2, true);
            Table2.SetUniqueColumnIds(1);
        }

        /// <summary>
        /// Handles all the calculations related to the Bijlage 2751A
        /// </summary>
        public override void RedoAllCalculations()
        {
            CalculateTabel1();
            CalculateTabel2();
        }

        /// <summary>
        /// Adds the calculations to the Bijlage
        /// </summary>
        private void InitCalculations()
        {
            Table1.Rows.AddingNew += Table1_AddingNew;
            Table1.Rows.ListChanged += Table1_ListChanged;

            Table2.Rows.AddingNew += Table2_AddingNew;
            Table2.Rows.ListChanged += Table2_ListChanged;
        }

        #endregion

        #region Table 1

        /// <summary>
        /// Whenever a new row is added to the Bijlage, add it to the Table1 and recalculate the total
        /// </summary>
        /// <param name="sender">The event sender</param>
        /// <param name="e">The AddingNewEventArgs</param>
        private void Table1_AddingNew(object sender, AddingNewEventArgs e)
        {
            // Only rows created through this handler get the two value hooks below. A row inserted
            // any other way counts in the totals only after the next ListChanged or
            // RedoAllCalculations.
            var row = AddErrorNotifications(Table1.CreateRow());
            row.AndereReservesBeginRubriek.OnValueChanged += (o, args) => CalculateTabel1();
            row.AndereReservesEindRubriek.OnValueChanged += (o, args) => CalculateTabel1();

            // Handing the prepared row back through NewObject makes the list add this hooked row
            // instead of constructing a default one.
            e.NewObject = row;
        }

        /// <summary>
        /// Whenever the rows of Table1 change, recalculate the total
        /// </summary>
        /// <param name="sender">The event sender</param>
        /// <param name="e">The ListChangedEventArgs</param>
        private void Table1_ListChanged(object sender, ListChangedEventArgs e)
        {
            CalculateTabel1();
        }

        /// <summary>
        /// Rubrieken 414 and 415 are overwritten on every call, never added to, so repeated runs
        /// give the same result and an empty table sets both to 0. Example: rows with begin/end
        /// 100/150 and 50/0 give 414 = 150 and 415 = 150.
        /// </summary>
        private void CalculateTabel1()
        {
            double totaalAndereReservesBegin = 0;
            double totaalAndereReservesEind = 0;

            // The Omschrijving column takes no part in the totals.
            foreach (Bijlage2751ADataTable1RowEntry table1Row in Table1.Rows)
            {
                totaalAndereReservesBegin += table1Row.AndereReservesBegin;
                totaalAndereReservesEind += table1Row.AndereReservesEind;
            }

            Aangifte.Rubrieken[414].Value = totaalAndereReservesBegin;
            Aangifte.Rubrieken[415].Value = totaalAndereReservesEind;
        }

        #endregion

        #region Table 2

        /// <summary>
        /// Same sums as CalculateTabel1, written to rubrieken 426 and 427 of the aangifte instead.
        /// </summary>
        private void CalculateTabel2()
        {
            double totaalAndereReservesBegin = 0;
            double totaalAndereReservesEind = 0;

            foreach (Bijlage2751ADataTable1RowEntry table1Row in Table2.Rows)
            {
                totaalAndereReservesBegin += table1Row.AndereReservesBegin;
                totaalAndereReservesEind += table1Row.AndereReservesEind;
            }

            Aangifte.Rubrieken[426].Value = totaalAndereReservesBegin;
            Aangifte.Rubrieken[427].Value = totaalAndereReservesEind;
        }

        /// <summary>
        /// Whenever a new row is added to the Bijlage, add it to the Table2 and recalculate the total
        /// </summary>
        /// <param name="sender">The event sender</param>
        /// <param name="e">The AddingNewEventArgs</param>
        private void Table2_AddingNew(object sender, AddingNewEventArgs e)
        {
            var row = AddErrorNotifications(Table2.CreateRow());
            row.AndereReservesBeginRubriek.OnValueChanged += (o, args) => CalculateTabel2();
            row.AndereReservesEindRubriek.OnValueChanged += (o, args) => CalculateTabel2();

            e.NewObject = row;
        }

        /// <summary>
        /// Whenever the rows of Table2 change, recalculate the total
        /// </summary>
        /// <param name="sender">The event sender</param>
        /// <param name="e">The ListChangedEventArgs</param>
        private void Table2_ListChanged(object sender, ListChangedEventArgs e)
        {
            CalculateTabel2();
        }

        #endregion
    }

    /// <summary>
    /// Row of either table; its properties read columns 1 to 3 of the template set up in
    /// Bijlage2751A.
    /// </summary>
    public class Bijlage2751ADataTable1RowEntry : FiscaleBijlageDataTableRowEntry
    {
        #region Add Declarations



        /// <summary>
        /// Gets the Rubriek containing the Omschrijving
        /// </summary>
        public Rubriek<string> OmschrijvingRubriek
        {
            get { return (Rubriek<string>)Rubrieken[1]; }
        }

        /// <summary>
        /// Gets or sets the Omschrijving
        /// </summary>
        public string Omschrijving
        {
            get { return OmschrijvingRubriek.Value; }
            set
            {
                OmschrijvingRubriek.Value = value;
                // Raised after the rubriek is updated so bound views read the new value.
                NotifyOfPropertyChange(() => Omschrijving);
            }
        }

        /// <summary>
        /// Gets the Rubriek containing the AndereReservesBegin
        /// </summary>
        public Rubriek<double> AndereReservesBeginRubriek
        {
            get { return (Rubriek<double>)Rubrieken[2]; }
        }

        /// <summary>
        /// Gets or sets the AndereReservesBegin
        /// </summary>
        public double AndereReservesBegin
        {
            get { return AndereReservesBeginRubriek.Value; }
            set
            {
                AndereReservesBeginRubriek.Value = value;
                NotifyOfPropertyChange(() => AndereReservesBegin);
            }
        }

        /// <summary>
        /// Gets the Rubriek containing the AndereReservesEind
        /// </summary>
        public Rubriek<double> AndereReservesEindRubriek
        {
            get { return (Rubriek<double>)Rubrieken[3]; }
        }

        /// <summary>
        /// Gets or sets the AndereReservesEind
        /// </summary>
        public double AndereReservesEind
        {
            get { return AndereReservesEindRubriek.Value; }
            set
            {
                AndereReservesEindRubriek.Value = value;
                NotifyOfPropertyChange(() => AndereReservesEind);
            }
        }

        #endregion

        /// <summary>
        /// Overrides the inherited error check
        /// </summary>
        public override void CheckForErrors()
        {
        }
    }
}
