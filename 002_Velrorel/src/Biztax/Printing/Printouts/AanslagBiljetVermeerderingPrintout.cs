/*
 * Prints the increase calculation in up to two sections. The first holds the chapters under the
 * BerekeningVanDeVermeerdering title, through AddChapters. Only when ShowBerekeningVermeerdering
 * is set, a second section follows without a title, holding the advance payments and then the
 * global increase.
 */
using Velrorel.Biztax.Creation.Factories;
using Velrorel.Biztax.Printing.Tables;
using Velrorel.Core.Domain.AanslagBiljet;
using Velrorel.Core.Resources.Translations.Vennootschappen.AanslagEnBerekeningen;
using Velrorel.Printing;

namespace Velrorel.Biztax.Printing.Printouts
{
    /// <summary>
    /// De berekening van de vermeerdering wegens ontoereikende voorafbetalingen: de hoofdstukken,
    /// en als ze getoond wordt, de voorafbetalingen en de globale vermeerdering.
    /// </summary>
    public class AanslagBiljetVermeerderingPrintout : AanslagBiljetPrintoutBase
    {
        private readonly IAanslagBiljetVermeerdering _aanslagBiljet;

        public AanslagBiljetVermeerderingPrintout(IAanslagBiljetEntryPdfRowFactory rowFactory,
            IAanslagBiljetIngevuldeAangifteRubriekenTableCreaterFactory ingevuldeAangifteRubriekenTableCreaterFactory,
            IAanslagBiljetAangifteRubriekenTableCreaterFactory aangifteRubriekenTableCreaterFactory, IAanslagBiljetVermeerdering aanslagBiljet)
            : base(rowFactory, ingevuldeAangifteRubriekenTableCreaterFactory, aangifteRubriekenTableCreaterFactory)
        {
            _aanslagBiljet = aanslagBiljet;
        }

        public override void AddTo(PrintDocument doc)
        {
            AddChapters(doc, AanslagBiljetTranslations.BerekeningVanDeVermeerdering, _aanslagBiljet.Chapters);
            // When the flag is off, the chapters stay printed on their own; IsIngevuld keeps the
            // base's true.
            if (!_aanslagBiljet.ShowBerekeningVermeerdering) return;

            var section = doc.NewSection(true, false);
            // Aanslag is neither Aangifte nor SamenstellingBelastbaarInkomen, so AddSectie builds
            // both tables with the base, rate and tax columns. A null section adds nothing, and
            // one without entries adds only its description.
            AddSectie(section, _aanslagBiljet.Voorafbetalingen, AanslagBiljetSectieColumnHeaders.Aanslag);
            AddSectie(section, _aanslagBiljet.GlobalVermeerdering, AanslagBiljetSectieColumnHeaders.Aanslag);
        }
    }
}
