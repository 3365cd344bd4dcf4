/*
 * Prints a declaration's filled-in rubrieken as one section. AddTo opens a section with header and
 * footer and no pagination, then fills it from an IngevuldeRubriekenTableProvider built from the
 * stored aangifte and rubriek mapper.
 */
using Velrorel.Biztax.Entities;
using Velrorel.Biztax.Printing;
using Velrorel.BniVen.Printing.TableProviders;
using RalnoTia.Core;
using Velrorel.Core.Domain.Aangiftes;
using Velrorel.Printing;

namespace Velrorel.BniVen.Printing.Printouts
{
    public class IngevuldeAangifeRubriekenPrintout : IPrintout
    {
        public IAangifte Aangifte { get; set; }
        private readonly IInternalRubriekToAangifteRubriekMapper _rubriekMapper;

        public IngevuldeAangifeRubriekenPrintout(IAangifte aangifte, IInternalRubriekToAangifteRubriekMapper rubriekMapper)
        {
            _rubriekMapper = rubriekMapper;
            Aangifte = aangifte;
        }

        #region IPrintout Members

        /// <summary>
        /// Always true, whatever the aangifte holds.
        /// </summary>
        public bool IsIngevuld
        {
            get { return true; }
        }

        public void AddTo(PrintDocument doc)
        {
            // The provider receives the Aangifte property's value at print time, so a reassignment
            // before AddTo is honoured.
            var mainSection = doc.NewSection(hasHeaderAndFooter: true, paginate: false);
            mainSection.AddTables(new IngevuldeRubriekenTableProvider(Aangifte, _rubriekMapper));
        }

        #endregion
    }
}
