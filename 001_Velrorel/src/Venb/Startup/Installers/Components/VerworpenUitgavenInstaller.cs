/*
 * Registers four verworpen-uitgaven services with Windsor, all singletons since no lifestyle is
 * set: the rubrieken provider, the description provider, VerworpenUitgavenToAangifteService and
 * the view model.
 */
#region

using Castle.MicroKernel.Registration;
using Castle.MicroKernel.SubSystems.Configuration;
using Castle.Windsor;
using Velrorel.Biztax.Entities.VerworpenUitgaven;
using Velrorel.Biztax.Services;
using Velrorel.Biztax.Services.VerworpenUitgaven;
using Velrorel.Biztax.Services.VerworpenUitgaven.Implementation;
using Velrorel.Biztax.ViewModels.DetailSchermenAangifte;
using Velrorel.Venb.Entities.VerworpenUitgaven;

#endregion

namespace Velrorel.Venb.Startup.Installers.Components
{
    public class VerworpenUitgavenInstaller : IWindsorInstaller
    {
        public void Install(IWindsorContainer container, IConfigurationStore store)
        {
            // VerworpenUitgavenPrintoutVenbFactory takes
            // IVerworpenUitgavenRubriekenProviderService in its constructor and passes it only to
            // the koppeling layout of its printout.
            container.Register(
                Component.For<IVerworpenUitgavenRubriekenProviderService>().ImplementedBy<VerworpenUitgavenRubriekenProvider>(),
                Component.For<IVerworpenUitgavenDescriptionProviderService>().ImplementedBy<VerworpenUitgavenDescriptionProviderService>(),
                Component.For<IVerworpenUitgavenToAangifteService>().ImplementedBy<VerworpenUitgavenToAangifteService>(),
                Component.For<IVerworpenUitgavenViewModel>().ImplementedBy<VerworpenUitgavenViewModel>()
                
                );
        }
    }
}
