/*
 * Ties one rubriek of an XBRL table to a dimension of the given type, and takes its return from
 * that table.
 */
namespace Velrorel.Biztax.Services.Xbrl
{
    public class XbrlDimensionColumnMapping : XbrlMappingBase
    {
        public XbrlTabel XbrlTable { get; private set; }
        public int RubriekId { get; private set; }
        public XbrlDimensionType DimensionType { get; private set; }

        public XbrlDimensionColumnMapping(XbrlTabel xbrlTabel, int rubriekId, XbrlDimensionType dimensionType)
            : base(xbrlTabel.Aangifte)
        {
            XbrlTable = xbrlTabel;
            RubriekId = rubriekId;
            DimensionType = dimensionType;
        }
    }
}
