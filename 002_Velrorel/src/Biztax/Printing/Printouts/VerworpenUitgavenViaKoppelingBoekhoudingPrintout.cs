/*
 * Prints the disallowed expenses taken from the accounting link. It stores the ledger accounts
 * keyed by integer, the rubriek text provider, the declaration manager, the rubrieken provider
 * service, the detail flag and the print language, and on each print hands them unchanged to a new
 * VerworpenUitgavenViaKoppelingBoekhoudingTableProvider. TablesPrintout.AddTo then adds that
 * provider's tables to one new section.
 */
using System.Collections.Generic;
using System.ComponentModel;
using RalnoTia.Core;
using Velrorel.Biztax.Entities;
using Velrorel.Biztax.Entities.KoppelingMetBoekhouding;
using Velrorel.Biztax.Printing.TableProviders;
using Velrorel.Biztax.Services.VerworpenUitgaven;
using Velrorel.Core.Domain.Aangiftes;
using Velrorel.Printing;

namespace Velrorel.Biztax.Printing.Printouts
{
    /// <summary>
    /// De verworpen uitgaven zoals ze via de koppeling met de boekhouding aan de rubrieken hangen.
    /// </summary>
    public class VerworpenUitgavenViaKoppelingBoekhoudingPrintout : TablesPrintout
    {
        private readonly IAangifteRubriekTextProvider _rubriekTextProvider;
        private readonly AangifteManager _aangifteManager;
        /// <summary>
        /// Kept by reference, not copied, so the provider built at print time sees the dictionary
        /// and its BindingLists as they are at that moment.
        /// </summary>
        private readonly IDictionary<int, BindingList<GrootboekRekening>> _verworpenUitgaven;
        private readonly IVerworpenUitgavenRubriekenProviderService _rubriekenProviderService;
        private readonly bool _printNietIngevuldeDetails;
        /// <summary>
        /// Unlike VerworpenUitgavenPrintout, this printout also takes a print language, which goes
        /// straight to the table provider.
        /// </summary>
        private readonly PrintLanguage _language;

        public VerworpenUitgavenViaKoppelingBoekhoudingPrintout(IAangifteRubriekTextProvider rubriekTextProvider, AangifteManager aangifteManager,
            IDictionary<int, BindingList<GrootboekRekening>> verworpenUitgaven, IVerworpenUitgavenRubriekenProviderService rubriekenProviderService,
            bool printNietIngevuldeDetails, PrintLanguage language)
        {
            _rubriekTextProvider = rubriekTextProvider;
            _aangifteManager = aangifteManager;
            _verworpenUitgaven = verworpenUitgaven;
            _rubriekenProviderService = rubriekenProviderService;
            _printNietIngevuldeDetails = printNietIngevuldeDetails;
            _language = language;
        }

        /// <summary>
        /// IsIngevuld is not overridden, so it stays true even for an empty dictionary.
        /// </summary>
        protected override IPrintTableProvider CreateTableProvider()
        {
            return new VerworpenUitgavenViaKoppelingBoekhoudingTableProvider(_rubriekTextProvider, _aangifteManager, _verworpenUitgaven,
                _rubriekenProviderService, _printNietIngevuldeDetails, _language);
        }
    }
}
