/*
 * Renders a 275Inno attachment into a print document as four tables, each placed in its own new
 * section. The constructor stores the attachment, and IsIngevuld and AddTo read it again each time
 * they are called. AddTo turns the attachment's four row collections and two totals into typed
 * cells (text, bool, numeric, date or disabled), one list of rows per table. It records the
 * section count before adding anything so that the closing loop retitles only the sections it
 * created. Calling AddTo twice on the same document appends a second set of four sections.
 */
using System.Collections.Generic;
using Velrorel.Biztax.Aangiftes.Entities;
using Velrorel.Printing;
using Velrorel.Printing.Elements;
using Velrorel.Core.Resources.Translations.Vennootschappen.BiztaxAangiften;
using Velrorel.Biztax.Aangiftes.Entities.Bijlagen;

namespace Velrorel.Biztax.Aangiftes.Printouts
{
    /// <summary>
    /// Wraps one Bijlage275Inno and exposes it through the printout members IsIngevuld and AddTo;
    /// it keeps no other state.
    /// </summary>
    public class Bijlage275InnoPrintout : Velrorel.Biztax.Printing.IPrintout
    {
        /// <summary>
        /// Both IsIngevuld and AddTo dereference this without a null check, so it must be set
        /// before either is called. The constructor stores whatever it is given, including null.
        /// </summary>
        public Bijlage275Inno Bijlage { get; set; }

        public Bijlage275InnoPrintout(Bijlage275Inno bijlage)
        {
            // Only the reference is kept, so the printout reflects the attachment's state at the
            // moment AddTo runs, not at construction.
            Bijlage = bijlage;
        }

        /// <summary>
        /// Delegates to the attachment on every read and caches nothing, so the answer follows
        /// later edits to Bijlage.
        /// </summary>
        public bool IsIngevuld { get { return Bijlage.IsIngevuld(); } }

        /// <summary>
        /// Appends four sections to doc, one per table, then titles those four. Each
        /// table is built in the same order: header row, data rows, then a total row where one
        /// exists.
        /// </summary>
        public void AddTo(PrintDocument doc)
        {
            // This is the index the first new section will get. For example, if doc already has 3
            // sections, eersteSectie is 3, and after the four NewSection calls below the count is
            // 7, so the final loop retitles indices 3 to 6.
            var eersteSectie = doc.Sections.Count;
            // The second argument is true for tables 1 and 3 and false for tables 2 and 4. Keep
            // that pairing if the tables are reordered.
            var codeSection = doc.NewSection(false, true);
            // The H2 heading goes only into the first section, so it appears once above table 1
            // and not above each table.
            codeSection.AddElement(new H2("275Inno - " + Aangifte275Inno.Titel));

            //TABEL 1
            var rowsTable1 = new System.Collections.Generic.List<TableRow>();
            // Ten header cells. The data rows, the total row and the Columns list below must each
            // also have ten entries in the same order, or cells will fall under the wrong
            // headings.
            var headerRow1 = new TableRow(new List<ITableCell> { new TableCellOmschrijving(Aangifte275Inno.AjrVolgnummerBeknopt) { TextAlign = TextAlign.Center, CellType = CellType.BijlageTableHeaderCell },
                                                                new TableCellOmschrijving(Aangifte275Inno.OmschrijvingIntellectueleEigendomsrechtenWaaraanDeInvesteringenVerbondenZijn) { TextAlign = TextAlign.Center, CellType = CellType.BijlageTableHeaderCell },
                                                                new TableCellOmschrijving(Aangifte275Inno.VrijgesteldeA) { TextAlign = TextAlign.Center, CellType = CellType.BijlageTableHeaderCell },
                                                                new TableCellOmschrijving(Aangifte275Inno.VrijgesteldeB) { TextAlign = TextAlign.Center, CellType = CellType.BijlageTableHeaderCell },
                                                                new TableCellOmschrijving(Aangifte275Inno.VrijgesteldeC) { TextAlign = TextAlign.Center, CellType = CellType.BijlageTableHeaderCell },
                                                                new TableCellOmschrijving(Aangifte275Inno.VrijgesteldeD) { TextAlign = TextAlign.Center, CellType = CellType.BijlageTableHeaderCell },
                                                                new TableCellOmschrijving(Aangifte275Inno.VrijgesteldeE) { TextAlign = TextAlign.Center, CellType = CellType.BijlageTableHeaderCell },
                                                                new TableCellOmschrijving(Aangifte275Inno.VrijgesteldeF) { TextAlign = TextAlign.Center, CellType = CellType.BijlageTableHeaderCell },
                                                                new TableCellOmschrijving(Aangifte275Inno.VrijgesteldeG) { TextAlign = TextAlign.Center, CellType = CellType.BijlageTableHeaderCell },
                                                                new TableCellOmschrijving(Aangifte275Inno.VrijgesteldeH) { TextAlign = TextAlign.Center, CellType = CellType.BijlageTableHeaderCell }
                                                                });

            // The header is simply the first entry of the row list, so anything inserted before it
            // would render above the headings.
            rowsTable1.Add(headerRow1);

            // Emits one row per Table1 row in its enumeration order. An empty Table1 gives the
            // header followed directly by the total row.
            foreach (var rij in Bijlage.Table1.Rows)
            {
                // Column A is rendered as a bool cell, while B to H are numeric. Each value is
                // read through .Value on the rubric field.
                var rowDefinition = new TableRow(new List<ITableCell> { new TableCellInputText(rij.AjrVolgnummerRubriek.Value),
                                                                        new TableCellInputText(rij.RubriekVrijgesteldeOmschrijving.Value),
                                                                        new TableCellInputBool(rij.RubriekVrijgesteldeA.Value),
                                                                        new TableCellInputNumeric(rij.RubriekVrijgesteldeB.Value),
                                                                        new TableCellInputNumeric(rij.RubriekVrijgesteldeC.Value),
                                                                        new TableCellInputNumeric(rij.RubriekVrijgesteldeD.Value),
                                                                        new TableCellInputNumeric(rij.RubriekVrijgesteldeE.Value),
                                                                        new TableCellInputNumeric(rij.RubriekVrijgesteldeF.Value),
                                                                        new TableCellInputNumeric(rij.RubriekVrijgesteldeG.Value),
                                                                        new TableCellInputNumeric(rij.RubriekVrijgesteldeH.Value)
                                                                        });

                rowsTable1.Add(rowDefinition);
            }
            // The total row is added even when there are no data rows. Nine disabled placeholders
            // push the H total into the tenth cell, so it lines up under column H.
            var bottomRow1 = new TableRow(new List<ITableCell> { 
                new TableCellInputDisabled(), //ajr volgnummer
                new TableCellInputDisabled(), //omschrving
                new TableCellInputDisabled(), //A
                new TableCellInputDisabled(), //B
                new TableCellInputDisabled(), //C
                new TableCellInputDisabled(), //D
                new TableCellInputDisabled(), //E
                new TableCellInputDisabled(), //F
                new TableCellInputDisabled(), //G
                new TableCellInputNumeric(Bijlage.RubriekHTotaal.Value)
            });

            rowsTable1.Add(bottomRow1);

            // Column kinds by position: 1, 3, 6 and 9 are TableColumnFicheAangifteRubriek, 2 is
            // TableColumnOmschrijving, and the rest are TableColumnAangifteRubriek. The list has
            // ten entries to match the ten cells per row.
            var tableforms1 = new Table(Aangifte275Inno.VrijgesteldeInnovatieInkomstenTitel, false)
            {
                Columns = new List<TableColumn> { 
                    new TableColumnFicheAangifteRubriek() {}, 
                    new TableColumnOmschrijving(), 
                    new TableColumnFicheAangifteRubriek() {}, 
                    new TableColumnAangifteRubriek() {}, 
                    new TableColumnAangifteRubriek() {}, 
                    new TableColumnFicheAangifteRubriek() {},
                    new TableColumnAangifteRubriek() {},
                    new TableColumnAangifteRubriek() {},
                    new TableColumnFicheAangifteRubriek() {},
                    new TableColumnAangifteRubriek() {}
                },

                Rows = rowsTable1
            };
            // Table 1 and its heading now share the first section, and later tables go into
            // sections of their own.
            codeSection.AddElement(tableforms1);

            //TABEL 2
            codeSection = doc.NewSection(false, false);

            var rowsTable2 = new System.Collections.Generic.List<TableRow>();
            // This header uses the AjrVolgnummer label, whereas table 1 uses AjrVolgnummerBeknopt
            // for the same column.
            var headerRow2 = new TableRow(new List<ITableCell> { new TableCellOmschrijving(Aangifte275Inno.AjrVolgnummer) { TextAlign = TextAlign.Center, CellType = CellType.BijlageTableHeaderCell },
                                                                new TableCellOmschrijving(Aangifte275Inno.OmschrijvingIntellectueleEigendomsrechtenWaaraanDeInvesteringenVerbondenZijn) { TextAlign = TextAlign.Center, CellType = CellType.BijlageTableHeaderCell },
                                                                new TableCellOmschrijving(Aangifte275Inno.AftrekbareI) { TextAlign = TextAlign.Center, CellType = CellType.BijlageTableHeaderCell },
                                                                new TableCellOmschrijving(Aangifte275Inno.AftrekbareJ) { TextAlign = TextAlign.Center, CellType = CellType.BijlageTableHeaderCell },
                                                                new TableCellOmschrijving(Aangifte275Inno.AftrekbareK) { TextAlign = TextAlign.Center, CellType = CellType.BijlageTableHeaderCell },
                                                                new TableCellOmschrijving(Aangifte275Inno.AftrekbareL) { TextAlign = TextAlign.Center, CellType = CellType.BijlageTableHeaderCell },
                                                                new TableCellOmschrijving(Aangifte275Inno.AftrekbareM) { TextAlign = TextAlign.Center, CellType = CellType.BijlageTableHeaderCell },
                                                                new TableCellOmschrijving(Aangifte275Inno.AftrekbareN) { TextAlign = TextAlign.Center, CellType = CellType.BijlageTableHeaderCell }
                                                                });

            rowsTable2.Add(headerRow2);

            // One row per Table2 row. As with table 1, an empty collection still leaves the header
            // and total rows.
            foreach (var rij in Bijlage.Table2.Rows)
            {
                var rowDefinition = new TableRow(new List<ITableCell> { new TableCellInputText(rij.AjrVolgnummerRubriek.Value),
                                                                        new TableCellInputText(rij.RubriekAftrekOmschrijving.Value),
                                                                        new TableCellInputNumeric(rij.RubriekAftrekI.Value),
                                                                        new TableCellInputNumeric(rij.RubriekAftrekJ.Value),
                                                                        new TableCellInputNumeric(rij.RubriekAftrekK.Value),
                                                                        new TableCellInputNumeric(rij.RubriekAftrekL.Value),
                                                                        new TableCellInputNumeric(rij.RubriekAftrekM.Value),
                                                                        new TableCellInputNumeric(rij.RubriekAftrekN.Value)
                                                                        });

                rowsTable2.Add(rowDefinition);
            }
            // Unlike table 1, the total is not in the last column. Six disabled cells come first,
            // the M total is in the seventh cell, and a disabled N cell follows. That gives eight
            // cells in all, matching the header.
            var bottomRow2 = new TableRow(new List<ITableCell> { 
                new TableCellInputDisabled(), //ajr volgnummer
                new TableCellInputDisabled(), //omschrving
                new TableCellInputDisabled(), //I
                new TableCellInputDisabled(), //J
                new TableCellInputDisabled(), //K
                new TableCellInputDisabled(), //L
                new TableCellInputNumeric(Bijlage.RubriekMTotaal.Value), //M
                new TableCellInputDisabled() //N
            });

            rowsTable2.Add(bottomRow2);

            // Eight column definitions. Only the description column differs from the others.
            var tableforms2 = new Table(Aangifte275Inno.AftrekbareInnovatieInkomstenTitel, false)
            {
                Columns = new List<TableColumn> { 
                    new TableColumnAangifteRubriek() {}, 
                    new TableColumnOmschrijving(), 
                    new TableColumnAangifteRubriek() {}, 
                    new TableColumnAangifteRubriek() {}, 
                    new TableColumnAangifteRubriek() {}, 
                    new TableColumnAangifteRubriek() {},
                    new TableColumnAangifteRubriek() {},
                    new TableColumnAangifteRubriek() {},
                },

                Rows = rowsTable2
            };
            // Section for table 2 is complete, and the next NewSection call starts table 3.
            codeSection.AddElement(tableforms2);

            //TABEL 3
            codeSection = doc.NewSection(false, true);

            // Table 3 has nine columns and, unlike tables 1 and 2, no total row.
            var rowsTable3 = new System.Collections.Generic.List<TableRow>();
            var headerRow3 = new TableRow(new List<ITableCell> { new TableCellOmschrijving(Aangifte275Inno.AjrVolgnummer) { TextAlign = TextAlign.Center, CellType = CellType.BijlageTableHeaderCell },
                                                                new TableCellOmschrijving(Aangifte275Inno.BrutobedragInnovatieInkomsten) { TextAlign = TextAlign.Center, CellType = CellType.BijlageTableHeaderCell },
                                                                new TableCellOmschrijving(Aangifte275Inno.KostenBelastbaarTijdperk) { TextAlign = TextAlign.Center, CellType = CellType.BijlageTableHeaderCell },
                                                                new TableCellOmschrijving(Aangifte275Inno.BedragHistorischeKosten) { TextAlign = TextAlign.Center, CellType = CellType.BijlageTableHeaderCell },
                                                                new TableCellOmschrijving(Aangifte275Inno.HistorischeKostenInEenKeerAfgetrokken) { TextAlign = TextAlign.Center, CellType = CellType.BijlageTableHeaderCell },
                                                                new TableCellOmschrijving(Aangifte275Inno.HistorischeKostenGespreidAfgetrokkenDuur) { TextAlign = TextAlign.Center, CellType = CellType.BijlageTableHeaderCell },
                                                                new TableCellOmschrijving(Aangifte275Inno.BedragHistorischeKostenGespreidAfgetrokken) { TextAlign = TextAlign.Center, CellType = CellType.BijlageTableHeaderCell },
                                                                new TableCellOmschrijving(Aangifte275Inno.OvergedragenNegatiefResultaatEindeVorigBelastbaarTijdperk) { TextAlign = TextAlign.Center, CellType = CellType.BijlageTableHeaderCell },
                                                                new TableCellOmschrijving(Aangifte275Inno.Resultaat) { TextAlign = TextAlign.Center, CellType = CellType.BijlageTableHeaderCell }
                                                                });

            rowsTable3.Add(headerRow3);

            // The last rendered row is the last data row. An empty Table3 prints only the header.
            foreach (var rij in Bijlage.Table3.Rows)
            {
                // These row members are passed directly rather than through .Value. The duration
                // column is rendered as a numeric cell like the amounts, and only the sequence
                // number is text.
                var rowDefinition = new TableRow(new List<ITableCell> { new TableCellInputText(rij.AjrVolgnummer),
                                                                        new TableCellInputNumeric(rij.BrutoBedragInnovatieInkomst),
                                                                        new TableCellInputNumeric(rij.KostenBelastbaarTijdperk),
                                                                        new TableCellInputNumeric(rij.BedragHistorischeKosten),
                                                                        new TableCellInputNumeric(rij.HistorischeKostenIn1KeerAfgetrokken),
                                                                        new TableCellInputNumeric(rij.DuurVanHistorischeKostenGespreidAfgetrokken),
                                                                        new TableCellInputNumeric(rij.BedragHistorischeKostenGespreidAfgetrokken),
                                                                        new TableCellInputNumeric(rij.OvergedragenNegatiefResultaatEindeVorigBelastbaarTijdperk),
                                                                        new TableCellInputNumeric(rij.Resultaat)
                                                                        });

                rowsTable3.Add(rowDefinition);
            }
  
            // All nine columns use TableColumnAangifteRubriek; this table has no
            // TableColumnOmschrijving column.
            var tableforms3 = new Table(Aangifte275Inno.Bijlage1VasteStellingNettoInkomstenTitel, false)
            {
                Columns = new List<TableColumn> { 
                    new TableColumnAangifteRubriek() {}, 
                    new TableColumnAangifteRubriek() {}, 
                    new TableColumnAangifteRubriek() {}, 
                    new TableColumnAangifteRubriek() {}, 
                    new TableColumnAangifteRubriek() {}, 
                    new TableColumnAangifteRubriek() {},
                    new TableColumnAangifteRubriek() {},
                    new TableColumnAangifteRubriek() {},
                    new TableColumnAangifteRubriek() {}
                },

                Rows = rowsTable3
            };
            // The table is appended straight to the section's Elements list, after the section is
            // made with the same arguments as table 1's.
            codeSection.Elements.Add(tableforms3);

            //TABEL 4
            codeSection = doc.NewSection(false, false);

            var rowsTable4 = new System.Collections.Generic.List<TableRow>();
            // Six header cells, with the description of the intellectual property rights placed
            // last instead of second as in tables 1 and 2.
            var headerRow4 = new TableRow(new List<ITableCell> { new TableCellOmschrijving(Aangifte275Inno.AjrVolgnummer) { TextAlign = TextAlign.Center, CellType = CellType.BijlageTableHeaderCell },
                                                                new TableCellOmschrijving(Aangifte275Inno.DatumVervreemding) { TextAlign = TextAlign.Center, CellType = CellType.BijlageTableHeaderCell },
                                                                new TableCellOmschrijving(Aangifte275Inno.VerkregenBedragen) { TextAlign = TextAlign.Center, CellType = CellType.BijlageTableHeaderCell },
                                                                new TableCellOmschrijving(Aangifte275Inno.BedragInvesteringenInKwalificerendeUitgavenVanVorigeBelastbareTijdperken) { TextAlign = TextAlign.Center, CellType = CellType.BijlageTableHeaderCell },
                                                                new TableCellOmschrijving(Aangifte275Inno.BedragInvesteringenInKwalificerendeUitgavenBelastbaarTijdperk) { TextAlign = TextAlign.Center, CellType = CellType.BijlageTableHeaderCell },
                                                                new TableCellOmschrijving(Aangifte275Inno.OmschrijvingIntellectueleEigendomsrechtenWaaraanDeInvesteringenVerbondenZijn) { TextAlign = TextAlign.Center, CellType = CellType.BijlageTableHeaderCell }
                                                                });

            rowsTable4.Add(headerRow4);

            // One row per Table4 row, with no total row afterwards.
            foreach (var rij in Bijlage.Table4.Rows)
            {
                // The disposal date is the only date cell in the printout. The text description is
                // last, lining up with the TableColumnOmschrijving column defined last below.
                var rowDefinition = new TableRow(new List<ITableCell> {
                    new TableCellInputText(rij.AjrVolgnummer),
                    new TableCellInputDate(rij.DatumVervreemding),
                    new TableCellInputNumeric(rij.VerkregenBedragen),
                    new TableCellInputNumeric(rij.BedragInvesteringVanVorigBelastbaarTijdperk),
                    new TableCellInputNumeric(rij.BedragInvesteringVanBelastbaarTijdperk),
                    new TableCellInputText(rij.OmschrijvingVanIntellectueleEigendomsrecht)
                });

                rowsTable4.Add(rowDefinition);
            }

            // Six columns, five TableColumnAangifteRubriek and a closing TableColumnOmschrijving,
            // mirroring the cell order of the header and data rows.
            var tableforms4 = new Table(Aangifte275Inno.Bijlage2InvesteringenInKwalificerendeUitgaven, false)
            {
                Columns = new List<TableColumn> { 
                    new TableColumnAangifteRubriek() {}, 
                    new TableColumnAangifteRubriek() {}, 
                    new TableColumnAangifteRubriek() {}, 
                    new TableColumnAangifteRubriek() {}, 
                    new TableColumnAangifteRubriek() {}, 
                    new TableColumnOmschrijving() {},
                },

                Rows = rowsTable4
            };
            codeSection.Elements.Add(tableforms4);

            // Runs last so that all four sections created above get the title. Sections added
            // earlier by other printouts keep their own.
            for (var i = eersteSectie; i < doc.Sections.Count; i++)
            {
                // The fixed "275Inno" replaces whatever title each section had. It differs from
                // the H2 text, which adds the attachment's Titel after the prefix.
                doc.Sections[i].SectionTitle = "275Inno";
            }
        }
    }
}
