namespace WelmeNex.Velrorel.Utility.be.velrorel.support
{
    /// <summary>
    /// Client of the support web service (FileUploader.asmx) that takes the bug reports.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.33440")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name = "FileUploaderSoap", Namespace = "http://www.welmenex.be/")]
    [System.Runtime.InteropServices.ComVisible(true)]
    public class FileUploader : System.Web.Services.Protocols.SoapHttpClientProtocol
    {
        /// <remarks/>
        public FileUploader()
        {
            Url = Properties.Settings.Default.utility2010_be_velrorel_support_FileUploader;
        }

        /// <summary>
        /// Uploads the zipped report; the prefix (the client's licence number) names it on the
        /// server.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.welmenex.be/UploadBugReportWithPrefix", RequestNamespace = "http://www.welmenex.be/", ResponseNamespace = "http://www.welmenex.be/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UploadBugReportWithPrefix(string prefix, [System.Xml.Serialization.XmlElementAttribute(DataType = "base64Binary")] byte[] data)
        {
            this.Invoke("UploadBugReportWithPrefix", new object[] {
                        prefix,
                        data});
        }
    }
}
