using WelmeNex.Velrorel.FileManagement;

namespace Velrorel.FileManagement.Providers.Venb
{
    public partial class GemeenteMetPostcodeProvider
    {
        /// <summary>
        /// Fills AlleGemeentesEnPostcodes with every gemeente of the gemeente database.
        /// </summary>
        private void PopulateAllGemeentes()
        {
            foreach (var gemeente in new VennootschapsBelastingService(GemeenteDatabase.Bestand).GetAllGemeentes())
            {
                AlleGemeentesEnPostcodes.Add(gemeente);
            }
        }
    }
}
