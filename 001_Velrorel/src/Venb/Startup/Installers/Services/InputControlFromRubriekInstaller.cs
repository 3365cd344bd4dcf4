/*
 * Maps the two services that build input controls, one from a rubriek and one from a context, to
 * their implementations as container-wide singletons.
 */
using Castle.MicroKernel.Registration;
using Castle.MicroKernel.SubSystems.Configuration;
using Castle.Windsor;
using Velrorel.Core.WPF.Factories;

namespace Velrorel.Venb.Startup.Installers.Services
{
    public class InputControlFromRubriekInstaller : IWindsorInstaller
    {
        public void Install(IWindsorContainer container, IConfigurationStore store)
        {
            // Every view that resolves these services shares the same instance, and any state it
            // keeps.
            container.Register(
                Component.For<IVelrorelInputControlFromRubriekService>().ImplementedBy<VelrorelInputControlFromRubriekService>(),
                Component.For<IVelrorelInputControlFromContextService>().ImplementedBy<VelrorelInputControlFromContextService>()
                );
        }
    }
}
