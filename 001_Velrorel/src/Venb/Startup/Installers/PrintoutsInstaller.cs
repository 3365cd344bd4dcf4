/*
 * Maps the printing interfaces of the Venb module to their classes in Windsor. These cover the
 * print services, the printout factories that build each section, the table and row factories for
 * the aanslagbiljet, and the PDF document and printer factories. No registration names a
 * lifestyle, so each interface resolves to one shared instance for the container's lifetime.
 * Windsor wires the constructor dependencies between these types when each is first resolved. The
 * installer only declares mappings, and nothing is created until something resolves one of these
 * services.
 */
using Castle.MicroKernel.Registration;
using Castle.MicroKernel.SubSystems.Configuration;
using Castle.Windsor;
using Velrorel.Biztax.Aangiftes.Entities;
using Velrorel.Biztax.Creation.Builders.AangifteDocumentViewModelBuilders;
using Velrorel.Biztax.Creation.Factories;
using Velrorel.Biztax.Printing;
using Velrorel.Biztax.Printing.PrintoutFactories;
using Velrorel.Biztax.Printing.Tables;
using Velrorel.Biztax.Services.Printing;
using Velrorel.Biztax.Services.Schermen;
using Velrorel.Venb.Printing;

namespace Velrorel.Venb.Startup.Installers
{
    /// <summary>
    /// Windsor instantiates this installer and calls Install on it. It holds no state, so running
    /// it twice against one container would register the same implementation types again, and
    /// Windsor rejects such duplicate default-named components with an exception.
    /// </summary>
    public class PrintoutsInstaller : IWindsorInstaller
    {
        #region IWindsorInstaller Members

        /// <summary>
        /// Receives the container to register into. The configuration store is not used, so no
        /// external configuration changes what gets registered.
        /// </summary>
        public void Install(IWindsorContainer container, IConfigurationStore store)
        {
            // All mappings go through a single Register call. Their order within the call does not
            // affect resolution, because Windsor builds dependencies lazily when a service is
            // requested. If another installer also registers one of these interfaces, whichever
            // registration reaches the container first becomes the default for that interface.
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
                Component.For<IVenbDirectPintService>().ImplementedBy<VenbDirectPrintService>(),

                Component.For <IHoofdaangiftePrintoutFactory>().ImplementedBy <HoofdaangiftePrintoutFactory>(),
                Component.For <IIngevuldeHoofdaangifteRubriekenPrintoutFactory>().ImplementedBy <IngevuldeHoofdaangifteRubriekenPrintoutFactory>(),
                Component.For <IReclameBannerPrintoutFactory>().ImplementedBy <ReclameBannerPrintoutFactory>(),
                Component.For <IOndernemingsGegevensPrintoutFactory>().ImplementedBy <OndernemingsGegevensPrintoutFactory>(),
                Component.For <IOndernemingsGegevensMinimaalPrintoutFactory>().ImplementedBy <OndernemingsGegevensMinimaalPrintoutFactory>(),

                Component.For<IBijlagePrintoutFactory>().ImplementedBy<BijlagePrintoutFactory>(),
                Component.For<IBiztaxBestandPrintoutFactory>().ImplementedBy<BiztaxBestandPrintoutFactory>(),
                Component.For<IBiztaxVerantwoordelijkeDocumentPrintoutFactory>().ImplementedBy<BiztaxVerantwoordelijkeDocumentPrintoutFactory>(),

                Component.For<IVerworpenUitgavenPrintoutFactory>().ImplementedBy<VerworpenUitgavenPrintoutVenbFactory>(),
                Component.For<IVenbDirectPrintoutFactory>().ImplementedBy<Velrorel.Venb.Entities.VenbDirect.VenbDirectPrintoutFactory>(),

                Component.For<IMemoPrintoutFactory>().ImplementedBy<MemoPrintoutFactory>(),
                Component.For<IAanslagBiljetPrintoutFactory>().ImplementedBy<AanslagBiljetPrintoutFactory>(),
                Component.For<IAanslagBiljetTotaalBerekeningPrintoutFactory>().ImplementedBy<AanslagBiljetTotaalBerekeningPrintoutFactory>(),
                Component.For<IAanslagBiljetVermeerderingPrintoutFactory>().ImplementedBy<AanslagBiljetVermeerderingPrintoutFactory>(),

                Component.For<IAanslagBiljetEntryPdfRowFactory>().ImplementedBy<AanslagBiljetEntryPdfRowFactory>(),
                Component.For<IAanslagBiljetIngevuldeAangifteRubriekenTableCreaterFactory>().ImplementedBy<AanslagBiljetIngevuldeAangifteRubriekenCreaterFactory>(),
                Component.For<IAanslagBiljetAangifteRubriekenTableCreaterFactory>().ImplementedBy<AanslagBiljetAangifteRubriekenTableCreaterFactory>(),

                Component.For <IBijlageRowsInHoofdAangifteService>().ImplementedBy <BijlageRowsInHoofdAangifteServiceVenb>(),
                Component.For<IPrintSchermenService>().ImplementedBy<PrintSchermenService>(),

                Component.For<IPrintoutSelectie>().ImplementedBy<PrintoutSelectie>()
               );
        }

        #endregion
    }
}
