/*
 * Registers the Exact Online import services as singletons: the importer, connector, dossier
 * mapper, business-type-to-legal-form mapper, the proef-en-saldibalans linking service and the
 * Venb loader, which is the only one wrapped by UsageStatsInterceptor.
 */
using Castle.MicroKernel.Registration;
using Castle.MicroKernel.SubSystems.Configuration;
using Castle.Windsor;
using Velrorel.Biztax.GebruikStatistiek;
using Velrorel.Venb.Services.Importers.ExactOnline;

namespace Velrorel.Venb.Startup.Installers.Services
{
    public class ImportersInstaller : IWindsorInstaller
    {
        public void Install(IWindsorContainer container, IConfigurationStore store)
        {
            // Resolving the loader also needs UsageStatsInterceptor to be resolvable from the
            // container. Registration order does not matter, because Windsor wires constructor
            // dependencies when a component is first resolved.
            container.Register(
                Component.For<IExactOnlineImporterService>().ImplementedBy<ExactOnlineImporterService>(),
                Component.For<IExactOnlineVenbLoader>().ImplementedBy<ExactOnlineToVenbLoader>().Interceptors<UsageStatsInterceptor>(),
                Component.For<IExactOnlineToVenbDossierMapper>().ImplementedBy<ExactOnlineToVenbDossierMapper>(),
                Component.For<IExactOnlineConnector>().ImplementedBy<ExactOnlineConnector>(),
                Component.For<IKoppelingExactOnlineProefEnSaldiBalansMetKoppelingBoekhoudingService>().ImplementedBy<KoppelingExactOnlineProefEnSaldiBalansMetKoppelingBoekhoudingService>(),
                Component.For<IExactOnlineBusinessTypeToLegalFormMapper>().ImplementedBy<ExactOnlineBusinessTypeToLegalFormMapper>()
                );
        }
    }
}
