using Velrorel.Biztax.Entities.VerworpenUitgaven;
using Velrorel.Core.Domain.Aangiftes;

namespace Velrorel.Biztax.Aangiftes.Entities.Bijlagen
{
    /// <summary>
    /// Bouwt de bijlage detail verworpen uitgaven uit de verworpen uitgaven van het dossier: per
    /// rubriek komen de uitgaven als rijen in de tabel met hetzelfde nummer (1201, 1202 ...).
    /// Kolom 1 krijgt het volgnummer van de rij, kolom 2 de omschrijving.
    /// </summary>
    public class BijlageVuFromDossierFactory
    {
        public IBijlage Create(IAangifteMetConstraints hoofdAangifte, IVerworpenUitgaven verworpenUitgaven)
        {
            var bijlage = new BijlageDetailVerworpenUitgaven(hoofdAangifte);
            foreach (var rubriekId in verworpenUitgaven.RubriekenProviderService.GetRubrieken())
            {
                var table = bijlage.GetTabel(rubriekId);
                if (table == null || !verworpenUitgaven.HasRubriek(rubriekId)) continue;

                var volgnummer = 0;
                foreach (var uitgave in verworpenUitgaven.GetVerworpenUitgaven(rubriekId))
                {
                    if (uitgave.Totaal == 0.0) continue;
                    volgnummer++;
                    AddRow(table, volgnummer, uitgave);
                }
            }
            return bijlage;
        }

        private static void AddRow(IAangifteTable table, int volgnummer, IVerworpenUitgave uitgave)
        {
            var kostTable = table as AangifteTable<BijlageVuKostPctBedragUitlegRowEntry>;
            if (kostTable != null)
            {
                var row = kostTable.CreateRow();
                SetDimensies(row, volgnummer, uitgave);
                row.Rubrieken.Set(3, uitgave.Bedrag);
                row.Rubrieken.Set(4, uitgave.PctVerworpen);
                row.Rubrieken.Set(5, uitgave.Totaal);
                kostTable.Rows.Add(row);
                return;
            }

            // Tabel 1205 (autokosten): de kost in kolom 3, het verworpen deel in kolom 6.
            var autoTable = table as AangifteTable<BijlageVuAutokostenRowEntry>;
            if (autoTable != null)
            {
                var row = autoTable.CreateRow();
                SetDimensies(row, volgnummer, uitgave);
                row.Rubrieken.Set(3, uitgave.Bedrag);
                row.Rubrieken.Set(6, uitgave.Totaal);
                autoTable.Rows.Add(row);
            }
        }

        private static void SetDimensies(FiscaleBijlageDataTableRowEntry row, int volgnummer, IVerworpenUitgave uitgave)
        {
            row.Rubrieken.Set(1, volgnummer.ToString());
            row.Rubrieken.Set(2, uitgave.Omschrijving ?? string.Empty);
        }
    }
}
