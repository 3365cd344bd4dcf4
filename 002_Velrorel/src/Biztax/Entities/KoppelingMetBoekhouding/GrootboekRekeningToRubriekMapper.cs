namespace Velrorel.Biztax.Entities.KoppelingMetBoekhouding
{
    /// <summary>
    /// Onthoudt bij de grootboekrekening aan welke rubriek ze gekoppeld is (0: geen).
    /// </summary>
    public class GrootboekRekeningToRubriekMapper : IGrootboekRekeningToRubriekMapper
    {
        public void Koppel(GrootboekRekening item, int rubriekNummer)
        {
            item.SetTeKoppelenRubriek(rubriekNummer);
        }

        public void Ontkoppel(GrootboekRekening item)
        {
            item.SetTeKoppelenRubriek(0);
        }
    }
}
