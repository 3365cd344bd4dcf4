/*
 * Builds section tables from items grouped per Rubriek in a dictionary. For each Rubriek from the
 * rubrieken service, it looks up that Rubriek's GrootboekRekening list and the numeric Rubriek
 * from AangifteManager. It then creates a VerworpenUitgavenViaKoppelingBoekhoudingTable in the
 * chosen language and appends a VerworpenUitgavenTotaalTable for the total Rubriek last. The class
 * is internal, so only its own assembly can create it.
 */
using System.Collections.Generic;
using System.ComponentModel;
using Velrorel.Core.Domain.Aangiftes;
using Velrorel.Biztax.Entities;
using Velrorel.Biztax.Entities.KoppelingMetBoekhouding;
using Velrorel.Biztax.Printing.Tables;
using Velrorel.Biztax.Services.VerworpenUitgaven;
using Velrorel.Printing.Elements;
using Velrorel.Printing;
using RalnoTia.Core;

namespace Velrorel.Biztax.Printing.TableProviders
{
    internal class VerworpenUitgavenViaKoppelingBoekhoudingTableProvider : IPrintTableProvider
    {
        private readonly bool _printNietIngevuldeDetails;
        private readonly PrintLanguage _language;
        public IAangifteRubriekTextProvider RubriekTextProvider { get; set; }
        public AangifteManager AangifteManager { get; set; }
        /// <summary>
        /// Keyed by the Rubriek values that GetRubrieken returns; each of them needs an entry here.
        /// </summary>
        public IDictionary<int, BindingList<GrootboekRekening>> VerworpenUitgavenViaKoppelingBoekhouding { get; set; }
        public IVerworpenUitgavenRubriekenProviderService VerworpenUitgavenRubriekenProviderService { get; set; }

        public VerworpenUitgavenViaKoppelingBoekhoudingTableProvider(IAangifteRubriekTextProvider rubriekTextProvider, AangifteManager aangifteManager, IDictionary<int, BindingList<GrootboekRekening>> verworpenUitgavenViaKoppelingBoekhouding, IVerworpenUitgavenRubriekenProviderService verworpenUitgavenRubriekenProviderService, bool printNietIngevuldeDetails, PrintLanguage language)
        {
            _printNietIngevuldeDetails = printNietIngevuldeDetails;
            _language = language;
            RubriekTextProvider = rubriekTextProvider;
            AangifteManager = aangifteManager;
            VerworpenUitgavenViaKoppelingBoekhouding = verworpenUitgavenViaKoppelingBoekhouding;
            VerworpenUitgavenRubriekenProviderService = verworpenUitgavenRubriekenProviderService;
        }

        public IEnumerable<Table> GetTables()
        {
            var tables = new List<Table>();
            
            foreach (var rubriek in VerworpenUitgavenRubriekenProviderService.GetRubrieken())
            {
                // The indexer throws KeyNotFoundException for a Rubriek with no entry, so the
                // dictionary must hold a list, possibly empty, for each one.
                tables.Add(new VerworpenUitgavenViaKoppelingBoekhoudingTable(RubriekTextProvider, AangifteManager.NumericRubriek(rubriek), VerworpenUitgavenViaKoppelingBoekhouding[rubriek], _language, false, _printNietIngevuldeDetails).Table());
            }

            var totaalRubriek = VerworpenUitgavenRubriekenProviderService.TotaalRubriek;
            // Here the total table gets true as its last argument whatever
            // _printNietIngevuldeDetails holds, while the section tables above get the stored
            // flag.
            tables.Add(new VerworpenUitgavenTotaalTable(RubriekTextProvider, AangifteManager.NumericRubriek(totaalRubriek), true, true).Table());

            return tables;
        }
    }
}
