/*
 * Turns a filled-in 275 COV attachment (Bijlage275COV) into printable content by adding four
 * sections to a PrintDocument. The first section holds the assessment year, the start and end
 * dates of the period and two yes/no answers. The second and fourth sections list fixed numbered
 * rubrieken. The third is a detail table built from the attachment's Table1 rows plus a total. The
 * printout keeps the attachment it was given and reads it only when IsIngevuld or AddTo runs, so
 * values changed in between are what gets printed.
 */
#region Using

using System.Linq;
using Velrorel.Biztax.Aangiftes.Entities.Bijlagen;
using Velrorel.Core.Resources.Translations.Vennootschappen;
using Velrorel.Printing;
using Velrorel.Printing.Elements;
using AanslagEnBerekeningen = Velrorel.Core.Resources.Translations.Vennootschappen.AanslagEnBerekeningen;
using BiztaxAangiften = Velrorel.Core.Resources.Translations.Vennootschappen.BiztaxAangiften;

#endregion

namespace Velrorel.Biztax.Aangiftes.Printouts
{
    /// <summary>
    /// Implements the printout contract for one attachment: a caller can ask IsIngevuld first and
    /// then call AddTo to append the attachment's pages, reading every value straight from the
    /// Bijlage property.
    /// </summary>
    public class Bijlage275COVPrintout : Velrorel.Biztax.Printing.IPrintout
    {
        /// <summary>
        /// The attachment that IsIngevuld and AddTo read from; both dereference it and its rubric
        /// objects without a null check, so it and every rubric used below must be set before
        /// either is called.
        /// </summary>
        public Bijlage275COV Bijlage { get; set; }

        /// <summary>
        /// Only stores the reference; nothing is read or checked here, so a later change to the
        /// attachment or a reassignment of Bijlage affects the next printout.
        /// </summary>
        public Bijlage275COVPrintout(Bijlage275COV bijlage)
        {
            Bijlage = bijlage;
        }

        /// <summary>
        /// Lets a caller decide whether to print this attachment at all, without building any print
        /// elements.
        /// </summary>
        public bool IsIngevuld
        {
            // Forwards to the attachment's own IsIngevuld, so this printout keeps no separate
            // notion of being filled in.
            get { return Bijlage.IsIngevuld(); }
        }

        #region Implementation of IPrintout

        /// <summary>
        /// Appends the sections in a fixed order, which is the printed order. Each NewSection call
        /// replaces the local section variable, so every element added after a call belongs to that
        /// new section. Only the first call passes true as its second argument; the later three
        /// pass false. Reading a .Value on each rubric object means the layout depends on the
        /// attachment exposing all these rubrics.
        /// </summary>
        public void AddTo(PrintDocument doc)
        {
            // section 1
            var section = doc.NewSection(true, true);
            // Only the first section gets a SectionTitle; the three later sections are given only
            // an H2 heading.
            section.SectionTitle = "275 COV";
            // The top-level heading comes from the menu translation resources, while the text
            // below comes from the 275 COV declaration resources, so both resource sets must hold
            // these keys.
            section.AddElement(new H1(Core.Resources.Translations.Vennootschappen.MenuTranslations.Aangifte275COV));
            // Subheading for the block that identifies which assessment year and period the form
            // relates to.
            section.AddElement(new H2(Core.Resources.Translations.Vennootschappen.BiztaxAangiften.Aangifte275COV.FormulierBetrekkingOp));
            // Two-column table: a description column and a value column headed with the
            // taxable-period label. Its single row prints the assessment year rubric as a numeric
            // input cell.
            section.AddElement(new Table
            {
                Columns = new System.Collections.Generic.List<TableColumn> 
                        {
                            new TableColumnOmschrijving(),
                            new TableColumnAangifteRubriek{Header = AanslagEnBerekeningen.ColumnHeadersTxt.BelastbaarTijdperk}
                        },
                Rows = new System.Collections.Generic.List<TableRow> 
                        {
                            new TableRow(new System.Collections.Generic.List<ITableCell>
                                             {
                                                 new TableCellOmschrijving(BiztaxAangiften.Aangifte275COV.Aanslagjaar, TextType.Regular, 1),
                                                 new TableCellInputNumeric(Bijlage.RubriekAanslagjaar.Value, TextType.Regular)
                                             }),
                        }
            });
            
            // The start date gets its own table instead of a row in the previous one, so that its
            // value column can carry a different header: the beginning-of-period label.
            section.AddElement(new Table
            {
                Columns = new System.Collections.Generic.List<TableColumn> 
                        {
                            new TableColumnOmschrijving(),
                            new TableColumnAangifteRubriek{Header = AanslagEnBerekeningen.ColumnHeadersTxt.BijHetBeginVanHetBelastbareTijdperk}
                        },
                Rows = new System.Collections.Generic.List<TableRow> 
                        {
                            new TableRow(new System.Collections.Generic.List<ITableCell>
                                             {
                                                 new TableCellOmschrijving(BiztaxAangiften.Aangifte275COV.BelastbaarTijdperkVan, TextType.Regular, 1),
                                                 new TableCellInputDate(Bijlage.RubriekBegindatumBj.Value, TextType.Regular)
                                             }),
                        }
            });
            // Same pattern as the start date, with the end-of-period column header and the end
            // date rubric shown through a date input cell.
            section.AddElement(new Table
            {
                Columns = new System.Collections.Generic.List<TableColumn> 
                        {
                            new TableColumnOmschrijving(),
                            new TableColumnAangifteRubriek{Header = AanslagEnBerekeningen.ColumnHeadersTxt.OpHetEindeVanHetBelastbareTijdperk}
                        },
                Rows = new System.Collections.Generic.List<TableRow> 
                        {
                            new TableRow(new System.Collections.Generic.List<ITableCell>
                                             {
                                                 new TableCellOmschrijving(BiztaxAangiften.Aangifte275COV.BelastbaarTijdperkTot, TextType.Regular, 1),
                                                 new TableCellInputDate(Bijlage.RubriekEinddatumBj.Value, TextType.Regular)
                                             }),
                        }
            });

            // Two yes/no answers shown as boolean input cells. The first row has one description
            // cell with bold underlined text and a trailing argument of 2, while the table
            // declares two columns. The two answer rows use the four-argument description form,
            // the same form used below for the rows listed under a heading row in sections 2 and
            // 4.
            section.AddElement(new Table
            {
                Columns = new System.Collections.Generic.List<TableColumn> 
                        {
                            new TableColumnOmschrijving(),
                            new TableColumnAangifteRubriek{Header = AanslagEnBerekeningen.ColumnHeadersTxt.BelastbaarTijdperk}
                        },
                Rows = new System.Collections.Generic.List<TableRow> 
                        {
                            new TableRow(new System.Collections.Generic.List<ITableCell>
                                             {
                                                 new TableCellOmschrijving(BiztaxAangiften.Aangifte275COV.AanvinkenVanToepassing, TextType.BoldUnderline, 2)
                                             }),
                            new TableRow(new System.Collections.Generic.List<ITableCell>
                                             {
                                                 new TableCellOmschrijving(BiztaxAangiften.Aangifte275COV.AanspraakOpVrijstelling, TextType.Regular, 1, 1),
                                                 new TableCellInputBool(Bijlage.RubriekAanspraakVrijstelling.Value, TextType.Regular)
                                             }),
                            new TableRow(new System.Collections.Generic.List<ITableCell>
                                             {
                                                 new TableCellOmschrijving(BiztaxAangiften.Aangifte275COV.VorigeAjrVrijgesteldBedragGereintegreerd, TextType.Regular, 1, 1),
                                                 new TableCellInputBool(Bijlage.RubriekReintegratieVorigAjrVrijgesteldBedrag.Value, TextType.Regular)
                                             }),
                        }
            });

            // section 2
            section = doc.NewSection(true, false); 
            // The second section builds the temporarily exempt reserve from its component
            // rubrieken.
            section.AddElement(new H2(BiztaxAangiften.Aangifte275COV.VaststellingTijdelijkVrijgesteldeReserveTitel));
            // Three columns: description, rubric number and value. The value for 7710 is printed
            // bold and underlined. Rows 7701 to 7704 use the four-argument description form. 7730
            // uses the three-argument form, like 7710. Each rubric number is written as a literal
            // string next to the matching Rubriek property, so changing a rubric means changing
            // the label, the number and the property together.
            section.AddElement(new Table
            {
                Columns = new System.Collections.Generic.List<TableColumn> 
                        {
                            new TableColumnOmschrijving(),
                            new TableColumnRubriekNummers{Header = AanslagEnBerekeningen.ColumnHeadersTxt.Rubrieknummers},
                            new TableColumnAangifteRubriek{Header = AanslagEnBerekeningen.ColumnHeadersTxt.BelastbaarTijdperk},                            
                        },
                Rows = new System.Collections.Generic.List<TableRow> 
                        {
                            new TableRow(new System.Collections.Generic.List<ITableCell>
                                             {
                                                 new TableCellOmschrijving(BiztaxAangiften.Aangifte275COV.r7710, TextType.Regular, 1),
                                                 new TableCellRubriekNummers("7710"),
                                                 new TableCellInputNumeric(Bijlage.Rubriek7710.Value, TextType.BoldUnderline)
                                             }),
                            new TableRow(new System.Collections.Generic.List<ITableCell>
                                             {
                                                 new TableCellOmschrijving(BiztaxAangiften.Aangifte275COV.r7701, TextType.Regular, 1, 1),
                                                 new TableCellRubriekNummers("7701"),
                                                 new TableCellInputNumeric(Bijlage.Rubriek7701.Value, TextType.Regular)
                                             }),
                            new TableRow(new System.Collections.Generic.List<ITableCell>
                                             {
                                                 new TableCellOmschrijving(BiztaxAangiften.Aangifte275COV.r7702, TextType.Regular, 1, 1),
                                                 new TableCellRubriekNummers("7702"),
                                                 new TableCellInputNumeric(Bijlage.Rubriek7702.Value, TextType.Regular)
                                             }),
                            new TableRow(new System.Collections.Generic.List<ITableCell>
                                             {
                                                 new TableCellOmschrijving(BiztaxAangiften.Aangifte275COV.r7703, TextType.Regular, 1, 1),
                                                 new TableCellRubriekNummers("7703"),
                                                 new TableCellInputNumeric(Bijlage.Rubriek7703.Value, TextType.Regular)
                                             }),
                            new TableRow(new System.Collections.Generic.List<ITableCell>
                                             {
                                                 new TableCellOmschrijving(BiztaxAangiften.Aangifte275COV.r7704, TextType.Regular, 1, 1),
                                                 new TableCellRubriekNummers("7704"),
                                                 new TableCellInputNumeric(Bijlage.Rubriek7704.Value, TextType.Regular)
                                             }),
                            new TableRow(new System.Collections.Generic.List<ITableCell>
                                             {
                                                 new TableCellOmschrijving(BiztaxAangiften.Aangifte275COV.r7730, TextType.Regular, 1),
                                                 new TableCellRubriekNummers("7730"),
                                                 new TableCellInputNumeric(Bijlage.Rubriek7730.Value, TextType.Regular)                                                 
                                             })
                        }
            });

            // section 3
            section = doc.NewSection(true, false);
            // The third section prints a free-form detail list whose row count comes from the
            // attachment data, not a fixed layout.
            section.AddElement(new H2(BiztaxAangiften.Aangifte275COV.DetailRubriekenTitel));            
            // The columns here have no Header set, so the column titles are supplied as an
            // ordinary first row of centred cells marked as BijlageTableHeaderCell. Because this
            // row is added when the table is created, it sits above every data row added by the
            // loop.
            var table = new Table("", false)
                            {
                                Columns = new System.Collections.Generic.List<TableColumn> 
                                            {
                                                new TableColumnOmschrijving(), 
                                                new TableColumnAangifteRubriek()
                                            },
                                Rows = new System.Collections.Generic.List<TableRow> 
                                            {
                                                new TableRow(new System.Collections.Generic.List<ITableCell> 
                                                                 {
                                                                     new TableCellOmschrijving(BiztaxAangiften.Aangifte275COV.Rubrieken){TextAlign = TextAlign.Center, CellType = CellType.BijlageTableHeaderCell},
                                                                     new TableCellOmschrijving(BiztaxAangiften.Aangifte275COV.Bedragen){TextAlign = TextAlign.Center, CellType = CellType.BijlageTableHeaderCell},
                                                                 })
                                            }
                            };
            // Adds one row per entry of Bijlage.Table1, in that collection's order. For example,
            // three entries give the header row, three data rows and then the total row.
            // Omschrijving is printed as free text and Bedragen as a numeric cell; both are used
            // directly, without the .Value access that the fixed rubrics need.
            foreach (var row in Bijlage.Table1.Rows)
            {
                // Uses the free-text input cell for the description, because detail rows carry
                // user-entered labels rather than translated resource strings.
                table.Rows.Add(new TableRow(new System.Collections.Generic.List<ITableCell>
                                                {
                                                    new TableCellInputText(row.Omschrijving, TextType.Regular, 1),
                                                    new TableCellInputNumeric(row.Bedragen, TextType.Regular)                                                    
                                                }));
            }
            // Appends a closing row whose description is an empty string and whose amount is the
            // attachment's stored detail total, printed bold and underlined. The total is read
            // from RubriekTotaalDetailTable1, not summed here, so it shows whatever the attachment
            // holds even if it differs from the rows above.
            if (table.Rows.Any())
            {
                table.Rows.Add(new TableRow(new System.Collections.Generic.List<ITableCell>
                                                {
                                                    new TableCellOmschrijving(""),
                                                    new TableCellInputNumeric(Bijlage.RubriekTotaalDetailTable1.Value, TextType.BoldUnderline)
                                                }));    
            }            
            // The table is added only after all its rows have been built, so the header, the data
            // rows and the total appear together in this section.
            section.AddElement(table);

            // section 4
            section = doc.NewSection(true, false);
            // The fourth section covers the data on reintegration, laid out the same way as the
            // second section.
            section.AddElement(new H2(BiztaxAangiften.Aangifte275COV.GegevensReintegratieTitel));            
            // The amount for 7720 is printed bold and underlined, and rows 7711 to 7714 below it
            // use the four-argument description form. 7735, 1266 and 7740 use the three-argument
            // form, and 7740 is also bold and underlined. As in section 2, each literal rubric
            // number must match the Rubriek property read on the same row.
            section.AddElement(new Table
            {
                Columns = new System.Collections.Generic.List<TableColumn> 
                        {
                            new TableColumnOmschrijving(),
                            new TableColumnRubriekNummers{Header = AanslagEnBerekeningen.ColumnHeadersTxt.Rubrieknummers},
                            new TableColumnAangifteRubriek{Header = AanslagEnBerekeningen.ColumnHeadersTxt.BelastbaarTijdperk},                            
                        },
                Rows = new System.Collections.Generic.List<TableRow> 
                        {
                            new TableRow(new System.Collections.Generic.List<ITableCell>
                                             {
                                                 new TableCellOmschrijving(BiztaxAangiften.Aangifte275COV.r7720, TextType.Regular, 1),
                                                 new TableCellRubriekNummers("7720"),
                                                 new TableCellInputNumeric(Bijlage.Rubriek7720.Value, TextType.BoldUnderline)
                                             }),
                            new TableRow(new System.Collections.Generic.List<ITableCell>
                                             {
                                                 new TableCellOmschrijving(BiztaxAangiften.Aangifte275COV.r7711, TextType.Regular, 1, 1),
                                                 new TableCellRubriekNummers("7711"),
                                                 new TableCellInputNumeric(Bijlage.Rubriek7711.Value, TextType.Regular)
                                             }),
                            new TableRow(new System.Collections.Generic.List<ITableCell>
                                             {
                                                 new TableCellOmschrijving(BiztaxAangiften.Aangifte275COV.r7712, TextType.Regular, 1, 1),
                                                 new TableCellRubriekNummers("7712"),
                                                 new TableCellInputNumeric(Bijlage.Rubriek7712.Value, TextType.Regular)
                                             }),
                            new TableRow(new System.Collections.Generic.List<ITableCell>
                                             {
                                                 new TableCellOmschrijving(BiztaxAangiften.Aangifte275COV.r7713, TextType.Regular, 1, 1),
                                                 new TableCellRubriekNummers("7713"),
                                                 new TableCellInputNumeric(Bijlage.Rubriek7713.Value, TextType.Regular)
                                             }),
                            new TableRow(new System.Collections.Generic.List<ITableCell>
                                             {
                                                 new TableCellOmschrijving(BiztaxAangiften.Aangifte275COV.r7714, TextType.Regular, 1, 1),
                                                 new TableCellRubriekNummers("7714"),
                                                 new TableCellInputNumeric(Bijlage.Rubriek7714.Value, TextType.Regular)
                                             }),
                            new TableRow(new System.Collections.Generic.List<ITableCell>
                                             {
                                                 new TableCellOmschrijving(BiztaxAangiften.Aangifte275COV.r7735, TextType.Regular, 1),
                                                 new TableCellRubriekNummers("7735"),
                                                 new TableCellInputNumeric(Bijlage.Rubriek7735.Value, TextType.Regular)                                                 
                                             }),
                            new TableRow(new System.Collections.Generic.List<ITableCell>
                                             {
                                                 new TableCellOmschrijving(BiztaxAangiften.Aangifte275COV.r1266, TextType.Regular, 1),
                                                 new TableCellRubriekNummers("1266"),
                                                 new TableCellInputNumeric(Bijlage.Rubriek1266.Value, TextType.Regular)                                                 
                                             }),
                            new TableRow(new System.Collections.Generic.List<ITableCell>
                                             {
                                                 new TableCellOmschrijving(BiztaxAangiften.Aangifte275COV.r7740, TextType.Regular, 1),
                                                 new TableCellRubriekNummers("7740"),
                                                 new TableCellInputNumeric(Bijlage.Rubriek7740.Value, TextType.BoldUnderline)                                                 
                                             }),
                        }
            });
        }

        #endregion
    }
}
