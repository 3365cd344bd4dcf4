/*
 * Holds the XBRL definition of one annex: fact mappings keyed by rubriek number, and tables keyed
 * by table id, all created against the owning return. Lookups are linear and return the first
 * match. AddFactMapping adds at most one mapping per rubriek.
 */
using System.Collections.Generic;
using Velrorel.Core.Domain.Biztax;

namespace Velrorel.Biztax.Services.Xbrl
{
    public class XbrlBijlage
    {
        public XbrlAangifte Aangifte { get; private set; }
        public BiztaxAangifteNummers Id { get; private set; }
        public List<XbrlTabel> Tables { get; private set; }
        public List<XbrlMapping> FactMappings { get; set; }

        public XbrlBijlage(XbrlAangifte aangifte, BiztaxAangifteNummers bijlageId)
        {
            Tables = new List<XbrlTabel>();
            FactMappings = new List<XbrlMapping>();
            Aangifte = aangifte;
            Id = bijlageId;
        }

        public XbrlMapping GetMapping(int rubriek)
        {
            foreach (XbrlMapping mapping in FactMappings)
                if (mapping.RubriekId == rubriek) return mapping;
            return null;
        }

        /// <summary>
        /// Matches on concept and period together, so the same concept under another period is a
        /// different mapping.
        /// </summary>
        public bool TryGetMapping(string concept, XbrlPeriod period, out XbrlMapping mapping)
        {
            foreach (XbrlMapping m in FactMappings)
            {
                if (m.Concept == concept && m.Period == period)
                {
                    mapping = m;
                    return true;
                }
            }
            mapping = null;
            return false;
        }

        /// <summary>
        /// If the rubriek already has a mapping, that mapping is returned unchanged and the
        /// concept, period, unit and decimals given here are ignored.
        /// </summary>
        public XbrlMapping AddFactMapping(int rubriek, string concept, XbrlPeriod period = XbrlPeriod.D, string unit = "", string decimals = "")
        {
            XbrlMapping mapping = GetMapping(rubriek);
            if (mapping == null)
            {
                mapping = new XbrlMapping(Aangifte, rubriek, concept, period, unit, decimals);
                FactMappings.Add(mapping);
            }
            return mapping;
        }

        /// <summary>
        /// Does not check for an existing id; if the same id is added twice, both tables are kept
        /// and GetTable returns the first.
        /// </summary>
        public XbrlTabel AddTable(int tableId)
        {
            XbrlTabel table = new XbrlTabel(Aangifte, tableId);
            Tables.Add(table);
            return table;
        }

        public XbrlTabel GetTable(int tableId)
        {
            foreach (XbrlTabel table in Tables)
                if (table.Id == tableId) return table;
            return null;
        }
    }
}
