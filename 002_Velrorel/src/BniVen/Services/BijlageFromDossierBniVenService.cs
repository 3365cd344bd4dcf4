/*
 * Builds the printout for one Biztax declaration number from the matching attachment of the
 * current BniVen dossier. The dossier is not passed to GetPrintout. It is taken from the Dossier
 * property, which Handle sets each time the injected container raises OnDossierChanged, and
 * callers may also assign it directly. GetPrintout therefore only works once Dossier has been set.
 * Every case except two reads one attachment property of Dossier.
 */
using System;
using NLog;
using Velrorel.Biztax.Domain;
using Velrorel.Biztax.Entities;
using Velrorel.Biztax.Services;
using Velrorel.Biztax.Printing;
using Velrorel.Core.Domain.Biztax;
using Velrorel.Biztax.Aangiftes.Printouts;
using Velrorel.Biztax.Services.BijlageFromDossier;

namespace Velrorel.BniVen.Services
{
	internal class BijlageFromDossierBniVenService: IBijlageFromDossierService
	{
		public IDossierBniVen Dossier { get; set; }

		public BijlageFromDossierBniVenService(ICurrentDossierContainer currentDossierContainer)
		{
			if (currentDossierContainer == null)
				throw new ArgumentNullException("currentDossierContainer");

			// The new dossier is cast to IDossierBniVen, so a change to a dossier of another type
			// throws InvalidCastException inside the event; a null NewDossier passes through and
			// clears Dossier.
			currentDossierContainer.OnDossierChanged += (sender, args) => Handle((IDossierBniVen)args.NewDossier);
		}

		/// <summary>
		/// A switch on the number picks the printout type and wraps the dossier attachment of the
		/// same suffix, for example Aangifte275C gives a Bijlage275CPrintout over
		/// Dossier.Aangifte275C. A new printout is created on every call, so results are not shared
		/// between callers.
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
				// 275A has no attachment of its own in this dossier and returns the shared
				// NoBijlagePrintout from BijlageFromDossierRpbService; 275LF below does the same.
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
                case BiztaxAangifteNummers.Aangifte275LF:
					return new BijlageFromDossierRpbService.NoBijlagePrintout();
                // Any BiztaxAangifteNummers value without a case lands here, so a number added to
                // the enum throws ArgumentException until it gets its own case.
                default:
					throw new ArgumentException("Invalid aangiftenummer: " + aangifteNummer);
			}
		}

		/// <summary>
		/// Replaces the current dossier; it is also the target of the OnDossierChanged handler
		/// registered in the constructor.
		/// </summary>
		public void Handle(IDossierBniVen dossier)
		{
			Dossier = dossier;
		}
	}
}
