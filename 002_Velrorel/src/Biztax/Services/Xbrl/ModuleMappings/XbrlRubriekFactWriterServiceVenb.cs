/*
 * Decides which rubrieken of a Venb dossier become XBRL facts. Ids 112, 267, 261 and 251 are
 * always written. As in the BniVen writer, 302, 317, 301 and 316 are written whenever attachment
 * 204_3 is filled in. Anything else is written only if its value is not zero and not an empty
 * string.
 */
using Velrorel.Biztax.Entities;
using Velrorel.Core.Domain.Biztax;
using Velrorel.Core.Dossier;
using Velrorel.Core.Services;

namespace Velrorel.Biztax.Services.Xbrl.ModuleMappings
{
  public class XbrlRubriekFactWriterServiceVenb : IXbrlRubriekFactWriterService
  {
    public IDossierBiztaxModule Dossier { get; set; }

    public XbrlRubriekFactWriterServiceVenb(IDossierBiztaxModule dossier)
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
        case 112:
          return true;
      }

      switch (rubriekType)
      {
        case 267:
        case 261:
        case 251:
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
      // Null values, and values that are not int, double or string, match none of these tests and
      // are written.
      if (value is double) return ((double)value) != 0;
      if (value is string) return !string.IsNullOrEmpty((string)value);
      return true;
    }
  }
}
