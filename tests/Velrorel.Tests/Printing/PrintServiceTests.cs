using System;
using System.IO;
using System.Linq;
using Castle.Facilities.TypedFactory;
using Castle.MicroKernel.Registration;
using Castle.Windsor;
using Velrorel.Biztax.Domain;
using Velrorel.Biztax.Entities;
using Velrorel.Biztax.Printing;
using Velrorel.Biztax.Printing.PrintoutFactories;
using Velrorel.Biztax.Services;
using Velrorel.BniVen.Entities;
using Velrorel.BniVen.Entities.Aangifte;
using Velrorel.BniVen.Factories;
using Velrorel.Biztax.Services.Printing;
using Velrorel.Biztax.ViewModels;
using Velrorel.Core.Resources.Translations.Vennootschappen.BiztaxAangiften;
using Velrorel.Core.Services.DataFormatter;
using Velrorel.Core.Domain;
using Velrorel.Core.Domain.Biztax;
using Velrorel.Core.Resources.Translations.Vennootschappen.AanslagEnBerekeningen;
using Velrorel.PdfPrinting;
using Velrorel.PdfPrinting.Converters;
using Velrorel.PdfPrinting.Palettes;
using Velrorel.Printing;
using Velrorel.Rpb.Entities;
using Velrorel.Venb.Entities;
using Velrorel.Venb.Entities.Aangifte;
using Velrorel.Venb.Services;
using Velrorel.Rpb.Entities.Aangifte;
using Velrorel.Rpb.Factories;
using Velrorel.Rpb.Taxes.Aanslag;
using Xunit;

namespace Velrorel.Tests.Printing
{
    /// <summary>
    /// J12: the print service that a product's installers wire up prints the current dossier to a
    /// PDF file; the text is read back from the file.
    /// </summary>
    public class PrintServiceTests : IDisposable
    {
        readonly string _map = Path.Combine(Path.GetTempPath(), "velrorel-print-" + Guid.NewGuid());

        /// <summary>
        /// The program's printer factory (the palette of the settings), with the save dialog
        /// answered by cancel and the files written to the test's own folder (the dialog is a WPF
        /// window).
        /// </summary>
        class TestPdfPrinterFactory : IPdfPrinterFactory
        {
            readonly IRalnoTiaDocumentInfoFactory _documentInfoFactory;
            readonly ISettingsHelper _settingsHelper;
            public string Map { get; set; }

            public TestPdfPrinterFactory(IRalnoTiaDocumentInfoFactory documentInfoFactory, ISettingsHelper settingsHelper)
            {
                _documentInfoFactory = documentInfoFactory;
                _settingsHelper = settingsHelper;
            }

            public IPdfPrinter Create() { return Create(_settingsHelper.GetPrintPallet()); }
            public IPdfPrinter Create(bool useColors) { return Create(useColors ? PrintPalettes.Color : PrintPalettes.BlackAndWhite); }

            public IPdfPrinter Create(PrintPalettes palette)
            {
                var info = _documentInfoFactory.Create();
                info.RalnoTiaoutPath = Map;
                return new PdfPdfPrinter(new PdfEngine(), new Converter(new ThemeFactory(palette)), info, new AnnulerenDialog());
            }
        }

        class AnnulerenDialog : IPdfOpslaanDialogService
        {
            public BestandOpslaanDialogResult ShowDialog(Func<string, bool> save, string file) { return BestandOpslaanDialogResult.Annuleren; }
        }

        /// <summary>
        /// The container as the product starts it: its installers of the printouts, the assessment
        /// and the texts (and of the return where it compiles); by hand what its services
        /// installer adds (the dossier container, the typed factories, the settings) and the print
        /// dialog (its view model installer loads WPF types). Then the dossier is opened.
        /// </summary>
        IWindsorContainer Programma<TAfdrukken>(BiztaxModules module, IDossierBiztaxModule dossier, IWindsorInstaller[] installers, params IRegistration[] registraties)
            where TAfdrukken : class, IAfdrukkenViewModel
        {
            var container = new WindsorContainer();
            container.AddFacility<TypedFactoryFacility>();
            container.Register(
                Component.For<IPdfPrinterFactory>().ImplementedBy<TestPdfPrinterFactory>().DependsOn(Dependency.OnValue("Map", _map)),
                Component.For<ICurrentDossierContainer>().ImplementedBy<CurrentDossierContainer>().DependsOn(Dependency.OnValue<BiztaxModules>(module)),
                Component.For(typeof(IFactory<>)).AsFactory(),
                Component.For<ISettingsHelper>().ImplementedBy<SettingsHelper>(),
                Component.For<IAfdrukkenViewModel>().ImplementedBy<TAfdrukken>());
            container.Register(registraties);
            container.Install(installers);

            // The printout factories follow the dossier from the moment they exist, as in the
            // program, where the shell builds them before a dossier is opened.
            container.Resolve<IPrintService>();
            container.Resolve<ICurrentDossierContainer>().SetDossier(dossier);
            return container;
        }

        IWindsorContainer ProgrammaRpb(DossierRpb dossier)
        {
            return Programma<Rpb.ViewModels.AfdrukkenViewModel>(BiztaxModules.Rpb, dossier, new IWindsorInstaller[]
            {
                new Rpb.Startup.Installers.PrintoutsInstaller(), new Rpb.Startup.Installers.Components.AanslagBiljetInstaller(),
                new Rpb.Startup.Installers.AangifteInstaller(), new Rpb.Startup.Installers.ResourceTextProviderInstaller()
            });
        }

        Rpb.ViewModels.AfdrukkenViewModel AfdrukkenRpb(DossierRpb dossier)
        {
            return (Rpb.ViewModels.AfdrukkenViewModel)ProgrammaRpb(dossier).Resolve<IAfdrukkenViewModel>();
        }

        /// <summary>
        /// BniVen's return installer waits on its AangifteDocumentFactory: its annex service (an
        /// internal class, so named) and rubriek mapper are registered here as it would.
        /// </summary>
        BniVen.ViewModels.AfdrukkenViewModel AfdrukkenBniVen(DossierBniVen dossier)
        {
            return (BniVen.ViewModels.AfdrukkenViewModel)Programma<BniVen.ViewModels.AfdrukkenViewModel>(BiztaxModules.BniVen, dossier, new IWindsorInstaller[]
            {
                new BniVen.Startup.Installers.PrintoutsInstaller(), new BniVen.Startup.Installers.Components.AanslagBiljetInstaller(),
                new BniVen.Startup.Installers.ResourceTextProviderInstaller()
            },
                Component.For<IBijlageFromDossierService>().ImplementedBy(typeof(DossierBniVen).Assembly.GetType("Velrorel.BniVen.Services.BijlageFromDossierBniVenService", true)),
                Component.For<IInternalRubriekToAangifteRubriekMapper>().ImplementedBy<BniVen.Entities.Aangifte.InternalRubriekToAangifteRubriekMapper>())
                .Resolve<IAfdrukkenViewModel>();
        }

        /// <summary>
        /// Venb's return installer waits on its AangifteDocumentVenbFactory: its annex service is
        /// registered here as it would.
        /// </summary>
        IWindsorContainer ProgrammaVenb(DossierVenb dossier)
        {
            return Programma<Venb.ViewModels.AfdrukkenViewModel>(BiztaxModules.Venb, dossier, new IWindsorInstaller[]
            {
                new Venb.Startup.Installers.PrintoutsInstaller(), new Venb.Startup.Installers.Components.AanslagBiljetInstaller(),
                new Venb.Startup.Installers.ResourceTextProviderInstaller(), new Venb.Startup.Installers.Components.VerworpenUitgavenInstaller(),
                new Venb.Startup.Installers.Components.KoppelingBoekhoudingInstaller()
            },
                Component.For<IBijlageFromDossierService>().ImplementedBy<BijlageFromDossierVenbService>());
        }

        static DossierRpb DossierRpb()
        {
            var dossier = new DossierRpb(Berekeningsprotocol.HervormingVenbVanaf2019, new RpbFactory());
            dossier.DossierInfoVennootschap.DossierNaam = "Vzw De Drukker";
            dossier.HoofdAangifte.Rubrieken.Set((int)AangifteRpbTaxonomie.TaxableDividendsIntermunicipalAssociationsGranted_D, 1234d);
            return dossier;
        }

        string PdfText(string naam)
        {
            var file = Path.Combine(_map, naam + ".pdf");
            Assert.True(File.Exists(file), naam + " not printed");
            using (var pdf = UglyToad.PdfPig.PdfDocument.Open(file))
                return string.Join(" ", pdf.GetPages().Select(p => p.Text)).Replace(" ", string.Empty);
        }

        static string Bedrag(double bedrag)
        {
            return new DataFormatterService().Format(bedrag);
        }

        /// <summary>
        /// The print dialog opens on the short version with calculation: the filled rubriek under
        /// its code 5340, the tax of 25% on it (308.50) and, without advance payments, the
        /// increase of 6.75% (20.82) in the tax to pay.
        /// </summary>
        [Fact]
        public void RpbBeknoptMetBerekeningHoldsCompanyAmountAndTax()
        {
            var afdrukken = AfdrukkenRpb(DossierRpb());
            Assert.True(afdrukken.PrintoutSelectie.Beknopt);

            afdrukken.Print();

            var text = PdfText(ColumnHeadersTxt.PrintPDFVenb);
            Assert.Contains("VzwDeDrukker", text);
            Assert.Contains("5340" + Bedrag(1234), text);
            Assert.Contains(Bedrag(308.5), text);
            Assert.Contains(Bedrag(329.32), text);
            Assert.False(File.Exists(Path.Combine(_map, ColumnHeadersTxt.PrintPDFBiztax + ".pdf")));
        }

        /// <summary>
        /// Choosing the Biztax return switches the short version off; the full return ends with
        /// the filled annex. The annex screen prints the annex on its own, the Biztax screen the
        /// list of the attached documents.
        /// </summary>
        [Fact]
        public void RpbBiztaxAangifteHoldsTheFilledAnnex()
        {
            var dossier = DossierRpb();
            dossier.Bijlage274APT8.Bijlage1.Value = "verslag-raad-van-bestuur.pdf";
            var programma = ProgrammaRpb(dossier);
            var afdrukken = (Rpb.ViewModels.AfdrukkenViewModel)programma.Resolve<IAfdrukkenViewModel>();

            afdrukken.PrintoutSelectie.BiztaxAangifte = true;
            afdrukken.Print();

            var text = PdfText(ColumnHeadersTxt.PrintPDFBiztax);
            Assert.Contains("VzwDeDrukker", text);
            Assert.Contains(Aangifte274APT8.Titel.Replace(" ", string.Empty), text);
            Assert.Contains("verslag-raad-van-bestuur.pdf", text);
            Assert.False(File.Exists(Path.Combine(_map, ColumnHeadersTxt.PrintPDFVenb + ".pdf")));

            programma.Resolve<IBijlagePrintService>().PrintBijlageAsStandAlone(BiztaxAangifteNummers.Aangifte274APT8);
            Assert.Contains("verslag-raad-van-bestuur.pdf", PdfText("bijlageAangifte274APT8"));

            dossier.BiztaxDocumenten.Jaarrekening = Path.Combine(_map, "jaarrekening-2020.pdf");
            programma.Resolve<IBiztaxBestandPrintService>().PrintBiztaxBestandsInfo(dossier.BiztaxDocumenten);
            Assert.Contains("jaarrekening-2020.pdf", PdfText(ColumnHeadersTxt.PrintPDFBiztax));
        }

        /// <summary>
        /// BniVen: the short version holds the taxable result at the common rate and its tax of
        /// 25% (a starting SME pays no increase); the full return holds the filled annex.
        /// </summary>
        [Fact]
        public void BniVenBeknoptEnBiztaxAangifte()
        {
            var dossier = new DossierBniVen(Berekeningsprotocol.HervormingVenbVanaf2019, new BniVenFactory());
            dossier.DossierInfoVennootschap.DossierNaam = "Foreign Printer Ltd";
            dossier.HoofdAangifte.Rubrieken.Set(497, true);
            dossier.HoofdAangifte.Rubrieken.Set((int)AangifteBniVenTaxonomie.BasicTaxableAmountCommonRateCITRN_D, 200000d);
            dossier.Aangifte274APT8.Bijlage1.Value = "jaarrekening-bijkantoor.pdf";

            AfdrukkenBniVen(dossier).Print();
            var afdrukken = AfdrukkenBniVen(dossier);
            afdrukken.PrintoutSelectie.BiztaxAangifte = true;
            afdrukken.Print();

            var beknopt = PdfText(ColumnHeadersTxt.PrintPDFVenb);
            Assert.Contains("ForeignPrinterLtd", beknopt);
            Assert.Contains(Bedrag(200000), beknopt);
            Assert.Contains(Bedrag(50000), beknopt);
            var aangifte = PdfText(ColumnHeadersTxt.PrintPDFBiztax);
            Assert.Contains("ForeignPrinterLtd", aangifte);
            Assert.Contains("jaarrekening-bijkantoor.pdf", aangifte);
        }

        /// <summary>
        /// Venb, each of the three exclusive choices of the dialog: the short version with the
        /// tax (50000 at 25%, and 6.75% increase without advance payments: 53375), the Biztax
        /// return with the filled 275U annex, and the disallowed expenses on their own; then the
        /// VenbDirect estimate.
        /// </summary>
        [Fact]
        public void VenbBeknoptBiztaxAangifteEnVerworpenUitgaven()
        {
            var dossier = new DossierVenb(Berekeningsprotocol.HervormingVenbVanaf2019, new VenbFactory());
            dossier.DossierInfoVennootschap.DossierNaam = "Drukkerij Test NV";
            dossier.HoofdAangifte.Rubrieken.Set((int)AangifteVenbTaxonomie.BasicTaxableAmountCommonRateCITRN_D, 200000d);
            dossier.Aangifte275U.Rubrieken.Set(1, 4321.5);
            var uitgave = dossier.VerworpenUitgaven.CreateVerworpenUitgaveFor((int)AangifteVenbTaxonomie.NonDeductibleRestaurantExpenses_D);
            uitgave.Omschrijving = "Etentje klanten";
            uitgave.Bedrag = 1000;

            Venb.ViewModels.AfdrukkenViewModel Afdrukken(IWindsorContainer programma) => (Venb.ViewModels.AfdrukkenViewModel)programma.Resolve<IAfdrukkenViewModel>();
            Afdrukken(ProgrammaVenb(dossier)).Print();
            var afdrukken = Afdrukken(ProgrammaVenb(dossier));
            afdrukken.PrintoutSelectie.BiztaxAangifte = true;
            afdrukken.Print();
            afdrukken = Afdrukken(ProgrammaVenb(dossier));
            afdrukken.PrintoutSelectie.VerworpenUitgavenAlsKeuzeAfdruk = true;
            afdrukken.Print();
            // The VenbDirect screen prints its estimate (the same profit, entered as reserved profit)
            // on its own.
            var venbDirect = new VenbDirectAangifteService();
            venbDirect.Set(dossier);
            venbDirect.OvernameWaardesAangifte();
            venbDirect.AangifteVenbDirect.Rubrieken.Set((int)AangifteVenbTaxonomie.TaxableReservedProfit_D, 200000d);
            ProgrammaVenb(dossier).Resolve<IVenbDirectPintService>().PrintVenbDirectAsStandAlone(venbDirect.AangifteVenbDirect);

            var beknopt = PdfText(ColumnHeadersTxt.PrintPDFVenb);
            Assert.Contains("DrukkerijTestNV", beknopt);
            Assert.Contains(Bedrag(200000), beknopt);
            Assert.Contains(Bedrag(53375), beknopt);
            var aangifte = PdfText(ColumnHeadersTxt.PrintPDFBiztax);
            Assert.Contains("275U", aangifte);
            Assert.Contains(Bedrag(4321.5), aangifte);
            var verworpenUitgaven = PdfText(ColumnHeadersTxt.PrintPDFVu);
            Assert.Contains("Etentjeklanten", verworpenUitgaven);
            var direct = PdfText(ColumnHeadersTxt.PrintPDFVenbDirect);
            Assert.Contains("DrukkerijTestNV", direct);
            Assert.Contains(Bedrag(53375), direct);
        }

        /// <summary>
        /// The 275U annex on its own: code 8440 of the regime compatible with the tax credit shows
        /// that regime's basic deduction (here the carry-over of code 8421), not the acquisition
        /// value of the first table.
        /// </summary>
        [Fact]
        public void Venb275UShowsTheCompatibleBasicDeductionUnderCode8440()
        {
            var dossier = new DossierVenb(Berekeningsprotocol.HervormingVenbVanaf2019, new VenbFactory());
            dossier.Aangifte275U.Rubrieken.Set(1, 4321.5);
            dossier.Aangifte275U.Rubrieken.Set(1030, 777d);

            ProgrammaVenb(dossier).Resolve<IBijlagePrintService>().PrintBijlageAsStandAlone(BiztaxAangifteNummers.Aangifte275U);

            Assert.Contains("8440" + Bedrag(777), PdfText("bijlageAangifte275U"));
        }

        /// <summary>
        /// The 276T annex on its own: the average staff rows of calendar year 2 carry the year-2
        /// descriptions, for all personnel and for low wages.
        /// </summary>
        [Fact]
        public void Venb276TLabelsTheCalendarYear2AveragesAsYear2()
        {
            var dossier = new DossierVenb(Berekeningsprotocol.HervormingVenbVanaf2019, new VenbFactory());
            dossier.Aangifte276T.Rubriek31.Value = 260d;
            dossier.Aangifte276T.Rubriek41.Value = 130d;
            dossier.Aangifte276T.Rubriek131.Value = 52d;

            ProgrammaVenb(dossier).Resolve<IBijlagePrintService>().PrintBijlageAsStandAlone(BiztaxAangifteNummers.Aangifte276T);

            var text = PdfText("bijlageAangifte276T");
            Assert.Contains(Aangifte276TTxt_g.WorkingDaysCalendarYear2 + Bedrag(260), text);
            Assert.Contains(Aangifte276TTxt_g.LabourRegulationNumberDaysCalendarYear2 + Bedrag(130), text);
            Assert.Contains(Aangifte276TTxt_g.WorkingDaysCalendarYear2 + Bedrag(52), text);
        }

        /// <summary>
        /// The 275Inno annex on its own: table 4 heads the investments of the previous periods and
        /// those of this period each with their own text.
        /// </summary>
        [Fact]
        public void Venb275InnoTable4HeadsThePreviousPeriodColumnAsSuch()
        {
            var dossier = new DossierVenb(Berekeningsprotocol.HervormingVenbVanaf2019, new VenbFactory());

            ProgrammaVenb(dossier).Resolve<IBijlagePrintService>().PrintBijlageAsStandAlone(BiztaxAangifteNummers.Aangifte275Inno);

            var text = PdfText("bijlageAangifte275Inno");
            Assert.Contains(Aangifte275Inno.BedragInvesteringenInKwalificerendeUitgavenVanVorigeBelastbareTijdperken, text);
            Assert.Contains(Aangifte275Inno.BedragInvesteringenInKwalificerendeUitgavenBelastbaarTijdperk, text);
        }

        public void Dispose()
        {
            if (Directory.Exists(_map)) Directory.Delete(_map, true);
        }
    }
}
