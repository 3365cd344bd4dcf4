/*
 * Printout for the 2752A2 declaration that reports itself as filled in and keeps the
 * AangifteManager and bijlage-rows service passed to its constructor.
 */
using Velrorel.Biztax.Entities;
using Velrorel.Biztax.Printing;
using Velrorel.Printing;
using Velrorel.Biztax.Aangiftes.Entities;

namespace Velrorel.Biztax.Aangiftes.Printouts
{
    public class Aangifte2752A2 : IPrintout
    {
        private AangifteManager _am;
        private readonly IBijlageRowsInHoofdAangifteService _bijlageRows;

        /// <summary>
        /// Returns true in every case, so any check on it treats this printout as filled in
        /// whatever the rubriek values are.
        /// </summary>
        public bool IsIngevuld
        {
            get
            {
                return true;
            }
        }

        public Aangifte2752A2(AangifteManager am, IBijlageRowsInHoofdAangifteService bijlageRowsInHoofdAangifteService)
        {
            _am = am;
            _bijlageRows = bijlageRowsInHoofdAangifteService;
        }

        public void AddTo(PrintDocument document)
        {

        }
    }
}
