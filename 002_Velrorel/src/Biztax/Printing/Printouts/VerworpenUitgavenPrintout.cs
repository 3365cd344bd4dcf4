/*
 * Stores the rubriek text provider, the declaration manager, the disallowed expenses and the
 * detail flag. On each print it hands them to a new VerworpenUitgavenTableProvider, whose tables
 * TablesPrintout.AddTo adds to one new section.
 */
using RalnoTia.Core;
using Velrorel.Biztax.Entities;
using Velrorel.Biztax.Entities.VerworpenUitgaven;
using Velrorel.Biztax.Printing.TableProviders;
using Velrorel.Core.Domain.Aangiftes;

namespace Velrorel.Biztax.Printing.Printouts
{
    /// <summary>
    /// De verworpen uitgaven per rubriek, met het totaal.
    /// </summary>
    public class VerworpenUitgavenPrintout : TablesPrintout
    {
        private readonly IAangifteRubriekTextProvider _rubriekTextProvider;
        private readonly AangifteManager _aangifteManager;
        private readonly IVerworpenUitgaven _verworpenUitgaven;
        /// <summary>
        /// Passed unchanged to the table provider; this class never reads it itself.
        /// </summary>
        private readonly bool _printNietIngevuldeDetails;

        public VerworpenUitgavenPrintout(IAangifteRubriekTextProvider rubriekTextProvider, AangifteManager aangifteManager, IVerworpenUitgaven verworpenUitgaven, bool printNietIngevuldeDetails)
        {
            _rubriekTextProvider = rubriekTextProvider;
            _aangifteManager = aangifteManager;
            _verworpenUitgaven = verworpenUitgaven;
            _printNietIngevuldeDetails = printNietIngevuldeDetails;
        }

        /// <summary>
        /// IsIngevuld is not overridden, so this printout reports itself filled in even when no
        /// expense has an amount.
        /// </summary>
        protected override IPrintTableProvider CreateTableProvider()
        {
            return new VerworpenUitgavenTableProvider(_rubriekTextProvider, _aangifteManager, _verworpenUitgaven, _printNietIngevuldeDetails);
        }
    }
}
