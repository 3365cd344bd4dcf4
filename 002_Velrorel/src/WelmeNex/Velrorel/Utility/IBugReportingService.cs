/*
 * COM-visible bug-report contract. Report and both BuildZipFile overloads take a BackgroundWorker,
 * a stack trace and feedback text, and the longer overload adds a web service error string.
 * getFile returns bytes for a file name.
 */
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace WelmeNex.Velrorel.Utility
{
    [ComVisible(true)]
    public interface IBugReportingService
    {
        string Prefix { get; set; }
        void Report(BackgroundWorker worker, string stacktrace, string feedback);

        byte[] BuildZipFile(BackgroundWorker worker, string stacktrace, string userFeedback);
        byte[] BuildZipFile(BackgroundWorker worker, string stacktrace, string userFeedback, string WebserviceError);
        byte[] getFile(string fileName);
    }
}
