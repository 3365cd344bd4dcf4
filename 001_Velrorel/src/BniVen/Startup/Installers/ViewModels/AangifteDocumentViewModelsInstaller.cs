/*
 * Registers the view models that present a declaration document as a tree of chapters, tables and
 * table entries, together with the builder that assembles that tree. The document view model and
 * the builder keep Windsor's default singleton lifestyle, while the chapter, table and entry view
 * models are transient.
 */
using Castle.MicroKernel.Registration;
using Castle.MicroKernel.SubSystems.Configuration;
using Castle.Windsor;
using Velrorel.Biztax.ViewModels.Aangifte;
using Velrorel.Biztax.Creation.Builders.AangifteDocumentViewModelBuilders;
using Velrorel.Biztax.Creation.Builders;

namespace Velrorel.BniVen.Startup.Installers.ViewModels
{
    public class AangifteDocumentViewModelsInstaller : IWindsorInstaller
    {
        public void Install(IWindsorContainer container, IConfigurationStore store)
        {
            // The nested view models must be transient because one document holds many chapters,
            // each chapter many tables and each table many entries. As singletons, every resolve
            // would hand back the same object. Windsor keeps disposable transients alive until
            // they are released.
            container.Register(Component
                                   .For<IAangifteDocumentViewModel>()
                                   .ImplementedBy
                                   <AangifteDocumentViewModel>(),
                               Component
                                   .For<IAangifteDocumentChapterViewModel>()
                                   .ImplementedBy
                                   <AangifteDocumentChapterViewModel>()
                                   .LifeStyle.Transient,
                               Component
                                   .For<IAangifteDocumentTableViewModel>()
                                   .ImplementedBy
                                   <AangifteDocumentTableViewModel>().LifeStyle.Transient,
                               Component
                                   .For<IAangifteDocumentTableEntryViewModel>()
                                   .ImplementedBy
                                   <AangifteDocumentTableEntryViewModel>().LifeStyle.Transient,
                               Component
                                   .For<IAangifteDocumentViewModelBuilder>()
                                   .ImplementedBy<AangifteDocumentViewModelBuilder>()
                               );                
        }
    }
}
