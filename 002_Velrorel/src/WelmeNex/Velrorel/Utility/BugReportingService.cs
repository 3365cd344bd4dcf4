/*
 * Gathers diagnostics into an in-memory zip and uploads it as a bug report. Report checks that the
 * upload address answers, calls BuildZipFile, and hands the bytes to FileUploader together with
 * Prefix. BuildZipFile adds one entry per source: user text, system and environment properties,
 * printers, configuration and log files, registry settings and installed .NET versions. Between
 * steps it advances the progress of an optional BackgroundWorker. Collectors passed as delegates,
 * and getFile, turn their own failure into a text entry describing it, so one broken source still
 * leaves the others in the report.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Management;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;
using Microsoft.Win32;
using NLog;
using NLog.Targets;
using WelmeNex.Velrorel.Utility.be.velrorel.support;
using ICSharpCode.SharpZipLib.Zip;
using WelmeNex.Velrorel.Utility.VelrorelSettings;

namespace WelmeNex.Velrorel.Utility
{
    [ComVisible(true)]
    public class BugReportingService : IBugReportingService
    {
        /// <summary>
        /// Passed to UploadBugReportWithPrefix. It stays empty unless a caller sets it.
        /// </summary>
        public string Prefix { get; set; }
        public BugReportingService()
        {
            Prefix = string.Empty;
        }
        /// <summary>
        /// worker may be null, in which case no progress is reported. Progress runs 0, then 10,
        /// then 20 to 60 inside BuildZipFile, and 100 only if the upload returns without throwing.
        /// </summary>
        public void Report(BackgroundWorker worker, string stacktrace, string feedback)
        {
            NotifyBackgroundWorkerPercentageCompleted(worker, 0, "Checking connectivity");
            // The reachability check is given a timeout argument of 10 * 1000.
            Connectivity.CheckReachability(new FileUploader().Url, 10 * 1000);
            NotifyBackgroundWorkerPercentageCompleted(worker, 10, "Building report");
            new FileUploader().UploadBugReportWithPrefix(Prefix, BuildZipFile(worker, stacktrace, feedback));
            NotifyBackgroundWorkerPercentageCompleted(worker, 100, "Success");
        }

        public byte[] BuildZipFile(BackgroundWorker worker, string stacktrace, string userFeedback)
        {
            return BuildZipFile(worker, stacktrace, userFeedback, null);
        }

        /// <summary>
        /// WebserviceError becomes its own entry only when it is non-null.
        /// </summary>
        public byte[] BuildZipFile(BackgroundWorker worker, string stacktrace, string userFeedback, string WebserviceError)
        {
            // Build zip
            MemoryStream zipfile = new MemoryStream();
            using (var output = new ZipOutputStream(zipfile))
            {
                // 9 is SharpZipLib's highest compression level.
                output.SetLevel(9);

                // Version is a static property assigned elsewhere. A null value becomes
                // placeholder text rather than an empty entry.
                AddZipEntry(output, buildByteArray(Version ?? "no version specified"), "version.txt");
                AddZipEntry(output, getLicense, "license.txt");

                // userFeedback is encoded directly, so it must be non-null, whereas a null
                // stacktrace falls back to an empty entry.
                AddZipEntry(output, buildByteArray(userFeedback), "UserFeedback.txt");

                NotifyBackgroundWorkerPercentageCompleted(worker, 20, "Building report : feedback");
                AddZipEntry(output, buildByteArray(stacktrace ?? ""), "StackTrace.txt");

                NotifyBackgroundWorkerPercentageCompleted(worker, 30, "Building report : System information");
                AddZipEntry(output, getSystemInformation, "System.txt");

                NotifyBackgroundWorkerPercentageCompleted(worker, 40, "Building report : Environment information");
                AddZipEntry(output, getEnvironmentInformation, "Environment.txt");

                NotifyBackgroundWorkerPercentageCompleted(worker, 50, "Building report : Printer information");
                AddZipEntry(output, getPrinters, "Printers.txt");

                // Config
                Assembly entryAssembly = Assembly.GetEntryAssembly();
                // GetEntryAssembly returns null when the process was started by unmanaged code; in
                // that case no config entry is written.
                if (entryAssembly != null)
                {
                    // The entry is named after the manifest module (for example App.exe.config),
                    // while the bytes are read from the file beside the assembly's location.
                    string codebase = entryAssembly.ManifestModule.Name + ".config";
                    string path = entryAssembly.Location + ".config";
                    AddZipEntry(output, getFile(path), codebase);
                }

                AddZipEntry(output, getRegistryDump, "Registry.txt");
                AddZipEntry(output, getLog, "log.mem.txt");
                AddZipEntry(output, getAssemblyInfo, "assemblies.txt");

                NotifyBackgroundWorkerPercentageCompleted(worker, 60, "Uploading report");

                // Velrorel data
                AddZipEntry(output, getFile(LocalVelrorelSettingsNameProvider.GetGlobalConfigFullname()), @"velrorel.global.conf");
                AddZipEntry(output, getFile(LocalVelrorelSettingsNameProvider.LocalVelrorelSettingsFullFilename), @"velrorel.local.conf");

                // Log file
                AddZipEntry(output, getFile(LocalVelrorelSettingsNameProvider.VelrorelLogFilenameFullFilename), @"log.txt");

                // DotNet versions
                AddZipEntry(output, GetDotNetVersions, @"dotnetversions.txt");

                if (WebserviceError != null)
                {
                    // Always add incase of webservice exceptions
                    AddZipEntry(output, buildByteArray(WebserviceError), "WebserviceError.txt");
                }

                // Finish writes the zip's central directory. ToArray still works on a closed
                // MemoryStream, so the bytes can be returned after Close.
                output.Finish();
                zipfile.Close();
                return zipfile.ToArray();
            }
        }

        /// <summary>
        /// Lists each loaded assembly as its location, a semicolon and its full name. Location
        /// throws for dynamic assemblies, so each line has its own catch, and a failing assembly is
        /// recorded as a message set off by blank lines instead of ending the list.
        /// </summary>
        private byte[] getAssemblyInfo()
        {
            try
            {
                using (MemoryStream logMemoryStream = new MemoryStream())
                {
                    using (StreamWriter logMemoryStreamWriter = new StreamWriter(logMemoryStream))
                    {
                        foreach (Assembly assembly in AppDomain.CurrentDomain.GetAssemblies())
                        {
                            try
                            {
                                logMemoryStreamWriter.WriteLine(assembly.Location + @"; " + assembly.FullName);
                            }
                            catch (Exception ex)
                            {
                                logMemoryStreamWriter.WriteLine();
                                logMemoryStreamWriter.WriteLine(@"Could not get assembly info: " + ex.StackTrace);
                                logMemoryStreamWriter.WriteLine();
                            }

                        }
                    }
                    // Read only after the writer is disposed, because disposing flushes its
                    // buffered text into the stream.
                    return logMemoryStream.ToArray();
                }
            }
            catch (Exception stackTrace)
            {
                string message = "Could not get assembly info: " + stackTrace.StackTrace;
                return buildByteArray(message);
            }
        }

        /// <summary>
        /// Returns the whole file. If opening or reading fails, it returns the error text as bytes
        /// instead, so callers always get data for a zip entry.
        /// </summary>
        public byte[] getFile(string fileName)
        {
            byte[] data = null;
            try
            {
                using (FileStream fs = new FileStream(fileName, FileMode.Open, FileAccess.Read))
                {
                    BinaryReader reader = new BinaryReader(fs);
                    // ReadBytes takes an int count, so the file length is narrowed to int here.
                    long lengte = new FileInfo(fileName).Length;
                    data = reader.ReadBytes((int)lengte);
                }
            }
            catch (Exception stackTrace)
            {
                string message = "Could not read file: " + fileName + Environment.NewLine + stackTrace.StackTrace;
                return buildByteArray(message);
            }

            return data;
        }

        /// <summary>
        /// Copies the entries kept by NLog MemoryTarget targets among the configured named targets
        /// and skips other target kinds. It has no catch of its own, so a failure such as a missing
        /// configuration is turned into text by the AddZipEntry wrapper.
        /// </summary>
        private byte[] getLog()
        {

            using (MemoryStream logMemoryStream = new MemoryStream())
            {
                using (StreamWriter logMemoryStreamWriter = new StreamWriter(logMemoryStream))
                {
                    foreach (var target in LogManager.Configuration.ConfiguredNamedTargets)
                    {
                        var memoryTarget = target as MemoryTarget;
                        if (memoryTarget != null)
                        {
                            foreach (var log in memoryTarget.Logs)
                                logMemoryStreamWriter.WriteLine(log);
                        }

                    }

                }
                return logMemoryStream.ToArray();
            }
        }

        /// <summary>
        /// Writes the settings key under HKEY_LOCAL_MACHINE and HKEY_CURRENT_USER in .reg file
        /// layout. It then does the same for the application key only when that path differs, so
        /// identical paths are not dumped twice.
        /// </summary>
        private byte[] getRegistryDump()
        {
            try
            {

                // Save keys and subkeys to memory
                using (MemoryStream regMemoryStream = new MemoryStream())
                {
                    using (StreamWriter regMemoryStreamWriter = new StreamWriter(regMemoryStream))
                    {
                        // Some kind of .reg file header
                        regMemoryStreamWriter.WriteLine("Windows Registry Editor Version 5.00");
                        regMemoryStreamWriter.WriteLine("");


                        // Save registry structure under key being global and local settings:
                        var keyHive = VelrorelSettings.RegistrySettingsProvider.GetSubKeyPath();

                        RegistryKey localMachineKey = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(keyHive);
                        if (localMachineKey != null) this.getRegistryDump(regMemoryStreamWriter, localMachineKey);


                        RegistryKey userKey = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(keyHive);
                        if (userKey != null) this.getRegistryDump(regMemoryStreamWriter, userKey);

                        // Save env settings:
                        if(keyHive != VelrorelSettings.RegistrySettingsProvider.GetSubKeyAppPath())
                        {
                            keyHive = VelrorelSettings.RegistrySettingsProvider.GetSubKeyAppPath();
                            localMachineKey = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(keyHive);
                            if (localMachineKey != null) this.getRegistryDump(regMemoryStreamWriter, localMachineKey);


                            userKey = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(keyHive);
                            if (userKey != null) this.getRegistryDump(regMemoryStreamWriter, userKey);



                        }
                      
                    }

                    return regMemoryStream.ToArray();
                }

            }
            catch (Exception stackTrace)
            {
                string message = "Building of registry information failed, Reason:" + Environment.NewLine + stackTrace.StackTrace;
                return buildByteArray(message);
            }
        }

        /// <summary>
        /// Writes one bracketed section with the key's values, then recurses into each subkey,
        /// giving a depth-first dump.
        /// </summary>
        private void getRegistryDump(TextWriter writer, RegistryKey parent)
        {
            writer.WriteLine("[{0}]", parent.Name);


            var values = parent.GetValueNames();
            foreach (var value in values)
            {
                object data = parent.GetValue(value);

                string valueString;
                switch (parent.GetValueKind(value))
                {
                    // Strings are quoted and DWORDs are written as eight hex digits, so 255
                    // becomes dword:000000ff. Other kinds fall back to the kind name, a colon and
                    // the value's ToString.
                    case RegistryValueKind.String:
                        valueString = string.Format("\"{0}\"", data);
                        break;
                    case RegistryValueKind.DWord:
                        valueString = string.Format("dword:{0:x8}", Convert.ToInt32(data));
                        break;
                    default:
                        valueString = string.Format("{0}:{1}", parent.GetValueKind(value), data);
                        break;
                }

                writer.WriteLine("\"{0}\"={1}", value, valueString);
            }
            writer.WriteLine("");

            foreach (var subKeyName in parent.GetSubKeyNames())
            {
                // pass allong recursively :)
                RegistryKey subKey = parent.OpenSubKey(subKeyName);
                // OpenSubKey returns null when the subkey cannot be found; such branches are
                // skipped.
                if (subKey != null) getRegistryDump(writer, subKey);
            }
        }

        /// <summary>
        /// ReportProgress throws unless the worker has WorkerReportsProgress enabled. A null worker
        /// is simply ignored.
        /// </summary>
        private void NotifyBackgroundWorkerPercentageCompleted(BackgroundWorker worker, int percentage)
        {
            if (worker != null)
            {
                worker.ReportProgress(percentage);
            }
        }

        private void NotifyBackgroundWorkerPercentageCompleted(BackgroundWorker worker, int percentage, string message)
        {
            if (worker != null)
            {
                worker.ReportProgress(percentage, message);
            }
        }

        /// <summary>
        /// Writes one entry with the whole array, so data must not be null.
        /// </summary>
        private void AddZipEntry(ZipOutputStream output, byte[] data, string fileName)
        {
            ZipEntry entry = new ZipEntry(fileName);

            output.PutNextEntry(entry);
            output.Write(data, 0, data.Length);
        }
        /// <summary>
        /// Runs the collector. If it throws, the exception message and stack trace are stored as
        /// the entry's text, so the entry is still written.
        /// </summary>
        private void AddZipEntry(ZipOutputStream output, Func<byte[]> dataFunc, string fileName)
        {
            byte[] result;
            try
            {
                result = dataFunc();
            }
            catch (Exception stackTrace)
            {
                string message = "Building of registry information failed, Reason: " + stackTrace.Message + Environment.NewLine + stackTrace.StackTrace;
                result = buildByteArray(message);
            }
            AddZipEntry(output, result, fileName);
        }

        /// <summary>
        /// Reads each property with a null target, which works only for static properties. Sorting
        /// the lines orders them by property name, because each line starts with it. Each line
        /// already ends in a newline and buildByteArray adds another, so entries end up separated
        /// by blank lines.
        /// </summary>
        private string[] getPropertiesSorted(PropertyInfo[] pi)
        {
            var toString = new string[pi.Length];
            for (int i = 0; i < pi.Length; i++)
            {
                toString[i] = pi[i].Name + @" = " + pi[i].GetValue(null, null) + Environment.NewLine;
            }
            Array.Sort(toString);

            return toString;
        }

        private byte[] buildByteArray(IEnumerable<string> input)
        {
            StringBuilder str = new StringBuilder();
            foreach (var val in input)
            {
                str.Append(val);
                str.Append(Environment.NewLine);
            }
            return new UTF8Encoding().GetBytes(str.ToString());
        }

        private byte[] buildByteArray(string input)
        {
            return new UTF8Encoding().GetBytes(input);

        }

        private byte[] getSystemInformation()
        {
            try
            {

                // If any property getter throws, the whole section is replaced by the failure
                // text.
                return buildByteArray(getPropertiesSorted(typeof(SystemInformation).GetProperties()));
            }
            catch (Exception stackTrace)
            {
                string message = "Building of System information failed, Reason:" + Environment.NewLine + stackTrace.StackTrace;
                return buildByteArray(message);
            }
        }

        private byte[] getEnvironmentInformation()
        {
            try
            {
                // As with system information, a single failing getter replaces the whole section
                // with the failure text.
                return buildByteArray(getPropertiesSorted(typeof(Environment).GetProperties()));
            }
            catch (Exception stackTrace)
            {
                string message = "Building of Environment information failed, Reason:" + Environment.NewLine + stackTrace.StackTrace;
                return buildByteArray(message);
            }
        }

        private byte[] getPrinters()
        {
            try
            {
                // Queries the WMI Win32_Printer instances and writes name, driver and network flag
                // for each printer, followed by a separator line.
                ManagementClass searcher = new ManagementClass("Win32_Printer");
                ManagementObjectCollection results = searcher.GetInstances();

                StringBuilder printers = new StringBuilder();
                foreach (ManagementObject result in results)
                {
                    printers.AppendLine("name = " + result["Name"]);
                    printers.AppendLine("driver = " + result["DriverName"]);
                    printers.AppendLine("netwok = " + result["Network"]);
                    printers.AppendLine("-------------------------------------------------------");
                }
                searcher.Dispose();


                return buildByteArray(printers.ToString());
            }
            catch (Exception stackTrace)
            {
                string message = "Building of Printer information failed, Reason:" + Environment.NewLine + stackTrace.StackTrace;
                return buildByteArray(message);
            }
        }

        private byte[] getLicense()
        {
            try
            {
                return buildByteArray(Settings.Default.License);
            }
            catch (Exception stackTrace)
            {
                string message = "Could not include license, Reason:" + Environment.NewLine + stackTrace.StackTrace;
                return buildByteArray(message);
            }
        }
        public static string Version { get; set; }

        /// <summary>
        /// Writes one version per line, in the order found.
        /// </summary>
        private byte[] GetDotNetVersions()
        {
            try
            {
                var versions = InstalledDotNetVersions();

                StringBuilder info = new StringBuilder();
                foreach (Version version in versions)
                {
                    info.AppendLine(version.ToString());
                }
                return buildByteArray(info.ToString());
            }
            catch (Exception stackTrace)
            {
                string message = "Could not include .NET versions, Reason:" + Environment.NewLine + stackTrace.StackTrace;
                return buildByteArray(message);
            }
        }


        /// <summary>
        /// Scans the subkeys of the NDP key under HKEY_LOCAL_MACHINE. For each one it checks the
        /// key itself and its Client and Full subkeys. If the NDP key is absent, it returns an
        /// empty collection.
        /// </summary>
        public static System.Collections.ObjectModel.Collection<Version> InstalledDotNetVersions()
        {
            var result = new System.Collections.ObjectModel.Collection<Version>();
            RegistryKey installedVersions = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Microsoft\NET Framework Setup\NDP");
            if (installedVersions != null)
            {
                string[] versionNames = installedVersions.GetSubKeyNames();
                foreach (string versionName in versionNames)
                {
                    // first check the default key
                    GetDotNetVersion(installedVersions.OpenSubKey(versionName), versionName, result);

                    // then check the client subkey
                    GetDotNetVersion(installedVersions.OpenSubKey(versionName).OpenSubKey("Client"), versionName, result);

                    // then check the full subkey
                    GetDotNetVersion(installedVersions.OpenSubKey(versionName).OpenSubKey("Full"), versionName, result);

                }

            }
            return result;
        }

        /// <summary>
        /// Counts a key only when its Install value reads 1. The version comes from its Version
        /// value or, when that is empty, from the subkey name with a leading v removed, so v3.5
        /// gives 3.5. A name that is not a version string makes the Version constructor throw.
        /// </summary>
        private static void GetDotNetVersion(RegistryKey parentKey, string subVersionName, System.Collections.ObjectModel.Collection<Version> versions)
        {
            if (parentKey != null)
            {
                string install = Convert.ToString(parentKey.GetValue("Install"));
                if (install == "1")
                {
                    // then get the version
                    string version = Convert.ToString(parentKey.GetValue("Version"));
                    if (string.IsNullOrEmpty(version))
                    {
                        if (subVersionName.StartsWith("v")) version = subVersionName.Substring(1); else version = subVersionName;
                    }
                    Version v = new Version(version);

                    // Version compares by value, so a version found under both Client and Full is
                    // added once.
                    if (!versions.Contains(v)) versions.Add(v);
                }
            }
        }
        /// <summary>
        /// The Func&lt;byte[]&gt; parameters in this class refer to this nested delegate, which
        /// lets getter methods be passed by name.
        /// </summary>
        private delegate T Func<T>(); 
    }
}
