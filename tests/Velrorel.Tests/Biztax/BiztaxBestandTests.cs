/*
 * Tests that a filled-in dossier's Biztax XBRL file is written and that several files combine into
 * one group file. Each test wires the view models and services by hand with small fakes: Meldingen
 * records the messages shown, Vensters records each screen shown and presses Aanmaken, and
 * Bestanden answers the save dialog with a fixed path. All files go into a fresh temp folder that
 * the constructor sets as Settings.Default.BiztaxMap. xUnit builds a new instance for each test,
 * so each test gets its own folder, and Dispose restores the setting afterwards. The written XML
 * is read back with LINQ to XML, and facts are found by the concepts the mapping factories give.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Caliburn.Micro;
using Velrorel.Biztax.Domain;
using Velrorel.Biztax.Entities;
using Velrorel.Biztax.Services.Biztax;
using Velrorel.Biztax.Services.Schermen.Implementation;
using Velrorel.Biztax.Services.Xbrl;
using Velrorel.Biztax.Services.Xbrl.ModuleMappings;
using Velrorel.Biztax.ViewModels.Biztax;
using Velrorel.Biztax.ViewModels.CoreDialogs;
using Velrorel.BniVen.Entities;
using Velrorel.BniVen.Entities.Aangifte;
using Velrorel.Core.Domain;
using Velrorel.Core.Domain.Biztax;
using Velrorel.Core.Resources.Translations.Vennootschappen;
using Velrorel.Core.Services.FileSystemServices;
using Velrorel.Core.WPF.Dialogs;
using Velrorel.Core.WPF.Dialogs.Implementation;
using Velrorel.Core.WPF.Windows.ViewModels;
using Velrorel.Rpb.Entities;
using Velrorel.Rpb.Entities.Aangifte;
using Velrorel.Rpb.Services.Biztax;
using WelmeNex.Velrorel.Utility;
using Xunit;
using RpbBiztaxAanmakenViewModel = Velrorel.Rpb.ViewModels.Biztax.BiztaxAanmakenViewModel;
using VenbBiztaxAanmakenViewModel = Velrorel.Venb.ViewModels.Biztax.BiztaxAanmakenViewModel;

namespace Velrorel.Tests.Biztax
{
    /// <summary>
    /// J13 and J14: the Biztax file of a filled-in dossier, alone and combined with others. The
    /// Biztax folder is a setting, so the tests share a collection with the others that change
    /// Settings.Default.
    /// </summary>
    [Collection("Settings.Default")]
    public class BiztaxBestandTests : IDisposable
    {
        /// <summary>
        /// Namespace of the xbrli:xbrl and xbrli:context elements the tests look up under the
        /// file's root.
        /// </summary>
        private static readonly XNamespace Xbrli = "http://www.xbrl.org/2003/instance";
        /// <summary>
        /// The Guid makes the folder unique for each test instance, so files left by one test are
        /// never seen by another.
        /// </summary>
        private readonly string _map = Path.Combine(Path.GetTempPath(), "biztax-" + Guid.NewGuid());
        /// <summary>
        /// Read during field initialization, before the constructor overwrites the setting, so
        /// Dispose can put back the value from before the test.
        /// </summary>
        private readonly string _vorigeBiztaxMap = Settings.Default.BiztaxMap;

        public BiztaxBestandTests()
        {
            // The folder exists before the setting points at it.
            Directory.CreateDirectory(_map);
            Settings.Default.BiztaxMap = _map;
        }

        public void Dispose()
        {
            // The setting is restored before the folder goes away; the recursive delete is needed
            // because the tests leave PDF, XBRL and group files in it.
            Settings.Default.BiztaxMap = _vorigeBiztaxMap;
            Directory.Delete(_map, true);
        }

        /// <summary>
        /// Fills a Rpb dossier with a name, a national number, rubriek 5001 = huur, one row in
        /// table 1 of annex 2765A and a Jaarrekening PDF. No address is set, which sends the first
        /// test through the incomplete-information step. The PDF holds only a short text, so tests
        /// can compare its decoded base64 fact with that text.
        /// </summary>
        private DossierRpb GevuldRpbDossier(string naam, double huur)
        {
            var dossier = new DossierRpb(Berekeningsprotocol.HervormingVenbVanaf2019, new RpbFactory());
            dossier.DossierInfoVennootschap.DossierNaam = naam;
            dossier.DossierInfoVennootschap.NationaalNr = "0123.456.749";
            dossier.HoofdAangifte.Rubrieken.Set(5001, huur);
            var rij = dossier.Bijlage2765A.Table1.CreateRow();
            rij.Omschrijving = "Coupon";
            // Comes back in the filing as "2020-05-04".
            rij.Datum = new DateTime(2020, 5, 4);
            dossier.Bijlage2765A.Table1.Rows.Add(rij);
            var pdf = Path.Combine(_map, naam + ".pdf");
            File.WriteAllText(pdf, "%PDF-1.4 jaarrekening");
            dossier.BiztaxDocumenten.Jaarrekening = pdf;
            return dossier;
        }

        /// <summary>
        /// Splits "prefix:local", resolves the prefix against the namespaces in scope on the xbrl
        /// element, and returns its only child of that name. Single throws when there is none or
        /// more than one, and delen[1] throws when the concept has no colon.
        /// </summary>
        private static XElement Fact(XElement xbrl, string concept)
        {
            var delen = concept.Split(':');
            return xbrl.Elements(xbrl.GetNamespaceOfPrefix(delen[0]) + delen[1]).Single();
        }

        [Fact]
        public void AnIncompleteRpbDossierShowsItsErrorsFirstThenTheFilingHoldsTheRubriekenTheAnnexTableAndThePdf()
        {
            // The amount 1234.5 is checked below as "1234.50", written with two decimals.
            var dossier = GevuldRpbDossier("Vzw De Test", 1234.5);
            var huidig = new CurrentDossierContainer(BiztaxModules.Rpb);
            var meldingen = new Meldingen();
            var writerFactory = new BiztaxWriterServiceFactoryRpb(huidig);
            var aanmaken = new RpbBiztaxAanmakenViewModel(new Fabriek<IBiztaxBijlageToevoegenViewModel>(() => new BiztaxBijlageToevoegenViewModel(new Base64Encoder())),
                null, writerFactory, null, null, meldingen, new DirectoryService(), null, new SettingsHelper(), new Biztax2016WaarschuwingService());
            var content = new BiztaxSchermenContentService(huidig, new BiztaxDossierCheckService(huidig), aanmaken, null,
                new BiztaxOnvolledigeInformatieViewModel(), null, null, null, null, new SettingsHelper());
            var vensters = new Vensters();
            huidig.SetDossier(dossier);

            // Every screen goes through Vensters.ShowDialog, which records it and, for the create
            // screen, calls CreateBiztaxFile inside this call.
            new BiztaxSchermenService(huidig, content, vensters, vensters.ToolWindow).ShowBiztaxAanmaken();

            // The address is missing: the incomplete-information step comes first, then the
            // create screen, where Aanmaken is refused: the settings of this build mark it a
            // preliminary version.
            Assert.IsType<BiztaxOnvolledigeInformatieViewModel>(vensters.Getoond[0]);
            Assert.Same(aanmaken, vensters.Getoond[1]);
            // Assert.Equal on a sequence demands exactly this one message and no other warning,
            // error or information.
            Assert.Equal(new[] { Messages.BiztaxKanBestandNietAanmakenVoorlopigeVersie }, meldingen.Getoond);
            var bestand = aanmaken.BiztaxFullFileName;
            // The proposed file name lies in the folder taken from Settings.Default.BiztaxMap.
            Assert.Equal(_map, Path.GetDirectoryName(bestand));
            // Aanmaken was refused, so nothing is on disk yet.
            Assert.False(File.Exists(bestand));

            // What Aanmaken writes in a final version.
            Assert.True(writerFactory.Create().WriteBiztax(bestand));
            // The xbrl element sits one level under the document root, not as the root itself.
            var xbrl = XDocument.Load(bestand).Root.Element(Xbrli + "xbrl");
            var mappings = new XbrlAangifteFactory().Create(new XbrlMappingServiceRpb());
            Assert.Equal("1234.50", Fact(xbrl, mappings.GetMapping(5001).Concept).Value);
            // Annex 2765A's table 110 has exactly one fact mapping; its fact carries the row's
            // date.
            var datum = Fact(xbrl, mappings.GetBijlage(BiztaxAangifteNummers.Aangifte2765A).GetTable(110).FactMappings.Single().Concept);
            Assert.Equal("2020-05-04", datum.Value);
            // The row's description is checked in the context the date fact points to: that
            // context must hold a descendant whose value is "Coupon".
            Assert.Contains(xbrl.Elements(Xbrli + "context"), c => (string)c.Attribute("id") == (string)datum.Attribute("contextRef")
                && c.Descendants().Any(e => e.Value == "Coupon"));
            // Rubriek 97003 holds the Jaarrekening PDF as base64; decoding it as ASCII gives back
            // the file text written by GevuldRpbDossier.
            Assert.Equal("%PDF-1.4 jaarrekening", System.Text.Encoding.ASCII.GetString(Convert.FromBase64String(Fact(xbrl, mappings.GetMapping(97003).Concept).Value)));
        }

        [Fact]
        public void TheContactPersonConfirmedWithOkIsStoredInTheOpenDossier()
        {
            var dossier = GevuldRpbDossier("Vzw De Test", 100);
            var origineel = dossier.BiztaxPersoon;
            var huidig = new CurrentDossierContainer(BiztaxModules.Rpb);
            var contactPersoon = new BiztaxContactPersoonViewModel();
            var content = new BiztaxSchermenContentService(huidig, null, null, contactPersoon, null, null, null, null, null, new SettingsHelper());
            var vensters = new Vensters();
            var schermen = new BiztaxSchermenService(huidig, content, vensters, vensters.ToolWindow);
            huidig.SetDossier(dossier);

            schermen.ShowInlichtingenOmtrentBiztaxDocument();

            Assert.Same(contactPersoon, vensters.Getoond.Single());
            // Same compares references: the dossier now holds the view model's copy itself.
            Assert.Same(contactPersoon.PersoonCopy, dossier.BiztaxPersoon);
            // The original person object was replaced, not edited in place.
            Assert.NotSame(origineel, dossier.BiztaxPersoon);
        }

        [Fact]
        public void TheGeneralMeetingReportCountsTowardsTheSizeLimitOfAVenbFiling()
        {
            var dossier = new Velrorel.Venb.Entities.DossierVenb();
            var verslag = Path.Combine(_map, "verslag.pdf");
            // SetLength sizes the file to 8,388,608 bytes without writing data. Base64 makes 4
            // characters of every 3 bytes, so it becomes 11,184,812 characters.
            using (var bestand = File.Create(verslag))
                bestand.SetLength(8 * 1024 * 1024); // about 10.7 MB once encoded in the filing
            dossier.BiztaxDocumenten.VerslagenAanEnBesluitenVanAlgemeneVergadering = verslag;
            var aanmaken = new VenbBiztaxAanmakenViewModel(new Fabriek<IBiztaxBijlageToevoegenViewModel>(() => new BiztaxBijlageToevoegenViewModel(new Base64Encoder())),
                null, null, null, null, null, new DirectoryService(), null, new SettingsHelper(), new Biztax2016WaarschuwingService());

            // Only the general meeting report is set among the documents, so this file alone
            // pushes the total past the limit.
            aanmaken.Set(dossier.BiztaxDocumenten, "NV De Test");

            Assert.True(aanmaken.IsPdfBijlagenTeGroot);
        }

        [Fact]
        public void TheBniVenFilingHoldsTheReturnTheAnnexAndTheBalanceSheetPdf()
        {
            var dossier = new DossierBniVen(Berekeningsprotocol.HervormingVenbVanaf2019, new BniVenFactory());
            dossier.DossierInfoVennootschap.DossierNaam = "Branch NV";
            // Main return rubriek 6, checked below as "2500.00".
            dossier.Aangifte2752A1.Rubrieken.Set(6, 2500d);
            dossier.Aangifte275U.Rubrieken.Set(1, 800d);
            var pdf = Path.Combine(_map, "balans.pdf");
            File.WriteAllText(pdf, "%PDF-1.4 balans");
            dossier.BiztaxDocumenten.BalansBni = pdf;
            // The same PDF also serves as the 274APT9 document, checked below under rubriek 97040.
            dossier.Aangifte274APT9.Bijlage1.Value = pdf;
            var huidig = new CurrentDossierContainer(BiztaxModules.BniVen);
            var writerFactory = new BiztaxWriterServiceFactoryBniVen(huidig);
            huidig.SetDossier(dossier);
            var bestand = Path.Combine(_map, "bni.xbrl");

            Assert.True(writerFactory.Create().WriteBiztax(bestand));

            var xbrl = XDocument.Load(bestand).Root.Element(Xbrli + "xbrl");
            var mappings = new XbrlAangifteFactory().Create(new XbrlMappingServiceBniVen());
            Assert.Equal("2500.00", Fact(xbrl, mappings.GetMapping(6).Concept).Value);
            // The annex fact lies in the context of its fixed dimensions.
            var investering = Fact(xbrl, mappings.GetBijlage(BiztaxAangifteNummers.Aangifte275U).GetMapping(1).Concept);
            Assert.Equal("800.00", investering.Value);
            // The annex fact's contextRef must name a context that holds the dimension member
            // "d-invc:PatentsMember".
            Assert.Contains(xbrl.Elements(Xbrli + "context"), c => (string)c.Attribute("id") == (string)investering.Attribute("contextRef")
                && c.Descendants().Any(e => e.Value == "d-invc:PatentsMember"));
            Assert.Equal("%PDF-1.4 balans", System.Text.Encoding.ASCII.GetString(Convert.FromBase64String(Fact(xbrl, mappings.GetMapping(97014).Concept).Value)));
            // The 274APT9 document goes into the filing; the return keeps none of the embedded content.
            Assert.Equal("%PDF-1.4 balans", System.Text.Encoding.ASCII.GetString(Convert.FromBase64String(Fact(xbrl, mappings.GetMapping(97040).Concept).Value)));
            // Writing the filing leaves rubriek 97040 of the dossier's main return empty.
            Assert.Equal(string.Empty, dossier.HoofdAangifte.Rubrieken.GetRubriek(97040).Value);
        }

        /// <summary>
        /// The return that BniVen's Biztax installer hands out has the BniVen annexes (no 275A) and
        /// the BniVen main table.
        /// </summary>
        [Fact]
        public void TheBniVenProductBuildsTheBniVenXbrlReturn()
        {
            // Only BniVen's BiztaxInstaller is installed, so the resolved factory comes from that
            // installer alone.
            var container = new Castle.Windsor.WindsorContainer();
            container.Install(new BniVen.Startup.Installers.Components.BiztaxInstaller());

            var aangifte = container.Resolve<IFactory<XbrlAangifte>>().Create();

            var bniVen = new XbrlAangifteFactory().Create(new XbrlMappingServiceBniVen());
            Assert.Null(aangifte.GetBijlage(BiztaxAangifteNummers.Aangifte275A));
            // Assert.Equal on sequences compares order too: the annex ids and concepts must match
            // the BniVen return one by one and in the same order.
            Assert.Equal(bniVen.GetAllBijlages().Select(b => b.Id), aangifte.GetAllBijlages().Select(b => b.Id));
            Assert.Equal(bniVen.GetMappings().Select(m => m.Concept), aangifte.GetMappings().Select(m => m.Concept));
        }

        [Fact]
        public void TheBiztaxFilesOfTwoDossiersCombineIntoOneGroupFile()
        {
            // Each dossier gets its own container and writer, and is written as "<name>.xbrl" into
            // the temp folder.
            foreach (var naam in new[] { "Vzw Een", "Vzw Twee" })
            {
                var huidig = new CurrentDossierContainer(BiztaxModules.Rpb);
                var writerFactory = new BiztaxWriterServiceFactoryRpb(huidig);
                huidig.SetDossier(GevuldRpbDossier(naam, 100));
                writerFactory.Create().WriteBiztax(Path.Combine(_map, naam + ".xbrl"));
            }
            // The save dialog answers with groep.biztax; the group file checked below is
            // groep1.biztax.
            var groep = new BiztaxInGroepAanmakenViewModel(new BiztaxCombinerService(), new Bestanden(Path.Combine(_map, "groep.biztax")), new Meldingen());
            var vensters = new Vensters();
            var huidigGroep = new CurrentDossierContainer(BiztaxModules.Rpb);
            var content = new BiztaxSchermenContentService(huidigGroep, null, null, null, null,
                groep, null, null, new VoorlopigeVersieViewModel(), new SettingsHelper());

            // The menu of this build, a preliminary version, shows the notice instead.
            new BiztaxSchermenService(huidigGroep, content, vensters, vensters.ToolWindow).ShowBiztaxInGroepAanmaken();
            // The group screen itself is not shown; it is driven by hand below.
            Assert.IsType<VoorlopigeVersieViewModel>(vensters.Getoond.Single());

            ((IActivate)groep).Activate();
            // Moves every Biztax file the screen lists into the group.
            groep.MoveToBiztaxGroep(groep.AlleBiztaxBestanden.ToList());
            groep.Aanmaken();

            var xbrls = XDocument.Load(Path.Combine(_map, "groep1.biztax")).Root.Elements(Xbrli + "xbrl").ToList();
            // Each xbrl element's first EntityCurrentLegalName shows the dossiers in the order
            // they were written.
            Assert.Equal(new[] { "Vzw Een", "Vzw Twee" }, xbrls.Select(x => x.Descendants().First(e => e.Name.LocalName == "EntityCurrentLegalName").Value));
            // No second numbered file, so both dossiers fit in one group file.
            Assert.False(File.Exists(Path.Combine(_map, "groep2.biztax")));
        }

        /// <summary>
        /// Only the three-argument SaveFileDialog answers, with DialogResult true and the fixed
        /// path; every other dialog returns null.
        /// </summary>
        private class Bestanden : IVelrorelFileDialogs
        {
            private readonly string _bestand;
            public Bestanden(string bestand) { _bestand = bestand; }
            public IFileDialogResultInfo SaveFileDialog(string filter, string defaultExtension, string initialDirectory) { return new FileDialogResultInfo { DialogResult = true, FullFilename = _bestand }; }
            public IFileDialogResultInfo OpenFileDialog(string initialDirectory, string filter, bool multiSelect) { return null; }
            public IFileDialogResultInfo OpenFileDialog(string initialDirectory, string filter, string filename) { return null; }
            public IFileDialogResultInfo SaveFileDialog(string filter, string filename, string defaultExtension, bool addExtension, byte[] fileToSave) { return null; }
            public IFileDialogResultInfo SaveFileDialog(string filter, string defaultExtension) { return null; }
        }

        /// <summary>
        /// Yes/no and OK/cancel questions are always answered true; warnings, errors and
        /// information are recorded in the order shown.
        /// </summary>
        private class Meldingen : IMessageBoxDialogs
        {
            public readonly List<string> Getoond = new List<string>();
            public bool ShowYesNo(string messageText, string caption) { return true; }
            public bool ShowOkCancel(string messageText, string caption) { return true; }
            public bool ShowWarning(string messageText, string caption) { Getoond.Add(messageText); return true; }
            public bool ShowError(string messageText, string caption) { Getoond.Add(messageText); return true; }
            public bool ShowInformation(string messageText, string caption) { Getoond.Add(messageText); return true; }
        }

        /// <summary>
        /// The user goes on past each dialog; in the create screen he presses Aanmaken.
        /// </summary>
        private class Vensters : IWindowManager
        {
            /// <summary>
            /// Screens are shown by placing them in this tool window's ContentScreen, so ShowDialog
            /// records that content and not rootModel.
            /// </summary>
            public readonly VelrorelToolWindowViewModel ToolWindow = new VelrorelToolWindowViewModel();
            public readonly List<object> Getoond = new List<object>();

            public bool? ShowDialog(object rootModel, object context = null, IDictionary<string, object> settings = null)
            {
                Getoond.Add(ToolWindow.ContentScreen);
                var aanmaken = ToolWindow.ContentScreen as BiztaxAanmakenViewModelBase;
                // Any screen derived from BiztaxAanmakenViewModelBase gets its create action run
                // during the dialog, the same way for Rpb and Venb.
                if (aanmaken != null) aanmaken.CreateBiztaxFile();
                return true;
            }
        }

        /// <summary>
        /// Wraps a lambda as an IFactory; each Create call runs it again and so gives a new
        /// instance.
        /// </summary>
        private class Fabriek<T> : IFactory<T>
        {
            private readonly Func<T> _maak;
            public Fabriek(Func<T> maak) { _maak = maak; }
            public T Create() { return _maak(); }
        }
    }
}
