/*
 * Decides which rubrieken of a BniVen dossier are written as XBRL facts. Three fixed ids are
 * always written, and four more are written whenever attachment 204_3 is filled in. Any other
 * rubriek is written only when its value is not zero and not an empty string.
 */
using Velrorel.Biztax.Entities;
using Velrorel.Core.Domain.Biztax;
using Velrorel.Core.Dossier;

namespace Velrorel.Biztax.Services.Xbrl.ModuleMappings
{
  public class XbrlRubriekFactWriterServiceBniVen : IXbrlRubriekFactWriterService
  {
    public IDossierBiztaxModule Dossier { get; set; }

    public XbrlRubriekFactWriterServiceBniVen(IDossierBiztaxModule dossier)
    {
      this.Dossier = dossier;
    }

    public bool ShouldWriteFact(IRubriek rubriek)
    {
      var value = rubriek.Value;

      //Mandatory output
      var rubriekType = rubriek.Id;
      switch (rubriekType)
      {
        case 1872:
        case 1873:
        case 1874:
          return true;
      }

      if (Dossier.GetBijlage(BiztaxAangifteNummers.Aangifte204_3).IsIngevuld())
      {
        switch (rubriekType)
        {
          case 302:
          case 317:
          case 301:
          case 316:
            return true;
        }
      }

      //Default
      if (value is int) return ((int)value) != 0;
      // For example, an int 0, a double 0.0 or an empty string is skipped, while 5, 0.5 or "x" is
      // written. Any other type, including null, falls through to true.
      if (value is double) return ((double)value) != 0;
      if (value is string) return !string.IsNullOrEmpty((string)value);
      return true;
    }
  }
}
