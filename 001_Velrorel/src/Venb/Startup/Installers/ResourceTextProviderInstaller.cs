/*
 * Registers the providers and factories that supply resource and rubriek texts and localization
 * for the Venb module with Windsor.
 */
using Castle.Facilities.TypedFactory;
using Castle.MicroKernel.Registration;
using Castle.MicroKernel.SubSystems.Configuration;
using Castle.Windsor;
using Velrorel.Biztax.Creation.Builders.AangifteDocumentViewModelBuilders;
using Velrorel.Biztax.CustomControls;
using Velrorel.Biztax.Services;
using Velrorel.Biztax.Services.Localization;
using Velrorel.Biztax.Services.Printing;
using Velrorel.Core.Domain.AangifteDocuments;
using Velrorel.Venb.Entities.Aangifte;

namespace Velrorel.Venb.Startup.Installers
{
    public class ResourceTextProviderInstaller : IWindsorInstaller
    {
        public void Install(IWindsorContainer container, IConfigurationStore store)
        {
            // IResourceTextProviderFactory has no implementing class. AsFactory lets Windsor's
            // typed factory facility generate an implementation whose methods resolve components
            // from the container by their return type, and this only works once that facility has
            // been added to the container. Every other mapping here uses the default singleton
            // lifestyle, so each provider is shared by all of its consumers.
            container.Register(Component.For<IHoofdaangifteResourceManagerProviderFactory>()
                                        .ImplementedBy<HoofdaangifteResourceManagerProviderFactory>(),
                                Component.For<IHoofdaangifteRubriekTextProviderFactory>()
                                         .ImplementedBy<HoofdaangifteRubriekTextProviderFactory>(),

                                Component.For<IRubriekTextProviderFactory>()
                                         .ImplementedBy<RubriekTextProviderVenbFactory>(),

                                Component.For<IResourceTextProvider>().ImplementedBy<ResourceTextProvider>(),

                                Component.For<IResourceTextProviderFactory>().AsFactory(),

                                Component.For<IAanslagBiljetLocalizationService>().ImplementedBy<AanslagBiljetLocalizationService>(),

                                Component.For<IEnumComboBoxLocalizationHelper>().ImplementedBy
                                    <BiztaxEnumComboBoxLocalizationHelper>()

                );
        }
    }
}
