/*
 * Prints one disallowed-expense rubriek followed by the ledger accounts that feed it through the
 * accounting link. The rubriek row comes first, and then each GrootboekRekening adds one row in
 * enumeration order. The print language is passed to the base together with the text provider.
 */
using System.Collections.Generic;
using Velrorel.Biztax.Entities.KoppelingMetBoekhouding;
using Velrorel.Biztax.Printing;
using Velrorel.Biztax.Printing.TableCreaters;
using Velrorel.Core.Domain.Aangiftes;
using Velrorel.Core.Domain.Rubrieken;
using Velrorel.Printing;
using Velrorel.Printing.Elements;

namespace Velrorel.Biztax.Printing.Tables
{
    public class VerworpenUitgavenViaKoppelingBoekhoudingTable : TableCreaterVerworpenUitgavenViaKoppelingBoekhouding
    {
        private readonly Rubriek<double> _rubriek;
        private readonly IEnumerable<GrootboekRekening> _verworpenUitgaves;
        private readonly bool _isTotalRubriek;

        /// <summary>
        /// printNietIngevuldeDetails defaults to false here, the opposite of the other
        /// disallowed-expense table. Callers relying on the default get different detail output.
        /// </summary>
        public VerworpenUitgavenViaKoppelingBoekhoudingTable(IAangifteRubriekTextProvider rubriekTextProvider, Rubriek<double> rubriek, IEnumerable<GrootboekRekening> verworpenUitgaves, PrintLanguage language, bool isTotalRubriek = false, bool printNietIngevuldeDetails = false)
        : base(rubriekTextProvider, printNietIngevuldeDetails, language)
        {
            _rubriek = rubriek;
            _verworpenUitgaves = verworpenUitgaves;
            _isTotalRubriek = isTotalRubriek;
        }

        public override IEnumerable<TableRow> GetRows()
        {
            var rows = new List<TableRow> { CreateVerworpenUitgaveRubriek(_rubriek, _isTotalRubriek) };

            // The ledger accounts are enumerated again on every GetRows call. With no accounts,
            // only the rubriek row is returned.
            foreach (var verworpenUitgave in _verworpenUitgaves)
            {
                // The item builder is called without the extra flag that the other
                // disallowed-expense table passes.
                rows.Add(CreateVerworpenUitgaveItem(verworpenUitgave));
            }

            return rows;
        }
    }
}
