using WelmeNex.Velrorel.FileManagement;

namespace Velrorel.FileManagement.Providers.PB
{
    public partial class ControlekantoorIdsForGemeenteMapper
    {
        /// <summary>
        /// Fills ControleKantoorIdsForGemeente from the gemeente database, one mapping per office
        /// linked to a gemeente.
        /// </summary>
        private void PopuplateControleKantoorIdsForGemeente()
        {
            var service = new SqlCeGemeenteBelastingService(new DatabaseSqlCeConnectionProvider(GemeenteDatabase.Bestand));
            foreach (var mapping in service.GetControlekantoorIdsForGemeente())
            {
                ControleKantoorIdsForGemeente.Add(mapping);
            }
        }
    }
}
