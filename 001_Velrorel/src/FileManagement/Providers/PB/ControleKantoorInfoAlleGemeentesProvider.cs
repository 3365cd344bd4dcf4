/*
 * Holds a list of KantoorInfoEnGemeente entries, created in the constructor before Populate is
 * called, and exposes it through both a method and a property.
 */
using WelmeNex.Velrorel.FileManagement;
using System.Collections.Generic;

namespace Velrorel.FileManagement.Providers.PB
{
    [System.Runtime.InteropServices.ComVisible(true)]
    public partial class ControleKantoorInfoAlleGemeentesProvider
    {
        public ControleKantoorInfoAlleGemeentesProvider()
        {
            // Created first so the property is not null while Populate runs.
            AllKantoorEnGemeenteInfo = new List<KantoorInfoEnGemeente>();
            Populate();
        }

        public IEnumerable<KantoorInfoEnGemeente> GetAllKantoorEnGemeenteInfo()
        {
            // Returns the same list instance the property holds, not a copy.
            return AllKantoorEnGemeenteInfo;
        }

        public IList<KantoorInfoEnGemeente> AllKantoorEnGemeenteInfo { get; private set; }
    }
}
