/*
 * Registers the providers that supply resource texts for the main declaration, its sections
 * (rubrieken) and the assessment notice, along with the localization helper for enum combo boxes.
 * Every entry except the typed factory keeps Windsor's default singleton lifestyle.
 */
using Castle.Facilities.TypedFactory;
using Castle.MicroKernel.Registration;
using Castle.MicroKernel.SubSystems.Configuration;
using Castle.Windsor;
using Velrorel.BniVen.Entities.Aangifte;
using Velrorel.Biztax.CustomControls;
using Velrorel.Biztax.Services;
using Velrorel.Biztax.Services.Localization;
using Velrorel.Biztax.Services.Printing;
using Velrorel.Core.Domain.AangifteDocuments;

namespace Velrorel.BniVen.Startup.Installers
{
    public class ResourceTextProviderInstaller : IWindsorInstaller
    {
        public void Install(IWindsorContainer container, IConfigurationStore store)
        {
            // IResourceTextProviderFactory has no implementation of its own: AsFactory makes
            // Windsor generate one that resolves IResourceTextProvider on demand. This only works
            // if the TypedFactoryFacility was added to the container before this registration.
            container.Register(
                Component.For<IHoofdaangifteResourceManagerProviderFactory>()
                    .ImplementedBy<HoofdaangifteResourceManagerProviderFactory>(),
                Component.For<IHoofdaangifteRubriekTextProviderFactory>()
                    .ImplementedBy<HoofdaangifteRubriekTextProviderFactory>(),
                Component.For<IRubriekTextProviderFactory>()
                    .ImplementedBy<RubriekTextProviderBniVenFactory>(),
                Component.For<IResourceTextProvider>().ImplementedBy<ResourceTextProvider>(),
                Component.For<IResourceTextProviderFactory>().AsFactory(),
                Component.For<IAanslagBiljetLocalizationService>()
                    .ImplementedBy<AanslagBiljetLocalizationService>(),
                Component.For<IEnumComboBoxLocalizationHelper>()
                    .ImplementedBy<BiztaxEnumComboBoxLocalizationHelper>());
        }
    }
}
