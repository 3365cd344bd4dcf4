using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace WelmeNex.Velrorel.Utility.be.velrorel.support
{
    [ComVisible(true)]
    [GeneratedCode("System.Web.Services", "4.0.30319.33440")]
    public delegate void UploadBugReportCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    [ComVisible(true)]
    [GeneratedCode("System.Web.Services", "4.0.30319.33440")]
    public delegate void UploadBugReportWithPrefixCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
}
