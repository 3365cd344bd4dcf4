using System.Collections.Generic;
using Velrorel.Printing.Elements;

namespace Velrorel.Printing
{
    /// <summary>
    /// Deze class geeft een container voor alle pdf elementen.
    /// Deze container heeft eigenschappen die gehele section veranderd
    /// Voorbeeld is IsPageOrientatiedPortrait. 
    /// In het gehele section aan te passen via deze class. voor al zijn elementen.
    /// </summary>
    /// <typeparam name="T">Het Type die de sectie zou moeten inladen. In velrorel is het altijd IPrintElement</typeparam>
    public class PrintDocumentSection<T>
    {
        public bool StartOnNewPage { get; set; }
        public bool IsPageOrientationPortrait { get; set; }

        public string SectionTitle { get; set; }

        public IList<T> Elements{ get; private set; }
        public PrintStyles PrintStyle { get; set; }
        public PrintDocumentSection(bool isPageOrientationPortrait = true, bool startOnNewPage = false)
        {
            StartOnNewPage = startOnNewPage;
            IsPageOrientationPortrait = isPageOrientationPortrait;
            Elements = new List<T>();
        }

        /// <summary>
        /// A Table whose every cell has null or empty data is dropped without notice. Any other
        /// element, including null, is always added.
        /// </summary>
        public void AddElement(T element)
        {
            if (element is Table)
            {
                var table = element as Table;
                if(! IsEmptyTable(table))
                    Elements.Add(element);
            }
            else
            {
                Elements.Add(element);
            }

            
        }

        /// <summary>
        /// A table with no rows, or rows with no cells, counts as empty. Any single non-empty cell
        /// makes it non-empty.
        /// </summary>
        static bool IsEmptyTable(Table table)
        {
            
            bool hasNoData = true;
            foreach (var row in table.Rows)
            {
                foreach (var cell in row.Cells)
                {
                    if(! string.IsNullOrEmpty(cell.GetData()))
                        hasNoData = false;
                }
                
            }

            return hasNoData;
        }
    }
}
