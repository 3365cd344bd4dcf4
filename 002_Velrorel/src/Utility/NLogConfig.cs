using NLog;
using NLog.Config;
using NLog.Targets;
using WelmeNex.Velrorel.Utility;
using WelmeNex.Velrorel.Utility.VelrorelSettings;

namespace Velrorel.Utility
{
    /// <summary>
    /// Logging van de programma's: het logbestand (log.txt in de lokale Velrorel-map), een
    /// MemoryTarget waarvan BugReportingService de regels meestuurt met een bugrapport, en
    /// UnhandledExceptionHandlerTarget die bij een Fatal-melding het bugrapportformulier opent.
    /// </summary>
    public static class NLogConfig
    {
        private const string Layout = "${longdate} ${level:uppercase=true} ${logger} ${message} ${exception:format=tostring}";

        public static void Setup()
        {
            var config = new LoggingConfiguration();

            var file = new FileTarget("logfile")
            {
                FileName = LocalVelrorelSettingsNameProvider.VelrorelLogFilenameFullFilename,
                Layout = Layout
            };
            var memory = new MemoryTarget("memory") { Layout = Layout, MaxLogsCount = 1000 };
            var bugReport = new UnhandledExceptionHandlerTarget { Name = "bugreport" };

            config.AddTarget(file);
            config.AddTarget(memory);
            config.AddTarget(bugReport);
            config.AddRule(LogLevel.Debug, LogLevel.Fatal, file);
            config.AddRule(LogLevel.Debug, LogLevel.Fatal, memory);
            config.AddRule(LogLevel.Fatal, LogLevel.Fatal, bugReport);

            LogManager.Configuration = config;
        }
    }
}
