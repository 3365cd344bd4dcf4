using System.Collections.Generic;
using Velrorel.Biztax.Creation.Factories;
using Velrorel.Biztax.Printing.Tables;
using Velrorel.Core.Domain.AanslagBiljet;
using Velrorel.Printing;
using Velrorel.Printing.Elements;

namespace Velrorel.Biztax.Printing.Printouts
{
    /// <summary>
    /// Drukt hoofdstukken van een aanslagbiljet af: per hoofdstuk een sectie met zijn titel, per
    /// sectie de omschrijving en een tabel van de entries. Hoofdstukken met de kolommen van de
    /// aangifte (code, belastbaar tijdperk) gaan door de tabel van ingevulde aangifterubrieken,
    /// de andere (basis, tarief, belasting; ook zonder kolomhoofden) door de aangifterubrieken-tabel.
    /// </summary>
    public abstract class AanslagBiljetPrintoutBase : IPrintout
    {
        private readonly IAanslagBiljetEntryPdfRowFactory _rowFactory;
        private readonly IAanslagBiljetIngevuldeAangifteRubriekenTableCreaterFactory _ingevuldeAangifteRubriekenTableCreaterFactory;
        private readonly IAanslagBiljetAangifteRubriekenTableCreaterFactory _aangifteRubriekenTableCreaterFactory;

        protected AanslagBiljetPrintoutBase(IAanslagBiljetEntryPdfRowFactory rowFactory,
            IAanslagBiljetIngevuldeAangifteRubriekenTableCreaterFactory ingevuldeAangifteRubriekenTableCreaterFactory,
            IAanslagBiljetAangifteRubriekenTableCreaterFactory aangifteRubriekenTableCreaterFactory)
        {
            _rowFactory = rowFactory;
            _ingevuldeAangifteRubriekenTableCreaterFactory = ingevuldeAangifteRubriekenTableCreaterFactory;
            _aangifteRubriekenTableCreaterFactory = aangifteRubriekenTableCreaterFactory;
        }

        public virtual bool IsIngevuld
        {
            get { return true; }
        }

        public abstract void AddTo(PrintDocument doc);

        protected void AddChapters(PrintDocument doc, string titel, IEnumerable<IAanslagBiljetChapter> chapters)
        {
            var section = doc.NewSection(true, false);
            section.AddElement(new H1(titel));
            foreach (var chapter in chapters)
            {
                if (chapter.HasDescription)
                    section.AddElement(new H2(chapter.Description));
                foreach (var sectie in chapter.Secties)
                    AddSectie(section, sectie, chapter.ColumnHeaders);
            }
        }

        protected void AddSectie(PrintDocumentSection<IPrintElement> section, IAanslagBiljetSectie sectie, AanslagBiljetSectieColumnHeaders headers)
        {
            if (sectie == null) return;
            if (sectie.HasDescription)
                section.AddElement(_rowFactory.CreateSectionDescription(sectie.Description));
            if (sectie.Entries == null || sectie.Entries.Count == 0) return;

            // Only the return's rubrieken (code, taxable period) take the three-column table; an
            // assessment section, also one without headers, has the base, rate and tax columns.
            var isAangifte = headers == AanslagBiljetSectieColumnHeaders.Aangifte || headers == AanslagBiljetSectieColumnHeaders.SamenstellingBelastbaarInkomen;
            var tableCreater = isAangifte
                ? _ingevuldeAangifteRubriekenTableCreaterFactory.Create(sectie, headers)
                : _aangifteRubriekenTableCreaterFactory.Create(sectie, headers);
            section.AddElement(tableCreater.Table());
        }
    }
}
