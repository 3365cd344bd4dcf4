/*
 * Maps each dossier-data view model interface to its class in Windsor, all with the default
 * singleton lifestyle, so the container builds each one once on first request.
 */
using Castle.MicroKernel.Registration;
using Castle.MicroKernel.SubSystems.Configuration;
using Castle.Windsor;
using Velrorel.Biztax.ViewModels;
using Velrorel.Biztax.ViewModels.FiscaleGegevensOnderneming;
using Velrorel.Biztax.ViewModels.IdentificatieGegevensOnderneming;

namespace Velrorel.Venb.Startup.Installers.ViewModels
{
    public class DossierGegevensViewModelInstaller : IWindsorInstaller
    {
        public void Install(IWindsorContainer container, IConfigurationStore store)
        {
            // No lifestyle is given, so each of these view models is a singleton. For example,
            // every consumer that resolves IBankgegevensViewModel gets the same instance, and any
            // state held in it persists for the container's lifetime. If these view models take
            // each other as constructor dependencies, Windsor still wires them on first resolve,
            // whatever order they are listed in here. Switching one to transient would give each
            // consumer its own copy and end that sharing.
            container.Register(Component.For<IDossierGegevensViewModel>().ImplementedBy<DossierGegevensViewModel>(),

                                Component.For<IFiscaleGegevensOndernemingViewModel>().ImplementedBy
                                    <FiscaleGegevensOndernemingViewModel>(),

                                Component.For<IInlichtingenHuidigBoekjaarViewModel>().ImplementedBy
                                    <InlichtingenHuidigBoekjaarViewModel>(),

                                Component.For<IInlichtingenOprichtingViewModel>().ImplementedBy
                                    <InlichtingenOprichtingViewModel>(),

                                Component.For<IVoorafbetalingenViewModel>().ImplementedBy
                                    <VoorafbetalingenViewModel>(),

                                Component.For<IBelastbareGrondslagViewModel>().ImplementedBy
                                    <BelastbareGrondslagViewModel>(),

                                Component.For<IBelastingTeBetalenViewModel>().ImplementedBy
                                    <BelastingTeBetalenViewModel>(),

                                Component.For<IAdresGegevensOndernemingViewModel>().ImplementedBy
                                    <AdresGegevensOndernemingViewModel>(),

                                Component.For<IBankgegevensViewModel>().ImplementedBy
                                    <BankgegevensViewModel>(),

                                Component.For<IContactGegevensViewModel>().ImplementedBy
                                    <ContactGegevensViewModel>(),

                                Component.For<IIdentificatieGegevensOndernemingViewModel>().ImplementedBy
                                    <IdentificatieGegevensOndernemingViewModel>(),

                                Component.For<IWettelijkeOndernemingsGegevensViewModel>().ImplementedBy
                                    <WettelijkeOndernemingsGegevensViewModel>()
                );
        }
    }
}
