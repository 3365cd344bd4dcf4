using System;

using Velrorel.Core.Dossier;

namespace Velrorel.Core.Domain.Rubrieken
{
    /// <summary>
    /// Lichte rubriek: enkel id en getypeerde waarde, zonder restrictie of events. Zo worden
    /// rubrieken ingelezen en tussen versies omgezet (RubriekBaseCollection).
    /// </summary>
    public class RubriekBase<T> : IRubriekBase
        where T : IComparable
    {
        protected T _value;

        public int Id { get; protected set; }

        public virtual T Value
        {
            get { return _value; }
            set { _value = value; }
        }

        /// <summary>
        /// Untyped access unboxes to T, so a value of another type throws InvalidCastException.
        /// </summary>
        object IRubriekBase.Value
        {
            get { return Value; }
            set { Value = (T) value; }
        }

        public RubriekBase(int id, T value)
        {
            Id = id;
            _value = value;
        }
    }
}
