/*
 * Registers the XML dossier importer and the rubriek loader as singletons, with only the importer
 * wrapped by UsageStatsInterceptor.
 */
using Castle.MicroKernel.Registration;
using Castle.MicroKernel.SubSystems.Configuration;
using Castle.Windsor;
using Velrorel.Biztax.GebruikStatistiek;
using Velrorel.Biztax.Services.Persistence.XmlLoaders;
using Velrorel.Venb.Services.Importers;

namespace Velrorel.Venb.Startup.Installers.Persistence
{
    public class IoServicesInstaller : IWindsorInstaller
    {
        public void Install(IWindsorContainer container, IConfigurationStore store)
        {
            // The importer is handed out as an interface proxy, so calls made through
            // IVenbXmlDossierImporter pass the interceptor, and a cast to XmlDataImporter fails.
            container.Register(
                Component.For<IVenbXmlDossierImporter>().ImplementedBy<XmlDataImporter>().Interceptors<UsageStatsInterceptor>(),
                Component.For<IRubriekFromXmlLoader>().ImplementedBy<RubriekFromXmlLoader>()
                );
        }
    }
}
