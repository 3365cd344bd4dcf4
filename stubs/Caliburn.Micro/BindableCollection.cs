// Stand-in for Caliburn.Micro 3.x (not served by any registry): observable collections for binding.
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;

namespace Caliburn.Micro
{
    public interface IObservableCollection<T> : IList<T>, INotifyCollectionChanged
    {
    }

    /// <summary>
    /// A list that tells bound views of items added, removed or cleared.
    /// </summary>
    public class BindableCollection<T> : ObservableCollection<T>, IObservableCollection<T>
    {
    }
}
