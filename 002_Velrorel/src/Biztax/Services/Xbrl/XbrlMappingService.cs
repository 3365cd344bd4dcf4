/*
 * Builds XBRL context ids from a mapping's period and dimensions, and collects a table row's
 * dimensions for its context. An id starts with the period part from MapContext. Each dimension's
 * id part is then appended after a double underscore, so equal periods and dimensions always
 * produce the same id. Row values pass through Formatter before they become dimension values.
 */
using System.Collections.Generic;
using Velrorel.Core.Domain.Rubrieken;

namespace Velrorel.Biztax.Services.Xbrl
{

    public class XbrlMappingService
    {
        public const string Separator = "__";
        public XbrlFormatter Formatter { get; set; }


        public XbrlMappingService(XbrlFormatter formatter)
        {
            Formatter = formatter;

        }

        public string GetContextId(XbrlMapping mapping)
        {
            return GetContextId(mapping, new List<XbrlDimension>());
        }

        /// <summary>
        /// D stays D; any other period becomes I- followed by its enum name, so Start gives
        /// I-Start.
        /// </summary>
        public static string MapContext(XbrlPeriod period)
        {


            return period == XbrlPeriod.D ? "D" : "I-" + period;
        }

        /// <summary>
        /// Appends fixed dimensions in list order, then the additional ones in reverse. For
        /// example, period D with fixed a and additional x then y gives D__a__y__x, where each
        /// letter is that dimension's context name part.
        /// </summary>
        public string GetContextId(XbrlMapping mapping, IEnumerable<XbrlDimension> additionalDimensions)
        {
            string result = MapContext(mapping.Period);
            foreach (XbrlDimension dimension in mapping.FixedDimensions)
            {
                result += Separator + dimension.GetIdForContextName();
            }

            //reverse to preserve ordering
            var reversedDimensions = new List<XbrlDimension>(additionalDimensions);
            // Reversing a copy leaves the caller's list untouched.
            reversedDimensions.Reverse();
            foreach (XbrlDimension dimension in reversedDimensions)
            {
                result += Separator + dimension.GetIdForContextName();
            }
            return result;
        }

        /// <summary>
        /// Builds one dimension per column mapping from the row's rubriek value, then appends the
        /// table's fixed dimensions as the same objects, not copies. The out list is always filled.
        /// The result is false if any column value is invalid, and each invalid dimension gets
        /// invalidDimensionPlaceholder as its value.
        /// </summary>
        public bool TryGetValidRowContext(XbrlTabel xbrlTable, RubriekCollection row, string invalidDimensionPlaceholder, out List<XbrlDimension> dimensions)
        {
            var result = new List<XbrlDimension>();
            bool valid = false;
            foreach (XbrlDimensionColumnMapping dimensionMapping in xbrlTable.DimensionMappings)
            {
                var rubriekWaarde = Formatter.FormatRubriekValue(row[dimensionMapping.RubriekId]);
                var dimension = new XbrlDimension(dimensionMapping.DimensionType) { Value = rubriekWaarde };
                if (dimension.IsInvalid())
                {
                    valid = true;
                    dimension.Value = invalidDimensionPlaceholder;
                }
                result.Add(dimension);
            }
            foreach (XbrlFixedDimensionColumnMapping fixedDimensionMapping in xbrlTable.FixedDimensionMappings)
            {
                result.Add(fixedDimensionMapping.FixedDimension);
            }
            dimensions = result;
            return !valid;
        }
    }
}
