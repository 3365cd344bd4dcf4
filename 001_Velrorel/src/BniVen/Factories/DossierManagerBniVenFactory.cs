/*
 * Builds the full object graph that reads and writes BniVen dossiers and hands it to a generic
 * DossierManager. CreateDossierLoader wires XML loaders for each dossier part into one dossier
 * loader, pairs matching XML savers into a container saver, adds a bijlage loader, and registers
 * version converters for the aangifte, verworpen uitgaven, dossier info and Biztax bijlagen.
 * Create calls CreateDossierLoader and passes the one resulting DossierLoaderBniVen for three
 * separate constructor roles, together with an MRU manager, the VBni file extension and the
 * injected id generator.
 */
using System.Collections.Generic;
using Velrorel.Biztax.Entities;
using Velrorel.Biztax.Entities.VerworpenUitgaven;
using Velrorel.Biztax.Services.Persistence.XmlLoaders;
using Velrorel.Biztax.Services.Persistence.XmlLoaders.Bijlagen;
using Velrorel.Biztax.Services.Persistence.XmlSavers;
using Velrorel.Biztax.Services.Persistence.XmlSavers.Bijlagen;
using Velrorel.Biztax.Versioning;
using Velrorel.BniVen.Entities;
using Velrorel.BniVen.Entities.VerworpenUitgaven;
using Velrorel.BniVen.Services;
using Velrorel.BniVen.Services.Persistence;
using Velrorel.BniVen.Services.Persistence.XmlLoaders;
using Velrorel.BniVen.Services.Persistence.XmlSavers;
using Velrorel.BniVen.Versioning;
using Velrorel.BniVen.Versioning.AangifteRubriekenVersions;
using Velrorel.Core;
using Velrorel.Core.Domain.Rubrieken;
using Velrorel.Core.Entities;
using Velrorel.Core.Resources.Translations;


namespace Velrorel.BniVen.Factories
{
    public class DossierManagerBniVenFactory : IDossierManagerFactory<DossierBniVen>
    {
        /// <summary>
        /// Kept only to be handed on to each DossierManager built by Create.
        /// </summary>
        private readonly IDossierIdGenerator<DossierBniVen> _dossierIdGenerator;

        #region IDossierManagerFactory Members
        /// <summary>
        /// Settable after construction, and Create reads its current value, so a replacement set
        /// later applies to managers created afterwards.
        /// </summary>
        public IDossierIoDialogs DossierIoDialogs { get; set; }
        #endregion        

        public DossierManagerBniVenFactory(IDossierIoDialogs dossierIoDialogs, IDossierIdGenerator<DossierBniVen> dossierIdGenerator)
        {
            _dossierIdGenerator = dossierIdGenerator;
            DossierIoDialogs = dossierIoDialogs;
        }

        /// <summary>
        /// Each call builds a fresh, independent graph; nothing is cached on the factory.
        /// </summary>
        public DossierLoaderBniVen CreateDossierLoader()
        {
            #region loaders from xml
            // This one rubriek loader instance is shared by the aangifte rubrieken loader and the
            // BijlageLoader further down.
            var aangifteRubriekFromXmlLoader = new RubriekFromXmlLoader();
            var aangifteRubriekenFromXmlLoader = new AangifteRubriekenFromXmlLoader(aangifteRubriekFromXmlLoader, null);
            // Default verworpen uitgaven are generated once per call and given to the verworpen
            // uitgaven loader.
            var verworpenUitgavenDefaultValues = VerworpenUitgaven.GenerateDefaultVerworpenUitgaven(new VerworpenUitgavenRubriekenProvider(), new VerworpenUitgavenDefaultValuesProviderService());
            var aangifteFromXmlLoader = new AangifteFromDossierXmlLoader(aangifteRubriekenFromXmlLoader, new RubriekBaseCollection());
            var dossierInfoFromXmlLoader = new DossierInfoFromDossierXmlLoader(new DossierInfoFromXmlLoader());
            var biztaxPersoonGegevenFromXmlLoader = new BiztaxPersoonGegevensFromDossierXmlLoader(new BiztaxPersoonGegevensFromXmlLoader(), new BiztaxPersoonGegevens());
            var biztaxBijlagenFromXmlLoader = new BiztaxBijlagenFromDossierXmlLoader(new BiztaxBijlagenFromXmlLoader(), new BiztaxBijlagen());
            var verworpenUitgavenFromXmlLoader = new VerworpenUitgavenFromDossierXmlLoader(new VerworpenUitgavenFromXmlLoader(new VerworpenUitgaveFromXmlLoader()), verworpenUitgavenDefaultValues);
            // Combines the five part loaders (aangifte, dossier info, persoon gegevens, bijlagen,
            // verworpen uitgaven) into the dossier-level XML loader.
            var bniVenDossierFromXmlLoader = new BniVenDossierFromXmlLoader(aangifteFromXmlLoader, dossierInfoFromXmlLoader, biztaxPersoonGegevenFromXmlLoader, biztaxBijlagenFromXmlLoader, verworpenUitgavenFromXmlLoader);
            #endregion

            #region savers to xml
            // The same rubriek saver instance feeds the aangifte rubrieken saver, the bijlage
            // saver and its table saver.
            var rubriekenToXmlSaver = new RubriekToXmlSaver();
            var aangifteRubriekenToXmlSaver = new AangifteRubriekenToXmlSaver(rubriekenToXmlSaver);
            var bniVenDossierToXmlSaver = new BniVenDossierToXmlSaver(aangifteRubriekenToXmlSaver, new DossierInfoToXmlSaver(), new VerworpenUitgavenToXmlSaver(new VerworpenUitgaveToXmlSaver()), new BiztaxPersoonGegevensToXmlSaver(), new BiztaxBijlagenToXmlSaver());
            #endregion


            // bijlagen               
            var bijlageToXmlSaver = new BijlageToXmlSaver(rubriekenToXmlSaver, new BijlageTableToXmlSaver(rubriekenToXmlSaver));
            var bijlageLoader = new BijlageLoader(aangifteRubriekFromXmlLoader);

            // Pairs the dossier XML saver with the bijlage saver; it ends up as the saving part of
            // DossierLoaderBniVen.
            var bniVenDossierToDossierContainerSaver =
                new BniVenDossierToDossierContainerSaver(
                    bniVenDossierToXmlSaver,
                    bijlageToXmlSaver);


            // Each dossier part gets its own chainer of version converters. The aangifte
            // converters are passed in list order (IJR takeover, provisional version, Biztax100 to
            // 110), while verworpen uitgaven and Biztax bijlagen each register one IJR-to-AJR
            // takeover converter.
            var dossierLoader = new BniVenDossierFromDossierContainerLoader(
                    new DossierFromXmlLoaderService(),
                    bniVenDossierFromXmlLoader,
                    new AangifteVersionLogicChainer(new List<IAangifteVersionConverter>() 
                        {   
                            new OvernameAangifteIjrVersionLogic(),  
                            new OvernameAangifteVoorlopigeVersieLogic(), 
                            new Biztax100ToBiztax110VersieLogic() //moet gebeuren bij de Biztax100->111 => bij aangifte 2012 die 110 wordt bij het laden maar aangiftestuk zelf niet naar XML schrijft
                          }),
                         new VersionLogicChainer<IVerworpenUitgaven>(new IVersionConverter<IVerworpenUitgaven>[] { VerworpenUitgavenConverterPerAanslagjaar.OvernameVanIjrNaarAjr }),                    
                          new VersionLogicChainer<IDossierInfoVennootschap>(
                              new List<IVersionConverter<IDossierInfoVennootschap>>
                       {   
                           new DossierInfo12xTo123VersionLogic(), //yap! die versie 12X bestaat
                       }),
                          new VersionLogicChainer<BiztaxBijlagen>(new IVersionConverter<BiztaxBijlagen>[] { BiztaxBijlagenConverterPerAanslagjaar.OvernameFromIjrToAjr })
                    );


            var dossierBijlagenLoader = new DossierBijlagenLoader(bijlageLoader, new FiscaleBijlagenConverterPerAanslagjaar(), new List<IFiscaleBijlagenVersionConverter>());


            // Bundles loading, bijlagen loading and saving into one object.
            return new DossierLoaderBniVen(dossierLoader, dossierBijlagenLoader, bniVenDossierToDossierContainerSaver);
        }

        #region IDossierManagerFactory Members

        public DossierManager<DossierBniVen> Create()
        {
            var dossierLoader = CreateDossierLoader();
            var mruManager = new Core.Mru.MruManager();
            // Points the Add member at AddBniVen, so anything calling Add on this manager records
            // the entry through the BniVen variant.
            mruManager.Add = mruManager.AddBniVen;
            var extention = Core.DossierContainer.DossierIoMetaData.DossierVBniExtentie;
            // The same loader instance is supplied for three parameters, so loading and saving
            // share one graph and its state.
            return new DossierManager<DossierBniVen>(dossierLoader, dossierLoader, dossierLoader, DossierIoDialogs, mruManager,
                extention, _dossierIdGenerator);
        }
        #endregion
    }
}
