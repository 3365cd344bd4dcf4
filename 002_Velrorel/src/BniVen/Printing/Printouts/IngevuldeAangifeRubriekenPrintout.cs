/*
 * Print element that adds the filled-in declaration rubrieken to a print document: AddTo opens a
 * new section and lets PrintUtils add the tables from a provider built from the current Aangifte
 * and the rubriek mapper.
 */
using Velrorel.Biztax.Entities;
using Velrorel.Biztax.Printing;
using Velrorel.BniVen.Printing.TableProviders;
using Velrorel.Core.Domain.Aangiftes;
using Velrorel.Printing;
using Velrorel.Printing.Elements;
using RalnoTia.Core;

namespace Velrorel.BniVen.Printing.Printouts
{
    public class IngevuldeAangifeRubriekenPrintout : IPrintout
    {
        private readonly IInternalRubriekToAangifteRubriekMapper _rubriekMapper;

        public IAangifte Aangifte { get; set; }

        public IngevuldeAangifeRubriekenPrintout(IAangifte aangifte, IInternalRubriekToAangifteRubriekMapper rubriekMapper)
        {
            _rubriekMapper = rubriekMapper;
            Aangifte = aangifte;
        }

        /// <summary>
        /// Hard-coded to true, so this printout always reports itself as filled in.
        /// </summary>
        public bool IsIngevuld
        {
            get { return true; }
        }

        public void AddTo(PrintDocument doc)
        {
            PrintDocumentSection<IPrintElement> section = doc.NewSection(true, false);
            PrintUtils.AddTables(section, new IngevuldeRubriekenTableProvider(Aangifte, _rubriekMapper));
        }
    }
}
