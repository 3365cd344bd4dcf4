/*
 * Carries the five entry factories used by AanslagBiljetVermeerderingBuilder2019 as public fields.
 */
using Velrorel.Core.Domain.AanslagBiljet;

namespace Velrorel.Rpb.Taxes
{
    public class AanslagBiljetVermeerderingEntryFactories
    {
        /// <summary>
        /// These two are readonly; the three below can be reassigned by any holder of the object,
        /// which changes them for every builder sharing it.
        /// </summary>
        public readonly IAanslagBiljetEntryBasisZonderTariefFactory BasisZonderTariefFactory;
        public readonly IAanslagBiljetEntryBelastingFactory BelastingFactory;
        public IAanslagBiljetEntryBasisTariefFactory BasisTariefFactory;
        public IAanslagBiljetEntryMetPredicateAndAbsFactory PredicateAndAbsFactory;
        public IAanslagBiljetEntryDescriptionFactory DescriptionFactory;

        /// <summary>
        /// Each parameter has its own interface type, so passing them in the wrong order fails to
        /// compile rather than swapping factories.
        /// </summary>
        public AanslagBiljetVermeerderingEntryFactories(
            IAanslagBiljetEntryBasisTariefFactory basisTariefFactory,
            IAanslagBiljetEntryMetPredicateAndAbsFactory predicateAndAbsFactory,
            IAanslagBiljetEntryDescriptionFactory descriptionFactory,
            IAanslagBiljetEntryBasisZonderTariefFactory basisZonderTariefFactory,
            IAanslagBiljetEntryBelastingFactory belastingFactory)
        {
            BasisZonderTariefFactory = basisZonderTariefFactory;
            BelastingFactory = belastingFactory;
            BasisTariefFactory = basisTariefFactory;
            PredicateAndAbsFactory = predicateAndAbsFactory;
            DescriptionFactory = descriptionFactory;
        }
    }
}
