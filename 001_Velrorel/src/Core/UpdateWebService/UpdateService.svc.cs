using System;
using System.IO;
using System.Net;
using System.Net.Cache;
using System.Xml;
using ICSharpCode.SharpZipLib.Core;
using Velrorel.Core.Updates;

namespace Velrorel.Core.UpdateWebService
{
    /// <summary>
    /// Implementatie van het update-webservice
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.33440")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name = "UpdateServiceSoap", Namespace = "http://www.welmenex.be/")]
    public class UpdateService : System.Web.Services.Protocols.SoapHttpClientProtocol, IUpdateRetriever
    {
        #region Distributor Methoden
        public bool DownloadUpdate(String url, String filename)
        {
            try
            {
                var req = WebRequest.Create(url);
                req.CachePolicy = new HttpRequestCachePolicy(HttpRequestCacheLevel.NoCacheNoStore);
                var resp = req.GetResponse();
                using (var stream = resp.GetResponseStream())
                {
                    using (var fileStream = File.Open(filename, FileMode.Create))
                    {
                        StreamUtils.Copy(stream, fileStream, new byte[1024]);
                    }
                }
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
        #endregion

        #region Auto-gegenereerde clientfuncties

        private System.Threading.SendOrPostCallback CheckUpdateOperationCompleted;
        private System.Threading.SendOrPostCallback GetPersonalizationOperationCompleted;
        private bool useDefaultCredentialsSetExplicitly;

        /// <remarks/>
        public UpdateService()
        {
            Url = Properties.Settings.Default.Velrorel_Core_UpdateWebService_UpdateService;
            if (IsLocalFileSystemWebService(Url))
            {
                UseDefaultCredentials = true;
                useDefaultCredentialsSetExplicitly = false;
            }
            else
            {
                useDefaultCredentialsSetExplicitly = true;
            }
        }

        public new string Url
        {
            get
            {
                return base.Url;
            }
            set
            {
                if (IsLocalFileSystemWebService(base.Url) && !useDefaultCredentialsSetExplicitly && !IsLocalFileSystemWebService(value))
                {
                    base.UseDefaultCredentials = false;
                }
                base.Url = value;
            }
        }

        public new bool UseDefaultCredentials
        {
            get
            {
                return base.UseDefaultCredentials;
            }
            set
            {
                base.UseDefaultCredentials = value;
                useDefaultCredentialsSetExplicitly = true;
            }
        }

        /// <remarks/>
        public event CheckUpdateCompletedEventHandler CheckUpdateCompleted;

        /// <remarks/>
        public event GetPersonalizationCompletedEventHandler GetPersonalizationCompleted;

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.welmenex.be/CheckUpdate", RequestNamespace = "http://www.welmenex.be/", ResponseNamespace = "http://www.welmenex.be/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public UpdateInfo CheckUpdate(int ajr, string channel, string client, string id, string currentVersion)
        {
            object[] results = this.Invoke("CheckUpdate", new object[] {
                        ajr,
                        channel,
                        client,
                        id,
                        currentVersion});
            return ((UpdateInfo)(results[0]));
        }

        /// <remarks/>
        public void CheckUpdateAsync(int ajr, string channel, string client, string id, string currentVersion)
        {
            this.CheckUpdateAsync(ajr, channel, client, id, currentVersion, null);
        }

        /// <remarks/>
        public void CheckUpdateAsync(int ajr, string channel, string client, string id, string currentVersion, object userState)
        {
            if ((this.CheckUpdateOperationCompleted == null))
            {
                this.CheckUpdateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCheckUpdateOperationCompleted);
            }
            this.InvokeAsync("CheckUpdate", new object[] {
                        ajr,
                        channel,
                        client,
                        id,
                        currentVersion}, this.CheckUpdateOperationCompleted, userState);
        }

        private void OnCheckUpdateOperationCompleted(object arg)
        {
            if ((this.CheckUpdateCompleted != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CheckUpdateCompleted(this, new CheckUpdateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.welmenex.be/GetPersonalization", RequestNamespace = "http://www.welmenex.be/", ResponseNamespace = "http://www.welmenex.be/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public PersonalizationInfo GetPersonalization(string client)
        {
            object[] results = this.Invoke("GetPersonalization", new object[] {
                        client});
            return ((PersonalizationInfo)(results[0]));
        }

        /// <remarks/>
        public void GetPersonalizationAsync(string client)
        {
            this.GetPersonalizationAsync(client, null);
        }

        /// <remarks/>
        public void GetPersonalizationAsync(string client, object userState)
        {
            if ((this.GetPersonalizationOperationCompleted == null))
            {
                this.GetPersonalizationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPersonalizationOperationCompleted);
            }
            this.InvokeAsync("GetPersonalization", new object[] {
                        client}, this.GetPersonalizationOperationCompleted, userState);
        }

        private void OnGetPersonalizationOperationCompleted(object arg)
        {
            if ((this.GetPersonalizationCompleted != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetPersonalizationCompleted(this, new GetPersonalizationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        public new void CancelAsync(object userState)
        {
            base.CancelAsync(userState);
        }

        private bool IsLocalFileSystemWebService(string url)
        {
            if (((url == null) || (url == string.Empty)))
            {
                return false;
            }
            System.Uri wsUri = new System.Uri(url);
            if (((wsUri.Port >= 1024) && (string.Compare(wsUri.Host, "localHost", System.StringComparison.OrdinalIgnoreCase) == 0)))
            {
                return true;
            }
            return false;
        }
        #endregion
    }

    #region Auto-gegenereerde code voor datacontracten

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34230")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.welmenex.be/")]
    public class UpdateInfo
    {

        private bool licenseIsValidField;

        private string latestVersionField;

        private string latestVersionUrlField;

        /// <remarks/>
        public bool LicenseIsValid
        {
            get
            {
                return this.licenseIsValidField;
            }
            set
            {
                this.licenseIsValidField = value;
            }
        }

        /// <remarks/>
        public string LatestVersion
        {
            get
            {
                return this.latestVersionField;
            }
            set
            {
                this.latestVersionField = value;
            }
        }

        /// <remarks/>
        public string LatestVersionUrl
        {
            get
            {
                return this.latestVersionUrlField;
            }
            set
            {
                this.latestVersionUrlField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34230")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.welmenex.be/")]
    public class PersonalizationInfo
    {
        private byte[] licField;

        private byte[] rekNField;

        private byte[] rekFField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "base64Binary")]
        public byte[] Lic
        {
            get
            {
                return this.licField;
            }
            set
            {
                this.licField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "base64Binary")]
        public byte[] RekN
        {
            get
            {
                return this.rekNField;
            }
            set
            {
                this.rekNField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "base64Binary")]
        public byte[] RekF
        {
            get
            {
                return this.rekFField;
            }
            set
            {
                this.rekFField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.33440")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class CheckUpdateCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        private object[] results;

        internal CheckUpdateCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState)
        {
            this.results = results;
        }

        /// <remarks/>
        public UpdateInfo Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return ((UpdateInfo)(this.results[0]));
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.33440")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class GetPersonalizationCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        private object[] results;

        internal GetPersonalizationCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState)
        {
            this.results = results;
        }

        /// <remarks/>
        public PersonalizationInfo Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return ((PersonalizationInfo)(this.results[0]));
            }
        }
    }
    #endregion
}
