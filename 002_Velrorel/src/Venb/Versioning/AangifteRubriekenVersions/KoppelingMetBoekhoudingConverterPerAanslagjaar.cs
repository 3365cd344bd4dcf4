/*
 * Converts a bookkeeping link between two versions by resetting it, deactivating it and clearing
 * its file name. The static property gives a ready converter between the versions built from the
 * years 2020 and 2021 through ToVelrorelVersion.
 */
using System;
using Velrorel.Biztax.Entities.KoppelingMetBoekhouding;
using Velrorel.Biztax.Versioning;

namespace Velrorel.Venb.Versioning.AangifteRubriekenVersions
{
  public class KoppelingMetBoekhoudingConverterPerAanslagjaar : VersionConverterBase<IKoppelingMetBoekhouding>
  {
    public KoppelingMetBoekhoudingConverterPerAanslagjaar(Version from, Version to)
      : base(from, to)
    { }

    public override IKoppelingMetBoekhouding Convert(IKoppelingMetBoekhouding kb)
    {
      if (kb == null) return kb;

      // The same instance is changed and returned, and a null input is handed back unchanged
      // above.
      kb.ResetButKeepMapping();
      kb.IsActive = false;
      kb.Filename = string.Empty;
      return kb;
    }

    public static KoppelingMetBoekhoudingConverterPerAanslagjaar OvernameFromIjrToAjr
    {
      get
      {
        return new KoppelingMetBoekhoudingConverterPerAanslagjaar(
          new Version(ToVelrorelVersion(2020), 0),
          new Version(ToVelrorelVersion(2021), 0));
      }
    }
  }
}
