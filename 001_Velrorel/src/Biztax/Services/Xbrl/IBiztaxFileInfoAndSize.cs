/*
 * File name, full name and size as strings. INotifyPropertyChanged lets bound views follow
 * changes.
 */
using System.ComponentModel;

namespace Velrorel.Biztax.Services.Xbrl
{
    public interface IBiztaxFileInfoAndSize : INotifyPropertyChanged
    {
        string FileName { get; set; }

        string FullFileName { get; set; }

        string Size { get; set; }
    }
}
