/*
 * Builds zipped Venb dossier files in a temp folder, rewrites the version they claim, and opens
 * them through a manager from DossierManagerVenbFactory with scripted dialog answers. The Dialogs
 * stub records the error message shown and the file offered for take-over, and can cancel that
 * take-over. The tests check four cases: a newer file is refused, a previous-year file is
 * converted, a cancelled take-over loads nothing, and a loaded file heads the MRU list. That list
 * lives in Settings.Default, outside the test instance.
 */
using System;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Velrorel.Core;
using Velrorel.Core.Domain;
using Velrorel.Core.DossierContainer;
using Velrorel.Venb.Entities;
using Velrorel.Venb.Entities.Aangifte;
using Velrorel.Venb.Factories;
using WelmeNex.Velrorel.Utility;
using Xunit;

namespace Velrorel.Tests.Products
{
    /// <summary>
    /// J2 + J4 through DossierManager.Load(file): the file goes through DossierContainerChainLoader
    /// and LoadDossierVersionChaining, with the dialog answers a caller of the manager would give.
    /// </summary>
    public class DossierManagerTests : IDisposable
    {
        /// <summary>
        /// The GUID gives each test instance its own folder, since xUnit builds a new instance per
        /// test. Dispose deletes the folder recursively with its files.
        /// </summary>
        private readonly string _dir = Path.Combine(Path.GetTempPath(), "velrorel-tests-" + Guid.NewGuid());

        public DossierManagerTests() { Directory.CreateDirectory(_dir); }
        public void Dispose() { Directory.Delete(_dir, true); }

        /// <summary>
        /// Every file dialog cancels or answers No, so the only file opened is the one passed to
        /// Load.
        /// </summary>
        private class Dialogs : IDossierIoDialogs
        {
            public string Fout;
            public string OvernameGevraagd;
            public bool OvernameAnnuleren;
            public string FileName { get { return null; } }
            public DossierIoDialogResult OpenFileDialog() { return DossierIoDialogResult.Cancel; }
            public DossierIoDialogResult SaveFileDialog(string suggestedFileName) { return DossierIoDialogResult.Cancel; }
            public DossierIoDialogResult SaveCurrentDialog(string suggestedFileName) { return DossierIoDialogResult.No; }
            public bool TryOvernameFiscaleBijlagenDialog(string intiialFileName, bool isOvername, out string filename, out DossierLoaderFiscaleBijlagenOvernameStyle overnameStyle, out Berekeningsprotocol berekeningsprotocol)
            {
                // The offered name is echoed back as the chosen file. Recording it lets a test
                // prove the take-over dialog was shown for exactly that file.
                OvernameGevraagd = filename = intiialFileName;
                overnameStyle = DossierLoaderFiscaleBijlagenOvernameStyle.Conversie;
                berekeningsprotocol = Berekeningsprotocol.HervormingVenbVanaf2019;
                // Returning false is how the take-over dialog reports a cancel.
                return !OvernameAnnuleren;
            }
            /// <summary>
            /// Only the message is kept; a null Fout means no error was shown.
            /// </summary>
            public void ShowError(string caption, string message, Exception exception) { Fout = message; }
        }

        /// <summary>Writes a Venb dossier file whose dossier.xml claims the given version.</summary>
        private string DossierFile(string naam, Version versie, Action<DossierVenb> invullen)
        {
            var dossier = new DossierVenb(Berekeningsprotocol.HervormingVenbVanaf2019, new VenbFactory());
            invullen(dossier);
            var container = new InMemoryDossierContainer();
            // A factory with null dependencies is enough to get its loader, which writes
            // dossier.xml and the rest into the in-memory container.
            new DossierManagerVenbFactory(null, null, null).CreateDossierLoader().Save(container, dossier);
            XDocument xml;
            using (var s = container.OpenRead("dossier.xml")) xml = XDocument.Load(s);
            // Only the root's versie attribute changes, so the content stays as the current
            // program wrote it but claims another version.
            xml.Root.SetAttributeValue("versie", versie.ToString());
            using (var s = container.OpenWrite("dossier.xml")) xml.Save(s);
            var file = Path.Combine(_dir, naam);
            // Zipping to disk makes Load take the same path as a real user file.
            new DossierContainerZippedLoader().Save(container, file);
            return file;
        }

        [Fact]
        public void AFileOfANewerVersionIsRefused()
        {
            // One major above the program's own version, so always newer than the running program.
            var nieuwer = new Version(VelrorelVersion.AssemblyVersion.Major + 1, 0);
            var file = DossierFile("nieuw.vben", nieuwer, d => d.DossierInfoVennootschap.DossierNaam = "Toekomst NV");
            var dialogs = new Dialogs();
            var manager = new DossierManagerVenbFactory(dialogs, null, null).Create();

            manager.Load(file);

            // The two-component Version prints as "major.0", and the error message must name it.
            Assert.Contains(nieuwer.Major + ".0", dialogs.Fout);
            // The manager keeps its previous empty dossier: the file's name is not loaded and
            // nothing is marked dirty.
            Assert.NotEqual("Toekomst NV", manager.Dossier.DossierInfoVennootschap.DossierNaam);
            Assert.False(manager.Dossier.IsDirty);
        }

        [Fact]
        public void APreviousYearDossierOpensConvertedAsADirtyDossierOfThisYear()
        {
            // Ajr - 2007 is the major of this year's files, as the test at the end uses it. For
            // example, Ajr 2021 gives 14 this year and 13 for last year.
            var vorigJaar = new Version(VelrorelVersion.Ajr - 2007 - 1, 0);
            var file = DossierFile("vorig.vbenijr", vorigJaar, d =>
            {
                d.DossierInfoVennootschap.DossierNaam = "Vorig Jaar NV";
                d.HoofdAangifte.Rubrieken.Set(401, 2000d); // a reserve at the end of last year ...
            });
            var dialogs = new Dialogs();
            var manager = new DossierManagerVenbFactory(dialogs, null, null).Create();

            manager.Load(file);

            Assert.Null(dialogs.Fout);
            Assert.Equal(file, dialogs.OvernameGevraagd);
            var dossier = manager.Dossier;
            Assert.Equal("Vorig Jaar NV", dossier.DossierInfoVennootschap.DossierNaam);
            Assert.Equal(2000d, dossier.HoofdAangifte.Rubrieken.Get(400)); // ... is its start this year
            Assert.Equal(0d, dossier.HoofdAangifte.Rubrieken.Get(401));
            // The converted dossier is dirty until saved in this year's format. FileName keeps the
            // base name "vorig" but swaps in this year's extension.
            Assert.True(dossier.IsDirty);
            Assert.Equal("vorig." + DossierIoMetaData.DossierVbExtentie, dossier.FileName);
        }

        [Fact]
        public void ACancelledOvernameOfAPreviousYearDossierOpensNothing()
        {
            var file = DossierFile("geannuleerd.vbenijr", new Version(VelrorelVersion.Ajr - 2007 - 1, 0), d => d.DossierInfoVennootschap.DossierNaam = "Geannuleerd NV");
            var dialogs = new Dialogs { OvernameAnnuleren = true };
            var manager = new DossierManagerVenbFactory(dialogs, null, null).Create();

            manager.Load(file);

            Assert.Null(dialogs.Fout);
            Assert.Equal(file, dialogs.OvernameGevraagd);
            Assert.NotEqual("Geannuleerd NV", manager.Dossier.DossierInfoVennootschap.DossierNaam);
            Assert.False(manager.Dossier.IsDirty);
            // A cancelled take-over must not add the file to the recently-used list.
            Assert.DoesNotContain(file, Settings.Default.MruVenb);
        }

        [Fact]
        public void ALoadedFileIsRememberedUnderItsFullPath()
        {
            // A file of this year's version loads directly, without the take-over dialog.
            var file = DossierFile("klant.vben", new Version(VelrorelVersion.Ajr - 2007, 0), d => d.DossierInfoVennootschap.DossierNaam = "Klant NV");
            var dialogs = new Dialogs();
            var manager = new DossierManagerVenbFactory(dialogs, null, null).Create();

            manager.Load(file);

            Assert.Null(dialogs.Fout);
            // The path comes from Path.Combine on the temp folder, so it is already full. The
            // newest load sits first in the list.
            Assert.Equal(file, Settings.Default.MruVenb.First());
        }
    }
}
