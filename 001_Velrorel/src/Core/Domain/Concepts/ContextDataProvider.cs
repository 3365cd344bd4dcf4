/*
 * Bundles the id, initial value and restriction that ConceptCreater turns into a context and a
 * rubriek; an Id of -1 asks for no context.
 */
namespace Velrorel.Core.Domain.Concepts
{
    using Dossier;
    using Domain.Rubrieken;
    using System;

    public class ContextDataProvider<T> where T : IComparable
    {
        public int Id { get; private set;}
        public T Value { get; private set; }
        public IRestriction<T> Restriction { get; set; }

        public ContextDataProvider(int id, T value, IRestriction<T> restriction)
        {
            Id = id;
            Value = value;
            Restriction = restriction;
        }
    }
}
