/*
 * Registers RubriekFromXmlLoader as a singleton resolved through IRubriekFromXmlLoader, the loader
 * that reads rubrieken from XML.
 */
using Castle.MicroKernel.Registration;
using Castle.MicroKernel.SubSystems.Configuration;
using Castle.Windsor;
using Velrorel.Biztax.Services.Persistence.XmlLoaders;
using Velrorel.Rpb.Services.Persistence;

namespace Velrorel.Rpb.Startup.Installers.Persistence
{
    public class IoServicesInstaller : IWindsorInstaller
    {
        public void Install(IWindsorContainer container, IConfigurationStore store)
        {
            container.Register(
                Component.For<IRubriekFromXmlLoader>().ImplementedBy<RubriekFromXmlLoader>()
            );
        }
    }
}
