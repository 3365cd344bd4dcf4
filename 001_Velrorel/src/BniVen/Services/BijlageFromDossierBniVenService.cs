/*
 * Builds the printout for one annex of the corporate tax return held in the current dossier, and
 * follows the current-dossier container so that the dossier it reads stays up to date. The
 * constructor subscribes to the container's change event, and each change passes through Handle
 * into the Dossier property. GetPrintout reads Dossier on every call, so a printout always wraps
 * the annex object of the dossier current at that moment.
 */
using System;
using Velrorel.Biztax.Aangiftes.Printouts;
using Velrorel.Biztax.Domain;
using Velrorel.Biztax.Entities;
using Velrorel.Biztax.Printing;
using Velrorel.Biztax.Services;
using Velrorel.Biztax.Services.BijlageFromDossier;
using Velrorel.Core.Domain.Biztax;

namespace Velrorel.BniVen.Services
{
    class BijlageFromDossierBniVenService : IBijlageFromDossierService
    {
        /// <summary>
        /// Written by Handle on each dossier change, and writable from outside as well. It is null
        /// until the first change event arrives unless a caller sets it, and GetPrintout needs it
        /// set for every annex except 275A and 275LF.
        /// </summary>
        public IDossierBniVen Dossier { get; set; }

        /// <summary>
        /// The container is required because the subscription below needs it, so a null argument
        /// fails here rather than later.
        /// </summary>
        public BijlageFromDossierBniVenService(ICurrentDossierContainer currentDossierContainer)
        {
            if (currentDossierContainer == null)
                throw new ArgumentNullException("currentDossierContainer");

            // The cast runs inside the event. A new dossier of another type throws
            // InvalidCastException at that point, while a null NewDossier passes the cast and
            // clears Dossier.
            currentDossierContainer.OnDossierChanged += (sender, args) => this.Handle((IDossierBniVen) args.NewDossier);
        }

        /// <summary>
        /// Maps each supported annex number to its printout class and passes that class the
        /// matching annex object of Dossier. For example, Aangifte276K yields a Bijlage276KPrintout
        /// over Dossier.Aangifte276K.
        /// </summary>
        public IPrintout GetPrintout(BiztaxAangifteNummers aangifteNummer)
        {
            switch (aangifteNummer)
            {
                case BiztaxAangifteNummers.Aangifte204_3:
                    return new Bijlage2043Printout(Dossier.Aangifte2043);
                case BiztaxAangifteNummers.Aangifte275B:
                    return new Bijlage275BPrintout(Dossier.Aangifte275B);
                case BiztaxAangifteNummers.Aangifte275K:
                    return new Bijlage275KPrintout(Dossier.Aangifte275K);
                case BiztaxAangifteNummers.Aangifte276K:
                    return new Bijlage276KPrintout(Dossier.Aangifte276K);
                case BiztaxAangifteNummers.Aangifte276N:
                    return new Bijlage276NPrintout(Dossier.Aangifte276N);
                case BiztaxAangifteNummers.Aangifte276P:
                    return new Bijlage276PPrintout(Dossier.Aangifte276P);
                case BiztaxAangifteNummers.Aangifte275C:
                    return new Bijlage275CPrintout(Dossier.Aangifte275C);
                case BiztaxAangifteNummers.Aangifte275F:
                    return new Bijlage275FPrintout(Dossier.Aangifte275F);
                case BiztaxAangifteNummers.Aangifte275P:
                    return new Bijlage275PPrintout(Dossier.Aangifte275P);
                case BiztaxAangifteNummers.Aangifte328K:
                    return new Bijlage328KPrintout(Dossier.Aangifte328K);
                case BiztaxAangifteNummers.Aangifte328L:
                    return new Bijlage328LPrintout(Dossier.Aangifte328L);
                case BiztaxAangifteNummers.Aangifte275R:
                    return new Bijlage275RPrintout(Dossier.Aangifte275R);
                case BiztaxAangifteNummers.Aangifte275U:
                    return new Bijlage275UPrintout(Dossier.Aangifte275U);
                case BiztaxAangifteNummers.Aangifte275W:
                    return new Bijlage275WPrintout(Dossier.Aangifte275W);
                case BiztaxAangifteNummers.Aangifte276W1:
                    return new Bijlage276W1Printout(Dossier.Aangifte276W1);
                case BiztaxAangifteNummers.Aangifte276W2:
                    return new Bijlage276W2Printout(Dossier.Aangifte276W2);
                case BiztaxAangifteNummers.Aangifte276T:
                    return new Bijlage276TPrintout(Dossier.Aangifte276T);
                case BiztaxAangifteNummers.Aangifte276W3:
                    return new Bijlage276W3Printout(Dossier.Aangifte276W3);
                case BiztaxAangifteNummers.Aangifte276W4:
                    return new Bijlage276W4Printout(Dossier.Aangifte276W4);
                // No annex data is read for this number, so this case also works when Dossier is
                // null and returns the empty printout of the other service.
                case BiztaxAangifteNummers.Aangifte275A:
                    return new BijlageFromDossierRpbService.NoBijlagePrintout();
                case BiztaxAangifteNummers.Aangifte275Inno:
                    return new Bijlage275InnoPrintout(Dossier.Aangifte275Inno);
                case BiztaxAangifteNummers.Aangifte275COV:
                    return new Bijlage275COVPrintout(Dossier.Aangifte275COV);
                case BiztaxAangifteNummers.Aangifte274APT8:
                    return new Bijlage274APT8Printout(Dossier.Aangifte274APT8);
                case BiztaxAangifteNummers.Aangifte274APT9:
                    return new Bijlage274APT9Printout(Dossier.Aangifte274APT9);
                case BiztaxAangifteNummers.AangifteConventions:
                    return new BijlageConventionsPrintout(Dossier.AangifteConventions);
                case BiztaxAangifteNummers.Aangifte275SE:
                    return new Bijlage275SEPrintout(Dossier.Aangifte275SE);
                // Like 275A, this number returns the empty printout without touching Dossier.
                case BiztaxAangifteNummers.Aangifte275LF:
                    return new BijlageFromDossierRpbService.NoBijlagePrintout();
            }

            // Reached for any enum value without a case above, including a value outside the
            // defined members. The message includes that value.
            throw new ArgumentException("Invalid aangiftenummer: " + aangifteNummer);
        }

        /// <summary>
        /// This is the event target. It only swaps the reference, so printouts already built keep
        /// the annex objects of the old dossier.
        /// </summary>
        public void Handle(IDossierBniVen dossier)
        {
            Dossier = dossier;
        }
    }
}
