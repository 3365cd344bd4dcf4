/*
 * Adds the filled-in rubrieken tables for one declaration to a print document. It holds the
 * declaration and the rubriek mapper; on AddTo it opens a new section and lets a table provider
 * supply the tables.
 */
using Velrorel.Biztax.Entities;
using Velrorel.Biztax.Printing;
using Velrorel.Biztax.Printing.Tables;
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
            // Returns true for every declaration, whatever its content.
            get { return true; }
        }

        public void AddTo(PrintDocument doc)
        {
            PrintDocumentSection<Velrorel.Printing.Elements.IPrintElement> section = doc.NewSection(true, false);

            PrintUtils.AddTables(section, new IngevuldeRubriekenTableProvider(_aangifte, _rubriekMapper));

        }
    }
}
