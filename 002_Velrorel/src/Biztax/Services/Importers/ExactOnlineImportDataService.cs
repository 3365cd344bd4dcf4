using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Web;
using System.Xml.XPath;
using Velrorel.Biztax.Entities.ExactOnline;
using Velrorel.Core.Domain;

namespace Velrorel.Biztax.Services.Importers
{
    /// <summary>
    /// Fetches the Exact Online XML replies. LogIn reads the service addresses from the settings and
    /// signs in at the divisions listing; the session cookies it gets are sent with every later
    /// request, so LogIn must run first.
    /// </summary>
    public class ExactOnlineImportDataService : IExactOnlineImportDataService
    {
        private readonly IFactory<ExactOnlineWebserviceData> _webserviceDataFactory;
        private ExactOnlineWebserviceData _serviceInfo;
        private CookieContainer _cookieContainer;
        private NetworkCredential _credential;

        public IList<ExactOnlineMessage> Messages { get; set; }

        /// <summary>
        /// The raw reply of the last balance download.
        /// </summary>
        public string BalansXml { get; private set; }

        public ExactOnlineImportDataService(IFactory<ExactOnlineWebserviceData> webserviceDataFactory)
        {
            _webserviceDataFactory = webserviceDataFactory;
            Messages = new List<ExactOnlineMessage>();
        }

        /// <summary>
        /// Succeeds when the divisions listing answers 200 to the account; a refused or failed
        /// request gives false.
        /// </summary>
        public bool LogIn(ExactOnlineAccount accountInfo)
        {
            _serviceInfo = _webserviceDataFactory.Create();
            _cookieContainer = new CookieContainer();
            _credential = new NetworkCredential(accountInfo.AccountName, accountInfo.AccountPassword);
            return IsOk(_serviceInfo.AuthenticationUri);
        }

        public XPathDocument RequestAdministrations()
        {
            return new XPathDocument(new StringReader(Download(_serviceInfo.CreateAdministrationsQuery())));
        }

        /// <summary>
        /// Keeps the raw reply in BalansXml and its eExact/Messages/Message elements in Messages.
        /// </summary>
        public XPathDocument RequestBalans(string boekjaar, ExactOnlineDivision division)
        {
            var url = string.Format("{0}&Params_Year={1}", _serviceInfo.CreateExportBaseQuery("Balances", division), HttpUtility.UrlEncode(boekjaar));
            BalansXml = Download(url);
            var document = new XPathDocument(new StringReader(BalansXml));

            var messages = new List<ExactOnlineMessage>();
            var iterator = document.CreateNavigator().Select("eExact/Messages/Message");
            while (iterator.MoveNext())
            {
                messages.Add(ExactOnlineMessage.FromExactXml(iterator.Current));
            }
            Messages = messages;
            return document;
        }

        public XPathDocument RequestParameters()
        {
            return new XPathDocument(new StringReader(Download(_serviceInfo.ParametersUri)));
        }

        /// <summary>
        /// Makes the division the session's current one; true when the switch answers 200.
        /// </summary>
        public bool SetAdministration(ExactOnlineDivision division)
        {
            return IsOk(_serviceInfo.GetSwitchAdministrationServiceQuery(division.Code));
        }

        private HttpWebRequest CreateRequest(string requestUri)
        {
            var request = (HttpWebRequest)WebRequest.Create(requestUri);
            request.Method = "GET";
            request.CookieContainer = _cookieContainer;
            request.Credentials = _credential;
            return request;
        }

        private bool IsOk(string requestUri)
        {
            try
            {
                using (var response = (HttpWebResponse)CreateRequest(requestUri).GetResponse())
                {
                    return response.StatusCode == HttpStatusCode.OK;
                }
            }
            catch (WebException)
            {
                return false;
            }
        }

        private string Download(string requestUri)
        {
            using (var response = CreateRequest(requestUri).GetResponse())
            using (var reader = new StreamReader(response.GetResponseStream()))
            {
                return reader.ReadToEnd();
            }
        }
    }
}
