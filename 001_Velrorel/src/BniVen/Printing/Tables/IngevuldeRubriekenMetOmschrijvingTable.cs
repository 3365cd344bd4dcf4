/*
 * Produces the table of filled-in rubrieken with their descriptions. The constructor stores lookup
 * delegates that fetch typed rubrieken from the aangifte by numeric id. GetRows uses them to build
 * exactly two rows through the base class's AddRow overloads.
 */
using System;
using System.Collections.Generic;
using Velrorel.Biztax.Printing.TableCreaters;
using Velrorel.Core.Domain.Aangiftes;
using Velrorel.Core.Resources.Translations.Vennootschappen.AanslagEnBerekeningen;

namespace Velrorel.BniVen.Printing.Tables
{
    public class IngevuldeRubriekenMetOmschrijvingTable : TableCreaterOmschrijvingRubriekRubrieken
    {
        public IAangifte Aangifte { get; set; }

        #region printwaarden
        /// <summary>
        /// The delegates keep the typed GetRubriek calls out of GetRows.
        /// </summary>
        private readonly Func<int, Velrorel.Core.Domain.Rubrieken.Rubriek<bool>> _getBoolRubriek;
        private readonly Func<int, Velrorel.Core.Domain.Rubrieken.Rubriek<int>> _getIntRubriek;

        private readonly Func<int, Velrorel.Core.Domain.Rubrieken.Rubriek<DateTime>> _getDateRubriek;
        #endregion

        /// <summary>
        /// Initializes a new instance of the <see cref="IngevuldeRubriekenMetOmschrijvingTable" /> class.
        /// </summary>
        /// <param name="aangifte">The aangifte.</param>
        public IngevuldeRubriekenMetOmschrijvingTable(IAangifte aangifte)
            : base()
        {
            Aangifte = aangifte;

            // The lambdas capture the constructor parameter, not the Aangifte property, so
            // reassigning Aangifte later does not change what the rows read. Lookups run at each
            // GetRows call, so they see the rubrieken as they are at that time.
            _getBoolRubriek = (id => aangifte.Rubrieken.GetRubriek<bool>(id));
            _getIntRubriek = (id => aangifte.Rubrieken.GetRubriek<int>(id));
            _getDateRubriek = (id => aangifte.Rubrieken.GetRubriek<DateTime>(id));

           
        }


        public override IEnumerable<Velrorel.Printing.Elements.TableRow> GetRows()
        {
            // The first row combines rubriek id 497 with the date from rubriek 498 and the boolean
            // Value of rubriek 497. The second row shows integer rubriek 436.
            return new[] 
                {   
                    AddRow(VenbBerekeningRubriekenTxt.StartendeKmo, 497, _getDateRubriek(498), _getBoolRubriek(497).Value),
                    AddRow(VenbBerekeningRubriekenTxt.AantalKwartalen, _getIntRubriek(436)),

                };

        }


        
    }    
}
