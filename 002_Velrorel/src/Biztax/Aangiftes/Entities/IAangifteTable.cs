using System.Collections.Generic;
using System.ComponentModel;
using Velrorel.Core.Domain.Rubrieken;

namespace Velrorel.Biztax.Aangiftes.Entities
{
    /// <summary>
    /// Een tabel van een bijlage, los van het type van zijn rijen (zie AangifteTable&lt;T&gt;).
    /// Wijzigingen in de rijen komen door als PropertyChanged met het rubriek id als naam.
    /// </summary>
    public interface IAangifteTable : INotifyPropertyChanged
    {
        int TableId { get; set; }

        IEnumerable<IFiscaleBijlageDataTableRowEntry> GetRows();

        IEnumerable<RubriekCollection> GetRubriekRows();

        IFiscaleBijlageDataTableRowEntry CreateRow();

        IFiscaleBijlageDataTableRowEntry AddNew();

        string GetFirstError();
    }
}
