using WelmeNex.Velrorel.FileManagement;

namespace Velrorel.FileManagement.Providers.PB
{
    public partial class ControleKantoorInfoAlleGemeentesProvider
    {
        /// <summary>
        /// Fills AllKantoorEnGemeenteInfo from the gemeente database: one entry per office and per
        /// gemeente it serves, so Dir, gemeente and Id pick out one entry.
        /// </summary>
        private void Populate()
        {
            var service = new SqlCeGemeenteBelastingService(new DatabaseSqlCeConnectionProvider(GemeenteDatabase.Bestand));
            foreach (var kantoor in service.GetAllControleKantoren())
            {
                AllKantoorEnGemeenteInfo.Add(kantoor);
            }
        }
    }
}
