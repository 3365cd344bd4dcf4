/*
 * Drives the program's settings, update check, licence entry, usage statistics, bug report and
 * module switch against a local HTTP server that each test starts. Each test points a setting at
 * that server, calls the real service class, and then checks either the calls recorded by small
 * hand-written fakes or the requests the server logged. Settings.Default is shared, mutable state.
 * The collection attribute keeps tests in that xUnit collection from running at the same time, and
 * Dispose reloads the stored settings after each test. A single shared timeout bounds every wait
 * on background work.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Threading.Tasks;
using Velrorel.Core.Desktop.WinForms.Updates;
using Velrorel.Core.Entities;
using Velrorel.Core.GebruikStatistiek;
using Velrorel.Core.Services;
using Velrorel.Core.Services.ControleUpdate;
using Velrorel.Core.Services.FileSystemServices;
using Velrorel.Core.Services.Wrappers.Implementations;
using Velrorel.Core.WPF.Dialogs;
using Velrorel.Core.WPF.UserControls.ViewModels;
using Velrorel.Core.WPF.UserControls.ViewModels.Common;
using Velrorel.Core.WPF.UserControls.ViewModels.VelrorelWindow;
using WelmeNex.Velrorel.Utility;
using WelmeNex.Velrorel.Utility.GebruikStatistiek;
using WelmeNex.Velrorel.Utility.GebruikStatistiek.Metrics;
using WelmeNex.Velrorel.Utility.VelrorelSettings;
using Xunit;

namespace Velrorel.Tests.Core
{
    /// <summary>
    /// Settings, updates, licence entry, usage statistics, bug report and module switch, each
    /// through the program's own classes. The servers are a listener on 127.0.0.1 that the test
    /// starts; their addresses are the program's settings, set in memory and reloaded afterwards.
    /// </summary>
    [Collection("Settings.Default")]
    public class ProgramServicesTests : IDisposable
    {
        /// <summary>
        /// Upper bound for the three waits on background work: the update dialog, the statistics
        /// task and the started script. A passing test returns sooner, so this only limits how long
        /// a failing test hangs.
        /// </summary>
        private static readonly TimeSpan Wachttijd = TimeSpan.FromSeconds(20);

        /// <summary>
        /// xUnit builds a new instance for each test and disposes it afterwards. Reload replaces
        /// in-memory values, such as an UpdateURL set without Save, with the stored ones, so they
        /// do not reach the next test.
        /// </summary>
        public void Dispose()
        {
            Settings.Default.Reload();
        }

        /// <summary>
        /// A GUID in "N" format (32 hex digits, no dashes) gives every call its own folder, so
        /// repeated runs never share files. Nothing here deletes these folders.
        /// </summary>
        private static string TempFolder()
        {
            var dir = Path.Combine(Path.GetTempPath(), "velrorel-tests-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            return dir;
        }

        /// <summary>
        /// Puts a body element inside a SOAP 1.1 envelope; the tests hand the result to LocalServer
        /// as the reply text.
        /// </summary>
        private static string Soap(string body)
        {
            return "<?xml version=\"1.0\" encoding=\"utf-8\"?><soap:Envelope xmlns:soap=\"http://schemas.xmlsoap.org/soap/envelope/\"><soap:Body>"
                   + body + "</soap:Body></soap:Envelope>";
        }

        /// <summary>
        /// Builds a CheckUpdate reply from the licence flag, latest version and download URL. For
        /// example, UpdateAnswer(true, "1.0", "") is a valid licence with version 1.0 and an empty
        /// URL.
        /// </summary>
        private static string UpdateAnswer(bool licenseIsValid, string latestVersion, string url)
        {
            return Soap("<CheckUpdateResponse xmlns=\"http://www.welmenex.be/\"><CheckUpdateResult><LicenseIsValid>"
                        + (licenseIsValid ? "true" : "false") + "</LicenseIsValid><LatestVersion>" + latestVersion
                        + "</LatestVersion><LatestVersionUrl>" + url + "</LatestVersionUrl></CheckUpdateResult></CheckUpdateResponse>");
        }

        /// <summary>
        /// HTTP on 127.0.0.1 at a free port. The answer function gets the SOAPAction (or the method)
        /// and the body; null answers 404.
        /// </summary>
        private sealed class LocalServer : IDisposable
        {
            private readonly HttpListener _listener = new HttpListener();
            /// <summary>
            /// Called with the trimmed action and the request body; its return value is the reply
            /// text, and null means 404.
            /// </summary>
            private readonly Func<string, string, string> _answer;
            /// <summary>
            /// Serve appends to this list on a thread-pool thread while the test reads it through
            /// Requests, so every access takes the lock.
            /// </summary>
            private readonly List<string> _requests = new List<string>();
            public string Url { get; }

            public LocalServer(Func<string, string, string> answer)
            {
                // Binding to port 0 lets the operating system choose a free port. The listener is
                // stopped at once so that HttpListener can claim that port instead.
                var free = new TcpListener(IPAddress.Loopback, 0);
                free.Start();
                var port = ((IPEndPoint)free.LocalEndpoint).Port;
                free.Stop();
                // HttpListener only accepts prefixes that end in "/", which is why the slash is
                // there. Tests append paths such as "UpdateService.asmx" to this.
                Url = "http://127.0.0.1:" + port + "/";
                _answer = answer;
                _listener.Prefixes.Add(Url);
                // Start runs before the background loop so that IsListening is already true when
                // Serve first checks it.
                _listener.Start();
                // The constructor returns at once; requests are handled on a thread-pool thread.
                Task.Run(() => Serve());
            }

            /// <summary>
            /// Handles one request at a time. GetContext blocks until a request arrives; after
            /// Dispose closes the listener it throws, and that ends the loop.
            /// </summary>
            private void Serve()
            {
                while (_listener.IsListening)
                {
                    HttpListenerContext context;
                    try { context = _listener.GetContext(); }
                    catch (Exception) { return; }

                    // SOAP clients send a SOAPAction header, but plain GETs and the statistics
                    // POST do not, so the HTTP method is used instead. Trimming the quotes lets
                    // tests match the action as plain text.
                    var action = context.Request.Headers["SOAPAction"] ?? context.Request.HttpMethod;
                    var body = new StreamReader(context.Request.InputStream).ReadToEnd();
                    var reply = _answer(action.Trim('"'), body);
                    // The request is logged before the response is written. So once a client has
                    // its answer, its request is already visible in Requests.
                    lock (_requests) _requests.Add(action.Trim('"') + " " + body);
                    // A null reply becomes a 404 with an empty body, which is how tests make a
                    // download fail.
                    context.Response.StatusCode = reply == null ? 404 : 200;
                    context.Response.ContentType = "text/xml; charset=utf-8";
                    var bytes = System.Text.Encoding.UTF8.GetBytes(reply ?? string.Empty);
                    context.Response.OutputStream.Write(bytes, 0, bytes.Length);
                    context.Response.Close();
                }
            }

            /// <summary>
            /// The requests so far, each as "SOAPAction-or-method body".
            /// </summary>
            public string[] Requests
            {
                // Returns a copy, so the caller can enumerate it while the server thread keeps
                // appending.
                get { lock (_requests) return _requests.ToArray(); }
            }

            public void Dispose()
            {
                // Closing makes the blocked GetContext throw, which stops Serve.
                _listener.Close();
            }
        }

        /// <summary>
        /// Directory fake in which no folder exists and no file is found; it returns paths and file
        /// names unchanged.
        /// </summary>
        private class GeenMappen : IDirectoryService
        {
            public DirectoryInfo CreateDirectory(string pathName) { return null; }
            public bool Exists(string pathName) { return false; }
            public string[] GetFiles(string path, string searchPattern, SearchOption option) { return new string[0]; }
            public string GetFullPath(string path) { return path; }
            public string GetFileNameWithoutExtension(string filename) { return filename; }
        }

        /// <summary>
        /// Folder dialogs that show no window: both overloads return null.
        /// </summary>
        private class GeenDialogen : IVelrorelFolderDialogs
        {
            public IFolderDialogResultInfo FolderBrowserDialog() { return null; }
            public IFolderDialogResultInfo FolderBrowserDialog(string initialDirectory) { return null; }
        }

        [Fact]
        public void ChangedDataFolderAndLanguageAreSavedAndReadBack()
        {
            // The local settings file lives under the user's local data folder: a temporary one here.
            var home = TempFolder();
            // Environment variables are process-wide, so the old value is kept and put back in
            // finally even if an assertion fails.
            var xdg = Environment.GetEnvironmentVariable("XDG_DATA_HOME");
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", home);
            try
            {
                Settings.Default.Reload();
                var file = LocalVelrorelSettingsNameProvider.LocalVelrorelSettingsFullFilename;
                Assert.StartsWith(home, file);

                var instellingen = new InstellingenViewModel(
                    new VelrorelUtilityWrappersProxy(new FileManagerWrapper(), new LocalVelrorelSettingsNameProviderWrapper(),
                        new SettingsWrapper(), new StartExternalPrograms(new FirstSoftwareLauncher())),
                    new FilesystemService(new GeenMappen(), new FileService()), new GeenDialogen());
                // The trailing backslash is kept deliberately: assertions further down compare
                // this exact string after it is saved and read back.
                var dossiers = Path.Combine(home, "dossiers") + "\\";
                instellingen.SetNewLocation1(dossiers);
                Assert.True(instellingen.IsLocation1Active);

                var taal = Settings.Default.language;
                // The switched language is saved through Settings. Later checks call GetSwitched
                // on the same original value, so they expect the same target language.
                Settings.Default.language = taal.GetSwitched();
                Settings.Default.Save();

                // A separate loader reads the written file itself. This shows the data folder
                // reached the disk and not only the in-memory settings.
                var loader = new VelrorelGlobalSettingsLoader(new GlobalConfigSettingsLoader(file, true));
                loader.LoadUserSettings();
                Assert.True(loader.HasDataMap);
                Assert.Equal(dossiers, loader.DataMap);

                // Reloading rereads the stored values, so these checks see only what Save and the
                // view model actually persisted.
                Settings.Default.Reload();
                Assert.Equal(dossiers, Settings.Default.DataMap);
                Assert.Equal(taal.GetSwitched(), Settings.Default.language);
                Assert.Equal(taal.GetSwitched().Value, new LanguageViewModel(null).CurrentLanguage);
            }
            finally
            {
                Environment.SetEnvironmentVariable("XDG_DATA_HOME", xdg);
            }
        }

        /// <summary>
        /// One fake serves both dialog interfaces. Whichever dialog the update check shows sets
        /// Getoond, so the test can wait for either outcome.
        /// </summary>
        private class UpdateDialogen : IControleUpdateService, ILicenseExpiredDialogService
        {
            public readonly ManualResetEventSlim Getoond = new ManualResetEventSlim();
            public string Beschikbaar;
            public string Verlopen;
            private string _licentie;

            /// <summary>
            /// Throws, so any call to the automatic install surfaces as an error.
            /// </summary>
            public void CheckForUpdateAndInstall() { throw new InvalidOperationException("niet gevraagd"); }
            public bool? ShowUpdateBeschikbaarAndInstallDialog(string newVersion) { Beschikbaar = newVersion; Getoond.Set(); return false; }
            /// <summary>
            /// Joins the three licence parts with dashes: K "0000042", L "1", M "2" gives
            /// "0000042-1-2", which ShowDialog copies into Verlopen.
            /// </summary>
            public void Set(string k, string l, string m) { _licentie = k + "-" + l + "-" + m; }
            public void ShowDialog() { Verlopen = _licentie; Getoond.Set(); }
        }

        [Theory]
        [InlineData(true)]
        [InlineData(false)]
        public void UpdateAnswerOffersTheNewVersionOrLeadsToTheExpiredLicence(bool licenseIsValid)
        {
            // CheckUpdate gets the prepared answer with the given licence flag; every other action
            // gets an empty personalization response.
            using (var server = new LocalServer((action, body) => action.EndsWith("CheckUpdate")
                ? UpdateAnswer(licenseIsValid, "999.1.0.0", "http://127.0.0.1/setup.exe")
                : Soap("<GetPersonalizationResponse xmlns=\"http://www.welmenex.be/\" />")))
            {
                Settings.Default.UpdateURL = server.Url + "UpdateService.asmx";
                Settings.Default.LicenseK = "0000042";
                Settings.Default.LicenseL = "1";
                Settings.Default.LicenseM = "2";
                var dialogen = new UpdateDialogen();

                // Nothing is called after the constructor. The check that the service starts in
                // the background is therefore what sets Getoond.
                new VelrorelModuleService(new VelrorelModuleInfoFactory(), dialogen, dialogen);

                Assert.True(dialogen.Getoond.Wait(Wachttijd));
                // A valid licence leads to the update offer and no licence dialog. An invalid one
                // leads only to the licence dialog, carrying the dash-joined number.
                Assert.Equal(licenseIsValid ? "999.1.0.0" : null, dialogen.Beschikbaar);
                Assert.Equal(licenseIsValid ? null : "0000042-1-2", dialogen.Verlopen);
                Assert.Contains(server.Requests, r => r.StartsWith("http://www.welmenex.be/CheckUpdate") && r.Contains("<client>0000042</client>"));
            }
        }

        [Fact]
        public void ManualUpdateInstallsNothingWithoutNewerVersionAndReportsAFailedDownload()
        {
            // The lambda reads antwoord by reference, so reassigning it changes the reply to the
            // next check. GET requests, such as the setup download, get a 404.
            var antwoord = UpdateAnswer(true, "1.0", "");
            using (var server = new LocalServer((action, body) => action == "GET" ? null : antwoord))
            {
                Settings.Default.UpdateURL = server.Url + "UpdateService.asmx";
                var fouten = new List<string>();
                var afgesloten = false;
                var controller = new WinFormsUpdateController(null)
                {
                    ExitApplication = () => afgesloten = true,
                    ShowFoutTijdensUpdatenDialoog = fouten.Add
                };

                // Version 1.0 with a valid licence installs nothing and reports no error.
                Assert.False(controller.CheckUpdate(true, true));
                Assert.Empty(fouten);

                // A newer version with an invalid licence still installs nothing and reports no
                // error.
                antwoord = UpdateAnswer(false, "999.0", server.Url + "setup.exe");
                Assert.False(controller.CheckUpdate(true, true));
                Assert.Empty(fouten);

                // A newer version with a valid licence tries the download, which gets the 404.
                // That yields exactly one error naming the setup URL, and the application is not
                // exited.
                antwoord = UpdateAnswer(true, "999.0", server.Url + "setup.exe");
                Assert.False(controller.CheckUpdate(true, true));
                Assert.Contains(server.Url + "setup.exe", Assert.Single(fouten));
                Assert.False(afgesloten);
            }
        }

        [Fact]
        public void LicenceEntryRefusesInvalidNumbers()
        {
            var invoer = new EnterLicenseViewModel();
            bool? gesloten = null;
            invoer.OnToolWindowTryClosing += (sender, args) => gesloten = args.Result;

            // Four K/L/M triples: letters in K, all empty, and two numeric triples that are still
            // refused. After LicenseChanged each leaves IsLicenseValid false and License null.
            foreach (var klm in new[] { new[] { "abc", "1411", "5" }, new[] { "", "", "" }, new[] { "42", "1411", "5" }, new[] { "42", "1999", "5" } })
            {
                invoer.K = klm[0];
                invoer.L = klm[1];
                invoer.M = klm[2];
                invoer.LicenseChanged();
                Assert.False(invoer.IsLicenseValid);
                Assert.Null(invoer.License);
            }

            // Cancel raises OnToolWindowTryClosing with a Result of false.
            invoer.Cancel();
            Assert.False(gesloten);
        }

        [Fact]
        public void UsageStatisticsAreSentOnlyWhenTheSettingIsOn()
        {
            using (var server = new LocalServer((action, body) => "{}"))
            {
                Settings.Default.GebruikStatistiekEndpoint = server.Url + "v0";
                // The counter is incremented once and attached to the context that every send
                // below uses.
                var teller = new Counter("Afdrukken");
                teller.Increment();
                var context = new Context("command") { Counters = { teller } };

                // Off: the processor builds and sends nothing.
                Settings.Default.CollectUsageStatistics = false;
                var processor = new UsageStatsProcessor(new GebruikstatistiekWebService(Settings.Default.CollectUsageStatistics, false), null);
                // With the setting off, the processor's task still completes within the timeout.
                Assert.True(processor.ProcessAsync("dossier-1", VelrorelMetricModules.Venb, context).Wait(Wachttijd));

                // On: the web service posts the record. (The processor's own "on" path first reads
                // the WinForms SystemInformation for the host context, which Mono cannot do
                // without a display.)
                foreach (var aan in new[] { false, true })
                {
                    Settings.Default.CollectUsageStatistics = aan;
                    new GebruikstatistiekWebService(Settings.Default.CollectUsageStatistics, false)
                        .Process(UsageStat.Create(VelrorelMetricModules.Venb, "dossier-1").AddContext(context));
                }

                // Across the processor and both passes, exactly one request must have arrived.
                // This shows that the "off" paths sent nothing.
                var verzonden = Assert.Single(server.Requests);
                // The statistics POST carries no SOAPAction, so the logged entry starts with the
                // HTTP method.
                Assert.StartsWith("POST", verzonden);
                Assert.Contains("\"app\":\"venb\"", verzonden);
                Assert.Contains("\"name\":\"Afdrukken\"", verzonden);
            }
        }

        [Fact]
        public void BugReportIsUploadedToTheConfiguredAddress()
        {
            using (var server = new LocalServer((action, body) => action == "GET" ? string.Empty
                : Soap("<UploadBugReportWithPrefixResponse xmlns=\"http://www.welmenex.be/\" />")))
            {
                // The upload address lives in the utility library's own settings. Dispose only
                // reloads Settings.Default, so the old address is saved here and put back in
                // finally.
                var uploader = WelmeNex.Velrorel.Utility.Properties.Settings.Default;
                var adres = uploader["utility2010_be_velrorel_support_FileUploader"];
                uploader["utility2010_be_velrorel_support_FileUploader"] = server.Url + "FileUploader.asmx";
                try
                {
                    // Called with a null first argument and the exception text as the report body.
                    new BugReportingService { Prefix = "0000042" }.Report(null, "System.InvalidOperationException: kapot", "feedback");
                }
                finally
                {
                    uploader["utility2010_be_velrorel_support_FileUploader"] = adres;
                }

                var requests = server.Requests;
                // Expects exactly two requests: a GET first, then the SOAP upload carrying the
                // prefix and the data.
                Assert.Equal(2, requests.Length);
                Assert.StartsWith("GET", requests[0]);
                Assert.StartsWith("http://www.welmenex.be/UploadBugReportWithPrefix", requests[1]);
                Assert.Contains("<prefix>0000042</prefix><data>UEsD", requests[1]);
            }
        }

        [Fact]
        public void ModuleSwitchStartsTheOtherModulesProgram()
        {
            // The program folder as the settings give it (Mono turns the Windows backslash into a
            // slash); a script stands in for the Venb program.
            var programma = Path.Combine(Settings.Default.PathBinAJR, VelrorelFileUtilityFunctions.VenbExe).Replace('\\', '/');
            var gestart = Path.Combine(TempFolder(), "gestart.txt");
            try
            {
                // The script writes $0, the path it was started under, into the marker file.
                File.WriteAllText(programma, "#!/bin/sh\necho \"$0\" > \"" + gestart + "\"\n");
                // Makes the script executable, and waits for chmod to finish before the program
                // tries to start it.
                Process.Start("chmod", "+x \"" + programma + "\"").WaitForExit();

                new StartExternalPrograms(new FirstSoftwareLauncher()).StartVenb();

                // Starting a process returns before the script has run, so this polls every 50 ms
                // up to the timeout.
                var wacht = Stopwatch.StartNew();
                while (!File.Exists(gestart) && wacht.Elapsed < Wachttijd) Thread.Sleep(50);
                // Both paths are turned into full names, so a relative path or a different
                // spelling of the same file still compares equal.
                Assert.Equal(new FileInfo(programma).FullName, new FileInfo(File.ReadAllText(gestart).Trim()).FullName);
            }
            finally
            {
                // Removes the script from the program folder. The temporary marker folder stays
                // behind.
                File.Delete(programma);
            }
        }
    }
}
