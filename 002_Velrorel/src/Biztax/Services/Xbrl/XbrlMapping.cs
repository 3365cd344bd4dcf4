/*
 * Describes how one rubriek maps to an XBRL fact: its concept, its period, an optional unit and
 * decimals, and the fixed dimensions that go into its context. Both AddFixedDimension methods
 * return the same mapping so calls can be chained. The order in which dimensions are added is the
 * order used in the context id and the scenario.
 */
using System.Collections.Generic;

namespace Velrorel.Biztax.Services.Xbrl
{
    public class XbrlMapping : XbrlMappingBase
    {
        public List<XbrlDimension> FixedDimensions { get; private set; }
        public int RubriekId { get; private set; }
        public XbrlPeriod Period { get; private set; }
        public string Concept { get; private set; }

        public string Unit { get; set; }
        public string Decimals { get; set; }

        public XbrlMapping(XbrlAangifte aangifte, int rubriekId, string concept, XbrlPeriod period)
            : base(aangifte)
        {
            FixedDimensions = new List<XbrlDimension>();
            RubriekId = rubriekId;
            Concept = concept;
            Period = period;
        }

        public XbrlMapping(XbrlAangifte aangifte, int rubriekId, string concept, XbrlPeriod period, string unit, string decimals)
            : this(aangifte, rubriekId, concept, period)
        {
            Unit = unit;
            Decimals = decimals;
        }


        /// <summary>
        /// Resolves the dimension by name through the owning return and stores the value exactly as
        /// given.
        /// </summary>
        public XbrlMapping AddFixedDimension(string dimension, string value)
        {
            AddFixedDimension(Aangifte.GetDimension(dimension), value);
            return this;
        }

        public XbrlMapping AddFixedDimension(XbrlDimensionType dimensionType, string value)
        {
            FixedDimensions.Add(new XbrlDimension(dimensionType) { Value = value });
            return this;
        }

    }
}
