/*
 * Groups the seven entry factories that the sheet builders and
 * SamenstellingBelastbaarInkomenHelper need, so they travel as one constructor argument. Each
 * property is get-only and is set once in the constructor, so the bundle cannot be rewired after
 * creation.
 */
using Velrorel.Core.Domain.AanslagBiljet;

namespace Velrorel.BniVen.Taxes
{
    public class AanslagBiljetEntryFactories
    {
        /// <summary>
        /// SamenstellingBelastbaarInkomenHelper builds its rubriek-tagged entries through this
        /// factory.
        /// </summary>
        public IAanslagBiljetEntryFactory AanslagBiljetEntryFactory { get;  }
        public IAanslagBiljetEntryBasisTariefFactory BasisTariefFactory { get;  }
        public IAanslagBiljetEntryBasisTariefMetIntervalFactory BasisTariefMetIntervalFactory { get;  }
        public IAanslagBiljetEntryBasisZonderTariefFactory BasisZonderTariefFactory { get;  }
        public IAanslagBiljetEntryMetPredicateAndAbsFactory PredicateAndAbsFactory { get;  }
        public IAanslagBiljetEntryDescriptionFactory DescriptionFactory { get;  }
        public IAanslagBiljetEntryBelastingFactory AanslagBiljetEntryBelastingFactory { get;  }

        /// <summary>
        /// Parameters follow AanslagBiljetBuilderBniVen's order, and that builder forwards them
        /// unchanged. Arguments are stored as given with no null check, so a missing factory only
        /// fails when a builder calls it.
        /// </summary>
        public AanslagBiljetEntryFactories(IAanslagBiljetEntryFactory aanslagBiljetEntryFactory,
            IAanslagBiljetEntryBasisTariefFactory basisTariefFactory,
            IAanslagBiljetEntryBasisTariefMetIntervalFactory basisTariefMetIntervalFactory,
            IAanslagBiljetEntryBasisZonderTariefFactory basisZonderTariefFactory,
            IAanslagBiljetEntryMetPredicateAndAbsFactory predicateAndAbsFactory,
            IAanslagBiljetEntryDescriptionFactory descriptionFactory,
            IAanslagBiljetEntryBelastingFactory aanslagBiljetEntryBelastingFactory)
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
}
