/*
 * Derives three balances (1009–1011) from three base amounts, two deductions (1007, 1008) and a
 * table of per-period row amounts. Three kinds of edit lead to CalculateTab2Saldos: a change to a
 * base or deduction, a change to any row's amount cells, or a change to the row list.
 * CalculateTab2Saldos subtracts each table column's total from its base and sets rubriek 99312 of
 * HoofdAangifte. Changes to the row list also refresh the error state, and Commit then writes to
 * rubriek 98040 whether an error text exists.
 */
using Velrorel.Core.Dossier;
using Velrorel.Core.Domain.Aangiftes;
using Velrorel.Core.Domain.Rubrieken;
using Velrorel.Core.Domain.Biztax;
using Velrorel.Core.Domain.Restrictions;
using System;
using System.ComponentModel;

namespace Velrorel.Biztax.Aangiftes.Entities.Bijlagen
{
	public class Bijlage275R : Bijlage
	{
	    public AangifteTable<Bijlage275RDataTable1RowEntry> Table1 { get; private set; }

		public Bijlage275R(IAangifteMetConstraints aangifte)
			: base(aangifte, BiztaxAangifteNummers.Aangifte275R)
		{
			InitDeclarations();
			InitCalculations();
		}

		private void InitDeclarations()
		{
			Rubrieken.Add(1001, 0.0, AangifteRestrictions.NonNegativeMonetary14D2);
			Rubrieken.Add(1002, 0.0, AangifteRestrictions.NonNegativeMonetary14D2);
			Rubrieken.Add(1003, 0.0, AangifteRestrictions.NonNegativeMonetary14D2);
			// Date rubrieken start at new DateTime(), which is DateTime.MinValue.
			Rubrieken.Add(1004, new DateTime(), AangifteRestrictions.Date);
			Rubrieken.Add(1005, new DateTime(), AangifteRestrictions.Date);
			Rubrieken.Add(1006, new DateTime(), AangifteRestrictions.Date);
			Rubrieken.Add(1007, 0.0, AangifteRestrictions.NonNegativeMonetary14D2);
			Rubrieken.Add(1008, 0.0, AangifteRestrictions.NonNegativeMonetary14D2);
			Rubrieken.Add(1009, 0.0, AangifteRestrictions.NonNegativeMonetary14D2);
			Rubrieken.Add(1010, 0.0, AangifteRestrictions.NonNegativeMonetary14D2);
			Rubrieken.Add(1011, 0.0, AangifteRestrictions.NonNegativeMonetary14D2);

			// The three balances are written only by CalculateTab2Saldos, so input on them is
			// disabled.
			Rubriek1009.InputEnabled = false;
			Rubriek1010.InputEnabled = false;
			Rubriek1011.InputEnabled = false;

			// Each row holds a date, a description and one amount per period. Columns 3, 4 and 5
			// are subtracted from 1001, 1002 and 1003 in turn, and columns 1 and 2 are given to
			// SetUniqueColumnIds.
			Table1 = AddTable<Bijlage275RDataTable1RowEntry>(47);
			Table1.RowTemplate.Add(1, DateTimeRestriction.Empty, AangifteRestrictions.Date);
			Table1.RowTemplate.Add(2, "", AangifteRestrictions.Description);
			Table1.RowTemplate.Add(3, 0.0, AangifteRestrictions.NonNegativeMonetary14D2);
			Table1.RowTemplate.Add(4, 0.0, AangifteRestrictions.NonNegativeMonetary14D2);
			Table1.RowTemplate.Add(5, 0.0, AangifteRestrictions.NonNegativeMonetary14D2);
			Table1.SetUniqueColumnIds(1, 2);
		}

		private void InitCalculations()
		{
			var rubriekUnhooker = RubriekUnhooker;
			// Only these rubrieken trigger the recalculation here. Cell edits are hooked per row
			// in Table1_AddingNew, and row additions or removals are handled through ListChanged.
			Rubrieken.RegisterEventHandler(rubriekUnhooker, true, delegate { CalculateTab2Saldos(); }, 1001, 1002, 1003, 1007, 1008);
			Table1.Rows.AddingNew += Table1_AddingNew;
			Table1.Rows.ListChanged += Table1_ListChanged;
		}

	    private void Table1_ListChanged(object sender, ListChangedEventArgs e)
	    {
	        CalculateTab2Saldos();
            // RefreshError runs before Commit, so the flag that Commit writes is based on GetError
            // after the refresh.
            RefreshError();
	        Commit();
	    }

	    private void CalculateTab2Saldos()
		{
			// Each balance starts from its base, with 1002 and 1003 first reduced by 1007 and
			// 1008, and loses the matching column of every row. With no rows, the bases pass
			// through unchanged.
			double rubriek1009Waarde = Rubriek1001.Value;
			double rubriek1010Waarde = Rubriek1002.Value - Rubriek1007.Value;
			double rubriek1011Waarde = Rubriek1003.Value - Rubriek1008.Value;
			foreach (var row in Table1.Rows)
			{
				rubriek1009Waarde -= row.BelastbaarTijdperk0;
				rubriek1010Waarde -= row.BelastbaarTijdperk1;
				rubriek1011Waarde -= row.BelastbaarTijdperk2;
			}
			// Negative results are clamped to zero. For example, 1002 = 1000, 1007 = 200 and rows
			// of 300 and 600 give −100, which is stored as 0.
			Rubriek1009.Value = Math.Max(rubriek1009Waarde, 0);
			Rubriek1010.Value = Math.Max(rubriek1010Waarde, 0);
			Rubriek1011.Value = Math.Max(rubriek1011Waarde, 0);
            // Rubriek 99312 is true when any of the three base amounts is filled in, whatever the
            // balances are.
            HoofdAangifte.SetBoolRubriekValue(99312, Rubriek1001.IsIngevuld() || Rubriek1002.IsIngevuld() || Rubriek1003.IsIngevuld());
        }

		private void Table1_AddingNew(object sender, AddingNewEventArgs e)
		{
			// Rows are built here instead of by the list's default construction, so each row gets
			// error notifications and handlers on its three amount cells. Assigning e.NewObject
			// hands the row to the list.
			var entry = AddErrorNotifications(Table1.CreateRow());
			entry.BelastbaarTijdperk0Rubriek.OnValueChanged += (o, args) => CalculateTab2Saldos();
			entry.BelastbaarTijdperk1Rubriek.OnValueChanged += (o, args) => CalculateTab2Saldos();
			entry.BelastbaarTijdperk2Rubriek.OnValueChanged += (o, args) => CalculateTab2Saldos();
			e.NewObject = entry;
		}
        
		public void Commit()
		{
			// Called only from Table1_ListChanged; rubriek 98040 becomes true whenever GetError
			// returns a non-empty text.
			HoofdAangifte.SetBoolRubriekValue(98040, !string.IsNullOrEmpty(GetError()));
		}

		public Rubriek<double> Rubriek1001
		{
			get { return (Rubriek<double>)Rubrieken[1001]; }
		}

		public Rubriek<double> Rubriek1002
		{
			get { return (Rubriek<double>)Rubrieken[1002]; }
		}

		public Rubriek<double> Rubriek1003
		{
			get { return (Rubriek<double>)Rubrieken[1003]; }
		}

		public Rubriek<DateTime> Rubriek1004
		{
			get { return (Rubriek<DateTime>)Rubrieken[1004]; }
		}

		public Rubriek<DateTime> Rubriek1005
		{
			get { return (Rubriek<DateTime>)Rubrieken[1005]; }
		}

		public Rubriek<DateTime> Rubriek1006
		{
			get { return (Rubriek<DateTime>)Rubrieken[1006]; }
		}

		public Rubriek<double> Rubriek1007
		{
			get { return (Rubriek<double>)Rubrieken[1007]; }
		}

		public Rubriek<double> Rubriek1008
		{
			get { return (Rubriek<double>)Rubrieken[1008]; }
		}

		public Rubriek<double> Rubriek1009
		{
			get { return (Rubriek<double>)Rubrieken[1009]; }
		}

		public Rubriek<double> Rubriek1010
		{
			get { return (Rubriek<double>)Rubrieken[1010]; }
		}

		public Rubriek<double> Rubriek1011
		{
			get { return (Rubriek<double>)Rubrieken[1011]; }
		}
	}

	/// <summary>
	/// A Table1 row, giving typed and plain-value access to the cells 1 to 5 declared in
	/// RowTemplate. Each setter writes its cell and raises a property change named after the
	/// property.
	/// </summary>
	public class Bijlage275RDataTable1RowEntry : FiscaleBijlageDataTableRowEntry
	{
		public Rubriek<DateTime> DatumRubriek
		{
			get { return (Rubriek<DateTime>) Rubrieken[1]; }
		}

		public DateTime? Datum
		{
			// Converts between the cell's DateTime and a nullable DateTime through RubriekHelper.
			get { return RubriekHelper.ToNullDateTime(DatumRubriek.Value); }
			set
			{
				DatumRubriek.Value = RubriekHelper.ToDateTime(value);
				NotifyOfPropertyChange("Datum");
			}
		}

	    public Rubriek<string> OmschrijvingRubriek
	    {
	        get { return (Rubriek<string>) Rubrieken[2]; }
	    }

	    public string Omschrijving
	    {
	        get { return ((Rubriek<string>) Rubrieken[2]).Value; }
	        set
	        {
	            ((Rubriek<string>) Rubrieken[2]).Value = value;
	            NotifyOfPropertyChange("Omschrijving");
	        }
	    }

	    public Rubriek<double> BelastbaarTijdperk0Rubriek
		{
			get { return (Rubriek<double>)Rubrieken[3]; }
		}

		public double BelastbaarTijdperk0
		{
            // Writes go straight to cell 3, whose OnValueChanged event Table1_AddingNew hooks to
            // CalculateTab2Saldos.
            get { return ((Rubriek<double>)Rubrieken[3]).Value; }
            set
            {
                ((Rubriek<double>)Rubrieken[3]).Value = value;
                NotifyOfPropertyChange("BelastbaarTijdperk0");
            }
		}

		public Rubriek<double> BelastbaarTijdperk1Rubriek
		{
			get { return (Rubriek<double>)Rubrieken[4]; }
		}

		public double BelastbaarTijdperk1
		{
			get { return ((Rubriek<double>)Rubrieken[4]).Value; }
			set
			{
				((Rubriek<double>)Rubrieken[4]).Value = value;
				NotifyOfPropertyChange("BelastbaarTijdperk1");
			}
		}

		public Rubriek<double> BelastbaarTijdperk2Rubriek
		{
			get { return (Rubriek<double>)Rubrieken[5]; }
		}

		public double BelastbaarTijdperk2
		{
			get { return ((Rubriek<double>)Rubrieken[5]).Value; }
			set
			{
				((Rubriek<double>)Rubrieken[5]).Value = value;
				NotifyOfPropertyChange("BelastbaarTijdperk2");
			}
		}
	    
        public override void CheckForErrors()
        {
        }
	}
}
