using System.Linq;
using Velrorel.Biztax.Creation.Factories;
using Velrorel.Biztax.Printing.Tables;
using Velrorel.Core.Domain.AanslagBiljet;
using Velrorel.Core.Resources.Translations.Vennootschappen.AanslagEnBerekeningen;
using Velrorel.Printing;

namespace Velrorel.Biztax.Printing.Printouts
{
    /// <summary>
    /// De berekening van het belastbaar inkomen: de hoofdstukken van het aanslagbiljet met de
    /// kolommen van de samenstelling van het belastbaar inkomen. Zonder zulke hoofdstukken is er
    /// niets af te drukken.
    /// </summary>
    public class AanslagBiljetTotaalBerekeningPrintout : AanslagBiljetPrintoutBase
    {
        private readonly IAanslagBiljet _aanslagBiljet;

        public AanslagBiljetTotaalBerekeningPrintout(IAanslagBiljetEntryPdfRowFactory rowFactory,
            IAanslagBiljetIngevuldeAangifteRubriekenTableCreaterFactory ingevuldeAangifteRubriekenTableCreaterFactory,
            IAanslagBiljetAangifteRubriekenTableCreaterFactory aangifteRubriekenTableCreaterFactory, IAanslagBiljet aanslagBiljet)
            : base(rowFactory, ingevuldeAangifteRubriekenTableCreaterFactory, aangifteRubriekenTableCreaterFactory)
        {
            _aanslagBiljet = aanslagBiljet;
        }

        public override bool IsIngevuld
        {
            get { return _aanslagBiljet.Chapters.Any(c => c.ColumnHeaders == AanslagBiljetSectieColumnHeaders.SamenstellingBelastbaarInkomen); }
        }

        public override void AddTo(PrintDocument doc)
        {
            if (!IsIngevuld) return;
            AddChapters(doc, AanslagBiljetTranslations.Berekening,
                _aanslagBiljet.Chapters.Where(c => c.ColumnHeaders == AanslagBiljetSectieColumnHeaders.SamenstellingBelastbaarInkomen));
        }
    }
}
