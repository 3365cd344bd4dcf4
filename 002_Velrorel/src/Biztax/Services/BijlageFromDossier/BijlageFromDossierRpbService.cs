/*
 * Supplies attachment printouts for an RPB dossier. Only the 274APT8 number yields a real
 * printout, built from the dossier's Bijlage274APT8 data. Every other number gets an empty
 * NoBijlagePrintout rather than an exception.
 */
using Velrorel.Biztax.Aangiftes;
using Velrorel.Biztax.Aangiftes.Printouts;
using Velrorel.Biztax.Entities;
using Velrorel.Biztax.Printing;
using Velrorel.Core.Domain.Biztax;
using Velrorel.Printing;
using Velrorel.Core.Services;

namespace Velrorel.Biztax.Services.BijlageFromDossier
{
  public class BijlageFromDossierRpbService : IBijlageFromDossierService
  {
    public IDossierRpb Dossier { get; }

    public BijlageFromDossierRpbService(IDossierRpb dossier)
    {
      this.Dossier = dossier;
    }

    public IPrintout GetPrintout(BiztaxAangifteNummers aangifteNummer)
    {
      switch (aangifteNummer)
      {
        case BiztaxAangifteNummers.Aangifte274APT8:
          return new Bijlage274APT8Printout(this.Dossier.Bijlage274APT8);
      }

      return new NoBijlagePrintout();
    }

    /// <summary>
    /// This is the empty printout: it reports that it is not filled in and adds nothing to the
    /// document. The BniVen service also returns it for 275A.
    /// </summary>
    public class NoBijlagePrintout : IPrintout
    {
      public bool IsIngevuld { get { return false; } }

      public void AddTo(PrintDocument doc) { }
    }
  }
}
