/*
 * Turns a declaration number into a printout object built from the matching part of the Venb
 * dossier. The dossier is held in a public, settable property and is read when GetPrintout runs,
 * not when the object is built, so assigning a new Dossier changes what later calls print. Each
 * supported number is paired with exactly one dossier member and one printout type. Any other
 * number ends in an ArgumentException.
 */
using Velrorel.Biztax.Aangiftes.Printouts;
using Velrorel.Biztax.Entities;
using Velrorel.Biztax.Printing;
using Velrorel.Core.Domain.Biztax;
using System;

namespace Velrorel.Biztax.Services.BijlageFromDossier
{
    public class BijlageFromDossierVenb : IBijlageFromDossierService
    {
        /// <summary>
        /// Read on every GetPrintout call. Replacing it affects later printouts but not ones
        /// already created.
        /// </summary>
        public IDossierVenb Dossier { get; set; }

        /// <summary>
        /// The dossier is not null-checked here. A null dossier shows up as a
        /// NullReferenceException on the first GetPrintout call, when a member is read from it.
        /// </summary>
        public BijlageFromDossierVenb(IDossierVenb dossier)
        {
            this.Dossier = dossier;
        }

        /// <summary>
        /// Every call builds a new printout around the dossier member as it is at that moment.
        /// Nothing is cached, so two calls with the same number give two separate objects.
        /// </summary>
        public IPrintout GetPrintout(BiztaxAangifteNummers aangifteNummer)
        {
            // Cases are matched by value, so their order does not matter. A new enum member needs
            // its own case here, or it falls through to the exception below.
            switch (aangifteNummer)
            {
                case BiztaxAangifteNummers.Aangifte204_3:
                    return new Bijlage2043Printout(this.Dossier.Aangifte2043);
                case BiztaxAangifteNummers.Aangifte275A:
                    return new Bijlage275APrintout(this.Dossier.Aangifte275A);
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
                case BiztaxAangifteNummers.Aangifte275Inno:
                    return new Bijlage275InnoPrintout(this.Dossier.Aangifte275Inno);
                case BiztaxAangifteNummers.Aangifte275COV:
                    return new Bijlage275COVPrintout(this.Dossier.Aangifte275COV);
                case BiztaxAangifteNummers.Aangifte274APT8:
                    return new Bijlage274APT8Printout(this.Dossier.Aangifte274APT8);
                case BiztaxAangifteNummers.Aangifte274APT9:
                    return new Bijlage274APT9Printout(this.Dossier.Aangifte274APT9);
                // This member is named rather than numbered, but it follows the same pattern: the
                // Conventions part of the dossier goes into its own printout type.
                case BiztaxAangifteNummers.AangifteConventions:
                    return new BijlageConventionsPrintout(this.Dossier.AangifteConventions);
                case BiztaxAangifteNummers.Aangifte275SE:
                    return new Bijlage275SEPrintout(this.Dossier.Aangifte275SE);
                case BiztaxAangifteNummers.Aangifte275LF:
                    return new Bijlage275LFPrintout(this.Dossier.Aangifte275LF);
                // Reached by any enum value without a case above, including an integer cast to the
                // enum. The message includes the value so the caller can see which one was
                // rejected.
                default:
                    throw new ArgumentException($"Invalid aangiftenummer: {aangifteNummer}");


            }
        }
    }
}
