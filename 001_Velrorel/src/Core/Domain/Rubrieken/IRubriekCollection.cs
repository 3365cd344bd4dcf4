/*
 * A dictionary of IRubriek keyed by integer id, with change notification and a typed
 * GetRubriek<T>.
 */
using System.ComponentModel;
using System.Collections.Generic;

using Velrorel.Core.Dossier;

namespace Velrorel.Core.Domain.Rubrieken
{
    public interface IRubriekCollection : IDictionary<int, IRubriek>, INotifyPropertyChanged
	{
        Rubriek<T> GetRubriek<T>(int id) where T : System.IComparable;
	}
}
