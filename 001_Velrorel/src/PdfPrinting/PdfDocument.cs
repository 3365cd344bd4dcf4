/*
 * Collects the content of one PDF as an ordered list of sections, plus at most one document-wide
 * header element and one footer element. NewSection creates a section, appends it to Sections and
 * returns it so the caller can fill it, and sections keep the order in which they were created.
 */
using System.Collections.Generic;
using ceTe.DynamicPDF.PageElements;


namespace Velrorel.PdfPrinting
{
    public class PdfDocument
    {
        public IList<PdfDocumentSection> Sections { get; private set; }

        public RotatingPageElement DocumentHeader { get; private set; }

        public RotatingPageElement DocumentFooter { get; private set; }

        public string DocumentTitle { get; set; }

        public PdfDocument()
        {
            Sections = new List<PdfDocumentSection>();
        }

        /// <summary>
        /// Replaces any earlier header, so only the last element passed in is kept.
        /// </summary>
        public void AddDocumentHeader(RotatingPageElement element)
        {
            DocumentHeader = element;
        }

        public void AddDocumentFooter(RotatingPageElement element)
        {
            DocumentFooter = element;
        }

        /// <summary>
        /// With no arguments the section is portrait and continues on the current page.
        /// </summary>
        public PdfDocumentSection NewSection(bool isPageOrientationPortrait = true, bool onNewPage = false)
        {
            var documentSection = new PdfDocumentSection(isPageOrientationPortrait, onNewPage);
            Sections.Add(documentSection);
            return documentSection;
        }
    }
}
