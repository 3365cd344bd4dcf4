/*
 * Binds two service interfaces to their implementations in the Windsor container; with no
 * lifestyle set, each resolves as a singleton shared by every component that depends on it.
 */
using Castle.MicroKernel.Registration;
using Castle.MicroKernel.SubSystems.Configuration;
using Castle.Windsor;
using Velrorel.Core.WPF.Factories;

namespace Velrorel.Rpb.Startup.Installers.Services
{
    public class InputControlFromRubriekInstaller : IWindsorInstaller
    {
        public void Install(
            IWindsorContainer container,
            IConfigurationStore store)
        {
            container.Register(
                Component.For<IVelrorelInputControlFromRubriekService>().ImplementedBy<VelrorelInputControlFromRubriekService>(),
                Component.For<IVelrorelInputControlFromContextService>().ImplementedBy<VelrorelInputControlFromContextService>()
            );
        }
    }
}
