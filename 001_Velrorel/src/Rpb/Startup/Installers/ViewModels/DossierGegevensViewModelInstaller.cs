/*
 * Binds the dossier data view model and eleven further view models, in two groups, to their
 * implementations. None sets a lifestyle, so each resolves as a Windsor singleton that keeps its
 * state for the container's lifetime and is shared by every component that depends on it.
 */
using Castle.MicroKernel.Registration;
using Castle.MicroKernel.SubSystems.Configuration;
using Castle.Windsor;
using Velrorel.Biztax.ViewModels;
using Velrorel.Biztax.ViewModels.FiscaleGegevensOnderneming;
using Velrorel.Biztax.ViewModels.IdentificatieGegevensOnderneming;

namespace Velrorel.Rpb.Startup.Installers.ViewModels
{
    public class DossierGegevensViewModelInstaller : IWindsorInstaller
    {
        public void Install(
            IWindsorContainer container,
            IConfigurationStore store)
        {
            // IBelastbareGrondslagViewModel is served by GeenBelastbareGrondslagViewModel, so any
            // code resolving that interface gets this class; changing which class backs it is done
            // on this one line.
            container.Register(
                Component.For<IDossierGegevensViewModel>().ImplementedBy<DossierGegevensViewModel>(),

                Component.For<IFiscaleGegevensOndernemingViewModel>().ImplementedBy<FiscaleGegevensOndernemingViewModel>(),
                Component.For<IInlichtingenHuidigBoekjaarViewModel>().ImplementedBy<InlichtingenHuidigBoekjaarViewModel>(),
                Component.For<IInlichtingenOprichtingViewModel>().ImplementedBy<InlichtingenOprichtingViewModel>(),
                Component.For<IVoorafbetalingenViewModel>().ImplementedBy<VoorafbetalingenViewModel>(),
                Component.For<IBelastbareGrondslagViewModel>().ImplementedBy<GeenBelastbareGrondslagViewModel>(),
                Component.For<IBelastingTeBetalenViewModel>().ImplementedBy<BelastingTeBetalenViewModel>(),

                Component.For<IAdresGegevensOndernemingViewModel>().ImplementedBy<AdresGegevensOndernemingViewModel>(),
                Component.For<IBankgegevensViewModel>().ImplementedBy<BankgegevensViewModel>(),
                Component.For<IContactGegevensViewModel>().ImplementedBy<ContactGegevensViewModel>(),
                Component.For<IIdentificatieGegevensOndernemingViewModel>().ImplementedBy<IdentificatieGegevensOndernemingViewModel>(),
                Component.For<IWettelijkeOndernemingsGegevensViewModel>().ImplementedBy<WettelijkeOndernemingsGegevensViewModel>()
            );
        }
    }
}
