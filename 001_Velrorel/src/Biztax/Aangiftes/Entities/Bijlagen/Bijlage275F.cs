/*
 * Keeps a one-table annex whose rubriek 100054 holds the sum of the Betaling column (column 5)
 * over all rows, and pushes that total and an error flag into the main declaration. The
 * constructor first declares the rubriek and the row template, then hooks the table events. From
 * then on, each list change and each edit of a row's column 5 runs CalculateTotal and then Commit.
 * The row entry class gives typed, change-notifying access to the five columns by their ids.
 */
using System;
using Velrorel.Core.Domain.Aangiftes;
using Velrorel.Core.Domain.Biztax;
using Velrorel.Core.Domain.Restrictions;
using Velrorel.Core.Domain.Rubrieken;
using Velrorel.Core.Dossier;

namespace Velrorel.Biztax.Aangiftes.Entities.Bijlagen
{
    public class Bijlage275F : Bijlage
    {
        
		#region Rubrieken toegang
		
		public Rubriek<double> Rubriek100054 { get { return (Rubriek<double>)Rubrieken[100054]; } }

        #endregion
        #region Eigenschappen
        public AangifteTable<Bijlage275FDataTable1RowEntry> Table1 {get; private set;}
        #endregion
        #region Initialisatie
        public Bijlage275F( IAangifteMetConstraints aangifte) : base(aangifte, BiztaxAangifteNummers.Aangifte275F)
        {
            InitDeclarations();
            InitCalculations();
        }
        
		private void InitDeclarations()
        {
			// The total is limited to 0 through 99999999999999.98, with 16 digits and 2 decimals.
			Rubrieken.Add(100054, 0d, new NumericRestriction<double>(0d, 99999999999999.98d, 16, 2), true);
			// Input is locked because CalculateTotal overwrites this value on every recalculation.
			Rubriek100054.InputEnabled = false;
            
            #region Table1
            Table1 = this.AddTable<Bijlage275FDataTable1RowEntry>(35);
			StringRestriction AardenRestriction = AangifteRestrictions.Nature;
            Table1.RowTemplate.Add(1, default(DateTime), AangifteRestrictions.Date, true);
            Table1.RowTemplate.Add(2, string.Empty, AardenRestriction, true);
            Table1.RowTemplate.Add(3, string.Empty, AangifteRestrictions.String, true);
            Table1.RowTemplate.Add(4, string.Empty, AangifteRestrictions.String, true);
            Table1.RowTemplate.Add(5, 0D, AangifteRestrictions.NonNegativeMonetary14D2, true);
            
            // Columns 1 and 2, the date and the nature, are passed as the table's unique column
            // ids.
            Table1.SetUniqueColumnIds(new[] { 1, 2,});
            #endregion
        }

        private void InitCalculations()
        {
            		#region Table1
                    // AddingNew is hooked so that each new row is built from the template and gets
                    // its column-5 handler. ListChanged re-totals when the row list itself
                    // changes, such as when a row is removed.
                    Table1.Rows.AddingNew += Table1_AddingNew;
            		Table1.Rows.ListChanged += Table1_ListChanged;
            		#endregion
        }
		#endregion


        #region Events

		#region Table1
		
		private void Table1_ListChanged(object sender, System.ComponentModel.ListChangedEventArgs e)
        {			
			CalculateTotal();
			Commit();
        }
		#endregion

        /// <summary>
        /// Sums Betaling over every row, so an empty table yields 0, and rows paying 100.50 and 250
        /// give 350.50. RefreshError runs before the callers' Commit so that the flag Commit writes
        /// reflects the new total.
        /// </summary>
        private void CalculateTotal()
        {
            double total = 0;
            foreach (var rowLib in Table1.Rows)
                total += rowLib.Betaling;
            Rubriek100054.Value = total;
            RefreshError();
        }

		#region Table1

		private void Table1_AddingNew(object sender, System.ComponentModel.AddingNewEventArgs e)
        {			
            #region init calculation
            var rowEntry = AddErrorNotifications(Table1.CreateRow());
            // Only column 5 feeds the total, so only its changes are hooked here. This path
            // recalculates the total and calls Commit.
            rowEntry.Rubrieken[5].OnValueChanged += Bijlage275F_OnValueChanged;
            #endregion
			
			// Handing the prepared row back through NewObject makes the list insert this row
			// instead of constructing its own.
			e.NewObject = rowEntry;
			
        }

        private void Bijlage275F_OnValueChanged(object sender, EventArgs e)
        {
            CalculateTotal();
            Commit();
        }
		#endregion

		
        #endregion

        /// <summary>
        /// Copies the total into rubriek 100054 of the main declaration, and sets its boolean
        /// rubriek 98035 to true when this annex reports any error text.
        /// </summary>
        public void Commit()
        {
            HoofdAangifte.SetNumericRubriekValue(100054, Rubriek100054.Value);
            HoofdAangifte.SetBoolRubriekValue(98035, !string.IsNullOrEmpty(this.GetError()));
        }
    }



    /// <summary>
    /// Typed view of one Table1 row. The Rubriek properties cast the row's rubrieken by column id,
    /// and the plain properties read and write the same values and raise a property-change
    /// notification after each write.
    /// </summary>
    public class Bijlage275FDataTable1RowEntry : FiscaleBijlageDataTableRowEntry
    {
        
		#region Rubrieken toegang
		
		public Rubriek<DateTime> DatumRubriek { get { return (Rubriek<DateTime>)Rubrieken[1]; } }
public Rubriek<string> AardRubriek { get { return (Rubriek<string>)Rubrieken[2]; } }
public Rubriek<string> StaatRubriek { get { return (Rubriek<string>)Rubrieken[3]; } }
public Rubriek<string> VerkrijgerBetalingRubriek { get { return (Rubriek<string>)Rubrieken[4]; } }
public Rubriek<double> BetalingRubriek { get { return (Rubriek<double>)Rubrieken[5]; } }

        #endregion
        #region Eigenschappen
        
		/// <summary>
		/// The column stores a non-nullable DateTime, and the ToNullDateTime and ToDateTime
		/// extensions convert between it and this nullable property.
		/// </summary>
		public DateTime? Datum
		{
			get {  return DatumRubriek.Value.ToNullDateTime();}
			set {  DatumRubriek.Value = value.ToDateTime(); NotifyOfPropertyChange("Datum");}
		}

		public string Aard
		{
			get {  return ((Rubriek<string>)Rubrieken[2]).Value;}
			set {  ((Rubriek<string>)Rubrieken[2]).Value = value; NotifyOfPropertyChange("Aard");}
		}

		public string Staat
		{
			get {  return ((Rubriek<string>)Rubrieken[3]).Value;}
			set {  ((Rubriek<string>)Rubrieken[3]).Value = value; NotifyOfPropertyChange("Staat");}
		}

		public string VerkrijgerBetaling
		{
			get {  return ((Rubriek<string>)Rubrieken[4]).Value;}
			set {  ((Rubriek<string>)Rubrieken[4]).Value = value; NotifyOfPropertyChange("VerkrijgerBetaling");}
		}

		public double Betaling
		{
			get {  return ((Rubriek<double>)Rubrieken[5]).Value;}
			set {  ((Rubriek<double>)Rubrieken[5]).Value = value; NotifyOfPropertyChange("Betaling");}
		}

        #endregion

        #region Foutcontrole
        public override void CheckForErrors()
        {
			
        }
        #endregion


    }

}
