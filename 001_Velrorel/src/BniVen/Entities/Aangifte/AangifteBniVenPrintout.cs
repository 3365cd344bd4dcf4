/*
 * Implements IPrintout by taking an AangifteManager and an IBijlageRowsInHoofdAangifteService
 * through the constructor and keeping them in read-only fields for the class's use.
 */
using System.Linq.Expressions;
using Caliburn.Micro;
using Velrorel.Biztax.Aangiftes.Entities;
using Velrorel.Biztax.Entities;
using Velrorel.Biztax.Printing;
using Velrorel.Biztax.Services;
using Velrorel.BniVen.Printing;

namespace Velrorel.BniVen.Entities.Aangifte
{
    public partial class AangifteBniVenPrintout : IPrintout
    {
        private readonly AangifteManager _am;
        private readonly IBijlageRowsInHoofdAangifteService _bijlageRows;

        /// <summary>
        /// Returns true on every call, regardless of the manager's or service's state.
        /// </summary>
        public bool IsIngevuld => true;

        public AangifteBniVenPrintout(
            AangifteManager am, 
            IBijlageRowsInHoofdAangifteService bijlageRowsInAangiftePrinter
            )
        {
            _am = am;
            _bijlageRows = bijlageRowsInAangiftePrinter;
        }
    }
}
