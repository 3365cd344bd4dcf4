/*
 * Maps three provider interfaces to their implementations in a Castle Windsor container so that
 * they can be resolved later.
 */
namespace Velrorel.BniVen.Startup.Installers.Components
{
    using Castle.MicroKernel.Registration;
    using Castle.MicroKernel.SubSystems.Configuration;
    using Castle.Windsor;

    using Velrorel.FileManagement.Providers;
    using Velrorel.FileManagement.Providers.Venb;

    using WelmeNex.Velrorel.FileManagement;

    public class GemeenteDatabaseInstaller : IWindsorInstaller
    {
        public void Install(IWindsorContainer container, IConfigurationStore store)
        {
            // No lifestyle is given, so the container's default applies. Each interface has
            // exactly one implementation here, so resolving it returns that implementation.
            container.Register(
                Component.For<IControleKantoorInfoProviderMeertalig>().ImplementedBy<ControleKantoorInfoProvider>(), 
                Component.For<IGemeenteMetPostcodeProvider>().ImplementedBy<GemeenteMetPostcodeProvider>(), 
                Component.For<IVennootschapsBelastingService>().ImplementedBy<VennootschapsBelastingProvider>());
        }
    }
}
