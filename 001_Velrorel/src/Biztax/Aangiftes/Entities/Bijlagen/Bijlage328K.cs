/*
 * Models an attachment whose data is a single table of rows with six typed columns, and keeps a
 * flag on the main declaration in step with the table's errors. New rows are built from the
 * table's template with error notifications attached. Each list change refreshes the error state
 * and then records whether any error text remains.
 */
namespace Velrorel.Biztax.Aangiftes.Entities.Bijlagen
{
	using Velrorel.Biztax.Aangiftes.Entities;
	using Velrorel.Core.Domain;
	using Velrorel.Core.Domain.Rubrieken;
	using Velrorel.Core.Domain.Aangiftes;
	using Velrorel.Core.Domain.Biztax;
	using System;
	using WelmeNex.Velrorel;
	using WelmeNex.Velrorel.Utility;
	using System.ComponentModel;


	public class Bijlage328K : Bijlage
	{
		public AangifteTable<Bijlage328KDataTable1RowEntry> Table1
		{
		    get;
            private set;
        }


		public Bijlage328K(IAangifteMetConstraints aangifte)
			: base(aangifte, BiztaxAangifteNummers.Aangifte328K)
		{
			InitDeclarations();
			InitCalculations();
		}

		private void InitDeclarations()
		{
			// InitCalculations subscribes to Table1.Rows, so this assignment has to run first.
			this.Table1 = this.AddTable<Bijlage328KDataTable1RowEntry>(55);
			this.Table1.RowTemplate.Add<string>(1, "", AangifteRestrictions.Description, true);
			this.Table1.RowTemplate.Add<string>(2, "", AangifteRestrictions.Nature, true);
			this.Table1.RowTemplate.Add<int>(3, 0, AangifteRestrictions.NonNegativeInteger6, true);
			this.Table1.RowTemplate.Add<double>(4, 0, AangifteRestrictions.Percentage, true);
			// The date column defaults to 1 January of the year in Settings.Default.AJR. An AJR
			// outside 1–9999 makes this DateTime constructor throw ArgumentOutOfRangeException.
			this.Table1.RowTemplate.Add<System.DateTime>(5, new DateTime(Settings.Default.AJR,1,1), AangifteRestrictions.Date, true);
			this.Table1.RowTemplate.Add<double>(6, 0, AangifteRestrictions.NonNegativeMonetary14D2, true);
			this.Table1.SetUniqueColumnIds(new int[]{1,2});
        }

		private void InitCalculations()
		{
			this.Table1.Rows.AddingNew += new System.ComponentModel.AddingNewEventHandler(Table1_AddingNew);
			this.Table1.Rows.ListChanged += new System.ComponentModel.ListChangedEventHandler(Table1_ListChanged);

		}

		#region Events

		private void Table1_ListChanged(object sender, ListChangedEventArgs e)
		{
			RefreshError();
			Commit();
        }

		private void Table1_AddingNew(object sender, AddingNewEventArgs e)
		{
			// AddNew inserts whatever is assigned to NewObject, so every added row carries the
			// template columns and error notifications.
			var newRow = AddErrorNotifications(this.Table1.CreateRow());
			e.NewObject = newRow;
		}

		#endregion

		public void Commit()
		{
			// Table1_ListChanged calls RefreshError before this, so the flag reflects current
			// errors. Non-empty error text sets 98055 to true, and null or empty text sets it to
			// false.
			this.HoofdAangifte.SetBoolRubriekValue(98055, !string.IsNullOrEmpty(this.GetError()));
		}
	}
}
