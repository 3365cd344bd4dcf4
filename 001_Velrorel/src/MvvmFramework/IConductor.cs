using System.Collections.Generic;

namespace Velrorel.MvvmFramework
{
    /// <summary>
    /// Denotes an instance which conducts other objects.
    /// </summary>
    public interface IConductor : INotifyPropertyChangedEx
    {
        /// <summary>
        /// Gets the active item.
        /// </summary>
        IScreen ActiveItem {get;set;}
   
        /// <summary>
        /// Returns all conducted items, which may include screens other than ActiveItem.
        /// </summary>
        IEnumerable<IScreen> GetConductedItems();
        void ActivateItem(IScreen item);
        void CloseItem(IScreen item);
        event System.EventHandler<ActivationProcessedEventArgs> ActivationProcessed;
    }
}
