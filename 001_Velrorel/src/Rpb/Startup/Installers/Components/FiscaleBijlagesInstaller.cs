/*
 * Registers the services behind fiscal attachments and, for the 274A&PT8 declaration, a typed
 * factory and its view model.
 */
using Castle.Facilities.TypedFactory;
using Castle.MicroKernel.Registration;
using Castle.MicroKernel.SubSystems.Configuration;
using Castle.Windsor;
using Velrorel.Biztax.Aangiftes.Entities;
using Velrorel.Biztax.ViewModels.Bijlagen;
using Velrorel.Core.Domain;

namespace Velrorel.Rpb.Startup.Installers.Components
{
    public class FiscaleBijlagesInstaller : IWindsorInstaller
    {
        public void Install(IWindsorContainer container, IConfigurationStore store)
        {
            // AsFactory needs Windsor's typed factory facility on the container; the factory's
            // methods then resolve Aangifte274APT8ViewModel from it.
            container.Register(
                Component.For<IBiztaxFiscaleDocumentatieLinkService>().ImplementedBy<BiztaxFiscaleDocumentatieLinkService>(),
                Component.For<IFiscaleBijlageViewModelInfoService>().ImplementedBy<FiscaleBijlageViewModelInfoService>(),
                #region Aangifte 274A&PT8
                Component.For<IFactory<IAangifte274APT8ViewModel>>().AsFactory(),
                Component.For<IAangifte274APT8ViewModel>().ImplementedBy<Aangifte274APT8ViewModel>());
                #endregion
        }
    }
}
