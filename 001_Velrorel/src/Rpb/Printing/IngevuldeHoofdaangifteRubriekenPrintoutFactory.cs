/*
 * Creates the printout that lists the filled-in rubrieken of the main return. It tracks the open
 * dossier through the container's dossier-changed event, and each Create passes that dossier's
 * HoofdAangifte and the rubriek mapper to a new IngevuldeAangifeRubriekenPrintout.
 */
using System;
using Velrorel.Biztax.Domain;
using Velrorel.Biztax.Entities;
using Velrorel.Biztax.Printing;
using Velrorel.Biztax.Printing.PrintoutFactories;
using Velrorel.Rpb.Printing.Printouts;

namespace Velrorel.Rpb.Printing
{
    public class IngevuldeHoofdaangifteRubriekenPrintoutFactory : IIngevuldeHoofdaangifteRubriekenPrintoutFactory
    {
        private readonly IInternalRubriekToAangifteRubriekMapper _rubriekMapper;
        private IDossierBiztaxModule _dossier;

        public IngevuldeHoofdaangifteRubriekenPrintoutFactory(ICurrentDossierContainer currentDossierContainer, IInternalRubriekToAangifteRubriekMapper rubriekMapper)
        {
	        if (currentDossierContainer == null) throw new ArgumentNullException("currentDossierContainer");
	        // Both arguments are required; a null for either throws ArgumentNullException here,
	        // before the event handler is attached.
	        _rubriekMapper = rubriekMapper ?? throw new ArgumentNullException("rubriekMapper");
	        currentDossierContainer.OnDossierChanged += (sender, args) => _dossier = args.NewDossier;
        }

        public IPrintout Create()
        {
            return new IngevuldeAangifeRubriekenPrintout(_dossier.HoofdAangifte, _rubriekMapper);
        }
    }
}
