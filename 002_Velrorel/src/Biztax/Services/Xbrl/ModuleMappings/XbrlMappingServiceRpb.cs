using Ocsta.Repository;
using Ocsta.Services;
using Velrorel.Biztax.Aangiftes;
using Velrorel.Biztax.Aangiftes.BaseClasses.Xbrl;
using Velrorel.Biztax.Aangiftes.Listings;
using Velrorel.Biztax.Aangiftes.Xbrl;
using Velrorel.Biztax.Aangiftes.XbrlMappings;
using Velrorel.Biztax.Entities;
using Velrorel.Biztax.Printing;
using Velrorel.Biztax.Validation;
using Velrorel.Biztax.XbrlFacts;
using Velrorel.Csv.Dossiers;
using Velrorel.Csv.Files;
using Velrorel.Csv.Interfaces;
using Velrorel.Core.Domain.Biztax;

namespace Velrorel.Biztax.Services.Xbrl.ModuleMappings
{
  public class XbrlMappingServiceRpb : IXbrlMappingService
  {
    /// <summary>
    /// This regime maps only the main return and a single annex.
    /// </summary>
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
