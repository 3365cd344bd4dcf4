/*
 * Registers the KoppelingMetBoekhouding services with Windsor. These are the factories for
 * verworpen uitgaven via the koppeling, the aangifte-with-koppeling service, the loaders that read
 * grootboek accounts from files and external sources, and the koppeling view models.
 * KbLoaderService is registered under its own type, along with the internal-to-aangifte rubriek
 * mapper. Only KoppelingBoekhoudingKoppelingViewModel is transient; the others are singletons.
 */
#region

using Castle.MicroKernel.Registration;
using Castle.MicroKernel.SubSystems.Configuration;
using Castle.Windsor;
using Velrorel.Biztax.Entities;
using Velrorel.Biztax.Entities.KoppelingMetBoekhouding;
using Velrorel.Biztax.Services.Importers.KoppelingMetBoekhouding;
using Velrorel.Biztax.ViewModels.KoppelingMetBoekhouding;
using Velrorel.Venb.Entities.Aangifte;
using Velrorel.Venb.Factories;

#endregion

namespace Velrorel.Venb.Startup.Installers.Components
{
    public class KoppelingBoekhoudingInstaller : IWindsorInstaller
    {
        public void Install(IWindsorContainer container, IConfigurationStore store)
        {
            // IVerworpenUitgavenWithKoppelingMetBoekhoudingServiceFactory and
            // IInternalRubriekToAangifteRubriekMapper are constructor dependencies of
            // VerworpenUitgavenPrintoutVenbFactory and
            // IngevuldeHoofdaangifteRubriekenPrintoutFactory, and they must be registered for
            // those factories to resolve.
            container.Register(
                Component.For<IVerworpenUitgavenViaKoppelingMetBoekhoudingFactory>().ImplementedBy<VerworpenUitgavenViaKoppelingMetBoekhoudingFactory>(),
                Component.For<IVerworpenUitgavenWithKoppelingMetBoekhoudingServiceFactory>().ImplementedBy<VerworpenUitgavenWithKoppelingMetBoekhoudingServiceFactory>(),
                Component.For<IAangifteWithKoppelingMetBoekhoudingService>().ImplementedBy<AangifteWithKoppelingMetBoekhoudingService>(),
                Component.For<IKoppelingBoekhoudingKoppelingViewModel>().ImplementedBy<KoppelingBoekhoudingKoppelingViewModel>().LifeStyle.Transient,
                Component.For<IKoppelingMetBoekhoudingViewModel>().ImplementedBy<KoppelingMetBoekhoudingViewModel>(),
                Component.For<IGrootboekRekeningFromFileLoaderFactory>().ImplementedBy<GrootboekRekeningFromFileLoaderFactory>(),
                Component.For<IKoppelingMetBoekhoudingFromExternalSourceLoaderService>().ImplementedBy<KoppelingMetBoekhoudingFromExternalSourceLoaderService>(),
                Component.For<IKoppelingMetBoekhoudingFromExternalSourceLoaderServiceFactory>().ImplementedBy<KoppelingMetBoekhoudingFromExternalSourceLoaderServiceFactory>(),
                Component.For<KbLoaderService>(),
                Component.For<IInternalRubriekToAangifteRubriekMapper>().ImplementedBy<InternalRubriekToAangifteRubriekMapper>()

                );
        }
    }
}
