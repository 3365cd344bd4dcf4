/*
 * Builds Exact Online request addresses by appending fixed service paths to a base URL. The
 * download, divisions and parameters addresses are plain concatenation, so the base must end with
 * a slash, as the default does. The switch query and the export query build on these and add query
 * parameters.
 */
namespace Velrorel.Biztax.Entities.ExactOnline
{
    public class ExactOnlineWebserviceData
    {
        private const string DownloadService = "Docs/XMLDownload.aspx";
        private const string AdministrationsService = "Docs/XMLDivisions.aspx";
        private const string SwitchDivisionService = "Docs/ClearSession.aspx?Division={0}&Remember=3";
        private const string ParametersService = "Docs/XMLTopicParameters.aspx";

        public string AccountPartnerKey { get; set; }

        public string ExactOnlineUrl { get; set; }

        public string DownloadUri
        {
            get
            {
                // With a base that ends in a slash, the base and the path join with exactly one
                // slash.
                return string.Format("{0}{1}", ExactOnlineUrl, DownloadService);
            }
        }

        public string AuthenticationUri
        {
            get
            {
                return string.Format("{0}{1}", ExactOnlineUrl, AdministrationsService);
            }
        }

        public string ParametersUri
        {
            get
            {
                return string.Format("{0}{1}", ExactOnlineUrl, ParametersService);
            }
        }

        public ExactOnlineWebserviceData(string exactOnlineUrl = "https://start.exactonline.be/")
        {
            ExactOnlineUrl = exactOnlineUrl;
        }

        /// <summary>
        /// http://start.exactonline.be/Docs/XMLDivisions.aspx
        /// </summary>
        /// <returns>Exact Online Url for getting administrations.</returns>
        public string CreateAdministrationsQuery()
        {
            return AuthenticationUri;
        }

        public string GetSwitchAdministrationServiceQuery(string administrationCode)
        {
            // Unlike the properties above, this inserts its own slash, so with the default base
            // two slashes come before Docs. The division code fills the Division parameter, and
            // Remember is fixed at 3.
            return string.Format("{0}/{1}", ExactOnlineUrl, string.Format(SwitchDivisionService, administrationCode));
        }

        public string CreateExportBaseQuery(string topic, ExactOnlineDivision division)
        {
            // Values are inserted as given by string.Format, and output is fixed at 1. A null
            // AccountPartnerKey produces an empty PartnerKey parameter.
            var url = string.Format("{0}?Topic={1}&_Division_={2}&PartnerKey={3}&output={4}", DownloadUri, topic, division.Code, AccountPartnerKey, 1);
            return url;
        }
    }
}
