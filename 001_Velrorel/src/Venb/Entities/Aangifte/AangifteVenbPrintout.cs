/*
 * Stores an AangifteManager and a bijlage-rows service, both assigned once in the constructor, for
 * an IPrintout that always reports itself as filled in.
 */
using System.Windows.Controls;
using Velrorel.Biztax.Printing;
using Velrorel.Biztax.Entities;
using Velrorel.Biztax.Aangiftes.Entities;

namespace Velrorel.Venb.Entities.Aangifte
{
    public partial class AangifteVenbPrintout : IPrintout
    {
        private readonly AangifteManager _am;
        private readonly IBijlageRowsInHoofdAangifteService _bijlageRows;


        public AangifteVenbPrintout(AangifteManager am, IBijlageRowsInHoofdAangifteService bijlageRowsInAangiftePrinter)
        {
            _am = am;
            _bijlageRows = bijlageRowsInAangiftePrinter;
        }

        public bool IsIngevuld
        {
            // Returns true whatever state the manager holds.
            get { return true; }
        }
    }
}
