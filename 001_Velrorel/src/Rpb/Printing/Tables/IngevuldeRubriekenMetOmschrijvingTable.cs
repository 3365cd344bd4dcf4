/*
 * Table creator for an aangifte's filled-in rubrieken with descriptions. It holds the aangifte and
 * id-based lookups for bool, int and date rubrieken.
 */
using System;
using System.Collections.Generic;
using Velrorel.Biztax.Printing.TableCreaters;
using Velrorel.Core.Domain.Aangiftes;
using Velrorel.Core.Domain.Rubrieken;
using Velrorel.Printing.Elements;

namespace Velrorel.Rpb.Printing.Tables
{
    public class IngevuldeRubriekenMetOmschrijvingTable : TableCreaterOmschrijvingRubriekRubrieken
    {
        private readonly Func<int, Rubriek<bool>> _getBoolRubriek;
        private readonly Func<int, Rubriek<int>> _getIntRubriek;
        private readonly Func<int, Rubriek<DateTime>> _getDateRubriek;
        public IAangifte Aangifte { get; set; }

        /// <summary>
        /// The lookups capture the constructor argument, not the Aangifte property, so assigning a
        /// different Aangifte later does not change which rubrieken they read.
        /// </summary>
        public IngevuldeRubriekenMetOmschrijvingTable(IAangifte aangifte)
        {
            Aangifte = aangifte;
            _getBoolRubriek = id => aangifte.Rubrieken.GetRubriek<bool>(id);
            _getIntRubriek = id => aangifte.Rubrieken.GetRubriek<int>(id);
            _getDateRubriek = id => aangifte.Rubrieken.GetRubriek<DateTime>(id);
        }

        public override IEnumerable<TableRow> GetRows()
        {
            return new List<TableRow>();
        }
    }
}
