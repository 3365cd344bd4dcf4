/*
 * Two holders group the entry factories a bill builder needs so they can be handed over as one
 * constructor argument. AanslagBiljetEntryFactories exposes them as get-only properties set once
 * in its constructor. AanslagBiljetVermeerderingEntryFactories, the type the increase builder
 * takes, exposes public fields instead. The two constructors take the same seven factory types in
 * different orders and name the tax factory differently, so a positional argument list cannot be
 * copied from one to the other.
 */
using Velrorel.Core.Domain.AanslagBiljet;

namespace Velrorel.Venb.Taxes
{
    /// <summary>
    /// All seven properties are get-only, so the set of factories is fixed once the constructor has
    /// run.
    /// </summary>
    public class AanslagBiljetEntryFactories
    {
        public IAanslagBiljetEntryFactory AanslagBiljetEntryFactory { get; }

        public IAanslagBiljetEntryBasisTariefFactory BasisTariefFactory { get; }

        public IAanslagBiljetEntryBasisTariefMetIntervalFactory BasisTariefMetIntervalFactory { get; }

        public IAanslagBiljetEntryBasisZonderTariefFactory BasisZonderTariefFactory { get; }
        public IAanslagBiljetEntryMetPredicateAndAbsFactory PredicateAndAbsFactory { get; }

        public IAanslagBiljetEntryDescriptionFactory DescriptionFactory { get; }

        /// <summary>
        /// This is the same factory type the other holder exposes as BelastingFactory.
        /// </summary>
        public IAanslagBiljetEntryBelastingFactory AanslagBiljetEntryBelastingFactory { get; }

        public AanslagBiljetEntryFactories(
            IAanslagBiljetEntryFactory aanslagBiljetEntryFactory,
            IAanslagBiljetEntryBasisTariefFactory basisTariefFactory,
            IAanslagBiljetEntryBasisTariefMetIntervalFactory basisTariefMetIntervalFactory,
            IAanslagBiljetEntryBasisZonderTariefFactory basisZonderTariefFactory,
            IAanslagBiljetEntryMetPredicateAndAbsFactory predicateAndAbsFactory,
            IAanslagBiljetEntryDescriptionFactory descriptionFactory,
            IAanslagBiljetEntryBelastingFactory aanslagBiljetEntryBelastingFactory
        )
        {
            AanslagBiljetEntryFactory = aanslagBiljetEntryFactory;
            BasisTariefFactory = basisTariefFactory;
            BasisTariefMetIntervalFactory = basisTariefMetIntervalFactory;
            BasisZonderTariefFactory = basisZonderTariefFactory;
            PredicateAndAbsFactory = predicateAndAbsFactory;
            DescriptionFactory = descriptionFactory;
            AanslagBiljetEntryBelastingFactory = aanslagBiljetEntryBelastingFactory;
        }
    }

    /// <summary>
    /// Only BasisZonderTariefFactory and BelastingFactory are readonly. The other five fields can
    /// be reassigned after construction, which changes what any builder holding this instance
    /// creates from then on.
    /// </summary>
    public class AanslagBiljetVermeerderingEntryFactories
    {
        public IAanslagBiljetEntryFactory AanslagBiljetEntryFactory;

        public IAanslagBiljetEntryBasisTariefFactory BasisTariefFactory;

        public IAanslagBiljetEntryBasisTariefMetIntervalFactory BasisTariefMetIntervalFactory;

        public IAanslagBiljetEntryMetPredicateAndAbsFactory PredicateAndAbsFactory;

        public IAanslagBiljetEntryDescriptionFactory DescriptionFactory;

        public readonly IAanslagBiljetEntryBasisZonderTariefFactory BasisZonderTariefFactory;

        public readonly IAanslagBiljetEntryBelastingFactory BelastingFactory;

        /// <summary>
        /// Here the predicate-and-abs and description factories come before the basis-zonder-tarief
        /// factory, unlike in the other holder's constructor. Each field is set on its own, so the
        /// order of the assignments below has no effect.
        /// </summary>
        public AanslagBiljetVermeerderingEntryFactories(
            IAanslagBiljetEntryFactory aanslagBiljetEntryFactory,
            IAanslagBiljetEntryBasisTariefFactory basisTariefFactory,
            IAanslagBiljetEntryBasisTariefMetIntervalFactory basisTariefMetIntervalFactory,
            IAanslagBiljetEntryMetPredicateAndAbsFactory predicateAndAbsFactory,
            IAanslagBiljetEntryDescriptionFactory descriptionFactory,
            IAanslagBiljetEntryBasisZonderTariefFactory basisZonderTariefFactory,
            IAanslagBiljetEntryBelastingFactory belastingFactory
            )
        {
            BasisZonderTariefFactory = basisZonderTariefFactory;
            BelastingFactory = belastingFactory;
            AanslagBiljetEntryFactory = aanslagBiljetEntryFactory;
            BasisTariefFactory = basisTariefFactory;
            BasisTariefMetIntervalFactory = basisTariefMetIntervalFactory;
            PredicateAndAbsFactory = predicateAndAbsFactory;
            DescriptionFactory = descriptionFactory;
        }
    }
}
