/*
 * Registers the services that build input controls, one from a rubriek and one from a context, as
 * Windsor singletons, so every consumer resolving either interface shares one instance.
 */
using Castle.Core;
using Castle.MicroKernel.Registration;
using Castle.Windsor;
using Castle.MicroKernel.SubSystems.Configuration;
using Velrorel.Core.WPF.Factories;

namespace Velrorel.BniVen.Startup.Installers.Services
{
    public class InputControlFromRubriekInstaller : IWindsorInstaller
    {
        public void Install(IWindsorContainer container, IConfigurationStore store)
        {
            container.Register
            (
                Component.For<IVelrorelInputControlFromRubriekService>()
                         .ImplementedBy<VelrorelInputControlFromRubriekService>(),
                Component.For<IVelrorelInputControlFromContextService>()
                         .ImplementedBy<VelrorelInputControlFromContextService>()
            );
        }
    }
}
