using Velrorel.Biztax.Printing.Printouts;
using Velrorel.Core.Resources.Translations.Vennootschappen.BiztaxAangiften;
using Velrorel.Printing;

namespace Velrorel.BniVen.Entities.Aangifte
{
    public partial class AangifteBniVenPrintout
    {
        /// <summary>
        /// Prints the return in the shape of the Rpb printout: the title on a first section of its own,
        /// then one table with every amount of the 275.1.B taxonomy that is filled in (not 0), each with
        /// its text and its field code, in the order of the field codes.
        /// </summary>
        public void AddTo(PrintDocument document)
        {
            AangifteBedragenPrintout.AddTo(document, _am.GetRubriekCollection(), typeof(AangifteBniVenTaxonomie), Aangifte2752A1Txt_g.ResourceManager, Aangifte2752A1Txt_g.Title);
        }
    }
}
