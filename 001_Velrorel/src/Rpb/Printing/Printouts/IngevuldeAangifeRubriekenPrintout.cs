/*
 * Printout that adds the filled-in rubrieken tables of one aangifte to a print document, and
 * always reports itself as filled in.
 */
using Velrorel.Biztax.Entities;
using Velrorel.Biztax.Printing;
using Velrorel.Core.Domain.Aangiftes;
using Velrorel.Printing;
using Velrorel.Rpb.Printing.TableProviders;
using RalnoTia.Core;

namespace Velrorel.Rpb.Printing.Printouts
{
    public class IngevuldeAangifeRubriekenPrintout : IPrintout
    {
        private readonly IAangifte _aangifte;
        private readonly IInternalRubriekToAangifteRubriekMapper _rubriekMapper;

        public IngevuldeAangifeRubriekenPrintout(IAangifte aangifte, IInternalRubriekToAangifteRubriekMapper rubriekMapper)
        {
            _aangifte = aangifte;
            _rubriekMapper = rubriekMapper;
        }

        public bool IsIngevuld
        {
            get { return true; }
        }

        public void AddTo(PrintDocument doc)
        {
            // The new section is kept with the previous content and ends without a page break, so
            // these tables follow directly after what was printed before.
            var section = doc.NewSection(
                keepWithPrevious: true,
                endsWithPageBreak: false);
            
            section.AddTables(new IngevuldeRubriekenTableProvider(_aangifte, _rubriekMapper));
        }
    }
}
