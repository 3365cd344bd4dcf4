/*
 * Registers with a Castle Windsor container the services and view models for the Aangifte and
 * Bijlage screens, the table control view models they use, and typed factories for many of those
 * view models. Registration only makes the types resolvable. No instance is built until something
 * resolves them. Each IFactory<T> registered here is matched by a registration of T itself, so the
 * generated factory can resolve T from the same container. No lifestyle is set on any component,
 * so the container's default decides whether instances are shared.
 */
namespace Velrorel.BniVen.Startup.Installers.Components
{
    using Castle.Facilities.TypedFactory;
    using Castle.MicroKernel.Registration;
    using Castle.MicroKernel.SubSystems.Configuration;
    using Castle.Windsor;

    using Velrorel.Biztax.Aangiftes.Entities;
    using Velrorel.Biztax.ViewModels.Bijlagen;
    using Velrorel.Biztax.ViewModels.Bijlagen.TableControls;
    using Velrorel.Core.Domain;

    /// <summary>
    /// Carries no state of its own. Windsor calls Install when the installer is passed to
    /// container.Install, either directly or through an assembly scan, and everything it
    /// contributes happens in that one call.
    /// </summary>
    public class FiscaleBijlagesInstaller : IWindsorInstaller
    {
        /// <summary>
        /// The store parameter is not read. All configuration comes from the fluent registrations
        /// below. If Install runs twice on one container, every component is registered again under
        /// the same default name, which is the implementation type's full name, and Windsor rejects
        /// that with a registration exception. The installer must therefore be installed once per
        /// container.
        /// </summary>
        public void Install(IWindsorContainer container, IConfigurationStore store)
        {
            // Order inside this call does not matter, because Windsor resolves lazily. For
            // example, IFactory<IAangifte276TViewModel> is registered well before
            // Aangifte276TViewModel and still works. AsFactory comes from
            // Castle.Facilities.TypedFactory and needs the TypedFactoryFacility to be added to the
            // container before this runs, otherwise registering the factories fails. Entries
            // without ImplementedBy, such as Aangifte275UBelastingKredietViewModel, register a
            // concrete class as its own service, so they can only be resolved by that class type.
            // View models with no factory here, such as IAangifte275PViewModel, can be reached
            // only by resolving them directly or as a dependency. Adding a view model without its
            // registration makes resolution fail at runtime, not at startup.
            container.Register(
                    Component.For<IBiztaxFiscaleDocumentatieLinkService>().ImplementedBy<BiztaxFiscaleDocumentatieLinkService>(), 
                    Component.For<IFiscaleBijlageViewModelInfoService>().ImplementedBy<FiscaleBijlageViewModelInfoService>(), 
                    Component.For<IFactory<IAangifte2043ViewModel>>().AsFactory(), 
                    Component.For<IAangifte2043ViewModel>().ImplementedBy<Aangifte2043ViewModel>(),
                    Component.For<IFactory<IAangifte275InnoViewModel>>().AsFactory(),
                    Component.For<IAangifte275InnoViewModel>().ImplementedBy<Aangifte275InnoViewModel>(),                    
                    Component.For<IFactory<IAangifte275BViewModel>>().AsFactory(), 
                    Component.For<IAangifte275BViewModel>().ImplementedBy<Aangifte275BViewModel>(),
                    Component.For<IFactory<IAangifte275KViewModel>>().AsFactory(), 
                    Component.For<IAangifte275KViewModel>().ImplementedBy<Aangifte275KViewModel>(), 
                    Component.For<IFactory<IAangifte276KViewModel>>().AsFactory(), 
                    Component.For<IAangifte276KViewModel>().ImplementedBy<Aangifte276KViewModel>(), 
                    Component.For<IFactory<IAangifte276NViewModel>>().AsFactory(), 
                    Component.For<IAangifte276NViewModel>().ImplementedBy<Aangifte276NViewModel>(), 
                    Component.For<IFactory<IAangifte276PViewModel>>().AsFactory(), 
                    Component.For<IAangifte276PViewModel>().ImplementedBy<Aangifte276PViewModel>(), 
                    Component.For<IFactory<IAangifte275CViewModel>>().AsFactory(), 
                    Component.For<IAangifte275CViewModel>().ImplementedBy<Aangifte275CViewModel>(),
                    Component.For<IFactory<IAangifte275FViewModel>>().AsFactory(),
                    Component.For<IAangifte275FViewModel>().ImplementedBy<Aangifte275FViewModel>(),                    
                    Component.For<IAangifte275PViewModel>().ImplementedBy<Aangifte275PViewModel>(), 
                    Component.For<IAangifte275RTable1ControlViewModel>().ImplementedBy<Aangifte275RTable1ControlViewModel>(),
                    Component.For<IBijlage275RAangifte2ViewModel>().ImplementedBy<Bijlage275RAangifte2ViewModel>(),
                    Component.For<IAangifte275RViewModel>().ImplementedBy<Aangifte275RViewModel>(),
                    Component.For<IAangifte275UViewModel>().ImplementedBy<Aangifte275UViewModel>(),
                    Component.For<Aangifte275UBelastingKredietViewModel>(),    
                    Component.For<Aangifte275UGeenBelastingKredietViewModel>(),                                 
                    Component.For<IAangifte275WViewModel>().ImplementedBy<Aangifte275WViewModel>(),                    
                    Component.For<IAangifte276W3ViewModel>().ImplementedBy<Aangifte276W3ViewModel>(),
                    Component.For<IAangifte276W4ViewModel>().ImplementedBy<Aangifte276W4ViewModel>(),
                    Component.For<IFactory<IAangifte276TViewModel>>().AsFactory(),
                    Component.For<IAangifte276TTable1ControlViewModel>().ImplementedBy<Aangifte276TTable1ControlViewModel>(),
                    Component.For<IAangifte276TTable2ControlViewModel>().ImplementedBy<Aangifte276TTable2ControlViewModel>(),
                    Component.For<IAangifte276TTable5ControlViewModel>().ImplementedBy<Aangifte276TTable5ControlViewModel>(),
                    Component.For<IAangifte276TTable6ControlViewModel>().ImplementedBy<Aangifte276TTable6ControlViewModel>(),                                        
                    Component.For<IBijlage276TAangifte1ViewModel>().ImplementedBy<Bijlage276TAangifte1ViewModel>(),
                    Component.For<IBijlage276TAangifte2ViewModel>().ImplementedBy<Bijlage276TAangifte2ViewModel>(),
                    Component.For<IBijlage276TAangifte3ViewModel>().ImplementedBy<Bijlage276TAangifte3ViewModel>(),
                    Component.For<IBijlage276TAangifte4ViewModel>().ImplementedBy<Bijlage276TAangifte4ViewModel>(),    
                    Component.For<IBijlage276TAangifte5ViewModel>().ImplementedBy<Bijlage276TAangifte5ViewModel>(),   
                    Component.For<IAangifte276TViewModel>().ImplementedBy<Aangifte276TViewModel>(),   
                    Component.For<IFactory<IAangifte276W1ViewModel>>().AsFactory(),
                    Component.For<IAangifte276W1ViewModel>().ImplementedBy<Aangifte276W1ViewModel>(),
                    Component.For<IFactory<IAangifte276W2ViewModel>>().AsFactory(),
                    Component.For<IAangifte276W2ViewModel>().ImplementedBy<Aangifte276W2ViewModel>(),
                    Component.For<IFactory<IAangifte328KViewModel>>().AsFactory(),
                    Component.For<IAangifte328KViewModel>().ImplementedBy<Aangifte328KViewModel>(),
                    Component.For<IFactory<IAangifte328LViewModel>>().AsFactory(),
                    Component.For<IAangifte328LViewModel>().ImplementedBy<Aangifte328LViewModel>(),
                    Component.For<IFactory<IAangifte275COVViewModel>>().AsFactory(),
                    Component.For<IAangifte275COVViewModel>().ImplementedBy<Aangifte275COVViewModel>(),
                    Component.For<IFactory<IAangifte274APT8ViewModel>>().AsFactory(),
                    Component.For<IAangifte274APT8ViewModel>().ImplementedBy<Aangifte274APT8ViewModel>(),
                    Component.For<IFactory<IAangifte274APT9ViewModel>>().AsFactory(),
                    Component.For<IAangifte274APT9ViewModel>().ImplementedBy<Aangifte274APT9ViewModel>(),
                    Component.For<IFactory<IAangifteConventionsViewModel>>().AsFactory(),
                    Component.For<IAangifteConventionsViewModel>().ImplementedBy<AangifteConventionsViewModel>(),                    
                    Component.For<IFactory<IAangifte275SEViewModel>>().AsFactory(),
                    Component.For<IAangifte275SEViewModel>().ImplementedBy<Aangifte275SEViewModel>(),
                    Component.For<IAangifte2043Table1ControlViewModel>().ImplementedBy<Aangifte2043Table1ControlViewModel>(),
                    Component.For<IAangifte2043Table2ControlViewModel>().ImplementedBy<Aangifte2043Table2ControlViewModel>(),    
                    Component.For<IAangifte275InnoTable1ControlViewModel>().ImplementedBy<Aangifte275InnoTable1ControlViewModel>(),
                    Component.For<IAangifte275InnoTable2ControlViewModel>().ImplementedBy<Aangifte275InnoTable2ControlViewModel>(),
                    Component.For<IAangifte275InnoTable3ControlViewModel>().ImplementedBy<Aangifte275InnoTable3ControlViewModel>(),
                    Component.For<IAangifte275InnoTable4ControlViewModel>().ImplementedBy<Aangifte275InnoTable4ControlViewModel>(),    
                    Component.For<IAangifte275BTable1ControlViewModel>().ImplementedBy<Aangifte275BTable1ControlViewModel>(),
                    Component.For<IAangifte275BTable2ControlViewModel>().ImplementedBy<Aangifte275BTable2ControlViewModel>(),
                    Component.For<IBijlage275CAangifteCITRNViewModel>().ImplementedBy<Bijlage275CAangifteCITRNViewModel>(),
                    Component.For<IAangifte275FTable1ControlViewModel>().ImplementedBy<Aangifte275FTable1ControlViewModel>(),
                    Component.For<IAangifte275KTable1ControlViewModel>().ImplementedBy<Aangifte275KTable1ControlViewModel>(),
                    Component.For<IAangifte275KTable2ControlViewModel>().ImplementedBy<Aangifte275KTable2ControlViewModel>(),
                    Component.For<IAangifte276KTable1ControlViewModel>().ImplementedBy<Aangifte276KTable1ControlViewModel>(),
                    Component.For<IAangifte276KTable2ControlViewModel>().ImplementedBy<Aangifte276KTable2ControlViewModel>(),
                    Component.For<IAangifte276NTable1ControlViewModel>().ImplementedBy<Aangifte276NTable1ControlViewModel>(),
                    Component.For<IAangifte276NTable2ControlViewModel>().ImplementedBy<Aangifte276NTable2ControlViewModel>(),
                    Component.For<IAangifte276PTable1ControlViewModel>().ImplementedBy<Aangifte276PTable1ControlViewModel>(),
                    Component.For<IAangifte276PTable2ControlViewModel>().ImplementedBy<Aangifte276PTable2ControlViewModel>(),
                    Component.For<IAangifte276W1Table1ControlViewModel>().ImplementedBy<Aangifte276W1Table1ControlViewModel>(),
                    Component.For<IAangifte276W1Table2ControlViewModel>().ImplementedBy<Aangifte276W1Table2ControlViewModel>(),
                    Component.For<IAangifte276W2Table1ControlViewModel>().ImplementedBy<Aangifte276W2Table1ControlViewModel>(),
                    Component.For<IAangifte276W2Table2ControlViewModel>().ImplementedBy<Aangifte276W2Table2ControlViewModel>(),
                    Component.For<IAangifte275COVTable1ControlViewModel>().ImplementedBy<Aangifte275COVTable1ControlViewModel>(),
                    Component.For<IAangifte328KTable1ControlViewModel>().ImplementedBy<Aangifte328KTable1ControlViewModel>(),
                    Component.For<IAangifte328LTable1ControlViewModel>().ImplementedBy<Aangifte328LTable1ControlViewModel>());
        }
    }
}
