/*
 * NLog target registered as UnhandledExceptionHandlerTarget that, for every event written to it,
 * opens a non-modal bug-report form built from the event's exception.
 */
using System;
using NLog;
using NLog.Targets;
using System.Runtime.InteropServices;

namespace WelmeNex.Velrorel.Utility
{
    [Target("UnhandledExceptionHandlerTarget"), ComVisible(true)]
    public sealed class UnhandledExceptionHandlerTarget : Target
    {
        #region Protected methods

        protected override void Write(LogEventInfo logEvent)
        {
            var form = new BugReportingForm(logEvent.Exception);
            form.Show();
        }
        #endregion
    }
}
