/*
 * Registers with the Castle Windsor container the services, printout factories and
 * assessment-notice table builders used to produce the module's PDF printouts. Each entry maps one
 * interface to one implementation, and since none sets a lifestyle, Windsor's default singleton
 * applies, so each interface resolves to one shared instance for the container's life. Most
 * implementations are the shared Biztax ones, while the entries for disallowed expenses and for
 * annex rows in the main declaration pick classes with a BniVen suffix. Nothing is built during
 * registration; instances are created when first resolved.
 */
using Castle.MicroKernel.Registration;
using Castle.MicroKernel.SubSystems.Configuration;
using Castle.Windsor;
using Velrorel.BniVen.Printing;
using Velrorel.Biztax.Aangiftes.Entities;
using Velrorel.Biztax.Creation.Factories;
using Velrorel.Biztax.CustomControls;
using Velrorel.Biztax.Printing;
using Velrorel.Biztax.Printing.PrintoutFactories;
using Velrorel.Biztax.Printing.Tables;
using Velrorel.Biztax.Services.Printing;
using Velrorel.Biztax.Services.Schermen;

namespace Velrorel.BniVen.Startup.Installers
{
    /// <summary>
    /// Implements IWindsorInstaller so it can be passed to the container's Install call alongside
    /// the other installers; it holds no state and can be installed once per container.
    /// </summary>
    public class PrintoutsInstaller : IWindsorInstaller
    {
        public void Install(IWindsorContainer container, IConfigurationStore store)
        {
            // All registrations go through one Register call. Windsor resolves constructor
            // dependencies lazily, at the first request for a service, so the order of these
            // entries does not matter and a missing dependency only shows up at resolve time. If
            // another installer registers one of these interfaces again, that later registration
            // does not replace the one here, because Windsor treats the first registration as the
            // default.
            container.Register(
                Component.For<IPrintoutLocalizationService>()
                    .ImplementedBy<PrintoutLocalizationService>(),
                Component.For<IRalnoTiaDocumentInfoFactory>()
                    .ImplementedBy<RalnoTiaDocumentInfoFactoryVennootschapsModules>(),
                Component.For<IPrintDocumentFactory>().ImplementedBy<PdfPrintDocumentFactory>(),
                Component.For<IPdfPrinterFactory>().ImplementedBy<PdfPrinterFactory>(),
                Component.For<IRalnoTiaService>().ImplementedBy<RalnoTiaService>(),
                Component.For<IPrintService>().ImplementedBy<PrintService>(),
                //velrorel printservices
                Component.For<IHoofdAangiftePrintService>()
                    .ImplementedBy<HoofdAangiftePrintService>(),
                Component.For<IBerekeningBeknoptPrintService>()
                    .ImplementedBy<BerekeningBeknoptPrintService>(),
                Component.For<IVerworpenUitgavenPrintService>()
                    .ImplementedBy<VerworpenUitgavenPrintService>(),
                Component.For<IBijlagePrintService>().ImplementedBy<BijlagePrintService>(),
                Component.For<IBiztaxBestandPrintService>()
                    .ImplementedBy<BiztaxBestandPrintService>(),
                //velrorel printers
                Component.For<IHoofdaangiftePrintoutFactory>()
                    .ImplementedBy<HoofdaangiftePrintoutFactory>(),
                Component.For<IIngevuldeHoofdaangifteRubriekenPrintoutFactory>()
                    .ImplementedBy<IngevuldeHoofdaangifteRubriekenPrintoutFactory>(),
                Component.For<IReclameBannerPrintoutFactory>()
                    .ImplementedBy<ReclameBannerPrintoutFactory>(),
                Component.For<IOndernemingsGegevensPrintoutFactory>()
                    .ImplementedBy<OndernemingsGegevensPrintoutFactory>(),
                Component.For<IOndernemingsGegevensMinimaalPrintoutFactory>()
                    .ImplementedBy<OndernemingsGegevensMinimaalPrintoutFactory>(),
                Component.For<IBijlagePrintoutFactory>()
                    .ImplementedBy<BijlagePrintoutFactory>(),
                Component.For<IBiztaxBestandPrintoutFactory>()
                    .ImplementedBy<BiztaxBestandPrintoutFactory>(),
                Component.For<IBiztaxVerantwoordelijkeDocumentPrintoutFactory>()
                    .ImplementedBy<BiztaxVerantwoordelijkeDocumentPrintoutFactory>(),
                Component.For<IVerworpenUitgavenPrintoutFactory>()
                    .ImplementedBy<VerworpenUitgavenPrintoutBniVenFactory>(),
                Component.For<IMemoPrintoutFactory>()
                    .ImplementedBy<MemoPrintoutFactory>(),
                Component.For<IAanslagBiljetPrintoutFactory>()
                    .ImplementedBy<AanslagBiljetPrintoutFactory>(),
                Component.For<IAanslagBiljetTotaalBerekeningPrintoutFactory>()
                    .ImplementedBy<AanslagBiljetTotaalBerekeningPrintoutFactory>(),
                Component.For<IAanslagBiljetVermeerderingPrintoutFactory>()
                    .ImplementedBy<AanslagBiljetVermeerderingPrintoutFactory>(),
                //aanslagbiljet
                Component.For<IAanslagBiljetEntryPdfRowFactory>()
                    .ImplementedBy<AanslagBiljetEntryPdfRowFactory>(),
                Component.For<IAanslagBiljetIngevuldeAangifteRubriekenTableCreaterFactory>()
                    .ImplementedBy<AanslagBiljetIngevuldeAangifteRubriekenCreaterFactory>(),
                Component.For<IAanslagBiljetAangifteRubriekenTableCreaterFactory>()
                    .ImplementedBy<AanslagBiljetAangifteRubriekenTableCreaterFactory>(),
                //velrorel extras
                Component.For<IBijlageRowsInHoofdAangifteService>()
                    .ImplementedBy<BijlageRowsInHoofdAangifteServiceBniVen>(),
                Component.For<IPrintSchermenService>().ImplementedBy<PrintSchermenService>(),
                Component.For<IPrintoutSelectie>().ImplementedBy<PrintoutSelectie>());
        }
    }
}
