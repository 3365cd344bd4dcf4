/*
 * Registers the Venb implementations of the main-return factory, the return document factory, the
 * annex service and the constraints with Windsor, so that classes asking for these interfaces
 * receive them through constructor injection.
 */
using Castle.MicroKernel.Registration;
using Castle.MicroKernel.SubSystems.Configuration;
using Castle.Windsor;
using Velrorel.Biztax.Aangiftes.Entities;
using Velrorel.Core.DossierContainer;
using Velrorel.Biztax.Domain;
using Velrorel.Biztax.Domain.AangifteDocumentFactories;
using Velrorel.Biztax.Services;
using Velrorel.Core.Domain;
using Velrorel.Core.Domain.Constraints;
using Velrorel.Venb.Entities.Aangifte;
using Velrorel.Venb.Entities.AangifteDocuments;
using Velrorel.Venb.Services;

namespace Velrorel.Venb.Startup.Installers
{
    public class AangifteInstaller : IWindsorInstaller
    {
        public void Install(IWindsorContainer container, IConfigurationStore store)
        {
            // VenbFactory is one component exposed under two interfaces and marked singleton, so
            // resolving IHoofdaangifteFactory or IVenbFactory returns the same shared instance.
            // The other three registrations give no lifestyle and so take Windsor's default, which
            // is also singleton.
            container.Register(Component.For<IHoofdaangifteFactory, IVenbFactory>().ImplementedBy<VenbFactory>().LifestyleSingleton(),
                                Component.For<IHoofdaangifteDocumentFactory>().ImplementedBy<AangifteDocumentVenbFactory>(),
                                Component.For<IBijlageFromDossierService>().ImplementedBy<BijlageFromDossierVenbService>(),
                                Component.For<IAangifteConstraints>().ImplementedBy<BiztaxGlobalConstraints>());
        }
    }
}
