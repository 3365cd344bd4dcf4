/*
 * Builds an IngevuldeAangifeRubriekenPrintout from the HoofdAangifte of the latest dossier
 * announced by the container, passing along the rubriek mapper unchanged.
 */
#region

using System;
using Velrorel.Biztax.Entities;
using Velrorel.Biztax.Printing;
using Velrorel.Biztax.Domain;
using Velrorel.Biztax.Printing.PrintoutFactories;
using Velrorel.Core.Domain.Aangiftes;
using Velrorel.Venb.Printing.Printouts;

#endregion

namespace Velrorel.Venb.Printing
{
    public class IngevuldeHoofdaangifteRubriekenPrintoutFactory : IIngevuldeHoofdaangifteRubriekenPrintoutFactory
    {
        private readonly IInternalRubriekToAangifteRubriekMapper _rubriekMapper;
        /// <summary>
        /// Tracks the latest dossier from OnDossierChanged; it stays null until the first change,
        /// and Create dereferences it.
        /// </summary>
        private IDossierBiztaxModule _dossier;

        public IngevuldeHoofdaangifteRubriekenPrintoutFactory(ICurrentDossierContainer currentDossierContainer, IInternalRubriekToAangifteRubriekMapper rubriekMapper)
        {
            if (currentDossierContainer == null) throw new ArgumentNullException("currentDossierContainer");
            _rubriekMapper = rubriekMapper ?? throw new ArgumentNullException("rubriekMapper");
            currentDossierContainer.OnDossierChanged += (sender, args) => _dossier = args.NewDossier;
        }

        public IPrintout Create()
        {
           // HoofdAangifte is read at call time, so the printout reflects whichever dossier is
           // current then.
           return new IngevuldeAangifeRubriekenPrintout(_dossier.HoofdAangifte, _rubriekMapper);   
        }
    }
}
