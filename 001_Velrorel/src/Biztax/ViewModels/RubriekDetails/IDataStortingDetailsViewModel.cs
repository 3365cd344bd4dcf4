/*
 * Tool-window screen that Set fills with a Bijlage2765A, one of its row tables and a display
 * title.
 */
using Velrorel.Biztax.Aangiftes.Entities;
using Velrorel.Biztax.Aangiftes.Entities.Bijlagen;
using Velrorel.Core.WPF.Windows.ViewModels;

namespace Velrorel.Biztax.ViewModels.RubriekDetails;

public interface IDataStortingDetailsViewModel : IToolWindowContentScreen
{
    void Set(Bijlage2765A bijlage, AangifteTable<Bijlage2765ADataTable1RowEntry> aangifteTable, string title);
}
