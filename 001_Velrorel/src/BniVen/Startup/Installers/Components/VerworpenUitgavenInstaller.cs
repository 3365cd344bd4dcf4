/*
 * Makes the VerworpenUitgaven services and their view model resolvable from a Castle Windsor
 * container. It does this through the single Install call that Windsor makes when the installer is
 * installed.
 */
namespace Velrorel.BniVen.Startup.Installers.Components
{
    using Castle.MicroKernel.Registration;
    using Castle.MicroKernel.SubSystems.Configuration;
    using Castle.Windsor;

    using Velrorel.Biztax.Entities.VerworpenUitgaven;
    using Velrorel.Biztax.Services;
    using Velrorel.Biztax.Services.VerworpenUitgaven;
    using Velrorel.Biztax.Services.VerworpenUitgaven.Implementation;
    using Velrorel.Biztax.ViewModels.DetailSchermenAangifte;

    public class VerworpenUitgavenInstaller : IWindsorInstaller
    {
        public void Install(IWindsorContainer container, IConfigurationStore store)
        {
            // The view model is registered together with the two services in one call. Resolution
            // is lazy, so the order of entries does not matter. Installing this twice on one
            // container triggers Windsor's duplicate component name error.
            container.Register(
                    Component.For<IVerworpenUitgavenDescriptionProviderService>().ImplementedBy<VerworpenUitgavenDescriptionProviderService>(),                
                    Component.For<IVerworpenUitgavenToAangifteService>().ImplementedBy<VerworpenUitgavenToAangifteService>(),
                    Component.For<IVerworpenUitgavenViewModel>().ImplementedBy<VerworpenUitgavenViewModel>());
        }
    }
}
