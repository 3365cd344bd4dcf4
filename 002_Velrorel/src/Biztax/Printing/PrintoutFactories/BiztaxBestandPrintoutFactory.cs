/*
 * Builds the printout of the Biztax document bijlagen for the current dossier. The constructor
 * subscribes to OnDossierChanged, and each event copies the new dossier's module and
 * BiztaxDocumenten into fields, which Create then passes to BiztaxDocumentBijlagenPrintout.
 */
using System;
using Velrorel.Biztax.Domain;
using Velrorel.Biztax.Entities;
using Velrorel.Core.Domain;
using Velrorel.Core.Entities;

namespace Velrorel.Biztax.Printing.PrintoutFactories
{
    public class BiztaxBestandPrintoutFactory : IBiztaxBestandPrintoutFactory
    {
        /// <summary>
        /// Null, with _module at its enum default, until the first dossier-change event arrives.
        /// </summary>
        private IBiztaxBijlagen _biztaxBijlagen;
        private BiztaxModules _module;
        public BiztaxBestandPrintoutFactory(ICurrentDossierContainer currentDossierContainer)
        {
            if (currentDossierContainer == null) throw new ArgumentNullException(nameof(currentDossierContainer));


            currentDossierContainer.OnDossierChanged += CurrentDossierContainerOnDossierChanged;
        }

        private void CurrentDossierContainerOnDossierChanged(object sender, CurrentDossierChangedEventArgs<IDossierBiztaxModule> eventArgs)
        {
            _module = eventArgs.NewDossier.Module;
            _biztaxBijlagen = eventArgs.NewDossier.BiztaxDocumenten;
        }

        public IPrintout Create()
        {
            return new Printouts.BiztaxDocumentBijlagenPrintout(_module, _biztaxBijlagen);
        }
    }
}
