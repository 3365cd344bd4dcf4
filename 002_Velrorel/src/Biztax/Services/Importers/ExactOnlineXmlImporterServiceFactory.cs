/*
 * Each Create takes a fresh data service from the data-service factory but shares the one
 * converter among all importers. This works because the converter's methods keep no state between
 * calls.
 */
using Velrorel.Core.Domain;

namespace Velrorel.Biztax.Services.Importers
{
    /// <summary>
    /// Each call returns a new importer over a new data service.
    /// </summary>
    public class ExactOnlineXmlImporterServiceFactory : IFactory<IExactOnlineXmlImporter>
    {
        private readonly IFactory<IExactOnlineImportDataService> _dataServiceFactory;
        private readonly IExactOnlineImportDataConverter _converter;

        public ExactOnlineXmlImporterServiceFactory(IFactory<IExactOnlineImportDataService> dataServiceFactory, IExactOnlineImportDataConverter converter)
        {
            _dataServiceFactory = dataServiceFactory;
            _converter = converter;
        }

        public IExactOnlineXmlImporter Create()
        {
            return new ExactOnlineXmlImporter(_dataServiceFactory.Create(), _converter);
        }
    }
}
