using Velrorel.Biztax.Printing.Printouts;
using Velrorel.Core.Resources.Translations.Vennootschappen.BiztaxAangiften;
using Velrorel.Printing;

namespace Velrorel.Venb.Entities.Aangifte
{
    public partial class AangifteVenbPrintout
    {
        /// <summary>
        /// Prints the return in the shape of the Rpb printout: the title on a first section of its own,
        /// then one table with every amount of the 275.1.A taxonomy that is filled in (not 0), each with
        /// its text and its field code, in the order of the field codes.
        /// </summary>
        public void AddTo(PrintDocument document)
        {
            AangifteBedragenPrintout.AddTo(document, _am.GetRubriekCollection(), typeof(AangifteVenbTaxonomie), Aangifte2751ATxt_g.ResourceManager, Aangifte2751ATxt_g.Title);
        }
    }
}
