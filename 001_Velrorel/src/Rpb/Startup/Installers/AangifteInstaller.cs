/*
 * Registers five declaration services with a Windsor container, each binding an interface to one
 * implementation class so that resolving the interface yields that class. Windsor runs Install
 * when this installer is passed to the container, and the bindings are in place once Register
 * returns.
 */
using Castle.MicroKernel.Registration;
using Castle.MicroKernel.SubSystems.Configuration;
using Castle.Windsor;
using Velrorel.Biztax.Aangiftes.Entities;
using Velrorel.Biztax.Domain;
using Velrorel.Biztax.Domain.AangifteDocumentFactories;
using Velrorel.Biztax.Entities;
using Velrorel.Biztax.Services;
using Velrorel.Core.Domain.Constraints;
using Velrorel.Rpb.Entities.Aangifte;
using Velrorel.Rpb.Entities.AangifteDocuments;
using Velrorel.Rpb.Services;

namespace Velrorel.Rpb.Startup.Installers
{
    public class AangifteInstaller : IWindsorInstaller
    {
        public void Install(IWindsorContainer container, IConfigurationStore store)
        {
            // No lifestyle is given, so Windsor's default singleton lifestyle applies and each
            // resolve returns one shared instance per container.
            container.Register(
                Component.For<IHoofdaangifteFactory>().ImplementedBy<RpbFactory>(),
                Component.For<IHoofdaangifteDocumentFactory>().ImplementedBy<AangifteDocumentFactory>(),
                Component.For<IBijlageFromDossierService>().ImplementedBy<BijlageFromDossierRpbService>(),
                Component.For<IAangifteConstraints>().ImplementedBy<BiztaxGlobalConstraints>(),
                Component.For<IInternalRubriekToAangifteRubriekMapper>().ImplementedBy<InternalRubriekToAangifteRubriekMapper>()
            );
        }
    }
}
