/*
 * Row type for thirty-eight of BijlageDetailVerworpenUitgaven's tables; adds no row checks.
 */
using Velrorel.Core.Dossier;

namespace Velrorel.Biztax.Aangiftes.Entities.Bijlagen
{
    public class BijlageVuKostPctBedragUitlegRowEntry : FiscaleBijlageDataTableRowEntry
    {
        public override void CheckForErrors() { }
    }
}
