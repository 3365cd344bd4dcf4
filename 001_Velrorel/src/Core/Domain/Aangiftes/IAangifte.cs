/*
 * Contract for an aangifte built on a RubriekCollection, with change notification, error and
 * filled-in flags, and Clone.
 */
using System.ComponentModel;

using Velrorel.Core.Domain.Rubrieken;

namespace Velrorel.Core.Domain.Aangiftes
{
    public interface IAangifte
        : INotifyPropertyChanged
    {
        RubriekCollection Rubrieken { get; set; }
        bool HasErrors { get; }
        bool IsIngevuld { get; }

        IAangifte Clone();
    }
}
