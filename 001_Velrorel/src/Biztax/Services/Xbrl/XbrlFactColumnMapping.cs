/*
 * A fact mapping tied to one XbrlTabel: the base mapping receives the table's Aangifte, and
 * XbrlTable keeps the table itself.
 */
namespace Velrorel.Biztax.Services.Xbrl
{
    public class XbrlFactColumnMapping : XbrlMapping
    {
        public XbrlTabel XbrlTable { get; private set; }

        public XbrlFactColumnMapping(XbrlTabel xbrlTabel, int rubriekId, string concept, XbrlPeriod period, string unit, string decimals)
            : base(xbrlTabel.Aangifte, rubriekId, concept, period, unit, decimals)
        {
            XbrlTable = xbrlTabel;     
        }
    }
}
