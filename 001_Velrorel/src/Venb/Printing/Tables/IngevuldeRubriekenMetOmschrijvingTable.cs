/*
 * Supplies the three rows of an omschrijving-and-rubriek table for one declaration, reading each
 * value by numeric rubriek id through typed lookups on its Rubrieken. The rows and their lookups
 * are built again on every GetRows call, so they show the values held at that moment.
 */
#region

using System;
using System.Collections.Generic;
using Velrorel.Biztax.Printing.TableCreaters;
using Velrorel.Core.Domain.Aangiftes;
using Velrorel.Core.Domain.Rubrieken;
using Velrorel.Core.Resources.Translations.Vennootschappen.AanslagEnBerekeningen;
using Velrorel.Printing.Elements;

#endregion

namespace Velrorel.Venb.Printing.Tables
{
    public class IngevuldeRubriekenMetOmschrijvingTable : TableCreaterOmschrijvingRubriekRubrieken
    {
        private readonly Func<int, Rubriek<bool>> _getBoolRubriek;
        private readonly Func<int, Rubriek<int>> _getIntRubriek;
        private readonly Func<int, Rubriek<DateTime>> _getDateRubriek;

        public IAangifte Aangifte { get; set; }

        public IngevuldeRubriekenMetOmschrijvingTable(IAangifte aangifte)
        {
            Aangifte = aangifte;
            // The lookups capture the constructor argument, not the Aangifte property, so
            // assigning Aangifte later does not change which rubrieken are read.
            _getBoolRubriek = id => aangifte.Rubrieken.GetRubriek<bool>(id);
            _getIntRubriek = id => aangifte.Rubrieken.GetRubriek<int>(id);
            _getDateRubriek = id => aangifte.Rubrieken.GetRubriek<DateTime>(id);
        }

        public override IEnumerable<TableRow> GetRows()
        {
            return new[]
                       {
                           AddRow(string.Format(VenbBerekeningRubriekenTxt.VerlaagdTarief, "5"),
                                  _getBoolRubriek(1753),
                                  true),
                           AddRow(VenbBerekeningRubriekenTxt.StartendeKmo,
                                  497,
                                  _getDateRubriek(498),
                                  _getBoolRubriek(497).Value),
                           AddRow(VenbBerekeningRubriekenTxt.AantalKwartalen,
                                  _getIntRubriek(436))
                       };
        }
    }
}
