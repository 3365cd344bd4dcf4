/*
 * Builds the document info for a printout from the dossier most recently announced by the dossier
 * container. It fills in the dossier name and the VoorlopigeVersie text. For an IDossierVenb
 * dossier with one particular DossierKoppelingType, the output path is also set to the folder that
 * holds the dossier file.
 */
using Velrorel.Biztax.Domain;
using Velrorel.Biztax.Entities;
using Velrorel.Biztax.Printing.PrintoutFactories;
using Velrorel.Printing;
using RalnoTia.Core.Translations;
using System;
using System.IO;

namespace Velrorel.Biztax.Services.Printing
{
    public class RalnoTiaDocumentInfoFactoryVennootschapsModules : IRalnoTiaDocumentInfoFactory
    {
        private IDossierBiztaxModule _dossier;

        public RalnoTiaDocumentInfoFactoryVennootschapsModules(ICurrentDossierContainer currentDossierContainer)
        {
            if (currentDossierContainer == null) throw new ArgumentNullException("currentDossierContainer");

            // _dossier stays null until the first dossier change, so at least one change must
            // happen before Create runs.
            currentDossierContainer.OnDossierChanged += (sender, args) => _dossier = args.NewDossier;
        }

        public DocumentInfo Create()
        {
            var documentInfo = DocumentInfoPbAndVenb.CreateVenb(
                _dossier.DossierInfoVennootschap.DossierNaam, InlineResource.VoorlopigeVersie, null);

            var dossierbiztaxmodule = _dossier as IDossierVenb;
            if (dossierbiztaxmodule != null)
            {

                if (dossierbiztaxmodule.DossierKoppelingType == DossierKoppelingTypes.Adsolut)
                {
                    // Only the directory part of FullFileName is kept; a dossier file inside
                    // folder X gives X as the output path.
                    documentInfo.RalnoTiaoutPath = Path.GetDirectoryName(dossierbiztaxmodule.FullFileName);
                }
            }
            return documentInfo;
        }
    }
}
