/*
 * Prints a single disallowed-expenses rubric as a one-row table by delegating row construction to
 * the base class's CreateVerworpenUitgaveRubriek.
 */
using Velrorel.Biztax.Printing.TableCreaters;
using Velrorel.Core.Domain.Aangiftes;
using Velrorel.Core.Domain.Rubrieken;
using Velrorel.Printing.Elements;
using System.Collections.Generic;

namespace Velrorel.Biztax.Printing.Tables
{
    /// <summary>
    /// A table of exactly one rubric row.
    /// </summary>
    public class VerworpenUitgavenTotaalTable : VerworpenUitgavenTableCreater
    {
        #region PRIVATE FIELDS
        /// <summary>
        /// The rubric whose row GetRows builds.
        /// </summary>
        private readonly Rubriek<double> _rubriek;
        /// <summary>
        /// Passed straight to CreateVerworpenUitgaveRubriek; it defaults to false.
        /// </summary>
        private readonly bool _isTotalRubriek;
        #endregion

        #region CONSTRUCTOR
        /// <summary>
        /// printNietIngevuldeDetails is only forwarded to the base constructor and defaults to
        /// true.
        /// </summary>
        public VerworpenUitgavenTotaalTable(IAangifteRubriekTextProvider rubriekTextProvider, Rubriek<double> rubriek, bool isTotalRubriek = false, bool printNietIngevuldeDetails = true)
            : base(rubriekTextProvider, printNietIngevuldeDetails)
        {
            _rubriek = rubriek;
            _isTotalRubriek = isTotalRubriek;
        }
        #endregion

        #region overrides
        public override IEnumerable<TableRow> GetRows()
        {
            // A new single-element list is built each call.
            var totaalTable = new List<TableRow> { CreateVerworpenUitgaveRubriek(_rubriek, _isTotalRubriek) };
            return totaalTable;
        }
        #endregion
    }
}
