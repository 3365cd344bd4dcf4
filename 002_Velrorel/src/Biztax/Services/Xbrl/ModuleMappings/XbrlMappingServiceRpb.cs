/*
 * Registers the RPB declaration's XBRL mapping. The 2765A main table goes straight onto the
 * aangifte, and the 2765A attachment table then goes onto the entry that AddBijlage returns.
 */
using Velrorel.Biztax.Aangiftes;
using Velrorel.Biztax.Aangiftes.XbrlMappings;
using Velrorel.Biztax.Entities;
using Velrorel.Biztax.Printing;
using Velrorel.Core.Domain.Biztax;

namespace Velrorel.Biztax.Services.Xbrl.ModuleMappings
{
  public class XbrlMappingServiceRpb : IXbrlMappingService
  {
    public void AddMapping(XbrlAangifte aangifte)
    {
      //
      // Aangifte
      //

      new Aangifte2765AXbrlTable().AddTo(aangifte);

      new Bijlage2765AXbrlTable().AddTo(aangifte.AddBijlage(BiztaxAangifteNummers.Aangifte2765A));

    }
  }
}
