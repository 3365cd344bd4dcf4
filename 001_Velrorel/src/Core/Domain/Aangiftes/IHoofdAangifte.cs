/*
 * Extends IAangifte with AangifteDelen, a settable list of strings.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;

namespace Velrorel.Core.Domain.Aangiftes
{
    /// <summary>
    /// De hoofdaangifte interface
    /// </summary>
    [SuppressMessage("Microsoft.Naming", "CA1710:IdentifiersShouldHaveCorrectSuffix")]
    public interface IHoofdAangifte
        : IAangifte
        , INotifyPropertyChanged
    {
        /// <summary>
        /// Being a settable IList, it can be replaced as a whole or changed in place; the contract
        /// sets no rule on duplicates or empty lists.
        /// </summary>
        IList<string> AangifteDelen { get; set; }
    }
}
