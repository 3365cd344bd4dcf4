/*
 * Exposes one table row of the 275COV annex as typed properties: column 1 is a string description
 * and column 2 a double amount, each read and written by casting the row's Rubrieken entry.
 */
using Velrorel.Core.Dossier;
using Velrorel.Core.Domain.Rubrieken;
using Velrorel.Core.Domain.Aangiftes;
using Velrorel.Biztax.Aanslag;

namespace Velrorel.Biztax.Aangiftes.Entities.Bijlagen
{
    public class Bijlage275COVDataTable1RowEntry : FiscaleBijlageDataTableRowEntry
    {
        public Rubriek<string> OmschrijvingRubriek
        {
            get { return (Rubriek<string>)Rubrieken[1]; }
        }
        public string Omschrijving
        {
            get { return ((Rubriek<string>)Rubrieken[1]).Value; }
            // Setters write into the row's rubriek and then raise a change notice under the
            // property name, so bound views pick up the new value.
            set { ((Rubriek<string>)Rubrieken[1]).Value = value; NotifyOfPropertyChange("Omschrijving"); }
        }
        public Rubriek<double> BedragenRubriek
        {
            get { return (Rubriek<double>)Rubrieken[2]; }
        }
        public double Bedragen
        {
            get { return ((Rubriek<double>)Rubrieken[2]).Value; }
            set { ((Rubriek<double>)Rubrieken[2]).Value = value; NotifyOfPropertyChange("Bedragen"); }
        }
        public override void CheckForErrors()
        {
        }
    }
}
