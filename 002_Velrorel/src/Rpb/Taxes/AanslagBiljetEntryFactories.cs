/*
 * Groups four AanslagBiljet entry factories into one object so they can be handed around as a
 * single dependency. The constructor copies each argument into a get-only property as given, so
 * the properties cannot be reassigned afterwards and a null argument is simply stored.
 */
using Velrorel.Core.Domain.AanslagBiljet;

namespace Velrorel.Rpb.Taxes
{
    public class AanslagBiljetEntryFactories
    {
        public IAanslagBiljetEntryDescriptionFactory DescriptionFactory { get; }
        public IAanslagBiljetEntryBelastingFactory AanslagBiljetEntryFactory { get; }
        public IAanslagBiljetEntryBasisTariefFactory BasisTariefFactory { get; }
        public IAanslagBiljetEntryMetPredicateAndAbsFactory PredicateAndAbsFactory { get; }

        public AanslagBiljetEntryFactories(
            IAanslagBiljetEntryDescriptionFactory descriptionFactory,
            IAanslagBiljetEntryBelastingFactory aanslagBiljetEntryFactory,
            IAanslagBiljetEntryBasisTariefFactory basisTariefFactory,
            IAanslagBiljetEntryMetPredicateAndAbsFactory predicateAndAbsFactory)
        {
            DescriptionFactory = descriptionFactory;
            AanslagBiljetEntryFactory = aanslagBiljetEntryFactory;
            BasisTariefFactory = basisTariefFactory;
            PredicateAndAbsFactory = predicateAndAbsFactory;
        }
    }
}
