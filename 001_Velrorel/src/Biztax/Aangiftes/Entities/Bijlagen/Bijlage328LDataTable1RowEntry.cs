/*
 * Typed row for the five-column table declared in Bijlage328L: slots 1 and 2 hold strings, 3 an
 * int, 4 a DateTime and 5 a double, in the same order as that row template. Each column is exposed
 * as its Rubriek object and as a plain value whose setter writes the slot and raises a change
 * notification under the value property's name.
 */
using Velrorel.Core.Dossier;

namespace Velrorel.Biztax.Aangiftes.Entities.Bijlagen
{
    /// <summary>
    /// These casts must stay in step with the value types registered in Bijlage328L's row template,
    /// otherwise they throw InvalidCastException.
    /// </summary>
    public class Bijlage328LDataTable1RowEntry : FiscaleBijlageDataTableRowEntry
    {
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
        public Velrorel.Core.Domain.Rubrieken.Rubriek<System.DateTime> DatumVerkrijgingRubriek
        {
            get { return (Velrorel.Core.Domain.Rubrieken.Rubriek<System.DateTime>)Rubrieken[4]; }
        }
        public System.DateTime? DatumVerkrijging
        {
            // RubriekHelper converts between the slot's non-nullable DateTime and the nullable
            // date shown here; from this column on, slot numbers run one lower than in the 328K
            // row, because that table has an extra percentage column.
            get { return Velrorel.Core.Domain.Rubrieken.RubriekHelper.ToNullDateTime(DatumVerkrijgingRubriek.Value); }
            set
            {
                DatumVerkrijgingRubriek.Value = Velrorel.Core.Domain.Rubrieken.RubriekHelper.ToDateTime(value);
                NotifyOfPropertyChange("DatumVerkrijging");
            }
        }
        public Velrorel.Core.Domain.Rubrieken.Rubriek<double> AfschaffingswaardeRubriek
        {
            get { return (Velrorel.Core.Domain.Rubrieken.Rubriek<double>)Rubrieken[5]; }
        }
        public double Afschaffingswaarde
        {
            get { return ((Velrorel.Core.Domain.Rubrieken.Rubriek<double>)Rubrieken[5]).Value; }
            set
            {
                Rubrieken[5].Value = value;
                NotifyOfPropertyChange("Afschaffingswaarde");
            }
        }
        public override void CheckForErrors()
        {

        }
    }
}
