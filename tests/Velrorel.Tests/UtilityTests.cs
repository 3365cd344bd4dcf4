/*
 * Checks three utility services against files in fresh temp folders. First, licence numbers and
 * settings are read from a settings file, and a missing file yields no licence. Second,
 * XmlSettingsWriter is checked on a file that is incomplete and later becomes readable or stays
 * broken. Third, a bug report zip is checked to carry an exception's full text.
 */
using System;
using System.IO;
using ICSharpCode.SharpZipLib.Zip;
using WelmeNex.Velrorel.Utility;
using WelmeNex.Velrorel.Utility.VelrorelSettings;
using Xunit;

namespace Velrorel.Tests
{
    public class UtilityTests
    {
        /// <summary>
        /// Each call creates a new folder, so files of different tests cannot collide.
        /// </summary>
        private static string TempFolder()
        {
            var dir = Path.Combine(Path.GetTempPath(), "velrorel-tests-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            return dir;
        }

        [Fact]
        public void LicenceFileIsReadButAnUnknownOrMissingLicenceIsRefused()
        {
            var dir = TempFolder();
            var file = Path.Combine(dir, "velrorel.conf");
            File.WriteAllText(file,
                "<settings><setting name=\"LicentieK\">1234</setting><setting name=\"LicentieL\">5411</setting>" +
                "<setting name=\"LicentieM\">77</setting><setting name=\"LastUpdate\">1/02/2021</setting></settings>");
            var loader = new VelrorelAppFolderConfigLoader();

            VelrorelLicense license;
            // K, L and M are read as integers from the LicentieK, LicentieL and LicentieM
            // settings.
            Assert.True(loader.TryLoadLicense(out license, file));
            Assert.Equal(new[] { 1234, 5411, 77 }, new[] { license.K, license.L, license.M });
            Assert.Equal(VelrorelLicenseType.Alles, license.LicenseType);
            // These numbers are expected to pass none of the licence checks, even though the type
            // reads as Alles.
            Assert.False(license.IsValid());
            Assert.False(license.IsHpVbEnabled());
            Assert.False(license.IsAlleModulesLicence());
            Assert.False(license.IsBiztaxLicence());

            // LicenceL stays the text 5411, and 1/02/2021 is expected to be read day first, as 1
            // February 2021.
            var settings = VelrorelAppFolderSettings.FromFile(file, loader);
            Assert.Equal("5411", settings.LicenceL);
            Assert.Equal(new DateTime(2021, 2, 1), settings.LastUpdate);

            // A missing file gives false and a null licence, while FromFile on it gives empty
            // strings instead of failing.
            Assert.False(loader.TryLoadLicense(out license, Path.Combine(dir, "absent.conf")));
            Assert.Null(license);
            Assert.Equal(string.Empty, VelrorelAppFolderSettings.FromFile(Path.Combine(dir, "absent.conf"), loader).LicenceK);

            // No licence passes the check: GlobalSettings keeps the invalid one.
            Assert.False(new GlobalSettings().License.IsValid());
        }

        [Fact]
        public void SaveKeepsASettingsFileThatWasHalfWrittenWhenReadButReplacesOneThatStaysUnreadable()
        {
            var file = Path.Combine(TempFolder(), "velrorel.conf");
            File.WriteAllText(file, "<settings version=\"1.0\"><DataMap>C:\\Dossi");
            var writer = new XmlSettingsWriter(file, new Version(1, 0));
            // The writer was created while the file was cut off, and the file is completed before
            // Save; the assertion below expects Save to keep the completed content.
            File.WriteAllText(file, "<settings version=\"1.0\"><DataMap>C:\\Dossiers</DataMap></settings>");

            writer.Save();

            Assert.Contains("<DataMap>C:\\Dossiers</DataMap>", File.ReadAllText(file));

            // A file that never becomes readable is expected to be replaced by Save, so that a new
            // writer loads it.
            File.WriteAllText(file, "<settings");
            new XmlSettingsWriter(file, new Version(1, 0)).Save();
            Assert.True(new XmlSettingsWriter(file, new Version(1, 0)).IsLoaded);
        }

        [Fact]
        public void BugReportZipHoldsTheStackTraceOfTheException()
        {
            string stackTrace;
            try
            {
                // GetValue must not throw anything other than InvalidOperationException; the throw
                // below supplies an exception whose ToString includes a real stack trace.
                new VelrorelAppFolderConfigLoader().GetValue(null, null);
                throw new InvalidOperationException("kapot");
            }
            catch (InvalidOperationException ex)
            {
                stackTrace = ex.ToString();
            }

            var zip = new BugReportingService().BuildZipFile(null, stackTrace, "feedback");

            // The byte array is opened as a zip through SharpZipLib. StackTrace.txt must match the
            // text exactly, and UserFeedback.txt must be present.
            using (var file = new ZipFile(new MemoryStream(zip)))
            {
                var entry = file.GetEntry("StackTrace.txt");
                Assert.NotNull(entry);
                Assert.Equal(stackTrace, new StreamReader(file.GetInputStream(entry)).ReadToEnd());
                Assert.NotNull(file.GetEntry("UserFeedback.txt"));
            }
        }
    }
}
