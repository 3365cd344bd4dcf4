/*
 * Describes one table of a return. It records which columns hold fact values, which columns supply
 * per-row dimension values, and which dimensions have the same value on every row. The Add methods
 * create mappings bound to this table and return them, resolving dimension names through the
 * owning XbrlAangifte. Fixed dimensions live in their own list, separate from DimensionMappings,
 * so XbrlMappingService.TryGetValidRowContext reads no row value for them.
 */
using System;
using System.Collections.Generic;

namespace Velrorel.Biztax.Services.Xbrl
{
    public class XbrlTabel
    {
        public int Id { get; private set; }

        public List<XbrlFactColumnMapping> FactMappings { get; set; }

        public List<XbrlDimensionColumnMapping> DimensionMappings { get; set; }

        public List<XbrlFixedDimensionColumnMapping> FixedDimensionMappings { get; set; }

        public XbrlAangifte Aangifte { get; private set; }

        public XbrlTabel(XbrlAangifte aangifte, int tableId)
        {
            FactMappings = new List<XbrlFactColumnMapping>();
            DimensionMappings = new List<XbrlDimensionColumnMapping>();
            FixedDimensionMappings = new List<XbrlFixedDimensionColumnMapping>();
            Aangifte = aangifte;
            Id = tableId;
        }


        /// <summary>
        /// A linear search that returns the first mapping whose concept and period both match; if
        /// there are duplicates, only the earliest added is found. The out value is null when
        /// nothing matches.
        /// </summary>
        public bool TryGetFactMapping(string name, XbrlPeriod context, out XbrlFactColumnMapping factColumnMapping)
        {
            foreach (var factMapping in FactMappings)
            {
                if (factMapping.Concept == name && factMapping.Period == context)
                {
                    factColumnMapping = factMapping;
                    return true;
                }
            }
            factColumnMapping = null;
            return false;
        }

        /// <summary>
        /// Defaults to the duration period D, with no unit and no decimals.
        /// </summary>
        public XbrlFactColumnMapping AddFactMapping(int rubriek, String concept, XbrlPeriod period = XbrlPeriod.D, string unit = "", string decimals = "")
        {
            var factMapping = new XbrlFactColumnMapping(this, rubriek, concept, period, unit, decimals);
            FactMappings.Add(factMapping);
            return factMapping;
        }

        public XbrlDimensionColumnMapping AddDimensionMapping(int rubriek, String dimensionName)
        {
            var dimensionType = Aangifte.GetDimension(dimensionName);
            var dimensionMapping = new XbrlDimensionColumnMapping(this, rubriek, dimensionType);
            DimensionMappings.Add(dimensionMapping);
            return dimensionMapping;
        }

        /// <summary>
        /// The dimension gets its fixed value here, once, so every row later shares this single
        /// XbrlDimension object.
        /// </summary>
        public XbrlFixedDimensionColumnMapping AddFixedDimensionMapping(String dimensionName, String dimensionValue)
        {
            var dimension = new XbrlDimension(Aangifte.GetDimension(dimensionName)) { Value = dimensionValue };
            var dimensionMapping = new XbrlFixedDimensionColumnMapping(this, dimension);
            FixedDimensionMappings.Add(dimensionMapping);
            return dimensionMapping;
        }
    }
}
