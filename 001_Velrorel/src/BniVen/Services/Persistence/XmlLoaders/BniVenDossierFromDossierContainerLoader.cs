/*
 * Turns a dossier container into a DossierBniVen. It parses the container through the XML loader
 * service, lets the part loaders pull the return, dossier info, person data, annexes and
 * disallowed expenses from it, and upgrades each part through a version chainer keyed on the
 * file's version. It then rejects files of another Biztax module, chooses the calculation
 * protocol, builds the dossier, and fills and recalculates the main return's rubrieken.
 */
using System;
using NLog;
using Velrorel.BniVen.Entities;
using Velrorel.BniVen.Entities.Aangifte;
using Velrorel.Biztax.Entities;
using Velrorel.Biztax.HelperFunctions;
using Velrorel.Biztax.Services.Persistence.XmlLoaders;
using Velrorel.Biztax.Versioning;
using Velrorel.Core;
using Velrorel.Core.DossierContainer;
using Velrorel.Core.DossierLoader;
using Velrorel.Core.Domain;
using Velrorel.Core.Domain.Aangiftes;
using Velrorel.Core.Domain.Rubrieken;
using Velrorel.Core.Entities;
using Velrorel.Core.Resources.Translations;
using Velrorel.Utility;

namespace Velrorel.BniVen.Services.Persistence.XmlLoaders
{
    public class BniVenDossierFromDossierContainerLoader : IDossierFromDossierContainerLoader<DossierBniVen>
    {
        private static readonly Logger Logger = LogManager.GetCurrentClassLogger();

        public IDossierFromXmlLoaderService XmlLoaderService { get; set; }
        public BniVenDossierFromXmlLoader DossierFromXmlLoader { get; set; }
        public IAangifteVersionLogicChainer AangifteVersionLogicChainer { get; set; }
        public VersionLogicChainer<Biztax.Entities.VerworpenUitgaven.IVerworpenUitgaven> VerworpenUitgavenLogicChainer { get; set; }
        public VersionLogicChainer<IDossierInfoVennootschap> DossierInfoLogicChainer { get; }
        public VersionLogicChainer<BiztaxBijlagen> BiztaxBijlagenLogicChainer { get; set; }

        /// <summary>
        /// Each dependency is required: a null argument throws ArgumentNullException naming that
        /// parameter.
        /// </summary>
        public BniVenDossierFromDossierContainerLoader(IDossierFromXmlLoaderService xmlLoaderService, BniVenDossierFromXmlLoader bniVenDossierFromXmlLoader, IAangifteVersionLogicChainer aangifteVersionLogicChainer, VersionLogicChainer<Biztax.Entities.VerworpenUitgaven.IVerworpenUitgaven> verworpenUitgavenLogicChainer, VersionLogicChainer<IDossierInfoVennootschap> dossierInfoLogicChainer, VersionLogicChainer<BiztaxBijlagen> biztaxBijlagenLogicChainer)
        {
            XmlLoaderService = xmlLoaderService ?? throw new ArgumentNullException("xmlLoaderService");
            DossierFromXmlLoader = bniVenDossierFromXmlLoader ?? throw new ArgumentNullException("bniVenDossierFromXmlLoader");
            AangifteVersionLogicChainer = aangifteVersionLogicChainer ?? throw new ArgumentNullException("aangifteVersionLogicChainer");
            VerworpenUitgavenLogicChainer = verworpenUitgavenLogicChainer ?? throw new ArgumentNullException("verworpenUitgavenLogicChainer");
            DossierInfoLogicChainer = dossierInfoLogicChainer ?? throw new ArgumentNullException("dossierInfoLogicChainer");
            BiztaxBijlagenLogicChainer = biztaxBijlagenLogicChainer ?? throw new ArgumentNullException("biztaxBijlagenLogicChainer");
        }

        /// <summary>
        /// The XML service must load the container first, because DossierFromXmlLoader reads its
        /// parts from that service's parsed state.
        /// </summary>
        public DossierBniVen Load(IDossierContainer container, DossierLoaderAangifteOvernameStyle overnameStyle, Berekeningsprotocol berekeningsprotocol)
        {
            XmlLoaderService.Load(container);
            DossierFromXmlLoader.Load(XmlLoaderService);

            // The version stored in the file drives all four conversions below.
            Version dossierVersion = XmlLoaderService.DossierVersion;

            RubriekBaseCollection aangifteRubrieken = DossierFromXmlLoader.AangifteLoader.AangifteRubrieken;
            IDossierInfoVennootschap dossierInfo = DossierFromXmlLoader.DossierInfoLoader.DossierInfoVennootschap;
            Biztax.Entities.BiztaxPersoonGegevens biztaxPersoon = DossierFromXmlLoader.BiztaxPersoonGegevensLoader.BiztaxPersoonGegevens;
            Biztax.Entities.BiztaxBijlagen biztaxBijlagen = DossierFromXmlLoader.BiztaxBijlagenLoader.BiztaxBijlagen;
            Biztax.Entities.VerworpenUitgaven.IVerworpenUitgaven verworpenUitgaven = DossierFromXmlLoader.VerworpenUitgavenLoader.VerworpenUitgaven;

            // Each loaded part is handed, together with the file's version, to its own chainer,
            // and the chainer's result replaces the loaded value.
            aangifteRubrieken = AangifteVersionLogicChainer.Convert(aangifteRubrieken, dossierVersion);
            verworpenUitgaven = VerworpenUitgavenLogicChainer.Convert(verworpenUitgaven, dossierVersion);
            dossierInfo = DossierInfoLogicChainer.Convert(dossierInfo, dossierVersion);
            biztaxBijlagen = BiztaxBijlagenLogicChainer.Convert(biztaxBijlagen, dossierVersion);

            // The module check comes after parsing and conversion, so a file of another module is
            // fully read before it is rejected. The localized message names the expected module,
            // BniVen.
            if (XmlLoaderService.Module != BiztaxModules.BniVen)
            {
                var message = String.Format(Vennootschappen.Messages.FoutTijdensLadenDossier_VerkeerdeBiztaxModule, Biztax.Entities.BiztaxModule.MapToModuleOmschrijvingMetAfkorting(BiztaxModules.BniVen));
                throw new ArgumentException(message);
            }

            // On a takeover the caller's protocol wins. Otherwise the protocol stored in the file
            // is kept. For example, Overname with HervormingVenbVanaf2019 uses that protocol even
            // when the file says otherwise.
            var usedBerekeningsprotocol = overnameStyle == DossierLoaderAangifteOvernameStyle.Overname ? berekeningsprotocol : XmlLoaderService.Protocol;

            IBniVenFactory aangifteFactory = new BniVenFactory();

            var dossier = new DossierBniVen(usedBerekeningsprotocol, aangifteFactory)
            {
                Version = dossierVersion,
                DossierInfoVennootschap = dossierInfo,
                VerworpenUitgaven = verworpenUitgaven,
                BiztaxPersoon = biztaxPersoon,
                BiztaxDocumenten = biztaxBijlagen
            };

            // The converted rubrieken are copied into the fresh return's collection before the
            // recalculation, so derived rubrieken are computed from the loaded values.
            UpdateRubriekCollectionFromRubriekBaseCollectionService.Update(dossier.HoofdAangifte.Rubrieken, aangifteRubrieken);
            dossier.HoofdAangifte.Rubrieken.RedoAllCalculations();

            // Rubriek 97001 is always overwritten with the current VelrorelVersion.Ajr, whatever the
            // file held. This happens after the recalculation.
            dossier.HoofdAangifte.Rubrieken.GetRubriek<string>(97001).Value = VelrorelVersion.Ajr.ToString();

            return dossier;
        }
    }
}
