/*
 * Same Set contract as IAndereBelastbareReservesViewModel: a tool-window screen filled from an
 * IAangifte and a Bijlage2751A.
 */
using Velrorel.Biztax.Aangiftes.Entities.Bijlagen;
using Velrorel.Core.Domain.Aangiftes;
using Velrorel.Core.WPF.Windows.ViewModels;

namespace Velrorel.Biztax.ViewModels.DetailSchermenAangifte;

public interface IAndereInDeBalansVermeldeReservesViewModel : IToolWindowContentScreen
{
    void Set(IAangifte aangifte, Bijlage2751A bijlage);
}
