/*
 * An aangifte built on an IConceptCollection, whose concepts can be looked up by rubriek id or by
 * Enum concept name, with Clone.
 */
using System.ComponentModel;
using System;

namespace Velrorel.Core.Domain.Concepts
{
    public interface IAangifteWithConcepts
        : INotifyPropertyChanged
    {
        IConcept this[int rubriekId] { get; }
        IConcept this[Enum conceptName] { get; }

        IConceptCollection Concepts { get; set; }
        bool HasErrors { get; }
        bool IsIngevuld { get; }

        IAangifteWithConcepts Clone();
    }
}
