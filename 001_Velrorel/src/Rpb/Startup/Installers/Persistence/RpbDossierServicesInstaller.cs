/*
 * Registers the RPB module's dossier handling: the WPF dossier IO dialogs, the dossier manager
 * factory for DossierRpb, file system metadata info, the hotkey-to-command mapper and the command
 * set.
 */
using Castle.MicroKernel.Registration;
using Castle.MicroKernel.SubSystems.Configuration;
using Castle.Windsor;
using Velrorel.Biztax.Entities;
using Velrorel.Biztax.GebruikStatistiek;
using Velrorel.Biztax.Services.Commands;
using Velrorel.Biztax.Services.DossierDialogs;
using Velrorel.Core;
using Velrorel.Core.Services;
using Velrorel.Core.Services.Commands;
using Velrorel.Core.WPF.Dialogs.DossierIoDialogs;
using Velrorel.Rpb.Factories;
using Velrorel.Rpb.Services.CommandLineArguments;
using Velrorel.Rpb.Services.Commands;

namespace Velrorel.Rpb.Startup.Installers.Persistence
{
    public class RpbDossierServicesInstaller : IWindsorInstaller
    {
        /// <summary>
        /// Because the four command interfaces share one singleton component, code holding
        /// IVelrorelCommandsDossier and code holding IVelrorelCommandsRpb reach the same
        /// VelrorelCommandsRpb instance and see the same state. Registering one of these interfaces
        /// again on its own would create a second, separate component.
        /// </summary>
        public void Install(IWindsorContainer container, IConfigurationStore store)
        {
            // One VelrorelCommandsRpb singleton serves all four command interfaces. Every call
            // through any of them passes UsageStatsInterceptor, which must itself be resolvable
            // from the container or resolving these interfaces fails.
            container.Register(
                Component.For<IDossierIoDialogs>().ImplementedBy<WpfDossierIoDialogs>(),
                Component.For<IDossierManagerFactory<Rpb.Entities.DossierRpb>>().ImplementedBy<DossierManagerRpbFactory>(),
                Component.For<IVelrorelModuleFilesystemMetaDataInfoService>().ImplementedBy<VelrorelModuleFilesystemMetaDataInfoServiceRpb>(),
                Component.For<IHotkeyToVelrorelCommandsMapperService>().ImplementedBy<HotkeyToVelrorelCommandsRpbMapperService>(),
                Component.For<IVelrorelCommandsDossier, IVelrorelCommandsVaria, IVelrorelCommandsAndereModules, IVelrorelCommandsRpb>().ImplementedBy<VelrorelCommandsRpb>().Interceptors<UsageStatsInterceptor>());
        }
    }
}
