/*
 * Prints the assessment notice by passing to the base class's AddChapters every chapter of the
 * notice whose column headers are not SamenstellingBelastbaarInkomen. AddChapters opens one new
 * section, gives it the VanDeAanslag title as H1, and adds each chapter's H2 description and
 * section tables.
 */
using System.Linq;
using Velrorel.Biztax.Creation.Factories;
using Velrorel.Biztax.Printing.Tables;
using Velrorel.Core.Domain.AanslagBiljet;
using Velrorel.Core.Resources.Translations.Vennootschappen.AanslagEnBerekeningen;
using Velrorel.Printing;

namespace Velrorel.Biztax.Printing.Printouts
{
    /// <summary>
    /// Het aanslagbiljet zelf: alle hoofdstukken behalve de samenstelling van het belastbaar
    /// inkomen (die drukt AanslagBiljetTotaalBerekeningPrintout af).
    /// </summary>
    public class AanslagBiljetPrintout : AanslagBiljetPrintoutBase
    {
        private readonly IAanslagBiljet _aanslagBiljet;

        public AanslagBiljetPrintout(IAanslagBiljetEntryPdfRowFactory rowFactory,
            IAanslagBiljetIngevuldeAangifteRubriekenTableCreaterFactory ingevuldeAangifteRubriekenTableCreaterFactory,
            IAanslagBiljetAangifteRubriekenTableCreaterFactory aangifteRubriekenTableCreaterFactory, IAanslagBiljet aanslagBiljet)
            : base(rowFactory, ingevuldeAangifteRubriekenTableCreaterFactory, aangifteRubriekenTableCreaterFactory)
        {
            _aanslagBiljet = aanslagBiljet;
        }

        public override void AddTo(PrintDocument doc)
        {
            // This filter is the exact complement of AanslagBiljetTotaalBerekeningPrintout's, so
            // between them each chapter is printed once. IsIngevuld keeps the base's true, so the
            // title is printed even when no chapter passes.
            AddChapters(doc, AanslagBiljetTranslations.VanDeAanslag,
                _aanslagBiljet.Chapters.Where(c => c.ColumnHeaders != AanslagBiljetSectieColumnHeaders.SamenstellingBelastbaarInkomen));
        }
    }
}
