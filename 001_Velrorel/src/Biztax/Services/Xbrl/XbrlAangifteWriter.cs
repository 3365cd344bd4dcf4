/*
 * Turns a tax return and its annexes into XBRL contexts and facts. XbrlWriter writes the elements,
 * XbrlMappingService supplies context ids and XbrlFormatter renders the values. The caller runs
 * AddAangifteContexts first and AddAangifteFacts after it. Both walk the same mappings, annexes,
 * tables and rows in the same order and build context ids the same way, so the ids match when both
 * get the same annexes. Every context carries the company number and period, which are set at
 * construction or through SetAangifteData. The export kind decides whether rows without a valid
 * row context are dropped.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Velrorel.Core.Dossier;
using Velrorel.Biztax.Entities;
using Velrorel.Biztax.Services.Biztax;
using Velrorel.Core.Domain.Biztax;
using Velrorel.Core.Domain.Rubrieken;
using Velrorel.Core.Domain.Aangiftes;
using Velrorel.Biztax.Aangiftes.Entities;

namespace Velrorel.Biztax.Services.Xbrl
{
    public class XbrlAangifteWriter
    {
        /// <summary>
        /// Export kind; CreateRowContext compares it with XbrlExport.Biztax to decide what happens
        /// to rows whose row context is invalid.
        /// </summary>
        private readonly XbrlExport _xbrlExport;
        public XbrlAangifte XbrlAangifte { get; set; }
        public XbrlWriter Writer { get; set; }
        public XbrlMappingService MappingService { get; set; }
        public XbrlFormatter Formatter { get; set; }

        public IXbrlRubriekFactWriterService XbrlRubriekFactWriterService { get; set; }

        /// <summary>
        /// Every context written by either WriteContext overload is passed this value, StartDate
        /// and EndDate.
        /// </summary>
        public string OndernemingsNummer { get; set; }
        public DateTime StartDate { get; set; }
        public DateTime EndDate { get; set; }

        public XbrlAangifteWriter(XbrlAangifte xbrlAangifte, 
                                  XbrlWriter writer,
                                  XbrlMappingService mappingService,
                                  XbrlFormatter formatter,
                                  string ondernemingsnummer,
                                  DateTime startDate,
                                  DateTime endDate,
                                  IXbrlRubriekFactWriterService xbrlRubriekFactWriterService,
                                  XbrlExport xbrlExport)
        {
            _xbrlExport = xbrlExport;
            XbrlAangifte = xbrlAangifte;
            Writer = writer;
            MappingService = mappingService;
            Formatter = formatter;
            XbrlRubriekFactWriterService = xbrlRubriekFactWriterService;
            SetAangifteData(ondernemingsnummer, startDate, endDate);
        }

        /// <summary>
        /// Replaces only these three values, so any later context is written with the new company
        /// number and period.
        /// </summary>
        public void SetAangifteData(string ondernemingsnummer,
                                    DateTime startDate,
                                    DateTime endDate)
        {
            OndernemingsNummer = ondernemingsnummer;
            StartDate = startDate;
            EndDate = endDate;
        }


        /// <summary>
        /// Context for a mapping with no row dimensions; no id is passed here, and the caller keeps
        /// track of it through GetContextId.
        /// </summary>
        private void WriteContext(SimpleXmlWriter simpleXmlWriter, XbrlMapping mapping)
        {
            Writer.WriteContext(simpleXmlWriter, OndernemingsNummer, StartDate, EndDate, mapping);
        }

        /// <summary>
        /// Table context: the id computed beforehand is passed along with the row dimensions, so
        /// the written id is the one the fact pass will compute again.
        /// </summary>
        private void WriteContext(SimpleXmlWriter simpleXmlWriter, XbrlFactColumnMapping mapping, List<XbrlDimension> rowContext, string contextId)
        {
            Writer.WriteContext(simpleXmlWriter, OndernemingsNummer, StartDate, EndDate, contextId, mapping, rowContext);
        }

        /// <summary>
        /// This filter is used only for main-return facts; annex and table facts use the
        /// default-value checks below.
        /// </summary>
        public bool ShouldWriteFact(IRubriek rubriek)
        {
            return XbrlRubriekFactWriterService.ShouldWriteFact(rubriek);
        }

        /// <summary>
        /// Tables 15 and 16 are written even when a value equals its default. Tables 65, 66, 69 and
        /// 70, like all other tables, write a value only when it differs from its default. For
        /// example, a rubriek left at a default of 0 appears in table 15 but not in table 65.
        /// </summary>
        public bool ShouldWriteTableValue(int tableId, IRubriek rubriek)
        {
            if (new int[] {15,16}.Contains(tableId))
            {
                return true;
            }

            var forceWriteFactForceFullTable = new List<int> { 65, 66, 69, 70 };

            if (forceWriteFactForceFullTable.Contains(tableId))
            {
                return !rubriek.DefaultValue.Equals(rubriek.Value);
            }
            if (rubriek.Value.Equals(rubriek.DefaultValue))
                return false;
            return true;
        }

        /// <summary>
        /// An annex rubriek is emitted only when its value differs from its default value.
        /// </summary>
        private bool ShouldWriteBijlageRubriek(IBijlage bijlage, IRubriek rubriek)
        {
            if (rubriek.DefaultValue.Equals(rubriek.Value))
                return false;
            return true;
        }

        /// <summary>
        /// Voeg alle feiten van de aangifte toe. Te gebeuren na het toevoegen van de contexts.
        /// </summary>
        public void AddAangifteFacts(SimpleXmlWriter simpleXmlWriter, IDossierBiztaxModule dossier, IEnumerable<IBijlage> bijlages)
        {
            // Main-return rubrieken come from the dossier, but annexes come from the bijlages
            // argument. That argument must match the one given to AddAangifteContexts, or facts
            // will refer to contexts that were never written.
            var aangifte = dossier.HoofdAangifte;

            simpleXmlWriter.XmlWriter.WriteComment("aangifte facts");
            foreach (var mapping in XbrlAangifte.GetMappings())
            {
                // rubriek moet in aangifte dataset aanwezig zijn
                if (!aangifte.Rubrieken.ContainsKey(mapping.RubriekId))
                {
                    continue;
                }
                var rubriek = aangifte.Rubrieken[mapping.RubriekId];
                var rawValue = Formatter.FormatRubriekValue(rubriek);
                if (!ShouldWriteFact(rubriek))
                {
                    continue;
                }
                // The id is computed again from the mapping and equals the one AddAangifteContexts
                // registered for it.
                Writer.WriteFact(simpleXmlWriter, mapping.Concept, GetContextId(mapping), rawValue, mapping.Unit, mapping.Decimals);

            }
            
            simpleXmlWriter.XmlWriter.WriteComment("Bijlage facts");
            foreach (var bijlage in bijlages)
            {
                // An annex with no XBRL definition is skipped entirely, tables included.
                var xbrlBijlage = XbrlAangifte.GetBijlage(bijlage.Id);
                if (xbrlBijlage == null)
                {
                    continue;
                }
                foreach (var mapping in xbrlBijlage.FactMappings)
                {
                    var contextId = GetContextId(mapping);
                    if (bijlage.Rubrieken.ContainsKey(mapping.RubriekId))
                    {
                        var rubriek = bijlage.Rubrieken[mapping.RubriekId];
                        if (ShouldWriteBijlageRubriek(bijlage, rubriek))
                            Writer.WriteFact(simpleXmlWriter, mapping.Concept, contextId, Formatter.FormatRubriekValue(rubriek), mapping.Unit, mapping.Decimals);
                    }
                }
                // Annex 275R also writes table 46, using the annex's own rubrieken as a single
                // row. Its context ids carry no row counter.
                if (bijlage.Id == BiztaxAangifteNummers.Aangifte275R)
                {
                    XbrlTabel table = xbrlBijlage.GetTable(46);
                    List<XbrlDimension> rowContext = CreateRowContext(table, bijlage.Rubrieken);
                    if (rowContext == null)
                    {
                        // This continue leaves the whole annex, so the Tabels loop below does not
                        // run for it. The context pass skips it the same way.
                        continue;
                    }
                    foreach (XbrlFactColumnMapping mapping in table.FactMappings)
                    {
                        var contextId = MappingService.GetContextId(mapping, rowContext);
                        if (bijlage.Rubrieken.ContainsKey(mapping.RubriekId))
                        {
                            var rubriek = bijlage.Rubrieken[mapping.RubriekId];
                            XbrlFormatter formatter = Formatter;
                            // Applies the same default-value filter as the other annex facts,
                            // written inline.
                            if (!rubriek.DefaultValue.Equals(rubriek.Value))
                            {
                                Writer.WriteFact(simpleXmlWriter, mapping.Concept, contextId, formatter.FormatRubriekValue(rubriek), mapping.Unit, mapping.Decimals);
                            }

                        }
                    }
                }
                foreach (var table in bijlage.Tabels)
                {
                    XbrlTabel xbrlTable = xbrlBijlage.GetTable(table.TableId);
                    if (xbrlTable == null)
                    {
                        continue;
                    }
                    // Row index used in the context id. Only rows that received a row context are
                    // counted, because a skipped row continues before the increment. With rows A,
                    // B and C where B is invalid, A gets 0 and C gets 1, exactly as in the context
                    // pass.
                    var rowCounter = 0;
                    foreach (IFiscaleBijlageDataTableRowEntry row in table.GetRows())
                    {
                        List<XbrlDimension> rowContext = CreateRowContext(xbrlTable, row.Rubrieken);
                        if (rowContext == null)
                        {
                            continue;
                        }
                        foreach (XbrlFactColumnMapping mapping in xbrlTable.FactMappings)
                        {
                            // Ids are built per table, mapping and row, so rows with equal
                            // dimensions still reach the contexts written for them.
                            var contextId = CreateElementContext(table.TableId, mapping, rowContext, rowCounter);
                            
                            if (row.Rubrieken.ContainsKey(mapping.RubriekId))
                            {

                                // Read through the row indexer once ContainsKey on its Rubrieken
                                // has succeeded.
                                IRubriek rubriek = row[mapping.RubriekId];
                                if (ShouldWriteTableValue(table.TableId, rubriek))
                                    Writer.WriteFact(simpleXmlWriter, mapping.Concept, contextId, Formatter.FormatRubriekValue(rubriek), mapping.Unit, mapping.Decimals);
                            }
                        }
                        rowCounter++;
                    }
                }
            }
        }

        /// <summary>
        /// Voeg alle contexts van de aangifte toe.
        /// </summary>
        public void AddAangifteContexts(SimpleXmlWriter simpleXmlWriter, 
            IEnumerable<IBijlage> bijlages, 
            List<string> definedContexts)
        {
            // The caller owns definedContexts, and it grows as contexts are written. An id already
            // in it, from an earlier call or an earlier mapping here, is not written again, so
            // each context appears once.
            simpleXmlWriter.XmlWriter.WriteComment("aangifte contexts");
            foreach (var mapping in XbrlAangifte.GetMappings())
            {
                var contextId = GetContextId(mapping);
                
                if (!definedContexts.Contains(contextId))
                {
                    WriteContext(simpleXmlWriter, mapping);
                    definedContexts.Add(contextId);
                }
            }

            // Walks the annexes with the same order and skips as AddAangifteFacts; if the two
            // passes differed, facts would point at contexts that were never written.
            foreach (var bijlage in bijlages)
            {
                var xbrlBijlage = XbrlAangifte.GetBijlage(bijlage.Id);
                if (xbrlBijlage == null)
                {
                    continue;
                }
                foreach (var mapping in xbrlBijlage.FactMappings)
                {
                    var contextId = GetContextId(mapping);
                    if (!definedContexts.Contains(contextId))
                    {
                        WriteContext(simpleXmlWriter, mapping);
                        definedContexts.Add(contextId);
                    }
                }
                if (bijlage.Id == BiztaxAangifteNummers.Aangifte275R)
                {
                    XbrlTabel table = xbrlBijlage.GetTable(46);
                    List<XbrlDimension> rowContext = CreateRowContext(table, bijlage.Rubrieken);
                    if (rowContext == null)
                    {
                        continue;
                    }
                    foreach (XbrlFactColumnMapping mapping in table.FactMappings)
                    {
                        var contextId = MappingService.GetContextId(mapping, rowContext);
                        if (!definedContexts.Contains(contextId))
                        {
                            WriteContext(simpleXmlWriter, mapping, rowContext, contextId);
                            definedContexts.Add(contextId);
                        }
                    }
                }
                foreach (var table in bijlage.Tabels)
                {
                    XbrlTabel xbrlTable = xbrlBijlage.GetTable(table.TableId);
                    if (xbrlTable == null)
                    {
                        continue;
                    }
                    // Counted exactly as in AddAangifteFacts, so CreateElementContext produces the
                    // same ids in both passes.
                    var rowCounter = 0;
                    foreach (IFiscaleBijlageDataTableRowEntry row in table.GetRows())
                    {
                        List<XbrlDimension> rowContext = CreateRowContext(xbrlTable, row.Rubrieken);
                        if (rowContext == null)
                        {
                            continue;
                        }
                        foreach (XbrlFactColumnMapping mapping in xbrlTable.FactMappings)
                        {
                            var contextId = CreateElementContext(table.TableId, mapping, rowContext, rowCounter);
                            if (!definedContexts.Contains(contextId))
                            {
                                WriteContext(simpleXmlWriter, mapping, rowContext, contextId);
                                definedContexts.Add(contextId);
                            }
                        }
                        rowCounter++;
                    }
                }

            }
        }


        /// <summary>
        /// Id for contexts without row dimensions; both passes use it.
        /// </summary>
        private string GetContextId(XbrlMapping mapping)
        {
            return MappingService.GetContextId(mapping);
        }

        /// <summary>
        /// Asks MappingService for a valid row context, passing a fixed placeholder string for
        /// empty typed members. On success the dimensions are returned. On failure, a Biztax export
        /// returns null so the caller skips the row, and any other export keeps whatever the
        /// service put in the out parameter.
        /// </summary>
        private List<XbrlDimension> CreateRowContext(XbrlTabel xbrlTable, RubriekCollection rubrieken)
        {

            bool biztax = (_xbrlExport == XbrlExport.Biztax);

            List<XbrlDimension> rowContext;

            var b = MappingService.TryGetValidRowContext(xbrlTable, rubrieken, "TaxMateEmptyTypedMember-1", out rowContext);

            if (b)
            {
                return rowContext;
            }
            if (biztax)
            {
                return null;
            }
            return rowContext;
        }

        /// <summary>
        /// Starts from the mapping's dimension-based id. For tables 95 and 96 the id is passed
        /// through AddConcept with the mapping's concept, and then, for every table, through
        /// AddRowCount with rowNr.
        /// </summary>
        private string CreateElementContext(int tableId, XbrlMapping mapping, List<XbrlDimension> dimensions, int rowNr)
        {
            List<int> conceptExtraInContext = new List<int> { 95, 96 };  // Twee tabellen waarvan sommige velden zelfde refnum hadden
            var c = MappingService.GetContextId(mapping, dimensions);
            return conceptExtraInContext.Contains(tableId) ? (c.AddConcept(mapping.Concept)).AddRowCount(rowNr) : (c).AddRowCount(rowNr);
        }
    }

}
