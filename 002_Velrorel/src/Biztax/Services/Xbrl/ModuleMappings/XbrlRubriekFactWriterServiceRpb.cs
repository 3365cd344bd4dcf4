/*
 * Decides which rubrieken of an RPB dossier become XBRL facts. Ids 267, 261 and 251 are always
 * written. Any other rubriek is written unless its value is an int or double zero or an empty
 * string, and null or other value types are always written.
 */
using Velrorel.Biztax.Entities;
using Velrorel.Core.Dossier;

namespace Velrorel.Biztax.Services.Xbrl.ModuleMappings
{
  public class XbrlRubriekFactWriterServiceRpb : IXbrlRubriekFactWriterService
  {
    public IDossierBiztaxModule Dossier { get; set; }

    public XbrlRubriekFactWriterServiceRpb(IDossierBiztaxModule dossier)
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
        case 267:
        case 261:
        case 251:
          return true;
      }

      //Default
      if (value is int) return ((int)value) != 0;
      if (value is double) return ((double)value) != 0;
      if (value is string) return !string.IsNullOrEmpty((string)value);
      return true;
    }
  }
}
