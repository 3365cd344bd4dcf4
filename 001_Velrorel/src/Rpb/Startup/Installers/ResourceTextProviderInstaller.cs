/*
 * Registers text and localization providers with a Windsor container. Six entries bind an
 * interface to a class, while IResourceTextProviderFactory gets no class at all and is turned into
 * a typed factory that Windsor implements at runtime.
 */
using Castle.Facilities.TypedFactory;
using Castle.MicroKernel.Registration;
using Castle.MicroKernel.SubSystems.Configuration;
using Castle.Windsor;
using Velrorel.Biztax.CustomControls;
using Velrorel.Biztax.Services;
using Velrorel.Biztax.Services.Localization;
using Velrorel.Biztax.Services.Printing;
using Velrorel.Core.Domain.AangifteDocuments;
using Velrorel.Rpb.Entities.Aangifte;


namespace Velrorel.Rpb.Startup.Installers
{
    public class ResourceTextProviderInstaller : IWindsorInstaller
    {
        public void Install(IWindsorContainer container, IConfigurationStore store)
        {
            // AsFactory needs the TypedFactoryFacility to be added to the container before this
            // runs. The generated factory resolves components from this container by each method's
            // return type, so a method returning IResourceTextProvider would yield the
            // ResourceTextProvider registered above.
            container.Register(
                Component.For<IHoofdaangifteResourceManagerProviderFactory>().ImplementedBy<HoofdaangifteResourceManagerProviderFactory>(),
                Component.For<IHoofdaangifteRubriekTextProviderFactory>().ImplementedBy<HoofdaangifteRubriekTextProviderFactory>(),
                Component.For<IRubriekTextProviderFactory>().ImplementedBy<RubriekTextProviderRpbFactory>(),
                Component.For<IResourceTextProvider>().ImplementedBy<ResourceTextProvider>(),
                Component.For<IResourceTextProviderFactory>().AsFactory(),
                Component.For<IAanslagBiljetLocalizationService>().ImplementedBy<AanslagBiljetLocalizationService>(),
                Component.For<IEnumComboBoxLocalizationHelper>().ImplementedBy<BiztaxEnumComboBoxLocalizationHelper>()
            );
        }
    }
}
