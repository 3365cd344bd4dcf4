/*
 * Extends INotifyPropertyChanged with an IsNotifying switch, notification for one named property,
 * and Refresh.
 */
using System.ComponentModel;

namespace Velrorel.MvvmFramework
{
    public interface INotifyPropertyChangedEx : INotifyPropertyChanged
    {
        bool IsNotifying { get; set; }
        void NotifyOfPropertyChange(string propertyName);
        void Refresh();
    }
}
