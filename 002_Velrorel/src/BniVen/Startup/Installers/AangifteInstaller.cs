/*
 * Registers the declaration factories, the annex service, the constraint set and the rubric mapper
 * with the Windsor container. Each registration binds an interface to the BniVen or Biztax
 * implementation used when that interface is resolved.
 */
using Castle.MicroKernel.Registration;
using Castle.MicroKernel.SubSystems.Configuration;
using Castle.Windsor;
using Velrorel.Core.Domain.Constraints;
using Velrorel.BniVen.Entities.Aangifte;
using Velrorel.BniVen.Services;
using Velrorel.Biztax.Domain;
using Velrorel.Biztax.Domain.AangifteDocumentFactories;
using Velrorel.Biztax.Services;
using Velrorel.Biztax.Entities;

namespace Velrorel.BniVen.Startup.Installers
{
    public class AangifteInstaller : IWindsorInstaller
    {
        public void Install(IWindsorContainer container, IConfigurationStore store)
        {
            container.Register(
                Component.For<IHoofdaangifteFactory, IBniVenFactory>()
                    .ImplementedBy<BniVenFactory>(),
                Component.For<IHoofdaangifteDocumentFactory>()
                    .ImplementedBy<AangifteDocumentFactory>(),
                Component.For<IBijlageFromDossierService>()
                    .ImplementedBy<BijlageFromDossierBniVenService>(),
                Component.For<IAangifteConstraints>().ImplementedBy<BiztaxGlobalConstraints>()
                ,
                Component.For<IInternalRubriekToAangifteRubriekMapper>().ImplementedBy<InternalRubriekToAangifteRubriekMapper>()
            );
        }
    }
}
