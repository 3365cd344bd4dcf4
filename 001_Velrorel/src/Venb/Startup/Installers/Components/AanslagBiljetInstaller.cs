/*
 * Registers with the Windsor container the types used for the aanslagbiljet: its domain object and
 * vermeerdering, their builders and factories, the entry types, their factories, and the view
 * models. Three services get implementations whose names end in Venb; the rest use shared types.
 * Registrations without a lifestyle get Windsor's default singleton lifestyle, so one instance is
 * shared per container. Components marked Transient are created fresh on every resolve. Install
 * only adds registrations and does not read the configuration store.
 */
#region

using Castle.MicroKernel.Registration;
using Castle.MicroKernel.SubSystems.Configuration;
using Castle.Windsor;
using Velrorel.Biztax.Creation.Builders;
using Velrorel.Biztax.Creation.Factories;
using Velrorel.Biztax.Creation.Factories.AanslagBiljetEntryViewModelFactories;
using Velrorel.Biztax.Creation.Builders.AanslagBiljetViewModelBuilders;
using Velrorel.Biztax.Domain.AanslagBiljet;
using Velrorel.Biztax.ViewModels.AanslagBiljet;
using Velrorel.Biztax.ViewModels.AanslagBiljet.Entries;
using Velrorel.Core.Domain.AanslagBiljet;
using Velrorel.Venb.Taxes;

#endregion


namespace Velrorel.Venb.Startup.Installers.Components
{
    /// <summary>
    /// As an IWindsorInstaller, it takes effect only when the container is given this installer
    /// through Install.
    /// </summary>
    public class AanslagBiljetInstaller : IWindsorInstaller
    {
        /// <summary>
        /// All components go through one Register call. If an entry cannot be registered, for
        /// instance a second registration of the same implementation type under its default name,
        /// Windsor throws during startup.
        /// </summary>
        public void Install(IWindsorContainer container, IConfigurationStore store)
        {
            // IAanslagBiljetVermeerderingViewModel has no lifestyle and so is a singleton, unlike
            // the other view model services here. SamenstellingBelastbaarInkomenViewModel is
            // registered under its own class as the service, so consumers resolve it by that
            // class. IAanslagBiljet and the entry types are singletons too, so each resolve
            // returns the same instance within a container.
            container.Register(
                Component.For<IAanslagBiljet>().ImplementedBy<AanslagBiljetVenb>(),
                Component.For<IAanslagBiljetVermeerdering>().ImplementedBy<AanslagBiljetVermeerdering>(),
                Component.For<IAanslagBiljetBuilder>().ImplementedBy<AanslagBiljetBuilderVenb>(),
                Component.For<IAanslagBiljetFactory>().ImplementedBy<AanslagBiljetFactory>(),
                Component.For<IAanslagBiljetVermeerderingBuilder>().ImplementedBy<AanslagBiljetVermeerderingBuilderVenb>(),
                Component.For<IAanslagBiljetVermeerderingFactory>().ImplementedBy<AanslagBiljetVermeerderingFactory>(),
                Component.For<IAanslagBiljetViewModelBuilder>().ImplementedBy<AanslagBiljetViewModelBuilder>(),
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
                Component.For<IAanslagBiljetEntryBasisZonderTariefViewModel>().ImplementedBy<AanslagBiljetEntryBasisZonderTariefViewModel>().LifeStyle.Transient
                
                );
        }
    }
}
