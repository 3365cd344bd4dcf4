/*
 * Registers the Biztax components with a Castle Windsor container. These are the XbrlAangifte
 * entity with the IFactory implementation for it, a group of services, and the Biztax view models.
 * Most entries map an interface to one implementing class, which the container then builds with
 * its constructor dependencies. A few concrete classes are registered as their own service.
 * Windsor resolves dependencies only when a component is requested, so the order of the list does
 * not matter.
 */
namespace Velrorel.BniVen.Startup.Installers.Components
{
    using Castle.MicroKernel.Registration;
    using Castle.MicroKernel.SubSystems.Configuration;
    using Castle.Windsor;
    using Velrorel.Core.Domain;
    using Velrorel.Biztax.Services.Biztax;
    using Velrorel.Biztax.Services.Schermen;
    using Velrorel.Biztax.ViewModels.Biztax;
    using Velrorel.Biztax.Entities;
    using Velrorel.Biztax.Services;
    using Velrorel.Biztax.Services.Xbrl;
    using Velrorel.Biztax.Services.Xbrl.ModuleMappings;
    using Velrorel.Biztax.Services.Schermen.Implementation;
    using Velrorel.BniVen.ViewModels.Biztax;
    using Velrorel.BniVen.Entities;
    using Velrorel.BniVen.Services.Biztax;

    /// <summary>
    /// WindsorInstaller voor Biztax
    /// </summary>
    public class BiztaxInstaller : IWindsorInstaller
    {
        /// <summary>
        /// Registreer de componenten binnen Biztax bij Castle.
        /// </summary>
        public void Install(IWindsorContainer container, IConfigurationStore store)
        {
            // Entries that give only a class, such as XbrlAangifte, Biztax2016WaarschuwingService
            // and Biztax2016WaarschuwingViewModel, must be requested by that class type. No
            // interface resolves to them. Every entry except the bijlage view model uses the
            // container's default lifestyle, normally singleton. Under that default, every
            // component that gets XbrlAangifte from the container receives the same instance. The
            // Transient IBiztaxBijlageToevoegenViewModel gives a new instance on each resolve.
            // Registering an implementation type that another installer also registers makes
            // registration throw, because of the default component name.
            container.Register(
                // Xbrl Entities
                Component.For<XbrlAangifte>(),
                Component.For<IFactory<XbrlAangifte>>().ImplementedBy<XbrlAangiteBniVenFactory>(),
                // Services
                Component.For<IBase64Encoder>().ImplementedBy<Base64Encoder>(),
                Component.For<IBiztaxWriterService>().ImplementedBy<BiztaxWriterService>(),
                Component.For<IBiztaxWriterServiceFactory>().ImplementedBy<BiztaxWriterServiceFactoryBniVen>(),
                Component.For<IDossierBiztaxModule>().ImplementedBy<DossierBniVen>(),
                Component.For<IBiztaxDossierCheckerService>().ImplementedBy<BiztaxDossierCheckerService>(),
                Component.For<IBiztaxCombinerService>().ImplementedBy<BiztaxCombinerService>(),
				Component.For<IBiztaxSchermenService>().ImplementedBy<BiztaxSchermenService>(),

                // Viewmodels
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
