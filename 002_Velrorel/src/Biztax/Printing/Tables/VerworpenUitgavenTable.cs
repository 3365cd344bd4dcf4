/*
 * Prints one disallowed-expense rubriek followed by its individual expense items. The first row
 * summarises the rubriek, marked as a total when isTotalRubriek is set. Each IVerworpenUitgave
 * then adds one row, in enumeration order.
 */
using System.Collections.Generic;
using Velrorel.Biztax.Entities.VerworpenUitgaven;
using Velrorel.Biztax.Printing;
using Velrorel.Biztax.Printing.TableCreaters;
using Velrorel.Core.Domain.Aangiftes;
using Velrorel.Core.Domain.Rubrieken;
using Velrorel.Printing.Elements;

namespace Velrorel.Biztax.Printing.Tables
{
    public class VerworpenUitgavenTable : VerworpenUitgavenTableCreater
    {
        private readonly Rubriek<double> _rubriek;
        private readonly IEnumerable<IVerworpenUitgave> _verworpenUitgaves;
        private readonly bool _isTotalRubriek;

        /// <summary>
        /// Unlike the ledger-coupled variant, printNietIngevuldeDetails defaults to true here. It
        /// is handed to the base, which uses it when building rows.
        /// </summary>
        public VerworpenUitgavenTable(IAangifteRubriekTextProvider rubriekTextProvider, Rubriek<double> rubriek, IEnumerable<IVerworpenUitgave> verworpenUitgaves, bool isTotalRubriek = false, bool printNietIngevuldeDetails = true)
            : base(rubriekTextProvider, printNietIngevuldeDetails)
        {
            _rubriek = rubriek;
            _verworpenUitgaves = verworpenUitgaves;
            _isTotalRubriek = isTotalRubriek;
        }

        public override IEnumerable<TableRow> GetRows()
        {
            var rows = new List<TableRow> { CreateVerworpenUitgaveRubriek(_rubriek, _isTotalRubriek) };

            // The sequence is enumerated again on every GetRows call. An empty sequence yields
            // only the rubriek row.
            foreach (var verworpenUitgave in _verworpenUitgaves)
            {
                // Every item is built with the flag true, passed through to the base's item-row
                // builder.
                rows.Add(CreateVerworpenUitgaveItem(verworpenUitgave, true));
            }

            return rows;
        }
    }
}
