using Velrorel.Biztax.Aangiftes.Entities;
using Velrorel.Biztax.Aangiftes.Entities.Bijlagen;
using Velrorel.Biztax.ViewModels.Bijlagen.TableControls;

namespace Velrorel.Biztax.ViewModels.RubriekDetails
{
    /// <summary>
    /// Detail screen of one income rubriek of annex 2765A: the rows (description, date, amounts)
    /// behind the rubriek, edited in the annex's own table.
    /// </summary>
    public class DataStortingDetailsViewModel : AangifteTableControlBaseViewModel<Bijlage2765ADataTable1RowEntry>, IDataStortingDetailsViewModel
    {
        private string _title;

        public string Title
        {
            get { return _title; }
            private set
            {
                if (value == _title) return;
                _title = value;
                NotifyOfPropertyChange(() => Title);
            }
        }

        public void Set(Bijlage2765A bijlage, AangifteTable<Bijlage2765ADataTable1RowEntry> aangifteTable, string title)
        {
            Title = title;
            // Shares the table's rows rather than copying them, so row edits change the annex itself.
            Set(aangifteTable.Rows, () => aangifteTable.CreateRow());
        }
    }
}
