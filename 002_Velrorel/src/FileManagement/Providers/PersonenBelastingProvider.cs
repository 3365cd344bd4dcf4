using WelmeNex.Velrorel.FileManagement;

namespace Velrorel.FileManagement.Providers
{
    public partial class PersonenBelastingProvider
    {
        /// <summary>
        /// The CNAW table is not among the lists given to the constructor; it is read from the
        /// DBF files, as GemeenteBelastingCompactSqlAdapter does.
        /// </summary>
        public string[] CnawBestand(int sort)
        {
            return new DbfConnection().CnawBestand(sort);
        }
    }
}
