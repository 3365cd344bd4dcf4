using WelmeNex.Velrorel.FileManagement;

namespace Velrorel.FileManagement.Providers.Venb
{
    public partial class ControleKantoorInfoProvider
    {
        /// <summary>
        /// Fills LijstMetKantoorInformatieAlleGemeentesNl and LijstMetKantoorInformatieAlleGemeentesFr
        /// from the gemeente database: one entry per office and per gemeente it serves, with that
        /// gemeente as the town.
        /// </summary>
        private void PopulateLijstMetKantoorInformatieAlleKantoren()
        {
            var service = new VennootschapsBelastingService(GemeenteDatabase.Bestand);
            foreach (var kantoor in service.GetAllControleKantoren(DbfToSqlCEConverter.Language.NL))
            {
                LijstMetKantoorInformatieAlleGemeentesNl.Add(kantoor);
            }
            foreach (var kantoor in service.GetAllControleKantoren(DbfToSqlCEConverter.Language.FR))
            {
                LijstMetKantoorInformatieAlleGemeentesFr.Add(kantoor);
            }
        }
    }
}
