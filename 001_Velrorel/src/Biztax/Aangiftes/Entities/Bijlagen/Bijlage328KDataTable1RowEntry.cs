/*
 * Typed row for a six-column table: each column sits in a fixed Rubrieken slot and is exposed
 * twice, once as the Rubriek object and once as its plain value. Value setters write the slot and
 * then raise a change notification under the value property's name, so bound views refresh. Two
 * columns convert on the way through: the percentage is kept as a fraction, and the acquisition
 * date as a non-nullable DateTime.
 */
using Velrorel.Core.Dossier;

namespace Velrorel.Biztax.Aangiftes.Entities.Bijlagen
{
    /// <summary>
    /// Slots 1 to 6 are read with hard casts, so the owning table's row template must register each
    /// slot with the matching value type (string, string, int, double, DateTime, double); a
    /// mismatch throws InvalidCastException on first access.
    /// </summary>
    public class Bijlage328KDataTable1RowEntry : FiscaleBijlageDataTableRowEntry
    {
        /// <summary>
        /// Returning the Rubriek itself lets callers reach the field object, not only its value.
        /// </summary>
        public Velrorel.Core.Domain.Rubrieken.Rubriek<string> OmschrijvingRubriek
        {
            get { return (Velrorel.Core.Domain.Rubrieken.Rubriek<string>)Rubrieken[1]; }
        }
        public string Omschrijving
        {
            get { return ((Velrorel.Core.Domain.Rubrieken.Rubriek<string>)Rubrieken[1]).Value; }
            set
            {
                Rubrieken[1].Value = value;
                NotifyOfPropertyChange("Omschrijving");
            }
        }
        public Velrorel.Core.Domain.Rubrieken.Rubriek<string> AardRubriek
        {
            get { return (Velrorel.Core.Domain.Rubrieken.Rubriek<string>)Rubrieken[2]; }
        }
        public string Aard
        {
            get { return ((Velrorel.Core.Domain.Rubrieken.Rubriek<string>)Rubrieken[2]).Value; }
            set
            {
                Rubrieken[2].Value = value;
                NotifyOfPropertyChange("Aard");
            }
        }
        public Velrorel.Core.Domain.Rubrieken.Rubriek<int> VermoedelijkeGebruiksduurRubriek
        {
            get { return (Velrorel.Core.Domain.Rubrieken.Rubriek<int>)Rubrieken[3]; }
        }
        public int VermoedelijkeGebruiksduur
        {
            get { return ((Velrorel.Core.Domain.Rubrieken.Rubriek<int>)Rubrieken[3]).Value; }
            set
            {
                Rubrieken[3].Value = value;
                NotifyOfPropertyChange("VermoedelijkeGebruiksduur");
            }
        }
        public Velrorel.Core.Domain.Rubrieken.Rubriek<double> DegressiefAfschrijvingsPercentageRubriek
        {
            get { return (Velrorel.Core.Domain.Rubrieken.Rubriek<double>)Rubrieken[4]; }
        }
        public double DegressiefAfschrijvingsPercentage
        {
            // The slot holds a fraction and the property shows a percentage: a stored 0.21 reads
            // as 21, and setting 12.5 stores 0.125.
            get { return DegressiefAfschrijvingsPercentageRubriek.Value * 100; }
            set
            {
                DegressiefAfschrijvingsPercentageRubriek.Value = value / 100;
                NotifyOfPropertyChange("DegressiefAfschrijvingsPercentage");
            }
        }
        public Velrorel.Core.Domain.Rubrieken.Rubriek<System.DateTime> DatumVerkrijgingRubriek
        {
            get { return (Velrorel.Core.Domain.Rubrieken.Rubriek<System.DateTime>)Rubrieken[5]; }
        }
        public System.DateTime? DatumVerkrijging
        {
            // RubriekHelper translates in both directions between the slot's non-nullable DateTime
            // and the nullable value shown here.
            get { return Velrorel.Core.Domain.Rubrieken.RubriekHelper.ToNullDateTime(DatumVerkrijgingRubriek.Value); }
            set
            {
                DatumVerkrijgingRubriek.Value = Velrorel.Core.Domain.Rubrieken.RubriekHelper.ToDateTime(value);
                NotifyOfPropertyChange("DatumVerkrijging");
            }
        }
        public Velrorel.Core.Domain.Rubrieken.Rubriek<double> AfschaffingswaardeRubriek
        {
            get { return (Velrorel.Core.Domain.Rubrieken.Rubriek<double>)Rubrieken[6]; }
        }
        public double Afschaffingswaarde
        {
            get { return ((Velrorel.Core.Domain.Rubrieken.Rubriek<double>)Rubrieken[6]).Value; }
            set
            {
                Rubrieken[6].Value = value;
                NotifyOfPropertyChange("Afschaffingswaarde");
            }
        }
        public override void CheckForErrors()
        {
            
        }
    }
}
