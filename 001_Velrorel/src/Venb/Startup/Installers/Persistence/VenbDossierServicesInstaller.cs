/*
 * Registers the Venb dossier services: the WPF dossier IO dialogs, the dossier manager factory for
 * DossierVenb, the metadata and hotkey mapping services, and the Venb command set. None sets a
 * lifestyle, so each one is a singleton shared by every component that resolves it.
 */
using Castle.MicroKernel.Registration;
using Castle.MicroKernel.SubSystems.Configuration;
using Castle.Windsor;
using Velrorel.Biztax.GebruikStatistiek;
using Velrorel.Biztax.Services.Commands;
using Velrorel.Biztax.Services.DossierDialogs;
using Velrorel.Core;
using Velrorel.Biztax.Entities;
using Velrorel.Core.Services;
using Velrorel.Core.Services.Commands;
using Velrorel.Core.WPF.Dialogs.DossierIoDialogs;
using Velrorel.Venb.Entities;
using Velrorel.Venb.Factories;
using Velrorel.Venb.Services.Commands;

namespace Velrorel.Venb.Startup.Installers.Persistence
{
    public class VenbDossierServicesInstaller : IWindsorInstaller
    {
        /// <summary>
        /// Register only records the mappings, and Windsor builds each component when it is first
        /// resolved, so a missing constructor dependency shows up then and not here. Because
        /// VelrorelCommandsVenb is proxied per interface, the interceptor sees calls made through
        /// those interfaces but not calls the class makes on itself.
        /// </summary>
        public void Install(IWindsorContainer container, IConfigurationStore store)
        {
            // The four command interfaces form one component. Resolving any of them returns the
            // same VelrorelCommandsVenb singleton, and its usage interception applies to calls made
            // through each of those interfaces.
            container.Register(
                //Dialog-services
                Component.For<IDossierIoDialogs>().ImplementedBy<WpfDossierIoDialogs>(),
                //Werk-met-dossier-services
                Component.For<IDossierManagerFactory<DossierVenb>>().ImplementedBy<DossierManagerVenbFactory>(),
                Component.For<IVelrorelModuleFilesystemMetaDataInfoService>().ImplementedBy<VelrorelModuleFilesystemMetaDataInfoServiceVenb>(),
                Component.For<IHotkeyToVelrorelCommandsMapperService>().ImplementedBy<HotkeyToVelrorelCommandsVenbMapperService>(),
                Component.For<IVelrorelCommandsDossier, IVelrorelCommandsVaria, IVelrorelCommandsAndereModules, IVelrorelCommandsVenb>().ImplementedBy<VelrorelCommandsVenb>().Interceptors<UsageStatsInterceptor>()
                );
        }
    }
}
