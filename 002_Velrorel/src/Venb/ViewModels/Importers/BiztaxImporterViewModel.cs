using System;
using System.Collections.Generic;
using Velrorel.Biztax.Services.Xbrl;
using Velrorel.Biztax.Services.Importers.Biztax;
using Velrorel.Biztax.Services.Persistence;
using Velrorel.Biztax.Services.Persistence.XmlLoaders;
using Velrorel.Core.Domain;
using Velrorel.Core.Domain.Biztax;
using Velrorel.Core.WPF.Dialogs;
using Velrorel.Core.WPF.Windows.ViewModels;
using Velrorel.Venb.Entities;
using Settings = WelmeNex.Velrorel.Utility.Settings;

namespace Velrorel.Venb.ViewModels.Importers
{
    /// <summary>
    /// Imports a Biztax (XBRL) file into a new Venb dossier: the company data, the contact person
    /// and every fact the 275.1.A return or its annexes know. The new dossier becomes the current
    /// one; the facts that matched nothing are kept in NietGevondenFacts.
    /// </summary>
    public class BiztaxImporterViewModel : ToolWindowContentScreen
    {
        private readonly BiztaxFileLoader _biztaxFileLoader;
        private readonly IFactory<XbrlAangifte> _xbrlAangifteFactory;
        private readonly IRubriekFromXmlLoader _rubriekLoader;
        private readonly IVelrorelFileDialogs _velrorelFileDialogs;
        private readonly IDossierPersistenceService<DossierVenb> _dossierPersistenceService;
        private string _biztaxBestand;

        /// <summary>
        /// Set by the opener; called once per import, so a dossier is only made when a file is
        /// imported.
        /// </summary>
        public Func<DossierVenb> CreateNewDossier { get; set; }

        public IList<string> NietGevondenFacts { get; private set; }

        public string BiztaxBestand
        {
            get { return _biztaxBestand; }
            set
            {
                if (value == _biztaxBestand) return;
                _biztaxBestand = value;
                NotifyOfPropertyChange(() => BiztaxBestand);
                NotifyOfPropertyChange(() => CanImporteer);
            }
        }

        public bool CanImporteer
        {
            get { return !string.IsNullOrEmpty(BiztaxBestand); }
        }

        public BiztaxImporterViewModel(BiztaxFileLoader biztaxFileLoader,
                                       IFactory<XbrlAangifte> xbrlAangifteFactory,
                                       IRubriekFromXmlLoader rubriekLoader,
                                       IVelrorelFileDialogs velrorelFileDialogs,
                                       IDossierPersistenceService<DossierVenb> dossierPersistenceService)
        {
            _biztaxFileLoader = biztaxFileLoader;
            _xbrlAangifteFactory = xbrlAangifteFactory;
            _rubriekLoader = rubriekLoader;
            _velrorelFileDialogs = velrorelFileDialogs;
            _dossierPersistenceService = dossierPersistenceService;
            NietGevondenFacts = new List<string>();
        }

        public void KiesBestand()
        {
            // A cancelled dialog keeps the previous choice.
            var dialogResult = _velrorelFileDialogs.OpenFileDialog(Settings.Default.DataMap, "Biztax bestand (*.xbrl)|*.xbrl", false);
            if (dialogResult.DialogResult)
            {
                BiztaxBestand = dialogResult.FullFilename;
            }
        }

        /// <summary>
        /// The import runs on a new dossier, which replaces the current one without a save
        /// question: that was asked before the new-dossier choice.
        /// </summary>
        public void Importeer()
        {
            _biztaxFileLoader.Load(BiztaxBestand);

            DossierVenb dossier = CreateNewDossier();
            dossier.DossierInfoVennootschap = new BiztaxDossierGegevensNaarVelrorelDossierInfoMapper().Map(_biztaxFileLoader.DossierInfoVennootschap);
            dossier.BiztaxPersoon = _biztaxFileLoader.BiztaxPersoonGegevens;

            var factImporter = new BiztaxFactImporter(dossier, _xbrlAangifteFactory.Create(), BiztaxAangifteNummers.Aangifte2751A, _rubriekLoader);
            factImporter.Import(_biztaxFileLoader.Facts);
            NietGevondenFacts = factImporter.NoFoundMatchesList;

            _dossierPersistenceService.DossierManager.NewWithoutDirtyCheck(() => dossier);
            TryClose(true);
        }
    }
}
