/*
 * Registers the schermen services of the BniVen module with Windsor, mixing BniVen-specific
 * implementations with shared Biztax ones. Since no lifestyle is set, each component is a
 * singleton.
 */
using Castle.Core;
using Castle.MicroKernel.Registration;
using Castle.Windsor;
using Castle.MicroKernel;
using Castle.MicroKernel.SubSystems.Configuration;
using Velrorel.Biztax.Services.Schermen;
using Velrorel.Biztax.Services.Schermen.Implementation;
using Velrorel.Core.Domain;
using Velrorel.Biztax.GebruikStatistiek;
using Velrorel.BniVen.Entities;

namespace Velrorel.BniVen.Startup.Installers.Services
{
    public class SchermenInstaller : IWindsorInstaller
    {
        public void Install(IWindsorContainer container, IConfigurationStore store)
        {
            // Only the VerworpenUitgaven view-model service is intercepted. Windsor hands out a
            // proxy that routes each of its interface calls through UsageStatsInterceptor, so
            // resolving that service fails unless the interceptor is registered in the container.
            container.Register
            (
                Component.For<IFiscaleBijlagenContentService>().ImplementedBy<FiscaleBijlagenContentServiceBniVen>(),
                Component.For<IFiscaleBijlagenSchermenService>().ImplementedBy<FiscaleBijlagenSchermenServiceBniVen>(),
                Component.For<IBiztaxSchermenContentService>().ImplementedBy<BiztaxSchermenContentService>(),
                Component.For<IHulpSchermenService>().ImplementedBy<HulpSchermenService>(),
                Component.For<IRubriekHulpschermProvider>().ImplementedBy<RubriekHulpschermProviderBniVen>(),
                Component.For<IVerworpenUitgavenBniVenViewModelService>()
                         .ImplementedBy<VerworpenUitgavenBniVenViewModelService>()
                         .Interceptors<UsageStatsInterceptor>()
            );
        }
    }
}
