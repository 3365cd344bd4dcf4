/*
 * Row type whose CheckForErrors override is empty, adding no row checks.
 */
using Velrorel.Core.Dossier;

namespace Velrorel.Biztax.Aangiftes.Entities.Bijlagen
{
    public class BijlageVuBedragUitlegRowEntry : FiscaleBijlageDataTableRowEntry
    {
        public override void CheckForErrors() {}
    }
}
