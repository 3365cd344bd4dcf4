/*
 * Builds one VerworpenUitgavenTable per Rubriek returned by the rubrieken service, followed by a
 * VerworpenUitgavenTotaalTable for the total Rubriek. Each table gets its numeric Rubriek from
 * AangifteManager, and each section table also gets the matching items from VerworpenUitgaven. The
 * flag given to the constructor is passed unchanged to every table.
 */
using System.Collections.Generic;
using Velrorel.Core.Domain.Aangiftes;
using Velrorel.Biztax.Entities;
using Velrorel.Biztax.Entities.VerworpenUitgaven;
using Velrorel.Biztax.Printing.Tables;
using Velrorel.Printing.Elements;
using RalnoTia.Core;

namespace Velrorel.Biztax.Printing.TableProviders
{
    public class VerworpenUitgavenTableProvider : IPrintTableProvider
    {
        private readonly bool _printNietIngevuldeDetails;
        public IAangifteRubriekTextProvider RubriekTextProvider { get; private set; }
        public AangifteManager AangifteManager { get; private set; }
        public IVerworpenUitgaven VerworpenUitgaven { get; private set; }

        public VerworpenUitgavenTableProvider(IAangifteRubriekTextProvider rubriekTextProvider, AangifteManager aangifteManager, IVerworpenUitgaven verworpenUitgaven, bool printNietIngevuldeDetails)
        {
            _printNietIngevuldeDetails = printNietIngevuldeDetails;
            RubriekTextProvider = rubriekTextProvider;
            AangifteManager = aangifteManager;
            VerworpenUitgaven = verworpenUitgaven;
        }

        public IEnumerable<Table> GetTables()
        {
            var tables = new List<Table>();
            
            // Tables follow the order of GetRubrieken; section tables get false where the total
            // table below gets true.
            foreach (var rubriek in VerworpenUitgaven.RubriekenProviderService.GetRubrieken())
            {
                tables.Add(new VerworpenUitgavenTable(RubriekTextProvider, AangifteManager.NumericRubriek(rubriek), VerworpenUitgaven.GetVerworpenUitgaven(rubriek), false, _printNietIngevuldeDetails).Table());
            }

            // The total table is added last even when GetRubrieken yields nothing, so the list
            // always holds at least one table.
            var totaalRubriek = VerworpenUitgaven.RubriekenProviderService.TotaalRubriek;
            tables.Add(new VerworpenUitgavenTotaalTable(RubriekTextProvider, AangifteManager.NumericRubriek(totaalRubriek), true, _printNietIngevuldeDetails).Table());

            return tables;
        }
    }
}
