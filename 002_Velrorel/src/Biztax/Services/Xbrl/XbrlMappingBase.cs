/*
 * Base for mappings tied to a return; it keeps the XbrlAangifte that XbrlMapping uses to resolve
 * dimensions by name.
 */
namespace Velrorel.Biztax.Services.Xbrl
{
    public abstract class XbrlMappingBase
    {
        public XbrlAangifte Aangifte { get; private set; }

        protected XbrlMappingBase(XbrlAangifte aangifte)
        {
            Aangifte = aangifte;
        }
    }
}
