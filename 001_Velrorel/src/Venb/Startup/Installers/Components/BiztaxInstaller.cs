/*
 * Registers the Biztax services, view models and file loader that the Venb module resolves from a
 * Castle Windsor container, and maps most interfaces to the class that implements them. Everything
 * goes through one Register call. Only the attachment view model is set to Transient; the rest get
 * the lifestyle declared on their class or, failing that, Windsor's singleton default.
 */
using Castle.MicroKernel.Registration;
using Castle.MicroKernel.SubSystems.Configuration;
using Castle.Windsor;
using Velrorel.Biztax.Services;
using Velrorel.Biztax.Services.Schermen;
using Velrorel.Biztax.Services.Schermen.Implementation;
using Velrorel.Biztax.Services.Xbrl;
using Velrorel.Biztax.Services.Xbrl.ModuleMappings;
using Velrorel.Biztax.ViewModels.Biztax;
using Velrorel.Core.Domain;
using Velrorel.Venb.Entities;
using Velrorel.Venb.Services.Biztax;
using Velrorel.Venb.ViewModels.Biztax;

namespace Velrorel.Venb.Startup.Installers.Components
{
    using Biztax.Entities;
    using Venb.Entities;
    using Biztax.Services.Biztax;
    using Biztax.Services.Importers.Biztax;
    using Biztax.ViewModels.Biztax;

    /// <summary>
    /// Stateless installer; all of its work happens inside Install.
    /// </summary>
    public class BiztaxInstaller : IWindsorInstaller
    {
        /// <summary>
        /// Windsor resolves dependencies when a component is first requested, so the order in this
        /// list is not needed for wiring. If another registration for the same service came
        /// earlier, Windsor keeps that earlier one as the default.
        /// </summary>
        public void Install(IWindsorContainer container, IConfigurationStore store)
        {
            // XbrlAangifte is registered as its own class, so it is resolved by class.
            // IFactory<XbrlAangifte> gets XbrlAangiteVenbFactory rather than a generated factory.
            // IBiztaxBijlageToevoegenViewModel is Transient, so each resolve returns a new
            // instance instead of a shared one.
            container.Register(
                Component.For<XbrlAangifte>(),
                Component.For<IFactory<XbrlAangifte>>().ImplementedBy<XbrlAangiteVenbFactory>(),

                Component.For<IBase64Encoder>().ImplementedBy<Base64Encoder>(),
                Component.For<IBiztaxWriterService>().ImplementedBy<BiztaxWriterService>(),
                Component.For<IBiztaxWriterServiceFactory>().ImplementedBy<BiztaxWriterServiceFactoryVenb>(),
                Component.For<IDossierBiztaxModule>().ImplementedBy<DossierVenb>(),
                Component.For<IBiztaxDossierCheckerService>().ImplementedBy<BiztaxDossierCheckerService>(),
                Component.For<IBiztaxCombinerService>().ImplementedBy<BiztaxCombinerService>(),
                Component.For<IBiztaxSchermenService>().ImplementedBy<BiztaxSchermenService>(),
                Component.For<IBiztaxContactPersoonViewModel>().ImplementedBy<BiztaxContactPersoonViewModel>(),
                Component.For<IBiztaxOnvolledigeInformatieViewModel>().ImplementedBy<BiztaxOnvolledigeInformatieViewModel>(),
                Component.For<IBiztaxInGroepAanmakenViewModel>().ImplementedBy<BiztaxInGroepAanmakenViewModel>(),

                Component.For<BiztaxFileLoader>(),
                Component.For<Biztax2016WaarschuwingService>(),
                Component.For<Biztax2016WaarschuwingViewModel>(),

                Component.For<IBiztaxAanmakenViewModel>().ImplementedBy<BiztaxAanmakenViewModel>(),
                Component.For<IBiztaxBijlageToevoegenViewModel>()
                    .ImplementedBy<BiztaxBijlageToevoegenViewModel>()
                    .LifeStyle.Transient
            );
        }
    }
}
