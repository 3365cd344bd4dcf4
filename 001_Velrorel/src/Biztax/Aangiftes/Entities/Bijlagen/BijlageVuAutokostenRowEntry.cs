/*
 * Autokosten row type; inherits its storage and adds no row-level checks.
 */
using Velrorel.Core.Dossier;

namespace Velrorel.Biztax.Aangiftes.Entities.Bijlagen
{
    public class BijlageVuAutokostenRowEntry : FiscaleBijlageDataTableRowEntry
    {
        public override void CheckForErrors() {}
    }
}
