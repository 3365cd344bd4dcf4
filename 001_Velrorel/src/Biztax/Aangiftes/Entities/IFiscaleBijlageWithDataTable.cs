/*
 * Describes a fiscal bijlage whose entries are kept as data-table rows, combining the bijlage,
 * aangifte, change-notification and data-error contracts with an enumerable of those row entries.
 */
using System.Collections.Generic;
using System.ComponentModel;
using Velrorel.Core.Domain.Aangiftes;

namespace Velrorel.Biztax.Aangiftes.Entities
{
    public interface IFiscaleBijlageWithDataTable : IFiscaleBijlage, IAangifte, INotifyPropertyChanged, IDataErrorInfo
    {
        /// <summary>
        /// Een collectie van <see cref="IFiscaleBijlageDataTableRowEntry"/>
        /// </summary>
        IEnumerable<IFiscaleBijlageDataTableRowEntry> DataEntries { get; }
    }
}
