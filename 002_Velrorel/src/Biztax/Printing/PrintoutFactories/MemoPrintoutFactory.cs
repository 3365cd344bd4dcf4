/*
 * Creates a MemoPrintout from the Memo on DossierInfoVennootschap of the current dossier, which a
 * lambda on OnDossierChanged stores in _dossier.
 */
using System;
using Velrorel.Biztax.Domain;
using Velrorel.Biztax.Entities;

namespace Velrorel.Biztax.Printing.PrintoutFactories
{
    public class MemoPrintoutFactory : IMemoPrintoutFactory
    {
        private IDossierBiztaxModule _dossier;
        public MemoPrintoutFactory(ICurrentDossierContainer currentDossierContainer)
        {
            if (currentDossierContainer == null) throw new ArgumentNullException(nameof(currentDossierContainer));

            currentDossierContainer.OnDossierChanged += (sender, args) => _dossier = args.NewDossier;

        }

        /// <summary>
        /// Needs at least one dossier-change event first, because it reads members of _dossier.
        /// </summary>
        public IPrintout Create()
        {
            return new Printouts.MemoPrintout(_dossier.DossierInfoVennootschap.Memo);
        }
    }
}
