/*
 * Fetches accounting data as XML from Exact Online's document endpoints and turns it into entity
 * objects. The request methods build a URI under the base URL, send a GET with a bearer token from
 * the delegate, and load the body into an XPathDocument. They then hand it to a matching public
 * Read method, which walks XPath node sets and calls the entity factories, so parsing can also run
 * on documents obtained some other way. GetDivisions also sends a switch-administration request
 * for every division it reads, using one cookie container shared by the instance.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;
using System.Web;
using System.Xml;
using System.Xml.XPath;
using ExactOnline.Client.Sdk.Delegates;
using NLog;
using Velrorel.Biztax.Entities.ExactOnline;

namespace Velrorel.Venb.Services.Importers.ExactOnline
{
    public class ExactOnlineXmlClient
    {
        private static Logger _logger = LogManager.GetCurrentClassLogger();
        /// <summary>
        /// Called once for every request that sets an Authorization header, so each call builds the
        /// header from whatever token the delegate returns at that moment.
        /// </summary>
        private readonly AccessTokenManagerDelegate _accessTokenDelegate;
        private readonly string _exactOnlineApiUrl;
        public readonly ExactOnlineWebserviceData _serviceInfo;
        /// <summary>
        /// Only requests created through CreateWebRequestAndUpdateCookieContainer use this
        /// container, so cookies set by one switch-administration response are sent with later
        /// ones.
        /// </summary>
        private CookieContainer _cookieContainer;

        /// <summary>
        /// The division argument is not stored here; only the URL, delegate and service info are
        /// kept.
        /// </summary>
        public ExactOnlineXmlClient(string exactOnlineUrl, int division, AccessTokenManagerDelegate accessTokenDelegate, ExactOnlineWebserviceData serviceInfo)
        {
            _accessTokenDelegate = accessTokenDelegate;
            _serviceInfo = serviceInfo;
            _cookieContainer = new CookieContainer();
            // The base is normalized to end in a slash so relative paths can be appended by plain
            // concatenation: a base "X" becomes "X/", giving "X/Docs/XMLDivisions.aspx". A null
            // URL throws NullReferenceException here.
            if(!exactOnlineUrl.EndsWith("/"))
                exactOnlineUrl+="/";
            _exactOnlineApiUrl = exactOnlineUrl;
        }

        public ExactOnlineXmlClient(string exactOnlineUrl, AccessTokenManagerDelegate accessTokenDelegate, ExactOnlineWebserviceData serviceInfo)
            : this(exactOnlineUrl, 0, accessTokenDelegate, serviceInfo)
        {
        }

        public IList<ExactOnlineDivision> GetDivisions()
        {
            string requestUri = string.Format("{0}{1}", _exactOnlineApiUrl, @"Docs/XMLDivisions.aspx");

            var request = WebRequest.Create(requestUri) as HttpWebRequest;

            request.Method = "GET";
            request.Headers.Add("Authorization", "Bearer " + _accessTokenDelegate());

            // Throws unless the status is OK and the content type is exactly "text/xml"; the
            // comparison is plain string equality, so a value with parameters such as a charset is
            // rejected.
            var response = HandleRequestResponse(request);

            using (var httpResponse = response.GetResponse() as HttpWebResponse)
            {
                using (var responseStream = httpResponse.GetResponseStream())
                {
                    using (var strm = new StreamReader(responseStream, Encoding.UTF8))
                    {
                        IList<ExactOnlineDivision> divisions = ReadDivisions(new XPathDocument(strm));
                        // Switch results are not checked, so every parsed division is returned. An
                        // exception thrown by a switch request escapes GetDivisions and discards
                        // the whole list.
                        foreach (var division in divisions)
                        {
                            SetAdministration(division);
                        }
                        return divisions;
                    }
                }
            }
        }

        /// <summary>
        /// Returns true only for a non-null response with status OK. HttpWebRequest.GetResponse
        /// throws WebException for error status codes, so a failing switch usually throws instead
        /// of returning false.
        /// </summary>
        private bool SetAdministration(ExactOnlineDivision division)
        {
            bool isActionSuspossefull = false;

            var requestUri = _serviceInfo.GetSwitchAdministrationServiceQuery(division.Code);

            var request = CreateWebRequestAndUpdateCookieContainer(requestUri); 
            request.Method = "GET";

            using (var httpResponse = request.GetResponse() as HttpWebResponse)
            {
                if (httpResponse != null && httpResponse.StatusCode == HttpStatusCode.OK)
                {
                    isActionSuspossefull = true;
                }
            }
            return isActionSuspossefull;
        }

        /// <summary>
        /// Attaches the shared cookie container to the new request. Requests built directly with
        /// WebRequest.Create elsewhere in the class carry no cookies from it.
        /// </summary>
        private HttpWebRequest CreateWebRequestAndUpdateCookieContainer(string requestUri)
        {
         var request = WebRequest.Create(requestUri) as HttpWebRequest;
            request.CookieContainer = _cookieContainer;
            return request;
        }

        /// <summary>
        /// Uses an absolute path from the document root. Each Administration node becomes one
        /// division in document order, and a document without matches yields an empty list.
        /// </summary>
        public IList<ExactOnlineDivision> ReadDivisions(XPathDocument xPathDocument)
        {
            var divisions = new List<ExactOnlineDivision>();
            var nav = xPathDocument.CreateNavigator();
            var divisionsIterator = nav.Select("/Administrations/Administration");
            while (divisionsIterator.MoveNext())
            {
                nav = divisionsIterator.Current;
                divisions.Add(ExactOnlineDivision.FromExactXml(nav));
            }

            return divisions;
        }

        public ExactOnlineParameters RequestParameters()
        {
            string topic = @"Docs/XMLTopicParameters.aspx";
            string requestUri = string.Format("{0}{1}", _exactOnlineApiUrl, topic);
            var request = WebRequest.Create(requestUri) as HttpWebRequest;

            request.Method = "GET";
            request.Headers.Add("Authorization", "Bearer " + _accessTokenDelegate());

            using (var httpResponse = request.GetResponse() as HttpWebResponse)
            {
                using (var responseStream = httpResponse.GetResponseStream())
                {
                    if (responseStream != null)
                    {
                        using (var strm = new StreamReader(responseStream, Encoding.UTF8))
                        {
                        }
                    }
                }
            }
            return new ExactOnlineParameters();
        }

        /// <summary>
        /// Collects the "value" attribute of each year option listed under the Balances topic's
        /// Params_Year export parameter, in document order. XPathNavigator.GetAttribute returns an
        /// empty string when the attribute is missing, so such nodes add "" rather than failing.
        /// </summary>
        public ExactOnlineParameters ReadParameters(XPathDocument xpathDoc)
        {
            var nav = xpathDoc.CreateNavigator();
            var years = nav.Select("/eExact/Topics/Topic[@code=\"Balances\"]/Parameters/Export/Parameter[@name=\"Params_Year\"]/ParameterValues/ParameterValue");
            var parameters = new ExactOnlineParameters();
            while (years.MoveNext())
            {
                nav = years.Current;
                parameters.BalansYears.Add(nav.GetAttribute("value", string.Empty));
            }
            return parameters;
        }

        /// <summary>
        /// A WebException, which includes error status codes, is logged at Info level and yields an
        /// empty ExactOnlineAdministration. Other exceptions, such as an XmlException from a
        /// malformed body, propagate.
        /// </summary>
        public ExactOnlineAdministration GetAdministrations(string divisionCode)
        {
            string apiPath = "Docs/XMLDownload.aspx";

            string baseUri = string.Format("{0}{1}", _exactOnlineApiUrl, apiPath);
            const string topic = "Administrations";
            // For division "123" this produces
            // "X/Docs/XMLDownload.aspx?Topic=Administrations&_Division_=123&output=1", where X/ is
            // the normalized base.
            var requestUri = string.Format("{0}?Topic={1}&_Division_={2}&output={3}", baseUri, topic, divisionCode, 1);
            var request = WebRequest.Create(requestUri) as HttpWebRequest;

            request.Method = "GET";
            request.Headers.Add("Authorization", "Bearer " + _accessTokenDelegate());
            try
            {
                using (var httpResponse = request.GetResponse() as HttpWebResponse)
                {
                    using (var responseStream = httpResponse.GetResponseStream())
                    {
                        using (var strm = new StreamReader(responseStream, Encoding.UTF8))
                        {
                            var xpathDoc = new XPathDocument(strm);
                            var xml = ConvertToXml(xpathDoc);
                            return ReadAdministrations(xpathDoc, divisionCode);
                        }
                    }
                }
            }
            catch (WebException x)
            {
                _logger.Info(x, x.Message);
            }
            return new ExactOnlineAdministration();
        }

        /// <summary>
        /// The path is relative to the root navigator. The method returns the first Administration
        /// whose code attribute equals the division by ordinal comparison, and a new empty object
        /// when none matches.
        /// </summary>
        public ExactOnlineAdministration ReadAdministrations(IXPathNavigable xPathDocument, string division)
        {
            var nav = xPathDocument.CreateNavigator();

            var administrationsIterator = nav.Select("eExact/Administrations/Administration");
            while (administrationsIterator.MoveNext())
            {
                nav = administrationsIterator.Current;

                string divisionCode = nav.GetAttribute("code", string.Empty);
                if (divisionCode.Equals(division))
                {
                    return ExactOnlineAdministration.FromExactXml(nav);
                    
                }
            }
            return new ExactOnlineAdministration();
        }

        /// <summary>
        /// Follows the same request pattern as GetAdministrations with the FinYears topic. A
        /// WebException is logged and gives an empty list.
        /// </summary>
        public IList<ExactOnlineBoekjaar> RequestBoekjaren(string divisionCode)
        {
            string apiPath = "Docs/XMLDownload.aspx";

            string baseUri = string.Format("{0}{1}", _exactOnlineApiUrl, apiPath);
            const string topic = "FinYears";
            var requestUri = string.Format("{0}?Topic={1}&_Division_={2}&output={3}", baseUri, topic, divisionCode, 1);
            var request = WebRequest.Create(requestUri) as HttpWebRequest;

            request.Method = "GET";
            request.Headers.Add("Authorization", "Bearer " + _accessTokenDelegate());
            try
            {
                using (var httpResponse = request.GetResponse() as HttpWebResponse)
                {
                    if (httpResponse != null)
                    {
                        using (var responseStream = httpResponse.GetResponseStream())
                        {
                            using (var strm = new StreamReader(responseStream, Encoding.UTF8))
                            {
                                var xpathDoc = new XPathDocument(strm);
                                var xml = ConvertToXml(xpathDoc);
                                return ReadBoekjaren(xpathDoc);
                            }
                        }
                    }
                }
            }
            catch (WebException x)
            {
                _logger.Info(x, x.Message);
            }
            return new List<ExactOnlineBoekjaar>();
        }

        /// <summary>
        /// Each FinYear node is passed to TryParseExactXml, and whatever that returns is added
        /// without filtering, so the count equals the number of FinYear nodes.
        /// </summary>
        public IList<ExactOnlineBoekjaar> ReadBoekjaren(IXPathNavigable xPathDocument)
        {
            var nav = xPathDocument.CreateNavigator();

            var balansEntriesIterator = nav.Select("eExact/FinYears/FinYear");
            var boekjaren = new List<ExactOnlineBoekjaar>();
            while (balansEntriesIterator.MoveNext())
            {
                nav = balansEntriesIterator.Current;
                    boekjaren.Add(ExactOnlineBoekjaar.TryParseExactXml(balansEntriesIterator.Current));
            }

            return boekjaren;
        }

        /// <summary>
        /// Unlike the Administrations and FinYears requests, this has no catch, so a WebException
        /// reaches the caller.
        /// </summary>
        public IList<ExactOnlineBalansEntry> RequestBalans(string boekjaar, string divisionCode)
        {
            string apiPath = "Docs/XMLDownload.aspx";

            string baseUri = string.Format("{0}{1}", _exactOnlineApiUrl, apiPath);
            const string topic = "Balances";
            // The year is URL-encoded, so a space becomes "+". The boolean is formatted by
            // string.Format as "True".
            var requestUri = string.Format("{0}?Topic={1}&_Division_={2}&output={3}&Params_Year={4}&Params_AfterEntry={5}", baseUri,
                topic,
                divisionCode,
                1, 
                HttpUtility.UrlEncode(boekjaar),
                true);
            var request = WebRequest.Create(requestUri) as HttpWebRequest;

            request.Method = "GET";
            request.Headers.Add("Authorization", "Bearer " + _accessTokenDelegate());

            using (var httpResponse = request.GetResponse() as HttpWebResponse)
            {
                using (var responseStream = httpResponse.GetResponseStream())
                {
                    using (var strm = new StreamReader(responseStream, Encoding.UTF8))
                    {
                        var xpathDoc = new XPathDocument(strm);
                        var xml = ConvertToXml(xpathDoc);
                        return ReadBalans(xpathDoc, boekjaar);
                    }
                }
            }
        }

        /// <summary>
        /// Entries whose TryParseExactXml fails are skipped, so the result can be shorter than the
        /// number of Balance nodes. Each parsed entry receives the requested year.
        /// </summary>
        public IList<ExactOnlineBalansEntry> ReadBalans(IXPathNavigable xPathDocument, string boekjaar)
        {
            var nav = xPathDocument.CreateNavigator();

            var balansEntriesIterator = nav.Select("eExact/Balances/Balance");
            var balansEntries = new List<ExactOnlineBalansEntry>();
            while (balansEntriesIterator.MoveNext())
            {
                nav = balansEntriesIterator.Current;
                ExactOnlineBalansEntry balansEntry;
                if (ExactOnlineBalansEntry.TryParseExactXml(nav, boekjaar, out balansEntry))
                    balansEntries.Add(balansEntry);
            }

            return balansEntries;
        }

        /// <summary>
        /// Serializes the whole document by writing the root navigator's subtree into a
        /// StringBuilder. Disposing the writer flushes it before ToString runs.
        /// </summary>
        private static string ConvertToXml(XPathDocument balans)
        {
            var stringBuilder = new StringBuilder();
            using (var xmlWriter = XmlWriter.Create(stringBuilder))
            {
                balans.CreateNavigator().WriteSubtree(xmlWriter);
            }
            return stringBuilder.ToString();
        }


        /// <summary>
        /// Returns the same request object after checking its response. HttpWebRequest usually
        /// throws WebException for error statuses before the status check is reached, so that check
        /// covers only non-OK codes that do not throw.
        /// </summary>
        private static WebRequest HandleRequestResponse(HttpWebRequest request)
        {
            var httpResponse = request.GetResponse() as HttpWebResponse;
            if (httpResponse.StatusCode != HttpStatusCode.OK)
            {
                httpResponse.Close();

                throw new Exception("Invalid http response: " + httpResponse.StatusDescription);
            }
            if (httpResponse.ContentType == "text/xml")
                return request;

            httpResponse.Close();
            throw new Exception("Invalid response: ContentType is not xml: " + httpResponse.ContentType);
        }
    }
}
