/*
 * Creates the full OndernemingsGegevensPrintout for the dossier last reported by OnDossierChanged,
 * passing the whole dossier together with its file name and the HoofdAangifte start and end dates.
 */
using System;
using Velrorel.Biztax.Domain;
using Velrorel.Biztax.Entities;

namespace Velrorel.Biztax.Printing.PrintoutFactories
{
    public class OndernemingsGegevensPrintoutFactory : IOndernemingsGegevensPrintoutFactory
    {
        private IDossierBiztaxModule _dossier;

        public OndernemingsGegevensPrintoutFactory(ICurrentDossierContainer currentDossierContainer)
        {
            if (currentDossierContainer == null) throw new ArgumentNullException(nameof(currentDossierContainer));

            currentDossierContainer.OnDossierChanged += (sender, args) => _dossier = args.NewDossier;

        }

        /// <summary>
        /// Unlike the minimal factory, this one passes StartDate and EndDate rather than the date
        /// rubrieken and always sets the last constructor flag to true; it also requires a prior
        /// dossier-change event.
        /// </summary>
        public IPrintout Create()
        {
            return new Printouts.OndernemingsGegevensPrintout(_dossier, 
                                                _dossier.FileName,
                                                _dossier.HoofdAangifte.StartDate,
                                                _dossier.HoofdAangifte.EndDate,
                                                true);
        }
    }
}
