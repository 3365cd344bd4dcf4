/*
 * Registers the view models behind the Aangifte and Bijlage forms with a Castle Windsor container,
 * along with two supporting link and info services. Many forms come as a pair: an IFactory<T>
 * registered with AsFactory, whose implementation Windsor generates at runtime, and then the T
 * interface mapped to its view model class, which that factory hands out. Some form view models
 * have no factory registered in this installer. The table control view models are registered near
 * the end, grouped by form. Each Register call takes effect on its own, so a duplicate component
 * name throws at that call, and every component added before it stays registered.
 */
using Castle.Facilities.TypedFactory;
using Castle.MicroKernel.Registration;
using Castle.MicroKernel.SubSystems.Configuration;
using Castle.Windsor;
using Velrorel.Biztax.Aangiftes.Entities;
using Velrorel.Biztax.ViewModels.Bijlagen;
using Velrorel.Core.Domain;
using Velrorel.Venb.Entities;
using Velrorel.Biztax.Services.Schermen;
using Velrorel.Biztax.Services.Schermen.Implementation;


namespace Velrorel.Venb.Startup.Installers.Components
{
    using Biztax.ViewModels.Bijlagen.TableControls;

    /// <summary>
    /// Holds no state; the container drives it by calling Install.
    /// </summary>
    public class FiscaleBijlagesInstaller : IWindsorInstaller
    {
        /// <summary>
        /// The AsFactory registrations below need Windsor's typed factory facility, which must
        /// already be added to the container when this method runs. Without it, Windsor cannot
        /// build the factory implementations.
        /// </summary>
        public void Install(IWindsorContainer container, IConfigurationStore store)
        {
            // These two services have no factory and no explicit lifestyle. Windsor resolves them
            // lazily, so it does not matter that the view models that may depend on them are
            // registered later.
            container.Register(Component.For<IBiztaxFiscaleDocumentatieLinkService>().ImplementedBy<BiztaxFiscaleDocumentatieLinkService>());
            container.Register(Component.For<IFiscaleBijlageViewModelInfoService>().ImplementedBy<FiscaleBijlageViewModelInfoService>());

            // AsFactory makes Windsor generate the implementation of
            // IFactory<IAangifte275LFViewModel>. Its methods then resolve components from the
            // container by return type, so a method returning IAangifte275LFViewModel is served by
            // the registration on the next line.
            container.Register(Component.For<IFactory<IAangifte275LFViewModel>>()
                                   .AsFactory());
            // No lifestyle is set, so Windsor uses the class's declared lifestyle or its singleton
            // default. In the singleton case, repeated factory calls return the same
            // Aangifte275LFViewModel instance.
            container.Register(Component.For<IAangifte275LFViewModel>().ImplementedBy<Aangifte275LFViewModel>());

            // Same factory and view model pairing as 275LF. A factory registered without its
            // matching view model would compile and register, but fails when it is called because
            // nothing serves its return type.
            container.Register(Component.For<IFactory<IAangifte275AViewModel>>()
                                .AsFactory());
            container.Register(Component.For<IAangifte275AViewModel>().ImplementedBy<Aangifte275AViewModel>());

            container.Register(Component.For<IFactory<IAangifte2043ViewModel>>()
                                .AsFactory());
            container.Register(Component.For<IAangifte2043ViewModel>().ImplementedBy<Aangifte2043ViewModel>());

            container.Register(Component.For<IFactory<IAangifte275InnoViewModel>>()
                                .AsFactory());
            container.Register(Component.For<IAangifte275InnoViewModel>().ImplementedBy<Aangifte275InnoViewModel>());
            
            container.Register(Component.For<IFactory<IAangifte275BViewModel>>()
                                .AsFactory());
            container.Register(Component.For<IAangifte275BViewModel>().ImplementedBy<Aangifte275BViewModel>());

            container.Register(Component.For<IFactory<IAangifte275KViewModel>>()
                                .AsFactory());
            container.Register(Component.For<IAangifte275KViewModel>().ImplementedBy<Aangifte275KViewModel>());

            container.Register(Component.For<IFactory<IAangifte276KViewModel>>()
                                .AsFactory());
            container.Register(Component.For<IAangifte276KViewModel>().ImplementedBy<Aangifte276KViewModel>());

            container.Register(Component.For<IFactory<IAangifte276NViewModel>>()
                                .AsFactory());
            container.Register(Component.For<IAangifte276NViewModel>().ImplementedBy<Aangifte276NViewModel>());

            container.Register(Component.For<IFactory<IAangifte276PViewModel>>()
                                .AsFactory());
            container.Register(Component.For<IAangifte276PViewModel>().ImplementedBy<Aangifte276PViewModel>());
            
            container.Register(Component.For<IFactory<IAangifte275CViewModel>>()
                                .AsFactory());
            container.Register(Component.For<IAangifte275CViewModel>().ImplementedBy<Aangifte275CViewModel>());

            container.Register(Component.For<IFactory<IAangifte275FViewModel>>()
                                .AsFactory());
            container.Register(Component.For<IAangifte275FViewModel>().ImplementedBy<Aangifte275FViewModel>());

            // From here, a run of view models is registered without an IFactory in this installer.
            // They are reached by injecting or resolving the interface directly.
            container.Register(Component.For<IAangifte275PViewModel>().ImplementedBy<Aangifte275PViewModel>());
            // The 275R table control and Bijlage275RAangifte2 view models are registered before
            // the 275R view model. That order is not required, because Windsor wires constructor
            // dependencies only at resolve time.
            container.Register(Component.For<IAangifte275RTable1ControlViewModel>().ImplementedBy<Aangifte275RTable1ControlViewModel>());
            container.Register(Component.For<IBijlage275RAangifte2ViewModel>().ImplementedBy<Bijlage275RAangifte2ViewModel>());

            container.Register(Component.For<IAangifte275RViewModel>().ImplementedBy<Aangifte275RViewModel>());

            container.Register(Component.For<IAangifte275UViewModel>().ImplementedBy<Aangifte275UViewModel>());
            // These two are registered as their concrete classes with no interface, so a
            // dependency must ask for the class type itself to receive them.
            container.Register(Component.For<Aangifte275UBelastingKredietViewModel>());
            container.Register(Component.For<Aangifte275UGeenBelastingKredietViewModel>());

            container.Register(Component.For<IAangifte275WViewModel>().ImplementedBy<Aangifte275WViewModel>());

            // 276W3 and 276W4 get no factory here, unlike 276W1 and 276W2, which are paired with
            // factories further down.
            container.Register(Component.For<IAangifte276W3ViewModel>().ImplementedBy<Aangifte276W3ViewModel>());
            container.Register(Component.For<IAangifte276W4ViewModel>().ImplementedBy<Aangifte276W4ViewModel>());

            // The 276T factory is registered before its table controls and Bijlage276TAangifte
            // view models, and the 276T view model comes last. The pairing still works, because
            // the factory looks up IAangifte276TViewModel only when it is called, not when it is
            // registered.
            container.Register(Component.For<IFactory<IAangifte276TViewModel>>()
                                .AsFactory());
            // The table controls cover tables 1, 2, 5 and 6 only; each has its own interface, so a
            // consumer asks for each one separately.
            container.Register(Component.For<IAangifte276TTable1ControlViewModel>().ImplementedBy<Aangifte276TTable1ControlViewModel>());
            container.Register(Component.For<IAangifte276TTable2ControlViewModel>().ImplementedBy<Aangifte276TTable2ControlViewModel>());
            container.Register(Component.For<IAangifte276TTable5ControlViewModel>().ImplementedBy<Aangifte276TTable5ControlViewModel>());
            container.Register(Component.For<IAangifte276TTable6ControlViewModel>().ImplementedBy<Aangifte276TTable6ControlViewModel>());
            container.Register(Component.For<IBijlage276TAangifte1ViewModel>().ImplementedBy<Bijlage276TAangifte1ViewModel>());
            container.Register(Component.For<IBijlage276TAangifte2ViewModel>().ImplementedBy<Bijlage276TAangifte2ViewModel>());
            container.Register(Component.For<IBijlage276TAangifte3ViewModel>().ImplementedBy<Bijlage276TAangifte3ViewModel>());
            container.Register(Component.For<IBijlage276TAangifte4ViewModel>().ImplementedBy<Bijlage276TAangifte4ViewModel>());
            container.Register(Component.For<IBijlage276TAangifte5ViewModel>().ImplementedBy<Bijlage276TAangifte5ViewModel>());
            container.Register(Component.For<IAangifte276TViewModel>().ImplementedBy<Aangifte276TViewModel>());

            // 276W1 and 276W2 each get a generated factory next to their view model, following the
            // same pattern as the earlier pairs.
            container.Register(Component.For<IFactory<IAangifte276W1ViewModel>>()
                                   .AsFactory());
            container.Register(Component.For<IAangifte276W1ViewModel>().ImplementedBy<Aangifte276W1ViewModel>());
            container.Register(Component.For<IFactory<IAangifte276W2ViewModel>>()
                                   .AsFactory());
            container.Register(Component.For<IAangifte276W2ViewModel>().ImplementedBy<Aangifte276W2ViewModel>());
            
            container.Register(Component.For<IFactory<IAangifte328KViewModel>>()
                                   .AsFactory());
            container.Register(Component.For<IAangifte328KViewModel>().ImplementedBy<Aangifte328KViewModel>());
            container.Register(Component.For<IFactory<IAangifte328LViewModel>>()
                                   .AsFactory());
            container.Register(Component.For<IAangifte328LViewModel>().ImplementedBy<Aangifte328LViewModel>());

            // 275COV, 274APT8, 274APT9, AangifteConventions and 275SE follow the same factory and
            // view model pairing; each new form of this kind needs both registrations.
            container.Register(Component.For<IFactory<IAangifte275COVViewModel>>()
                                .AsFactory());
            container.Register(Component.For<IAangifte275COVViewModel>().ImplementedBy<Aangifte275COVViewModel>());

            container.Register(Component.For<IFactory<IAangifte274APT8ViewModel>>()
                                .AsFactory());
            container.Register(Component.For<IAangifte274APT8ViewModel>().ImplementedBy<Aangifte274APT8ViewModel>());

            container.Register(Component.For<IFactory<IAangifte274APT9ViewModel>>()
                                .AsFactory());
            container.Register(Component.For<IAangifte274APT9ViewModel>().ImplementedBy<Aangifte274APT9ViewModel>());

            container.Register(Component.For<IFactory<IAangifteConventionsViewModel>>()
                                .AsFactory());
            container.Register(Component.For<IAangifteConventionsViewModel>().ImplementedBy<AangifteConventionsViewModel>());

            container.Register(Component.For<IFactory<IAangifte275SEViewModel>>()
                                .AsFactory());
            container.Register(Component.For<IAangifte275SEViewModel>().ImplementedBy<Aangifte275SEViewModel>());

            // Table control view models for forms whose factory pairs are registered above,
            // grouped by form. Each table is a separate service with its own interface and
            // implementation.
            container.Register(Component.For<IAangifte2043Table1ControlViewModel>().ImplementedBy<Aangifte2043Table1ControlViewModel>());
            container.Register(Component.For<IAangifte2043Table2ControlViewModel>().ImplementedBy<Aangifte2043Table2ControlViewModel>());

            container.Register(Component.For<IAangifte275InnoTable1ControlViewModel>().ImplementedBy<Aangifte275InnoTable1ControlViewModel>());
            container.Register(Component.For<IAangifte275InnoTable2ControlViewModel>().ImplementedBy<Aangifte275InnoTable2ControlViewModel>());
            container.Register(Component.For<IAangifte275InnoTable3ControlViewModel>().ImplementedBy<Aangifte275InnoTable3ControlViewModel>());
            container.Register(Component.For<IAangifte275InnoTable4ControlViewModel>().ImplementedBy<Aangifte275InnoTable4ControlViewModel>());

            container.Register(Component.For<IAangifte275BTable1ControlViewModel>().ImplementedBy<Aangifte275BTable1ControlViewModel>());
            container.Register(Component.For<IAangifte275BTable2ControlViewModel>().ImplementedBy<Aangifte275BTable2ControlViewModel>());

            // The 275C CITRN view model sits next to the 275F table control. The grouping is only
            // layout, since each Register call stands alone.
            container.Register(Component.For<IBijlage275CAangifteCITRNViewModel>().ImplementedBy<Bijlage275CAangifteCITRNViewModel>());
            container.Register(Component.For<IAangifte275FTable1ControlViewModel>().ImplementedBy<Aangifte275FTable1ControlViewModel>());

            container.Register(Component.For<IAangifte275KTable1ControlViewModel>().ImplementedBy<Aangifte275KTable1ControlViewModel>());
            container.Register(Component.For<IAangifte275KTable2ControlViewModel>().ImplementedBy<Aangifte275KTable2ControlViewModel>());

            container.Register(Component.For<IAangifte276KTable1ControlViewModel>().ImplementedBy<Aangifte276KTable1ControlViewModel>());
            container.Register(Component.For<IAangifte276KTable2ControlViewModel>().ImplementedBy<Aangifte276KTable2ControlViewModel>());

            container.Register(Component.For<IAangifte276NTable1ControlViewModel>().ImplementedBy<Aangifte276NTable1ControlViewModel>());
            container.Register(Component.For<IAangifte276NTable2ControlViewModel>().ImplementedBy<Aangifte276NTable2ControlViewModel>());

            // Passing both 276P table controls to one Register call has the same effect as two
            // separate calls; Windsor adds them in the order given.
            container.Register(
                               Component.For<IAangifte276PTable1ControlViewModel>().ImplementedBy<Aangifte276PTable1ControlViewModel>(),
                               Component.For<IAangifte276PTable2ControlViewModel>().ImplementedBy<Aangifte276PTable2ControlViewModel>()
                               );

            // 276W1 and 276W2 each have two table controls, registered as separate interface and
            // class pairs.
            container.Register(Component.For<IAangifte276W1Table1ControlViewModel>().ImplementedBy<Aangifte276W1Table1ControlViewModel>());
            container.Register(Component.For<IAangifte276W1Table2ControlViewModel>().ImplementedBy<Aangifte276W1Table2ControlViewModel>());
            container.Register(Component.For<IAangifte276W2Table1ControlViewModel>().ImplementedBy<Aangifte276W2Table1ControlViewModel>());
            container.Register(Component.For<IAangifte276W2Table2ControlViewModel>().ImplementedBy<Aangifte276W2Table2ControlViewModel>());

            container.Register(Component.For<IAangifte275COVTable1ControlViewModel>().ImplementedBy<Aangifte275COVTable1ControlViewModel>());

            // The 328K and 328L forms each have a single table control, matching their factory
            // pairs registered above.
            container.Register(Component.For<IAangifte328KTable1ControlViewModel>().ImplementedBy<Aangifte328KTable1ControlViewModel>());
            container.Register(Component.For<IAangifte328LTable1ControlViewModel>().ImplementedBy<Aangifte328LTable1ControlViewModel>());
        }
    }


}
