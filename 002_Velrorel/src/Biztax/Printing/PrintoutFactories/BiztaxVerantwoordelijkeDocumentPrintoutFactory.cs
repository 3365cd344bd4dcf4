/*
 * Creates a BiztaxPersoonGegevensPrintout from the BiztaxPersoon of the dossier most recently
 * reported by OnDossierChanged. A lambda subscribed in the constructor keeps the field current;
 * before the first event, Create passes null.
 */
using System;
using Velrorel.Biztax.Domain;
using Velrorel.Biztax.Entities;
using Velrorel.Core.Entities;

namespace Velrorel.Biztax.Printing.PrintoutFactories
{
    public class BiztaxVerantwoordelijkeDocumentPrintoutFactory : IBiztaxVerantwoordelijkeDocumentPrintoutFactory
    {
        private IBiztaxPersoonGegevens _biztaxPersoonGegevens;

        public BiztaxVerantwoordelijkeDocumentPrintoutFactory(ICurrentDossierContainer currentDossierContainer)
        {
            if (currentDossierContainer == null) throw new ArgumentNullException(nameof(currentDossierContainer));

            currentDossierContainer.OnDossierChanged += (sender, args) => _biztaxPersoonGegevens = args.NewDossier.BiztaxPersoon;

        }

        public IPrintout Create()
        {
            return new Printouts.BiztaxPersoonGegevensPrintout(_biztaxPersoonGegevens);
        }
    }
}
