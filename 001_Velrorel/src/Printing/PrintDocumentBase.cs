/*
 * Keeps an ordered list of sections for a document. NewSection creates a section, stamps it with
 * the default print style, appends it and returns it for the caller to fill.
 */
using System.Collections.Generic;

namespace Velrorel.Printing
{
    public class PrintDocumentBase<T>
    {
        public PrintStyles DefaultPrintStyle;
        public IList<PrintDocumentSection<T>> Sections { get; private set; }

        public string DocumentTitle { get; set; }

        public PrintDocumentBase( PrintStyles defaultPrintStyle = PrintStyles.Biztax )
        {
            DefaultPrintStyle = defaultPrintStyle;
            Sections = new List<PrintDocumentSection<T>>();
        }

        /// <summary>
        /// The style is copied when the section is made, so changing DefaultPrintStyle later
        /// affects only sections created afterwards. Callers can still change PrintStyle on each
        /// section.
        /// </summary>
        public PrintDocumentSection<T> NewSection( bool isPageOrientationPortrait = true, bool onNewPage = false )
        {
            var section = new PrintDocumentSection<T>( isPageOrientationPortrait, onNewPage ) { PrintStyle = DefaultPrintStyle };

            Sections.Add( section );

            return section;
        }
    }
}
