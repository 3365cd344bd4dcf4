/*
 * Registers the Biztax components for the RPB module: XBRL declaration creation, the writer
 * service and its RPB factory, dossier checking and combining, the Biztax screens, and the view
 * models for contact person, incomplete information, group creation and adding attachments.
 */
using Castle.MicroKernel.Registration;
using Castle.MicroKernel.SubSystems.Configuration;
using Castle.Windsor;
using Velrorel.Biztax.Entities;
using Velrorel.Biztax.Services;
using Velrorel.Biztax.Services.Biztax;
using Velrorel.Biztax.Services.Schermen;
using Velrorel.Biztax.Services.Schermen.Implementation;
using Velrorel.Biztax.Services.Xbrl;
using Velrorel.Biztax.Services.Xbrl.ModuleMappings;
using Velrorel.Biztax.ViewModels.Biztax;
using Velrorel.Core.Domain;
using Velrorel.Rpb.Entities;
using Velrorel.Rpb.Services.Biztax;
using Velrorel.Rpb.ViewModels.Biztax;

namespace Velrorel.Rpb.Startup.Installers.Components
{
    public class BiztaxInstaller : IWindsorInstaller
    {
        public void Install(IWindsorContainer container, IConfigurationStore store)
        {
            // XbrlAangifte, Biztax2016WaarschuwingService and Biztax2016WaarschuwingViewModel are
            // registered as their own classes, so callers resolve them by class. DossierRpb is
            // registered as IDossierBiztaxModule with the default singleton lifestyle, so each
            // resolve of that interface returns the same container-built DossierRpb. Only the
            // attachment view model is transient, giving a fresh one per resolve.
            container.Register(
                Component.For<XbrlAangifte>(),
                Component.For<IFactory<XbrlAangifte>>().ImplementedBy<XbrlAangifteRpbFactory>(),
                Component.For<IBase64Encoder>().ImplementedBy<Base64Encoder>(),
                Component.For<IBiztaxWriterService>().ImplementedBy<BiztaxWriterService>(),
                Component.For<IBiztaxWriterServiceFactory>().ImplementedBy<BiztaxWriterServiceFactoryRpb>(),
                Component.For<IDossierBiztaxModule>().ImplementedBy<DossierRpb>(),
                Component.For<IBiztaxDossierCheckerService>().ImplementedBy<BiztaxDossierCheckService>(),
                Component.For<IBiztaxCombinerService>().ImplementedBy<BiztaxCombinerService>(),
                Component.For<IBiztaxSchermenService>().ImplementedBy<BiztaxSchermenService>(),
                Component.For<IBiztaxContactPersoonViewModel>().ImplementedBy<BiztaxContactPersoonViewModel>(),
                Component.For<IBiztaxOnvolledigeInformatieViewModel>().ImplementedBy<BiztaxOnvolledigeInformatieViewModel>(),
                Component.For<IBiztaxInGroepAanmakenViewModel>().ImplementedBy<BiztaxInGroepAanmakenViewModel>(),
                Component.For<Biztax2016WaarschuwingService>(),
                Component.For<Biztax2016WaarschuwingViewModel>(),
                Component.For<IBiztaxAanmakenViewModel>().ImplementedBy<BiztaxAanmakenViewModel>(),
                Component.For<IBiztaxBijlageToevoegenViewModel>().ImplementedBy<BiztaxBijlageToevoegenViewModel>().LifeStyle.Transient
                );
        }
    }
}
