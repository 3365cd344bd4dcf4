/*
 * Column mapping for a dimension whose value is fixed for a whole table rather than read from a
 * row. It passes rubriek 0 to the base class, keeps the dimension together with its value, and is
 * stored by XbrlTabel.AddFixedDimensionMapping.
 */
namespace Velrorel.Biztax.Services.Xbrl
{
    public class XbrlFixedDimensionColumnMapping : XbrlDimensionColumnMapping
    {
        public XbrlTabel XbrlTable { get; private set; }

        public XbrlDimension FixedDimension { get; private set; }

        public XbrlFixedDimensionColumnMapping(XbrlTabel xbrlTabel, XbrlDimension fixedDimension)
            : base(xbrlTabel, 0, fixedDimension.DimensionType)
        {
            XbrlTable = xbrlTabel;
            FixedDimension = fixedDimension;
        }
    }
}
