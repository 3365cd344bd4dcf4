/*
 * Two Windsor installers register the persistence and dossier services of the BniVen module.
 * IoServicesInstaller binds the rubriek XML loader. BniVenDossierServicesInstaller binds BniVen
 * implementations of shared Core and Biztax interfaces, among them a factory for DossierBniVen
 * managers and the command object. No lifestyle is given, so each component is a container-wide
 * singleton.
 */
using Castle.Core;
using Castle.MicroKernel.Registration;
using Castle.Windsor;
using Castle.MicroKernel.SubSystems.Configuration;


using Velrorel.Biztax.Services.Persistence;
using Velrorel.Biztax.Services.Persistence.XmlLoaders;
using Velrorel.Biztax.Services.DossierDialogs;

namespace Velrorel.BniVen.Startup.Installers.Persistence
{
    public class IoServicesInstaller : IWindsorInstaller
    {
        public void Install(IWindsorContainer container, IConfigurationStore store)
        {
            // With the default singleton lifestyle, one RubriekFromXmlLoader serves every consumer
            // for the container's lifetime.
            container.Register
            (
                Component.For<IRubriekFromXmlLoader>().ImplementedBy<RubriekFromXmlLoader>()
            );
        }
    }

    /// <summary>
    /// If another installer registers one of these service interfaces first, Windsor keeps that
    /// earlier registration as the default. The order in which installers run therefore decides
    /// whether these BniVen types are the ones resolved.
    /// </summary>
    public class BniVenDossierServicesInstaller : IWindsorInstaller
    {
        public void Install(IWindsorContainer container, IConfigurationStore store)
        {
            // The last component is one VelrorelCommandsBniVen forwarded to four command
            // interfaces. Resolving any of them yields the same singleton, wrapped in one proxy
            // that implements all four and passes each call through UsageStatsInterceptor, which
            // must be registered in the container.
            container.Register
            (
                Component.For<Velrorel.Core.IDossierIoDialogs>().ImplementedBy<Velrorel.Core.WPF.Dialogs.DossierIoDialogs.WpfDossierIoDialogs>(),

                Component.For<Velrorel.Biztax.Entities.IDossierManagerFactory<Velrorel.BniVen.Entities.DossierBniVen>>().ImplementedBy<Factories.DossierManagerBniVenFactory>(),

                Component.For<Velrorel.Core.Services.IVelrorelModuleFilesystemMetaDataInfoService>().ImplementedBy<VelrorelModuleFilesystemMetaDataInfoServiceBniVen>(),

                Component.For<Velrorel.Biztax.Services.Commands.IHotkeyToVelrorelCommandsMapperService>().ImplementedBy <Velrorel.BniVen.Services.CommandLineArguments.HotkeyToVelrorelCommandsBniVenMapperService>(),

                Component.For<Velrorel.Core.Services.Commands.IVelrorelCommandsDossier,
                               Velrorel.Core.Services.Commands.IVelrorelCommandsVaria,
                               Velrorel.Core.Services.Commands.IVelrorelCommandsAndereModules,
                               Velrorel.Biztax.Services.Commands.IVelrorelCommandsBniVen>()
                               .ImplementedBy<Velrorel.BniVen.Services.Commands.VelrorelCommandsBniVen>()
                               .Interceptors<Velrorel.Biztax.GebruikStatistiek.UsageStatsInterceptor>()


            );
        }
    }
}
