/*
 * Models an annex with two tables. In Table1, three further columns are derived from Verkoopprijs,
 * Aanschaffingswaarde and Waardeverminderingen; Table2 holds herbelegging data. The constructor
 * declares both row templates, then hooks AddingNew and ListChanged for each table. Each new row
 * gets its formula handlers plus a handler that recomputes its RowError through GetTable1Error or
 * GetTable2RowError. Each list change runs RefreshError and then Commit, which sets one error flag
 * on the main declaration, and the row entry classes give typed, change-notifying access to the
 * columns by id.
 */
using System;
using Velrorel.Core.Domain.Aangiftes;
using Velrorel.Core.Domain.Biztax;
using Velrorel.Core.Domain.Rubrieken;
using Velrorel.Core.Dossier;

namespace Velrorel.Biztax.Aangiftes.Entities.Bijlagen
{
    public class Bijlage275K : Bijlage
    {
        #region Eigenschappen
        public AangifteTable<Bijlage275KDataTable1RowEntry> Table1 {get; private set;}
		public AangifteTable<Bijlage275KDataTable2RowEntry> Table2 {get; private set;}
        #endregion
        #region Initialisatie
        public Bijlage275K( IAangifteMetConstraints aangifte) : base(aangifte, BiztaxAangifteNummers.Aangifte275K)
        {
            InitDeclarations();
            InitCalculations();
        }
        
		private void InitDeclarations()
        {
            
            #region Table1
            // Of the eleven Table1 columns, only 8, 9 and 11 are added with false as the last
            // argument, and these are exactly the columns the handlers in Table1_AddingNew
            // compute.
            Table1 = this.AddTable<Bijlage275KDataTable1RowEntry>(10);
            Table1.RowTemplate.Add(1, string.Empty, AangifteRestrictions.AjrVolgnummer, true);
            Table1.RowTemplate.Add(2, string.Empty, AangifteRestrictions.String, true);
            Table1.RowTemplate.Add(3, default(DateTime), AangifteRestrictions.Date, true);
            Table1.RowTemplate.Add(4, default(DateTime), AangifteRestrictions.Date, true);
            Table1.RowTemplate.Add(5, 0D, AangifteRestrictions.NonNegativeMonetary14D2, true);
            Table1.RowTemplate.Add(6, 0D, AangifteRestrictions.NonNegativeMonetary14D2, true);
            Table1.RowTemplate.Add(7, 0D, AangifteRestrictions.NonNegativeMonetary14D2, true);
            Table1.RowTemplate.Add(8, 0D, AangifteRestrictions.NonNegativeMonetary14D2, false);
            Table1.RowTemplate.Add(9, 0D, AangifteRestrictions.NonNegativeMonetary14D2, false);
            Table1.RowTemplate.Add(10, 0D, AangifteRestrictions.NonNegativeMonetary14D2, true);
            Table1.RowTemplate.Add(11, 0D, AangifteRestrictions.NonNegativeMonetary14D2, false);            
            
            // Column 1 alone is passed as the unique column id.
            Table1.SetUniqueColumnIds(new[] { 1,});
            #endregion
			#region Table2
            Table2 = this.AddTable<Bijlage275KDataTable2RowEntry>(11);
            Table2.RowTemplate.Add(1, string.Empty, AangifteRestrictions.AjrVolgnummer, true);
            Table2.RowTemplate.Add(2, string.Empty, AangifteRestrictions.AjrVolgnummer, true);
            Table2.RowTemplate.Add(3, 0D, AangifteRestrictions.NonNegativeMonetary14D2, true);            
            Table2.RowTemplate.Add(4, string.Empty, AangifteRestrictions.Description, true);
            Table2.RowTemplate.Add(5, default(DateTime), AangifteRestrictions.Date, true);
            Table2.RowTemplate.Add(6, 0D, AangifteRestrictions.NonNegativeMonetary14D2, true);
            Table2.RowTemplate.Add(7, 0D, AangifteRestrictions.NonNegativeMonetary14D2, true);
            
            // Table2 rows are keyed on the pair of columns 1 and 2, both restricted by
            // AjrVolgnummer.
            Table2.SetUniqueColumnIds(new[] { 1,2,});
            #endregion
        }

        private void InitCalculations()
        {
            		#region Table1
                    // Both tables are wired the same way: AddingNew supplies pre-hooked rows, and
                    // ListChanged refreshes errors and commits.
                    Table1.Rows.AddingNew += Table1_AddingNew;
            		Table1.Rows.ListChanged += Table1_ListChanged;
            		#endregion
            		#region Table2
            		Table2.Rows.AddingNew += Table2_AddingNew;
            		Table2.Rows.ListChanged += Table2_ListChanged;
            		#endregion
        }
		#endregion


        #region Events
		#region Table2

		/// <summary>
		/// RefreshError runs before Commit so that the flag Commit derives from GetError reflects
		/// the current rows.
		/// </summary>
		private void Table2_ListChanged(object sender, System.ComponentModel.ListChangedEventArgs e)
		{
		    RefreshError();
            Commit();
		}
		
		private void Table2_AddingNew(object sender, System.ComponentModel.AddingNewEventArgs e)
		{
			// The same RubriekUnhooker instance is passed to every handler registration for this
			// row.
			var rubriekUnhooker = RubriekUnhooker;

		    var row = AddErrorNotifications(Table2.CreateRow());
			
			e.NewObject = row;
			
		    // This handler is registered without column ids, unlike the Table1 formulas that name
		    // the columns they read. Each run replaces RowError with the result of
		    // GetTable2RowError, which is null when neither rule matches.
		    EventHandler h = (a, b) => { row.RowError = GetTable2RowError(row); };
		    row.Rubrieken.RegisterEventHandler(rubriekUnhooker, true, h);
		}

        /// <summary>
        /// Checks two rules in order and returns the translated text of the first one that matches.
        /// First, when DatumHerbelegging is present and column 3 or column 6 is at or below 0, or
        /// column 4 is empty, it returns f_ricg_5121. Otherwise, a positive column 7 with column 3
        /// at or below 0 returns f_stcg_5131. Example: a date, column 3 = 500, column 4 filled and
        /// column 6 = 0 give f_ricg_5121, while no date, column 7 = 100 and column 3 = 0 give
        /// f_stcg_5131.
        /// </summary>
        private static string GetTable2RowError(Bijlage275KDataTable2RowEntry row)
        {
            var rubrieken = row.Rubrieken;
            if (row.DatumHerbelegging != null && (rubrieken.Get(3) <= 0 || string.IsNullOrEmpty(rubrieken.GetString(4)) || rubrieken.Get(6) <= 0))
                return Velrorel.Core.Resources.Translations.Vennootschappen.Biztax.BiztaxAssertions.f_ricg_5121;
            if (rubrieken.Get(7) > 0 && rubrieken.Get(3) <= 0)
                return Velrorel.Core.Resources.Translations.Vennootschappen.Biztax.BiztaxAssertions.f_stcg_5131;
            return null;
        }

        #endregion 

		#region Table1
		
		private void Table1_ListChanged(object sender, System.ComponentModel.ListChangedEventArgs e)
		{
			RefreshError();
            Commit();
		}
		
		private void Table1_AddingNew(object sender, System.ComponentModel.AddingNewEventArgs e)
        {			
            var rubriekUnhooker = RubriekUnhooker;

            var row = AddErrorNotifications(Table1.CreateRow());
			
            e.NewObject = row;
		    // FiscaleNettowaarde (column 8) is Aanschaffingswaarde minus Waardeverminderingen,
		    // floored at 0, and is recomputed when column 6 or 7 changes. For example, 1000 and
		    // 300 give 700, while 1000 and 1200 give 0.
		    EventHandler f8 = (a, b) => { row.FiscaleNettowaarde = Math.Max(0, row.Aanschaffingswaarde - row.Waardeverminderingen); };
            row.Rubrieken.RegisterEventHandler(rubriekUnhooker, true, f8, 6, 7);

            // Column 9 is Verkoopprijs minus column 8, floored at 0. It listens on column 8, the
            // column f8 writes, so the formulas form a chain. With a price of 1500 and a net value
            // of 700 it becomes 800.
            EventHandler f9 = (a, b) => { row.VerwezenlijkteMeerwaarde = Math.Max(0, row.Verkoopprijs - row.FiscaleNettowaarde); };
            row.Rubrieken.RegisterEventHandler(rubriekUnhooker, true, f9, 5, 8);

            // Column 11 is column 9 minus MonetairGedeelteVerwMeerwaarde (column 10), floored at
            // 0. Continuing the example, 800 and 200 give 600.
            EventHandler f11 = (a, b) => { row.NietMonetairGedeelteVerwMeerwaarde = Math.Max(0, row.VerwezenlijkteMeerwaarde - row.MonetairGedeelteVerwMeerwaarde); };
            row.Rubrieken.RegisterEventHandler(rubriekUnhooker, true, f11, 9, 10);

            // Registered with no column ids after the formulas, this handler rewrites RowError
            // from GetTable1Error.
            EventHandler continuousError = (a, b) => { row.RowError = GetTable1Error(row); };
            row.Rubrieken.RegisterEventHandler(rubriekUnhooker, true, continuousError);
        }

        /// <summary>
        /// A rubriek counts as filled when its Value differs from its DefaultValue under the !=
        /// operator.
        /// </summary>
        private bool IsIngevuld(IRubriek rubriek)
		{
			return rubriek.Value != rubriek.DefaultValue;
		}
        
        /// <summary>
        /// Reads the reference date from rubriek 496 of the declaration, then applies two rules in
        /// order. If DatumVervreemding is filled and falls on or before that date while any of the
        /// six rubrieken checked in rijIngevuld is still at its default, it returns f_cg_5101.
        /// Otherwise, a DatumVervreemding before
        /// BiztaxAangifteParameters.FirstDateRealisationSpecifSecurity returns f_cg_5131. A null
        /// DatumVervreemding makes both rules fail, so the result is then null, as it is whenever
        /// no rule matches.
        /// </summary>
        private string GetTable1Error(Bijlage275KDataTable1RowEntry row)
        {
            var year = (DateTime)Aangifte.Rubrieken[496].Value;
            var rijIngevuld =IsIngevuld(row.OmschrijvingRubriek)
                                             && IsIngevuld(row.DatumBeleggingRubriek)
                                             && IsIngevuld(row.VerkoopprijsRubriek)
                                             && IsIngevuld(row.AanschaffingswaardeRubriek)
                                             && IsIngevuld(row.VerwezenlijkteMeerwaardeRubriek)
                                             && IsIngevuld(row.NietMonetairGedeelteVerwMeerwaardeRubriek);

            //rubriek kolom 4
            if (IsIngevuld(row.DatumVervreemdingRubriek) && row.DatumVervreemding <= year && !rijIngevuld)
                return Velrorel.Core.Resources.Translations.Vennootschappen.Biztax.BiztaxAssertions.f_cg_5101;

            if (row.DatumVervreemding != null && row.DatumVervreemding < BiztaxAangifteParameters.FirstDateRealisationSpecifSecurity)
                return Velrorel.Core.Resources.Translations.Vennootschappen.Biztax.BiztaxAssertions.f_cg_5131;

            return null;
        }
		#endregion

        #endregion

        /// <summary>
        /// Sets boolean rubriek 98010 of the main declaration to true when this annex reports any
        /// error text; it copies no values.
        /// </summary>
        public void Commit()
        {
            HoofdAangifte.SetBoolRubriekValue(98010, !string.IsNullOrEmpty(this.GetError()));
        }
    }




    /// <summary>
    /// Typed view of one Table1 row over column ids 1 to 11. The Rubriek properties cast by id, and
    /// the plain properties write the same values and then raise a property-change notification.
    /// </summary>
    public class Bijlage275KDataTable1RowEntry : FiscaleBijlageDataTableRowEntry
    {
        
		#region Rubrieken toegang
		
		public Rubriek<string> AanslagjaarVolgNummerRubriek { get { return (Rubriek<string>)Rubrieken[1]; } }
public Rubriek<string> OmschrijvingRubriek { get { return (Rubriek<string>)Rubrieken[2]; } }
public Rubriek<DateTime> DatumBeleggingRubriek { get { return (Rubriek<DateTime>)Rubrieken[3]; } }
public Rubriek<DateTime> DatumVervreemdingRubriek { get { return (Rubriek<DateTime>)Rubrieken[4]; } }
public Rubriek<double> VerkoopprijsRubriek { get { return (Rubriek<double>)Rubrieken[5]; } }
public Rubriek<double> AanschaffingswaardeRubriek { get { return (Rubriek<double>)Rubrieken[6]; } }
public Rubriek<double> WaardeverminderingenRubriek { get { return (Rubriek<double>)Rubrieken[7]; } }
public Rubriek<double> FiscaleNettowaardeRubriek { get { return (Rubriek<double>)Rubrieken[8]; } }
public Rubriek<double> VerwezenlijkteMeerwaardeRubriek { get { return (Rubriek<double>)Rubrieken[9]; } }
public Rubriek<double> MonetairGedeelteVerwMeerwaardeRubriek { get { return (Rubriek<double>)Rubrieken[10]; } }
public Rubriek<double> NietMonetairGedeelteVerwMeerwaardeRubriek { get { return (Rubriek<double>)Rubrieken[11]; } }

        #endregion
        #region Eigenschappen
        
		public string AanslagjaarVolgNummer
		{
			get {  return AanslagjaarVolgNummerRubriek.Value;}
			set {  AanslagjaarVolgNummerRubriek.Value = value; NotifyOfPropertyChange("AanslagjaarVolgNummer");}
		}

		public string Omschrijving
		{
			get {  return ((Rubriek<string>)Rubrieken[2]).Value;}
			set {  ((Rubriek<string>)Rubrieken[2]).Value = value; NotifyOfPropertyChange("Omschrijving");}
		}

		/// <summary>
		/// Dates are stored as non-nullable DateTime rubrieken and exposed as nullable through the
		/// ToNullDateTime and ToDateTime extensions.
		/// </summary>
		public DateTime? DatumBelegging
		{
			get {  return DatumBeleggingRubriek.Value.ToNullDateTime();}
			set {  DatumBeleggingRubriek.Value = value.ToDateTime(); NotifyOfPropertyChange("DatumBelegging");}
		}

		public DateTime? DatumVervreemding
		{
			get {  return DatumVervreemdingRubriek.Value.ToNullDateTime();}
			set {  DatumVervreemdingRubriek.Value = value.ToDateTime(); NotifyOfPropertyChange("DatumVervreemding");}
		}

		public double Verkoopprijs
		{
			get {  return ((Rubriek<double>)Rubrieken[5]).Value;}
			set {  ((Rubriek<double>)Rubrieken[5]).Value = value; NotifyOfPropertyChange("Verkoopprijs");}
		}

		public double Aanschaffingswaarde
		{
			get {  return ((Rubriek<double>)Rubrieken[6]).Value;}
			set {  ((Rubriek<double>)Rubrieken[6]).Value = value; NotifyOfPropertyChange("Aanschaffingswaarde");}
		}

		public double Waardeverminderingen
		{
			get {  return ((Rubriek<double>)Rubrieken[7]).Value;}
			set {  ((Rubriek<double>)Rubrieken[7]).Value = value; NotifyOfPropertyChange("Waardeverminderingen");}
		}

		public double FiscaleNettowaarde
		{
			get {  return ((Rubriek<double>)Rubrieken[8]).Value;}
			set {  ((Rubriek<double>)Rubrieken[8]).Value = value; NotifyOfPropertyChange("FiscaleNettowaarde");}
		}

		public double VerwezenlijkteMeerwaarde
		{
			get {  return ((Rubriek<double>)Rubrieken[9]).Value;}
			set {  ((Rubriek<double>)Rubrieken[9]).Value = value; NotifyOfPropertyChange("VerwezenlijkteMeerwaarde");}
		}

		public double MonetairGedeelteVerwMeerwaarde
		{
			get {  return ((Rubriek<double>)Rubrieken[10]).Value;}
			set {  ((Rubriek<double>)Rubrieken[10]).Value = value; NotifyOfPropertyChange("MonetairGedeelteVerwMeerwaarde");}
		}

		public double NietMonetairGedeelteVerwMeerwaarde
		{
			get {  return ((Rubriek<double>)Rubrieken[11]).Value;}
			set {  ((Rubriek<double>)Rubrieken[11]).Value = value; NotifyOfPropertyChange("NietMonetairGedeelteVerwMeerwaarde");}
		}

        #endregion

        #region Foutcontrole
        /// <summary>
        /// Sets two keyed errors on the row's rubrieken, and clears each with string.Empty when its
        /// condition is false. A missing DatumVervreemding is treated as DateTime.MaxValue, so only
        /// a real date before 1 January 1990, such as 31 December 1989, flags column 4. An empty
        /// Omschrijving flags column 11 with f_cg_5101.
        /// </summary>
        public override void CheckForErrors()
        {
			DatumVervreemdingRubriek.SetError("f_cg_5131", (DatumVervreemding ?? DateTime.MaxValue) < new DateTime(1990, 1, 1) ? Velrorel.Core.Resources.Translations.Vennootschappen.Biztax.BiztaxAssertions.f_cg_5131 : string.Empty);
            NietMonetairGedeelteVerwMeerwaardeRubriek.SetError("f_cg_5101", string.IsNullOrEmpty(Omschrijving) ? Velrorel.Core.Resources.Translations.Vennootschappen.Biztax.BiztaxAssertions.f_cg_5101 : string.Empty); 
        }
        #endregion


    }





    /// <summary>
    /// Typed view of one Table2 row over column ids 1 to 7, using the same cast-by-id and
    /// notify-on-write pattern as the Table1 row.
    /// </summary>
    public class Bijlage275KDataTable2RowEntry : FiscaleBijlageDataTableRowEntry
    {
        
		#region Rubrieken toegang
		
		public Rubriek<string> AanslagjaarVolgnummerMeerwaardeRubriek { get { return (Rubriek<string>)Rubrieken[1]; } }
public Rubriek<string> AanslagjaarVolgnummerHerbeleggingRubriek { get { return (Rubriek<string>)Rubrieken[2]; } }
public Rubriek<double> NietMonetairGedeelteVerwMeerwaardeRubriek { get { return (Rubriek<double>)Rubrieken[3]; } }
public Rubriek<string> OmschrijvingHerbeleggingRubriek { get { return (Rubriek<string>)Rubrieken[4]; } }
public Rubriek<DateTime> DatumHerbeleggingRubriek { get { return (Rubriek<DateTime>)Rubrieken[5]; } }
public Rubriek<double> BedragHerbeleggingRubriek { get { return (Rubriek<double>)Rubrieken[6]; } }
public Rubriek<double> TeBelastenDeelMeerwaardeRubriek { get { return (Rubriek<double>)Rubrieken[7]; } }

        #endregion
        #region Eigenschappen
        
		public string AanslagjaarVolgnummerMeerwaarde
		{
			get {  return AanslagjaarVolgnummerMeerwaardeRubriek.Value;}
			set { AanslagjaarVolgnummerMeerwaardeRubriek.Value = value; NotifyOfPropertyChange("AanslagjaarVolgnummerMeerwaarde");}
		}
		public string AanslagjaarVolgnummerHerbelegging
		{
			get {  return AanslagjaarVolgnummerHerbeleggingRubriek.Value; }
			set {  AanslagjaarVolgnummerHerbeleggingRubriek.Value = value; NotifyOfPropertyChange("AanslagjaarVolgnummerHerbelegging");}
		}

		public double NietMonetairGedeelteVerwMeerwaarde
		{
			get {  return ((Rubriek<double>)Rubrieken[3]).Value;}
			set {  ((Rubriek<double>)Rubrieken[3]).Value = value; NotifyOfPropertyChange("NietMonetairGedeelteVerwMeerwaarde");}
		}

		public string OmschrijvingHerbelegging
		{
			get {  return ((Rubriek<string>)Rubrieken[4]).Value;}
			set {  ((Rubriek<string>)Rubrieken[4]).Value = value; NotifyOfPropertyChange("OmschrijvingHerbelegging");}
		}

		public DateTime? DatumHerbelegging
		{
			get {  return DatumHerbeleggingRubriek.Value.ToNullDateTime();}
			set {  DatumHerbeleggingRubriek.Value = value.ToDateTime(); NotifyOfPropertyChange("DatumHerbelegging");}
		}

		public double BedragHerbelegging
		{
			get {  return ((Rubriek<double>)Rubrieken[6]).Value;}
			set {  ((Rubriek<double>)Rubrieken[6]).Value = value; NotifyOfPropertyChange("BedragHerbelegging");}
		}

		public double TeBelastenDeelMeerwaarde
		{
			get {  return ((Rubriek<double>)Rubrieken[7]).Value;}
			set {  ((Rubriek<double>)Rubrieken[7]).Value = value; NotifyOfPropertyChange("TeBelastenDeelMeerwaarde");}
		}

        #endregion

        #region Foutcontrole
        public override void CheckForErrors()
        {
			
        }
        #endregion


    }

}
