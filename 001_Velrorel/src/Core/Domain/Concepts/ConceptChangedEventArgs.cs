/*
 * Pairs a changed concept with the context that raised the change, as sent by
 * ConceptCollection.OnConceptValueChanged.
 */
namespace Velrorel.Core.Domain.Concepts
{
    using System;

    public class ConceptChangedEventArgs : EventArgs
    {
        public IConcept Concept { get; set; }
        public IContext Context { get; set; }
        public ConceptChangedEventArgs(IConcept concept, IContext context)
        {
            Concept = concept;
            Context = context;
        }
    }
}
