/*
 * Registers three providers from the file-management namespaces with Windsor, each a singleton
 * since no lifestyle is given: ControleKantoorInfoProvider, GemeenteMetPostcodeProvider and
 * VennootschapsBelastingProvider, behind their interfaces.
 */
#region

using Castle.MicroKernel.Registration;
using Castle.MicroKernel.SubSystems.Configuration;
using Castle.Windsor;
using Velrorel.FileManagement.Providers;
using Velrorel.FileManagement.Providers.Venb;
using WelmeNex.Velrorel.FileManagement;

#endregion

namespace Velrorel.Venb.Startup.Installers.Components
{
    public class GemeenteDatabaseInstaller : IWindsorInstaller
    {
        public void Install(IWindsorContainer container, IConfigurationStore store)
        {
            // VennootschapsBelastingProvider is exposed under IVennootschapsBelastingService, so
            // consumers ask for that interface.
            container.Register(
                Component.For<IControleKantoorInfoProviderMeertalig>().ImplementedBy<ControleKantoorInfoProvider>(),
                Component.For<IGemeenteMetPostcodeProvider>().ImplementedBy<GemeenteMetPostcodeProvider>(),
                Component.For<IVennootschapsBelastingService>().ImplementedBy<VennootschapsBelastingProvider>()
                
                );
        }
    }
}
