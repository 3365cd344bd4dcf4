using RalnoTia.Core;
using Velrorel.Printing;
using Velrorel.Printing.Elements;

namespace Velrorel.Biztax.Printing.Printouts
{
    /// <summary>
    /// Basis van de printouts die enkel de tabellen van een IPrintTableProvider afdrukken, in een
    /// eigen sectie en in de volgorde van de provider.
    /// </summary>
    public abstract class TablesPrintout : IPrintout
    {
        public virtual bool IsIngevuld
        {
            get { return true; }
        }

        protected abstract IPrintTableProvider CreateTableProvider();

        public void AddTo(PrintDocument doc)
        {
            var section = doc.NewSection(true, false);
            foreach (Table table in CreateTableProvider().GetTables())
                section.AddElement(table);
        }
    }
}
