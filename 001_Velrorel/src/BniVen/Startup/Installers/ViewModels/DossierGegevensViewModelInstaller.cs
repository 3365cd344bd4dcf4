/*
 * Registers the view models behind the dossier data screens: the company's fiscal data,
 * current-year and founding information, advance payments, taxable base, tax payable, address,
 * bank, contact, identification and legal company data. None sets a lifestyle, so each interface
 * resolves to a single shared instance for the container's life.
 */
using Castle.MicroKernel.Registration;
using Castle.MicroKernel.SubSystems.Configuration;
using Castle.Windsor;
using Velrorel.Biztax.Creation.Builders;
using Velrorel.Biztax.ViewModels;
using Velrorel.Biztax.ViewModels.FiscaleGegevensOnderneming;
using Velrorel.Biztax.ViewModels.IdentificatieGegevensOnderneming;

namespace Velrorel.BniVen.Startup.Installers.ViewModels
{
    public class DossierGegevensViewModelInstaller : IWindsorInstaller
    {
        public void Install(IWindsorContainer container, IConfigurationStore store)
        {
            // Because these are singletons, a view model requested by several screens or parents
            // is the same object everywhere. IBelastbareGrondslagViewModel is the one entry mapped
            // to a module-specific class, BelastbareGrondslagBniVenViewModel; the others use the
            // shared Biztax view models.
            container.Register(Component.For<IDossierGegevensViewModel>().ImplementedBy<DossierGegevensViewModel>()
                ,
                Component.For<IFiscaleGegevensOndernemingViewModel>()
                    .ImplementedBy<FiscaleGegevensOndernemingViewModel>(),
                Component.For<IInlichtingenHuidigBoekjaarViewModel>()
                    .ImplementedBy<InlichtingenHuidigBoekjaarViewModel>(),
                Component.For<IInlichtingenOprichtingViewModel>()
                    .ImplementedBy<InlichtingenOprichtingViewModel>(),
                Component.For<IVoorafbetalingenViewModel>()
                    .ImplementedBy<VoorafbetalingenViewModel>(),
                Component.For<IBelastbareGrondslagViewModel>()
                    .ImplementedBy<BelastbareGrondslagBniVenViewModel>(),
                Component.For<IBelastingTeBetalenViewModel>()
                    .ImplementedBy<BelastingTeBetalenViewModel>(),
                Component.For<IAdresGegevensOndernemingViewModel>()
                    .ImplementedBy<AdresGegevensOndernemingViewModel>(),
                Component.For<IBankgegevensViewModel>()
                    .ImplementedBy<BankgegevensViewModel>(),
                Component.For<IContactGegevensViewModel>()
                    .ImplementedBy<ContactGegevensViewModel>(),
                Component.For<IIdentificatieGegevensOndernemingViewModel>().
                    ImplementedBy<IdentificatieGegevensOndernemingViewModel>(),
                Component.For<IWettelijkeOndernemingsGegevensViewModel>().
                    ImplementedBy<WettelijkeOndernemingsGegevensViewModel>()
                );
        }
    }
}
