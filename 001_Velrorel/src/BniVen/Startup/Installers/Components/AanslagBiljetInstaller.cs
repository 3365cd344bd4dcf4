/*
 * Registers the AanslagBiljet components with a Castle Windsor container. These are the domain
 * objects and their entry types, the builders and factories that create them, and the view models
 * that display them. Nearly every entry maps an interface to one implementing class. Code that
 * asks the container for that interface gets the class, and the container fills in its constructor
 * dependencies. Windsor resolves dependencies only when a component is requested, so the order of
 * this list does not affect the wiring. Registrations that set no lifestyle use the container's
 * default, which in Windsor is singleton unless configured otherwise.
 */
namespace Velrorel.BniVen.Startup.Installers.Components
{
    using Castle.Windsor;
    using Velrorel.BniVen.Taxes;
    using Castle.MicroKernel.Registration;
    using Castle.MicroKernel.SubSystems.Configuration;
    using Velrorel.Core.Domain.AanslagBiljet;
    using Velrorel.Biztax.Domain.AanslagBiljet;
    using Velrorel.Biztax.Creation.Builders;
    using Velrorel.Biztax.Creation.Builders.AanslagBiljetViewModelBuilders;
    using Velrorel.Biztax.Creation.Factories;
    using Velrorel.Biztax.Creation.Factories.AanslagBiljetEntryViewModelFactories;
    using Velrorel.Biztax.ViewModels.AanslagBiljet;
    using Velrorel.Biztax.ViewModels.AanslagBiljet.Entries;

    /// <summary>
    /// WindsorInstaller voor Aanslagbiljet
    /// </summary>
    public class AanslagBiljetInstaller : IWindsorInstaller
    {
        /// <summary>
        /// Registreer de componenten binnen Aanslagbiljet bij Castle.
        /// </summary>
        public void Install(IWindsorContainer container, IConfigurationStore store)
        {
            // The domain objects, builders and factories set no lifestyle, so with the default
            // each is one instance shared by every requester. All view models except
            // IAanslagBiljetVermeerderingViewModel are Transient, so each resolve creates a new
            // instance with its own state. A singleton that takes a transient view model in its
            // constructor keeps that one instance for its whole life, so changing a lifestyle here
            // changes which objects share state. SamenstellingBelastbaarInkomenViewModel is
            // registered under its own class, so it must be requested by that class type. Windsor
            // names a component after its implementation type by default, so registering the same
            // implementation again makes registration throw.
            container.Register(
                Component.For<IAanslagBiljet>().ImplementedBy<AanslagBiljetBniVen>(),
                Component.For<IAanslagBiljetVermeerdering>().ImplementedBy<AanslagBiljetVermeerdering>(),
                Component.For<IAanslagBiljetBuilder>().ImplementedBy<AanslagBiljetBuilderBniVen>(),
                Component.For<IAanslagBiljetFactory>().ImplementedBy<AanslagBiljetFactory>(),
                Component.For<IAanslagBiljetVermeerderingBuilder>().ImplementedBy<AanslagBiljetVermeerderingBuilderBniVen>(),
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
