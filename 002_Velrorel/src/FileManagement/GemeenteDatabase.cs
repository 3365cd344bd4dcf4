using WelmeNex.Velrorel.FileManagement;

namespace Velrorel.FileManagement
{
    /// <summary>
    /// The gemeente/postcode database (SQL Server Compact) that DbfToSqlCEConverter builds from the
    /// DBF tables. The providers that COM and Windsor create without arguments fill their lists
    /// from this file.
    /// </summary>
    public static class GemeenteDatabase
    {
        private static string _bestand;

        /// <summary>
        /// By default "velrorelDB 2021.sdf" in the DBF folder, the file DbfToSqlCEConverter writes.
        /// </summary>
        public static string Bestand
        {
            get { return _bestand ?? (_bestand = FileManager.GetVelrorelDBFMap() + "velrorelDB 2021.sdf"); }
            set { _bestand = value; }
        }
    }
}
