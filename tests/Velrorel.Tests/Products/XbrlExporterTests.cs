/*
 * Runs the separate XbrlExporter.exe on dossier files and checks its standard output and exit
 * code. For each of the three products, a dossier is built in memory and given a few rubrieken.
 * The product's loader writes it into a container, ExportSaved zips it to a temp file, and
 * RunExporter runs the exporter on that file. The returned XBRL text is then searched for expected
 * fragments. RunExporter deletes the input file whatever the outcome, and bad inputs are expected
 * to exit with -1 and an exporter message.
 */
using System;
using System.Diagnostics;
using System.IO;
using Velrorel.Core.Domain;
using Velrorel.Core.DossierContainer;
using Velrorel.BniVen.Entities;
using Velrorel.BniVen.Entities.Aangifte;
using Velrorel.BniVen.Factories;
using Velrorel.Rpb.Entities;
using Velrorel.Rpb.Entities.Aangifte;
using Velrorel.Rpb.Factories;
using Velrorel.Venb.Entities;
using Velrorel.Venb.Entities.Aangifte;
using Velrorel.Venb.Factories;
using Xunit;

namespace Velrorel.Tests.Products
{
    /// <summary>
    /// J15: XbrlExporter.exe, run as its own process, on a dossier file that the product saved
    /// through its own save path (the loader of DossierManager*Factory, then the zipped container).
    /// </summary>
    public class XbrlExporterTests
    {
        [Fact]
        public void ASavedDossierOfEachProductGivesTheXbrlOfItsFilledInRubrieken()
        {
            var venb = new DossierVenb(Berekeningsprotocol.HervormingVenbVanaf2019, new VenbFactory());
            venb.DossierInfoVennootschap.DossierNaam = "Test NV";
            venb.DossierInfoVennootschap.NationaalNr = "0123.456.789";
            venb.HoofdAangifte.Rubrieken.Set((int)AangifteVenbTaxonomie.PrepaymentFirstQuarter_D, 12500d);
            // The manager factory gets null for all its arguments; only its loader is used, to
            // write the dossier into the container that ExportSaved supplies.
            var output = ExportSaved(DossierIoMetaData.DossierVbExtentie, c => new DossierManagerVenbFactory(null, null, null).CreateDossierLoader().Save(c, venb));
            Assert.Contains("be-tax-2021-01-01", output);
            Assert.Contains("PrepaymentFirstQuarter contextRef=\"extra_data\" decimals=\"INF\" unitRef=\"EUR\">12500.00<", output);
            // The dots of the NationaalNr are expected to be dropped: 0123.456.789 becomes the
            // identifier 0123456789.
            Assert.Contains(">0123456789</identifier>", output);

            var bniVen = new DossierBniVen(Berekeningsprotocol.HervormingVenbVanaf2019, new BniVenFactory());
            bniVen.DossierInfoVennootschap.NationaalNr = "0987654321";
            bniVen.HoofdAangifte.Rubrieken.Set((int)AangifteBniVenTaxonomie.PrepaymentFirstQuarter_D, 2500d);
            output = ExportSaved(DossierIoMetaData.DossierVBniExtentie, c => new DossierManagerBniVenFactory(null, null).CreateDossierLoader().Save(c, bniVen));
            // Each product is expected to name its own taxonomy: be-tax for Venb, nrcorp for
            // BniVen and rle for Rpb, each dated 2021-01-01.
            Assert.Contains("nrcorp-2021-01-01", output);
            Assert.Contains("PrepaymentFirstQuarter contextRef=\"extra_data\" decimals=\"INF\" unitRef=\"EUR\">2500.00<", output);

            var rpb = new DossierRpb(Berekeningsprotocol.HervormingVenbVanaf2019, new RpbFactory());
            rpb.DossierInfoVennootschap.DossierNaam = "Vzw De Test";
            rpb.HoofdAangifte.Rubrieken.Set(5340, 1234.5);
            output = ExportSaved(DossierIoMetaData.DossierVRpbExtentie, c => new DossierManagerRpbFactory(null, null).CreateDossierLoader().Save(c, rpb));
            Assert.Contains("rle-2021-01-01", output);
            // The amount 1234.5 is expected as 1234.50 with two decimals, here in the D context
            // rather than extra_data.
            Assert.Contains("TaxableDividendsIntermunicipalAssociationsGranted contextRef=\"D\" decimals=\"INF\" unitRef=\"EUR\">1234.50<", output);
            // Without a NationaalNr the dossier name identifies the entity.
            Assert.Contains(">VzwDeTest</identifier>", output);
        }

        [Fact]
        public void AFileOfUnknownExtensionOrNoDossierEndsWithTheErrorExit()
        {
            var file = TempFile("txt");
            File.WriteAllText(file, "geen dossier");
            var output = RunExporter(file, out var exitCode);
            // An exit code read as a byte, 255, becomes -1 through the sbyte cast, and -1 itself
            // stays -1; unchecked keeps the narrowing from throwing.
            Assert.Equal(-1, unchecked((sbyte)exitCode));
            Assert.Contains("No xbrl is generated", output);

            // A known Rpb extension passes the extension check, but content that is no dossier
            // fails in generation: the message differs and the exit code is the same.
            file = TempFile(DossierIoMetaData.DossierVRpbExtentie);
            File.WriteAllText(file, "geen dossier");
            output = RunExporter(file, out exitCode);
            Assert.Equal(-1, unchecked((sbyte)exitCode));
            Assert.Contains("Fout tijdens xbrl generatie", output);
        }

        /// <summary>
        /// Saves as DossierManager.SaveDossier does (the product's loader into the container, the
        /// container as a zip file) and runs the exporter on the file, which must end with 0.
        /// </summary>
        private static string ExportSaved(string extentie, Action<IDossierContainer> saveInto)
        {
            // Saving happens in two steps: the product loader fills an in-memory container, and
            // the zipped loader then writes that container to the file.
            var container = new InMemoryDossierContainer();
            saveInto(container);
            var file = TempFile(extentie);
            new DossierContainerZippedLoader().Save(container, file);

            var output = RunExporter(file, out var exitCode);

            Assert.Equal(0, exitCode);
            return output;
        }

        /// <summary>
        /// A GUID in N format, 32 hex digits without dashes, gives a new file name on every call.
        /// </summary>
        private static string TempFile(string extentie) =>
            Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + "." + extentie);

        private static string RunExporter(string file, out int exitCode)
        {
            var exe = Path.Combine(Path.GetDirectoryName(typeof(XbrlExporterTests).Assembly.Location), "XbrlExporter.exe");
            // Under Mono the program is mono, with the quoted exe path as its first argument and
            // the quoted dossier file after it.
            var onMono = Type.GetType("Mono.Runtime") != null;
            var startInfo = new ProcessStartInfo(onMono ? "mono" : exe, (onMono ? "\"" + exe + "\" " : "") + "\"" + file + "\"")
            {
                UseShellExecute = false,
                RedirectStandardOutput = true
            };
            try
            {
                using (var process = Process.Start(startInfo))
                {
                    // Output is read asynchronously before the wait, so the exporter cannot stall
                    // on a full output pipe while the test waits for its exit.
                    var output = process.StandardOutput.ReadToEndAsync();
                    if (!process.WaitForExit(60000))
                    {
                        process.Kill();
                        throw new TimeoutException("XbrlExporter did not end within a minute");
                    }
                    exitCode = process.ExitCode;
                    return output.Result;
                }
            }
            finally
            {
                // The input file is removed even when the start fails or the timeout throws.
                File.Delete(file);
            }
        }
    }
}
