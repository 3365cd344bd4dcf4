using WelmeNex.Velrorel.FileManagement;

namespace Velrorel.FileManagement.Providers.PB
{
    public partial class PostcodeGemeentePctAjrProvider
    {
        /// <summary>
        /// Fills AllPostGemeentesPctAjrGewest from the gemeente database: postcode, gemeente,
        /// percentage, year and gewest of every gemeente.
        /// </summary>
        private void PopulateAllPostGemeentesPctAjr()
        {
            var service = new SqlCeGemeenteBelastingService(new DatabaseSqlCeConnectionProvider(GemeenteDatabase.Bestand));
            foreach (var gemeente in service.GetAllPostCodesGemeentesPctAjrGewest())
            {
                AllPostGemeentesPctAjrGewest.Add(gemeente);
            }
        }
    }
}
