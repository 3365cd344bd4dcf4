/*
 * Registers the print services and printout factories with a Windsor container, binding each
 * interface to one implementation class so that callers can resolve them by interface. All
 * bindings go through a single Register call, and the entries after the General marker are mainly
 * the AanslagBiljet printout and table factories. Constructor dependencies of these classes are
 * looked up when a component is resolved, not when it is registered. Because of that, the order of
 * entries inside the call has no effect on how they are wired together.
 */
using Castle.MicroKernel.Registration;
using Castle.MicroKernel.SubSystems.Configuration;
using Castle.Windsor;
using Velrorel.Biztax.Aangiftes.Entities;
using Velrorel.Biztax.Creation.Factories;
using Velrorel.Biztax.Printing;
using Velrorel.Biztax.Printing.PrintoutFactories;
using Velrorel.Biztax.Printing.Tables;
using Velrorel.Biztax.Services;
using Velrorel.Biztax.Services.Printing;
using Velrorel.Biztax.Services.Printing.BijlageRowsInHoofdAangifteService;
using Velrorel.Biztax.Services.Schermen;
using Velrorel.Rpb.Printing;

namespace Velrorel.Rpb.Startup.Installers
{
    /// <summary>
    /// Implementing IWindsorInstaller lets a container run this through its Install method
    /// alongside the other installers, without the caller knowing the individual bindings.
    /// </summary>
    public class PrintoutsInstaller : IWindsorInstaller
    {
        /// <summary>
        /// The store argument is not read, because every registration here is fixed in code.
        /// </summary>
        public void Install(IWindsorContainer container, IConfigurationStore store)
        {
            // Windsor names a component after its implementation type by default, so adding a
            // second entry for a class that is already registered, without giving it a distinct
            // name, throws at registration time. If two entries ever bind the same interface, the
            // first one registered becomes the default when that interface is resolved. No
            // lifestyle is set, so each component is a singleton per container. Two entries bind
            // Rpb-named classes, VerworpenUitgavenPrintoutRpbFactory and
            // BijlageRowsInHoofdAangifteServiceRpb, while the other implementation class names
            // carry no Rpb suffix.
            container.Register(
                Component.For<IPrintoutLocalizationService>().ImplementedBy<PrintoutLocalizationService>(),
                Component.For<IRalnoTiaDocumentInfoFactory>().ImplementedBy<RalnoTiaDocumentInfoFactoryVennootschapsModules>(),
                Component.For<IPrintDocumentFactory>().ImplementedBy<PdfPrintDocumentFactory>(),
                Component.For<IPdfPrinterFactory>().ImplementedBy<PdfPrinterFactory>(),
                Component.For<IRalnoTiaService>().ImplementedBy<RalnoTiaService>(),
                Component.For<IPrintService>().ImplementedBy<PrintService>(),
                Component.For<IHoofdAangiftePrintService>().ImplementedBy<HoofdAangiftePrintService>(),
                Component.For<IBerekeningBeknoptPrintService>().ImplementedBy<BerekeningBeknoptPrintService>(),
                Component.For<IVerworpenUitgavenPrintService>().ImplementedBy<VerworpenUitgavenPrintService>(),
                Component.For<IBijlagePrintService>().ImplementedBy<BijlagePrintService>(),
                Component.For<IBiztaxBestandPrintService>().ImplementedBy<BiztaxBestandPrintService>(),
                Component.For<IHoofdaangiftePrintoutFactory>().ImplementedBy<HoofdaangiftePrintoutFactory>(),
                Component.For<IIngevuldeHoofdaangifteRubriekenPrintoutFactory>().ImplementedBy<IngevuldeHoofdaangifteRubriekenPrintoutFactory>(),
                Component.For<IReclameBannerPrintoutFactory>().ImplementedBy<ReclameBannerPrintoutFactory>(),
                Component.For<IOndernemingsGegevensPrintoutFactory>().ImplementedBy<OndernemingsGegevensPrintoutFactory>(),
                Component.For<IOndernemingsGegevensMinimaalPrintoutFactory>().ImplementedBy<OndernemingsGegevensMinimaalPrintoutFactory>(),
                Component.For<IBijlagePrintoutFactory>().ImplementedBy<BijlagePrintoutFactory>(),
                Component.For<IBiztaxBestandPrintoutFactory>().ImplementedBy<BiztaxBestandPrintoutFactory>(),
                Component.For<IBiztaxVerantwoordelijkeDocumentPrintoutFactory>().ImplementedBy<BiztaxVerantwoordelijkeDocumentPrintoutFactory>(),
                Component.For<IVerworpenUitgavenPrintoutFactory>().ImplementedBy<VerworpenUitgavenPrintoutRpbFactory>(),
                Component.For<IMemoPrintoutFactory>().ImplementedBy<MemoPrintoutFactory>(),

                //General
                Component.For<IAanslagBiljetPrintoutFactory>().ImplementedBy<AanslagBiljetPrintoutFactory>(),
                Component.For<IAanslagBiljetTotaalBerekeningPrintoutFactory>().ImplementedBy<AanslagBiljetTotaalBerekeningPrintoutFactory>(),
                Component.For<IAanslagBiljetVermeerderingPrintoutFactory>().ImplementedBy<AanslagBiljetVermeerderingPrintoutFactory>(),
                Component.For<IAanslagBiljetEntryPdfRowFactory>().ImplementedBy<AanslagBiljetEntryPdfRowFactory>(),
                Component.For<IAanslagBiljetIngevuldeAangifteRubriekenTableCreaterFactory>().ImplementedBy<AanslagBiljetIngevuldeAangifteRubriekenCreaterFactory>(),
                Component.For<IAanslagBiljetAangifteRubriekenTableCreaterFactory>().ImplementedBy<AanslagBiljetAangifteRubriekenTableCreaterFactory>(),
                Component.For<IBijlageRowsInHoofdAangifteService>().ImplementedBy<BijlageRowsInHoofdAangifteServiceRpb>(),
                Component.For<IPrintSchermenService>().ImplementedBy<PrintSchermenService>(),
                Component.For<IPrintoutSelectie>().ImplementedBy<PrintoutSelectie>()
            );
        }
    }
}
