/*
 * Registers the Biztax screen, fiscal-annex, help-screen and hulpscherm services, along with the
 * VerworpenUitgaven view model service and factory. Each is a singleton, and only the factory is
 * intercepted by UsageStatsInterceptor.
 */
using Castle.MicroKernel.Registration;
using Castle.MicroKernel.SubSystems.Configuration;
using Castle.Windsor;
using Velrorel.Biztax.GebruikStatistiek;
using Velrorel.Biztax.Services.Schermen;
using Velrorel.Biztax.Services.Schermen.Implementation;
using Velrorel.Core.Domain;
using Velrorel.Venb.Entities;
using Velrorel.Venb.Services.Schermen;

namespace Velrorel.Venb.Startup.Installers.Services
{
    public class SchermenInstaller : IWindsorInstaller
    {
        public void Install(IWindsorContainer container, IConfigurationStore store)
        {
            // Shared Biztax implementations sit beside Venb-specific ones here. Windsor names
            // components by their implementation type, so registering one of these implementation
            // types again elsewhere throws. Calls to the factory are intercepted only when they
            // are made through IVerworpenUitgavenVenbViewModelFactory.
            container.Register(
                Component.For<IBiztaxSchermenContentService>().ImplementedBy<BiztaxSchermenContentService>(),
                Component.For<IFiscaleBijlagenContentService>().ImplementedBy<FiscaleBijlagenContentServiceVenb>(),
                Component.For<IFiscaleBijlagenSchermenService>().ImplementedBy<FiscaleBijlagenSchermenServiceVenb>(),
                Component.For<IHulpSchermenService>().ImplementedBy<HulpSchermenService>(),

                Component.For<IRubriekHulpschermProvider>().ImplementedBy<RubriekHulpschermProviderVenb>(),
                Component.For<IVerworpenUitgavenVenbViewModelService>().ImplementedBy<VerworpenUitgavenVenbViewModelService>(),
                Component.For<IVerworpenUitgavenVenbViewModelFactory>()
                    .ImplementedBy<VerworpenUitgavenVenbViewModelFactory>()
                    .Interceptors<UsageStatsInterceptor>()
                );
        }
    }
}
