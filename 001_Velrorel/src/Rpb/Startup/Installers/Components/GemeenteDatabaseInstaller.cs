/*
 * Registers the providers behind IControleKantoorInfoProviderMeertalig,
 * IGemeenteMetPostcodeProvider and IVennootschapsBelastingService; with no lifestyle given, each
 * is a singleton shared by all callers.
 */
using Castle.MicroKernel.Registration;
using Castle.MicroKernel.SubSystems.Configuration;
using Castle.Windsor;
using Velrorel.FileManagement.Providers;
using Velrorel.FileManagement.Providers.Venb;
using WelmeNex.Velrorel.FileManagement;

namespace Velrorel.Rpb.Startup.Installers.Components
{
    public class GemeenteDatabaseInstaller : IWindsorInstaller
    {
        public void Install(IWindsorContainer container, IConfigurationStore store)
        {
            container.Register(
                Component.For<IControleKantoorInfoProviderMeertalig>().ImplementedBy<ControleKantoorInfoProvider>(),
                Component.For<IGemeenteMetPostcodeProvider>().ImplementedBy<GemeenteMetPostcodeProvider>(),
                Component.For<IVennootschapsBelastingService>().ImplementedBy<VennootschapsBelastingProvider>());
        }
    }
}
