/*
 * Registers the AanslagBiljet components with the Windsor container: the RPB sheet itself, its
 * Vermeerdering part, their builders and factories, each entry kind with its own factory, the
 * description factory, and the view models for the sheet, its chapters, sections and entries.
 * Other components get these by asking the container for the interfaces, so swapping an
 * implementation means changing its registration here. Domain objects, builders and factories use
 * Windsor's default singleton lifestyle, while every view model except the Vermeerdering one is
 * transient.
 */
using Castle.Facilities.TypedFactory;
using Castle.MicroKernel.Registration;
using Castle.MicroKernel.SubSystems.Configuration;
using Castle.Windsor;
using Velrorel.Biztax.Creation.Builders;
using Velrorel.Biztax.Creation.Factories;
using Velrorel.Biztax.Creation.Factories.AanslagBiljetEntryViewModelFactories;
using Velrorel.Biztax.Domain.AanslagBiljet;
using Velrorel.Biztax.ViewModels.AanslagBiljet;
using Velrorel.Biztax.ViewModels.AanslagBiljet.Entries;
using Velrorel.Core.Domain.AanslagBiljet;
using Velrorel.Rpb.Taxes;

namespace Velrorel.Rpb.Startup.Installers.Components
{
    public class AanslagBiljetInstaller : IWindsorInstaller
    {
        /// <summary>
        /// Windsor calls this when the installer is installed; the configuration store is not used.
        /// </summary>
        public void Install(IWindsorContainer container, IConfigurationStore store)
        {
            // Components without a LifeStyle call are singletons, so every resolve of, say,
            // IAanslagBiljetEntry returns the same object shared by all callers, while the
            // chapter, section and entry view models are Transient and built anew on each resolve.
            // SamenstellingBelastbaarInkomenViewModel is registered as its own concrete class, so
            // callers resolve it by that class rather than by an interface. The view model builder
            // is named by its full namespace to pick the class from
            // Biztax.Creation.Builders.AanslagBiljetViewModelBuilders.
            container.Register(
                Component.For<IAanslagBiljet>().ImplementedBy<AanslagBiljetRpb>(),
                Component.For<IAanslagBiljetVermeerdering>().ImplementedBy<AanslagBiljetVermeerdering>(),
                Component.For<IAanslagBiljetBuilder>().ImplementedBy<AanslagBiljetBuilder>(),
                Component.For<IAanslagBiljetFactory>().ImplementedBy<AanslagBiljetFactory>(),
                Component.For<IAanslagBiljetVermeerderingBuilder>().ImplementedBy<AanslagBiljetVermeerderingBuilder>(),
                Component.For<IAanslagBiljetVermeerderingFactory>().ImplementedBy<AanslagBiljetVermeerderingFactory>(),

                Component.For<IAanslagBiljetViewModelBuilder>().ImplementedBy<Biztax.Creation.Builders.AanslagBiljetViewModelBuilders.AanslagBiljetViewModelBuilder>(),
                Component.For<IAanslagBiljetEntryViewModelFactory>().ImplementedBy<AanslagBiljetEntryViewModelFactory>(),
                
                Component.For<IAanslagBiljetEntry>().ImplementedBy<AanslagBiljetEntry>(),
                Component.For<IAanslagBiljetEntryBasisTarief>().ImplementedBy<AanslagBiljetEntryBasisTarief>(),
                Component.For<IAanslagBiljetEntryBasisTariefMetInterval>().ImplementedBy<AanslagBiljetEntryBasisTariefMetInterval>(),
                Component.For<IAanslagBiljetEntryMetPredicateAndAbs>().ImplementedBy<AanslagBiljetEntryMetPredicateAndAbs>(),
                Component.For<IAanslagBiljetEntryBasisZonderTarief>().ImplementedBy<AanslagBiljetEntryBasisZonderTarief>(),
                Component.For<IAanslagBiljetEntryBelasting>().ImplementedBy<AanslagBiljetEntryBelasting>(),
                Component.For<IAanslagBiljetEntryFactory>().ImplementedBy<AanslagBiljetEntryFactory>(),
                Component.For<IAanslagBiljetEntryBasisTariefFactory>().ImplementedBy<AanslagBiljetEntryBasisTariefFactory>(),
                Component.For<IAanslagBiljetEntryBasisTariefMetIntervalFactory>().ImplementedBy<AanslagBiljetEntryBasisTariefMetIntervalFactory>(),
                Component.For<IAanslagBiljetEntryBasisZonderTariefFactory>().ImplementedBy<AanslagBiljetEntryBasisZonderTariefFactory>(),
                Component.For<IAanslagBiljetEntryMetPredicateAndAbsFactory>().ImplementedBy<AanslagBiljetEntryMetPredicateAndAbsFactory>(),
                Component.For<IAanslagBiljetEntryDescriptionFactory>().ImplementedBy<AanslagBiljetEntryDescriptionFactory>(),
                Component.For<IAanslagBiljetEntryBelastingFactory>().ImplementedBy<AanslagBiljetEntryBelastingFactory>(),

                Component.For<SamenstellingBelastbaarInkomenViewModel>().ImplementedBy<SamenstellingBelastbaarInkomenViewModel>().LifeStyle.Transient,

                //ViewModels
                Component.For<IAanslagBiljetVermeerderingViewModel>().ImplementedBy<AanslagBiljetVermeerderingViewModel>(),
                Component.For<IAanslagBiljetViewModel>().ImplementedBy<AanslagBiljetViewModel>().LifeStyle.Transient,
                Component.For<IAanslagBiljetChapterViewModel>().ImplementedBy<AanslagBiljetChapterViewModel>().LifeStyle.Transient,
                Component.For<IAanslagBiljetSectieViewModel>().ImplementedBy<AanslagBiljetSectieViewModel>().LifeStyle.Transient,

                Component.For<IAanslagBiljetEntryBasisTariefMetIntervalViewModel>().ImplementedBy<AanslagBiljetEntryBasisTariefMetIntervalViewModel>().LifeStyle.Transient,
                Component.For<IAanslagBiljetEntryAangifteViewModel>().ImplementedBy<AanslagBiljetEntryAangifteViewModel>().LifeStyle.Transient,
                Component.For<IAanslagBiljetEntryDescriptionViewModel>().ImplementedBy<AanslagBiljetEntryDescriptionViewModel>().LifeStyle.Transient,
                Component.For<IAanslagBiljetEntryMetPredicateAndAbsViewModel>().ImplementedBy<AanslagBiljetEntryMetPredicateAndAbsViewModel>().LifeStyle.Transient,
                Component.For<IAanslagBiljetEntryBelastingViewModel>().ImplementedBy<AanslagBiljetEntryBelastingViewModel>().LifeStyle.Transient,
                Component.For<IAanslagBiljetEntryMetBasisTariefViewModel>().ImplementedBy<AanslagBiljetEntryMetBasisTariefViewModel>().LifeStyle.Transient,
                Component.For<IAanslagBiljetEntrySectionDescriptionViewModel>().ImplementedBy<AanslagBiljetEntrySectionDescriptionViewModel>().LifeStyle.Transient,
                Component.For<IAanslagBiljetEntryBasisZonderTariefViewModel>().ImplementedBy<AanslagBiljetEntryBasisZonderTariefViewModel>().LifeStyle.Transient);
        }
    }
}
