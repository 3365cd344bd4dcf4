using System;
using System.Collections.Generic;
using Velrorel.Biztax.Entities;
using Velrorel.Biztax.Entities.Biztax;
using Velrorel.Biztax.Services.Importers.Biztax;
using Velrorel.Biztax.Services.Persistence;
using Velrorel.Biztax.Services.Persistence.XmlLoaders;
using Velrorel.Biztax.Services.Xbrl;
using Velrorel.Core.Domain;
using Velrorel.Core.Domain.Biztax;
using Velrorel.Core.Entities;
using Velrorel.Core.WPF.Dialogs;
using Velrorel.Core.WPF.Windows.ViewModels;
using Velrorel.Venb.Entities;
using WelmeNex.Velrorel.Utility.GebruikStatistiek.Attributes;

namespace Velrorel.Venb.ViewModels.Importers
{
    /// <summary>
    /// Maakt een nieuw dossier uit een Biztax-bestand (XBRL): de feiten gaan naar de rubrieken van
    /// de aangifte en haar bijlagen, de gegevens van de vennootschap en de contactpersoon naar het
    /// dossier. Het dossier wordt gemaakt met CreateNewDossier, dat de opener invult.
    /// </summary>
    public class BiztaxImporterViewModel : ToolWindowContentScreen
    {
        private readonly IBiztaxFileLoader _biztaxFileLoader;
        private readonly IFactory<XbrlAangifte> _xbrlAangifteFactory;
        private readonly IRubriekFromXmlLoader _rubriekLoader;
        private readonly IDossierPersistenceService<DossierVenb> _dossierPersistenceService;
        private readonly IVelrorelFileDialogs _fileDialogs;
        private readonly IBiztaxDossierGegevensNaarVelrorelDossierInfoMapper _dossierInfoMapper = new BiztaxDossierGegevensNaarVelrorelDossierInfoMapper();

        public Func<DossierVenb> CreateNewDossier { get; set; }

        /// <summary>
        /// De feiten van de laatste import die in geen enkele rubriek pasten (met tax-inc: ervoor).
        /// </summary>
        public IList<string> NietGevondenFeiten { get; private set; }

        public BiztaxImporterViewModel(BiztaxFileLoader biztaxFileLoader,
            IFactory<XbrlAangifte> xbrlAangifteFactory,
            IRubriekFromXmlLoader rubriekLoader,
            IDossierPersistenceService<DossierVenb> dossierPersistenceService,
            IVelrorelFileDialogs fileDialogs)
        {
            _biztaxFileLoader = biztaxFileLoader;
            _xbrlAangifteFactory = xbrlAangifteFactory;
            _rubriekLoader = rubriekLoader;
            _dossierPersistenceService = dossierPersistenceService;
            _fileDialogs = fileDialogs;
            NietGevondenFeiten = new List<string>();
        }

        /// <summary>
        /// Het scherm vraagt meteen het bestand; zonder keuze sluit het zonder iets te wijzigen.
        /// </summary>
        protected override void OnActivate()
        {
            base.OnActivate();
            ImporteerBestand();
        }

        public void ImporteerBestand()
        {
            var result = _fileDialogs.OpenFileDialog(WelmeNex.Velrorel.Utility.Settings.Default.DataMap, "Biztax bestand (*.xbrl)|*.xbrl|Alle bestanden(*.*)|*.*", false);
            if (!result.DialogResult)
            {
                TryClose(false);
                return;
            }

            var dossier = Import(result.FullFilename);
            _dossierPersistenceService.DossierManager.NewWithoutDirtyCheck(() => dossier);
            TryClose(true);
        }

        /// <summary>
        /// Elke import begint met lege gegevens in de lader, zodat niets van een vorig bestand
        /// overblijft.
        /// </summary>
        [Count("import_biztax")]
        public virtual DossierVenb Import(string filename)
        {
            _biztaxFileLoader.DossierInfoVennootschap = new BiztaxDossierGegevens();
            _biztaxFileLoader.BiztaxPersoonGegevens = new BiztaxPersoonGegevens();
            _biztaxFileLoader.Facts = new List<BiztaxFact>();
            _biztaxFileLoader.Load(filename);

            DossierVenb dossier = CreateNewDossier();
            var factImporter = new BiztaxFactImporter(dossier, _xbrlAangifteFactory.Create(), BiztaxAangifteNummers.Aangifte2751A, _rubriekLoader);
            factImporter.Import(_biztaxFileLoader.Facts);
            NietGevondenFeiten = factImporter.NoFoundMatchesList;

            dossier.DossierInfoVennootschap = _dossierInfoMapper.Map(_biztaxFileLoader.DossierInfoVennootschap);
            dossier.BiztaxPersoon = _biztaxFileLoader.BiztaxPersoonGegevens;
            return dossier;
        }
    }
}
