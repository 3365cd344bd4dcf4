/*
 * Registers the document view model, its chapter, table and table-entry view models, and the
 * builder that creates them with Windsor.
 */
using Castle.MicroKernel.Registration;
using Castle.MicroKernel.SubSystems.Configuration;
using Castle.Windsor;
using Velrorel.Biztax.Creation.Builders;
using Velrorel.Biztax.Creation.Builders.AangifteDocumentViewModelBuilders;
using Velrorel.Biztax.ViewModels;
using Velrorel.Biztax.ViewModels.Aangifte;

namespace Velrorel.Venb.Startup.Installers.ViewModels
{
    public class AangifteDocumentViewModelsInstaller : IWindsorInstaller
    {
        public void Install(IWindsorContainer container, IConfigurationStore store)
        {
            // The chapter, table and table entry view models are transient, so every resolution
            // creates a new instance and many of them can exist side by side. The document view
            // model and its builder keep the default singleton lifestyle and are shared by
            // everything that resolves them.
            container.Register(Component.For<IAangifteDocumentViewModel>().ImplementedBy<AangifteDocumentViewModel>(),
                               Component.For<IAangifteDocumentChapterViewModel>().ImplementedBy<AangifteDocumentChapterViewModel>().LifeStyle.Transient,
                               Component.For<IAangifteDocumentTableViewModel>().ImplementedBy<AangifteDocumentTableViewModel>().LifeStyle.Transient,
                               Component.For<IAangifteDocumentTableEntryViewModel>().ImplementedBy<AangifteDocumentTableEntryViewModel>().LifeStyle.Transient,

                               Component.For<IAangifteDocumentViewModelBuilder>().ImplementedBy<AangifteDocumentViewModelBuilder>()
                );
        }
    }
}
