/*
 * Runs the Venb import paths end to end on real files. Each test writes its input into a temporary
 * directory of its own, runs the program's importer or link screen on it, and checks the dossier,
 * rubrieken and link mappings that result. The Exact Online tests point the connectors at a local
 * HttpListener. Its background thread answers each request with the matching file from that
 * directory, so the files must exist before the importer asks for them. Small fakes stand in for
 * message boxes, dossier persistence, the link-tab factory and the window manager. xUnit builds a
 * new instance for each test, so no test shares another's directory, and Dispose removes it.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using Velrorel.Biztax.Domain;
using Velrorel.Biztax.Entities;
using Velrorel.Biztax.Entities.ExactOnline;
using Velrorel.Biztax.Entities.KoppelingMetBoekhouding;
using Velrorel.Biztax.Services.Importers;
using Velrorel.Biztax.Services.Importers.Biztax;
using Velrorel.Biztax.Services.Importers.KoppelingMetBoekhouding;
using Velrorel.Biztax.Services.Printing;
using Velrorel.Biztax.Services.Persistence;
using Velrorel.Biztax.Services.Persistence.XmlLoaders;
using Velrorel.Biztax.Services.Xbrl.ModuleMappings;
using Velrorel.Biztax.ViewModels.Bijlagen;
using Velrorel.Biztax.ViewModels.KoppelingMetBoekhouding;
using Velrorel.Core;
using Velrorel.Core.Domain;
using Velrorel.Core.Domain.AangifteDocuments;
using Velrorel.Core.DossierContainer;
using Velrorel.Core.WPF.Dialogs;
using Velrorel.Core.WPF.Windows.ViewModels;
using Velrorel.Venb.Entities;
using Velrorel.Venb.Entities.Aangifte;
using Velrorel.Venb.Factories;
using Velrorel.Venb.Services.Importers;
using Velrorel.Venb.Services.Importers.ExactOnline;
using Velrorel.Venb.Services.Schermen;
using Velrorel.Venb.ViewModels.Importers;
using Xunit;

namespace Velrorel.Tests.Products
{
    /// <summary>
    /// The Venb imports (J16-J19): a Biztax file, Exact Online, a ledger file and an XML data file
    /// each fill a dossier through the program's own import chain.
    /// </summary>
    public class VenbImportTests : IDisposable
    {
        /// <summary>
        /// Taxonomy id of the non-deductible restaurant expenses rubriek. The imported XBRL fact,
        /// the ledger links and the XML data file all target it.
        /// </summary>
        private const int Restaurant = (int)AangifteVenbTaxonomie.NonDeductibleRestaurantExpenses_D;
        /// <summary>
        /// A fresh GUID in "N" form (32 hex digits, no dashes) gives each test instance its own
        /// directory.
        /// </summary>
        private readonly string _dir = Path.Combine(Path.GetTempPath(), "venbimport-" + Guid.NewGuid().ToString("N"));

        public VenbImportTests() { Directory.CreateDirectory(_dir); }

        /// <summary>
        /// The delete is recursive, so every file a test wrote goes with the directory, including
        /// files it rewrote during syncs.
        /// </summary>
        public void Dispose() { Directory.Delete(_dir, true); }

        /// <summary>
        /// Writes the content into the test directory, replacing any file of that name, and returns
        /// the full path that the importers are then given.
        /// </summary>
        private string Write(string name, string content)
        {
            var path = Path.Combine(_dir, name);
            File.WriteAllText(path, content);
            return path;
        }

        /// <summary>
        /// Message box fake. Yes/no, ok/cancel and warning questions are all answered false, and
        /// each error text is kept in Errors so tests can assert on it.
        /// </summary>
        class Dialogs : IMessageBoxDialogs
        {
            public readonly List<string> Errors = new List<string>();
            public bool ShowYesNo(string messageText, string caption) { return false; }
            public bool ShowOkCancel(string messageText, string caption) { return false; }
            public bool ShowWarning(string messageText, string caption) { return false; }
            /// <summary>
            /// The text is recorded before true is returned. The ledger test expects exactly one
            /// such message.
            /// </summary>
            public bool ShowError(string messageText, string caption) { Errors.Add(messageText); return true; }
            public bool ShowInformation(string messageText, string caption) { return true; }
        }

        /// <summary>
        /// Persistence fake that owns a real DossierManager. XmlDataImporter creates its dossier
        /// through New, and the test reads it back from DossierManager.Dossier. Save and SaveAs do
        /// nothing, and both Load overloads throw NotSupportedException.
        /// </summary>
        class Persistence : IDossierPersistenceService<DossierVenb>
        {
            public DossierManager<DossierVenb> DossierManager { get; } = new DossierManager<DossierVenb>(null, null, null, null, null, "ijr", null);
            public void New() { DossierManager.NewWithoutDirtyCheck(); }
            public void Load() { throw new NotSupportedException(); }
            public void Load(string filename) { throw new NotSupportedException(); }
            public void Save() { }
            public void SaveAs() { }
            public bool Exit() { return true; }
        }

        [Fact]
        public void BiztaxFileImportsIntoNewDossier()
        {
            // A minimal XBRL instance: one duration context for 2020, the entity's legal name, and
            // a single tax-inc amount with decimals INF. That leaves the import exactly one amount
            // to map.
            var file = Write("aangifte.xbrl",
                "<xbrli:xbrl xmlns:xbrli='http://www.xbrl.org/2003/instance' xmlns:tax-inc='urn:tax-inc' xmlns:pfs-gcd='urn:pfs-gcd'>" +
                "<xbrli:context id='D'><xbrli:period><xbrli:startDate>2020-01-01</xbrli:startDate><xbrli:endDate>2020-12-31</xbrli:endDate></xbrli:period></xbrli:context>" +
                "<pfs-gcd:EntityInformation><pfs-gcd:EntityCurrentLegalName contextRef='D'>Brasserie NV</pfs-gcd:EntityCurrentLegalName></pfs-gcd:EntityInformation>" +
                "<tax-inc:NonDeductibleRestaurantExpenses contextRef='D' unitRef='EUR' decimals='INF'>1234.50</tax-inc:NonDeductibleRestaurantExpenses>" +
                "</xbrli:xbrl>");

            // The persistence fake and a null last argument are enough for this path.
            // CreateNewDossier supplies the DossierVenb that the import fills, on the 2019 reform
            // protocol.
            var vm = new BiztaxImporterViewModel(new BiztaxFileLoader(new Velrorel.Core.Services.FileSystemServices.FileService()), new XbrlAangiteVenbFactory(), new RubriekFromXmlLoader(), new Persistence(), null)
            {
                CreateNewDossier = () => new DossierVenb(Berekeningsprotocol.HervormingVenbVanaf2019, new VenbFactory())
            };
            var dossier = vm.Import(file);

            // The fact's 1234.50 reaches the restaurant rubriek, and the legal name becomes the
            // dossier name.
            Assert.Equal(1234.5, dossier.Aangifte2751A.Rubrieken.Get(Restaurant));
            Assert.Equal("Brasserie NV", dossier.DossierInfoVennootschap.DossierNaam);
            Assert.Empty(vm.NietGevondenFeiten);
        }

        /// <summary>
        /// Link-tab factory called by KoppelingMetBoekhoudingViewModel. Each call builds a fresh
        /// tab with the Venb rubriek texts and the internal-to-return rubriek mapper.
        /// </summary>
        class KoppelTabs : IFactory<IKoppelingBoekhoudingKoppelingViewModel>
        {
            public IKoppelingBoekhoudingKoppelingViewModel Create()
            {
                return new KoppelingBoekhoudingKoppelingViewModel(new HoofdaangifteRubriekTextProviderFactory(new RubriekTextProviderVenbFactory(), null), new InternalRubriekToAangifteRubriekMapper());
            }
        }

        /// <summary>
        /// J18 on the open dossier, through the link screen's own calls (the view model loads under
        /// Mono as long as no dialog is shown): the linked accounts fill the return's rubrieken, and
        /// each sync keeps each account once with its new amount.
        /// </summary>
        [Fact]
        public void LinkedAccountsFillTheOpenReturnAndEachSyncKeepsThemOnce()
        {
            // The second target rubriek, seeded with 3000, so that the link's 4200 can be seen
            // replacing it.
            const int Belastingen = (int)AangifteVenbTaxonomie.NonDeductibleTaxes_D;
            // The link service and the helper-screen provider share this container, so both act on
            // the dossier set into it below.
            var huidig = new CurrentDossierContainer(BiztaxModules.Venb);
            var service = new AangifteWithKoppelingMetBoekhoudingService(huidig);
            var dialogs = new Dialogs();
            var vm = new KoppelingMetBoekhoudingViewModel(new KoppelTabs(), null, new VelrorelToolWindowViewModel(), null,
                new FiscaleBijlageTabNavigationControlViewModelFactory(), service, null, dialogs);
            var hulpschermen = new VenbSpecificHulpschermenProvider(null, vm, service, null, huidig, dialogs);
            var dossier = new DossierVenb(Berekeningsprotocol.HervormingVenbVanaf2019, new VenbFactory());
            dossier.Aangifte2751A.Rubrieken.Set(Belastingen, 3000d);
            dossier.Aangifte2751A.Rubrieken.Set(Restaurant, 800d);
            huidig.SetDossier(dossier);
            var errors = new List<string>();

            // Lines are account;description;amount with a decimal comma, so 1250,50 reads as
            // 1250.5. Only 670000 and 640300 get linked; 612000 and 700000 stay unlinked.
            var file = Write("grootboek.txt", "670000;Belastingen;4200\n640300;Restaurant;1250,50\n612000;Kantoor;300\n700000;Omzet;9000\n");
            var scherm = (KoppelingMetBoekhoudingViewModel)hulpschermen.GetKoppelingBoekhoudingScreen();
            scherm.LoadFile(file, () => false, (msg, inner) => errors.Add(msg));
            // After LoadFile, the link tab is the active screen, and accounts are tied to
            // rubrieken there.
            var tab = (KoppelingBoekhoudingKoppelingViewModel)scherm.ActiveScreen;
            foreach (var koppeling in new[] { Tuple.Create(670000, Belastingen), Tuple.Create(640300, Restaurant) })
            {
                // As the screen does, the target rubriek is chosen first. Koppel is then called
                // with the unlinked accounts of the matching number.
                tab.CurrentRubriekId = tab.RubriekIds.Single(r => r.RubriekId == koppeling.Item2);
                tab.Koppel(tab.OngekoppeldeRekeningen.Where(r => r.GrootboekRekeningNummer == koppeling.Item1).ToList());
            }
            // Pushing the link into the return replaces the seeded 3000 and 800 with the ledger
            // amounts, and the linked rubriek is no longer open for input.
            hulpschermen.UpdateKoppelingBoekhouding();
            Assert.Equal(4200, dossier.Aangifte2751A.Rubrieken.Get(Belastingen));
            Assert.Equal(1250.5, dossier.Aangifte2751A.Rubrieken.Get(Restaurant));
            Assert.False(dossier.Aangifte2751A.Rubrieken.GetRubriek(Belastingen).InputEnabled);

            // Two syncs with new amounts; the office account has left the ledger.
            var kbLoader = new KbLoaderService(null, null, service, dialogs);
            // Each pass rewrites the same file. The restaurant amount is bedrag / 4 in integer
            // arithmetic: 4800 gives 1200 and 5000 gives 1250, so the values asserted after the
            // loop are those of the last sync.
            foreach (var bedrag in new[] { 4800, 5000 })
            {
                // The rewritten file has no 612000 line; the mapping check below relies on that.
                File.WriteAllText(file, "670000;Belastingen;" + bedrag + "\n640300;Restaurant;" + (bedrag / 4) + "\n700000;Omzet;9000\n");
                // SyncWithFile works directly on the dossier's link data, without going through
                // the screen.
                kbLoader.SyncWithFile(dossier.KoppelingMetBoekhouding, file, () => true, (msg, inner) => errors.Add(msg));
            }
            Assert.Equal(5000, dossier.Aangifte2751A.Rubrieken.Get(Belastingen));
            Assert.Equal(1250, dossier.Aangifte2751A.Rubrieken.Get(Restaurant));
            // What the dossier saves: each linked account once, with its last amount.
            var mappings = dossier.KoppelingMetBoekhouding.KoppelingsMetBoekhoudingPlan.KoppelingPlanVerworpenUitgaven.GetMappings();
            // Single() throws if a sync had added the account a second time. These two checks
            // therefore show each account kept once after two syncs.
            Assert.Equal(5000, mappings[Belastingen].Single().Bedrag);
            Assert.Equal(1250, mappings[Restaurant].Single().Bedrag);
            // 612000 was never linked and has left the file, so no rubriek's mappings may hold it.
            Assert.DoesNotContain(mappings.Values.SelectMany(r => r), r => r.GrootboekRekeningNummer == 612000);
            Assert.Empty(errors);
            // Reopened, each account is linked once, and an amount changed by hand keeps the ledger's amount as its original.
            mappings[Belastingen].Single().Bedrag = 4000;
            // Save and load go through the Venb dossier loader with an in-memory container, so the
            // round trip never touches the disk.
            var loader = new DossierManagerVenbFactory(null, null, null).CreateDossierLoader();
            var container = new InMemoryDossierContainer();
            loader.Save(container, dossier);
            var bewaard = loader.Load(container).KoppelingMetBoekhouding.KoppelingsMetBoekhoudingPlan.KoppelingPlanVerworpenUitgaven.GetMappings()[Belastingen].Single();
            // The 4000 set by hand comes back as Bedrag, and the last synced 5000 as
            // OorspronkelijkBedrag.
            Assert.Equal(new[] { 4000d, 5000d }, new[] { bewaard.Bedrag, bewaard.OorspronkelijkBedrag });

            // Switching the link off on the screen makes the rubriek editable again.
            scherm.DeactiveerKoppeling();
            scherm.Deactivate(true);
            Assert.True(dossier.Aangifte2751A.Rubrieken.GetRubriek(Belastingen).InputEnabled);
        }

        [Fact]
        public void LedgerLinesTheImportersRejectAreSkippedOrReported()
        {
            var dialogs = new Dialogs();
            // The same factory serves both files below: the .csv is read as text lines and the
            // .XML, upper-case extension included, as XML.
            var factory = new GrootboekRekeningFromFileLoaderFactory(dialogs);

            // ASCII: a header, a line without a balance and a non-numeric account are skipped.
            var ascii = Write("grootboek.csv", "rekening;omschrijving;saldo\n640000;Restaurant\nabc;Fout;10\n612000;Kantoor;12,5\n");
            // Of four lines only 612000;Kantoor;12,5 survives. The header has no numeric account,
            // 640000 has no balance field, and abc is not a number.
            var rekening = factory.Create(ascii).Load(ascii).Single();
            Assert.Equal(612000, rekening.GrootboekRekeningNummer);
            Assert.Equal(12.5, rekening.Bedrag);

            // XML that does not parse is reported in an error box and gives no accounts.
            var xml = Write("grootboek.XML", "<BizTax><form-koppelingboekhouding>");
            // The file stops after two opening tags, so it cannot parse. Load then gives an empty
            // result rather than throwing, and the error goes to the dialogs fake.
            Assert.Empty(factory.Create(xml).Load(xml));
            Assert.Equal(Velrorel.Core.Resources.Translations.Vennootschappen.Messages.OngeldigXmlBestand, dialogs.Errors.Single());
        }

        [Fact]
        public void XmlDataFileFillsTheRubriekenOfItsFormsThenTheLedgerLink()
        {
            // One file carries the dossier data in form-id and form-275_1_a elements, plus a
            // form-koppelingboekhouding record that ties account 640000, saldo 800, to the
            // restaurant rubriek.
            var file = Write("klant.xml",
                "<BizTax><form-id><D0-EntityCurrentLegalName>Adsolut Klant NV</D0-EntityCurrentLegalName></form-id>" +
                "<form-275_1_a><D0-NonDeductibleRestaurantExpenses>250.5</D0-NonDeductibleRestaurantExpenses></form-275_1_a>" +
                "<form-koppelingboekhouding><record><rekening>640000</rekening><omschrijvingNl>Restaurant</omschrijvingNl><omschrijvingFr>Restaurant</omschrijvingFr>" +
                "<saldo>800</saldo><rubriek>" + Restaurant + "</rubriek></record></form-koppelingboekhouding>" +
                "<form-velrorel><softwareproducent>Adsolut</softwareproducent></form-velrorel></BizTax>");
            var persistence = new Persistence();
            var importer = new XmlDataImporter(new RubriekFromXmlLoader(), new XbrlAangiteVenbFactory(), persistence);

            // The import creates its dossier through the persistence fake, so the filled dossier
            // is read back from its DossierManager. On this file the call returns false.
            Assert.False(importer.LoadDossierAndImportData(file));
            var dossier = persistence.DossierManager.Dossier;
            Assert.Equal("Adsolut Klant NV", dossier.DossierInfoVennootschap.DossierNaam);
            Assert.Equal(250.5, dossier.Aangifte2751A.Rubrieken.Get(Restaurant));

            // Then the ledger link of the same file, as CommandLineArgumentsImporterService does.
            new KoppelingMetBoekhoudingFromExternalSourceLoaderServiceFactory(new GrootboekRekeningFromFileLoaderFactory(new Dialogs()), new AangifteWithKoppelingMetBoekhoudingService(new CurrentDossierContainer(BiztaxModules.Venb)))
                .Create(dossier).Import(file, false);
            // The same file's ledger record switches the link on, and its 800 replaces the 250.5
            // that the form import wrote.
            Assert.True(dossier.IsKoppelingBoekhoudingEnabled);
            Assert.False(dossier.KoppelingMetBoekhouding.ShouldAddWinstVerliesRekeningen);
            Assert.Equal(800, dossier.Aangifte2751A.Rubrieken.Get(Restaurant));
        }

        /// <summary>
        /// One company (101) with financial year 2020 and a trial balance of one account, 640000.
        /// </summary>
        private void WriteExactOnlineBedrijf()
        {
            // Serve answers a request for a page or Topic with the file of that name plus .xml, so
            // these names must match what the importer asks for.
            Write("XMLDivisions.aspx.xml", "<Administrations><Administration Code='101' Current='True'><Description>Brasserie</Description></Administration></Administrations>");
            Write("Administrations.xml", "<eExact><Administrations><Administration code='101'><Name>Brasserie NV</Name><VATNumber>BE0123456749</VATNumber><City>Gent</City></Administration></Administrations></eExact>");
            // The financial year's bounds come from its first and last FinPeriod. The dossier test
            // reads the end date back as the return's EndDate.
            Write("FinYears.xml", "<eExact><FinYears><FinYear number='2020'><FinPeriod><DateStart>2020-01-01</DateStart></FinPeriod><FinPeriod><DateEnd>2020-12-31</DateEnd></FinPeriod></FinYear></FinYears></eExact>");
            Write("Balances.xml", "<eExact><Balances><Balance code='640000'><Description>Restaurant</Description><Years><Year ReportingYear='2020'><Close>1500.25</Close></Year></Years></Balance></Balances></eExact>");
        }

        [Fact]
        public void ExactOnlineBalanceBecomesADossier()
        {
            WriteExactOnlineBedrijf();
            string endPoint;
            // The server lives only for this test. The finally block stops it even when an
            // assertion fails, and that ends the serving thread.
            var http = StartServer(out endPoint);
            try
            {
                // EndPoint sends the connector to the local server on the loopback address.
                var connector = new ExactOnlineConnector(null) { EndPoint = endPoint };
                var service = new ExactOnlineImporterService(connector);
                var loader = new ExactOnlineToVenbLoader(service, new ExactOnlineToVenbDossierMapper(new ExactOnlineBusinessTypeToLegalFormMapper()),
                    new KoppelingExactOnlineProefEnSaldiBalansMetKoppelingBoekhoudingService(null, null));
                var settings = new ExactOnlineImportSettingsViewModel(loader) { Berekeningsprotocol = Berekeningsprotocol.HervormingVenbVanaf2019 };
                var vm = new ExactOnlineImporterViewModel(settings);

                // Company data must be fetched first. It sets GekozenBoekjaar to the one year in
                // FinYears.xml before Importeer builds the dossier.
                service.ImportBedrijfsgegevens();
                Assert.Equal(2020, settings.GekozenBoekjaar);
                vm.Importeer();

                var dossier = (DossierVenb)settings.Dossier;
                Assert.Equal("Brasserie NV", dossier.DossierInfoVennootschap.DossierNaam);
                // The national number is the VAT number without its country prefix.
                Assert.Equal("0123456749", dossier.DossierInfoVennootschap.NationaalNr);
                Assert.Equal(new DateTime(2020, 12, 31), dossier.Aangifte2751A.EndDate);
                // The link records Exact Online as its source name, and the one balance line
                // arrives as an unlinked account with its closing amount.
                Assert.Equal("Exact Online", dossier.KoppelingMetBoekhouding.Filename);
                var rekening = dossier.KoppelingMetBoekhouding.KoppelingsMetBoekhoudingPlan.KoppelingPlanVerworpenUitgaven.GetOngekoppeldeRekeningen().Single();
                Assert.Equal(1500.25, rekening.Bedrag);
            }
            finally
            {
                http.Stop();
            }
        }

        /// <summary>
        /// Does in the link dialog what the test says, then presses Ok there.
        /// </summary>
        class Gebruiker : Caliburn.Micro.IWindowManager
        {
            /// <summary>
            /// Set by the test to act in the dialog before Ok is pressed.
            /// </summary>
            public Action Dialog;
            public bool? ShowDialog(object rootModel, object context = null, IDictionary<string, object> settings = null)
            {
                bool? result = null;
                // The dialog's root model is the tool window; its content screen is the
                // link-creation screen that Ok is called on.
                var scherm = ((VelrorelToolWindowViewModel)rootModel).ContentScreen;
                // The handler is attached before Ok, so the result raised when the window tries to
                // close is caught. If Ok never tries to close it, null is returned.
                scherm.OnToolWindowTryClosing += (sender, args) => result = args.Result;
                Dialog();
                ((KoppelingMetBoekhoudingAanmakenViewModel)scherm).Ok();
                return result;
            }
        }

        /// <summary>
        /// J18 with Exact Online, through the link screen's own calls: Exact Online, a company and
        /// its year, then Ok reads the trial balance into the link, and a linked account fills its
        /// rubriek. Opened again and closed without a company, the link is off.
        /// </summary>
        [Fact]
        public void ExactOnlineTrialBalanceIsLinkedToTheOpenReturn()
        {
            const int Belastingen = (int)AangifteVenbTaxonomie.NonDeductibleTaxes_D;
            WriteExactOnlineBedrijf();
            string endPoint;
            var http = StartServer(out endPoint);
            try
            {
                // The link needs only the importer service; the dossier mapper and the balance
                // service are null here.
                var loader = new ExactOnlineToVenbLoader(new ExactOnlineImporterService(new ExactOnlineConnector(null) { EndPoint = endPoint }), null, null);
                var settings = new ExactOnlineImportSettingsViewModel(loader);
                var aanmaken = new KoppelingMetBoekhoudingAanmakenViewModel(null, settings);
                var huidig = new CurrentDossierContainer(BiztaxModules.Venb);
                var service = new AangifteWithKoppelingMetBoekhoudingService(huidig);
                var gebruiker = new Gebruiker();
                var vm = new KoppelingMetBoekhoudingViewModel(new KoppelTabs(), settings, new VelrorelToolWindowViewModel(), gebruiker,
                    new FiscaleBijlageTabNavigationControlViewModelFactory(), service, aanmaken, new Dialogs());
                var hulpschermen = new VenbSpecificHulpschermenProvider(null, vm, service, null, huidig, new Dialogs());
                var dossier = new DossierVenb(Berekeningsprotocol.HervormingVenbVanaf2019, new VenbFactory());
                huidig.SetDossier(dossier);
                var scherm = (KoppelingMetBoekhoudingViewModel)hulpschermen.GetKoppelingBoekhoudingScreen();
                // On the first activation the company stays chosen. Once this flag is set, the
                // dialog clears the chosen company before Ok.
                var zonderBedrijf = false;
                gebruiker.Dialog = () =>
                {
                    aanmaken.KoppelingMethode = KoppelingMetBoekhoudingMethodes.ExactOnline;
                    // The year is filled in after the method is chosen, off the test's thread. The
                    // dialog waits up to 10000 ms for 2020 and fails the test if it never comes.
                    Assert.True(SpinWait.SpinUntil(() => settings.GekozenBoekjaar == 2020, 10000));
                    if (zonderBedrijf) settings.GekozenBedrijf = null;
                };

                // Opens the dialog through Gebruiker. After Ok with a company and year, the link
                // is active and its tab holds the trial balance.
                scherm.ActiveerKoppeling();
                Assert.True(scherm.IsKoppelingActive);
                var tab = (KoppelingBoekhoudingKoppelingViewModel)scherm.ActiveScreen;
                tab.CurrentRubriekId = tab.RubriekIds.Single(r => r.RubriekId == Belastingen);
                tab.Koppel(tab.OngekoppeldeRekeningen.Where(r => r.GrootboekRekeningNummer == 640000).ToList());
                hulpschermen.UpdateKoppelingBoekhouding();
                Assert.Equal(1500.25, dossier.Aangifte2751A.Rubrieken.Get(Belastingen));

                zonderBedrijf = true;
                // Opened again with the company cleared, Ok leaves the link off.
                scherm.ActiveerKoppeling();
                Assert.False(scherm.IsKoppelingActive);
            }
            finally
            {
                http.Stop();
            }
        }

        [Fact]
        public void ExactOnlineLedgerLinkReadsDivisionsYearsAndBalance()
        {
            Write("XMLDivisions.aspx.xml", "<Administrations><Administration Code='101' Current='True'><Description>Brasserie</Description></Administration></Administrations>");
            Write("XMLTopicParameters.aspx.xml", "<eExact><Topics><Topic code='Balances'><Parameters><Export><Parameter name='Params_Year'><ParameterValues><ParameterValue value='2019'/><ParameterValue value='2020'/></ParameterValues></Parameter></Export></Parameters></Topic></Topics></eExact>");
            Write("Balances.xml", "<eExact><Balances><Balance code='640000'><Description>Restaurant</Description><Years><Year ReportingYear='2020'><Close>1500.25</Close></Year></Years></Balance>" +
                "<Balance code='700000'><Description>Omzet</Description><Years><Year ReportingYear='2019'><Close>9</Close></Year></Years></Balance></Balances>" +
                "<Messages><Message type='2'><Description>Klaar</Description></Message></Messages></eExact>");

            string endPoint;
            var http = StartServer(out endPoint);
            // The settings held before the test are read here and written back in finally, so the
            // values set below do not remain.
            var settings = new SettingsHelper();
            var stored = settings.GetExactOnlineSettings();
            try
            {
                // Among other values this stores the local endpoint, administration 101 and year
                // 2020.
                settings.SetExactOnlineInfo("jan", "geheim", endPoint, "101", 2020, "sleutel");
                var importer = new ExactOnlineXmlImporterServiceFactory(
                    new ExactOnlineImportDataServiceFactory(new ExactOnlineWebServiceDataFactory(settings)), new ExactOnlineImportDataConverter()).Create();

                Assert.True(importer.LogIn(new ExactOnlineAccountFactory(settings).Create()));
                var division = importer.LoadAdministrations().Single();
                // The years come from the Params_Year values of the Balances topic, in the order
                // the file lists them.
                Assert.Equal(new[] { "2019", "2020" }, division.Parameters.BalansYears);
                // Only 640000 has a 2020 year, so the 2019-only 700000 is missing from the entries
                // but still present in the raw BalansXml.
                var entry = importer.LoadBalans(division, "2020").Single();
                Assert.Equal("640000", entry.RekeningNummer);
                Assert.Equal(1500.25, entry.Saldo);
                // The Messages element of the balance response is kept on the importer.
                Assert.Equal("Klaar", importer.Messages.Single().Description);
                Assert.Contains("700000", importer.BalansXml);
            }
            finally
            {
                settings.SetExactOnlineInfo(stored);
                http.Stop();
            }
        }

        /// <summary>
        /// The stored administration is no longer offered by the account: login still succeeds and
        /// leaves the choice of administration to the user.
        /// </summary>
        [Fact]
        public void ExactOnlineLoginWithAStoredAdministrationNoLongerOfferedLeavesItUnchosen()
        {
            Write("XMLDivisions.aspx.xml", "<Administrations><Administration Code='101' Current='True'><Description>Brasserie</Description></Administration></Administrations>");
            Write("XMLTopicParameters.aspx.xml", "<eExact><Topics><Topic code='Balances'><Parameters><Export><Parameter name='Params_Year'><ParameterValues><ParameterValue value='2020'/></ParameterValues></Parameter></Export></Parameters></Topic></Topics></eExact>");

            string endPoint;
            var http = StartServer(out endPoint);
            var settings = new SettingsHelper();
            var stored = settings.GetExactOnlineSettings();
            try
            {
                // Administration 999 is stored, but the divisions page lists only 101.
                settings.SetExactOnlineInfo("jan", "geheim", endPoint, "999", 2020, "sleutel");
                var importer = new ExactOnlineXmlImporterServiceFactory(
                    new ExactOnlineImportDataServiceFactory(new ExactOnlineWebServiceDataFactory(settings)), new ExactOnlineImportDataConverter()).Create();
                var vm = new Velrorel.Biztax.ViewModels.Importers.ExactOnlineKoppelingBoekhoudingImporterViewModel(
                    new ExactOnlineAccountFactory(settings), new ExactOnlineWebServiceDataFactory(settings), importer, new Dialogs(), settings, null);

                vm.LogIn();

                // Login still succeeds. No administration is chosen, and the one offered, 101, is
                // left for the user to pick.
                Assert.True(vm.IsLoggedIn);
                Assert.Null(vm.Administration);
                Assert.Equal("101", vm.Administrations.Single().Code);
            }
            finally
            {
                settings.SetExactOnlineInfo(stored);
                http.Stop();
            }
        }

        [Fact]
        public void ExactOnlineDivisionTakesOnlyItsDescription()
        {
            // The division XML also carries a VATNumber, which must not appear in the label.
            var nav = new System.Xml.XPath.XPathDocument(new StringReader(
                "<Administration Code='101' Current='True'><Description>Brasserie</Description><VATNumber>BE0123456749</VATNumber></Administration>"))
                .CreateNavigator().SelectSingleNode("/Administration");

            // The label joins code and description with " - ".
            Assert.Equal("101 - Brasserie", ExactOnlineDivision.FromExactXml(nav).GetCodeWithDescription);
        }

        /// <summary>
        /// Serves the test's files at a free local port until the listener stops.
        /// </summary>
        private HttpListener StartServer(out string endPoint)
        {
            // A TcpListener bound to port 0 gets a free port from the system. It is stopped right
            // after, so HttpListener can take that port.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            endPoint = string.Format("http://127.0.0.1:{0}", ((IPEndPoint)listener.LocalEndpoint).Port);
            listener.Stop();
            var http = new HttpListener();
            http.Prefixes.Add(endPoint + "/");
            // Start must come before the thread starts, because Serve loops only while IsListening
            // is true.
            http.Start();
            // As a background thread it does not keep the test process alive.
            new Thread(() => Serve(http)) { IsBackground = true }.Start();
            return http;
        }

        /// <summary>
        /// Answers each request with the test's file named after its page or Topic; the division
        /// switch gets an empty 200.
        /// </summary>
        private void Serve(HttpListener http)
        {
            // Stop makes GetContext throw HttpListenerException or ObjectDisposedException, and
            // either one ends the loop.
            while (http.IsListening)
            {
                HttpListenerContext context;
                try { context = http.GetContext(); }
                catch (HttpListenerException) { return; }
                catch (ObjectDisposedException) { return; }

                // A request with a Topic query parameter is served the file named after that
                // parameter; otherwise the last path segment is used. A request for
                // /XMLDivisions.aspx therefore gets XMLDivisions.aspx.xml.
                var name = context.Request.QueryString["Topic"] ?? context.Request.Url.Segments.Last();
                var path = Path.Combine(_dir, name + ".xml");
                // A name with no file gets an empty body and the default 200 status.
                var body = File.Exists(path) ? File.ReadAllBytes(path) : new byte[0];
                context.Response.ContentType = "text/xml";
                // The length is set before writing, so the client knows where the body ends when
                // Close sends the response.
                context.Response.ContentLength64 = body.Length;
                context.Response.OutputStream.Write(body, 0, body.Length);
                context.Response.Close();
            }
        }
    }
}
