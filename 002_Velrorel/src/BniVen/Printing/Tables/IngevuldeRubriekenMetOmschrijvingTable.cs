/*
 * Supplies a fixed two-row table of rubrieken from one return, each row built by the inherited
 * AddRow with a translated label. The first row combines rubriek 497 with the date rubriek
 * numbered right after it, 498, and with the boolean value of 497. The second row shows integer
 * rubriek 436.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using Velrorel.Biztax.Aangiftes.Entities.Bijlagen;
using Velrorel.Biztax.Printing.TableCreaters;
using Velrorel.Core.Domain.Aangiftes;
using Velrorel.Core.Entities;
using Velrorel.Core.Resources.Translations.Vennootschappen.AanslagEnBerekeningen;
using Velrorel.Printing.Elements;

namespace Velrorel.BniVen.Printing.Tables
{
    public class IngevuldeRubriekenMetOmschrijvingTable : TableCreaterOmschrijvingRubriekRubrieken
    {
        private readonly Func<int, Core.Domain.Rubrieken.Rubriek<bool>> _getBoolRubriek;
        private readonly Func<int, Core.Domain.Rubrieken.Rubriek<int>> _getIntRubriek;
        private readonly Func<int, Core.Domain.Rubrieken.Rubriek<DateTime>> _getDateRubriek;

        public IAangifte Aangifte { get; set; }
        public IngevuldeRubriekenMetOmschrijvingTable(IAangifte aangifte)
        {
            Aangifte = aangifte;
            // The lookups capture the constructor argument, not the Aangifte property, so
            // assigning Aangifte later does not change which return GetRows reads.
            _getBoolRubriek = (id) => aangifte.Rubrieken.GetRubriek<bool>(id);
            _getIntRubriek = (id) => aangifte.Rubrieken.GetRubriek<int>(id);
            _getDateRubriek = (id) => aangifte.Rubrieken.GetRubriek<DateTime>(id);
        }

        public override IEnumerable<TableRow> GetRows()
        {
            return new[] { 
                    AddRow(VenbBerekeningRubriekenTxt.StartendeKmo, 497, _getDateRubriek(497+1), _getBoolRubriek(497).Value),
                    AddRow(VenbBerekeningRubriekenTxt.AantalKwartalen, _getIntRubriek(436)),
            };
        }
    }
}
