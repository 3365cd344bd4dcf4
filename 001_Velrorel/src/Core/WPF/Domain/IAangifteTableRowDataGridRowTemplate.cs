/*
 * Defines a row template filled through Set from an IAangifteWithConcepts, which exposes a
 * collection of IRubriekViewModel items.
 */
using System.Collections.Generic;
using Velrorel.Core.Domain.Concepts;
using Velrorel.Core.WPF.UserControls.ViewModels.RubriekControls;

namespace Velrorel.Core.WPF.Domain
{
    public interface IAangifteTableRowDataGridRowTemplate
    {
        void Set(IAangifteWithConcepts aangifte);
        ICollection<IRubriekViewModel> Rubrieken { get; }
    }
}
