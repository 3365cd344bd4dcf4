/*
 * Builds rows for a six-column table of GrootboekRekening items: number, description, Bedrag, two
 * percentages and Totaal. The constructor fixes the columns and stores the language and a flag.
 * CreateVerworpenUitgaveRubriek makes a section row from a Rubriek, taking its text from the text
 * provider. CreateVerworpenUitgaveItem makes one row per item, and the amount and the flag decide
 * the row's shape.
 */
using System.Collections.Generic;
using System.Globalization;
using Velrorel.Core.Domain.Aangiftes;
using Velrorel.Core.Domain.Rubrieken;
using Velrorel.Biztax.Entities.KoppelingMetBoekhouding;
using Velrorel.Printing;
using Velrorel.Printing.Elements;
using Velrorel.Core.Resources.Translations.Vennootschappen.AanslagEnBerekeningen;
using RalnoTia.Core.PrintBase;

namespace Velrorel.Biztax.Printing.TableCreaters
{
    public class TableCreaterVerworpenUitgavenViaKoppelingBoekhouding : TableCreater
    {
        /// <summary>
        /// When true, an item with a zero Bedrag still gets a row with its number and description;
        /// when false, it gets an empty row.
        /// </summary>
        private readonly bool _printNietIngevuldeDetails;
        /// <summary>
        /// French selects OmschrijvingFr; any other language falls back to OmschrijvingNl.
        /// </summary>
        private readonly PrintLanguage _language;

        /// <summary>
        /// This property is settable after construction, and CreateVerworpenUitgaveRubriek
        /// dereferences it on each call, so it must be non-null by then.
        /// </summary>
        public IAangifteRubriekTextProvider RubriekTextProvider { get; set; }

        public TableCreaterVerworpenUitgavenViaKoppelingBoekhouding(IAangifteRubriekTextProvider rubriekTextProvider, bool printNietIngevuldeDetails, PrintLanguage language)
        {
            _printNietIngevuldeDetails = printNietIngevuldeDetails;
            _language = language;
            RubriekTextProvider = rubriekTextProvider;
            GetTableColumns = () => new List<TableColumn>
                                        {
                                            new TableColumnRubriekNummers(),
                                            new TableColumnOmschrijving {Header = ColumnHeadersTxt.Omschrijving },
                                            new TableColumnAangifteRubriek {Header  = ColumnHeadersTxt.Bedrag },
                                            new TableColumnRubriekNummers {Header = ColumnHeadersTxt.BeperkenTotPct },
                                            new TableColumnRubriekNummers {Header = ColumnHeadersTxt.PctVerworpen },
                                            new TableColumnAangifteRubriek { Header = ColumnHeadersTxt.Totaal }
                                        };
        }

        /// <summary>
        /// Holds three cells in this order: the provider's text for the Rubriek id, the id as text,
        /// then the value. With isTotal, the text and numeric styles come from GetTextType and
        /// GetNumericType instead of the regular ones.
        /// </summary>
        public TableRow CreateVerworpenUitgaveRubriek(Rubriek<double> rubriek, bool isTotal = false)
        {
            var textType = GetTextType(isTotal);
            var numericType = GetNumericType(isTotal);

            return new TableRow(new List<ITableCell>
                        {
                            new TableCellOmschrijving(RubriekTextProvider.GetTextForRubriek(rubriek.Id), textType, 4),
                            new TableCellRubriekNummers(rubriek.Id.ToString(), textType),
                            new TableCellInputNumeric(rubriek.Value, numericType)                            
                        });
        }

        public TableRow CreateVerworpenUitgaveItem(GrootboekRekening item)
        {
            // For a zero amount with the flag on, the row keeps the number and description only.
            // ColumnSpan 5 lets the description cover the five columns after the number, which
            // adds up to the six columns defined above.
            if (_printNietIngevuldeDetails && item.Bedrag == 0)
            {
                return new TableRow(new List<ITableCell>
                                        {
                                            new TableCellRubriekNummers(item.GrootboekRekeningNummer.ToString(CultureInfo.InvariantCulture)), 
                                            new TableCellInputText(_language == PrintLanguage.French ? item.OmschrijvingFr : item.OmschrijvingNl, TextType.Regular, 1) {ColumnSpan = 5}
                                        });
            }

            // Any non-zero amount, negatives included, gets a full six-cell row that matches the
            // six columns one to one.
            if (item.Bedrag != 0)
            {
                return new TableRow(new List<ITableCell>
                            {
                                new TableCellRubriekNummers(item.GrootboekRekeningNummer.ToString(CultureInfo.InvariantCulture)), 
                                new TableCellInputText(_language == PrintLanguage.French ? item.OmschrijvingFr : item.OmschrijvingNl), 
                                new TableCellInputNumeric(item.Bedrag),
                                new TableCellInputPercentage(item.PctBeperkenTot), 
                                new TableCellInputPercentage(item.PctVerworpen), 
                                new TableCellInputNumeric(item.Totaal)
                            });
            }

            // For a zero amount with the flag off, the caller gets an empty row with no cells,
            // never null.
            return new TableRow();
        }
    }
}
