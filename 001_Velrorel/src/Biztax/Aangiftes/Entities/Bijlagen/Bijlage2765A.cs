/*
 * Sets up attachment 2765A as six tables, keyed 110 to 115, that share one row type and one
 * template: a description in slot 1 that starts empty, and a date in slot 2 that starts on 1
 * January of the year in Settings.Default.AJR. Once the tables exist, InitCalculations hooks each
 * table's AddingNew event, so every row added through the list is built from that table's own
 * template and passed through AddErrorNotifications. No values are derived from other values, so
 * recalculation has nothing to do.
 */
using System;
using System.ComponentModel;
using Velrorel.Core.Domain.Aangiftes;
using Velrorel.Core.Domain.Biztax;
using Velrorel.Core.Dossier;
using Velrorel.Core.Services;
using WelmeNex.Velrorel.Utility;

namespace Velrorel.Biztax.Aangiftes.Entities.Bijlagen
{
	public class Bijlage2765A : Bijlage
	{
		public Bijlage2765A(IAangifteMetConstraints aangifte) : base(aangifte, BiztaxAangifteNummers.Aangifte2765A)
		{
			// InitDeclarations must run first, because InitCalculations subscribes to the Rows of
			// each table, and the table properties stay null until AddTable has assigned them.
			InitDeclarations();
			InitCalculations();
		}

		private void InitDeclarations()
		{
			Table1 = AddTable<Bijlage2765ADataTable1RowEntry>(110); 
			Table1.RowTemplate.Add(1, string.Empty, AangifteRestrictions.Description);
            // The year is read from settings when the template is built; a year outside 1 to 9999
            // would make the DateTime constructor throw.
            Table1.RowTemplate.Add(2, new DateTime(Settings.Default.AJR, 1, 1), AangifteRestrictions.Date);

			Table2 = AddTable<Bijlage2765ADataTable1RowEntry>(111);
			Table2.RowTemplate.Add(1, string.Empty, AangifteRestrictions.Description);
			Table2.RowTemplate.Add(2, new DateTime(Settings.Default.AJR, 1, 1), AangifteRestrictions.Date);

			Table3 = AddTable<Bijlage2765ADataTable1RowEntry>(112);
			Table3.RowTemplate.Add(1, string.Empty, AangifteRestrictions.Description);
			Table3.RowTemplate.Add(2, new DateTime(Settings.Default.AJR, 1, 1), AangifteRestrictions.Date);

			Table4 = AddTable<Bijlage2765ADataTable1RowEntry>(113);
			Table4.RowTemplate.Add(1, string.Empty, AangifteRestrictions.Description);
			Table4.RowTemplate.Add(2, new DateTime(Settings.Default.AJR, 1, 1), AangifteRestrictions.Date);

			Table5 = AddTable<Bijlage2765ADataTable1RowEntry>(114);
			Table5.RowTemplate.Add(1, string.Empty, AangifteRestrictions.Description);
			Table5.RowTemplate.Add(2, new DateTime(Settings.Default.AJR, 1, 1), AangifteRestrictions.Date);

			Table6 = AddTable<Bijlage2765ADataTable1RowEntry>(115);
			Table6.RowTemplate.Add(1, string.Empty, AangifteRestrictions.Description);
			Table6.RowTemplate.Add(2, new DateTime(Settings.Default.AJR, 1, 1), AangifteRestrictions.Date);
		}

		public AangifteTable<Bijlage2765ADataTable1RowEntry> Table1 { get; private set; }
        public AangifteTable<Bijlage2765ADataTable1RowEntry> Table2 { get; private set; }
        public AangifteTable<Bijlage2765ADataTable1RowEntry> Table3 { get; private set; }
        public AangifteTable<Bijlage2765ADataTable1RowEntry> Table4 { get; private set; }
        public AangifteTable<Bijlage2765ADataTable1RowEntry> Table5 { get; private set; }
        public AangifteTable<Bijlage2765ADataTable1RowEntry> Table6 { get; private set; }

		/// <summary>
		/// Left empty because this attachment defines no formulas between its slots.
		/// </summary>
		public override void RedoAllCalculations()
		{ }

		private void InitCalculations()
		{
			Table1.Rows.AddingNew += Table1_AddingNew;
			Table2.Rows.AddingNew += Table2_AddingNew;
			Table3.Rows.AddingNew += Table3_AddingNew;
			Table4.Rows.AddingNew += Table4_AddingNew;
			Table5.Rows.AddingNew += Table5_AddingNew;
			Table6.Rows.AddingNew += Table6_AddingNew;
		}

		/// <summary>
		/// Setting NewObject hands the list a row created from Table1's template, with error
		/// notifications attached, instead of letting the list construct one itself. Each handler
		/// is tied to its own table, so a copied handler must have both of its table references
		/// changed.
		/// </summary>
		void Table1_AddingNew(object sender, AddingNewEventArgs e)
		{
			var row = AddErrorNotifications(Table1.CreateRow());
			e.NewObject = row;
		}

		void Table2_AddingNew(object sender, AddingNewEventArgs e)
		{
			var row = AddErrorNotifications(Table2.CreateRow());
			e.NewObject = row;
		}

		void Table3_AddingNew(object sender, AddingNewEventArgs e)
		{
			var row = AddErrorNotifications(Table3.CreateRow());
			e.NewObject = row;
		}

		void Table4_AddingNew(object sender, AddingNewEventArgs e)
		{
			var row = AddErrorNotifications(Table4.CreateRow());
			e.NewObject = row;
		}

		void Table5_AddingNew(object sender, AddingNewEventArgs e)
		{
			var row = AddErrorNotifications(Table5.CreateRow());
			e.NewObject = row;
		}

		void Table6_AddingNew(object sender, AddingNewEventArgs e)
		{
			var row = AddErrorNotifications(Table6.CreateRow());
			e.NewObject = row;
		}
	}
}
