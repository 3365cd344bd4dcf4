using Velrorel.Core.Domain;

namespace Velrorel.Biztax.Entities.ExactOnline
{
    /// <summary>
    /// Builds the service addresses from the stored endpoint and application key. The endpoint gets
    /// a trailing "/" because ExactOnlineWebserviceData joins its paths by plain concatenation; an
    /// empty endpoint keeps the default address.
    /// </summary>
    public class ExactOnlineWebServiceDataFactory : IFactory<ExactOnlineWebserviceData>
    {
        private readonly ISettingsHelper _settingsHelper;

        public ExactOnlineWebServiceDataFactory(ISettingsHelper settingsHelper)
        {
            _settingsHelper = settingsHelper;
        }

        public ExactOnlineWebserviceData Create()
        {
            var settings = _settingsHelper.GetExactOnlineSettings();
            var data = string.IsNullOrEmpty(settings.EndPoint)
                ? new ExactOnlineWebserviceData()
                : new ExactOnlineWebserviceData(settings.EndPoint.EndsWith("/") ? settings.EndPoint : settings.EndPoint + "/");
            data.AccountPartnerKey = settings.ApplicatieSleutel;
            return data;
        }
    }
}
