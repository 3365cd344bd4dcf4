/*
 * Contract for a tool-window screen that receives a declaration and its Bijlage2751A annex through
 * Set.
 */
using Velrorel.Biztax.Aangiftes.Entities.Bijlagen;
using Velrorel.Core.Domain.Aangiftes;
using Velrorel.Core.WPF.Windows.ViewModels;

namespace Velrorel.Biztax.ViewModels.DetailSchermenAangifte;

public interface IAndereBelastbareReservesViewModel : IToolWindowContentScreen
{
    void Set(IAangifte aangifte, Bijlage2751A bijlage);
}
