/*
 * Binds five service interfaces to their implementations in the Windsor container, three of them
 * to Rpb-suffixed classes and two to shared ones.
 */
using Castle.MicroKernel.Registration;
using Castle.MicroKernel.SubSystems.Configuration;
using Castle.Windsor;
using Velrorel.Rpb.Entities;
using Velrorel.Biztax.Services.Schermen;
using Velrorel.Biztax.Services.Schermen.Implementation;
using Velrorel.Core.Domain;

namespace Velrorel.Rpb.Startup.Installers.Services
{
    public class SchermenInstaller : IWindsorInstaller
    {
        public void Install(
            IWindsorContainer container,
            IConfigurationStore store)
        {
            // Each interface gets exactly one implementation here, and with no lifestyle given
            // each is a singleton, so a dependent asking for IFiscaleBijlagenSchermenService
            // receives the single FiscaleBiljagenSchermenServiceRpb instance and shares any state
            // it holds.
            container.Register(
                Component.For<IFiscaleBijlagenContentService>().ImplementedBy<FiscaleBijlagenContentServiceRpb>(),
                Component.For<IFiscaleBijlagenSchermenService>().ImplementedBy<FiscaleBiljagenSchermenServiceRpb>(),
                Component.For<IBiztaxSchermenContentService>().ImplementedBy<BiztaxSchermenContentService>(),
                Component.For<IHulpSchermenService>().ImplementedBy<HulpSchermenService>(),
                Component.For<IRubriekHulpschermProvider>().ImplementedBy<RubriekHulpschermProviderRpb>()
            );
        }
    }
}
