/*
 * Maps a Biztax declaration number to the printout object that renders the matching attachment of
 * a BniVen dossier. GetPrintout reads the attachment data for that number from the dossier given
 * to the constructor and wraps it in a new printout object. Nothing is cached, so every call
 * builds a fresh printout from the dossier's current data.
 */
using Velrorel.Biztax.Aangiftes;
using Velrorel.Biztax.Aangiftes.Printouts;
using Velrorel.Biztax.Entities;
using Velrorel.Biztax.Printing;
using Velrorel.Core.Domain.Biztax;
using System;
using Velrorel.Core.Services;

namespace Velrorel.Biztax.Services.BijlageFromDossier
{
  public class BijlageFromDossierBniVen : IBijlageFromDossierService
  {
    /// <summary>
    /// The constructor sets this and it stays publicly settable. GetPrintout reads it on each call,
    /// so replacing it changes which dossier later printouts come from. A null dossier is accepted
    /// here; only the cases that read a dossier property would then throw a NullReferenceException.
    /// </summary>
    public IDossierBniVen Dossier { get; set; }

    public BijlageFromDossierBniVen(IDossierBniVen dossier)
    {
      this.Dossier = dossier;
    }

    public IPrintout GetPrintout(BiztaxAangifteNummers aangifteNummer)
    {
      switch (aangifteNummer)
      {
        case BiztaxAangifteNummers.Aangifte204_3:
          return new Bijlage2043Printout(this.Dossier.Aangifte2043);

        case BiztaxAangifteNummers.Aangifte275B:
          return new Bijlage275BPrintout(this.Dossier.Aangifte275B);

        case BiztaxAangifteNummers.Aangifte275K:
          return new Bijlage275KPrintout(this.Dossier.Aangifte275K);
        case BiztaxAangifteNummers.Aangifte276K:
          return new Bijlage276KPrintout(this.Dossier.Aangifte276K);
        case BiztaxAangifteNummers.Aangifte276N:
          return new Bijlage276NPrintout(this.Dossier.Aangifte276N);
        case BiztaxAangifteNummers.Aangifte276P:
          return new Bijlage276PPrintout(this.Dossier.Aangifte276P);
        case BiztaxAangifteNummers.Aangifte275C:
          return new Bijlage275CPrintout(this.Dossier.Aangifte275C);
        case BiztaxAangifteNummers.Aangifte275F:
          return new Bijlage275FPrintout(this.Dossier.Aangifte275F);
        case BiztaxAangifteNummers.Aangifte275P:
          return new Bijlage275PPrintout(this.Dossier.Aangifte275P);
        case BiztaxAangifteNummers.Aangifte328K:
          return new Bijlage328KPrintout(this.Dossier.Aangifte328K);
        case BiztaxAangifteNummers.Aangifte328L:
          return new Bijlage328LPrintout(this.Dossier.Aangifte328L);
        case BiztaxAangifteNummers.Aangifte275R:
          return new Bijlage275RPrintout(this.Dossier.Aangifte275R);
        case BiztaxAangifteNummers.Aangifte275U:
          return new Bijlage275UPrintout(this.Dossier.Aangifte275U);
        case BiztaxAangifteNummers.Aangifte275W:
          return new Bijlage275WPrintout(this.Dossier.Aangifte275W);
        case BiztaxAangifteNummers.Aangifte276W1:
          return new Bijlage276W1Printout(this.Dossier.Aangifte276W1);
        case BiztaxAangifteNummers.Aangifte276W2:
          return new Bijlage276W2Printout(this.Dossier.Aangifte276W2);
        case BiztaxAangifteNummers.Aangifte276T:
          return new Bijlage276TPrintout(this.Dossier.Aangifte276T);
        case BiztaxAangifteNummers.Aangifte276W3:
          return new Bijlage276W3Printout(this.Dossier.Aangifte276W3);
        case BiztaxAangifteNummers.Aangifte276W4:
          return new Bijlage276W4Printout(this.Dossier.Aangifte276W4);

        // 275A has no attachment printout in this module. It returns the empty NoBijlagePrintout
        // nested in the RPB service, whose IsIngevuld is false and whose AddTo adds nothing, so
        // callers still receive an object rather than null.
        case BiztaxAangifteNummers.Aangifte275A:
          return new BijlageFromDossierRpbService.NoBijlagePrintout();
        case BiztaxAangifteNummers.Aangifte275COV:
          return new Bijlage275COVPrintout(this.Dossier.Aangifte275COV);
        case BiztaxAangifteNummers.Aangifte274APT8:
          return new Bijlage274APT8Printout(this.Dossier.Aangifte274APT8);
        case BiztaxAangifteNummers.Aangifte274APT9:
          return new Bijlage274APT9Printout(this.Dossier.Aangifte274APT9);
        case BiztaxAangifteNummers.Aangifte275SE:
          return new Bijlage275SEPrintout(this.Dossier.Aangifte275SE);
        case BiztaxAangifteNummers.AangifteConventions:
          return new BijlageConventionsPrintout(this.Dossier.AangifteConventions);

        
        // Any number without a case above, such as Aangifte275Inno, raises an ArgumentException
        // that names the value. Unlike the RPB service, this one does not fall back to an empty
        // printout.
        default:
          throw new ArgumentException("Invalid aangiftenummer: " + aangifteNummer);
      }
    }
  }
}
