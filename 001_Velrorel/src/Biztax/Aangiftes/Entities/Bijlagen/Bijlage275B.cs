using System;
using Velrorel.Core.Resources.Translations.Vennootschappen.Biztax;
using Velrorel.Core.Dossier;
using Velrorel.Core.Domain.Aangiftes;
using Velrorel.Core.Domain.Biztax;
using System.ComponentModel;
using Velrorel.Core.Domain.Rubrieken;

namespace Velrorel.Biztax.Aangiftes.Entities.Bijlagen
{
    public class Bijlage275B : Bijlage
    {
        /// <summary>
        /// Heading of the tabs on the annex screen, named after table 1.
        /// </summary>
        public static string Table1TabTitel
        {
            get { return Core.Resources.Translations.Vennootschappen.BiztaxAangiften.Aangifte275BTxt_g.CapitalGainsSeaVesselSection; }
        }

        public AangifteTable<Bijlage275BDataTable1RowEntry> Table1 { get; private set; }
        public AangifteTable<Bijlage275BDataTable2RowEntry> Table2 { get; private set; }

        public Bijlage275B(IAangifteMetConstraints aangifte)
            : base(aangifte, BiztaxAangifteNummers.Aangifte275B)
        {
            // Declarations must come first, because InitCalculations subscribes to the Rows of
            // Table1 and Table2, which are created there.
            InitDeclarations();
            InitCalculations();
        }

        private void InitDeclarations()
        {
            //Deel I van Bijlage 275B: meerwaarden op bepaalde effecten en Shares of winstbewijzen van beleggingsinstellingen (formulier 275B)
            Table1 = AddTable<Bijlage275BDataTable1RowEntry>(5);
            Table1.RowTemplate.Add(1, string.Empty, AangifteRestrictions.AjrVolgnummer); //Kolom 1 > Aanslagjaar Volgnummer / Annee Num
            Table1.RowTemplate.Add(2, string.Empty, AangifteRestrictions.Description); //Kolom 2 > Omschrijving / Description
            // DateTime.MinValue is the starting value of a date column. Row properties expose
            // these columns as nullable dates.
            Table1.RowTemplate.Add(3, DateTime.MinValue, AangifteRestrictions.Date); //Kolom 3 > Datum van de belegging / Date de l'investissement
            Table1.RowTemplate.Add(4, DateTime.MinValue, AangifteRestrictions.Date); //Kolom 4 > Datum van de vervreemding / Date de l'aliénation
            Table1.RowTemplate.Add(5, 0.0, AangifteRestrictions.NonNegativeMonetary14D2); //Kolom 5 > Verkoopwaarde / Valeur de vente
            Table1.RowTemplate.Add(6, 0.0, AangifteRestrictions.NonNegativeMonetary14D2); //Kolom 6 > Aanschaffingswaarde / Valeur d'acquisition
            Table1.RowTemplate.Add(7, 0.0, AangifteRestrictions.NonNegativeMonetary14D2); //Kolom 7 > Waardeverminderingen / Dépréciations
            // Columns 8 and 9 pass false and are filled by the formulas registered in
            // Table1_AddingNew.
            Table1.RowTemplate.Add(8, 0.0, AangifteRestrictions.NonNegativeMonetary14D2, false); //Kolom 8 > Nettowaarde fiscaal gelijk aan (6)-(7) / Valeur nette fiscale égale à (6)-(7)
            Table1.RowTemplate.Add(9, 0.0, AangifteRestrictions.NonNegativeMonetary14D2, false); //Kolom 9 > Verwezenlijkte meerwaarde fiscaal gelijk aan (5)-(8) / Plus-value réalisée fiscale égale à (5)-(8)
            // Column 1 is the unique column for Table 1.
            Table1.SetUniqueColumnIds(1);

            //Deel II van Bijlage 275B: herbelegging van meerwaarden vroeger verwezenlijkt op titels ingeschreven in de lijst van sommige instellingen met vrijstelling van meerwaardebelasting (formulier 275B)
            Table2 = AddTable<Bijlage275BDataTable2RowEntry>(6);
            Table2.RowTemplate.Add(1, string.Empty, AangifteRestrictions.AjrVolgnummer); //Kolom 1 > Aanslagjaar Volgnummer Meerwaarde / Annee Num Plus-value
            Table2.RowTemplate.Add(2, string.Empty, AangifteRestrictions.AjrVolgnummer); //Kolom 2 > Aanslagjaar Volgnummer Herbelegging van meerwaarden / Annee Num Remplois de plusvalues
            Table2.RowTemplate.Add(3, 0.0, AangifteRestrictions.NonNegativeMonetary14D2); //Kolom 3 > Verwezenlijkte meerwaarde / Plus-value réalisée
            Table2.RowTemplate.Add(4, string.Empty, AangifteRestrictions.Description); //Kolom 4 > Omschrijving Herbelegging van meerwaarden / Description Remplois de plusvalues
            Table2.RowTemplate.Add(5, DateTime.MinValue, AangifteRestrictions.Date); //Kolom 5 > Datum van de herbelegging / Date du remplois
            Table2.RowTemplate.Add(6, 0.0, AangifteRestrictions.NonNegativeMonetary14D2); //Kolom 6 > Bedrag van de herbelegging / Montant du remplois
            // Columns 1 and 2 are passed together as the unique columns of Table 2.
            Table2.SetUniqueColumnIds(1, 2);
        }

        private void InitCalculations()
        {
            //Deel I
            Table1.Rows.AddingNew += Table1_AddingNew;
            Table1.Rows.ListChanged += Table1_ListChanged;

            //Deel II
            Table2.Rows.AddingNew += Table2_AddingNew;
            Table2.Rows.ListChanged += Table2_ListChanged;
        }

        #region Deel I

        private void Table1_AddingNew(object sender, AddingNewEventArgs e)
        {
            // The unhooker is read once so that every handler on this row is registered with the
            // same instance.
            RubriekUnhooker unhooker = RubriekUnhooker;

            Bijlage275BDataTable1RowEntry row = AddErrorNotifications<Bijlage275BDataTable1RowEntry>(Table1.CreateRow());
            // Handing the prepared row to the binding list makes it add this row, with its
            // formulas and error handlers attached. Otherwise it would build a bare one.
            e.NewObject = row;

            RubriekCollection collection = row.Rubrieken;
            #region formulas & relations

            //Berekening rij nettowaarde fiscaal
            EventHandler table1RubriekRow8FormulaHandler = delegate
            {
                //(6)-(7)
                //Bijlage 275B - Verwezenlijkte Meerwaarden - Nettowaarde gelijk aan Aanschaffingswaarde - Waardeverminderingen
                collection.Set(8, Math.Max(0, collection.Get(6) - collection.Get(7)));

            };
            // Column 8 follows columns 6 and 7. It never goes below zero: acquisition 1000 with
            // reductions 1200 stores 0, not -200. It is registered before column 9's formula, so a
            // change to 6 or 7 updates 8 first, and 8 then feeds 9.
            collection.RegisterEventHandler(unhooker, true, table1RubriekRow8FormulaHandler, 6, 7);

            //Berekening rij verwezelijkte meerwaarde
            EventHandler table1RubriekRow9FormulaHandler = delegate
            {
                //(5)-(8)
                //Bijlage 275B - Verwezenlijkte Meerwaarden - Fiscale meerwaarde gelijk aan Verkoopwaarde - Nettowaarde fiscaal (8)
                collection.Set(9, Math.Max(0, collection.Get(5) - collection.Get(8)));
            };
            // Column 9 is recomputed when column 5 or the calculated column 8 changes. The result
            // never goes below zero: sale 5000 minus net 3000 stores 2000, and a loss stores 0.
            collection.RegisterEventHandler(unhooker, true, table1RubriekRow9FormulaHandler, 5, 8);

            EventHandler table1RubriekRow9ErrorHandler = delegate
            {
                row.RowError = GetTable1Error(row);
            };
            // No column numbers are passed here, unlike the formula registrations above. RowError
            // is recomputed through GetTable1Error.
            row.Rubrieken.RegisterEventHandler(unhooker, true, table1RubriekRow9ErrorHandler);

            #endregion
        }

        private void Table1_ListChanged(object sender, ListChangedEventArgs e)
        {
            // The errors are refreshed first so that Commit reads the current error state, not the
            // previous one.
            RefreshError();
            Commit();
        }

        private string GetTable1Error(Bijlage275BDataTable1RowEntry row)
        {
            RubriekCollection collection = row.Rubrieken;

            // Only rows with a disposal date on or before the date in main-return rubriek 496 are
            // checked. That rubriek's value is unboxed straight to DateTime. The row is flagged if
            // the description, the investment date, a positive column 5 or a positive column 6 is
            // missing. It is also flagged if column 9 is not above zero.
            if (row.DatumVervreemding.HasValue
                && collection.GetDate(4) <= (DateTime)Aangifte.Rubrieken[496].Value
                && (!(!string.IsNullOrEmpty(collection.GetString(2)) && (row.DatumBelegging.HasValue && collection.Get(5) > 0 && collection.Get(6) > 0)) || !(collection.Get(9) > 0)))
            {
                //Bijlage 275B - Vennootschap 15b) - Datum van vervreemding (kolom 4) (DTVR) is ingevuld, maar Omschrijving (kolom 2), Datum van de belegging (kolom 3),
                //    Verkoopwaarde (kolom 5) of Aanschaffingswaarde (kolom 6) ontbreekt, of Verwezenlijkte meerwaarde (kolom 9 = (5) - (8)) is niet groter dan 0. Gelieve uw gegevens na te kijken.
                return BiztaxAssertions.f_cg_5105;
            }

            return null;
        }



        #endregion

        #region Deel II

        private void Table2_AddingNew(object sender, AddingNewEventArgs e)
        {
            RubriekUnhooker unhooker = RubriekUnhooker;
            // Rows get error notifications before they are handed to the binding list, the same as
            // in Table 1.
            Bijlage275BDataTable2RowEntry row = AddErrorNotifications<Bijlage275BDataTable2RowEntry>(Table2.CreateRow());
            e.NewObject = row;

            EventHandler table2RubriekRowErrorHandler = delegate
            {
                row.RowError = GetTable2Error(row);
            };
            // RowError is recomputed through GetTable2Error, with no column numbers passed.
            row.Rubrieken.RegisterEventHandler(unhooker, true, table2RubriekRowErrorHandler);
        }

        public void Commit()
        {
            // Rubriek 98005 on the main return is true while the annex reports any error and false
            // otherwise. It is rewritten on every row list change of either table.
            HoofdAangifte.SetBoolRubriekValue(98005, !string.IsNullOrEmpty(GetError()));
        }

        private void Table2_ListChanged(object sender, ListChangedEventArgs e)
        {
            // The same order as Table1_ListChanged: refresh the errors, then write the flag to the
            // main return.
            RefreshError();
            Commit();
        }

        private string GetTable2Error(Bijlage275BDataTable2RowEntry row)
        {
            RubriekCollection collection = row.Rubrieken;

            // Only rows with a reinvestment date are checked. The row is flagged if the
            // description is empty, column 3 is not positive, or column 6 is not positive.
            if (row.DatumHerbelegging.HasValue && (!(!string.IsNullOrEmpty(collection.GetString(4)) && collection.Get(3) > 0) || !(collection.Get(6) > 0)))
            {
                //Bijlage 275B - Vennootschap 16b) - Datum van de herbelegging (kolom 5) (DTHB) is ingevuld, maar Omschrijving Herbelegging van meerwaarden (kolom 4), Verwezenlijkte meerwaarde (kolom 3) of Bedrag van de herbelegging (kolom 6) is niet ingevuld. Gelieve uw gegevens na te kijken (NA REINVESTERING VAN DE MEERWAARDEN II)
                return BiztaxAssertions.f_ricg_5125;
            }
            return null;
        }
        #endregion
    }

    #region deel 1 van 275b

    /// <summary>
    /// Each property reads the rubriek whose number equals its column number in
    /// Bijlage275B.InitDeclarations. Renumbering a column there means changing the matching index
    /// here.
    /// </summary>
    public class Bijlage275BDataTable1RowEntry : FiscaleBijlageDataTableRowEntry
    {
        public Rubriek<string> AanslagjaarVolgNummerRubriek
        {
            get { return (Rubriek<string>)(Rubrieken[1]); }
        }

        public Rubriek<string> OmschrijvingRubriek
        {
            get { return (Rubriek<string>)(Rubrieken[2]); }
        }


        public string AanslagjaarVolgNummer
        {
            get { return AanslagjaarVolgNummerRubriek.Value; }
            set { AanslagjaarVolgNummerRubriek.Value = value; NotifyOfPropertyChange("AanslagjaarVolgNummer"); }
        }

        public string Omschrijving
        {
            get { return ((Rubriek<string>)(Rubrieken[2])).Value; }
            set { ((Rubriek<string>)(Rubrieken[2])).Value = value; NotifyOfPropertyChange("Omschrijving"); }
        }

        public Rubriek<DateTime> DatumBeleggingRubriek
        {
            get { return (Rubriek<DateTime>)(Rubrieken[3]); }
        }

        public DateTime? DatumBelegging
        {
            // The nullable view converts to and from the DateTime stored in the rubriek. The error
            // checks read HasValue through this view.
            get { return DatumBeleggingRubriek.Value.ToNullDateTime(); }
            set { DatumBeleggingRubriek.Value = value.ToDateTime(); NotifyOfPropertyChange("DatumBelegging"); }
        }

        public Rubriek<DateTime> DatumVervreemdingRubriek
        {
            get { return (Rubriek<DateTime>)(Rubrieken[4]); }
        }

        public DateTime? DatumVervreemding
        {
            get { return DatumVervreemdingRubriek.Value.ToNullDateTime(); }
            set { DatumVervreemdingRubriek.Value = value.ToDateTime(); NotifyOfPropertyChange("DatumVervreemding"); }
        }

        public Rubriek<double> VerkoopwaardeRubriek
        {
            get { return (Rubriek<double>)(Rubrieken[5]); }
        }

        public double Verkoopwaarde
        {
            get { return ((Rubriek<double>)(Rubrieken[5])).Value; }
            set { ((Rubriek<double>)(Rubrieken[5])).Value = value; NotifyOfPropertyChange("Verkoopwaarde"); }
        }

        public Rubriek<double> AanschaffingswaardeRubriek
        {
            get { return (Rubriek<double>)(Rubrieken[6]); }
        }

        public double Aanschaffingswaarde
        {
            get { return ((Rubriek<double>)(Rubrieken[6])).Value; }
            set { ((Rubriek<double>)(Rubrieken[6])).Value = value; NotifyOfPropertyChange("Aanschaffingswaarde"); }
        }

        public Rubriek<double> WaardeverminderingenRubriek
        {
            get { return (Rubriek<double>)(Rubrieken[7]); }
        }

        public double Waardeverminderingen
        {
            get { return ((Rubriek<double>)(Rubrieken[7])).Value; }
            set { ((Rubriek<double>)(Rubrieken[7])).Value = value; NotifyOfPropertyChange("Waardeverminderingen"); }
        }

        public Rubriek<double> FiscaleNettowaardeRubriek
        {
            get { return (Rubriek<double>)(Rubrieken[8]); }
        }

        public double FiscaleNettowaarde
        {
            get { return ((Rubriek<double>)(Rubrieken[8])).Value; }
            set { ((Rubriek<double>)(Rubrieken[8])).Value = value; NotifyOfPropertyChange("FiscaleNettowaarde"); }
        }

        public Rubriek<double> VerwezenlijkteMeerwaardeRubriek
        {
            get { return (Rubriek<double>)(Rubrieken[9]); }
        }

        public double VerwezenlijkteMeerwaarde
        {
            get { return ((Rubriek<double>)(Rubrieken[9])).Value; }
            set { ((Rubriek<double>)(Rubrieken[9])).Value = value; NotifyOfPropertyChange("VerwezenlijkteMeerwaarde"); }
        }

        /// <summary>
        /// Passing an empty string to SetError for a key makes the call not report that error. Each
        /// check below therefore both sets and lifts its own message.
        /// </summary>
        public override void CheckForErrors()
        {
            // Disposal dates before 1 January 2007 are flagged on the disposal date column.
            DatumVervreemdingRubriek.SetError("f_cg_5121", DatumVervreemding.HasValue && DatumVervreemding.Value < new DateTime(2007, 01, 01) ? BiztaxAssertions.f_cg_5121 : string.Empty);
            // A missing description is reported on column 9, not on the description column.
            VerwezenlijkteMeerwaardeRubriek.SetError("f_cg_5101", string.IsNullOrEmpty(Omschrijving) ? BiztaxAssertions.f_cg_5101 : string.Empty);
        }
    }

    #endregion

    #region deel 2 van 275b

    /// <summary>
    /// Indexes follow the Table 2 column numbers in Bijlage275B.InitDeclarations. This row's checks
    /// run through GetTable2Error, while CheckForErrors here does nothing.
    /// </summary>
    public class Bijlage275BDataTable2RowEntry : FiscaleBijlageDataTableRowEntry
    {
        public Rubriek<string> AanslagjaarVolgnummerMeerwaardeRubriek
        {
            get { return (Rubriek<string>)(Rubrieken[1]); }
        }

        public string AanslagjaarVolgnummerMeerwaarde
        {
            get { return AanslagjaarVolgnummerMeerwaardeRubriek.Value; }
            set { AanslagjaarVolgnummerMeerwaardeRubriek.Value = value; NotifyOfPropertyChange("AanslagjaarVolgnummerMeerwaarde"); }
        }

        public Rubriek<string> AanslagjaarVolgnummerHerbeleggingRubriek
        {
            get { return (Rubriek<string>)(Rubrieken[2]); }
        }

        public string AanslagjaarVolgnummerHerbelegging
        {
            get { return AanslagjaarVolgnummerHerbeleggingRubriek.Value; }
            set { AanslagjaarVolgnummerHerbeleggingRubriek.Value = value; NotifyOfPropertyChange("AanslagjaarVolgnummerHerbelegging"); }
        }

        public Rubriek<double> VerwezenlijkteMeerwaardeRubriek
        {
            get { return (Rubriek<double>)(Rubrieken[3]); }
        }

        public double VerwezenlijkteMeerwaarde
        {
            get { return ((Rubriek<double>)(Rubrieken[3])).Value; }
            set { ((Rubriek<double>)(Rubrieken[3])).Value = value; NotifyOfPropertyChange("VerwezenlijkteMeerwaarde"); }
        }

        public Rubriek<string> OmschrijvingHerbeleggingRubriek
        {
            get { return (Rubriek<string>)(Rubrieken[4]); }
        }

        public string OmschrijvingHerbelegging
        {
            get { return ((Rubriek<string>)(Rubrieken[4])).Value; }
            set { ((Rubriek<string>)(Rubrieken[4])).Value = value; NotifyOfPropertyChange("OmschrijvingHerbelegging"); }
        }

        public Rubriek<DateTime> DatumHerbeleggingRubriek
        {
            get { return (Rubriek<DateTime>)(Rubrieken[5]); }
        }

        public DateTime? DatumHerbelegging
        {
            get { return DatumHerbeleggingRubriek.Value.ToNullDateTime(); }
            set { DatumHerbeleggingRubriek.Value = value.ToDateTime(); NotifyOfPropertyChange("DatumHerbelegging"); }
        }

        public Rubriek<double> BedragHerbeleggingRubriek
        {
            get { return (Rubriek<double>)(Rubrieken[6]); }
        }

        public double BedragHerbelegging
        {
            get { return ((Rubriek<double>)(Rubrieken[6])).Value; }
            set { ((Rubriek<double>)(Rubrieken[6])).Value = value; }
        }

        public override void CheckForErrors()
        { }
    }

    #endregion
}
