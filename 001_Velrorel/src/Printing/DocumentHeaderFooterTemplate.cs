/*
 * Two settable strings, a version and a date, with no logic.
 */
namespace Velrorel.Printing
{
    public class DocumentHeaderFooterTemplate
    {
        public string VelrorelVersion { get; set; }
        public string Date { get; set; }
    }
}
