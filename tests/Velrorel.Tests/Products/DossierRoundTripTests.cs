/*
 * For the Rpb, BniVen and Venb products, SaveAndOpen fills a new dossier in one manager, saves it
 * with SaveAs to a zipped file in a temp folder, and opens that file in a second manager. Each
 * test then checks the values read back. The Dialogs stub answers Save with its preset FileName
 * and throws on the take-over dialog, so a file of this year must open without a take-over. The
 * last test reuses one Venb loader for two saves and checks that the first dossier's ledger link
 * does not reach the second file's XML.
 */
using System;
using System.IO;
using System.Xml;
using Velrorel.Biztax.Aangiftes.Entities.Bijlagen;
using Velrorel.Biztax.Services.Persistence;
using Velrorel.BniVen.Entities;
using Velrorel.BniVen.Entities.Aangifte;
using Velrorel.BniVen.Factories;
using Velrorel.Core;
using Velrorel.Core.Dossier;
using Velrorel.Core.DossierContainer;
using Velrorel.Core.DossierLoader;
using Velrorel.Core.Domain;
using Velrorel.Core.Domain.Biztax;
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
    /// J1 + J3 + J2: a new dossier with a rubriek filled in, saved as a file through its
    /// DossierManager (SaveAs) and opened again through DossierManager.Load, the path of the open
    /// command, gives back the values; the file holds the version that the program carries.
    /// </summary>
    public class DossierRoundTripTests : IDisposable
    {
        /// <summary>
        /// The GUID gives each test instance its own folder; Dispose removes the folder with
        /// everything in it.
        /// </summary>
        private readonly string _dir = Path.Combine(Path.GetTempPath(), "velrorel-tests-" + Guid.NewGuid());

        public DossierRoundTripTests() { Directory.CreateDirectory(_dir); }
        public void Dispose() { Directory.Delete(_dir, true); }

        /// <summary>
        /// FileName is settable here, because SaveAs takes the target path from the stub.
        /// </summary>
        private class Dialogs : IDossierIoDialogs
        {
            public string Fout;
            public string FileName { get; set; }
            public DossierIoDialogResult OpenFileDialog() { return DossierIoDialogResult.Cancel; }
            /// <summary>
            /// Ok leaves FileName as preset, so SaveAs writes to the path chosen in SaveAndOpen.
            /// </summary>
            public DossierIoDialogResult SaveFileDialog(string suggestedFileName) { return DossierIoDialogResult.Ok; }
            public DossierIoDialogResult SaveCurrentDialog(string suggestedFileName) { return DossierIoDialogResult.No; }
            public bool TryOvernameFiscaleBijlagenDialog(string intiialFileName, bool isOvername, out string filename, out DossierLoaderFiscaleBijlagenOvernameStyle overnameStyle, out Berekeningsprotocol berekeningsprotocol)
            {
                // Throwing makes the test fail if the loader treats a file of this year as a
                // take-over.
                throw new InvalidOperationException("a dossier of this year is no take-over");
            }
            public void ShowError(string caption, string message, Exception exception) { Fout = message; }
        }

        /// <summary>Saves a new, filled-in dossier as a file and opens that file in another manager.</summary>
        private T SaveAndOpen<T>(Func<IDossierIoDialogs, DossierManager<T>> manager, IDossierLoader<T> loader, Func<T> nieuw, Action<T> invullen, string extentie)
            where T : class, IDossierFile, new()
        {
            // The extension passed in gives each product's file its own product extension.
            var dialogs = new Dialogs { FileName = Path.Combine(_dir, "dossier." + extentie) };
            var bewaarder = manager(dialogs);
            // The dossier comes from the nieuw delegate before it is filled, so the saved file
            // holds only what invullen sets.
            bewaarder.NewWithoutDirtyCheck(nieuw);
            invullen(bewaarder.Dossier);
            bewaarder.SaveAs();
            var bestand = new InMemoryDossierContainer();
            // Reading the zip back into memory lets loader.GetVersion read the version SaveAs
            // stored. That version must equal the assembly version of the dossier type.
            new DossierContainerZippedLoader().Load(bestand, dialogs.FileName);
            Assert.Equal(typeof(T).Assembly.GetName().Version, loader.GetVersion(bestand));

            // A second manager shares the dialogs but not the in-memory dossier, so the values can
            // only come from the file. Fout is shared, so an error from either the save or the
            // load fails the null check.
            var opener = manager(dialogs);
            opener.Load(dialogs.FileName);

            Assert.Null(dialogs.Fout);
            // After a plain load, the dossier knows its full path and has no unsaved changes.
            Assert.Equal(dialogs.FileName, opener.Dossier.FullFileName);
            Assert.False(opener.Dossier.IsDirty);
            return opener.Dossier;
        }

        [Fact]
        public void Rpb()
        {
            var geladen = SaveAndOpen(d => new DossierManagerRpbFactory(d, new DossierIdGenerator<DossierRpb>()).Create(),
                new DossierManagerRpbFactory(null, null).CreateDossierLoader(),
                () => new DossierRpb(Berekeningsprotocol.HervormingVenbVanaf2019, new RpbFactory()), dossier =>
                {
                    dossier.DossierInfoVennootschap.DossierNaam = "Vzw De Test";
                    // Rpb is checked through rubriek 5340 and the dossier name.
                    dossier.HoofdAangifte.Rubrieken.Set(5340, 1234.5);
                }, DossierIoMetaData.DossierVRpbExtentie);

            Assert.Equal(1234.5, geladen.HoofdAangifte.Rubrieken.Get(5340));
            Assert.Equal("Vzw De Test", geladen.DossierInfoVennootschap.DossierNaam);
        }

        [Fact]
        public void BniVen()
        {
            var geladen = SaveAndOpen(d => new DossierManagerBniVenFactory(d, new DossierIdGenerator<DossierBniVen>()).Create(),
                new DossierManagerBniVenFactory(null, null).CreateDossierLoader(),
                () => new DossierBniVen(Berekeningsprotocol.HervormingVenbVanaf2019, new BniVenFactory()), dossier =>
                {
                    dossier.DossierInfoVennootschap.DossierNaam = "Foreign Test Ltd";
                    dossier.HoofdAangifte.Rubrieken.Set((int)AangifteBniVenTaxonomie.PrepaymentFirstQuarter_D, 12500d);
                }, DossierIoMetaData.DossierVBniExtentie);

            Assert.Equal(12500d, geladen.HoofdAangifte.Rubrieken.Get((int)AangifteBniVenTaxonomie.PrepaymentFirstQuarter_D));
            Assert.Equal("Foreign Test Ltd", geladen.DossierInfoVennootschap.DossierNaam);
        }

        [Fact]
        public void Venb()
        {
            var geladen = SaveAndOpen(d => new DossierManagerVenbFactory(d, null, new DossierIdGenerator<DossierVenb>()).Create(),
                new DossierManagerVenbFactory(null, null, null).CreateDossierLoader(),
                () => new DossierVenb(Berekeningsprotocol.HervormingVenbVanaf2019, new VenbFactory()), dossier =>
                {
                    dossier.DossierInfoVennootschap.DossierNaam = "Test NV";
                    dossier.HoofdAangifte.Rubrieken.Set((int)AangifteVenbTaxonomie.PrepaymentFirstQuarter_D, 12500d);
                    // A single row is added to table 1 of bijlage 275F. After loading, both the
                    // row and Rubriek100054 must show its 250.5.
                    dossier.GetBijlage<Bijlage275F>(BiztaxAangifteNummers.Aangifte275F).Table1.Rows.AddNew().Betaling = 250.5;
                }, DossierIoMetaData.DossierVbExtentie);

            Assert.Equal(12500d, geladen.HoofdAangifte.Rubrieken.Get((int)AangifteVenbTaxonomie.PrepaymentFirstQuarter_D));
            Assert.Equal("Test NV", geladen.DossierInfoVennootschap.DossierNaam);
            var bijlage = geladen.GetBijlage<Bijlage275F>(BiztaxAangifteNummers.Aangifte275F);
            Assert.Equal(250.5, bijlage.Table1.Rows[0].Betaling);
            Assert.Equal(250.5, bijlage.Rubriek100054.Value);
        }

        [Fact]
        public void VenbDossierWithoutLedgerLinkSavedAfterOneWithALinkIsSavedWithoutLink()
        {
            // One loader instance serves both saves, so any state kept between saves would show in
            // the second file.
            var loader = new DossierManagerVenbFactory(null, null, null).CreateDossierLoader();
            var gekoppeld = new DossierVenb(Berekeningsprotocol.HervormingVenbVanaf2019, new VenbFactory());
            gekoppeld.KoppelingMetBoekhouding.Filename = "grootboek.txt";
            // The linked dossier goes to a throwaway container; only the side effect of saving it
            // matters.
            loader.Save(new InMemoryDossierContainer(), gekoppeld);

            var bestand = new InMemoryDossierContainer();
            // The second dossier has no ledger link at all, not just an empty one.
            loader.Save(bestand, new DossierVenb(Berekeningsprotocol.HervormingVenbVanaf2019, new VenbFactory()) { KoppelingMetBoekhouding = null });

            var xml = new XmlDocument();
            using (var stream = bestand.OpenRead("dossier.xml"))
                xml.Load(stream);
            // There must be no boekhouding element under the dossier root; one there would carry
            // the earlier dossier's link.
            Assert.Null(xml.SelectSingleNode("/dossier/boekhouding"));
        }
    }
}
