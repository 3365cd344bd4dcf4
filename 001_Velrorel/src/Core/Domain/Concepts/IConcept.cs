using System;
using System.Collections.Generic;

namespace Velrorel.Core.Domain.Concepts
{
    /// <summary>
    /// Een concept.
    /// </summary>
    public interface IConcept
        : IContextOperation
    {
        /// <summary>
        /// De naam ervan
        /// </summary>
        Enum Name { get; }

        /// <summary>
        /// De taxonomy id
        /// </summary>
        int Id { get; } 

        /// <summary>
        /// Heeft dit concept contexts?
        /// </summary>
        bool HasConcexts { get; }

        /// <summary>
        /// Geeft alle contexten
        /// </summary>
        IEnumerable<IContext> GetAllContexts();

        /// <summary>
        /// Het type van dit concept, Ecotype van in de gepsio taxonomy
        /// </summary>
        ConceptTypes ConceptType { get; }

        /// <summary>
        /// The concept holds a reference to every handler, which keeps subscribers alive for as
        /// long as the concept lives. Unsubscribe when done.
        /// </summary>
        event EventHandler<ConceptValueChangedEventArgs> OnValueChanged;
    }
}
