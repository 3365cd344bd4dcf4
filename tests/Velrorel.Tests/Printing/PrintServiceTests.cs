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
using Velrorel.Biztax.Services.Printing;
using Velrorel.Biztax.ViewModels;
using Velrorel.Core.Resources.Translations.Vennootschappen.BiztaxAangiften;
using Velrorel.Core.Services.DataFormatter;
using Velrorel.Core.Domain;
using Velrorel.Core.Resources.Translations.Vennootschappen.AanslagEnBerekeningen;
using Velrorel.PdfPrinting;
using Velrorel.PdfPrinting.Converters;
using Velrorel.PdfPrinting.Palettes;
using Velrorel.Printing;
using Velrorel.Rpb.Entities;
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
        /// The program's printer factory, with the save dialog answered by cancel and the files
        /// written to the test's own folder (the dialog is a WPF window).
        /// </summary>
        class TestPdfPrinterFactory : IPdfPrinterFactory
        {
            readonly IRalnoTiaDocumentInfoFactory _documentInfoFactory;
            public string Map { get; set; }

            public TestPdfPrinterFactory(IRalnoTiaDocumentInfoFactory documentInfoFactory)
            {
                _documentInfoFactory = documentInfoFactory;
            }

            public IPdfPrinter Create() { return Create(PrintPalettes.Color); }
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
        /// The container as the product starts it: its installers of the printouts, the assessment,
        /// the return and the texts; by hand what its services installer adds (the dossier
        /// container, the typed factories, the settings) and the print dialog (its view model
        /// installer loads WPF types). Then the dossier is opened.
        /// </summary>
        Rpb.ViewModels.AfdrukkenViewModel AfdrukkenRpb(IDossierBiztaxModule dossier)
        {
            var container = new WindsorContainer();
            container.AddFacility<TypedFactoryFacility>();
            container.Register(
                Component.For<IPdfPrinterFactory>().ImplementedBy<TestPdfPrinterFactory>().DependsOn(Dependency.OnValue("Map", _map)),
                Component.For<ICurrentDossierContainer>().ImplementedBy<CurrentDossierContainer>().DependsOn(Dependency.OnValue<BiztaxModules>(BiztaxModules.Rpb)),
                Component.For(typeof(IFactory<>)).AsFactory(),
                Component.For<ISettingsHelper>().ImplementedBy<SettingsHelper>(),
                Component.For<IAfdrukkenViewModel>().ImplementedBy<Rpb.ViewModels.AfdrukkenViewModel>());
            container.Install(new Rpb.Startup.Installers.PrintoutsInstaller(), new Rpb.Startup.Installers.Components.AanslagBiljetInstaller(),
                new Rpb.Startup.Installers.AangifteInstaller(), new Rpb.Startup.Installers.ResourceTextProviderInstaller());

            // The printout factories follow the dossier from the moment they exist, as in the
            // program, where the shell builds them before a dossier is opened.
            container.Resolve<IPrintService>();
            container.Resolve<ICurrentDossierContainer>().SetDossier(dossier);
            return (Rpb.ViewModels.AfdrukkenViewModel)container.Resolve<IAfdrukkenViewModel>();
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
        /// the filled annex.
        /// </summary>
        [Fact]
        public void RpbBiztaxAangifteHoldsTheFilledAnnex()
        {
            var dossier = DossierRpb();
            dossier.Bijlage274APT8.Bijlage1.Value = "verslag-raad-van-bestuur.pdf";
            var afdrukken = AfdrukkenRpb(dossier);

            afdrukken.PrintoutSelectie.BiztaxAangifte = true;
            afdrukken.Print();

            var text = PdfText(ColumnHeadersTxt.PrintPDFBiztax);
            Assert.Contains("VzwDeDrukker", text);
            Assert.Contains(Aangifte274APT8.Titel.Replace(" ", string.Empty), text);
            Assert.Contains("verslag-raad-van-bestuur.pdf", text);
            Assert.False(File.Exists(Path.Combine(_map, ColumnHeadersTxt.PrintPDFVenb + ".pdf")));
        }

        public void Dispose()
        {
            if (Directory.Exists(_map)) Directory.Delete(_map, true);
        }
    }
}
