/*
 * Builds the concrete concepts from ContextDataProvider values, wrapping each value and its
 * restriction in a Rubriek<T> inside a Context for the matching period. The context and its
 * rubriek share the provider's Id.
 */
namespace Velrorel.Core.Domain.Concepts
{
    using Velrorel.Core.Domain.Rubrieken;

    public class ConceptCreater
    {
        public ConceptDuration DurationConcept<T>(System.Enum name, int id, ContextDataProvider<T> durationContextData) where T : System.IComparable
        {
            // This builder does not go through CreateContext, so an Id of -1 reaches the Context
            // constructor, which rejects ids of zero or below with ArgumentException.
            return new ConceptDuration(name, id, new Context(ContextPeriods.Duration, durationContextData.Id, new Rubriek<T>(durationContextData.Id, durationContextData.Value, durationContextData.Restriction)));
        }

        public ConceptInstant InstantConcept<T>(System.Enum name, int id, ContextDataProvider<T> startContextData, ContextDataProvider<T> endContextData) where T : System.IComparable
        {
            // Either Start or End can be left out by giving its provider an Id of -1.
            return new ConceptInstant(
                name,
                id,
                CreateContext(ContextPeriods.Start, startContextData),
                CreateContext(ContextPeriods.End, endContextData));
        }

        public ConceptTaxTreatyBelgium TaxTreatyBelgiumConcept<T>(System.Enum name, int id, ContextDataProvider<T> taxContextData, ContextDataProvider<T> noTaxContextData, ContextDataProvider<T> belgiumContextData) where T : System.IComparable
        {
            return new ConceptTaxTreatyBelgium(
                name, 
                id, 
                CreateContext(ContextPeriods.TaxTreatyMember, taxContextData), 
                CreateContext(ContextPeriods.NoTaxTreatyMember, noTaxContextData), 
                CreateContext(ContextPeriods.BelgiumMember, belgiumContextData)
            );
        }

        public ConceptBelgiumForeignBranch BelgiumForeignBranchConcept<T>(System.Enum name, int id, ContextDataProvider<T> belgiumBranchContextData, ContextDataProvider<T> foreignBranchContextData) where T : System.IComparable
        {
            return
                new ConceptBelgiumForeignBranch(
                    name,
                    id,
                    CreateContext(ContextPeriods.BelgianBranchMember, belgiumBranchContextData),
                    CreateContext(ContextPeriods.ForeignBranchMember, foreignBranchContextData)
                    );
        }

        private IContext CreateContext<T>(ContextPeriods period, ContextDataProvider<T> data) where T : System.IComparable
        {
            // An Id of -1 marks an absent context. Concept.AddContext skips the null, and the
            // concept's property for that period then throws KeyNotFoundException when read.
            if (data.Id == -1) return null;
            return new Context(
                period,
                data.Id,
                new Rubriek<T>(data.Id, data.Value, data.Restriction));
        }

        /// <summary>
        /// Returns null, and passing that to ConceptCollection.AddConcept throws
        /// ArgumentNullException.
        /// </summary>
        public Concept NoConcept()
        {
            return null;
       }
    }
}
