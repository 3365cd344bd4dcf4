/*
 * Registers the ExactOnline import chain with Windsor. The account, the webservice data, the
 * import-data service and the XML importer each come with an IFactory<T> implementation, alongside
 * a data converter. The view models for the ExactOnline, ASCII and XML koppeling importers and the
 * koppeling-aanmaken view model are registered too. No lifestyle is set, so all are container
 * singletons.
 */
#region

using Castle.MicroKernel.Registration;
using Castle.MicroKernel.SubSystems.Configuration;
using Castle.Windsor;
using Velrorel.Biztax.Entities.ExactOnline;
using Velrorel.Biztax.Services.Importers;
using Velrorel.Biztax.ViewModels.Importers;
using Velrorel.Biztax.ViewModels.KoppelingMetBoekhouding;
using Velrorel.Core.Domain;

#endregion

namespace Velrorel.Venb.Startup.Installers.Components
{
    public class ExactOnlineInstaller : IWindsorInstaller
    {
        public void Install(IWindsorContainer container, IConfigurationStore store)
        {
            // ExactOnlineAccount and ExactOnlineWebserviceData are registered as their own
            // concrete types, so a direct resolve returns one shared instance; each also has an
            // IFactory<T> registration beside it.
            container.Register(
                Component.For<ExactOnlineAccount>(),
                Component.For<IFactory<ExactOnlineAccount>>().ImplementedBy<ExactOnlineAccountFactory>(),
                Component.For<ExactOnlineWebserviceData>(),
                Component.For<IExactOnlineImportDataConverter>().ImplementedBy<ExactOnlineImportDataConverter>(),
                Component.For<IFactory<ExactOnlineWebserviceData>>().ImplementedBy<ExactOnlineWebServiceDataFactory>(),
                Component.For<IExactOnlineImportDataService>().ImplementedBy<ExactOnlineImportDataService>(),
                Component.For<IFactory<IExactOnlineImportDataService>>().ImplementedBy<ExactOnlineImportDataServiceFactory>(),
                Component.For<IExactOnlineXmlImporter>().ImplementedBy<ExactOnlineXmlImporter>(),
                Component.For<IFactory<IExactOnlineXmlImporter>>().ImplementedBy<ExactOnlineXmlImporterServiceFactory>(),
                Component.For<IExactOnlineKoppelingBoekhoudingImporterViewModel>().ImplementedBy<ExactOnlineKoppelingBoekhoudingImporterViewModel>(),
                Component.For<IAsciiKoppelingBoekhoudingImporterViewModel>().ImplementedBy<AsciiKoppelingBoekhoudingImporterViewModel>(),
                Component.For<IXmlKoppelingBoekhoudingImporterViewModel>().ImplementedBy<XmlKoppelingBoekhoudingImporterViewModel>(),
                Component.For<IKoppelingMetBoekhoudingAanmakenViewModel>().ImplementedBy<KoppelingMetBoekhoudingAanmakenViewModel>()
                
                );
        }
    }
}
