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
    /// aanslag (basis, tarief, belasting) gaan door de aangifterubrieken-tabel, de andere door de
    /// tabel van ingevulde aangifterubrieken (code, belastbaar tijdperk).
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

            var tableCreater = headers == AanslagBiljetSectieColumnHeaders.Aanslag
                ? _aangifteRubriekenTableCreaterFactory.Create(sectie, headers)
                : _ingevuldeAangifteRubriekenTableCreaterFactory.Create(sectie, headers);
            section.AddElement(tableCreater.Table());
        }
    }
}
