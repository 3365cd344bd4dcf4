/*
 * Creates a DossierInfoMinimaalPrintout for the current dossier, which a lambda on
 * OnDossierChanged tracks. Create reads DossierInfoVennootschap, Module, FileName and the
 * HoofdAangifte date rubrieken at call time from the stored dossier reference.
 */
using System;
using Velrorel.Biztax.Domain;
using Velrorel.Biztax.Entities;

namespace Velrorel.Biztax.Printing.PrintoutFactories
{
    public class OndernemingsGegevensMinimaalPrintoutFactory : IOndernemingsGegevensMinimaalPrintoutFactory
    {
        private IDossierBiztaxModule _dossier;

        public OndernemingsGegevensMinimaalPrintoutFactory(ICurrentDossierContainer currentDossierContainer)
        {
            if (currentDossierContainer == null) throw new ArgumentNullException(nameof(currentDossierContainer));

            currentDossierContainer.OnDossierChanged += (sender, args) => _dossier = args.NewDossier;

        }

        /// <summary>
        /// Requires a prior dossier-change event, and passes the start and end date rubrieken
        /// rather than plain dates.
        /// </summary>
        public IPrintout Create()
        {
            return new Printouts.DossierInfoMinimaalPrintout(_dossier.DossierInfoVennootschap, _dossier.Module, _dossier.FileName,
                                                _dossier.HoofdAangifte.StartDateRubriek, _dossier.HoofdAangifte.EndDateRubriek);
        }
    }
}
