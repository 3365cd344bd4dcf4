/*
 * Holds the seven entry factories for the increase builders as public fields. BelastingFactory and
 * BasisZonderTariefFactory are readonly. The other five are plain fields that any holder of the
 * bundle can reassign, which would change what every builder sharing it produces.
 */
using Velrorel.Biztax.Aanslag;
using Velrorel.BniVen.Taxes.Aanslag;
using Velrorel.Core.Domain.AanslagBiljet;

namespace Velrorel.BniVen.Taxes
{
    public class AanslagBiljetVermeerderingEntryFactories
    {

        /// <summary>
        /// AanslagBiljetVermeerderingBuilderBniVen2019 uses this factory for the advance payments
        /// total rows.
        /// </summary>
        public readonly IAanslagBiljetEntryBelastingFactory BelastingFactory;
        public readonly IAanslagBiljetEntryBasisZonderTariefFactory BasisZonderTariefFactory;

        /// <summary>
        /// Parameters arrive in the same order as in AanslagBiljetVermeerderingBuilderBniVen's
        /// constructor, which forwards them unchanged; none of them is null-checked.
        /// </summary>
        public AanslagBiljetVermeerderingEntryFactories(


           IAanslagBiljetEntryFactory aanslagBiljetEntryFactory,
            IAanslagBiljetEntryBasisTariefFactory basisTariefFactory,
            IAanslagBiljetEntryBasisTariefMetIntervalFactory basisTariefMetIntervalFactory,
            IAanslagBiljetEntryMetPredicateAndAbsFactory predicateAndAbsFactory,
            IAanslagBiljetEntryDescriptionFactory descriptionFactory,
            IAanslagBiljetEntryBasisZonderTariefFactory basisZonderTariefFactory,
            IAanslagBiljetEntryBelastingFactory belastingFactory)
        {
            BasisZonderTariefFactory = basisZonderTariefFactory;
            BelastingFactory = belastingFactory;
            AanslagBiljetEntryFactory = aanslagBiljetEntryFactory;

            BasisTariefFactory = basisTariefFactory;
            BasisTariefMetIntervalFactory = basisTariefMetIntervalFactory;
            PredicateAndAbsFactory = predicateAndAbsFactory;
            DescriptionFactory = descriptionFactory;
        }

        /// <summary>
        /// Fields declared after the constructor are still assigned by it before any builder can
        /// read them.
        /// </summary>
        public IAanslagBiljetEntryFactory AanslagBiljetEntryFactory;

        public IAanslagBiljetEntryBasisTariefFactory BasisTariefFactory;

        public IAanslagBiljetEntryBasisTariefMetIntervalFactory BasisTariefMetIntervalFactory;

        public IAanslagBiljetEntryMetPredicateAndAbsFactory PredicateAndAbsFactory;

        public IAanslagBiljetEntryDescriptionFactory DescriptionFactory;
    }
}
