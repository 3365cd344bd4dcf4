/*
 * Rubriek view model holding a DateTime Rubriek plus MinDate and MaxDate bounds, both settable.
 */
using System;
using Velrorel.Core.Domain.Rubrieken;

namespace Velrorel.Core.WPF.UserControls.ViewModels.RubriekControls
{
    public interface IRubriekDateControlViewModel : IRubriekViewModel
    {
        Rubriek<DateTime> Rubriek {get; set;}
        DateTime MinDate { get; set; }
        DateTime MaxDate { get; set; }
    }
}
