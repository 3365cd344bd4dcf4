using Velrorel.Core.Domain.Aangiftes;

namespace Velrorel.Biztax.Aangiftes.Entities.Bijlagen
{
    /// <summary>
    /// De kolommen van de detailtabellen van de verworpen uitgaven, zoals VerworpenUitgavenXbrlTable
    /// ze leest: kolom 1 de aard, kolom 2 de omschrijving (beide dimensies), daarna de bedragen.
    /// </summary>
    public static class BijlageVuTableExtensionMethods
    {
        /// <summary>
        /// Kolom 3 de kost (bruto), 4 het percentage, 5 het verworpen bedrag.
        /// </summary>
        public static AangifteTable<BijlageVuKostPctBedragUitlegRowEntry> WithKostPctBedragUitlegRowMapping(this AangifteTable<BijlageVuKostPctBedragUitlegRowEntry> table)
        {
            AddDimensieKolommen(table.RowTemplate);
            table.RowTemplate.Add(3, 0d, AangifteRestrictions.NonNegativeMonetary14D2);
            table.RowTemplate.Add(4, 0d, AangifteRestrictions.Percentage);
            table.RowTemplate.Add(5, 0d, AangifteRestrictions.NonNegativeMonetary14D2);
            return table;
        }

        /// <summary>
        /// Tabel 1205: kolom 3 tot 7 de bedragen van de autokosten.
        /// </summary>
        public static AangifteTable<BijlageVuAutokostenRowEntry> WithAutokostenRowMapping(this AangifteTable<BijlageVuAutokostenRowEntry> table)
        {
            AddDimensieKolommen(table.RowTemplate);
            for (var kolom = 3; kolom <= 7; kolom++)
                table.RowTemplate.Add(kolom, 0d, AangifteRestrictions.NonNegativeMonetary14D2);
            return table;
        }

        private static void AddDimensieKolommen(Velrorel.Core.Domain.Rubrieken.RubriekCollection rowTemplate)
        {
            rowTemplate.Add(1, string.Empty, AangifteRestrictions.Description);
            rowTemplate.Add(2, string.Empty, AangifteRestrictions.Description);
        }
    }
}
