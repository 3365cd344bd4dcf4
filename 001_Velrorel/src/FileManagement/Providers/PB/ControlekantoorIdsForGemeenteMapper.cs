/*
 * Holds gemeente-to-controlekantoor ID mappings in a list that the constructor creates empty and
 * then passes to PopuplateControleKantoorIdsForGemeente.
 */
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace Velrorel.FileManagement.Providers.PB
{
    [ComVisible(true)]
    public partial class ControlekantoorIdsForGemeenteMapper
    {
        public IList<GemeenteToControlekantoorIdMapping> ControleKantoorIdsForGemeente { get; private set; }

        public ControlekantoorIdsForGemeenteMapper()
        {
            // Created before the populate call so that call has a list to work with.
            ControleKantoorIdsForGemeente = new List<GemeenteToControlekantoorIdMapping>();
            PopuplateControleKantoorIdsForGemeente();
        }

        public IEnumerable<GemeenteToControlekantoorIdMapping> GetGemeenteToControlekantoorIdMapping()
        {
            // Returns the stored list itself, not a copy.
            return ControleKantoorIdsForGemeente;
        }
    }
}
