/*
 * Typed row views for two tables of annex 276N. Each property reads or writes one cell of the row,
 * found by its position in the inherited Rubrieken list, and most setters also raise a
 * property-change notification under the property's own name. The first class extends the 275R row
 * entry with thirteen cells describing a disposed asset: its dates, amounts and a flag. The second
 * links a realised gain to its reinvestment and marks the reinvestment description through
 * CheckForErrors. Both classes rely on whatever row template built the row having placed a Rubriek
 * of the matching type at each index.
 */
using Velrorel.Core.Domain.Aangiftes;
using Velrorel.Core.Domain.Biztax;
using Velrorel.Core.Domain.Rubrieken;
using Velrorel.Core.Resources.Translations.Vennootschappen.Biztax;
using System;

namespace Velrorel.Biztax.Aangiftes.Entities.Bijlagen
{
    /// <summary>
    /// Cells 1 to 13 are read by fixed index. If a cell holds a Rubriek of another generic type,
    /// the first access to that property throws InvalidCastException.
    /// </summary>
    public class Bijlage276NDataTable1RowEntry : Bijlage275RDataTable1RowEntry
    {
        /// <summary>
        /// Each ...Rubriek property hands out the cell object itself, so callers can attach errors
        /// or handlers to it. The plain property next to it only wraps that cell's Value.
        /// </summary>
        public Rubriek<string> AanslagjaarVolgNummerRubriek { get { return (Rubriek<string>)Rubrieken[1]; } }
        public string AanslagjaarVolgNummer { get { return AanslagjaarVolgNummerRubriek.Value; } set { AanslagjaarVolgNummerRubriek.Value = value; NotifyOfPropertyChange("AanslagjaarVolgNummer"); } }
        public Rubriek<string> OmschrijvingRubriek { get { return (Rubriek<string>)Rubrieken[2]; } }
        /// <summary>
        /// Reads the same cell as OmschrijvingRubriek, but casts Rubrieken[2] inline rather than
        /// going through that property.
        /// </summary>
        public string Omschrijving { get { return ((Rubriek<string>)Rubrieken[2]).Value; } set { ((Rubriek<string>)Rubrieken[2]).Value = value; NotifyOfPropertyChange("Omschrijving"); } }
        public Rubriek<DateTime> DatumBeleggingRubriek { get { return (Rubriek<DateTime>)Rubrieken[3]; } }
        /// <summary>
        /// The cell stores a non-nullable DateTime, while the property is nullable. Both the getter
        /// and the setter convert through RubriekHelper instead of exposing the stored value
        /// directly.
        /// </summary>
        public DateTime? DatumBelegging { get { return RubriekHelper.ToNullDateTime(DatumBeleggingRubriek.Value); } set { DatumBeleggingRubriek.Value = RubriekHelper.ToDateTime(value); NotifyOfPropertyChange("DatumBelegging"); } }
        public Rubriek<DateTime> DatumVervreemdingRubriek { get { return (Rubriek<DateTime>)Rubrieken[4]; } }
        public DateTime? DatumVervreemding { get { return RubriekHelper.ToNullDateTime(DatumVervreemdingRubriek.Value); } set { DatumVervreemdingRubriek.Value = RubriekHelper.ToDateTime(value); NotifyOfPropertyChange("DatumVervreemding"); } }
        public Rubriek<DateTime> DatumOntvangstSchadevergoedingRubriek { get { return (Rubriek<DateTime>)Rubrieken[5]; } }
        public DateTime? DatumOntvangstSchadevergoeding { get { return RubriekHelper.ToNullDateTime(DatumOntvangstSchadevergoedingRubriek.Value); } set { DatumOntvangstSchadevergoedingRubriek.Value = RubriekHelper.ToDateTime(value); NotifyOfPropertyChange("DatumOntvangstSchadevergoeding"); } }
        public Rubriek<double> VerkoopwaardeRubriek { get { return (Rubriek<double>)Rubrieken[6]; } }
        /// <summary>
        /// Amount setters pass the double through unchanged; no rounding or sign check happens in
        /// this class.
        /// </summary>
        public double Verkoopwaarde { get { return ((Rubriek<double>)Rubrieken[6]).Value; } set { ((Rubriek<double>)Rubrieken[6]).Value = value; NotifyOfPropertyChange("Verkoopwaarde"); } }
        public Rubriek<double> OntvangenVergoedingRubriek { get { return (Rubriek<double>)Rubrieken[7]; } }
        public double OntvangenVergoeding { get { return ((Rubriek<double>)Rubrieken[7]).Value; } set { ((Rubriek<double>)Rubrieken[7]).Value = value; NotifyOfPropertyChange("OntvangenVergoeding"); } }
        public Rubriek<double> KostenVervreemdingRubriek { get { return (Rubriek<double>)Rubrieken[8]; } }
        public double KostenVervreemding { get { return ((Rubriek<double>)Rubrieken[8]).Value; } set { ((Rubriek<double>)Rubrieken[8]).Value = value; NotifyOfPropertyChange("KostenVervreemding"); } }
        public Rubriek<double> AanschaffingswaardeRubriek { get { return (Rubriek<double>)Rubrieken[9]; } }
        public double Aanschaffingswaarde { get { return ((Rubriek<double>)Rubrieken[9]).Value; } set { ((Rubriek<double>)Rubrieken[9]).Value = value; NotifyOfPropertyChange("Aanschaffingswaarde"); } }
        public Rubriek<double> WaardeverminderingenRubriek { get { return (Rubriek<double>)Rubrieken[10]; } }
        public double Waardeverminderingen { get { return ((Rubriek<double>)Rubrieken[10]).Value; } set { ((Rubriek<double>)Rubrieken[10]).Value = value; NotifyOfPropertyChange("Waardeverminderingen"); } }
        public Rubriek<double> FiscaleNettowaardeRubriek { get { return (Rubriek<double>)Rubrieken[11]; } }
        public double FiscaleNettowaarde { get { return ((Rubriek<double>)Rubrieken[11]).Value; } set { ((Rubriek<double>)Rubrieken[11]).Value = value; NotifyOfPropertyChange("FiscaleNettowaarde"); } }
        public Rubriek<double> VerwezenlijkteMeerwaardeRubriek { get { return (Rubriek<double>)Rubrieken[12]; } }
        public double VerwezenlijkteMeerwaarde { get { return ((Rubriek<double>)Rubrieken[12]).Value; } set { ((Rubriek<double>)Rubrieken[12]).Value = value; NotifyOfPropertyChange("VerwezenlijkteMeerwaarde"); } }
        public Rubriek<bool> VrijwilligVerwezenlijkteMeerwaardeRubriek { get { return (Rubriek<bool>)Rubrieken[13]; } }
        public bool VrijwilligVerwezenlijkteMeerwaarde { get { return ((Rubriek<bool>)Rubrieken[13]).Value; } set { ((Rubriek<bool>)Rubrieken[13]).Value = value; NotifyOfPropertyChange("VrijwilligVerwezenlijkteMeerwaarde"); } }

        /// <summary>
        /// The body is empty, so this row type sets no rubriek error through this method.
        /// </summary>
        public override void CheckForErrors()
        { }
    }

    /// <summary>
    /// One row pairs a gain, identified by the year/sequence number in cell 1, with a reinvestment
    /// identified by cell 2. Cells 3 to 6 hold the gain amount and the reinvestment's description,
    /// date and amount.
    /// </summary>
    public class Bijlage276NDataTable2RowEntry : FiscaleBijlageDataTableRowEntry
    {
        public Rubriek<string> AanslagjaarVolgnummerMeerwaardeRubriek { get { return (Rubriek<string>)Rubrieken[1]; } }
        public string AanslagjaarVolgnummerMeerwaarde { get { return AanslagjaarVolgnummerMeerwaardeRubriek.Value; } set { AanslagjaarVolgnummerMeerwaardeRubriek.Value = value; NotifyOfPropertyChange("AanslagjaarVolgnummerMeerwaarde"); } }
        public Rubriek<string> AanslagjaarVolgnummerHerbeleggingRubriek { get { return (Rubriek<string>)Rubrieken[2]; } }
        public string AanslagjaarVolgnummerHerbelegging { get { return AanslagjaarVolgnummerHerbeleggingRubriek.Value; } set { AanslagjaarVolgnummerHerbeleggingRubriek.Value = value; NotifyOfPropertyChange("AanslagjaarVolgnummerHerbelegging"); } }
        public Rubriek<double> VerwezenlijkteMeerwaardeRubriek { get { return (Rubriek<double>)Rubrieken[3]; } }
        public double VerwezenlijkteMeerwaarde { get { return ((Rubriek<double>)Rubrieken[3]).Value; } set { ((Rubriek<double>)Rubrieken[3]).Value = value; NotifyOfPropertyChange("VerwezenlijkteMeerwaarde"); } }
        public Rubriek<string> OmschrijvingHerbeleggingRubriek { get { return (Rubriek<string>)Rubrieken[4]; } }
        public string OmschrijvingHerbelegging { get { return ((Rubriek<string>)Rubrieken[4]).Value; } set { ((Rubriek<string>)Rubrieken[4]).Value = value; NotifyOfPropertyChange("OmschrijvingHerbelegging"); } }
        public Rubriek<DateTime> DatumHerbeleggingRubriek { get { return (Rubriek<DateTime>)Rubrieken[5]; } }
        public DateTime? DatumHerbelegging { get { return RubriekHelper.ToNullDateTime(DatumHerbeleggingRubriek.Value); } set { DatumHerbeleggingRubriek.Value = RubriekHelper.ToDateTime(value); NotifyOfPropertyChange("DatumHerbelegging"); } }
        public Rubriek<double> BedragHerbeleggingRubriek { get { return (Rubriek<double>)Rubrieken[6]; } }
        /// <summary>
        /// This setter writes the cell without calling NotifyOfPropertyChange, unlike the other
        /// setters here.
        /// </summary>
        public double BedragHerbelegging { get { return ((Rubriek<double>)Rubrieken[6]).Value; } set { ((Rubriek<double>)Rubrieken[6]).Value = value; } }

        public override void CheckForErrors()
        {
            // The error is keyed by the assertion id, so each call replaces the previous state. A
            // null or empty description sets the translated message; any other text sets
            // string.Empty in its place.
            OmschrijvingHerbeleggingRubriek.SetError("f_ricg_5123", string.IsNullOrEmpty(OmschrijvingHerbelegging) ? BiztaxAssertions.f_ricg_5123 : string.Empty);
        }
    }
}
