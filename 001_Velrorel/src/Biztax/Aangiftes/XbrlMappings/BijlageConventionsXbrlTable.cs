/*
 * Implements the bijlage mapping interface with an AddTo that leaves the bijlage unchanged.
 */
using Velrorel.Biztax.Services.Xbrl;

namespace Velrorel.Biztax.Aangiftes.XbrlMappings
{
    public class BijlageConventionsXbrlTable : IBijlageXbrlMapping
    {
        public void AddTo(XbrlBijlage bijlage)
        {
        }
    }
}
