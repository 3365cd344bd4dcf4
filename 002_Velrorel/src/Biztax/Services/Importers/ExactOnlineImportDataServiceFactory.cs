/*
 * Hands the same webservice-data factory to every new ExactOnlineImportDataService. That service
 * calls the factory only in LogIn, so each service reads the settings at sign-in and keeps its own
 * cookies and credentials.
 */
using Velrorel.Biztax.Entities.ExactOnline;
using Velrorel.Core.Domain;

namespace Velrorel.Biztax.Services.Importers
{
    /// <summary>
    /// Each call returns a new service with its own session.
    /// </summary>
    public class ExactOnlineImportDataServiceFactory : IFactory<IExactOnlineImportDataService>
    {
        private readonly IFactory<ExactOnlineWebserviceData> _webserviceDataFactory;

        public ExactOnlineImportDataServiceFactory(IFactory<ExactOnlineWebserviceData> webserviceDataFactory)
        {
            _webserviceDataFactory = webserviceDataFactory;
        }

        public IExactOnlineImportDataService Create()
        {
            return new ExactOnlineImportDataService(_webserviceDataFactory);
        }
    }
}
