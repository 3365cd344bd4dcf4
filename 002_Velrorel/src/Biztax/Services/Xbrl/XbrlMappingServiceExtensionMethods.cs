/*
 * String helpers that extend a context id with XbrlMappingService's double underscore separator.
 * AddRowCount("D", 3) gives D__row3, and AddConcept("D", "tax-inc:Foo") gives D__Foo.
 */
namespace Velrorel.Biztax.Services.Xbrl
{
    internal static class XbrlMappingServiceExtensionMethods
    {
        private const string Separator = XbrlMappingService.Separator;

        public static string AddRowCount(this string contextId, int rowNr)
        {
            return string.Format("{0}{1}row{2}", contextId, Separator, rowNr);
        }

        public static string AddConcept(this string contextId, string concept)
        {
            return contextId + Separator + concept.Replace("tax-inc:", "");
        }
    }
}
