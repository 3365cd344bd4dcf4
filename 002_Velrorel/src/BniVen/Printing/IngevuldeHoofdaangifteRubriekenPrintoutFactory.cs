/*
 * Creates the printout listing the filled-in rubrieken of the current dossier's main return,
 * passing the injected mapper through unchanged. The dossier is tracked through the change event,
 * so Create needs a prior dossier change.
 */
using System;
using Velrorel.Biztax.Aangiftes.Entities.Bijlagen;
using Velrorel.Biztax.Domain;
using Velrorel.Biztax.Entities;
using Velrorel.Biztax.Printing;
using Velrorel.Biztax.Printing.PrintoutFactories;
using Velrorel.BniVen.Printing.Printouts;
using Velrorel.BniVen.Printing.Tables;

namespace Velrorel.BniVen.Printing
{
    public class IngevuldeHoofdaangifteRubriekenPrintoutFactory : IIngevuldeHoofdaangifteRubriekenPrintoutFactory
    {
        private readonly IInternalRubriekToAangifteRubriekMapper _rubriekMapper;
        private IDossierBiztaxModule _dossier;

        public IngevuldeHoofdaangifteRubriekenPrintoutFactory(ICurrentDossierContainer currentDossierContainer, IInternalRubriekToAangifteRubriekMapper rubriekMapper)
        {
            if (currentDossierContainer == null) throw new ArgumentNullException("currentDossierContainer");
            _rubriekMapper = rubriekMapper;
            // Only the latest dossier is kept, and Create reads its HoofdAangifte at call time
            // rather than at subscription time.
            currentDossierContainer.OnDossierChanged += (sender, args) => _dossier = args.NewDossier;
        }

        public IPrintout Create()
        {
            return new IngevuldeAangifeRubriekenPrintout(_dossier.HoofdAangifte, _rubriekMapper);
        }
    }
}
